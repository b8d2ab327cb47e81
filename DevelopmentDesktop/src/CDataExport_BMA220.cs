/*
 * A dialog that lets the user pick which acceleration axes and units to log and a destination file
 * with an append or overwrite mode, and that also runs the logging itself. OK probes the chosen
 * file, keeps the path in Filepath and snapshots nothing itself; the prev* copies taken on Load
 * are restored when the dialog is cancelled or closed another way. StartDataExport opens the
 * stream writer and raises bDataExport. The background worker then drains samples from
 * CBMA220.objRingBuffer_Digital every 20 ms, converts each with ProcessData and writes one
 * timestamped row. StopDataExport writes a footer and closes the file. The export flags, counter
 * and writer are shared between the UI thread and the worker under one lock.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.PowerPacks;



namespace DevelopmentDesktop
{
    public partial class CDataExport_BMA220 : System.Windows.Forms.Form
    {
        /// <summary>
        /// FirstDataTime is taken from the clock once, when the first batch is logged;
        /// PresentDataTime is derived from it by adding whole readout periods, not read from the
        /// clock.
        /// </summary>
        private DateTime FirstDataTime = new DateTime();
        private DateTime PresentDataTime = new DateTime();
        /// <summary>
        /// Writer for the whole export, opened in StartDataExport, used by the worker and closed in
        /// StopDataExport, always while SMB380LogProtect is held.
        /// </summary>
        StreamWriter sw;
        /// <summary>
        /// Short-lived writer used only by btnOK_Click to check that the chosen file can be opened;
        /// it is closed right away.
        /// </summary>
        StreamWriter tempsw;

        /// <summary>
        /// Holds the sample most recently read from the ring buffer by the worker.
        /// </summary>
        CBMA220.ts_BMA120Sample s_S_ACCXYZ = new CBMA220.ts_BMA120Sample();
        /// <summary>
        /// Single-bit flags, each "0" or "1", filled by ParseInterruptBytes from the two interrupt
        /// status bytes.
        /// </summary>
        string int_sign;
        string int_first_z;
        string int_first_y;
        string int_first_x;
        string orient_2;
        string orient_1;
        string orient_0;
        string orient_int;
        string slope_int;
        string data_int;
        string high_int;
        string low_int;
        string tt_int;
        string tip_det;
        string int_status_wire;

        /// <summary>
        /// Path the export writes to; null when the destination box is empty, and kept in step with
        /// txtDestination by txtDestination_TextChanged.
        /// </summary>
        public string fileName = null;
        private enum eFileWriteMode { Append, Overwrite };

        /// <summary>
        /// Full path last accepted by OK; Load and Cancel put it back into the destination box.
        /// </summary>
        private string Filepath = "";
        /// <summary>
        /// True between StartDataExport and StopDataExport; while false, the worker loop only
        /// sleeps.
        /// </summary>
        private bool bDataExport = false;
        /// <summary>
        /// Keeps the worker loop running; DisposeFileBGWorker clears it so the loop ends after its
        /// current pass.
        /// </summary>
        private bool bfileLogging = true;
        /// <summary>
        /// Set by StartDataExport so that the worker writes the file header before the first batch
        /// of rows.
        /// </summary>
        private bool bFirstData = true;
        public bool bFirstTime = true;
        /// <summary>
        /// Result of the last OK attempt: true when the file could not be opened or the name held a
        /// "/".
        /// </summary>
        public bool bException = false;
        private string DateTimeString = "";
        private string StopDateTimeString = "";


        /// <summary>
        /// Number of readout periods since FirstDataTime; it is 1 for the first row and is reset to
        /// 0 by StopDataExport.
        /// </summary>
        private long DataCount = 0;

        
        /// <summary>
        /// The enum drives the file opening, while the two strings carry the same mode for Load,
        /// Cancel and the closing handler; prevFileWriteMode is the value captured when the dialog
        /// was loaded.
        /// </summary>
        private eFileWriteMode eWriteMode = eFileWriteMode.Append;
        private string prevFileWriteMode = "Append";
        private string currentFileWriteMode = "Append";

        // Digital Data Values Var
        private SByte ACCX = 0x00;
        private SByte ACCY = 0x00;
        private SByte ACCZ = 0x00;

        private string ACCXInLSBStr = "";
        private string ACCYInLSBStr = "";
        private string ACCZInLSBStr = "";

        private byte InterruptStatusByte1 = 0x00;
        private byte InterruptStatusByte2 = 0x00;

        // Analog Data Values Var
        private float ACCXInG = 0.0f;
        private float ACCYInG = 0.0f;
        private float ACCZInG = 0.0f;

        private string ACCXInGStr = "";
        private string ACCYInGStr = "";
        private string ACCZInGStr = "";

        private float ACCXInMeterPerSec2 = 0.0f;
        private float ACCYInMeterPerSec2 = 0.0f;
        private float ACCZInMeterPerSec2 = 0.0f;

        private string ACCXInMeterPerSec2Str = "";
        private string ACCYInMeterPerSec2Str = "";
        private string ACCZInMeterPerSec2Str = "";

        // Check Box State Variables
        private bool curAccXSelected = true;
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;

        private bool curMeterPerSec2Selected = true;
        private bool curGSelected = true;
        private bool curLSBSelected = true;

        /// <summary>
        /// Values captured on Load; Cancel and the closing handler copy them back into the cur*
        /// fields so that edits made in a dismissed dialog are dropped.
        /// </summary>
        private bool prevAccXSelected = true;
        private bool prevAccYSelected = true;
        private bool prevAccZSelected = true;

        private bool prevMeterPerSec2Selected = true;
        private bool prevGSelected = true;
        private bool prevLSBSelected = true;

        public enum OpMode { NormalPower = 0, Sleep = 1, Suspend = 2 };
        public OpMode eOpMode = OpMode.NormalPower;

        public byte GRange = 0x02; // 2G
        public float ReadOutRateInHz = 20.0f;
        /// <summary>
        /// Readout period used for the row timestamps, in units of 100 µs. The default 500 gives 50
        /// ms, which matches the 20 Hz default of ReadOutRateInHz; only the Hz value is written
        /// into the header.
        /// </summary>
        public UInt32 ReadOutRateInHundredsOfus = 500;
        public string SensorName = "BMA220";
        public string FilterConfigForDE = "";

        /// <summary>
        /// True unless OK or Cancel started the close; the closing handler uses it to tell a
        /// dismissed dialog from an accepted or cancelled one.
        /// </summary>
        private bool bDataExpCloseBMA120 = true;
        public CBMA220.te_BMA120Interface e_SensorInterface = CBMA220.te_BMA120Interface.SPI;


        /// <summary>
        /// Two-digit hex text of the interrupt status bytes of the current sample, appended to
        /// every row.
        /// </summary>
        string InterruptStatusByte1_HexStr = "";
        string InterruptStatusByte2_HexStr = "";

        /// <summary>
        /// Static, so one lock is shared by every instance of this form; it serialises the worker's
        /// writes with StartDataExport and StopDataExport.
        /// </summary>
        static readonly object SMB380LogProtect = new object(); 

        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lblOverwrite;
        private System.Windows.Forms.Label lblAppend;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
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
        private System.Windows.Forms.PictureBox tgAppendOverwrite;
        private System.ComponentModel.IContainer components = null;

        public CDataExport_BMA220()
        {
            InitializeComponent();
        }

        #region CheckBox and Widget State Setting
        /// <summary>
        /// On the first showing every option is set to checked; on later showings the check boxes
        /// are rebuilt from the cur* fields, and prev* is set to match so that Cancel can return to
        /// this state.
        /// </summary>
        private void cDataExport_BMA220_Load(object sender, EventArgs e)
        {
            if (bFirstTime)
            {
                // Setting CheckBox States of DataLogOptions to true
                chkAccX.Checked = true; curAccXSelected = true;
                chkAccY.Checked = true; curAccYSelected = true;
                chkAccZ.Checked = true; curAccZSelected = true;

                chkMeterPerSec2.Checked = true; curMeterPerSec2Selected = true;
                chkg.Checked = true; curGSelected = true;
                chkLSB.Checked = true; curLSBSelected = true;

                prevAccXSelected = true;
                prevAccYSelected = true;
                prevAccZSelected = true;

                prevMeterPerSec2Selected = true;
                prevGSelected = true;
                prevLSBSelected = true;              

                // The dialog starts in the application folder and lists text files first.
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;

                bFirstTime = false;
            }
            else
            {
                // Setting Checked here raises the CheckedChanged handlers, which write back the
                // same value into cur*, so the fields stay unchanged.
                if (curAccXSelected)
                {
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

            // The mode picture shows the joystick left for Append and right for Overwrite; the
            // same pairing is used by every toggle handler.
            if (currentFileWriteMode.Equals("Append"))
            {
                this.eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append"; //Local
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                this.eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite"; //Local
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            }


            // Assigning the text box raises txtDestination_TextChanged, so fileName also becomes
            // Filepath, or null if no path was accepted yet.
            if (this.saveFileDialog1.FileName != null)
            {

                this.txtDestination.Text = Filepath;
                this.saveFileDialog1.FileName = Filepath;
            }
        }
        #endregion

        /// <summary>
        /// Starts the logging loop on the worker thread; data is only written once StartDataExport
        /// has raised bDataExport.
        /// </summary>
        public void StartFileBGWorker()
        {
            this.bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clearing bfileLogging first lets the loop in bgwDataExport_DoWork leave at its next test
        /// instead of running on.
        /// </summary>
        public void DisposeFileBGWorker()
        {

            this.bfileLogging = false;
            this.bgwDataExport.Dispose();
        }

        #region btnSelectDestination_Click
        /// <summary>
        /// The dialog has its overwrite prompt turned off, since Append versus Overwrite is chosen
        /// separately on this form.
        /// </summary>
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtDestination.Text = saveFileDialog1.FileName;
                fileName = txtDestination.Text;
                
            }
        }
        #endregion

        #region txtDestination_TextChanged
        /// <summary>
        /// An empty box gives a null fileName, which btnOK_Click treats as no file chosen.
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            if (this.txtDestination.Text == "")
            {
                fileName = null;
            }
            else
            {
                fileName = txtDestination.Text;
            }
        }
        #endregion

        #region tgAppendOverwrite_Click

        /// <summary>
        /// Each click flips between the two modes, keeping the enum, the string copy and the
        /// picture in agreement.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            switch (this.eWriteMode)
            {
                case eFileWriteMode.Append:
                    {
                        tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
                        this.eWriteMode = eFileWriteMode.Overwrite;
                        this.currentFileWriteMode = "Overwrite";
                        break;
                    }
                case eFileWriteMode.Overwrite:
                    {
                        tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
                        this.eWriteMode = eFileWriteMode.Append;
                        this.currentFileWriteMode = "Append";
                        break;

                    }
            }
        }

        /// <summary>
        /// The two labels set their mode directly instead of flipping it, so clicking the same
        /// label twice leaves the mode unchanged.
        /// </summary>
        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            this.eWriteMode = eFileWriteMode.Overwrite;
            this.currentFileWriteMode = "Overwrite";
        }

        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            this.eWriteMode = eFileWriteMode.Append;
            this.currentFileWriteMode = "Append";
        }

        #endregion

        #region CheckBox States

        /// <summary>
        /// Each check box handler mirrors its box into its cur* field, which the header and row
        /// builders read.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccX.Checked) curAccXSelected = true;
            else curAccXSelected = false;
        }

        private void chkAccY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccY.Checked) curAccYSelected = true;
            else curAccYSelected = false;
        }

        private void chkAccZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccZ.Checked) curAccZSelected = true;
            else curAccZSelected = false;
        }

        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked) curGSelected = true;
            else curGSelected = false;
        }

        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked) curMeterPerSec2Selected = true;
            else curMeterPerSec2Selected = false;
        }

        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked) curLSBSelected = true;
            else curLSBSelected = false;
        }

        #endregion

        #region btnOK_Click
        /// <summary>
        /// Validates in order: at least one axis, at least one unit, then a file name; only the
        /// first failing rule is reported. When all pass, the file is opened once in the selected
        /// mode to test it, and only on success is the path kept and the dialog closed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if ((chkAccX.Checked == false && chkAccY.Checked == false && chkAccZ.Checked == false))
            {
                 System.Windows.Forms.MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            else if ((chkMeterPerSec2.Checked == false && chkg.Checked == false && chkLSB.Checked == false))
            {
                System.Windows.Forms.MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else if (txtDestination.Text == "" || fileName == null)
            {
                System.Windows.Forms.MessageBox.Show("Please select a file for logging", "Filename required");
                this.txtDestination.Focus();
            }
            else
            {
                // A name containing "/" is rejected with the same error message before any attempt
                // to open it.
                if (fileName.Contains("/"))
                {
                    System.Windows.Forms.MessageBox.Show("File could not be created or written to." 
                        + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                    this.bException = true;
                }
                else
                {
                    this.bException = false;

                    // Appending creates the file if it is absent and leaves any existing contents
                    // untouched.
                    if(this.eWriteMode == eFileWriteMode.Append)
                    {
                        try
                        {
                            tempsw = System.IO.File.AppendText(fileName);
                            bException = false;
                        }
                        catch (Exception UnhandledEx)
                        {
                            System.Windows.Forms.MessageBox.Show("File could not be created or written to." + Environment.NewLine +
                                "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            this.txtDestination.Text = "";
                            this.txtDestination.Focus();
                            bException = true;
                        }
                        finally
                        {
                            // The probe writer is closed in both outcomes, so the file is free
                            // again when StartDataExport opens it.
                            if (tempsw != null) tempsw.Close();
                        }

                    }
                    else if (this.eWriteMode == eFileWriteMode.Overwrite)
                    {

                        // Unlike the append probe, this one already empties an existing file when
                        // OK is pressed, before any export starts.
                        try
                        {
                            tempsw = System.IO.File.CreateText(fileName);
                            bException = false;

                        }
                        catch (Exception UnhandledEx)
                        {
                            System.Windows.Forms.MessageBox.Show("File could not be created or written to." + Environment.NewLine +
                            "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            this.txtDestination.Text = "";
                            this.txtDestination.Focus();
                            bException = true;
                        }
                        finally
                        {
                            if (tempsw != null) tempsw.Close();
                        }
                    }

                    if (bException == false)
                    {
                        // A path with no extension has its file deleted if empty and is
                        // switched to .txt. From then on, logging goes to "name.txt" and not to
                        // the name that was typed.
                        Filepath = Path.GetFullPath(fileName);
                        if (Path.HasExtension(Filepath) == false)
                        {
                            if (new FileInfo(Filepath).Length == 0) File.Delete(Filepath);
                            fileName = Path.ChangeExtension(Filepath, ".txt");
                            Filepath = Path.GetFullPath(fileName);
                        }

                        // The dialog remembers the accepted path, and clearing bDataExpCloseBMA120
                        // keeps the closing handler from rolling the options back.
                        saveFileDialog1.InitialDirectory = Filepath;
                        saveFileDialog1.FileName = fileName;
                        this.bDataExpCloseBMA120 = false;
                        this.Close();
                    }
                }
            }
                
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {

            // The destination box goes back to the last accepted path. The check box and mode
            // fields go back to the prev* values captured when the dialog was loaded.
            this.txtDestination.Text = Filepath;
            if (prevFileWriteMode != currentFileWriteMode)
                currentFileWriteMode = prevFileWriteMode;
            // The enum is rebuilt from the restored string because the toggle handlers may have
            // changed it while the dialog was open.
            this.eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
            if (prevAccXSelected != curAccXSelected)
                curAccXSelected = prevAccXSelected;
            if (prevAccYSelected != curAccYSelected)
                curAccYSelected = prevAccYSelected;
            if (prevAccZSelected != curAccZSelected)
                curAccZSelected = prevAccZSelected;
            if (prevMeterPerSec2Selected != curMeterPerSec2Selected)
                curMeterPerSec2Selected = prevMeterPerSec2Selected;
            if (prevGSelected != curGSelected)
                curGSelected = prevGSelected;
            if (prevLSBSelected != curLSBSelected)
                curLSBSelected = prevLSBSelected;

            // Closing with the flag cleared stops the closing handler from repeating this restore.
            this.bDataExpCloseBMA120 = false;
            this.Close();
        }
        #endregion

        #region bgwDataExport_DoWork (Backgroundworker)
        /// <summary>
        /// Runs on the worker thread for as long as bfileLogging is true. Each pass waits 20 ms,
        /// then, if an export is active, writes the header once and drains every sample counted in
        /// the ring buffer at that moment, one row per sample.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {

            while (bfileLogging == true)
            {
                Thread.Sleep(20);
                string FileWriteStatement;

                int iSMB380BufferDataCount, i;
                TimeSpan DataWaitTime;

                // The whole pass holds the lock, so StartDataExport and StopDataExport cannot swap
                // or close sw in the middle of a batch.
                lock (SMB380LogProtect)
                {


                    if (bDataExport == true)
                    {
                        
                        // The header is written on the first pass after StartDataExport, giving
                        // the sensor settings, the start time and the column names.
                        if (bFirstData == true)
                        {

                            sw.WriteLine(" ");
                            sw.WriteLine("# Development Board Data Export");
                            sw.WriteLine("# " + SensorName + " Sensor ; Operation Mode : " + eOpMode + " ; Filter Config : " + FilterConfigForDE + " ; Range : " + GRange + " g ;");
                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ; Sensor Interface : " + e_SensorInterface);
                            

                            FirstDataTime = DateTime.Now;
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);
                            sw.WriteLine("# Start: " + DateTimeString);
                            FileWriteStatement = null;
                            FileWriteStatement = GetLogHeader();
                            // The two interrupt byte columns always come last, after whatever
                            // value columns the check boxes select.
                            sw.WriteLine(FileWriteStatement + "Interrupt Status Byte 1; Interrupt Status Byte 2; ");

                            bFirstData = false;
                            // Starting at 1 puts the first row one period after the start time;
                            // with the default 500 it is stamped 50 ms after FirstDataTime.
                            DataCount = 1;
                        }
                        // The count is taken once, so samples that arrive during this batch are
                        // left for the next pass.
                        iSMB380BufferDataCount = CBMA220.objRingBuffer_Digital.M_GetBufferCountForLogging();

                        i = 0;

                        while (iSMB380BufferDataCount > i)
                        {
                            s_S_ACCXYZ = CBMA220.objRingBuffer_Digital.M_ReadOneSampleForLogging();
                            ProcessData(s_S_ACCXYZ);

                            // When the export flag is off, the batch ends at once by setting i to
                            // the count, which ends the loop.
                            if (bDataExport == true)
                            {
                                // TimeSpan ticks are 100 ns, so periods × hundreds of µs × 1000
                                // gives ticks. With DataCount 3 and rate value 500: 3 × 500 × 1000
                                // = 1,500,000 ticks = 150 ms after FirstDataTime.
                                DataWaitTime = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                                PresentDataTime = FirstDataTime.Add(DataWaitTime);

                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);

                                DataCount++;
                                FileWriteStatement = GetFileWriteStatement();

                                // With only X in g selected, a row reads date ; time ; 1.00 ; g ;
                                // 0x0A ; 0x00 ; and so on, matching the header columns.
                                sw.WriteLine(FileWriteStatement + "0x" + InterruptStatusByte1_HexStr + " ; " + "0x" + InterruptStatusByte2_HexStr + " ; ");
                                i++;
                            }
                            else
                            {
                                //Bring the while loop to an end, if the user stops the data export bDataExport = false
                                i = iSMB380BufferDataCount;
                            }


                        }


                    }

                }
            }

        }

        #endregion

        #region Data Processing Functions
        /// <summary>
        /// Turns one sample into the text fields used by GetFileWriteStatement: the raw counts, the
        /// values in g and in m/s², and the interrupt flags and hex bytes.
        /// </summary>
        private void ProcessData(CBMA220.ts_BMA120Sample s_S_ACCXYZ)
        {
            InterruptStatusByte1 = s_S_ACCXYZ.v_IntStatus1_u8r;
            InterruptStatusByte2 = s_S_ACCXYZ.v_IntStatus2_u8r;
            ParseInterruptBytes(InterruptStatusByte1, InterruptStatusByte2);

            ACCX = s_S_ACCXYZ.v_ACCX_s8r;
            // F0 on a signed byte gives its plain integer text, for example -5 becomes "-5".
            ACCXInLSBStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCX);

            ACCY = s_S_ACCXYZ.v_ACCY_s8r;
            ACCYInLSBStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCY);

            ACCZ = s_S_ACCXYZ.v_ACCZ_s8r;
            ACCZInLSBStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            // Raw counts are signed 6-bit values scaled by GRange/32. With the 2 g range, a raw 16
            // gives 16 / 32 * 2 = 1.00 g, and a raw -32 gives -2.00 g.
            ACCXInG = (float)((Convert.ToSingle(ACCX) / 32.0) * GRange);
            ACCXInGStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCXInG);

            ACCYInG = (float)((Convert.ToSingle(ACCY) / 32.0) * GRange);
            ACCYInGStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCYInG);

            ACCZInG = (float)((Convert.ToSingle(ACCZ) / 32.0) * GRange);
            ACCZInGStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCZInG);

            // The m/s² value is the g value times 9.80665; a raw 16 at the 2 g range gives 1.00 g
            // and so 9.81 m/s² after F2 rounding.
            ACCXInMeterPerSec2 = (float)((Convert.ToSingle(ACCX) / 32.0f) * GRange * 9.80665);
            ACCXInMeterPerSec2Str = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCXInMeterPerSec2);

            ACCYInMeterPerSec2 = (float)((Convert.ToSingle(ACCY) / 32.0f) * GRange * 9.80665);
            ACCYInMeterPerSec2Str = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCYInMeterPerSec2);

            ACCZInMeterPerSec2 = (float)((Convert.ToSingle(ACCZ) / 32.0f) * GRange * 9.80665);
            ACCZInMeterPerSec2Str = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCZInMeterPerSec2);
       
        }

        /// <summary>
        /// Splits the two status bytes into single-bit flags by masking each bit and shifting it
        /// down to 0 or 1; bit 0x40 of the second byte is not extracted.
        /// </summary>
        private void ParseInterruptBytes(byte InterruptStatusByte1, byte InterruptStatusByte2)
        {
            // For example, a first byte of 0x0A gives int_sign 0, int_first_z 1, int_first_y 0 and
            // int_first_x 1.
            int_sign = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", InterruptStatusByte1 & 0x01);
            int_first_z = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & 0x02) >> 1);
            int_first_y = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & 0x04) >> 2);
            int_first_x = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & 0x08) >> 3);
            orient_0 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & 0x10) >> 4);
            orient_1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & 0x20) >> 5);
            orient_2 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & 0x40) >> 6);
            orient_int = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & 0x80) >> 7);

            slope_int = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", InterruptStatusByte2 & 0x01);
            data_int = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & 0x02) >> 1);
            high_int = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & 0x04) >> 2);
            low_int = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & 0x08) >> 3);
            tt_int = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & 0x10) >> 4);
            tip_det = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & 0x20) >> 5);
            int_status_wire = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & 0x80) >> 7);

            // X2 pads to two upper-case hex digits, so 0x0A becomes "0A" and 0x00 becomes "00";
            // the row adds the 0x prefix.
            InterruptStatusByte1_HexStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
            InterruptStatusByte2_HexStr = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
        }
        #endregion

        #region Data Export Functions
        /// <summary>
        /// Opens the export file in the selected mode and arms the worker; done under the lock so
        /// the worker never sees bDataExport set with the writer not yet assigned.
        /// </summary>
        public void StartDataExport()
        {

            lock (SMB380LogProtect)
            {
                if (eWriteMode == eFileWriteMode.Append)
                {
                    sw = System.IO.File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    sw = System.IO.File.CreateText(fileName);
                }

                // Raising bFirstData here makes the worker write a fresh header, so each export in
                // Append mode starts its own header block in the same file.
                bDataExport = true;
                bFirstData = true;
            }

        }

        /// <summary>
        /// Writes the footer and closes the file under the lock, so no batch is in progress while
        /// the writer closes.
        /// </summary>
        public void StopDataExport()
        {
            TimeSpan DataWaitTime;

            lock (SMB380LogProtect)
            {


                // The stop time uses the counter as the worker left it: after N rows DataCount is
                // N + 1, so with the 500 default the stop line lies 50 ms after the last row.
                DataWaitTime = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                PresentDataTime = FirstDataTime.Add(DataWaitTime);

                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " +
                    PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);


                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);

                // Clearing bDataExport makes the worker idle again; the next StartDataExport opens
                // a new writer before it is used.
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;

                sw.Close();
            }
        }
        #endregion

        #region Form Functions

        /// <summary>
        /// Unless OK or Cancel started the close, the same rollback as Cancel is applied. The flag
        /// is then set back to true so that the next close defaults to a rollback.
        /// </summary>
        private void cDataExport_BMA120_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.bDataExpCloseBMA120)
            {
                this.txtDestination.Text = Filepath;
                if (prevFileWriteMode != currentFileWriteMode)
                    currentFileWriteMode = prevFileWriteMode;
                this.eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
                if (prevAccXSelected != curAccXSelected)
                    curAccXSelected = prevAccXSelected;
                if (prevAccYSelected != curAccYSelected)
                    curAccYSelected = prevAccYSelected;
                if (prevAccZSelected != curAccZSelected)
                    curAccZSelected = prevAccZSelected;
                if (prevMeterPerSec2Selected != curMeterPerSec2Selected)
                    curMeterPerSec2Selected = prevMeterPerSec2Selected;
                if (prevGSelected != curGSelected)
                    curGSelected = prevGSelected;
                if (prevLSBSelected != curLSBSelected)
                    curLSBSelected = prevLSBSelected;
            }
            this.bDataExpCloseBMA120 = true;
        }
        #endregion

        #region Common Functions

        /// <summary>
        /// Column names for the header, in the same order GetFileWriteStatement writes values: the
        /// m/s² group, then the g group, then the raw group, each in X, Y, Z order. Both unit
        /// groups use GetCommonHeader, so their column names read alike and only the order tells
        /// them apart.
        /// </summary>
        private string GetLogHeader()
        {
            string LogHeader = "# Date; Time; ";

            if (curMeterPerSec2Selected)
                LogHeader = GetCommonHeader(LogHeader);

            if (curGSelected)
                LogHeader = GetCommonHeader(LogHeader);

            if (curLSBSelected)
            {
                if (curAccXSelected)
                    LogHeader = LogHeader + "Raw Value ACCX; ";

                if (curAccYSelected)
                    LogHeader = LogHeader + "Raw Value ACCY; ";

                if (curAccZSelected)
                    LogHeader = LogHeader + "Raw Value ACCZ; ";
            }

            

            return LogHeader;
        }

        /// <summary>
        /// Adds a value column and a unit column for each selected axis, matching the value ; unit
        /// pairs written per row.
        /// </summary>
        private string GetCommonHeader(string LogHeader)
        {
            if (curAccXSelected)
                LogHeader = LogHeader + "Acceleration X-axis; Unit; ";

            if (curAccYSelected)
                LogHeader = LogHeader + "Acceleration Y-axis; Unit; ";

            if (curAccZSelected)
                LogHeader = LogHeader + "Acceleration Z-axis; Unit; ";


            return LogHeader;
        }

        /// <summary>
        /// Builds the same text as GetLogHeader, step for step.
        /// </summary>
        private string GetLogHeaderForAnalog()
        {
            string LogHeader = "# Date; Time; ";

            if (curMeterPerSec2Selected)
                LogHeader = GetCommonHeader(LogHeader);

            if (curGSelected)
                LogHeader = GetCommonHeader(LogHeader);

            if (curLSBSelected)
            {
                if (curAccXSelected)
                    LogHeader = LogHeader + "Raw Value ACCX; ";

                if (curAccYSelected)
                    LogHeader = LogHeader + "Raw Value ACCY; ";

                if (curAccZSelected)
                    LogHeader = LogHeader + "Raw Value ACCZ; ";
            }

            return LogHeader;
        }

        /// <summary>
        /// Builds one data row from the strings ProcessData prepared and from the cur* selections.
        /// If a group or an axis is dropped here, the same change must be made in GetLogHeader or
        /// the columns no longer line up.
        /// </summary>
        private string GetFileWriteStatement()
        {
            // DateTimeString already holds "date ; time", filling the two Date and Time header
            // columns.
            string FileWriteStatement = DateTimeString + " ; ";

            if (curMeterPerSec2Selected)
            {
                if (curAccXSelected)
                    FileWriteStatement = FileWriteStatement + ACCXInMeterPerSec2Str + " ; m/s² ; ";

                if (curAccYSelected)
                    FileWriteStatement = FileWriteStatement + ACCYInMeterPerSec2Str + " ; m/s² ; ";

                if (curAccZSelected)
                    FileWriteStatement = FileWriteStatement + ACCZInMeterPerSec2Str + " ; m/s² ; ";
            }

            if (curGSelected)
            {
                if (curAccXSelected)
                    FileWriteStatement = FileWriteStatement + ACCXInGStr + " ; g ; ";

                if (curAccYSelected)
                    FileWriteStatement = FileWriteStatement + ACCYInGStr + " ; g ; ";

                if (curAccZSelected)
                    FileWriteStatement = FileWriteStatement + ACCZInGStr + " ; g ; ";
            }

            // Raw counts have no unit column, which matches the header's single Raw Value column
            // per axis.
            if (curLSBSelected)
            {
                if (curAccXSelected)
                    FileWriteStatement = FileWriteStatement + ACCXInLSBStr + " ; ";

                if (curAccYSelected)
                    FileWriteStatement = FileWriteStatement + ACCYInLSBStr + " ; ";

                if (curAccZSelected)
                    FileWriteStatement = FileWriteStatement + ACCZInLSBStr + " ; ";
            }

            return FileWriteStatement;
        }

        #endregion




    }
}
