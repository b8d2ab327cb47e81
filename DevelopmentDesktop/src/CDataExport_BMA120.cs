/*
 * Lets the user choose which acceleration axes and units go into a text log and where the log
 * goes, then writes that log from a background worker. The dialog keeps cur* selection flags that
 * follow the checkboxes and a prev* snapshot taken each time it loads, so Cancel can restore the
 * earlier choices; OK validates the selection and tests that the file opens in the chosen append
 * or overwrite mode. A caller starts the worker with StartFileBGWorker and brackets each logging
 * run with StartDataExport and StopDataExport, which open and close the shared StreamWriter under
 * the same lock the worker holds while writing. After each 20 ms sleep the worker drains the
 * digital or analog ring buffer picked by e_SensorInterface. It converts each sample into raw, g,
 * m/s² and, on the analog path, volt strings, and writes a semicolon-separated row whose columns
 * follow a header built from the same flags. Timestamps come from the sample count times the
 * readout period, not from the clock.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;


namespace DevelopmentDesktop
{
    public partial class CDataExport_BMA120 : Form
    {

        #region ENUMERATION
        /// <summary>
        /// Chooses how the log file is opened. Append goes through File.AppendText, which keeps
        /// existing content and creates a missing file. Overwrite goes through File.CreateText,
        /// which truncates the file. Both the trial open in btnOK_Click and StartDataExport branch
        /// on it.
        /// </summary>
        private enum eFileWriteMode
        {
            Append,
            Overwrite
        }

        /// <summary>
        /// Only printed into the log header through eOpMode; concatenating the enum into a string
        /// writes its name, such as NormalPower, not a number.
        /// </summary>
        public enum OpMode
        {
            NormalPower,
            Sleep,
            Suspend,
        }
        #endregion

        #region DECLARATION
        /// <summary>
        /// One lock shared by the worker loop, StartDataExport and StopDataExport, so sw is never
        /// opened, written and closed at the same time, and bDataExport, bFirstData and DataCount
        /// change together; being static, it is shared by every instance of this form.
        /// </summary>
        private static readonly object SMB380LogProtect = new object();

        /// <summary>
        /// Path used to open the log; it is null while the destination box is empty, which
        /// btnOK_Click rejects, and after a successful OK it may have been rewritten with a .txt
        /// extension.
        /// </summary>
        public string fileName = null;
        /// <summary>
        /// Full path accepted by the last successful OK; Load, Cancel and the closing handler put
        /// it back into the destination box, which discards edits that were not confirmed.
        /// </summary>
        private string Filepath = "";
        /// <summary>
        /// True only between StartDataExport and StopDataExport; the worker writes nothing while it
        /// is false.
        /// </summary>
        private bool bDataExport = false;
        /// <summary>
        /// Keeps the worker loop alive; DisposeFileBGWorker clears it so the loop exits after its
        /// current pass.
        /// </summary>
        private bool bfileLogging = true;
        /// <summary>
        /// Set by StartDataExport so that the worker's next pass writes the header block before the
        /// first row.
        /// </summary>
        private bool bFirstData = true;
        public bool bFirstTime = true;
        public bool bException = false;

        /// <summary>
        /// FirstDataTime is taken once, when the header is written; every row and the stop line are
        /// stamped relative to it instead of being read from the clock.
        /// </summary>
        DateTime FirstDataTime, PresentDataTime;

        private string DateTimeString = "";
        private string StopDateTimeString = "";

        /// <summary>
        /// sw is the log writer, open from StartDataExport until StopDataExport; tempsw only holds
        /// the throwaway writer that btnOK_Click opens to test the path.
        /// </summary>
        StreamWriter sw, tempsw;
        /// <summary>
        /// Counts readout periods since FirstDataTime: it is 1 after the header, goes up by one per
        /// row, and StopDataExport resets it to 0.
        /// </summary>
        long DataCount = 0;

        /// <summary>
        /// eWriteMode drives the file calls, while currentFileWriteMode holds the same choice as
        /// text; prevFileWriteMode is the snapshot taken in Load that Cancel reverts to.
        /// </summary>
        private eFileWriteMode eWriteMode = eFileWriteMode.Append;
        private string prevFileWriteMode = "Append";
        private string currentFileWriteMode = "Append";

        sbyte ACCX = 0, ACCY = 0, ACCZ = 0;

        string ACCXInLSBStr = "";
        string ACCYInLSBStr = "";
        string ACCZInLSBStr = "";

        /// <summary>
        /// Copied from each sample and split into bits by ParseInterruptBytes; both paths write
        /// their hex form at the end of every row.
        /// </summary>
        byte InterruptStatusByte1 = 0, InterruptStatusByte2 = 0;

        float ACCXInG = 0;
        float ACCYInG = 0;
        float ACCZInG = 0;

        string ACCXInGStr = "";
        string ACCYInGStr = "";
        string ACCZInGStr = "";

        float ACCXInMeterPerSec2 = 0;
        float ACCYInMeterPerSec2 = 0;
        float ACCZInMeterPerSec2 = 0;

        string ACCXInMeterPerSec2Str = "";
        string ACCYInMeterPerSec2Str = "";
        string ACCZInMeterPerSec2Str = "";

        CBMA120.ts_BMA120Sample s_S_ACCXYZ;

        /// <summary>
        /// One string per status bit, each "0" or "1", refreshed by ParseInterruptBytes for every
        /// sample.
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
        /// The cur* flags follow the checkboxes through the CheckedChanged handlers and decide the
        /// header and row columns; the prev* flags hold the state from when the form last loaded
        /// and are used to undo changes on Cancel.
        /// </summary>
        private bool curAccXSelected = true;
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;
        private bool curMeterPerSec2Selected = true;
        private bool curGSelected = true;
        private bool curLSBSelected = true;
        private bool curVoltsSelected = true;
        private bool prevAccXSelected = true;
        private bool prevAccYSelected = true;
        private bool prevAccZSelected = true;
        private bool prevMeterPerSec2Selected = true;
        private bool prevGSelected = true;
        private bool prevLSBSelected = true;
        private bool prevVoltsSelected = true;
        /// <summary>
        /// Public settings filled in by the owner and printed in the header line; GRange also
        /// scales every g and m/s² value.
        /// </summary>
        public CDataExport_BMA120.OpMode eOpMode = CDataExport_BMA120.OpMode.NormalPower;
        public byte GRange = 2;
        public int Bandwidth = 10;
        public int ReadOutRateInHz = 20;
        /// <summary>
        /// Row spacing for timestamps in units of 100 µs. Multiplied by 1000 it becomes 100 ns
        /// TimeSpan ticks, so 500 gives 500,000 ticks: 50 ms per row, which matches the 20 Hz
        /// default.
        /// </summary>
        public int ReadOutRateInHundredsOfus = 500;
        public string SensorName = "BMA120";

        /// <summary>
        /// Text printed after "Bandwidth :" in the header line.
        /// </summary>
        public string DEBandwidth = "";

        /// <summary>
        /// True unless OK or Cancel started the close; the closing handler reverts the selections
        /// only while it is true, then sets it back to true.
        /// </summary>
        bool bDataExpCloseBMA120 = true;

        /// <summary>
        /// Chooses between the digital path (SPI or I2C: objRingBuffer_Digital, ProcessData,
        /// GetLogHeader) and the analog path (ANALOG: objRingBuffer_Analog, ProcessData_Analog,
        /// GetLogHeaderForAnalog); Load also enables the volts checkbox only for ANALOG.
        /// </summary>
        public CBMA120.te_BMA120Interface e_SensorInterface = CBMA120.te_BMA120Interface.SPI;

        /// <summary>
        /// Unsigned 16-bit analog readings; ProcessData_Analog scales them to volts before deriving
        /// g and m/s².
        /// </summary>
        UInt16 ACCX_Analog = 0, ACCY_Analog = 0, ACCZ_Analog = 0;

        string ACCXInLSBStr_Analog = "";
        string ACCYInLSBStr_Analog = "";
        string ACCZInLSBStr_Analog = "";

        float ACCXInG_Analog = 0;
        float ACCYInG_Analog = 0;
        float ACCZInG_Analog = 0;

        string ACCXInGStr_Analog = "";
        string ACCYInGStr_Analog = "";
        string ACCZInGStr_Analog = "";

        float ACCXInMeterPerSec2_Analog = 0;
        float ACCYInMeterPerSec2_Analog = 0;
        float ACCZInMeterPerSec2_Analog = 0;

        string ACCXInMeterPerSec2Str_Analog = "";
        string ACCYInMeterPerSec2Str_Analog = "";
        string ACCZInMeterPerSec2Str_Analog = "";

        float ACCXInVolts = 0, ACCYInVolts = 0, ACCZInVolts = 0;

        string ACCXInVoltsStr = "";
        string ACCYInVoltsStr = "";
        string ACCZInVoltsStr = "";

        CBMA120.ts_BMA120Sample_Analog s_S_ACCXYZ_Analog;

        /// <summary>
        /// Two-digit uppercase hex of the status bytes, such as "8A"; the worker adds "0x" in front
        /// when writing.
        /// </summary>
        string InterruptStatusByte1_HexStr = "";
        string InterruptStatusByte2_HexStr = "";
        #endregion

        #region Constructors

        public CDataExport_BMA120()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events

        /// <summary>
        /// Runs each time the dialog is shown. On the first run it checks every box and sets the
        /// save dialog's folder and filter. On later runs it rebuilds the boxes from the cur* flags
        /// and copies them into prev* so that Cancel can return to this state. Setting Checked
        /// raises CheckedChanged, which keeps each cur* flag equal to its box.
        /// </summary>
        private void cDataExport_BMA120_Load(object sender, EventArgs e)
        {
            if (bFirstTime)
            {
                chkAccX.Checked = true;
                curAccXSelected = true;
                chkAccY.Checked = true;
                curAccYSelected = true;
                chkAccZ.Checked = true;
                curAccZSelected = true;
                chkMeterPerSec2.Checked = true;
                curMeterPerSec2Selected = true;
                chkg.Checked = true;
                curGSelected = true;
                chkLSB.Checked = true;
                curLSBSelected = true;
                prevAccXSelected = true;
                prevAccYSelected = true;
                prevAccZSelected = true;
                prevMeterPerSec2Selected = true;
                prevGSelected = true;
                prevLSBSelected = true;
                chkVolts.Checked = true;
                curVoltsSelected = true;
                prevVoltsSelected = true;
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                bFirstTime = false;
            }
            else
            {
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

                if (curVoltsSelected)
                {
                    prevVoltsSelected = true;
                    chkVolts.Checked = true;
                }
                else
                {
                    prevVoltsSelected = false;
                    chkVolts.Checked = false;
                }
            }
            // Volts are produced only by the analog path, so the box is disabled for SPI and I2C;
            // only Enabled changes, and its checked state stays as it was.
            if (e_SensorInterface == CBMA120.te_BMA120Interface.SPI || e_SensorInterface == CBMA120.te_BMA120Interface.I2C)
            {
                chkVolts.Enabled = false;
            }
            else if (e_SensorInterface == CBMA120.te_BMA120Interface.ANALOG)
            {
                chkVolts.Enabled = true;
            }

            // Restores the toggle image and eWriteMode from the text setting and copies it into
            // prevFileWriteMode for Cancel.
            if (currentFileWriteMode.Equals("Append"))
            {
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            }
            // Puts the last accepted path back. Until an OK succeeds, Filepath keeps its initial
            // empty value, so the box is cleared and TextChanged sets fileName to null.
            if (saveFileDialog1.FileName != null)
            {
                txtDestination.Text = Filepath;
                saveFileDialog1.FileName = Filepath;
            }
        }

        /// <summary>
        /// Rows are written only by this worker's loop, so it has to be running for StartDataExport
        /// to produce output; BackgroundWorker throws if RunWorkerAsync is called while it is
        /// already busy.
        /// </summary>
        public void StartFileBGWorker()
        {
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clearing bfileLogging makes the worker loop exit after its current pass.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            bfileLogging = false;
            bgwDataExport.Dispose();
        }
        /// <summary>
        /// Only an OK result changes the path, so cancelling the file dialog keeps the current
        /// text; setting the text also raises TextChanged, which copies it into fileName.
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
        /// Keeps fileName in step with every edit, including the ones made in code by Load, Cancel
        /// and failed OK attempts; an empty box maps to null so that btnOK_Click can reject it.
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
        /// The picture works as a two-state switch: each click flips between Append (left image)
        /// and Overwrite (right image) and updates both the enum and its text copy, while the two
        /// labels set a state directly without toggling.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            switch (eWriteMode)
            {
                case eFileWriteMode.Append:
                    tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    eWriteMode = eFileWriteMode.Overwrite;
                    currentFileWriteMode = "Overwrite";
                    break;

                case eFileWriteMode.Overwrite:
                    tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    eWriteMode = eFileWriteMode.Append;
                    currentFileWriteMode = "Append";
                    break;
            }
        }

        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            eWriteMode = eFileWriteMode.Overwrite;
            currentFileWriteMode = "Overwrite";

        }

        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eWriteMode = eFileWriteMode.Append;
            currentFileWriteMode = "Append";

        }

        /// <summary>
        /// Each checkbox handler copies its box into the matching cur* flag; the header and row
        /// builders read only the flags.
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

        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked)
                curGSelected = true;
            else
                curGSelected = false;
        }

        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked)
                curMeterPerSec2Selected = true;
            else
                curMeterPerSec2Selected = false;
        }
    
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked)
                curLSBSelected = true;
            else
                curLSBSelected = false;

        }

        private void chkVolts_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVolts.Checked)
                curVoltsSelected = true;
            else
                curVoltsSelected = false;

        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which leaves the form open: no
        /// axis, no unit (volts counts only on the analog interface), no file name, a path
        /// containing '/', and then a trial open. Only when all of them pass is Filepath recorded
        /// and the form closed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkAccX.Checked == false && chkAccY.Checked == false && chkAccZ.Checked == false)
            {
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            else if (e_SensorInterface != CBMA120.te_BMA120Interface.ANALOG && (chkMeterPerSec2.Checked == false && chkg.Checked == false && chkLSB.Checked == false))
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else if (e_SensorInterface == CBMA120.te_BMA120Interface.ANALOG && (chkMeterPerSec2.Checked == false && chkg.Checked == false && chkLSB.Checked == false && chkVolts.Checked == false))
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else if (txtDestination.Text == "" || fileName == null)          //Txtbox,txt empty or null
            {
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // A forward slash is refused before any file is touched, with the same message
                // that an open failure shows.
                if(fileName.Contains("/"))  //gets over exception during file creation
                {
                    MessageBox.Show("File could not be created or written to." + System.Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                    bException = true;
                }
                else
                {
                    bException = false;
                    // The trial open uses the same call as StartDataExport, and finally closes the
                    // writer straight away; File.AppendText creates a missing file, so an empty
                    // file can be left behind.
                    if (eWriteMode == eFileWriteMode.Append)            //File_Name.txt. Eg: C:\Desk\first.txt
                    {
                        try
                        {
                            tempsw = File.AppendText(fileName);
                            bException = false;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("File could not be created or written to." + System.Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            // On failure the box is cleared, which through TextChanged also sets
                            // fileName to null, so the user has to choose a file again.
                            txtDestination.Text = "";
                            txtDestination.Focus();
                            bException = true;
                        }
                        finally
                        {
                            if (tempsw != null)
                                tempsw.Close();
                        }
                    }
                    else if (eWriteMode == eFileWriteMode.Overwrite)
                    {
                        // In Overwrite mode the trial uses File.CreateText, so an existing file is
                        // already cut to zero length when OK is pressed, before any logging
                        // starts.
                        try
                        {
                            tempsw = File.CreateText(fileName);
                            bException = false;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("File could not be created or written to." + System.Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            txtDestination.Text = "";
                            txtDestination.Focus();
                            bException = true;
                        }
                        finally
                        {
                            if (tempsw != null)
                                tempsw.Close();
                        }
                    }
                }

                // The steps are ordered: the path has already been proven writable, so a name
                // without an extension is changed to .txt, and its file is deleted if empty (the
                // validation above created it).
                if (bException == false)
                {
                    Filepath = Path.GetFullPath(fileName);
                    // Example: a name like run1 with no extension that the trial left empty is
                    // deleted, and fileName and Filepath become run1.txt in the same folder; a
                    // name such as run1.csv is kept as it is.
                    if (!Path.HasExtension(Filepath))
                    {
                        if (new FileInfo(Filepath).Length == 0) File.Delete(Filepath);
                        fileName = Path.ChangeExtension(Filepath, ".txt");
                        Filepath = Path.GetFullPath(fileName);
                    }
                    saveFileDialog1.InitialDirectory = Filepath;
                    saveFileDialog1.FileName = fileName;
                    // Tells the closing handler that this close was confirmed, so it must not
                    // revert the selections.
                    bDataExpCloseBMA120 = false;
                    Close();
                }
            }
        }
        /// <summary>
        /// Undoes what changed since Load: the write mode and every cur* flag, volts included, go
        /// back to the prev* snapshot. The checkboxes themselves are not reset here; the next Load
        /// rebuilds them from the flags.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The path text goes back to the last accepted path, which raises TextChanged and
            // resets fileName to it.
            txtDestination.Text = Filepath;

            if (prevFileWriteMode != currentFileWriteMode)
            {
                currentFileWriteMode = prevFileWriteMode;
                // The enum is rebuilt from the text so that the two stay equal.
                eWriteMode = prevFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
            }

            if (prevAccXSelected != curAccXSelected)
            {
                curAccXSelected = prevAccXSelected;
            }

            if (prevAccYSelected != curAccYSelected)
            {
                curAccYSelected = prevAccYSelected;
            }

            if (prevAccZSelected != curAccZSelected)
            {
                curAccZSelected = prevAccZSelected;
            }

            if (prevMeterPerSec2Selected != curMeterPerSec2Selected)
            {
                curMeterPerSec2Selected = prevMeterPerSec2Selected;
            }

            if (prevGSelected != curGSelected)
            {
                curGSelected = prevGSelected;
            }

            if (prevLSBSelected != curLSBSelected)
            {
                curLSBSelected = prevLSBSelected;
            }

            if (prevVoltsSelected != curVoltsSelected)
            {
                curVoltsSelected = prevVoltsSelected;
            }

            // Marks the close as handled so that the closing handler skips its own revert.
            bDataExpCloseBMA120 = false;

            Close();
        }

        /// <summary>
        /// Runs on a thread-pool thread until bfileLogging is cleared. Each pass sleeps 20 ms, then
        /// holds the lock while it drains the buffered samples, writing the header first on the
        /// first pass of a run. Holding the lock means StopDataExport cannot close sw in the middle
        /// of a row.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bfileLogging)
            {
                Thread.Sleep(20);
                lock (SMB380LogProtect)
                {
                    if (bDataExport == true)
                    {
                        // The header block begins with a blank line, which keeps runs apart when
                        // appending to an existing file.
                        if (bFirstData == true)
                        {
                            sw.WriteLine(" ");
                            sw.WriteLine("# Development Board Data Export");
                            // Enums print by name and GRange as a number, giving a line such as "#
                            // <SensorName> Sensor ; Operation Mode : NormalPower ; Bandwidth : ...
                            // ; Range : 2 g ;".
                            sw.WriteLine("# " + SensorName + " Sensor ; Operation Mode : " + eOpMode + " ; Bandwidth : " + DEBandwidth + " ; Range : " + GRange + " g ;");
                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ; Sensor Interface : " + e_SensorInterface);
                            FirstDataTime = DateTime.Now;
                            // Invariant culture fixes the month abbreviation and separators
                            // whatever the machine's locale; the time is written with seven
                            // fractional digits, which is the 100 ns tick resolution.
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);
                            sw.WriteLine("# Start: " + DateTimeString);
                            string LogHeader = null;
                            if (e_SensorInterface == CBMA120.te_BMA120Interface.SPI || e_SensorInterface == CBMA120.te_BMA120Interface.I2C)
                            {
                                {
                                    LogHeader = GetLogHeader();
                                }
                            }
                            else if (e_SensorInterface == CBMA120.te_BMA120Interface.ANALOG)
                            {
                                {
                                    LogHeader = GetLogHeaderForAnalog();
                                }
                            }

                            // The column header ends with the two interrupt status columns that
                            // every row also ends with.
                            sw.WriteLine(LogHeader + "Interrupt Status Byte 1; Interrupt Status Byte 2; ");

                            bFirstData = false;
                            // Starting at 1 stamps the first row one readout period after the
                            // start time, for example 50 ms when ReadOutRateInHundredsOfus is 500.
                            DataCount = 1;
                        }

                        if (e_SensorInterface == CBMA120.te_BMA120Interface.SPI || e_SensorInterface == CBMA120.te_BMA120Interface.I2C)
                        {
                            {
                                // The count is read once, so only the samples buffered at this
                                // moment are drained; later ones wait for the next pass.
                                int SampleFromBuffer = CBMA120.objRingBuffer_Digital.M_GetBufferCountForLogging();
                                int i = 0;
                                while (SampleFromBuffer > i)
                                {
                                    s_S_ACCXYZ = CBMA120.objRingBuffer_Digital.M_ReadOneSampleForLogging();

                                    {
                                        ProcessData(s_S_ACCXYZ);
                                    }
                                    if (bDataExport == true)
                                    {
                                        // Example: with ReadOutRateInHundredsOfus = 500 and
                                        // DataCount = 3, the interval is 3 × 500 × 1000 =
                                        // 1,500,000 ticks, so the row is stamped 150 ms after
                                        // FirstDataTime; gaps or bursts in the real readout do not
                                        // change the stamps.
                                        TimeSpan Interval = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                                        PresentDataTime = FirstDataTime.Add(Interval);

                                        DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);

                                        DataCount++;

                                        {
                                            string LogStatement = GetFileWriteStatement();
                                            // Each row is the selected unit columns from
                                            // GetFileWriteStatement followed by the two status
                                            // bytes, for example "... ; 0x8A ; 0x01 ; ".
                                            sw.WriteLine(LogStatement + "0x" + InterruptStatusByte1_HexStr + " ; 0x" + InterruptStatusByte2_HexStr + " ; ");
                                        }
                                        i++;
                                    }
                                    else
                                    {
                                        i = SampleFromBuffer;
                                    }
                                }
                            }
                        }
                        else if (e_SensorInterface == CBMA120.te_BMA120Interface.ANALOG)
                        {
                            {
                                // Same drain as the digital branch, but with the analog buffer and
                                // converters, so volts columns can appear.
                                int SampleFromBuffer = CBMA120.objRingBuffer_Analog.M_GetBufferCountForLogging();
                                int i = 0;
                                while (SampleFromBuffer > i)
                                {
                                    s_S_ACCXYZ_Analog = CBMA120.objRingBuffer_Analog.M_ReadOneSampleForLogging();

                                    {
                                        ProcessData_Analog(s_S_ACCXYZ_Analog);
                                    }

                                    if (bDataExport == true)
                                    {
                                        TimeSpan Interval = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                                        PresentDataTime = FirstDataTime.Add(Interval);

                                        DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);

                                        DataCount++;

                                        {
                                            string LogStatement_Analog = GetFileWriteStatement_Analog();
                                            sw.WriteLine(LogStatement_Analog + "0x" + InterruptStatusByte1_HexStr + " ; 0x" + InterruptStatusByte2_HexStr + " ; ");
                                        }
                                        i++;
                                    }
                                    else
                                    {
                                        i = SampleFromBuffer;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts one digital sample into the strings that GetFileWriteStatement reads. Results
        /// are stored in fields rather than returned, so this must run before each row is built.
        /// The status bytes are parsed first so that their hex strings belong to this sample.
        /// </summary>
        void ProcessData(CBMA120.ts_BMA120Sample s_S_ACCXYZ)
        {
            InterruptStatusByte1 = s_S_ACCXYZ.v_IntStatus1_u8r;
            InterruptStatusByte2 = s_S_ACCXYZ.v_IntStatus2_u8r;
            ParseInterruptBytes(InterruptStatusByte1, InterruptStatusByte2);

            ACCX = s_S_ACCXYZ.v_ACCX_s8r;
            // F0 on a signed byte prints a plain integer, such as -5.
            ACCXInLSBStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCX);

            ACCY = s_S_ACCXYZ.v_ACCY_s8r;
            ACCYInLSBStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCY);

            ACCZ = s_S_ACCXYZ.v_ACCZ_s8r;
            ACCZInLSBStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            // The digital reading is a signed 6-bit count, and 32 counts equal GRange g. Example:
            // ACCX = 16 with GRange = 2 gives 16/32 times 2 = 1.00 g. The full range from -32 to
            // 31 maps to about plus or minus GRange.
            ACCXInG = (float)((Convert.ToSingle(ACCX) / 32.0) * GRange);
            ACCXInGStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCXInG);

            ACCYInG = (float)((Convert.ToSingle(ACCY) / 32.0) * GRange);
            ACCYInGStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCYInG);

            ACCZInG = (float)((Convert.ToSingle(ACCZ) / 32.0) * GRange);
            ACCZInGStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCZInG);

            // m/s² is the g value times standard gravity, 9.80665. With ACCX = 16 and GRange = 2
            // this gives 1.00 g and 9.81 m/s². Dividing the float by 32 keeps the fraction.
            ACCXInMeterPerSec2 = (float)((Convert.ToSingle(ACCX) / 32) * GRange * 9.80665);
            ACCXInMeterPerSec2Str = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCXInMeterPerSec2);

            ACCYInMeterPerSec2 = (float)((Convert.ToSingle(ACCY) / 32) * GRange * 9.80665);
            ACCYInMeterPerSec2Str = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCYInMeterPerSec2);

            ACCZInMeterPerSec2 = (float)((Convert.ToSingle(ACCZ) / 32) * GRange * 9.80665);
            ACCZInMeterPerSec2Str = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCZInMeterPerSec2);

        }

        /// <summary>
        /// Converts one analog sample in stages: raw count to volts, clamp, volts to g, then g to
        /// m/s². The results go into the _Analog and Volts fields that GetFileWriteStatement_Analog
        /// reads.
        /// </summary>
        void ProcessData_Analog(CBMA120.ts_BMA120Sample_Analog s_S_ACCXYZ_Analog)
        {
            InterruptStatusByte1 = s_S_ACCXYZ_Analog.v_IntStatus1_u8r;
            InterruptStatusByte2 = s_S_ACCXYZ_Analog.v_IntStatus2_u8r;
            ParseInterruptBytes(InterruptStatusByte1, InterruptStatusByte2);

            ACCX_Analog = s_S_ACCXYZ_Analog.v_ACCX_u16r;
            ACCXInLSBStr_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCX_Analog);

            ACCY_Analog = s_S_ACCXYZ_Analog.v_ACCY_u16r;
            ACCYInLSBStr_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCY_Analog);

            ACCZ_Analog = s_S_ACCXYZ_Analog.v_ACCZ_u16r;
            ACCZInLSBStr_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ACCZ_Analog);

            // Example: a raw value of 19859 gives 19859 × 3.3 / 65536 ≈ 1.0000 V.
            ACCXInVolts = (float)(ACCX_Analog * (3.3f / 65536));
            ACCYInVolts = (float)(ACCY_Analog * (3.3f / 65536));
            ACCZInVolts = (float)(ACCZ_Analog * (3.3f / 65536));

            // Clamping to 0.3–1.3 V bounds the g result: 0.3 V gives −GRange g and 1.3 V gives
            // +GRange g. A raw 40000 (≈ 2.014 V) is logged as 1.3000 V and, with GRange 2, as
            // 2.000 g; the volts column shows the clamped value.
            if (ACCXInVolts < 0.3f)
                ACCXInVolts = 0.3f;
            else if (ACCXInVolts > 1.3f)
                ACCXInVolts = 1.3f;

            if (ACCYInVolts < 0.3f)
                ACCYInVolts = 0.3f;
            else if (ACCYInVolts > 1.3f)
                ACCYInVolts = 1.3f;

            if (ACCZInVolts < 0.3f)
                ACCZInVolts = 0.3f;
            else if (ACCZInVolts > 1.3f)
                ACCZInVolts = 1.3f;

            ACCXInVoltsStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCXInVolts);
            ACCYInVoltsStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCYInVolts);
            ACCZInVoltsStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", ACCZInVolts);

            // GRange / 0.5 is a double division, so GRange 2 gives a factor of 4; 1.0 V then gives
            // 4 × (1.0 − 0.8) = 0.800 g and 7.85 m/s².
            ACCXInG_Analog = (float)((GRange / 0.5) * (ACCXInVolts - 0.8));
            ACCXInGStr_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", ACCXInG_Analog);

            ACCYInG_Analog = (float)((GRange / 0.5) * (ACCYInVolts - 0.8));
            ACCYInGStr_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", ACCYInG_Analog);

            ACCZInG_Analog = (float)((GRange / 0.5) * (ACCZInVolts - 0.8));
            ACCZInGStr_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", ACCZInG_Analog);

            ACCXInMeterPerSec2_Analog = (float)(ACCXInG_Analog * 9.80665);
            ACCXInMeterPerSec2Str_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCXInMeterPerSec2_Analog);

            ACCYInMeterPerSec2_Analog = (float)(ACCYInG_Analog * 9.80665);
            ACCYInMeterPerSec2Str_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCYInMeterPerSec2_Analog);

            ACCZInMeterPerSec2_Analog = (float)(ACCZInG_Analog * 9.80665);
            ACCZInMeterPerSec2Str_Analog = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", ACCZInMeterPerSec2_Analog);
        }
        /// <summary>
        /// Splits the status bytes into single-bit strings: bits 0–7 of the first byte and bits 0–5
        /// and 7 of the second. Example: 0x8A in byte 1 sets int_first_z, int_first_x and
        /// orient_int to "1" and the rest to "0", and gives the hex string "8A".
        /// </summary>
        void ParseInterruptBytes(byte InterruptStatusByte1, byte InterruptStatusByte2)
        {
            int_sign = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & (0x01))));
            int_first_z = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte1 & (0x02))) >> 1));
            int_first_y = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte1 & (0x04))) >> 2));
            int_first_x = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte1 & (0x08))) >> 3));
            orient_0 = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte1 & (0x10))) >> 4));
            orient_1 = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte1 & (0x20))) >> 5));
            orient_2 = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte1 & (0x40))) >> 6));
            orient_int = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte1 & (0x80))) >> 7));

            slope_int = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte2 & (0x01))));
            data_int = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte2 & (0x02))) >> 1));
            high_int = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte2 & (0x04))) >> 2));
            low_int = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte2 & (0x08))) >> 3));
            tt_int = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte2 & (0x10))) >> 4));
            tip_det = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte2 & (0x20))) >> 5));
            int_status_wire = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", (((InterruptStatusByte2 & (0x80))) >> 7));

            InterruptStatusByte1_HexStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
            InterruptStatusByte2_HexStr = "" + String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
        }

        /// <summary>
        /// Opens the log for a run under the lock and sets the worker to write a fresh header on
        /// its next pass. It expects fileName to have been set by a successful OK. A failure to
        /// open is not caught here and reaches the caller, and bDataExport is then left unchanged.
        /// </summary>
        public void StartDataExport()
        {
            lock (SMB380LogProtect)
            {
                if (eWriteMode == eFileWriteMode.Append)
                {
                    sw = File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    sw = File.CreateText(fileName);
                }
                bDataExport = true;
                bFirstData = true;
            }
        }

        /// <summary>
        /// Writes the end marker and a stop time, then closes sw, all under the lock so that the
        /// worker is never in the middle of a row. DataCount already points one period past the
        /// last row: three rows at 50 ms leave it at 4, so the stop is stamped 200 ms after the
        /// start.
        /// </summary>
        public void StopDataExport()
        {
            lock (SMB380LogProtect)
            {
                TimeSpan Interval = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                PresentDataTime = FirstDataTime.Add(Interval);

                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);

	            // With both flags and DataCount cleared, the worker's next passes write nothing
	            // until StartDataExport runs again.
	            bFirstData = false;
	            bDataExport = false;
                DataCount = 0;
                sw.Close();
            }
        }

        /// <summary>
        /// Reverts unconfirmed choices when the form closes by any route other than OK or Cancel,
        /// both of which clear bDataExpCloseBMA120 first. The write mode and the axis, m/s², g and
        /// raw flags return to the Load snapshot, and the flag is set back to true for the next
        /// showing.
        /// </summary>
        private void cDataExport_BMA120_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bDataExpCloseBMA120 == true)
            {
                txtDestination.Text = Filepath;

                if (prevFileWriteMode != currentFileWriteMode)
                {
                    currentFileWriteMode = prevFileWriteMode;
                    eWriteMode = prevFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
                }

                if (prevAccXSelected != curAccXSelected)
                {
                    curAccXSelected = prevAccXSelected;
                }

                if (prevAccYSelected != curAccYSelected)
                {
                    curAccYSelected = prevAccYSelected;
                }

                if (prevAccZSelected != curAccZSelected)
                {
                    curAccZSelected = prevAccZSelected;
                }

                if (prevMeterPerSec2Selected != curMeterPerSec2Selected)
                {
                    curMeterPerSec2Selected = prevMeterPerSec2Selected;
                }

                if (prevGSelected != curGSelected)
                {
                    curGSelected = prevGSelected;
                }

                if (prevLSBSelected != curLSBSelected)
                {
                    curLSBSelected = prevLSBSelected;
                }
            }

            bDataExpCloseBMA120 = true;

        }

        /// <summary>
        /// Builds the column line for the digital path in the same order that GetFileWriteStatement
        /// fills rows: the m/s² block, the g block, then raw. Each unit block adds a value column
        /// and a unit column per selected axis, while raw adds one column per axis. Example: X and
        /// Z with g only gives "# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit;
        /// ".
        /// </summary>
        private string GetLogHeader()
        {
            string LogHeader = "# Date; Time; ";

            if (curMeterPerSec2Selected == true)
            {
                LogHeader = GetCommonHeader(LogHeader);
            }

            if (curGSelected == true)
            {
                LogHeader = GetCommonHeader(LogHeader);
            }

            if (curLSBSelected == true)
            {
                if (curAccXSelected == true)
                {
                    LogHeader = LogHeader + "Raw Value ACCX; ";
                }

                if (curAccYSelected == true)
                {
                    LogHeader = LogHeader + "Raw Value ACCY; ";
                }

                if (curAccZSelected == true)
                {
                    LogHeader = LogHeader + "Raw Value ACCZ; ";
                }
            }
            return LogHeader;
        }

        /// <summary>
        /// Adds the value-and-unit column pair for each selected axis; every unit block reuses it,
        /// so the blocks differ only by their position in the line.
        /// </summary>
        private string GetCommonHeader(string LogHeader)
        {
            string retStr = LogHeader;

            if (curAccXSelected == true)
            {
                retStr = retStr + "Acceleration X-axis; Unit; ";
            }

            if (curAccYSelected == true)
            {
                retStr = retStr + "Acceleration Y-axis; Unit; ";
            }

            if (curAccZSelected == true)
            {
                retStr = retStr + "Acceleration Z-axis; Unit; ";
            }

            return retStr;
        }

        /// <summary>
        /// Same as GetLogHeader, plus a volts block added last, which matches the volts columns
        /// that GetFileWriteStatement_Analog writes after the raw ones.
        /// </summary>
        private string GetLogHeaderForAnalog()
        {
            string LogHeader = "# Date; Time; ";

            if (curMeterPerSec2Selected == true)
            {
                LogHeader = GetCommonHeader(LogHeader);
            }

            if (curGSelected == true)
            {
                LogHeader = GetCommonHeader(LogHeader);
            }

            if (curLSBSelected == true)
            {
                if (curAccXSelected == true)
                {
                    LogHeader = LogHeader + "Raw Value ACCX; ";
                }

                if (curAccYSelected == true)
                {
                    LogHeader = LogHeader + "Raw Value ACCY; ";
                }

                if (curAccZSelected == true)
                {
                    LogHeader = LogHeader + "Raw Value ACCZ; ";
                }
            }

            if (curVoltsSelected == true)
            {
                LogHeader = GetCommonHeader(LogHeader);
            }
            return LogHeader;
        }

        /// <summary>
        /// Builds one digital row from the strings ProcessData left and the DateTimeString the
        /// worker set just before, so it must be called after both. Example: X and Z in g only,
        /// with ACCX 16 and ACCZ −8 at GRange 2, gives "&lt;date&gt; ; &lt;time&gt; ; 1.00 ; g ;
        /// -0.50 ; g ; ".
        /// </summary>
        private string GetFileWriteStatement()
        {
            string LogStatement = DateTimeString + " ; ";

            if (curMeterPerSec2Selected == true)
            {
                if (curAccXSelected == true)
                {
                    LogStatement = LogStatement + ACCXInMeterPerSec2Str + " ; m/s² ; ";
                }
                if (curAccYSelected == true)
                {
                    LogStatement = LogStatement + ACCYInMeterPerSec2Str + " ; m/s² ; ";
                }
                if (curAccZSelected == true)
                {
                    LogStatement = LogStatement + ACCZInMeterPerSec2Str + " ; m/s² ; ";
                }
            }

            if (curGSelected == true)
            {
                if (curAccXSelected == true)
                {
                    LogStatement = LogStatement + ACCXInGStr + " ; g ; ";
                }
                if (curAccYSelected == true)
                {
                    LogStatement = LogStatement + ACCYInGStr + " ; g ; ";
                }
                if (curAccZSelected == true)
                {
                    LogStatement = LogStatement + ACCZInGStr + " ; g ; ";
                }
            }

            if (curLSBSelected == true)
            {
                if (curAccXSelected == true)
                {
                    LogStatement = LogStatement + ACCXInLSBStr + " ; ";
                }
                if (curAccYSelected == true)
                {
                    LogStatement = LogStatement + ACCYInLSBStr + " ; ";
                }
                if (curAccZSelected == true)
                {
                    LogStatement = LogStatement + ACCZInLSBStr + " ; ";
                }
            }
            return(LogStatement);
        }

        /// <summary>
        /// Analog counterpart of GetFileWriteStatement, with the same column order plus volts, to
        /// four decimals, at the end; a raw analog value prints as an unsigned integer such as
        /// 19859.
        /// </summary>
        private string GetFileWriteStatement_Analog()
        {
            string LogStatement = DateTimeString + " ; ";

            if (curMeterPerSec2Selected == true)
            {
                if (curAccXSelected == true)
                {
                    LogStatement = LogStatement + ACCXInMeterPerSec2Str_Analog + " ; m/s² ; ";
                }
                if (curAccYSelected == true)
                {
                    LogStatement = LogStatement + ACCYInMeterPerSec2Str_Analog + " ; m/s² ; ";
                }
                if (curAccZSelected == true)
                {
                    LogStatement = LogStatement + ACCZInMeterPerSec2Str_Analog + " ; m/s² ; ";
                }
            }

            if (curGSelected == true)
            {
                if (curAccXSelected == true)
                {
                    LogStatement = LogStatement + ACCXInGStr_Analog + " ; g ; ";
                }
                if (curAccYSelected == true)
                {
                    LogStatement = LogStatement + ACCYInGStr_Analog + " ; g ; ";
                }
                if (curAccZSelected == true)
                {
                    LogStatement = LogStatement + ACCZInGStr_Analog + " ; g ; ";
                }
            }

            if (curLSBSelected == true)
            {
                if (curAccXSelected == true)
                {
                    LogStatement = LogStatement + ACCXInLSBStr_Analog + " ; ";
                }
                if (curAccYSelected == true)
                {
                    LogStatement = LogStatement + ACCYInLSBStr_Analog + " ; ";
                }
                if (curAccZSelected == true)
                {
                    LogStatement = LogStatement + ACCZInLSBStr_Analog + " ; ";
                }
            }

            if (curVoltsSelected == true)
            {
                if (curAccXSelected == true)
                {
                    LogStatement = LogStatement + ACCXInVoltsStr + " ; V ; ";
                }
                if (curAccYSelected == true)
                {
                    LogStatement = LogStatement + ACCYInVoltsStr + " ; V ; ";
                }
                if (curAccZSelected == true)
                {
                    LogStatement = LogStatement + ACCZInVoltsStr + " ; V ; ";
                }
            }
            return LogStatement;
        }
        #endregion

    }
}
