/*
 * Lets the user pick which acceleration axes (X, Y, Z) and which units (m/s², g, raw counts) go
 * into a semicolon-separated text log. It also sets the destination file and whether to append to
 * it or overwrite it, then streams sensor samples into that file from a background loop. The
 * dialog itself only validates and test-opens the file. StartDataExport opens the real writer,
 * StartFileBGWorker starts the loop that every 20 ms drains CBMA190.objRingBuffer through
 * ProcessData into one row per sample, and StopDataExport writes the footer and closes the file.
 * The writer and the export flags are shared between the UI thread and the worker under the static
 * lock BMA190LogProtect, while paired prev/cur fields let Cancel or a plain close roll back edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Threading;

namespace DevelopmentDesktop
{
    // ****************************************************************************
    /// Global settings and data members required for CDataExport_BMA190 form support:
    // ****************************************************************************
    public class CDataExport_BMA190 : System.Windows.Forms.Form
    {
        #region Controls

        /// <summary>
        /// Designer component container; it stays null unless assigned, and Dispose only disposes
        /// it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        /// <summary>
        /// Also remembers the last accepted file. btnOK_Click writes the committed path into its
        /// FileName and InitialDirectory, and Load copies Filepath back into FileName.
        /// OverwritePrompt is off, so picking an existing file raises no warning; whether that file
        /// is appended to or truncated depends only on eWriteMode.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Clicking this label or the Append label selects that mode directly, unlike the picture
        /// box, which flips between the two.
        /// </summary>
        private System.Windows.Forms.Label lblOverwrite;
        private System.Windows.Forms.Label lblAppend;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Runs bgwDataExport_DoWork on a thread-pool thread; only DoWork is wired, so no progress
        /// or completion is reported back to the form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwDataExport;
        private System.Windows.Forms.Panel pDestinationSelection;
        private System.Windows.Forms.Panel pDataExport;
        private System.Windows.Forms.Label lblDataExpOptions;
        private System.Windows.Forms.Panel pDataLogOptions;
        private System.Windows.Forms.CheckBox chkAccZ;
        private System.Windows.Forms.CheckBox chkAccY;
        private System.Windows.Forms.CheckBox chkAccX;
        private System.Windows.Forms.CheckBox chkLSB;
        private System.Windows.Forms.CheckBox chkg;
        private System.Windows.Forms.CheckBox chkMeterPerSec2;
        /// <summary>
        /// Picture box used as a two-state toggle: the Joystick_Left image marks Append and
        /// Joystick_Right marks Overwrite, and every handler that changes eWriteMode swaps the
        /// image along with it.
        /// </summary>
        private System.Windows.Forms.PictureBox tgAppendOverwrite;

        #endregion

        #region Data Members

        /// <summary>
        /// Operation mode of the sensor; DoWork writes the enum member name verbatim into the
        /// header line, so renaming a member changes the text of exported files.
        /// </summary>
        public enum OpMode { NormalPower, WakeUp, Sleep };
        public OpMode eOpMode = OpMode.NormalPower;
        /// <summary>
        /// Scale factor ProcessData applies to every g and m/s² value; it is also printed in the
        /// header. With 1.0 a raw count of 8192 becomes 1.0000 g, and with 2.0 the same count
        /// becomes 2.0000 g.
        /// </summary>
        public double GRange = 1.0;
        /// <summary>
        /// Written into the header as text followed by " Hz"; nothing here parses or checks it.
        /// </summary>
        public string strBandwidth = "50";
        /// <summary>
        /// Printed only in the header. Row timestamps are spaced by ReadOutRateInHundredsOfus
        /// instead, and nothing here derives one from the other. Both have to be set together for
        /// the header rate to match the row spacing, for example 100 Hz with 100, or 50 Hz with
        /// 200.
        /// </summary>
        public int ReadOutRateInHz = 100;
        /// <summary>
        /// This is the step used to extrapolate sample timestamps. One unit is 100 µs, that is 1000
        /// ticks, so 100 gives a step of 10 ms per row, matching the default 100 Hz.
        /// </summary>
        public int ReadOutRateInHundredsOfus = 100;

        /// <summary>
        /// Path that StartDataExport opens. It follows the destination box through
        /// txtDestination_TextChanged and is set from the save dialog. btnOK_Click may replace it
        /// with a ".txt" variant. Null means no file is chosen, which btnOK_Click rejects.
        /// </summary>
        public String fileName = null;
        /// <summary>
        /// Full path of the last destination that passed btnOK_Click. Cancel and FormClosed put it
        /// back into the text box, and Load puts it into the box and the dialog. A failed test open
        /// clears it to "".
        /// </summary>
        private String Filepath = "";

        /// <summary>
        /// True while rows are being written; DoWork writes nothing unless it is set.
        /// StartDataExport and StopDataExport change it only while holding BMA190LogProtect.
        /// </summary>
        public bool bDataExport = false;
        /// <summary>
        /// Condition of the DoWork loop. DisposeFileBGWorker clears it and nothing here sets it
        /// true again, so after that any later run of DoWork returns without a pass.
        /// </summary>
        public bool bfileLogging = true;
        /// <summary>
        /// StartDataExport sets this so the next DoWork pass writes the header block and takes the
        /// start time before any row; DoWork clears it once the header is written.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// True until the first Load, which uses it to check every box and set the dialog's start
        /// folder and filter. Later loads restore the boxes from the cur flags instead.
        /// </summary>
        public bool bFirstTime = true;

        /// <summary>
        /// Result of the last btnOK_Click validation. It is true when the name contains '/' or the
        /// test open threw, and false when the file could be opened. It is public, so it can be
        /// read after the dialog closes.
        /// </summary>
        public bool bException = false;

        /// <summary>
        /// Holds the start stamp while the header is written, then is overwritten with each row's
        /// stamp. The format "MMM-dd-yyyy ; HH:mm:ss.fffffff" uses the invariant culture, so month
        /// names are English whatever the system locale.
        /// </summary>
        public String DateTimeString = "";
        /// <summary>
        /// Stop stamp that StopDataExport builds from the sample count, in the same format as the
        /// row stamps.
        /// </summary>
        public String StopDateTimeString = "";
        /// <summary>
        /// Number of sample steps since FirstDataTime. DoWork sets it to 1 after the header and
        /// increments it after each row, and StopDataExport resets it to 0. Being 64-bit, it makes
        /// the tick product in the timestamp math use long arithmetic.
        /// </summary>
        private Int64 DataCount = 0;

        /// <summary>
        /// Wall-clock time read once when the header is written; every row stamp and the stop stamp
        /// are offsets from it, not fresh clock readings.
        /// </summary>
        private DateTime FirstDataTime;
        /// <summary>
        /// Scratch result of FirstDataTime plus the elapsed span, reused for each row and for the
        /// stop stamp.
        /// </summary>
        private DateTime PresentDataTime;

        /// <summary>
        /// Static, so every instance of this form shares one lock. It guards opening, writing and
        /// closing sw, and the bDataExport, bFirstData and DataCount updates, between the UI thread
        /// and the worker.
        /// </summary>
        private static readonly object BMA190LogProtect = new Object();

        public enum eFileWriteMode { Append, Overwrite };
        /// <summary>
        /// Mode StartDataExport opens the file in: Append keeps existing content, Overwrite
        /// truncates it.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;

        /// <summary>
        /// Write mode committed at the last Load, as text; Cancel and FormClosed restore
        /// currentFileWriteMode and eWriteMode from it.
        /// </summary>
        private String prevFileWriteMode = "Append";
        /// <summary>
        /// Write mode as edited in the open dialog, as text. The toggle and the two labels update
        /// it together with eWriteMode, and Load reads it to set both eWriteMode and
        /// prevFileWriteMode.
        /// </summary>
        private String currentFileWriteMode = "Append";

        /// <summary>
        /// Writer for the export file. StartDataExport opens it, DoWork writes to it and
        /// StopDataExport closes it, each under BMA190LogProtect.
        /// </summary>
        private StreamWriter sw = null;
        /// <summary>
        /// Short-lived writer that btnOK_Click uses only to prove the file can be opened in the
        /// chosen mode; it is closed again before the dialog closes.
        /// </summary>
        private StreamWriter tempsw = null;

        /// <summary>
        /// Last raw signed 16-bit axis readings, copied from each sample by ProcessData.
        /// </summary>
        public Int16 ACCX = 0;
        public Int16 ACCY = 0;
        public Int16 ACCZ = 0;

        /// <summary>
        /// Text forms of each reading. ProcessData builds them with the invariant culture, so
        /// decimals always use '.' whatever the machine's locale. DoWork concatenates these strings
        /// into rows.
        /// </summary>
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";

        /// <summary>
        /// Float results of the g conversion in ProcessData; the rows use the formatted strings
        /// below rather than these values.
        /// </summary>
        public float ACCXInG = 0;
        public float ACCYInG = 0;
        public float ACCZInG = 0;

        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";

        /// <summary>
        /// Float results of the m/s² conversion; as with g, only the formatted strings reach the
        /// file.
        /// </summary>
        public float ACCXInMeterPerSec2 = 0;
        public float ACCYInMeterPerSec2 = 0;
        public float ACCZInMeterPerSec2 = 0;

        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";

        /// <summary>
        /// Last sample DoWork took from the ring buffer, handed to ProcessData.
        /// </summary>
        private CBMA190.ts_BMA190Sample s_S_ACCXYZ;
        /// <summary>
        /// Four interrupt status bytes copied from each sample. Every row carries them as two-digit
        /// hex, and ProcessData also splits them into single bits.
        /// </summary>
        private byte InterruptStatusByte1 = 0;
        private byte InterruptStatusByte2 = 0;
        private byte InterruptStatusByte3 = 0;
        private byte InterruptStatusByte4 = 0;

        /// <summary>
        /// Axis selection as edited. The checkbox handlers write these, DoWork reads them for the
        /// header and for every row, and Cancel or FormClosed copies the prev values back. They are
        /// not assigned under BMA190LogProtect.
        /// </summary>
        private bool curAccXSelected = true;
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;

        /// <summary>
        /// Axis selection committed at the last Load, which refreshes these from the cur flags;
        /// they are what a Cancel returns to.
        /// </summary>
        private bool prevAccXSelected = true;
        private bool prevAccYSelected = true;
        private bool prevAccZSelected = true;

        /// <summary>
        /// Unit selection committed at the last Load, restored into the cur unit flags on Cancel or
        /// a plain close.
        /// </summary>
        private bool prevMeterPerSec2Selected = true;
        private bool prevGSelected = true;
        private bool prevLSBSelected = true;

        /// <summary>
        /// Unit selection as edited. DoWork has no header or row branch for a state with no unit,
        /// so btnOK_Click requires at least one of the matching boxes to be checked.
        /// </summary>
        private bool curMeterPerSec2Selected = true;
        private bool curGSelected = true;
        private bool curLSBSelected = true;

        /// <summary>
        /// True means the form is closing by some path other than OK or Cancel, so FormClosed rolls
        /// the edits back. Both buttons set it false just before Close, and FormClosed sets it true
        /// again for the next close.
        /// </summary>
        private bool bDataExpCloseBMA190 = true;

        #endregion

        #region Interrupt Bit Declarations

        /// <summary>
        /// Describes one bit of an interrupt status byte: BitMask selects it, BitPosition shifts it
        /// down, and after ProcessData Value holds the result as "0" or "1".
        /// </summary>
        public struct ts_InterruptBit
        {
            public string Value;
            public byte BitMask;
            public byte BitPosition;
        }

        /// <summary>
        /// Bit descriptors grouped by status byte, one declaration line per byte: eight for byte 1
        /// and seven each for bytes 2 to 4. AssignInterruptBitDesc sets their masks and positions,
        /// and ProcessData sets their values.
        /// </summary>
        private ts_InterruptBit EE_Write, Offset_Status, Slope_Sign_Z, Slope_Sign_Y, Slope_Sign_X, Alert, SelfTest_Result, First_TipTap_Status;
        private ts_InterruptBit Low_Sign_Z, Low_Sign_Y, Low_Sign_X, TipTap_Status, Slope_Status, Low_Threshold_Status, High_Threshold_Status;
        private ts_InterruptBit Z_First_Int, Y_First_Int, X_First_Int, TipTap_Int, Slope_Int, Low_Threshold_Int, High_Threshold_Int;
        private ts_InterruptBit Interrupt_Pin, TipTap_Sign_Z, TipTap_Sign_Y, TipTap_Sign_X, High_Sign_Z, High_Sign_Y, High_Sign_X;

        /// <summary>
        /// Hex text of each status byte, such as "0x0A"; DoWork appends all four to the end of
        /// every row whatever columns are selected.
        /// </summary>
        private string InterruptStatusByte1_HexStr;
        private string InterruptStatusByte2_HexStr;
        private string InterruptStatusByte3_HexStr;
        private string InterruptStatusByte4_HexStr;
        #endregion

        #region Constructors
        // *******************************************************************************************
        // Method Name  :   Constructor (no args)
        // 
        // Purpose      :   This is the constructor for the CDataExport_BMA190 class. The components
        //                  and the interrupt bit descriptions are initialized.
        //
        // Input parameters     :   none
        // Return Parameters    :   none
        // *******************************************************************************************
        public CDataExport_BMA190()
        {
            //-------------------------------------------------
            // Required for designer support - do not remove
            //-------------------------------------------------
            InitializeComponent();

            // Masks must be set before the first ProcessData call. A default struct has BitMask 0
            // and BitPosition 0, which would turn every bit into "0".
            AssignInterruptBitDesc();
        }
        #endregion

        /// <summary>
        /// Standard form disposal: releases the components container when called with disposing
        /// true, then lets the base form release its controls.
        /// </summary>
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
        /// Designer layout. Besides placing controls, it wires the handlers this class relies on:
        /// CheckedChanged for the six boxes, TextChanged for the destination box, Click for the
        /// toggle and both labels, DoWork for the worker, and Load and FormClosed for the form.
        /// CancelButton is btnCancel, so pressing Escape runs the same rollback as clicking Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMA190));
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
            this.btnCancel.Location = new System.Drawing.Point(226, 212);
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
            this.btnOK.Location = new System.Drawing.Point(143, 212);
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
            this.pDestinationSelection.Location = new System.Drawing.Point(1, 107);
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
            this.pDataExport.Location = new System.Drawing.Point(2, 1);
            this.pDataExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDataExport.Name = "pDataExport";
            this.pDataExport.Size = new System.Drawing.Size(479, 259);
            this.pDataExport.TabIndex = 58;
            // 
            // pDataLogOptions
            // 
            this.pDataLogOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataLogOptions.Controls.Add(this.chkLSB);
            this.pDataLogOptions.Controls.Add(this.chkg);
            this.pDataLogOptions.Controls.Add(this.chkMeterPerSec2);
            this.pDataLogOptions.Controls.Add(this.chkAccZ);
            this.pDataLogOptions.Controls.Add(this.chkAccY);
            this.pDataLogOptions.Controls.Add(this.chkAccX);
            this.pDataLogOptions.Controls.Add(this.lblDataExpOptions);
            this.pDataLogOptions.Location = new System.Drawing.Point(1, 1);
            this.pDataLogOptions.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDataLogOptions.Name = "pDataLogOptions";
            this.pDataLogOptions.Size = new System.Drawing.Size(474, 105);
            this.pDataLogOptions.TabIndex = 58;
            // 
            // chkLSB
            // 
            this.chkLSB.AutoSize = true;
            this.chkLSB.Location = new System.Drawing.Point(289, 73);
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
            this.chkg.Location = new System.Drawing.Point(161, 73);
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
            this.chkMeterPerSec2.Location = new System.Drawing.Point(14, 73);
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
            this.chkAccZ.Location = new System.Drawing.Point(289, 34);
            this.chkAccZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccZ.Name = "chkAccZ";
            this.chkAccZ.Size = new System.Drawing.Size(110, 20);
            this.chkAccZ.TabIndex = 3;
            this.chkAccZ.Text = "Acceleration Z";
            this.chkAccZ.UseVisualStyleBackColor = true;
            this.chkAccZ.CheckedChanged += new System.EventHandler(this.chkAccZ_CheckedChanged);
            // 
            // chkAccY
            // 
            this.chkAccY.AutoSize = true;
            this.chkAccY.Location = new System.Drawing.Point(161, 34);
            this.chkAccY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccY.Name = "chkAccY";
            this.chkAccY.Size = new System.Drawing.Size(112, 20);
            this.chkAccY.TabIndex = 2;
            this.chkAccY.Text = "Acceleration Y";
            this.chkAccY.UseVisualStyleBackColor = true;
            this.chkAccY.CheckedChanged += new System.EventHandler(this.chkAccY_CheckedChanged);
            // 
            // chkAccX
            // 
            this.chkAccX.AutoSize = true;
            this.chkAccX.Location = new System.Drawing.Point(14, 34);
            this.chkAccX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccX.Name = "chkAccX";
            this.chkAccX.Size = new System.Drawing.Size(110, 20);
            this.chkAccX.TabIndex = 1;
            this.chkAccX.Text = "Acceleration X";
            this.chkAccX.UseVisualStyleBackColor = true;
            this.chkAccX.CheckedChanged += new System.EventHandler(this.chkAccX_CheckedChanged);
            // 
            // lblDataExpOptions
            // 
            this.lblDataExpOptions.AutoSize = true;
            this.lblDataExpOptions.Location = new System.Drawing.Point(12, 5);
            this.lblDataExpOptions.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDataExpOptions.Name = "lblDataExpOptions";
            this.lblDataExpOptions.Size = new System.Drawing.Size(232, 16);
            this.lblDataExpOptions.TabIndex = 0;
            this.lblDataExpOptions.Text = "Select the  data elements to be logged";
            // 
            // CDataExport_BMA190
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 260);
            this.Controls.Add(this.pDataExport);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDataExport_BMA190";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export - BMA180";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cDataExport_BMA190_FormClosed);
            this.Load += new System.EventHandler(this.cDataExport_BMA190_Load);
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
        /// On the first load it checks every box and sets the dialog's folder and filter. On any
        /// later load it copies each cur flag into its prev flag and into its box, making the
        /// current state the one Cancel returns to. Setting Checked raises CheckedChanged, and
        /// those handlers write the same value back into the cur flags.
        /// </summary>
        private void cDataExport_BMA190_Load(object sender, EventArgs e)
        {
            if (bFirstTime)
            {
                // The boxes start unchecked in the designer, so these assignments fire the
                // handlers; the direct cur assignments give the same result even when a box is
                // already checked and no event fires.
                chkAccX.Checked = true; curAccXSelected = true;
                chkAccY.Checked = true; curAccYSelected = true;
                chkAccZ.Checked = true; curAccZSelected = true;
                chkMeterPerSec2.Checked = true; curMeterPerSec2Selected = true;
                chkg.Checked = true; curGSelected = true;
                chkLSB.Checked = true; curLSBSelected = true;

                // Defaults committed as the prev state, so a Cancel on the first showing returns
                // to everything selected.
                prevAccXSelected = true; 
                prevAccYSelected = true;
                prevAccZSelected = true;
                prevMeterPerSec2Selected = true;
                prevGSelected = true;
                prevLSBSelected = true;

                //set opening directory
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                // Replaces the designer's all-files filter, listing text files first; FilterIndex
                // is 1-based, so 1 selects "*.txt".
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                
                // Cleared so later loads take the restore branch and keep the user's choices.
                bFirstTime = false;
            }
            else
            {
                //Check or uncheck Boxes based on the previous acquired state according to coditions
                if (curAccXSelected)
                {
                    // Each box is set from its cur flag and the prev flag is snapshotted to the
                    // same value; the pattern repeats for all six boxes.
                    prevAccXSelected = true;
                    chkAccX.Checked = true;
                }
                else
                {
                    prevAccXSelected = false;
                    chkAccX.Checked = false;
                }

                if (curAccYSelected)
                {
                    prevAccYSelected = true;
                    chkAccY.Checked = true;
                }
                else
                {
                    prevAccYSelected = false;
                    chkAccY.Checked = false;
                }

                if (curAccZSelected)
                {
                    prevAccZSelected = true;
                    chkAccZ.Checked = true;
                }
                else
                {
                    prevAccZSelected = false;
                    chkAccZ.Checked = false;
                }

                // Unit boxes are restored in the same way as the axis boxes above.
                if (curMeterPerSec2Selected)
                {
                    prevMeterPerSec2Selected = true;
                    chkMeterPerSec2.Checked = true;
                }
                else
                {
                    prevMeterPerSec2Selected = false;
                    chkMeterPerSec2.Checked = false;
                }

                if (curGSelected)
                {
                    prevGSelected = true;
                    chkg.Checked = true;
                }
                else
                {
                    prevGSelected = false;
                    chkg.Checked = false;
                }

                if (curLSBSelected)
                {
                    prevLSBSelected = true;
                    chkLSB.Checked = true;
                }
                else
                {
                    prevLSBSelected = false;
                    chkLSB.Checked = false;
                }
            }

            // The write mode is committed the same way: currentFileWriteMode decides eWriteMode
            // and the toggle image, and prevFileWriteMode records it for a later Cancel. A string
            // other than "Append" or "Overwrite" would leave all three unchanged.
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

            // Shows the last accepted path in both the text box and the dialog. When the text
            // actually changes, txtDestination_TextChanged also brings fileName back in line with
            // Filepath. An empty Filepath leaves the box blank.
            if (saveFileDialog1.FileName != null)
            {
                txtDestination.Text = Filepath;
                saveFileDialog1.FileName = Filepath;
            }
        }

        /// <summary>
        /// Starts the logging loop on the worker's thread. BackgroundWorker raises
        /// InvalidOperationException if RunWorkerAsync is called while it is still busy, so a
        /// second start has to wait until the loop has ended.
        /// </summary>
        public void StartFileBGWorker()
        {
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clears bfileLogging so the DoWork loop leaves after its current pass, then disposes the
        /// worker component. It does not close sw; StopDataExport does that.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// Opens the export writer for the chosen mode and arms the header. It requires fileName to
        /// name a writable file, which btnOK_Click test-opens beforehand. Doing this under the lock
        /// keeps a DoWork pass from seeing the new flags before sw is assigned.
        /// </summary>
        public void StartDataExport()
        {
            lock (BMA190LogProtect)
            {
                if (eWriteMode == eFileWriteMode.Append)
                {
                    // File.AppendText creates the file if it is missing and writes after any
                    // existing content.
                    sw = File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    // File.CreateText creates the file, or truncates it to empty if it already
                    // exists.
                    sw = File.CreateText(fileName);
                }

                // Both flags are set together so the worker's next pass writes the header and
                // start time before the first row.
                bDataExport = true;
                bFirstData = true;
            }
        }

        /// <summary>
        /// Ends an export: it computes the stop stamp, writes the two footer lines and closes sw,
        /// all under the lock so no DoWork pass is partway through a row. It expects
        /// StartDataExport to have opened sw. The stop stamp is the one the next row would have
        /// had: after three rows DataCount is 4, so with the default step the stop time is Start +
        /// 40 ms.
        /// </summary>
        public void StopDataExport()
        {
            lock (BMA190LogProtect)
            {
                // The stop time is computed from the sample count, not read from the clock.
                // TimeSpan counts in 100 ns ticks, so each sample adds ReadOutRateInHundredsOfus *
                // 1000 ticks. With the default of 100 that is 100,000 ticks, or 10 ms per sample, so
                // DataCount = 500 gives a stop time 5 s after FirstDataTime.
                TimeSpan ElapsedTime = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                PresentDataTime = FirstDataTime.Add(ElapsedTime);
                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture)
                             + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);

                // Footer lines start with '#' like the header lines, so a reader that skips '#'
                // lines sees only data rows.
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);

                // Clearing bDataExport stops DoWork from writing, and resetting DataCount to 0
                // lets the next export count from its own header.
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;
                // Closing flushes any buffered text to disk; until then the last rows may still
                // sit in the writer's buffer.
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// Opens the save dialog and, on OK, copies the picked path into the box and fileName.
        /// Setting the box text also fires txtDestination_TextChanged, which sets fileName to the
        /// same value. Nothing is validated here; btnOK_Click does that.
        /// </summary>
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDestination.Text = saveFileDialog1.FileName;
                fileName = txtDestination.Text;
            }
        }

        /// <summary>
        /// Keeps fileName equal to whatever is typed, and turns an empty box into null so
        /// btnOK_Click can reject it. The name is not checked or committed until OK.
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
        /// Flips between the two modes on each click, updating the image, the enum and the string
        /// together. prevFileWriteMode is left alone so Cancel can undo the flip.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            switch (eWriteMode)
            {
                case (eFileWriteMode.Append):
                    tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    eWriteMode = eFileWriteMode.Overwrite;
                    currentFileWriteMode = "Overwrite";
                    break;

                case (eFileWriteMode.Overwrite):
                    tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    eWriteMode = eFileWriteMode.Append;
                    currentFileWriteMode = "Append";
                    break;
            }
        }

        /// <summary>
        /// Sets Overwrite directly whatever the current mode; clicking again leaves it unchanged,
        /// unlike the toggle.
        /// </summary>
        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            eWriteMode = eFileWriteMode.Overwrite;
            currentFileWriteMode = "Overwrite";
        }

        /// <summary>
        /// Sets Append directly, mirroring the Overwrite label.
        /// </summary>
        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eWriteMode = eFileWriteMode.Append;
            currentFileWriteMode = "Append";
        }

        /// <summary>
        /// Each checkbox handler mirrors its box into the matching cur flag. They also fire when
        /// Load sets Checked, which is how a restored state reaches the flags.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccX.Checked)
                curAccXSelected = true;
            else
                curAccXSelected = false;
        }

        private void chkAccY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccY.Checked)
                curAccYSelected = true;
            else
                curAccYSelected = false;
        }

        private void chkAccZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccZ.Checked)
                curAccZSelected = true;
            else
                curAccZSelected = false;
        }

        /// <summary>
        /// When set, every row gets the selected axes in g, each followed by a "g" unit column.
        /// </summary>
        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked)
                curGSelected = true;
            else
                curGSelected = false;
        }

        /// <summary>
        /// When set, the m/s² columns come first in every row, each followed by "m/s²".
        /// </summary>
        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked)
                curMeterPerSec2Selected = true;
            else
                curMeterPerSec2Selected = false;
        }

        /// <summary>
        /// When set, rows get the integer readings without unit columns, placed after any g
        /// columns.
        /// </summary>
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked)
                curLSBSelected = true;
            else
                curLSBSelected = false;
        }

        /// <summary>
        /// Validates in a fixed order and closes only if every check passes: at least one axis, at
        /// least one unit, a non-empty name, no '/' in it, and a test open in the chosen mode. Each
        /// failure shows a message and leaves the dialog open. On success Filepath becomes the
        /// committed full path, and bDataExpCloseBMA190 is cleared so FormClosed keeps the edits.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every header and row branch in DoWork needs at least one axis; with none checked, no
            // branch would match.
            if (!chkAccX.Checked && !chkAccY.Checked && !chkAccZ.Checked)
            {
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            else if (!chkMeterPerSec2.Checked && !chkg.Checked && !chkLSB.Checked)
            {
                // Likewise, DoWork matches no branch unless at least one unit is selected.
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else
            {
                // Both the box and fileName are tested; txtDestination_TextChanged normally keeps
                // them in step, with an empty box giving a null name.
                if (txtDestination.Text == "" || fileName == null)
                {
                    MessageBox.Show("Please select a file for logging", "Filename required");
                    // Focus returns to the box so a path can be typed straight away.
                    txtDestination.Focus();
                }
                else
                {
                    // A '/' anywhere in the name is refused before any file access and reported
                    // with the same message as a failed open. Unlike a failed open, the box text
                    // and Filepath are kept.
                    if (fileName.Contains("/"))
                    {
                        MessageBox.Show("File could not be created or written to." + Environment.NewLine +
                            "Please verify that the filename is valid and that you have write permissions for the desired directory.",
                            "Error during Log");
                        // The form stays open with bException set; a later successful OK clears
                        // it.
                        bException = true;
                    }
                    else
                    {
                        // Reset before the test open so an earlier failure does not carry over.
                        bException = false;
                        if (eWriteMode == eFileWriteMode.Append)
                        {
                            try
                            {
                                // Test open in Append mode: it creates the file if it does not
                                // exist and leaves existing content untouched.
                                tempsw = File.AppendText(fileName);
                                bException = false;
                            }
                            catch (System.Exception)
                            {
                                MessageBox.Show("File could not be created or written to." + Environment.NewLine +
                                "Please verify that the filename is valid and that you have write permissions for the desired directory.",
                                "Error during Log");

                                // Clearing the box also runs txtDestination_TextChanged, which
                                // sets fileName to null. Filepath is cleared too, so a Cancel or
                                // plain close restores an empty destination.
                                txtDestination.Text = "";
                                txtDestination.Focus();
                                Filepath = "";

                                bException = true;
                            }
                            finally
                            {
                                // The test writer is closed so the file is not held open when
                                // StartDataExport opens it again.
                                if (tempsw != null) tempsw.Close();
                            }
                        }
                        else if (eWriteMode == eFileWriteMode.Overwrite)
                        {
                            try
                            {
                                // Test open in Overwrite mode already truncates an existing file
                                // here, before any export starts: a file holding old rows is empty
                                // as soon as OK succeeds.
                                tempsw = File.CreateText(fileName);
                                bException = false;
                            }
                            catch (System.Exception)
                            {
                                MessageBox.Show("File could not be created or written to." + Environment.NewLine +
                                "Please verify that the filename is valid and that you have write permissions for the desired directory.",
                                "Error during Log");

                                // As in the Append branch, the failing name is dropped from the
                                // box, fileName and Filepath so it cannot be committed.
                                txtDestination.Text = "";
                                txtDestination.Focus();
                                Filepath = "";

                                bException = true;
                            }
                            finally
                            {
                                // Closed here for the same reason as in the Append branch.
                                if (tempsw != null) tempsw.Close();
                            }
                        }

                        // Only a successful test open reaches this point to commit the path and
                        // close the dialog.
                        if (!bException)
                        {
                            // GetFullPath resolves a relative name against the process's current
                            // directory, so Filepath is absolute from here on.
                            Filepath = Path.GetFullPath(fileName);

                            try
                            {
                                // A path without an extension is switched to ".txt". The file
                                // under the old name is deleted first if empty (the test open just
                                // created it), so no stray file is left behind. For example,
                                // "C:\\logs\\run1" becomes "C:\\logs\\run1.txt".
                                if (!Path.HasExtension(Filepath))
                                {
                                    if (new FileInfo(Filepath).Length == 0) File.Delete(Filepath);
                                    fileName = Path.ChangeExtension(Filepath, ".txt");
                                    Filepath = Path.GetFullPath(fileName);
                                }
                                // The dialog reopens at the committed file with its name
                                // preselected.
                                saveFileDialog1.InitialDirectory = Filepath;
                                saveFileDialog1.FileName = fileName;
                                // Cleared so FormClosed treats this as an accepted close and keeps
                                // the edits instead of rolling them back.
                                bDataExpCloseBMA190 = false;
                                // Close raises FormClosed, which sees the cleared flag and only
                                // sets it back to true.
                                this.Close();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The destination box is reset to the last accepted path. The restored text also passes
            // through txtDestination_TextChanged, so fileName follows it.
            txtDestination.Text = Filepath;

            // Reverts the write-mode string and enum to what Load committed. The toggle image is
            // not changed here; the next Load sets it from the string.
            if (!(prevFileWriteMode == currentFileWriteMode)) currentFileWriteMode = prevFileWriteMode;
            eWriteMode = (prevFileWriteMode == "Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

            // Each cur flag is put back to its committed value; the next Load resets the
            // checkboxes themselves from these flags.
            if (!(prevAccXSelected == curAccXSelected)) curAccXSelected = prevAccXSelected;
            if (!(prevAccYSelected == curAccYSelected)) curAccYSelected = prevAccYSelected;
            if (!(prevAccZSelected == curAccZSelected)) curAccZSelected = prevAccZSelected;
            if (!(prevMeterPerSec2Selected == curMeterPerSec2Selected)) curMeterPerSec2Selected = prevMeterPerSec2Selected;
            if (!(prevGSelected == curGSelected)) curGSelected = prevGSelected;
            if (!(prevLSBSelected == curLSBSelected)) curLSBSelected = prevLSBSelected;

            // Cleared so FormClosed does not run the same rollback a second time.
            bDataExpCloseBMA190 = false;
            this.Close();
        }

        /// <summary>
        /// Logging loop on the worker thread. Every 20 ms it takes the lock and, if export is on,
        /// writes the header once, then reads as many samples as the ring buffer reported at the
        /// start of the pass and writes one row per sample. It runs until bfileLogging is cleared,
        /// including while no export is active, when each pass only sleeps and checks the flags.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bfileLogging)
            {
                // The sleep sets the polling rate: at the default 100 Hz about two samples arrive
                // per 20 ms pass. It sits outside the lock, so StartDataExport and StopDataExport
                // can run between passes.
                Thread.Sleep(20);

                // The lock is held for the whole pass, including the header and every row, so
                // StartDataExport and StopDataExport wait until the pass has finished.
                lock (BMA190LogProtect)
                {
                    if (bDataExport)
                    {
                        // Taken once per pass; samples that arrive while this pass is writing are
                        // left for the next pass.
                        Int32 BufferCount = CBMA190.objRingBuffer.M_GetBufferCountForLogging();
                        // Count of samples handled in this pass, compared against BufferCount.
                        int q = 0;

                        // First pass after StartDataExport: a blank line, title, sensor settings,
                        // readout rate and start stamp, then one column line matching the
                        // selection.
                        if (bFirstData)
                        {
                            // The blank line separates this export from earlier content when the
                            // file is appended to.
                            sw.WriteLine(" ");
                            sw.WriteLine("# Development Board Data Export");
                            // eOpMode and GRange use their default string conversion, so GRange
                            // 1.0 is written as "1". Its decimal separator follows the current
                            // culture, unlike the invariant-culture row values.
                            sw.WriteLine("# BMA180 Sensor ; Operation Mode : " + eOpMode + " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");

                            // The only clock reading of the export; every row stamp is derived
                            // from it by count.
                            FirstDataTime = DateTime.Now;
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture)
                                             + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);

                            sw.WriteLine("# Start: " + DateTimeString);

                            // Column lines: the chain tries all three axes first, then X+Y, X+Z,
                            // Y+Z, X, Y and Z, and within each axis set tries the units from all
                            // three down to one, so the first match is the exact selection. The
                            // row chain below uses the same order and has to stay aligned with
                            // this one.
                            if (curAccXSelected && curAccYSelected && curAccZSelected && 
                                curMeterPerSec2Selected && curGSelected && curLSBSelected)
                            {
                                // All six selected: m/s² columns for X, Y and Z, then g columns
                                // for X, Y and Z, then the three raw counts and the four status
                                // bytes. The two unit groups share column names, so only each
                                // row's Unit column tells them apart.
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                curMeterPerSec2Selected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                              curLSBSelected)
                            {
                                // Raw counts alone carry no Unit columns, matching rows that hold
                                // just the integers.
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected &&
                                curMeterPerSec2Selected && curGSelected && curLSBSelected)
                            {
                                // Two-axis lines keep the same grouping: both axes in m/s², then
                                // both in g, then both raw counts.
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected &&
                                curMeterPerSec2Selected && curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected &&
                                curMeterPerSec2Selected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected &&
                                curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected &&
                                curMeterPerSec2Selected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected &&
                                curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccYSelected &&
                                curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccZSelected &&
                                curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccZSelected &&
                                curMeterPerSec2Selected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccZSelected &&
                                curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected && curAccZSelected &&
                                curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected && curAccZSelected &&
                                curMeterPerSec2Selected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected && curAccZSelected &&
                                curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected && curAccZSelected &&
                                curMeterPerSec2Selected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected && curAccZSelected &&
                                curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected && curAccZSelected &&
                                curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected &&
                                curMeterPerSec2Selected && curGSelected && curLSBSelected)
                            {
                                // Single-axis lines repeat the axis name once for each selected
                                // unit.
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected &&
                                curMeterPerSec2Selected && curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected &&
                                curMeterPerSec2Selected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected &&
                                curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected &&
                                curMeterPerSec2Selected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected &&
                                curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccXSelected &&
                                curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected &&
                                curMeterPerSec2Selected && curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected &&
                                curMeterPerSec2Selected && curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected &&
                                curMeterPerSec2Selected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected &&
                                curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected &&
                                curMeterPerSec2Selected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected &&
                               curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccYSelected &&
                                curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccZSelected &&
                                curMeterPerSec2Selected && curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccZSelected &&
                                curMeterPerSec2Selected && curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccZSelected &&
                                curMeterPerSec2Selected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccZSelected &&
                               curGSelected && curLSBSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccZSelected &&
                                curMeterPerSec2Selected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccZSelected &&
                                curGSelected)
                            {
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }
                            else if (curAccZSelected &&
                                curLSBSelected)
                            {
                                // Last branch of the chain; with no axis or no unit selected, no
                                // column line would be written at all.
                                sw.WriteLine("# Date; Time; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            }

                            // Header done; later passes go straight to rows until StartDataExport
                            // arms it again.
                            bFirstData = false;
                            // Row stamps count from here; StopDataExport resets the count to 0.
                            DataCount = 1;
                        }

                        // Writes one row for each sample counted at the start of the pass.
                        while (BufferCount > q)
                        {
                            // Takes the next sample from the ring buffer's logging side.
                            s_S_ACCXYZ = CBMA190.objRingBuffer.M_ReadOneSampleForLogging();

                            // Refreshes every text field a row is built from; the row below uses
                            // only these fields, not the sample itself.
                            ProcessData(s_S_ACCXYZ);

                            // Rows are written only while export is on; otherwise the drain is cut
                            // short below.
                            if (bDataExport)
                            {
                                // Same tick arithmetic as in StopDataExport. Row N is stamped
                                // FirstDataTime plus DataCount steps. Because DataCount starts at
                                // 1 after the header, the first row is already one step after the
                                // start time. With the default of 100, row 1 is Start + 10 ms and
                                // row 2 is Start + 20 ms.
                                TimeSpan ElapsedTime = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                                PresentDataTime = FirstDataTime.Add(ElapsedTime);
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture)
                                             + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);

                                // Incremented after the stamp is built, so the next row and the
                                // stop stamp fall one step later.
                                DataCount++;

                                // Row layout follows the cur flags at the moment each row is
                                // written, while the column line was fixed with the header, so
                                // changing a box during an export makes later rows differ from it.
                                // Each value is followed by its unit text except raw counts, and
                                // the four hex status bytes always end the row. With raw 4096 on X
                                // and GRange 1.0, the X fields read "4.9033 ; m/s²", "0.5000 ; g"
                                // and "4096".
                                if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration
                                    //Y-axis; Unit; Acceleration Z-axis; g; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; 

                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; " + ACCZInGStr + " ; g" + " ; "
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration
                                    //Y-axis; Unit; Acceleration Z-axis; g; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; " + ACCZInGStr + " ; g" + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );

                                }
                                else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                    curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; " + ACCZInGStr + " ; g" + " ; "
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );

                                }
                                else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                    curGSelected)
                                {
                                    //Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit;
                                    sw.WriteLine(
                                        DateTimeString + " ; "  + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; " + ACCZInGStr + " ; g" + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected && curAccZSelected &&
                                    curLSBSelected)
                                {
                                    //Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );

                                }
                                else if (curAccXSelected && curAccYSelected &&
                                    curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "  
                                        + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; " 
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected &&
                                    curMeterPerSec2Selected && curGSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit;  
                                    sw.WriteLine(
                                       DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                       + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; "
                                       + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                       );
                                }
                                else if (curAccXSelected && curAccYSelected &&
                                    curMeterPerSec2Selected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected &&
                                    curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; "  
                                        + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; "
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected &&
                                    curMeterPerSec2Selected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected &&
                                    curGSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Y-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g" + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccYSelected && 
                                    curLSBSelected)
                                {
                                    //Date; Time; Raw Value ACCX; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );

                                }
                                else if (curAccXSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );

                                }
                                else if (curAccXSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccZSelected &&
                                    curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccZSelected &&
                                    curMeterPerSec2Selected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccZSelected &&
                                    curGSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected && curAccZSelected &&
                                    curLSBSelected)
                                {
                                    //Date; Time; Raw Value ACCX; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );

                                }
                                else if (curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );

                                }
                                else if (curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected && curAccZSelected &&
                                    curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        +ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected && curAccZSelected &&
                                    curMeterPerSec2Selected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected && curAccZSelected &&
                                   curGSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g" + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected && curAccZSelected &&
                                    curLSBSelected)
                                {
                                    //Date; Time; Raw Value ACCY; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected &&
                                    curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration X-axis; Unit; Raw Value ACCX; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInGStr + " ; g ; "
                                        + ACCXInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected &&
                                    curMeterPerSec2Selected && curGSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Acceleration X-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInGStr + " ; g ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected &&
                                    curMeterPerSec2Selected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Raw Value ACCX; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                        + ACCXInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected &&
                                    curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit; Raw Value ACCX; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCXInGStr + " ; g ; "
                                        + ACCXInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected &&
                                    curMeterPerSec2Selected)
                                {
                                    //Date; Time; Accleration X-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected &&
                                   curGSelected)
                                {
                                    //Date; Time; Accleration X-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCXInGStr + " ; g ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccXSelected &&
                                    curLSBSelected)
                                {
                                    //Date; Time; Raw Value ACCX; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCXInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected &&
                                    curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " 
                                        + ACCYInGStr + " ; g ; " 
                                        + ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected &&
                                    curMeterPerSec2Selected && curGSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Acceleration Y-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " 
                                        + ACCYInGStr + " ; g ; " 
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected &&
                                    curMeterPerSec2Selected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " 
                                        + ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected &&
                                    curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCYInGStr + " ; g ; " 
                                        + ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected &&
                                    curMeterPerSec2Selected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected &&
                                    curGSelected)
                                {
                                    //Date; Time; Accleration Y-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCYInGStr + " ; g ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccYSelected &&
                                    curLSBSelected)
                                {
                                    //Date; Time; Raw Value ACCY; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        +ACCYInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Z-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " 
                                        + ACCZInGStr + " ; g ; " 
                                        + ACCZInLSBStr + " ; " 
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccZSelected &&
                                    curMeterPerSec2Selected && curGSelected)
                                {
                                    //Date; Time; Accleration Z-axis; Unit; Acceleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " 
                                        + ACCZInGStr + " ; g ; " 
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccZSelected &&
                                    curMeterPerSec2Selected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Z-axis; Unit; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " 
                                        + ACCZInLSBStr + " ; " 
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccZSelected &&
                                   curGSelected && curLSBSelected)
                                {
                                    //Date; Time; Accleration Z-axis; Unit; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCZInGStr + " ; g ; " 
                                        + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccZSelected &&
                                    curMeterPerSec2Selected)
                                {
                                    //Date; Time; Accleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccZSelected &&
                                    curGSelected)
                                {
                                    //Date; Time; Accleration Z-axis; Unit;  
                                    sw.WriteLine(
                                        DateTimeString + " ; "
                                        + ACCZInGStr + " ; g ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }
                                else if (curAccZSelected &&
                                    curLSBSelected)
                                {
                                    //Date; Time; Raw Value ACCZ; 
                                    sw.WriteLine(
                                        DateTimeString + " ; " 
                                        + ACCZInLSBStr + " ; "
                                        + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; "
                                        );
                                }

                                // Counts the row just written toward this pass's BufferCount.
                                q++;
                            }
                            else
                            {
                                // Samples still in the buffer are left for a later pass.
                                q = BufferCount; //Sets q to BufferCount to quit the while loop when the data export is disabled
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills in the mask and shift for each status bit. Every mask equals 1 shifted left by its
        /// position; position 4, for example, gives 0x10. Bytes 2 and 3 have no entry for bit 3 and
        /// byte 4 has none for bit 1, so those bits appear only in the hex columns.
        /// </summary>
        private void AssignInterruptBitDesc()
        {
            // Byte 1
            EE_Write.BitPosition = 0;
            // Bit 0 of byte 1; each pair below follows the same mask-equals-1-shifted-by-position
            // rule up to bit 7 and 0x80.
            EE_Write.BitMask = 0x01;

            Offset_Status.BitPosition = 1;
            Offset_Status.BitMask = 0x02;

            Slope_Sign_Z.BitPosition = 2;
            Slope_Sign_Z.BitMask = 0x04;

            Slope_Sign_Y.BitPosition = 3;
            Slope_Sign_Y.BitMask = 0x08;

            Slope_Sign_X.BitPosition = 4;
            Slope_Sign_X.BitMask = 0x10;

            Alert.BitPosition = 5;
            Alert.BitMask = 0x20;

            SelfTest_Result.BitPosition = 6;
            SelfTest_Result.BitMask = 0x40;

            First_TipTap_Status.BitPosition = 7;
            First_TipTap_Status.BitMask = 0x80;

            // Byte 2
            Low_Sign_Z.BitPosition = 0;
            Low_Sign_Z.BitMask = 0x01;

            Low_Sign_Y.BitPosition = 1;
            Low_Sign_Y.BitMask = 0x02;

            Low_Sign_X.BitPosition = 2;
            Low_Sign_X.BitMask = 0x04;

            // Byte 2 skips position 3, so TipTap_Status sits at bit 4.
            TipTap_Status.BitPosition = 4;
            TipTap_Status.BitMask = 0x10;

            Slope_Status.BitPosition = 5;
            Slope_Status.BitMask = 0x20;

            Low_Threshold_Status.BitPosition = 6;
            Low_Threshold_Status.BitMask = 0x40;

            High_Threshold_Status.BitPosition = 7;
            High_Threshold_Status.BitMask = 0x80;

            // Byte 3
            Z_First_Int.BitPosition = 0;
            Z_First_Int.BitMask = 0x01;

            Y_First_Int.BitPosition = 1;
            Y_First_Int.BitMask = 0x02;

            X_First_Int.BitPosition = 2;
            X_First_Int.BitMask = 0x04;

            // Byte 3 skips position 3 as well.
            TipTap_Int.BitPosition = 4;
            TipTap_Int.BitMask = 0x10;

            Slope_Int.BitPosition = 5;
            Slope_Int.BitMask = 0x20;

            Low_Threshold_Int.BitPosition = 6;
            Low_Threshold_Int.BitMask = 0x40;

            High_Threshold_Int.BitPosition = 7;
            High_Threshold_Int.BitMask = 0x80;

            // Byte 4
            Interrupt_Pin.BitPosition = 0;
            // Byte 4 uses bit 0 for Interrupt_Pin and skips bit 1.
            Interrupt_Pin.BitMask = 0x01;

            // The sign bits of byte 4 occupy positions 2 to 7.
            TipTap_Sign_Z.BitPosition = 2;
            TipTap_Sign_Z.BitMask = 0x04;

            TipTap_Sign_Y.BitPosition = 3;
            TipTap_Sign_Y.BitMask = 0x08;

            TipTap_Sign_X.BitPosition = 4;
            TipTap_Sign_X.BitMask = 0x10;

            High_Sign_Z.BitPosition = 5;
            High_Sign_Z.BitMask = 0x20;

            High_Sign_Y.BitPosition = 6;
            High_Sign_Y.BitMask = 0x40;

            High_Sign_X.BitPosition = 7;
            High_Sign_X.BitMask = 0x80;
        }

        /// <summary>
        /// Turns one sample into the text fields a row is built from: raw counts, g, m/s², the four
        /// status bytes in hex, and a "0" or "1" per status bit. It only writes fields of this
        /// form, and DoWork calls it once per sample before building the row.
        /// </summary>
        private void ProcessData(CBMA190.ts_BMA190Sample s_S_ACCXYZ)
        {
            ACCX = s_S_ACCXYZ.v_ACCX_S16r;
            // "{0:F0}" prints the signed count as a plain integer, so -123 stays "-123".
            ACCXInLSBStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCX);

            ACCY = s_S_ACCXYZ.v_ACCY_S16r;
            ACCYInLSBStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCY);

            ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
            ACCZInLSBStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            // The g value is the count divided by 8192 and multiplied by GRange, computed in
            // double and stored as float. With GRange 1.0, 4096 gives 0.5, printed with four
            // decimals as "0.5000", and -8192 gives "-1.0000".
            ACCXInG = (float)(Convert.ToSingle(ACCX) / 8192.0 * GRange);
            ACCXInGStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCXInG);

            ACCYInG = (float)(Convert.ToSingle(ACCY) / 8192.0 * GRange);
            ACCYInGStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCYInG);

            ACCZInG = (float)(Convert.ToSingle(ACCZ) / 8192.0 * GRange);
            ACCZInGStr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCZInG);

            // The m/s² value is the same g value multiplied by 9.80665 to go from g to m/s². A
            // count of 4096 at GRange 1.0 gives 4.903325, printed as "4.9033".
            ACCXInMeterPerSec2 = (float)(Convert.ToSingle(ACCX) / 8192.0f * GRange * 9.80665);
            ACCXInMeterPerSec2Str = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCXInMeterPerSec2);

            ACCYInMeterPerSec2 = (float)(Convert.ToSingle(ACCY) / 8192.0f * GRange * 9.80665);
            ACCYInMeterPerSec2Str = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCYInMeterPerSec2);

            ACCZInMeterPerSec2 = (float)(Convert.ToSingle(ACCZ) / 8192.0f * GRange * 9.80665);
            ACCZInMeterPerSec2Str = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCZInMeterPerSec2);

            // Status bytes are copied unchanged and decoded below.
            InterruptStatusByte1 = s_S_ACCXYZ.v_IntStatus1_u8r;
            InterruptStatusByte2 = s_S_ACCXYZ.v_IntStatus2_u8r;
            InterruptStatusByte3 = s_S_ACCXYZ.v_IntStatus3_u8r;
            InterruptStatusByte4 = s_S_ACCXYZ.v_IntStatus4_u8r;

            
             // Each bit is masked and shifted down to 0 or 1. With byte 1 equal to 0x22,
             // Offset_Status (mask 0x02, position 1) and Alert (mask 0x20, position 5) become "1"
             // and the other six become "0".
             EE_Write.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & EE_Write.BitMask) >> EE_Write.BitPosition);
             Offset_Status.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & Offset_Status.BitMask) >> Offset_Status.BitPosition);
             Slope_Sign_Z.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & Slope_Sign_Z.BitMask) >> Slope_Sign_Z.BitPosition);
             Slope_Sign_Y.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & Slope_Sign_Y.BitMask) >> Slope_Sign_Y.BitPosition);
             Slope_Sign_X.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & Slope_Sign_X.BitMask) >> Slope_Sign_X.BitPosition);
             Alert.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & Alert.BitMask) >> Alert.BitPosition);
             SelfTest_Result.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & SelfTest_Result.BitMask) >> SelfTest_Result.BitPosition);
             First_TipTap_Status.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte1 & First_TipTap_Status.BitMask) >> First_TipTap_Status.BitPosition);

            // Byte 2
             Low_Sign_Z.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte2 & Low_Sign_Z.BitMask) >> Low_Sign_Z.BitPosition);
             // Byte 2 is decoded the same way; bit 3 has no descriptor and is not split out.
             Low_Sign_Y.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte2 & Low_Sign_Y.BitMask) >> Low_Sign_Y.BitPosition);
             Low_Sign_X.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte2 & Low_Sign_X.BitMask) >> Low_Sign_X.BitPosition);
             TipTap_Status.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte2 & TipTap_Status.BitMask) >> TipTap_Status.BitPosition);
             Slope_Status.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte2 & Slope_Status.BitMask) >> Slope_Status.BitPosition);
             Low_Threshold_Status.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte2 & Low_Threshold_Status.BitMask) >> Low_Threshold_Status.BitPosition);
             High_Threshold_Status.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte2 & High_Threshold_Status.BitMask) >> High_Threshold_Status.BitPosition);

            // Byte 3
             Z_First_Int.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte3 & Z_First_Int.BitMask) >> Z_First_Int.BitPosition);
             // Byte 3 likewise, again without bit 3.
             Y_First_Int.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte3 & Y_First_Int.BitMask) >> Y_First_Int.BitPosition);
             X_First_Int.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte3 & X_First_Int.BitMask) >> X_First_Int.BitPosition);
             TipTap_Int.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte3 & TipTap_Int.BitMask) >> TipTap_Int.BitPosition);
             Slope_Int.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte3 & Slope_Int.BitMask) >> Slope_Int.BitPosition);
             Low_Threshold_Int.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte3 & Low_Threshold_Int.BitMask) >> Low_Threshold_Int.BitPosition);
             High_Threshold_Int.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte3 & High_Threshold_Int.BitMask) >> High_Threshold_Int.BitPosition);

            // Byte 4
             Interrupt_Pin.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte4 & Interrupt_Pin.BitMask) >> Interrupt_Pin.BitPosition);
             // Byte 4 has no descriptor for bit 1; Interrupt_Pin above takes bit 0.
             TipTap_Sign_Z.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte4 & TipTap_Sign_Z.BitMask) >> TipTap_Sign_Z.BitPosition);
             TipTap_Sign_Y.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte4 & TipTap_Sign_Y.BitMask) >> TipTap_Sign_Y.BitPosition);
             TipTap_Sign_X.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte4 & TipTap_Sign_X.BitMask) >> TipTap_Sign_X.BitPosition);
             High_Sign_Z.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte4 & High_Sign_Z.BitMask) >> High_Sign_Z.BitPosition);
             High_Sign_Y.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte4 & High_Sign_Y.BitMask) >> High_Sign_Y.BitPosition);
             High_Sign_X.Value = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:F0}",(InterruptStatusByte4 & High_Sign_X.BitMask) >> High_Sign_X.BitPosition);

             // "X2" gives two uppercase hex digits with a leading zero, so 10 becomes "0x0A" and
             // 255 becomes "0xFF"; these four strings end every data row.
             InterruptStatusByte1_HexStr = "0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
             InterruptStatusByte2_HexStr = "0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
             InterruptStatusByte3_HexStr = "0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3);
             InterruptStatusByte4_HexStr = "0x" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4);
        }

        /// <summary>
        /// Runs on every close. OK and Cancel have already cleared bDataExpCloseBMA190, so only
        /// other closes, such as the title-bar button, roll back the text, write mode and selection
        /// the same way btnCancel_Click does. The flag is then set back to true so the next close
        /// starts from the default.
        /// </summary>
        private void cDataExport_BMA190_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bDataExpCloseBMA190)
            {
                // When the text changes, txtDestination_TextChanged runs and brings fileName back
                // to the committed path.
                txtDestination.Text = Filepath;

                if (!(prevFileWriteMode == currentFileWriteMode)) currentFileWriteMode = prevFileWriteMode;
                eWriteMode = (prevFileWriteMode == "Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

                if (!(prevAccXSelected == curAccXSelected)) curAccXSelected = prevAccXSelected;
                if (!(prevAccYSelected == curAccYSelected)) curAccYSelected = prevAccYSelected;
                if (!(prevAccZSelected == curAccZSelected)) curAccZSelected = prevAccZSelected;
                if (!(prevMeterPerSec2Selected == curMeterPerSec2Selected)) curMeterPerSec2Selected = prevMeterPerSec2Selected;
                if (!(prevGSelected == curGSelected)) curGSelected = prevGSelected;
                if (!(prevLSBSelected == curLSBSelected)) curLSBSelected = prevLSBSelected;
            }
            bDataExpCloseBMA190 = true;
        }
    }
}
