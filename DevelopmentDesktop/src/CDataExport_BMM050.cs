/*
 * Shows a small options dialog for exporting combined magnetometer and accelerometer samples to a
 * text file, and runs the background loop that writes that file. The checkboxes set cur flags
 * through their CheckedChanged handlers. Each Load copies those flags into prev flags, and Cancel
 * or a plain close restores them. After OK has test-opened the chosen file, the caller runs
 * StartFileBGWorker to start the loop, StartDataExport to open the writer, and StopDataExport to
 * write the footer and close it. Every 20 ms the worker takes a shared lock and drains the ring
 * buffer, passing each sample through ProcessData. ProcessData fills the string fields from which
 * each semicolon-separated row is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;

namespace DevelopmentDesktop
{
    /// <summary>
    /// The cur, prev and write-mode fields live on the instance, not on the dialog's controls. When
    /// the same instance is shown again, Load's restore branch rebuilds every checkbox from the
    /// flags kept since the previous showing.
    /// </summary>
    public class CDataExport_BMM050 : Form
    {
        //BMM050
        private Button btnSelectDestination;
        private Label lblDestination;
        private TextBox txtDestination;
        private SaveFileDialog saveFileDialog1;

        /// <summary>
        /// These SIDs are compared as strings with the SID that Load reads from CProtocol. Between
        /// them they choose the window title and which header block the worker writes. Three of
        /// them also take part in ProcessData's resolution choice, but there they are compared with
        /// CBMA255.strSID rather than this form's strSID.
        /// </summary>
        private const string BMM050ID = "9";
        private const string BMC050ID = "18";
        private const string BMC050EID = "14";
        private const string BMC022EID = "46";
        private const string BMC056ID = "78";
        /// <summary>
        /// Holds the user's path, or null while the destination box is empty. OK may replace it
        /// with a ".txt" variant, and StartDataExport opens whatever value it holds at that moment.
        /// </summary>
        public string fileName = null;
        /// <summary>
        /// Holds the full path accepted by the last successful OK. Load copies it back into the
        /// text box and the save dialog, so the next showing starts from it.
        /// </summary>
        private String Filepath = "";

        /// <summary>
        /// Set by StartDataExport and cleared by StopDataExport, both inside the lock. The worker
        /// writes header and rows only while it is true.
        /// </summary>
        public bool bDataExport = false;
        /// <summary>
        /// Keeps the worker's outer loop alive. It starts true and is cleared only in
        /// DisposeFileBGWorker, so a worker cannot be restarted on the same instance without
        /// setting it again.
        /// </summary>
        public bool bfileLogging = true;

        /// <summary>
        /// True means the next locked worker pass must write a session header before any row.
        /// StartDataExport sets it, and the header blocks clear it.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// Only the first Load applies the all-selected defaults and the save-dialog filter. Every
        /// later Load restores the remembered flags instead.
        /// </summary>
        public bool bFirstTime = true;
        /// <summary>
        /// Holds the outcome of OK's checks: true when the name contained '/' or the test open
        /// threw. Only a false value lets OK go on to close the dialog.
        /// </summary>
        public bool bException = false;
        /// <summary>
        /// Reused twice per session: it first holds the header start time, and then each row's
        /// timestamp. After a pass it therefore holds the time of the last row written.
        /// </summary>
        public string DateTimeString = "";
        /// <summary>
        /// Filled by StopDataExport just before it writes the footer line.
        /// </summary>
        public string StopDateTimeString = "";
        /// <summary>
        /// Counts sample periods since FirstDataTime. The header sets it to 1, each row adds 1, and
        /// StopDataExport resets it to 0.
        /// </summary>
        private long DataCount = 0;

        public enum eFileWriteMode
        {
            Append,
            Overwrite
        }

        /// <summary>
        /// eWriteMode is the value read whenever a file is opened. The string copy below is what
        /// Load and the rollback code compare, so the toggle handlers always set both.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;
        /// <summary>
        /// Snapshot of the write mode taken on each Load. Cancel and FormClosed copy it back into
        /// currentFileWriteMode.
        /// </summary>
        private string prevFileWriteMode = "Append";
        /// <summary>
        /// String form of the mode the user has picked in this showing. Only "Append" and
        /// "Overwrite" are ever assigned.
        /// </summary>
        private string currentFileWriteMode = "Append";

        /// <summary>
        /// FirstDataTime is read from the clock once per header. PresentDataTime is always computed
        /// from it plus DataCount periods.
        /// </summary>
        private DateTime FirstDataTime,PresentDataTime;
        /// <summary>
        /// sw is the session writer opened in StartDataExport and closed in StopDataExport. tempsw
        /// only holds OK's throwaway test open.
        /// </summary>
        private StreamWriter sw, tempsw;
        //BMM050

        // Magnetometer axis data
        public Int16 MAGX = 0;
        public Int16 MAGY = 0;
        public Int16 MAGZ = 0;
        // Accelerometer axis data
        public Int16 ACCX = 0;
        public Int16 ACCY = 0;
        public Int16 ACCZ = 0;
        /// <summary>
        /// Copy of the window title chosen in Load.
        /// </summary>
        private string DetectedSensor;

        /// <summary>
        /// Holds the sample most recently read from the ring buffer. It is set and passed to
        /// ProcessData inside the worker's lock.
        /// </summary>
        private CBMM050.ts_BMM050Sample s_S_ACCXYZ;
        /// <summary>
        /// BMC050Mode and BMC050DataOutputRate are read only when a header line is written. This
        /// class never assigns them, so they carry whatever the caller set.
        /// </summary>
        public string BMC050Mode;
        public double BMC050DataOutputRate;
        public double BMA250Bandwidth;
        public string BMA250Mode;
        public double BMA255Bandwidth;
        public string BMA255Mode;

        // Magnetometer axis data in LSB converted to String
        public string MAGXInLSBStr = "";
        public string MAGYInLSBStr = "";
        public string MAGZInLSBStr = "";
        // Magnetometer axis data in uT converted to String
        public string MAGXInuTStr = "";
        public string MAGYInuTStr = "";
        public string MAGZInuTStr = "";
        // Accelerometer axis data in LSB converted to String
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";
        // Accelerometer axis data converted into G
        public float ACCXInG = 0;
        public float ACCYInG = 0;
        public float ACCZInG = 0;
        // Accelerometer axis data converted into G, and then to string
        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";
        // Accelerometer axis data converted into meter per square second
        public float ACCXInMeterPerSec2 = 0;
        public float ACCYInMeterPerSec2 = 0;
        public float ACCZInMeterPerSec2 = 0;

        // Magnetometer value
        public float Hx=0;
        public float Hy=0;
        public float Hz=0;
        // Accelerometer value
        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";

        /// <summary>
        /// The cur flags mirror the checkboxes through their handlers. The worker reads them for
        /// the header once per session, and again for every row, so the row layout follows any
        /// later change.
        /// </summary>
        private bool curAccXSelected=true;
        private bool curAccYSelected=true;
        private bool curAccZSelected=true;
        private bool curMagXSelected=true;
        private bool curMagYSelected=true;
        private bool curMagZSelected=true;

        /// <summary>
        /// The prev flags are the snapshot taken on each Load. A rollback copies them back into the
        /// cur flags, returning to the state the dialog opened with.
        /// </summary>
        private bool prevMagXSelected=true;
        private bool prevMagYSelected=true;
        private bool prevMagZSelected=true;
        private bool prevAccXSelected=true;
        private bool prevAccYSelected=true;
        private bool prevAccZSelected=true;
        private bool prevMeterPerSec2Selected = true;
        private bool prevGSelected = true;
        private bool prevLSBSelected = true;
        /// <summary>
        /// The acceleration unit flags work the same way: OK requires at least one of the three to
        /// be true.
        /// </summary>
        private bool curMeterPerSec2Selected=true;
        private bool curGSelected=true;
        private bool curLSBSelected=true;

        /// <summary>
        /// The magnetic unit pair follows the same cur/prev pattern under different names. OK
        /// requires at least one of curMAGinUT and curMAGinLSB, as read through their checkboxes.
        /// </summary>
        private bool PreMAGinUT =true;
        private bool PreMAGinLSB=true;
        private bool curMAGinUT=true;
        private bool curMAGinLSB=true;


        private CheckBox chkAccZ;
        private CheckBox chkAccY;
        private CheckBox chkAccX;
        private CheckBox chkLSB;
        private CheckBox chkg;
        private CheckBox chkMeterPerSec2;

        private bool bDataExpCloseBMM050 = true;

        public enum OpMode { NormalPower = 0x00, LowPower, Suspend }
        public OpMode eOpMode = OpMode.NormalPower;
        /// <summary>
        /// Used as a multiplier in both acceleration formulas. Doubling it doubles every g and m/s²
        /// value for the same raw count.
        /// </summary>
        public double GRange = 2;
        /// <summary>
        /// Selects the accelerometer divisor in ProcessData through a comparison with
        /// te_AccelChipId values. The default of 18 matches no entry in that enum.
        /// </summary>
        public byte DEChipID = 18;
        public string strBandwidth = "7.81";
        /// <summary>
        /// ReadOutRateInHz is only printed in the header, while the timestamps use
        /// ReadOutRateInHundredsOfus. The defaults agree: 100 Hz and 100 × 100 µs both mean 10 ms
        /// per sample.
        /// </summary>
        public double ReadOutRateInHz = 100;
        public double ReadOutRateInHundredsOfus = 100;

        private enum te_AccelChipId
        {
            BMA020CID = 17,
            BMA150CID = 0x02,
            BMA220CID = 0xDD,
            BMA250CID = 12,
            BMA255CID = 13,
            BMA222CID = 11
        }
        /// <summary>
        /// The axis checkboxes are hidden in the designer, so the user cannot change them directly.
        /// Their cur flags change only when code sets Checked, which Load does on every showing.
        /// </summary>
        private CheckBox chkMagX;
        private CheckBox chkMagZ;
        private CheckBox chkMagY;
        private CheckBox chkMAGinUT;
        private CheckBox chkMAGinLSB;
        /// <summary>
        /// A picture box serves as a two-state switch: the left image marks Append and the right
        /// image marks Overwrite. Its image is always set together with the two mode fields.
        /// </summary>
        private PictureBox tgAppendOverwrite;
        /// <summary>
        /// Runs the logging loop off the UI thread. Only DoWork is wired, so no progress or
        /// completion event is raised.
        /// </summary>
        private BackgroundWorker bgwDataExport;
        private Panel pDestinationSelection;
        private Panel pDataExport;
        private Button btnCancel;
        private Button btnOK;
        private Label lblDataExpOptions;
        private Label lblOverwrite;
        private Label lblAppend;
        private Panel pDataLogOptions;

        private System.ComponentModel.IContainer components = null;

        public string strSID = "";

        /// <summary>
        /// Because this lock object is static, every instance of this form shares it. It serialises
        /// the opening, writing and closing of sw and the changes to bDataExport and bFirstData
        /// between the UI thread and the worker.
        /// </summary>
        private static readonly object BMM050LogProtect = new object();

        /// <summary>
        /// Describes one interrupt flag. BitMask isolates the bit, BitPosition shifts it down to 0
        /// or 1, and Value holds that result as text.
        /// </summary>
        public struct ts_InterruptBit
        {
            public string Value;
            public byte BitMask;
            public byte BitPosition;
        }

        /// <summary>
        /// The bit masks must be filled before any sample reaches ProcessData. Masks left at zero
        /// would make every flag read 0.
        /// </summary>
        public CDataExport_BMM050()
        {
            InitializeComponent();
            // Initialize interrupt bit descriptions.
            AssignInterruptBitDesc();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and places the controls and wires every handler in this class, including DoWork,
        /// Load and FormClosed. All unit checkboxes start unchecked, and Load then sets them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMM050));
            this.btnSelectDestination = new System.Windows.Forms.Button();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblOverwrite = new System.Windows.Forms.Label();
            this.lblAppend = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.bgwDataExport = new System.ComponentModel.BackgroundWorker();
            this.pDestinationSelection = new System.Windows.Forms.Panel();
            this.tgAppendOverwrite = new System.Windows.Forms.PictureBox();
            this.pDataExport = new System.Windows.Forms.Panel();
            this.pDataLogOptions = new System.Windows.Forms.Panel();
            this.chkMAGinLSB = new System.Windows.Forms.CheckBox();
            this.chkMAGinUT = new System.Windows.Forms.CheckBox();
            this.chkMagZ = new System.Windows.Forms.CheckBox();
            this.chkMagY = new System.Windows.Forms.CheckBox();
            this.chkMagX = new System.Windows.Forms.CheckBox();
            this.chkLSB = new System.Windows.Forms.CheckBox();
            this.chkg = new System.Windows.Forms.CheckBox();
            this.chkMeterPerSec2 = new System.Windows.Forms.CheckBox();
            this.chkAccZ = new System.Windows.Forms.CheckBox();
            this.chkAccY = new System.Windows.Forms.CheckBox();
            this.chkAccX = new System.Windows.Forms.CheckBox();
            this.lblDataExpOptions = new System.Windows.Forms.Label();
            this.pDestinationSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAppendOverwrite)).BeginInit();
            this.pDataExport.SuspendLayout();
            this.pDataLogOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.AutoSize = true;
            this.btnSelectDestination.Location = new System.Drawing.Point(369, 15);
            this.btnSelectDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(30, 26);
            this.btnSelectDestination.TabIndex = 0;
            this.btnSelectDestination.Text = "...";
            this.btnSelectDestination.UseVisualStyleBackColor = true;
            this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(56, 18);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(114, 16);
            this.lblDestination.TabIndex = 1;
            this.lblDestination.Text = "Select Destination";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(170, 15);
            this.txtDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(195, 22);
            this.txtDestination.TabIndex = 2;
            this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.FileName = "*.*";
            this.saveFileDialog1.Filter = "All files (*.*)|*.* ";
            this.saveFileDialog1.OverwritePrompt = false;
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "Select File for Storage";
            // 
            // lblOverwrite
            // 
            this.lblOverwrite.AutoSize = true;
            this.lblOverwrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverwrite.Location = new System.Drawing.Point(252, 57);
            this.lblOverwrite.Name = "lblOverwrite";
            this.lblOverwrite.Size = new System.Drawing.Size(61, 16);
            this.lblOverwrite.TabIndex = 53;
            this.lblOverwrite.Text = "Overwrite";
            this.lblOverwrite.Click += new System.EventHandler(this.lblOverwrite_Click);
            // 
            // lblAppend
            // 
            this.lblAppend.AutoSize = true;
            this.lblAppend.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppend.Location = new System.Drawing.Point(160, 57);
            this.lblAppend.Name = "lblAppend";
            this.lblAppend.Size = new System.Drawing.Size(52, 16);
            this.lblAppend.TabIndex = 52;
            this.lblAppend.Text = "Append";
            this.lblAppend.Click += new System.EventHandler(this.lblAppend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(257, 212);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 29);
            this.btnCancel.TabIndex = 56;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(149, 212);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 29);
            this.btnOK.TabIndex = 55;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // bgwDataExport
            // 
            this.bgwDataExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataExport_DoWork);
            // 
            // pDestinationSelection
            // 
            this.pDestinationSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDestinationSelection.Controls.Add(this.tgAppendOverwrite);
            this.pDestinationSelection.Controls.Add(this.lblOverwrite);
            this.pDestinationSelection.Controls.Add(this.lblAppend);
            this.pDestinationSelection.Controls.Add(this.txtDestination);
            this.pDestinationSelection.Controls.Add(this.lblDestination);
            this.pDestinationSelection.Controls.Add(this.btnSelectDestination);
            this.pDestinationSelection.Location = new System.Drawing.Point(1, 106);
            this.pDestinationSelection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDestinationSelection.Name = "pDestinationSelection";
            this.pDestinationSelection.Size = new System.Drawing.Size(474, 96);
            this.pDestinationSelection.TabIndex = 57;
            // 
            // tgAppendOverwrite
            // 
            this.tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            this.tgAppendOverwrite.Location = new System.Drawing.Point(213, 56);
            this.tgAppendOverwrite.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tgAppendOverwrite.Name = "tgAppendOverwrite";
            this.tgAppendOverwrite.Size = new System.Drawing.Size(39, 25);
            this.tgAppendOverwrite.TabIndex = 55;
            this.tgAppendOverwrite.TabStop = false;
            this.tgAppendOverwrite.Click += new System.EventHandler(this.tgAppendOverwrite_Click);
            // 
            // pDataExport
            // 
            this.pDataExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataExport.Controls.Add(this.pDataLogOptions);
            this.pDataExport.Controls.Add(this.pDestinationSelection);
            this.pDataExport.Controls.Add(this.btnCancel);
            this.pDataExport.Controls.Add(this.btnOK);
            this.pDataExport.Location = new System.Drawing.Point(1, 12);
            this.pDataExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDataExport.Name = "pDataExport";
            this.pDataExport.Size = new System.Drawing.Size(479, 252);
            this.pDataExport.TabIndex = 58;
            // 
            // pDataLogOptions
            // 
            this.pDataLogOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataLogOptions.Controls.Add(this.chkMAGinLSB);
            this.pDataLogOptions.Controls.Add(this.chkMAGinUT);
            this.pDataLogOptions.Controls.Add(this.chkMagZ);
            this.pDataLogOptions.Controls.Add(this.chkMagY);
            this.pDataLogOptions.Controls.Add(this.chkMagX);
            this.pDataLogOptions.Controls.Add(this.chkLSB);
            this.pDataLogOptions.Controls.Add(this.chkg);
            this.pDataLogOptions.Controls.Add(this.chkMeterPerSec2);
            this.pDataLogOptions.Controls.Add(this.chkAccZ);
            this.pDataLogOptions.Controls.Add(this.chkAccY);
            this.pDataLogOptions.Controls.Add(this.chkAccX);
            this.pDataLogOptions.Controls.Add(this.lblDataExpOptions);
            this.pDataLogOptions.Location = new System.Drawing.Point(1, 3);
            this.pDataLogOptions.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDataLogOptions.Name = "pDataLogOptions";
            this.pDataLogOptions.Size = new System.Drawing.Size(474, 100);
            this.pDataLogOptions.TabIndex = 58;
            // 
            // chkMAGinLSB
            // 
            this.chkMAGinLSB.AutoSize = true;
            this.chkMAGinLSB.Location = new System.Drawing.Point(289, 63);
            this.chkMAGinLSB.Name = "chkMAGinLSB";
            this.chkMAGinLSB.Size = new System.Drawing.Size(155, 20);
            this.chkMAGinLSB.TabIndex = 11;
            this.chkMAGinLSB.Text = "Magnetic Field in LSB";
            this.chkMAGinLSB.UseVisualStyleBackColor = true;
            this.chkMAGinLSB.CheckedChanged += new System.EventHandler(this.chkMAGinLSB_CheckedChanged);
            // 
            // chkMAGinUT
            // 
            this.chkMAGinUT.AutoSize = true;
            this.chkMAGinUT.Location = new System.Drawing.Point(14, 63);
            this.chkMAGinUT.Name = "chkMAGinUT";
            this.chkMAGinUT.Size = new System.Drawing.Size(148, 20);
            this.chkMAGinUT.TabIndex = 10;
            this.chkMAGinUT.Text = "Magnetic Field in  uT";
            this.chkMAGinUT.UseVisualStyleBackColor = true;
            this.chkMAGinUT.CheckedChanged += new System.EventHandler(this.chkMAGinUT_CheckedChanged);
            // 
            // chkMagZ
            // 
            this.chkMagZ.AutoSize = true;
            this.chkMagZ.Location = new System.Drawing.Point(289, 114);
            this.chkMagZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkMagZ.Name = "chkMagZ";
            this.chkMagZ.Size = new System.Drawing.Size(123, 20);
            this.chkMagZ.TabIndex = 9;
            this.chkMagZ.Text = "Magnetic Field Z";
            this.chkMagZ.UseVisualStyleBackColor = true;
            this.chkMagZ.Visible = false;
            this.chkMagZ.CheckedChanged += new System.EventHandler(this.chkMagZ_CheckedChanged);
            // 
            // chkMagY
            // 
            this.chkMagY.AutoSize = true;
            this.chkMagY.Location = new System.Drawing.Point(161, 114);
            this.chkMagY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkMagY.Name = "chkMagY";
            this.chkMagY.Size = new System.Drawing.Size(125, 20);
            this.chkMagY.TabIndex = 8;
            this.chkMagY.Text = "Magnetic Field Y";
            this.chkMagY.UseVisualStyleBackColor = true;
            this.chkMagY.Visible = false;
            this.chkMagY.CheckedChanged += new System.EventHandler(this.chkMagY_CheckedChanged);
            // 
            // chkMagX
            // 
            this.chkMagX.AutoSize = true;
            this.chkMagX.Location = new System.Drawing.Point(14, 114);
            this.chkMagX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkMagX.Name = "chkMagX";
            this.chkMagX.Size = new System.Drawing.Size(123, 20);
            this.chkMagX.TabIndex = 7;
            this.chkMagX.Text = "Magnetic Field X";
            this.chkMagX.UseVisualStyleBackColor = true;
            this.chkMagX.Visible = false;
            this.chkMagX.CheckedChanged += new System.EventHandler(this.chkMagX_CheckedChanged);
            // 
            // chkLSB
            // 
            this.chkLSB.AutoSize = true;
            this.chkLSB.Location = new System.Drawing.Point(289, 33);
            this.chkLSB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLSB.Name = "chkLSB";
            this.chkLSB.Size = new System.Drawing.Size(182, 20);
            this.chkLSB.TabIndex = 6;
            this.chkLSB.Text = "Raw values of Acceleration";
            this.chkLSB.UseVisualStyleBackColor = true;
            this.chkLSB.CheckedChanged += new System.EventHandler(this.chkLSB_CheckedChanged);
            // 
            // chkg
            // 
            this.chkg.AutoSize = true;
            this.chkg.Location = new System.Drawing.Point(161, 33);
            this.chkg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkg.Name = "chkg";
            this.chkg.Size = new System.Drawing.Size(124, 20);
            this.chkg.TabIndex = 5;
            this.chkg.Text = "Acceleration in g";
            this.chkg.UseVisualStyleBackColor = true;
            this.chkg.CheckedChanged += new System.EventHandler(this.chkg_CheckedChanged);
            // 
            // chkMeterPerSec2
            // 
            this.chkMeterPerSec2.AutoSize = true;
            this.chkMeterPerSec2.Location = new System.Drawing.Point(14, 33);
            this.chkMeterPerSec2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkMeterPerSec2.Name = "chkMeterPerSec2";
            this.chkMeterPerSec2.Size = new System.Drawing.Size(143, 20);
            this.chkMeterPerSec2.TabIndex = 4;
            this.chkMeterPerSec2.Text = "Acceleration in m/s²";
            this.chkMeterPerSec2.UseVisualStyleBackColor = true;
            this.chkMeterPerSec2.CheckedChanged += new System.EventHandler(this.chkMeterPerSec2_CheckedChanged);
            // 
            // chkAccZ
            // 
            this.chkAccZ.AutoSize = true;
            this.chkAccZ.Location = new System.Drawing.Point(289, 151);
            this.chkAccZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccZ.Name = "chkAccZ";
            this.chkAccZ.Size = new System.Drawing.Size(110, 20);
            this.chkAccZ.TabIndex = 3;
            this.chkAccZ.Text = "Acceleration Z";
            this.chkAccZ.UseVisualStyleBackColor = true;
            this.chkAccZ.Visible = false;
            this.chkAccZ.CheckedChanged += new System.EventHandler(this.chkAccZ_CheckedChanged);
            // 
            // chkAccY
            // 
            this.chkAccY.AutoSize = true;
            this.chkAccY.Location = new System.Drawing.Point(161, 151);
            this.chkAccY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccY.Name = "chkAccY";
            this.chkAccY.Size = new System.Drawing.Size(112, 20);
            this.chkAccY.TabIndex = 2;
            this.chkAccY.Text = "Acceleration Y";
            this.chkAccY.UseVisualStyleBackColor = true;
            this.chkAccY.Visible = false;
            this.chkAccY.CheckedChanged += new System.EventHandler(this.chkAccY_CheckedChanged);
            // 
            // chkAccX
            // 
            this.chkAccX.AutoSize = true;
            this.chkAccX.Location = new System.Drawing.Point(14, 151);
            this.chkAccX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccX.Name = "chkAccX";
            this.chkAccX.Size = new System.Drawing.Size(110, 20);
            this.chkAccX.TabIndex = 1;
            this.chkAccX.Text = "Acceleration X";
            this.chkAccX.UseVisualStyleBackColor = true;
            this.chkAccX.Visible = false;
            this.chkAccX.CheckedChanged += new System.EventHandler(this.chkAccX_CheckedChanged);
            // 
            // lblDataExpOptions
            // 
            this.lblDataExpOptions.AutoSize = true;
            this.lblDataExpOptions.Location = new System.Drawing.Point(12, 5);
            this.lblDataExpOptions.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDataExpOptions.Name = "lblDataExpOptions";
            this.lblDataExpOptions.Size = new System.Drawing.Size(197, 16);
            this.lblDataExpOptions.TabIndex = 0;
            this.lblDataExpOptions.Text = "Select the units for Data Logging";
            // 
            // CDataExport_BMM050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 267);
            this.Controls.Add(this.pDataExport);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDataExport_BMM050";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export - BMM050";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cDataExport_BMM050_FormClosed);
            this.Load += new System.EventHandler(this.cDataExport_BMM050_Load);
            this.pDestinationSelection.ResumeLayout(false);
            this.pDestinationSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAppendOverwrite)).EndInit();
            this.pDataExport.ResumeLayout(false);
            this.pDataLogOptions.ResumeLayout(false);
            this.pDataLogOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The title set here is also stored in DetectedSensor. BMM050ID keeps the designer title.
        /// BMC050ID with a chip id other than 12, 13 or 0x0B falls through and is not marked
        /// unknown.
        /// </summary>
        private void cDataExport_BMM050_Load(object sender, EventArgs e)
        {
            // A new protocol object is created only to read the SID. The SID is kept as text
            // because every comparison in this class is a string comparison.
            CProtocol objProtocol = new CProtocol();

            strSID = objProtocol.GetSID().ToString();

            // The SID and the chip id are tested together. For example, SID "18" with chip id 13
            // gives the BMC055 title, and SID "18" with chip id 11 (0x0B) reaches the BMC022
            // branch further down.
            if(strSID.Equals(BMC050ID) && CBMM050.STAccelChipID==12)
            {
                this.Text = "Data Export - BMC050";                
            }
            else if(strSID.Equals(BMC050ID) && CBMM050.STAccelChipID == 13)
            {
                this.Text = "Data Export - BMC055";
            }
            else if (strSID.Equals(BMC050EID))
            {
                this.Text = "Data Export - BMC050E";
            }
            else if (strSID.Equals(BMC022EID))
            {
                this.Text = "Data Export - BMC022E";
            }
            else if (strSID.Equals(BMC056ID))
            {
                this.Text = "Data Export - BMC056";
            }
            else if(strSID.Equals(BMC050ID) && CBMM050.STAccelChipID == 0x0B)
            {
                this.Text = "Data Export - BMC022";
            }
            else if(!strSID.Equals(BMM050ID))
            {
                this.Text = "Data Export - Unknown Sensor";
            }

            // This captures whichever title the chain above left, including the unchanged designer
            // title.
            DetectedSensor = this.Text;

            //BMM050                   
            if (bFirstTime)
            {
                // Setting Checked to true fires the matching CheckedChanged handler, which sets
                // the same cur flag. The cur and prev values are therefore all true after this
                // block.
                chkAccX.Checked = true; curAccXSelected = true;
                chkAccY.Checked = true; curAccYSelected = true;
                chkAccZ.Checked = true; curAccZSelected = true;
                chkMagX.Checked = true; chkMagY.Checked = true; chkMagZ.Checked = true; 
                curMagXSelected = true; curMagYSelected = true; curMagZSelected = true; 
                prevMagXSelected = true; prevMagYSelected = true; prevMagZSelected = true;
                chkMeterPerSec2.Checked = true; curMeterPerSec2Selected = true; chkg.Checked = true; curGSelected = true; 
                chkLSB.Checked = true; curLSBSelected = true;

                prevAccXSelected = true; prevAccYSelected = true; prevAccZSelected = true; prevMeterPerSec2Selected = true; 
                prevGSelected = true; prevLSBSelected = true;                

                // The magnetic unit flags are set only through their handlers here. Their prev
                // copies already start true from their field initialisers.
                chkMAGinUT.Checked = true; chkMAGinLSB.Checked = true;

                // The save dialog opens in the application's folder with text files listed first.
                // FilterIndex is 1-based, so 1 selects the "*.txt" entry.
                saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                // Cleared so that every later Load takes the restore branch below.
                bFirstTime = false;
            }
            else
            {
                // Each checkbox is set from its cur flag, and the prev flag records the same
                // value, so a later Cancel returns to exactly this state. Setting Checked fires
                // the handler again, which writes the unchanged value back to cur.
                if (curAccXSelected == true) { prevAccXSelected = true; chkAccX.Checked = true; }
                else { prevAccXSelected = false; chkAccX.Checked = false; };
                if (curAccYSelected == true) { prevAccYSelected = true; chkAccY.Checked = true; }
                else { prevAccYSelected = false; chkAccY.Checked = false; };
                if (curAccZSelected == true) { prevAccZSelected = true; chkAccZ.Checked = true; }
                else { prevAccZSelected = false; chkAccZ.Checked = false; };
                if (curMeterPerSec2Selected == true)
                    { prevMeterPerSec2Selected = true; chkMeterPerSec2.Checked = true; }
                else
                    { prevMeterPerSec2Selected = false; chkMeterPerSec2.Checked = false; };
                if (curGSelected == true)
                    { prevGSelected = true; chkg.Checked = true; }
                else
                    { prevGSelected = false; chkg.Checked = false; };
                if (curLSBSelected == true)
                    { prevLSBSelected = true; chkLSB.Checked = true; }
                else
                    { prevLSBSelected = false; chkLSB.Checked = false; };
                if (curMagXSelected == true) { prevMagXSelected = true; chkMagX.Checked = true; }
                else { prevMagXSelected = false; chkMagX.Checked = false; };
                if (curMagYSelected == true) { prevMagYSelected = true; chkMagY.Checked = true; }
                else { prevMagYSelected = false; chkMagY.Checked = false; };
                if (curMagZSelected == true) { prevMagZSelected = true; chkMagZ.Checked = true; }
                else { prevMagZSelected = false; chkMagZ.Checked = false; };
                // The magnetic unit pair is restored and snapshotted in the same way as the
                // acceleration flags above.
                if (curMAGinLSB == true)
                    { PreMAGinLSB = true; chkMAGinLSB.Checked = true; }
                else
                    { PreMAGinLSB = false; chkMAGinLSB.Checked = false; };
                if (curMAGinUT == true)
                    { PreMAGinUT = true; chkMAGinUT.Checked = true; }
                else
                    { PreMAGinUT = false; chkMAGinUT.Checked = false; };
            }

            // prevFileWriteMode is captured on every load, so Cancel or a plain close restores the
            // mode the dialog opened with.
            if (currentFileWriteMode.Equals("Append"))
            {
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            }

            // The last accepted full path is shown again. Filepath is empty until an OK succeeds
            // or after a failed open.
            if (saveFileDialog1.FileName != null)
            {
                // Setting Text fires txtDestination_TextChanged. That refreshes fileName from
                // Filepath, or sets it to null when Filepath is empty.
                txtDestination.Text = Filepath;
                saveFileDialog1.FileName = Filepath;
            }
            //BMM050        

        }
        //BMM050
        public void StartFileBGWorker()
        {
            // Starts the loop that runs until bfileLogging is cleared. StartDataExport and
            // StopDataExport only switch whether the loop writes. BackgroundWorker throws if this
            // is called while the worker is still busy.
            bgwDataExport.RunWorkerAsync();
        }
        /// <summary>
        /// The flag must be cleared before Dispose so the worker loop ends on its next check.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            // tell the bg worker to exist the loop.
            bfileLogging = false;
            // Disposing the component does not abort a running DoWork. The loop ends only when it
            // next tests the flag cleared above.
            bgwDataExport.Dispose();
        }
        /// <summary>
        /// The file is opened here, not in the worker, so the first header pass always has a writer
        /// ready. Append keeps earlier sessions, with a blank line separating them. Overwrite
        /// truncates the file.
        /// </summary>
        public void StartDataExport()
        {
            // Holding the lock here means the worker never sees bDataExport true before sw has
            // been assigned. If opening the file throws, the exception leaves the lock, no flag is
            // changed, and the caller receives the exception.
            lock (BMM050LogProtect)
            {
                if (eWriteMode == eFileWriteMode.Append)
                {
                    // AppendText creates the file when it does not exist, so Append also works for
                    // a new name.
                    sw = File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    sw = File.CreateText(fileName);
                }
                bDataExport = true;
                // This makes the next worker pass write a header, set FirstDataTime from the clock
                // and restart DataCount at 1. That happens only for the SIDs that have a header
                // block.
                bFirstData = true;
            }
        }
        /// <summary>
        /// This writes the footer before closing the file. It assumes sw was opened by
        /// StartDataExport, because the WriteLine calls run before the null check. DataCount is
        /// reset so the next run restarts its timing.
        /// </summary>
        public void StopDataExport()
        {
            lock (BMM050LogProtect)
            {
                // DataCount times ReadOutRateInHundredsOfus times 1000 gives 100 ns ticks. The
                // default of 100 times 1000 is 100,000 ticks, or 10 ms per sample, so 250 samples
                // land 2.5 s after FirstDataTime. Stop times are computed from the sample count,
                // not read from the clock.
                TimeSpan offset = new TimeSpan(System.Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1e3));
                PresentDataTime = FirstDataTime.Add(offset);
                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; "
            + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);
                // bFirstData stays false until the next StartDataExport, so a stopped session
                // never writes a second header.
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;

                if (sw != null)
                    sw.Close();
            }
        }
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            // OverwritePrompt is off, so picking an existing file gives no warning. The Append or
            // Overwrite setting decides what happens to its contents.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Setting Text already copies the name into fileName through TextChanged, and the
                // next line assigns the same value.
                txtDestination.Text = saveFileDialog1.FileName;
                fileName = txtDestination.Text;
            }
        }
        /// <summary>
        /// Clearing the box sets fileName to null. OK then refuses to proceed until a file is
        /// chosen again.
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            if (txtDestination.Text == "")
            {
                fileName = null;
            }
            else
            {
                fileName = txtDestination.Text;
            }
        }
        /// <summary>
        /// The toggle image, the enum and the string mode must change together. Load reads the
        /// string, and StartDataExport reads the enum.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            // Each click flips to the other mode. Any value other than the two cases leaves
            // everything unchanged.
            switch (eWriteMode)
            {
                case eFileWriteMode.Append:
                    tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    eWriteMode = eFileWriteMode.Overwrite;
                    currentFileWriteMode = "Overwrite";
                    break;
                case eFileWriteMode.Overwrite:
                    tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    eWriteMode = eFileWriteMode.Append;
                    currentFileWriteMode = "Append";
                    break;
            }
        }
        /// <summary>
        /// Selects Overwrite directly, whatever the current mode is, so clicking it twice leaves
        /// Overwrite set.
        /// </summary>
        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            eWriteMode = eFileWriteMode.Overwrite;
            currentFileWriteMode = "Overwrite";
        }
        /// <summary>
        /// Selects Append directly, keeping the image, the enum and the string in step as the
        /// toggle does.
        /// </summary>
        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eWriteMode = eFileWriteMode.Append;
            currentFileWriteMode = "Append";
        }

        /// <summary>
        /// The acceleration axis and unit handlers only copy Checked into their cur flag. Nothing
        /// is written until the worker builds a header or a row.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccX.Checked) curAccXSelected = true; else curAccXSelected = false;
        }
        private void chkAccY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccY.Checked) curAccYSelected = true; else curAccYSelected = false;
        }
        private void chkAccZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccZ.Checked) curAccZSelected = true; else curAccZSelected = false;
        }
        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked) curGSelected = true; else curGSelected = false;
        }
        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked) curMeterPerSec2Selected = true; else curMeterPerSec2Selected = false;
        }
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked) curLSBSelected = true; else curLSBSelected = false;
        }

        /// <summary>
        /// The checks run in order: an acceleration axis, an acceleration unit, a magnetic unit,
        /// and then a file. Only the first failing rule is reported.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With the axis boxes hidden and checked by Load, this rule only fails when code has
            // unchecked all three.
            if (chkAccX.Checked == false && chkAccY.Checked == false && chkAccZ.Checked == false)
            {
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            else
                if (chkMeterPerSec2.Checked == false && chkg.Checked == false && chkLSB.Checked == false)
                {
                    MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
                }
                else
                    if (chkMAGinLSB.Checked == false && chkMAGinUT.Checked == false)
                    {
                        MessageBox.Show("Please select atleast one unit for logging the Magnetic Field data", "Invalid log option");
                    }
                    else
                        if (txtDestination.Text == "" || fileName == null)
                        {
                            // No state changes on this path. The dialog stays open with focus in
                            // the destination box.
                            MessageBox.Show("Please select a file for logging", "Filename required");
                            txtDestination.Focus();
                        }
                        else
                        {
                            // A path containing '/' is rejected before any file is opened.
                            if (fileName.Contains("/"))
                            {
                                MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                                // The rejected name stays in the text box, unlike the open-failure
                                // paths below, which clear it.
                                bException = true;
                            }
                            else
                            {
                                bException = false;
                                // The test open uses the same mode as the real session: Append
                                // creates a missing file, and Overwrite empties an existing one
                                // immediately.
                                if (eWriteMode == eFileWriteMode.Append)
                                {
                                    try
                                    {
                                        // The file is opened and closed once only to prove it can
                                        // be written. In Overwrite mode this already truncates it,
                                        // before logging starts.
                                        tempsw = File.AppendText(fileName);
                                        bException = false;
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                                        // Clearing the text also sets fileName to null through
                                        // TextChanged, so pressing OK again stops at the filename
                                        // check until a new file is picked.
                                        txtDestination.Text = "";
                                        txtDestination.Focus();
                                        // Emptying Filepath makes the next Load show an empty
                                        // destination.
                                        Filepath = "";
                                        bException = true;
                                    }
                                    finally
                                    {
                                        // tempsw keeps its value from any earlier OK, so Close may
                                        // run on an old writer. Closing it again has no effect.
                                        if (tempsw != null)
                                            tempsw.Close();
                                    }
                                }
                                else
                                    if (eWriteMode == eFileWriteMode.Overwrite)
                                    {
                                        try
                                        {
                                            // CreateText leaves a zero-length file behind. The
                                            // extension step below then treats an extension-less
                                            // name as empty and renames it.
                                            tempsw = File.CreateText(fileName);
                                            bException = false;
                                        }
                                        catch (Exception)
                                        {
                                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                                            txtDestination.Text = "";
                                            txtDestination.Focus();
                                            Filepath = "";
                                            bException = true;
                                        }
                                        finally
                                        {
                                            if (tempsw != null)
                                                tempsw.Close();
                                        }
                                    }
                                // Reached only when the name passed the '/' check and the test
                                // open did not throw.
                                if (bException == false)
                                {
                                    // GetFullPath resolves a relative name against the process's
                                    // current directory, so the stored path no longer depends on
                                    // it.
                                    Filepath = Path.GetFullPath(fileName);

                                    try
                                    {
                                        // A name without an extension whose file is empty gets ".txt". The empty file
                                        // just created under the bare name is deleted first, so it
                                        // does not stay behind.
                                        if (Path.HasExtension(Filepath) == false && new FileInfo(Filepath).Length == 0)
                                        {
                                            File.Delete(Filepath);
                                            // For example, a bare name "run" whose test open left
                                            // an empty file becomes "run.txt", and StartDataExport
                                            // opens that name. A bare name whose file already
                                            // holds data keeps its name unchanged.
                                            fileName = Path.ChangeExtension(Filepath, ".txt");
                                            Filepath = Path.GetFullPath(fileName);
                                        }
                                        // The dialog is given the accepted full path and name, so
                                        // the next browse starts from the file just chosen.
                                        saveFileDialog1.InitialDirectory = Filepath;
                                        saveFileDialog1.FileName = fileName;
                                        // Clearing this flag tells FormClosed not to roll the
                                        // options back, because the user accepted them.
                                        bDataExpCloseBMM050 = false;
                                        // The dialog only closes when the test open succeeded and
                                        // the extension step did not throw. Any exception there
                                        // leaves it open with no message.
                                        this.Close();
                                    }
                                    catch { }
                                }
                            }
                        }

        }

        /// <summary>
        /// Every cur flag is reset to the value captured at load, which undoes checkbox changes
        /// made in this session. The flag is cleared so FormClosed does not repeat the rollback.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {            
            // Undo reverts only the most recent edit to the destination box, if it has one.
            txtDestination.Undo();

            if (prevFileWriteMode != currentFileWriteMode) currentFileWriteMode = prevFileWriteMode;
            // The enum is rebuilt from the restored string so the two agree. Any string other than
            // "Overwrite" maps to Append.
            eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

            if (prevAccXSelected != curAccXSelected) curAccXSelected = prevAccXSelected;
            if (prevAccYSelected != curAccYSelected) curAccYSelected = prevAccYSelected;
            if (prevAccZSelected != curAccZSelected) curAccZSelected = prevAccZSelected;
            if (prevMagXSelected != curMagXSelected) curMagXSelected = prevMagXSelected;
            if (prevMagYSelected != curMagYSelected) curMagYSelected = prevMagYSelected;
            if (prevMagZSelected != curMagZSelected) curMagZSelected = prevMagZSelected;
            if (prevMeterPerSec2Selected != curMeterPerSec2Selected) curMeterPerSec2Selected = prevMeterPerSec2Selected;
            if (prevGSelected != curGSelected) curGSelected = prevGSelected;
            if (prevLSBSelected != curLSBSelected) curLSBSelected = prevLSBSelected;
            if (PreMAGinLSB != curMAGinLSB) curMAGinLSB = PreMAGinLSB;
            if (PreMAGinUT != curMAGinUT) curMAGinUT = PreMAGinUT;
            bDataExpCloseBMM050 = false;
            // Close raises FormClosed. Because the flag is now false, FormClosed skips its
            // rollback and only sets the flag back to true.
            this.Close();
        }

        /// <summary>
        /// Runs on a worker thread for as long as bfileLogging is true. Each pass sleeps, takes the
        /// shared lock, and writes only while bDataExport is set.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            // bfileLogging is only read between passes. After DisposeFileBGWorker clears it, the
            // loop can still finish one more 20 ms sleep and one locked pass.
            while (bfileLogging == true)
            {
                // sleep for 20mS
                // so the loop doesn't consume alot of CPU
                System.Threading.Thread.Sleep(20);                
                // StartDataExport and StopDataExport take the same lock, so sw cannot be opened or
                // closed while a pass is writing to it.
                lock (BMM050LogProtect)
                {
                    if (bDataExport)
                    {
                        // SampleCounter counts the samples handled in this pass only, and restarts
                        // at 0 on every pass.
                        int SamplesInBuffer;
                        int SampleCounter = 0;
                        // The buffer count is read once, under the lock, before any header is
                        // written.
                        SamplesInBuffer = CBMM050.objRingBuffer.M_GetBufferCountForLogging();

                        // Only the SIDs below write a header and set bFirstData false. For any
                        // other SID, bFirstData stays true, no header is written, and DataCount
                        // stays at its last value.
                        if (bFirstData)
                        {
                            if (strSID.Equals(BMC050ID) || strSID.Equals(BMM050ID))
                            {
                                sw.WriteLine(" ");
                                sw.WriteLine("# Development Board Data Export");
                                // Under the BMC050 SID, the accelerometer chip id picks the sensor
                                // name and the power-mode source. Chip 13 reads the BMA255
                                // settings, while 12 and 0x0B read the BMA250 settings.
                                if (strSID.Equals(BMM050ID))
                                {
                                    // The BMM050 header has no accelerometer line, because only
                                    // the magnetic settings apply under this SID.
                                    sw.WriteLine("# BMM050 Sensor ; Display Sampling Rate: " + ReadOutRateInHz.ToString() + "Hz");
                                    sw.WriteLine("# Magnetic Sensor Preset: " + BMC050Mode + "; Data Output Rate: " + BMC050DataOutputRate + "Hz;");
                                }
                                else if (CBMM050.STAccelChipID == 12)
                                {
                                    // Chip 12 and chip 0x0B produce the same lines apart from the
                                    // sensor name, both reading the BMA250 settings from CBMM050.
                                    sw.WriteLine("# BMC050 Sensor ; Display Sampling Rate: " + ReadOutRateInHz.ToString() + "Hz");
                                    sw.WriteLine("# Magnetic Sensor Preset: " + BMC050Mode + "; Data Output Rate: " + BMC050DataOutputRate + "Hz;");
                                    sw.WriteLine("# Accelerometer Power Mode: " + CBMM050.BMA250Mode + "; Bandwidth: " + CBMM050.BMA250Bandwidth + "Hz;");
                                }
                                else if (CBMM050.STAccelChipID == 0x0B)
                                {
                                    sw.WriteLine("# BMC022 Sensor ; Display Sampling Rate: " + ReadOutRateInHz.ToString() + "Hz");
                                    sw.WriteLine("# Magnetic Sensor Preset: " + BMC050Mode + "; Data Output Rate: " + BMC050DataOutputRate + "Hz;");
                                    sw.WriteLine("# Accelerometer Power Mode: " + CBMM050.BMA250Mode + "; Bandwidth: " + CBMM050.BMA250Bandwidth + "Hz;");
                                }
                                else if (CBMM050.STAccelChipID == 13)
                                {
                                    sw.WriteLine("# BMC055 Sensor ; Display Sampling Rate: " + ReadOutRateInHz.ToString() + "Hz");
                                    sw.WriteLine("# Magnetic Sensor Preset: " + BMC050Mode + "; Data Output Rate: " + BMC050DataOutputRate + "Hz;");
                                    // A BMC050 SID with any chip id other than 12, 0x0B or 13
                                    // matches none of these branches. Its header then starts
                                    // directly with the "# Start" line after the title line.
                                    sw.WriteLine("# Accelerometer Power Mode: " + CBMM050.BMA255Mode + "; Bandwidth: " + CBMM050.BMA255Bandwidth + "Hz;");
                                }
                                // The header start time is taken from the clock once. Every later
                                // row time is derived from it plus the sample count.
                                FirstDataTime = DateTime.Now;
                                DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                sw.WriteLine("# Start: " + DateTimeString);
                                // Header columns must be appended in the same order and under the
                                // same conditions as the DataString fields below. Otherwise the
                                // columns no longer line up.
                                string HeaderText = "# Date; Time; ";
                                // For example, with every flag true, fifteen value/unit pairs are
                                // added before the five status columns. Clearing curGSelected
                                // removes the three g pairs from both the header and every row.
                                if (curMagXSelected && curMAGinUT) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinUT) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinUT) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curMagXSelected && curMAGinLSB) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinLSB) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinLSB) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curAccXSelected && curMeterPerSec2Selected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curGSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curGSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curGSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curLSBSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curLSBSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curLSBSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                // The five status columns do not depend on any flag, matching the
                                // five hex values that every row carries.
                                HeaderText += "Accelerometer Interrupt Status Byte 1; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 2; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 3; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 4; ";
                                HeaderText += "Magnetometer Interrupt Status Byte;";
                                sw.WriteLine(HeaderText);
                                bFirstData = false;

                                // DataCount is set to 1 so the first row is stamped one period
                                // after the start time.
                                DataCount = 1;
                            }

                            // These blocks are still inside the bFirstData test. They are separate
                            // ifs, but the SID constants differ, so at most one header is written
                            // per session. Their accelerometer line reads the BMA255 settings.
                            if (strSID.Equals(BMC050EID))
                            {
                                sw.WriteLine(" ");
                                sw.WriteLine("# Development Board Data Export");
                                sw.WriteLine("# BMC050E Sensor ; Display Sampling Rate: " + ReadOutRateInHz.ToString() + "Hz");
                                sw.WriteLine("# Magnetic Sensor Preset: " + BMC050Mode + "; Data Output Rate: " + BMC050DataOutputRate + "Hz;");
                                sw.WriteLine("# Accelerometer Power Mode: " + CBMM050.BMA255Mode + "; Bandwidth: " + CBMM050.BMA255Bandwidth + "Hz;");
                                FirstDataTime = DateTime.Now;
                                DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                sw.WriteLine("# Start: " + DateTimeString);
                                string HeaderText = "# Date; Time; ";
                                if (curMagXSelected && curMAGinUT) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinUT) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinUT) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curMagXSelected && curMAGinLSB) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinLSB) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinLSB) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curAccXSelected && curMeterPerSec2Selected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curGSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curGSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curGSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curLSBSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curLSBSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curLSBSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 1; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 2; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 3; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 4; ";
                                HeaderText += "Magnetometer Interrupt Status Byte;";
                                sw.WriteLine(HeaderText);
                                bFirstData = false;

                                DataCount = 1;
                            }

                            // This block differs from the block above only in its sensor name
                            // line. Any change to the column list must be made in all four blocks.
                            if (strSID.Equals(BMC022EID))
                            {
                                sw.WriteLine(" ");
                                sw.WriteLine("# Development Board Data Export");
                                sw.WriteLine("# BMC022E Sensor ; Display Sampling Rate: " + ReadOutRateInHz.ToString() + "Hz");
                                sw.WriteLine("# Magnetic Sensor Preset: " + BMC050Mode + "; Data Output Rate: " + BMC050DataOutputRate + "Hz;");
                                sw.WriteLine("# Accelerometer Power Mode: " + CBMM050.BMA255Mode + "; Bandwidth: " + CBMM050.BMA255Bandwidth + "Hz;");
                                FirstDataTime = DateTime.Now;
                                DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                sw.WriteLine("# Start: " + DateTimeString);
                                string HeaderText = "# Date; Time; ";
                                if (curMagXSelected && curMAGinUT) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinUT) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinUT) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curMagXSelected && curMAGinLSB) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinLSB) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinLSB) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curAccXSelected && curMeterPerSec2Selected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curGSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curGSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curGSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curLSBSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curLSBSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curLSBSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 1; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 2; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 3; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 4; ";
                                HeaderText += "Magnetometer Interrupt Status Byte;";
                                sw.WriteLine(HeaderText);
                                bFirstData = false;
                                DataCount = 1;
                            }


                            // This is the last header variant. For a SID matched by no block,
                            // bFirstData stays true, so every later pass tests the SIDs again and
                            // still writes rows.
                            if (strSID.Equals(BMC056ID))
                            {
                                sw.WriteLine(" ");
                                sw.WriteLine("# Development Board Data Export");
                                sw.WriteLine("# BMC056 Sensor ; Display Sampling Rate: " + ReadOutRateInHz.ToString() + "Hz");
                                sw.WriteLine("# Magnetic Sensor Preset: " + BMC050Mode + "; Data Output Rate: " + BMC050DataOutputRate + "Hz;");
                                sw.WriteLine("# Accelerometer Power Mode: " + CBMM050.BMA255Mode + "; Bandwidth: " + CBMM050.BMA255Bandwidth + "Hz;");
                                FirstDataTime = DateTime.Now;
                                DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                sw.WriteLine("# Start: " + DateTimeString);
                                string HeaderText = "# Date; Time; ";
                                if (curMagXSelected && curMAGinUT) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinUT) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinUT) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curMagXSelected && curMAGinLSB) HeaderText += "Magnetic Field X-axis; Unit; ";
                                if (curMagYSelected && curMAGinLSB) HeaderText += "Magnetic Field Y-axis; Unit; ";
                                if (curMagZSelected && curMAGinLSB) HeaderText += "Magnetic Field Z-axis; Unit; ";
                                if (curAccXSelected && curMeterPerSec2Selected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curMeterPerSec2Selected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curGSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curGSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curGSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                if (curAccXSelected && curLSBSelected) HeaderText += "Acceleration X-axis; Unit; ";
                                if (curAccYSelected && curLSBSelected) HeaderText += "Acceleration Y-axis; Unit; ";
                                if (curAccZSelected && curLSBSelected) HeaderText += "Acceleration Z-axis; Unit; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 1; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 2; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 3; ";
                                HeaderText += "Accelerometer Interrupt Status Byte 4; ";
                                HeaderText += "Magnetometer Interrupt Status Byte;";
                                sw.WriteLine(HeaderText);
                                bFirstData = false;
                                DataCount = 1;
                            }
                        }

                        // Only the number of samples counted at the top of this pass is drained.
                        // Samples that arrive during the pass wait for the next 20 ms pass.
                        while (SamplesInBuffer > SampleCounter)
                        {
                            // One sample is taken from the ring buffer for each sample counted at
                            // the top of the pass.
                            s_S_ACCXYZ = CBMM050.objRingBuffer.M_ReadOneSampleForLogging();
                            // ProcessData fills the shared string fields that the row below reads,
                            // so it must run before the row is built.
                            ProcessData(s_S_ACCXYZ);

                            if (bDataExport)
                            {
                                // Sample timestamps come from the sample count, not from
                                // DateTime.Now. The first data row uses DataCount = 1, so it sits
                                // one sample period after the "# Start" time. A read-out rate that
                                // changes during logging is not reflected in earlier rows.
                                TimeSpan offset = new TimeSpan(System.Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1e3));
                                PresentDataTime = FirstDataTime.Add(offset);
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; "
                            + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);

                                // DataCount is incremented after the timestamp is formatted, so
                                // each row's time uses the count from before this sample.
                                DataCount++;
                                // The row starts with the computed date and time, followed by each
                                // selected value and its unit in the same order as the header. For
                                // example, a row might begin "…; 12.5000; uT; ".
                                string DataString = DateTimeString + "; ";
                                if (curMagXSelected && curMAGinUT) DataString += MAGXInuTStr + "; uT; ";
                                if (curMagYSelected && curMAGinUT) DataString += MAGYInuTStr + "; uT; ";
                                if (curMagZSelected && curMAGinUT) DataString += MAGZInuTStr + "; uT; ";
                                if (curMagXSelected && curMAGinLSB) DataString += MAGXInLSBStr + "; LSB; ";
                                if (curMagYSelected && curMAGinLSB) DataString += MAGYInLSBStr + "; LSB; ";
                                if (curMagZSelected && curMAGinLSB) DataString += MAGZInLSBStr + "; LSB; ";
                                if (curAccXSelected && curMeterPerSec2Selected) DataString += ACCXInMeterPerSec2Str + "; m/s²; ";
                                if (curAccYSelected && curMeterPerSec2Selected) DataString += ACCYInMeterPerSec2Str + "; m/s²; ";
                                if (curAccZSelected && curMeterPerSec2Selected) DataString += ACCZInMeterPerSec2Str + "; m/s²; ";
                                if (curAccXSelected && curGSelected) DataString += ACCXInGStr + "; g; ";
                                if (curAccYSelected && curGSelected) DataString += ACCYInGStr + "; g; ";
                                if (curAccZSelected && curGSelected) DataString += ACCZInGStr + "; g; ";
                                if (curAccXSelected && curLSBSelected) DataString += ACCXInLSBStr + "; LSB; ";
                                if (curAccYSelected && curLSBSelected) DataString += ACCYInLSBStr + "; LSB; ";
                                if (curAccZSelected && curLSBSelected) DataString += ACCZInLSBStr + "; LSB; ";
                                // The five status bytes are always written, whatever units are
                                // selected. The row therefore ends with "; " while the header ends
                                // with ";".
                                DataString += InterruptStatusByte1_HexStr + "; ";
                                DataString += InterruptStatusByte2_HexStr + "; ";
                                DataString += InterruptStatusByte3_HexStr + "; ";
                                DataString += InterruptStatusByte4_HexStr + "; ";
                                DataString += InterruptMagStatusByte1_HexStr + "; ";
                                // Rows go into the writer's buffer. They reach the file when
                                // StopDataExport closes sw.
                                sw.WriteLine(DataString);
                                SampleCounter++;
                            }
                            else
                            {
                                // If export stopped mid-drain, the counter jumps to the end so the
                                // loop exits. The sample already read from the ring buffer is
                                // dropped, not written.
                                SampleCounter = SamplesInBuffer;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The latest raw status bytes, copied from the sample by ProcessData. Only their hex
        /// strings reach the file.
        /// </summary>
        private byte InterruptStatusByte1;
        private byte InterruptStatusByte2;
        private byte InterruptStatusByte3;
        private byte InterruptStatusByte4;
        private byte Mag_InterruptStatusByte1;
        /// <summary>
        /// Flag descriptors filled by AssignInterruptBitDesc. ProcessData refreshes each Value on
        /// every sample, but rows write only the hex bytes.
        /// </summary>
        private ts_InterruptBit Low_Int, High_Int, Slope_Int, DTap_Int, STap_Int, Orient_Int, Flat_Int;
        private ts_InterruptBit Int1, Int2, Data_Int;    // New Interrupts starting from BMA255

        /// <summary>
        /// Each string is "0x" plus two upper-case hex digits, rebuilt for every sample before the
        /// row is assembled.
        /// </summary>
        private string InterruptStatusByte1_HexStr;
        private string InterruptStatusByte2_HexStr;
        private string InterruptStatusByte3_HexStr;
        private string InterruptStatusByte4_HexStr;
        private string InterruptMagStatusByte1_HexStr;

        /// <summary>
        /// Each mask must equal 1 shifted left by its BitPosition, or the shifted flag will not be
        /// 0 or 1. Bit 3 has no entry.
        /// </summary>
        private void AssignInterruptBitDesc()
        {
            // The first group describes flags taken from status byte 1, each with its own bit
            // position.
            Low_Int.BitPosition = 0x00;
            Low_Int.BitMask = 0x01;
            High_Int.BitPosition = 0x01;
            High_Int.BitMask = 0x02;
            Slope_Int.BitPosition = 0x02;
            Slope_Int.BitMask = 0x04;
            DTap_Int.BitPosition = 0x04;
            DTap_Int.BitMask = 0x10;
            STap_Int.BitPosition = 0x05;
            STap_Int.BitMask = 0x20;
            Orient_Int.BitPosition = 0x06;
            Orient_Int.BitMask = 0x40;
            Flat_Int.BitPosition = 0x07;
            Flat_Int.BitMask = 0x80;

            // Int1 and Int2 are taken from status byte 2. Data_Int uses bit 7 and is applied to
            // both bytes.
            Int1.BitPosition = 0x00;
            Int1.BitMask = 0x01;
            Int2.BitPosition = 0x01;
            Int2.BitMask = 0x02;
            Data_Int.BitPosition = 0x07;
            Data_Int.BitMask = 0x80;
        }        
        

        /// <summary>
        /// Converts one sample into the numeric fields and the invariant-culture strings that the
        /// worker's row reads. The invariant culture keeps '.' as the decimal separator whatever
        /// the machine's locale is. It runs inside the worker's lock.
        /// </summary>
        private void ProcessData(CBMM050.ts_BMM050Sample s_S_ACCXYZ)
        {
                MAGX = s_S_ACCXYZ.v_Magx_S16r;
                // The magnetometer uT value is the raw LSB count divided by the plotter
                // resolution. With a resolution of 4, a raw value of 100 gives 25 uT.
                Hx = (float)(MAGX / GraphComponents_BMA14x.Plotter.Resolution_uT);
                MAGY = s_S_ACCXYZ.v_Magy_S16r;
                Hy = (float)(MAGY / GraphComponents_BMA14x.Plotter.Resolution_uT);
                MAGZ = s_S_ACCXYZ.v_Magz_S16r;
                Hz = (float)(MAGZ / GraphComponents_BMA14x.Plotter.Resolution_uT);

                // When the raw ADC data type is active, uT values are forced to 0. The LSB columns
                // still carry the raw counts.
                if(CBMM050.MagADCRawDatatype)
                {
                    Hx = 0.0f;
                    Hy = 0.0f;
                    Hz = 0.0f;
                }

                // F0 prints an Int16 as a whole number, such as -120. F4 prints four decimals,
                // such as 12.5000.
                MAGXInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", MAGX);
                MAGXInuTStr =  String.Format(CultureInfo.InvariantCulture, "{0:F4}", Hx);
                MAGYInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", MAGY);
                MAGYInuTStr =  String.Format(CultureInfo.InvariantCulture, "{0:F4}", Hy);
                MAGZInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", MAGZ);
                MAGZInuTStr =  String.Format(CultureInfo.InvariantCulture, "{0:F4}", Hz);

                // The raw acceleration counts are formatted before any scaling, so the LSB columns
                // do not depend on the chip id.
                ACCX = s_S_ACCXYZ.v_ACCX_S16r;
                ACCXInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);
                ACCY = s_S_ACCXYZ.v_ACCY_S16r;
                ACCYInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);
                ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
                ACCZInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

                // If DEChipID matches none of the branches and the SID rule does not apply, the
                // divisor stays 0. Float division then gives infinity or NaN in the g and m/s²
                // columns.
                double ACCBitResolutionDiv = 0.0;
                float ACCBitResolutionMul = 0.0f;
                // The first matching branch wins. Chip id 12 with CBMA255.strSID equal to BMC056ID
                // therefore still gets 512, because the 512 branch is tested before the 2048
                // branch.
                if (DEChipID == (byte)te_AccelChipId.BMA020CID)
                {
                    ACCBitResolutionDiv = 512;
                    ACCBitResolutionMul = 512;
                }
                else if (DEChipID == (byte)te_AccelChipId.BMA150CID)
                {
                    ACCBitResolutionDiv = 512;
                    ACCBitResolutionMul = 512;
                }
                else if (DEChipID == (byte)te_AccelChipId.BMA250CID || CBMA255.strSID == BMC050EID || CBMA255.strSID == BMC022EID)
                {
                    ACCBitResolutionDiv = 512;
                    ACCBitResolutionMul = 512;
                }
                else if (DEChipID == (byte)te_AccelChipId.BMA222CID)
                {
                    // For example, at a resolution of 128 and a range of 2, a raw value of 64
                    // gives 1.0000 g.
                    ACCBitResolutionDiv = 128;
                    ACCBitResolutionMul = 128;
                }
                else if (DEChipID == (byte)te_AccelChipId.BMA220CID)
                {
                    ACCBitResolutionDiv = 32;
                    ACCBitResolutionMul = 32;
                }
                else if (DEChipID == (byte)te_AccelChipId.BMA255CID || CBMA255.strSID == BMC056ID)
                {
                    // At a resolution of 2048 and a range of 2, a raw value of 1024 gives 1.0000 g
                    // and 9.8067 m/s².
                    ACCBitResolutionDiv = 2048;
                    ACCBitResolutionMul = 2048;
                }
                // g is the raw value divided by the resolution, times GRange. With a resolution of
                // 512 and a range of 2, a raw value of 256 gives 1.0000 g.
                ACCXInG = (float)((System.Convert.ToSingle(ACCX) / ACCBitResolutionDiv) * GRange);
                ACCXInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInG);
                ACCYInG = (float)((System.Convert.ToSingle(ACCY) / ACCBitResolutionDiv) * GRange);
                ACCYInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInG);
                ACCZInG = (float)((System.Convert.ToSingle(ACCZ) / ACCBitResolutionDiv) * GRange);
                ACCZInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInG);

                // m/s² is the g value times 9.80665. A raw value of 256 at a resolution of 512 and
                // a range of 2 gives 9.8067.
                ACCXInMeterPerSec2 = (float)((System.Convert.ToSingle(ACCX) / ACCBitResolutionMul) * GRange * 9.80665);
                ACCXInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInMeterPerSec2);
                ACCYInMeterPerSec2 = (float)((System.Convert.ToSingle(ACCY) / ACCBitResolutionMul) * GRange * 9.80665);
                ACCYInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInMeterPerSec2);
                ACCZInMeterPerSec2 = (float)((System.Convert.ToSingle(ACCZ) / ACCBitResolutionMul) * GRange * 9.80665);
                ACCZInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInMeterPerSec2);

                // The status bytes are copied unchanged, and their hex text is produced at the end
                // of this method.
                InterruptStatusByte1 = (s_S_ACCXYZ.v_IntAccStatus1_u8r);
                InterruptStatusByte2 = (s_S_ACCXYZ.v_IntAccStatus2_u8r);
                Mag_InterruptStatusByte1 = (s_S_ACCXYZ.v_IntMagcStatus_u8r);
                InterruptStatusByte3 = (s_S_ACCXYZ.v_IntAccStatus3_u8r);
                InterruptStatusByte4 = (s_S_ACCXYZ.v_IntAccStatus4_u8r);

                // Each flag is the masked bit shifted down to 0 or 1. For example, 0x24 masked
                // with Slope_Int gives 0x04, shifted by 2 gives 1.
                Low_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Low_Int.BitMask) >> Low_Int.BitPosition));
                High_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & High_Int.BitMask) >> High_Int.BitPosition));
                Data_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Data_Int.BitMask) >> Data_Int.BitPosition));
                DTap_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & DTap_Int.BitMask) >> DTap_Int.BitPosition));
                STap_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & STap_Int.BitMask) >> STap_Int.BitPosition));
                Orient_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Orient_Int.BitMask) >> Orient_Int.BitPosition));
                Flat_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Flat_Int.BitMask) >> Flat_Int.BitPosition));

                // Both flags read status byte 2, each shifted by its own position. For example,
                // 0x03 gives Int1 = 1 and Int2 = 1.
                Int1.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",((InterruptStatusByte2 & Int1.BitMask) >> Int1.BitPosition));
                Int2.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",((InterruptStatusByte2 & Int2.BitMask) >> Int2.BitPosition));
                // Data_Int is read twice, first from byte 1 and then from byte 2. Only the value
                // from byte 2 remains.
                Data_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte2 & Data_Int.BitMask) >> Data_Int.BitPosition));

                // X2 always gives two upper-case hex digits, so 5 is written as 0x05.
                InterruptStatusByte1_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
                InterruptStatusByte2_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
                InterruptStatusByte3_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3);
                InterruptStatusByte4_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4);
                InterruptMagStatusByte1_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", Mag_InterruptStatusByte1);
        }
        
        /// <summary>
        /// A close that did not come from OK or Cancel, such as the title-bar X, rolls the options
        /// back here. The magnetometer axis flags are not restored on this path. The flag is set
        /// back to true for the next showing.
        /// </summary>
        private void cDataExport_BMM050_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close, including the closes started by OK and Cancel. Those clear
            // the flag first, so this block runs only for other closes.
            if (bDataExpCloseBMM050)
            {
                txtDestination.Undo();

                // The write mode is restored exactly as in Cancel, and the enum is rebuilt from
                // the restored string.
                if (prevFileWriteMode != currentFileWriteMode) currentFileWriteMode = prevFileWriteMode;
                eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

                if (prevAccXSelected != curAccXSelected) curAccXSelected = prevAccXSelected;
                if (prevAccYSelected != curAccYSelected) curAccYSelected = prevAccYSelected;
                if (prevAccZSelected != curAccZSelected) curAccZSelected = prevAccZSelected;
                if (prevMeterPerSec2Selected != curMeterPerSec2Selected) curMeterPerSec2Selected = prevMeterPerSec2Selected;
                if (prevGSelected != curGSelected) curGSelected = prevGSelected;
                if (prevLSBSelected != curLSBSelected) curLSBSelected = prevLSBSelected;
                if (PreMAGinLSB != curMAGinLSB) curMAGinLSB = PreMAGinLSB;
                if (PreMAGinUT != curMAGinUT) curMAGinUT = PreMAGinUT;
            }
            bDataExpCloseBMM050 = true;
        }
        /// <summary>
        /// These handlers feed curMagXSelected, curMagYSelected and curMagZSelected in the same way
        /// the acceleration handlers feed their flags. The worker reads these flags together with a
        /// magnetic unit flag.
        /// </summary>
        private void chkMagX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMagX.Checked) curMagXSelected = true; else curMagXSelected = false;
        }
        private void chkMagY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMagY.Checked) curMagYSelected = true; else curMagYSelected = false;
        }
        private void chkMagZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMagZ.Checked) curMagZSelected = true; else curMagZSelected = false;
        }
        
        /// <summary>
        /// The two magnetic unit handlers mirror their checkboxes. OK refuses to close while both
        /// are unchecked.
        /// </summary>
        private void chkMAGinUT_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMAGinUT.Checked) curMAGinUT = true; else curMAGinUT = false;
        }

        private void chkMAGinLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMAGinLSB.Checked) curMAGinLSB = true; else curMAGinLSB = false;
        }
    }

}
