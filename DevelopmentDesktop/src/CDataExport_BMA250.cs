/*
 * Collects accelerometer logging options in a dialog and writes samples from a shared ring buffer
 * to a semicolon-separated text file on a background worker. On each Load the dialog copies the
 * working selection flags into the checkboxes and snapshots them. OK validates the choices and
 * test-opens the file, while Cancel or any other close restores the snapshot. StartDataExport
 * opens the writer. The worker loop, started by StartFileBGWorker, wakes every 20 ms and under
 * BMA250LogProtect writes a header once, then one row per buffered sample after ProcessData has
 * formatted it. StopDataExport writes a footer and closes the writer, and DisposeFileBGWorker ends
 * the loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using DevelopmentDesktop.Properties;
using System.Threading;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Besides being the options dialog, each instance owns the export writer, the sample counters
    /// and the formatted values of the latest sample. The UI thread and the worker thread share
    /// these fields, and any method that touches the writer or the export flags holds
    /// BMA250LogProtect while doing so.
    /// </summary>
    public class CDataExport_BMA250 : Form
    {
        /// <summary>
        /// Destination path that StartDataExport opens. It is null whenever the text box is empty.
        /// It is set by the browse button and by TextChanged, and OK may change its extension.
        /// </summary>
        public string fileName = null;
        /// <summary>
        /// Full path accepted by the last successful OK. The next Load writes it back into the text
        /// box and the save dialog. A failed test open clears it to "".
        /// </summary>
        string Filepath = "";
        /// <summary>
        /// These three SID strings are compared only against strSID. This one selects the 2048
        /// divider in ProcessData, and the other two only affect the window title chosen in Load.
        /// </summary>
        private const string BMA255ID = "22";
        private const string BMA250ID = "21";
        private const string BMC050ID = "18";
        /// <summary>
        /// True from StartDataExport until StopDataExport. The worker writes to the file only while
        /// it is set, and it is changed only under BMA250LogProtect.
        /// </summary>
        public bool bDataExport = false;
        /// <summary>
        /// Loop condition of the worker. Clearing it in DisposeFileBGWorker lets the loop exit at
        /// its next check.
        /// </summary>
        public bool bfileLogging = true;
        /// <summary>
        /// Set by StartDataExport so that the worker's next pass writes the header and the start
        /// time before any data row. The worker clears it after the header.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// Lets Load apply its default checkbox and dialog settings only the first time the form is
        /// shown. Later loads restore the working flags instead.
        /// </summary>
        public bool bFirstTime = true;
        /// <summary>
        /// Outcome of the last OK validation. It is set when the path contains "/" or the test open
        /// throws, and the dialog then stays open.
        /// </summary>
        public bool bException = false;

        /// <summary>
        /// The numeric values are never used, and the code converts between the enum and the mode
        /// strings by name.
        /// </summary>
        public enum eFileWriteMode {Append=0 , Overwrite=1};       //Used to define Write mode for File access
        /// <summary>
        /// Holds the start stamp while the header is written, then each row's stamp in turn. Both
        /// use the invariant culture, for example "Jan-05-2024 ; 13:07:09.1234567".
        /// </summary>
        public string DateTimeString = "";
        public string StopDateTimeString = "";
        /// <summary>
        /// Number of sample periods added to FirstDataTime for the next stamp. It is set to 1 right
        /// after the header, so the first data row is stamped one period after the Start line. At
        /// Stop it is one more than the number of rows written, so with 3 rows at the default rate
        /// the Stop stamp is 40 ms after Start.
        /// </summary>
        long DataCount = 0;

        /// <summary>
        /// Taken from the clock when the header is written. Every later stamp is computed from it
        /// rather than read from the clock.
        /// </summary>
        DateTime FirstDataTime;
        DateTime PresentDataTime;

        /// <summary>
        /// Decides whether StartDataExport and the OK test open append to the file or truncate it.
        /// It is kept in step with currentFileWriteMode by the toggle, the labels, Load, Cancel and
        /// FormClosed.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;      //Write mode for File access

        /// <summary>
        /// prevFileWriteMode is the snapshot taken at Load. currentFileWriteMode follows every
        /// click, and Cancel or close copies prev back into current.
        /// </summary>
        private string prevFileWriteMode = "Append";             //Used to undo file mode in the Data Export Screen in case of cancel
        private string currentFileWriteMode = "Append"; 

        /// <summary>
        /// Raw signed samples copied from the last buffer sample. The three fields after them hold
        /// the same values as integer strings for the raw columns.
        /// </summary>
        public Int16 ACCX = 0;
        public Int16 ACCY = 0;
        public Int16 ACCZ = 0;
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";
        /// <summary>
        /// Converted values from ProcessData. Only the F4 string forms below are written to the
        /// file.
        /// </summary>
        public float ACCXInG = 0;
        public float ACCYInG = 0;
        public float ACCZInG = 0;
        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";
        public float ACCXInMeterPerSec2 = 0;
        public float ACCYInMeterPerSec2 = 0;
        public float ACCZInMeterPerSec2 = 0;
        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";

        //Boolean variable to keep track of the states of the check boxes in the dataExport Window
        bool curAccXSelected = true;
        bool curAccYSelected = true;
        bool curAccZSelected = true;

        //Boolean variable to track the unit check boxes in the dataExport window
        bool prevAccXSelected = true;
        bool prevAccYSelected = true;
        bool prevAccZSelected = true;

        /// <summary>
        /// Unit selections as they were at the last Load. Cancel and FormClosed copy them back into
        /// the cur unit flags.
        /// </summary>
        bool prevMeterPerSec2Selected = true;
        bool prevGSelected = true;
        bool prevLSBSelected = true;

        /// <summary>
        /// Live unit selections updated by the checkbox handlers. The worker reads them, together
        /// with the axis flags, to pick the header and row layout.
        /// </summary>
        bool curMeterPerSec2Selected = true;
        bool curGSelected = true;
        bool curLSBSelected = true;

        /// <summary>
        /// False only while OK or Cancel is closing the form, so FormClosed skips its revert.
        /// FormClosed sets it back to true, so closing by any other means, such as the title bar,
        /// restores the snapshot.
        /// </summary>
        bool bDataExpCloseBMA250 = true;

        /// <summary>
        /// Operation mode, bandwidth and range are printed in the header. GRange also scales every
        /// g and m/s² conversion in ProcessData. They are public fields, so callers must set them
        /// before the header is written.
        /// </summary>
        public OpMode eOpMode = OpMode.NormalPower;
        public double GRange = 2;
        public string strBandwidth = "7.81";
        /// <summary>
        /// Printed in the header's readout-rate line only. Row timing uses
        /// ReadOutRateInHundredsOfus.
        /// </summary>
        public double ReadOutRateInHz = 100;
        /// <summary>
        /// The length of one sample in units of 100 µs. It must match ReadOutRateInHz, since
        /// timestamps use this value while the header prints the other. 100 corresponds to 100 Hz.
        /// </summary>
        public double ReadOutRateInHundredsOfus = 100;

        /// <summary>
        /// Printed in the header through its name, for example "NormalPower".
        /// </summary>
        public enum OpMode {NormalPower=0, LowPower=1, Suspend=2};

        /// <summary>
        /// Sensor ID text read on each Load. It selects the title and, in ProcessData, the
        /// sensitivity divider.
        /// </summary>
        public string strSID = "";
        
        /// <summary>
        /// AssignInterruptBitDesc runs here so the bit masks are set before any sample reaches
        /// ProcessData.
        /// </summary>
        public CDataExport_BMA250()
        {
            InitializeComponent();
            AssignInterruptBitDesc();
        }

        /// <summary>
        /// Chooses the title, puts the working selections into the controls, snapshots them for
        /// undo, and restores the mode and destination from the last accepted OK.
        /// </summary>
        private void cDataExport_BMA250_Load(object sender, EventArgs e)
        {
            // A new CProtocol is created on every Load, and its GetSID result is kept as a string
            // so it can be compared with the ID constants.
            CProtocol updtDM = new CProtocol();
            strSID = updtDM.GetSID().ToString();

            // The title checks run in order, and a later match overrides an earlier one. For
            // example, strSID "18" with STAccelChipID 11 ends as the BMC022 title. Any strSID
            // other than "21" or "18" ends as "Unknown Sensor" whatever the chip ID is.
            if (strSID == BMA250ID) {                   //Display the below Title if the detected version is BMA250
                this.Text = "Data Export - BMA250"; 
            }
            if (CBMM050.STAccelChipID == 11) this.Text = "Data Export - BMC022 Accelerometer";
            if (CBMM050.STAccelChipID == 12) this.Text = "Data Export - BMA250";
            if (strSID != BMA250ID && strSID != BMC050ID) {
                this.Text = "Data Export - Unknown Sensor";
            }

            // First showing: every axis and unit is selected, and prev is set to match, so Cancel
            // on this first Load keeps everything selected.
            if (bFirstTime == true)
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

                // The dialog starts in the program folder. This Filter replaces the designer's
                // single "All files" filter, and index 1 makes Text Files the default.
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                bFirstTime = false;
            }
            else
            {
                // On later showings the checkboxes are set from the cur flags, and prev is taken
                // from those same flags. Setting Checked raises CheckedChanged, which writes the
                // same value back into cur.
                if (curAccXSelected) {prevAccXSelected = true;chkAccX.Checked = true; }
                else { prevAccXSelected = false;chkAccX.Checked = false; }

                if (curAccYSelected) {prevAccYSelected = true;chkAccY.Checked = true; }
                else { prevAccYSelected = false; chkAccY.Checked = false; }

                if (curAccZSelected) {prevAccZSelected = true;chkAccZ.Checked = true; }
                else { prevAccZSelected = false; chkAccZ.Checked = false; }

                if (curMeterPerSec2Selected) { prevMeterPerSec2Selected = true; chkMeterPerSec2.Checked = true; }
                else { prevMeterPerSec2Selected = false; chkMeterPerSec2.Checked = false; }

                if (curGSelected) { prevGSelected = true; chkg.Checked = true; }
                else { prevGSelected = false; chkg.Checked = false; }

                if (curLSBSelected) { prevLSBSelected = true; chkLSB.Checked = true; }
                else { prevLSBSelected = false; chkLSB.Checked = false; }
            }

            //Updating file write mode
            if (currentFileWriteMode.Equals("Append") == true) 
            {
                // The mode string, not eWriteMode, decides the restored state. The snapshot taken
                // here is what Cancel returns to. The left image stands for Append and the right
                // image for Overwrite.
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            }
            else if (currentFileWriteMode.Equals("Overwrite") == true) 
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            }

            // Filepath is "" until an OK succeeds, so the first Load leaves the text box empty.
            // Through TextChanged this sets fileName to null.
            if (saveFileDialog1.FileName != null)
            {
                txtDestination.Text = Filepath;
                saveFileDialog1.FileName = Filepath;
            }
        }

        /// <summary>
        /// Starts bgwDataExport_DoWork on a pool thread. BackgroundWorker throws
        /// InvalidOperationException if it is called again while the worker is still busy.
        /// </summary>
        public void StartFileBGWorker()
        {
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clearing bfileLogging is what ends the loop. It exits after the current sleep and pass,
        /// not at once. Dispose on the component does not by itself stop a running DoWork.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// Static, so one lock guards the writer and export flags of every instance. The worker
        /// holds it for a whole pass, including all row writes.
        /// </summary>
        private static readonly object BMA250LogProtect = new object();
        /// <summary>
        /// sw is opened by StartDataExport and closed by StopDataExport, and only the worker writes
        /// rows to it. tempsw is used only for OK's test open and is closed straight away.
        /// </summary>
        StreamWriter sw;
        StreamWriter tempsw;
        
        /// <summary>
        /// Opens the writer and arms the header under the lock, so the worker never sees
        /// bDataExport set before sw is assigned. AppendText creates a missing file and adds to an
        /// existing one. CreateText empties it. A null fileName makes either call throw
        /// ArgumentNullException to the caller.
        /// </summary>
        public void StartDataExport()
        {
            lock (BMA250LogProtect)
            {
                if (eWriteMode == eFileWriteMode.Append) { sw = File.AppendText(fileName); }
                else if (eWriteMode == eFileWriteMode.Overwrite) { sw = File.CreateText(fileName); }
                bDataExport = true;
                bFirstData = true;
            }
        }

        /// <summary>
        /// The footer is written before the writer is closed. sw must have been opened by
        /// StartDataExport.
        /// </summary>
        public void StopDataExport()
        {
            lock (BMA250LogProtect)
            {
                // The stop time is not read from the clock; it is the start time plus DataCount
                // sample periods. ReadOutRateInHundredsOfus * 1000 gives ticks of 100 ns per
                // sample, so with the default 100 a sample period is 100000 ticks = 10 ms, and 500
                // samples give a stop time 5 s after FirstDataTime.
                TimeSpan runningtime = new TimeSpan(Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1000));
                PresentDataTime = FirstDataTime.Add(runningtime);

                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);
                // Clearing both flags makes the worker's next pass skip the file entirely.
                // Resetting DataCount lets the next export start its stamps again.
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// Assigning the text box also raises TextChanged, which sets fileName. Setting it again
        /// here leaves the same value. Cancelling the dialog leaves both unchanged.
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
        /// Keeps fileName in step with typed edits. An empty box maps to null, and OK rejects a
        /// null fileName.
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
        /// Each click flips between the two modes and updates the image and the mode string
        /// together, so that Cancel can restore the earlier state.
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

        /// <summary>
        /// Clicking a label sets its mode directly rather than toggling, so repeated clicks leave
        /// the mode unchanged.
        /// </summary>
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
        /// These six handlers copy each checkbox into its cur flag at once. The worker can
        /// therefore see a change before OK is pressed, and the prev snapshot stays untouched until
        /// the next Load.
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
        /// Checks run in order: at least one axis, then at least one unit, then a file name. Only
        /// the first failure is reported. For example, with no axis and no unit checked, only the
        /// axis message appears, and in each failing case the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkAccX.Checked == false && chkAccY.Checked == false && chkAccZ.Checked == false)
            {
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");                
            }
            else if (chkMeterPerSec2.Checked == false && chkg.Checked == false && chkLSB.Checked == false)
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data" ,"Invalid log option");
            }
            else if (txtDestination.Text == "" || fileName == null)
            {
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // A path containing "/" is rejected before any file is touched, and bException
                // keeps the dialog open.
                if (fileName.Contains("/") == true)
                {
                    MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                    bException = true;
                }
                else
                {
                    bException = false;
                    // The test open uses the same mode as the real export, so Overwrite truncates
                    // the file now and Append creates it if missing. On failure the box, Filepath
                    // and focus are reset. The finally block closes tempsw, which may still hold
                    // the writer from an earlier OK.
                    if (eWriteMode == eFileWriteMode.Append)
                    {
                        try { tempsw = File.AppendText(fileName); bException = false; }
                        catch (Exception) 
                        {
                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            txtDestination.Text = ""; txtDestination.Focus(); Filepath = ""; bException = true;
                        }
                        finally { if (tempsw != null) tempsw.Close(); }
                    }
                    else if (eWriteMode == eFileWriteMode.Overwrite)
                    {
                        try { tempsw = File.CreateText(fileName); bException = false; }
                        catch (Exception) 
                        {
                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            txtDestination.Text = ""; txtDestination.Focus(); Filepath = ""; bException = true;
                        }
                        finally { if (tempsw != null) tempsw.Close(); }
                    }

                    // Runs only when the test open succeeded. Filepath becomes absolute, for
                    // example "log" in the current directory becomes its full path.
                    if (bException == false)
                    {
                        Filepath = Path.GetFullPath(fileName);            //Get entire path of file      
                        try
                        {
                            // If the test open left an empty file without an extension, that file is
                            // deleted, and .txt is appended so the export writes to name.txt
                            // instead. Any exception in this block is swallowed, and the dialog
                            // then stays open.
                            if (Path.HasExtension(Filepath) == false && new FileInfo(Filepath).Length == 0)       //If filename does not contain an extension
                            {
                                File.Delete(Filepath);                      //Delete the empty file that was created
                                fileName = Path.ChangeExtension(Filepath, ".txt");
                                Filepath = Path.GetFullPath(fileName);
                            }
                            // The next browse starts from the accepted path and name. Clearing
                            // bDataExpCloseBMA250 keeps FormClosed from undoing the choices that
                            // OK just accepted.
                            saveFileDialog1.InitialDirectory = Filepath;        //Save the file path again
                            saveFileDialog1.FileName = fileName;                //Save Filename string again
                            bDataExpCloseBMA250 = false;
                            this.Close();
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the selections from the Load snapshot and closes. Undo reverts the text box's
        /// last edit. The same restore runs in FormClosed when the form is closed without a button.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //undo the previously remebered changes in case of cancel
            txtDestination.Undo();                             
            // Cancel restores the cur flags, the mode string and eWriteMode from the prev
            // snapshot taken at Load, so the next Load shows the earlier state. The checkboxes
            // themselves are reset on that Load.
            if (prevFileWriteMode != currentFileWriteMode) currentFileWriteMode = prevFileWriteMode;
            // The enum is rebuilt from the restored string: "Overwrite" maps to Overwrite and any
            // other string maps to Append.
            eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
            if (prevAccXSelected != curAccXSelected) curAccXSelected = prevAccXSelected;
            if (prevAccYSelected != curAccYSelected) curAccYSelected = prevAccYSelected;
            if (prevAccZSelected != curAccZSelected) curAccZSelected = prevAccZSelected;
            if (prevMeterPerSec2Selected != curMeterPerSec2Selected) curMeterPerSec2Selected = prevMeterPerSec2Selected;
            if (prevGSelected != curGSelected) curGSelected = prevGSelected;
            if (prevLSBSelected != curLSBSelected) curLSBSelected = prevLSBSelected; 

            // Clearing the flag keeps FormClosed from running the same restore a second time.
            bDataExpCloseBMA250 = false;
            this.Close();
        }

        //start of accessing the buffer for data logging
        private void bgwDataExport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Polls every 20 ms until bfileLogging is cleared. Each pass takes the lock and, if an
            // export is running, drains the samples counted at the start of the pass.
            while (bfileLogging == true)
            {
                // The sleep happens outside the lock, so StartDataExport and StopDataExport on the
                // UI thread can take it between passes.
                Thread.Sleep(20);
                int BufferCount, indexForBufferRead;
                lock (BMA250LogProtect)
                {
                    if (bDataExport == true)
                    {
                        // The count is taken once per pass. Samples that arrive while the pass
                        // runs wait for the next pass, so one pass writes at most BufferCount
                        // rows.
                        BufferCount = CBMA250.objRingBuffer.M_GetBufferCountForLogging();
                        indexForBufferRead = 0;

                        if (bFirstData == true)
                        {
                            // The header starts with a blank line, which in Append mode separates
                            // it from an earlier export in the same file.
                            sw.WriteLine(" ");
                            sw.WriteLine("# Development Board Data Export");
                            
                            // The chip ID only chooses the sensor name in the header. ID 12 and
                            // any unmatched ID produce the same line.
                            if (CBMM050.STAccelChipID == 12)
                            {
                                sw.WriteLine("# BMA250 Sensor ; Operation Mode : " + this.eOpMode + " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                            }
                            else if (CBMM050.STAccelChipID == 11)
                            {
                                sw.WriteLine("# BMC022 Accelerometer Sensor ; Operation Mode : " + this.eOpMode + " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                            }
                            else
                            {
                                sw.WriteLine("# BMA250 Sensor ; Operation Mode : " + this.eOpMode + " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                            }

                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");

                            // The start time is read when the worker writes the header, up to one
                            // 20 ms sleep after StartDataExport, not when StartDataExport was
                            // called.
                            FirstDataTime = DateTime.Now;

                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);

                            sw.WriteLine("# Start: " + DateTimeString);

                            // The column line mirrors the row layout chosen below, with the
                            // branches in the same order. For each selected unit, in the order
                            // m/s², g, raw, the line has one column per selected axis in X, Y, Z
                            // order. The m/s² and g columns each come with a Unit column. Four
                            // interrupt status columns always end the line. For example, X and Z
                            // with g only gives "Acceleration X-axis; Unit; Acceleration Z-axis;
                            // Unit" before the status columns. No branch matches when no axis or
                            // no unit is set, and OK refuses those cases.
                            if(curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccXSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if(curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4;  ");

                            // DataCount starts at 1 because the header's Start stamp stands for
                            // count 0.
                            bFirstData = false;
                            DataCount = 1;
                        }

                        // Reads exactly BufferCount samples in order, each through
                        // M_ReadOneSampleForLogging.
                        while (BufferCount > indexForBufferRead) //while count is greater than 0, read from buffer, else wait for some time to fill the buffer
                        {
                            //Buffer count greater than zero, read from buffer
                            s_S_ACCXYZ = CBMA250.objRingBuffer.M_ReadOneSampleForLogging();
                            // ProcessData fills the string fields that the row writers below read,
                            // so it must run before the row for this sample is written.
                            ProcessData(s_S_ACCXYZ);

                            // bDataExport is changed only under the lock, which this pass holds.
                            // If the flag is clear, the else branch sets the index to BufferCount,
                            // which ends the inner loop.
                            if (bDataExport == true)
                            {
                                // Each row's timestamp is derived the same way, as FirstDataTime
                                // plus DataCount sample periods, so row times are evenly spaced by
                                // the readout rate rather than by when the worker happened to read
                                // the buffer. With the default 100, the third row (DataCount 2) is
                                // stamped 20 ms after the start.
                                TimeSpan runningtime = new TimeSpan(Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1000));
                                PresentDataTime = FirstDataTime.Add(runningtime);

                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                DataCount = DataCount + 1;

                                // Row branches follow the same order and conditions as the header
                                // branches, so every row matches the column line. Each m/s² or g
                                // value is followed by its unit text, raw values have no unit, and
                                // each row ends with " ; ". For example, X only with g gives
                                // "stamp ; 0.5000 ; g ; 0x00 ; 0x00 ; 0x00 ; 0x00 ; ". Changing
                                // one branch requires the matching header branch to change as
                                // well.
                                if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr+ " ; ");
                                else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr+ " ; ");
                                else if(curAccXSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccXSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr  + " ; ");
                                else if(curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr+ " ; ");
                                else if(curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                else if(curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr+ " ; ");
                                else if(curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr+ " ; ");
                                else if(curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr+ " ; ");
                                else if(curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; " );
                                // The index is advanced only after a row is written.
                                indexForBufferRead = indexForBufferRead + 1; //Increment the read Index to read the next sample from buffer
                            }
                            else
                            {
                                indexForBufferRead = BufferCount;
                            }
                        }
                    }
                }
            }
        }

        #region Method to Process Data
        /// <summary>
        /// Pairs each flag with its mask and bit index, so (status &amp; mask) &gt;&gt; position
        /// gives 0 or 1. For example, Slope with status 0x24 gives (0x24 &amp; 0x04) &gt;&gt; 2 =
        /// 1.
        /// </summary>
        private void AssignInterruptBitDesc()
        {
            Low_Int.BitPosition = 0; Low_Int.BitMask = 0x01;
            High_Int.BitPosition = 1; High_Int.BitMask = 0x02;
            Slope_Int.BitPosition = 2; Slope_Int.BitMask = 0x04;
            DTap_Int.BitPosition = 4; DTap_Int.BitMask = 0x10;
            STap_Int.BitPosition = 5; STap_Int.BitMask = 0x20;
            Orient_Int.BitPosition = 6; Orient_Int.BitMask = 0x40;
            Flat_Int.BitPosition = 7; Flat_Int.BitMask = 0x80;

            Int1.BitPosition = 0; Int1.BitMask = 0x01;
            Int2.BitPosition = 1; Int2.BitMask = 0x02;
            Data_Int.BitPosition = 7; Data_Int.BitMask = 0x80;
        }

        /// <summary>
        /// One status flag, given as a mask and a shift, together with its last decoded value as a
        /// string.
        /// </summary>
        public struct ts_InterruptBit
        {
            public string Value;
            public byte BitMask;
            public byte BitPosition;
        }

        /// <summary>
        /// Raw status bytes from the last sample. ProcessData writes them to the file as hex
        /// strings.
        /// </summary>
        byte InterruptStatusByte1;      //Byte to store the interrupt bits for Acc interrupt block1
        byte InterruptStatusByte2;      //Byte to store the interrupt bits for Acc interrupt block2
        byte InterruptStatusByte3;      //Byte to store the interrupt bits for Acc interrupt block3
        byte InterruptStatusByte4;      //Byte to store the interrupt bits for Acc interrupt block4
        /// <summary>
        /// Holds the sample the worker read last. ProcessData takes it as a parameter of the same
        /// name.
        /// </summary>
        CBMA250.ts_BMA250Sample s_S_ACCXYZ;

        //Data Processing variables
        ts_InterruptBit Low_Int;
        /// <summary>
        /// These flags are decoded per sample by ProcessData from status bytes 1 and 2, using the
        /// masks set in AssignInterruptBitDesc.
        /// </summary>
        ts_InterruptBit High_Int;
        ts_InterruptBit Slope_Int;
        ts_InterruptBit DTap_Int;
        ts_InterruptBit STap_Int;
        ts_InterruptBit Orient_Int;
        ts_InterruptBit Flat_Int;
        ts_InterruptBit Int1;
        ts_InterruptBit Int2;
        ts_InterruptBit Data_Int;

        /// <summary>
        /// Two-digit uppercase hex with a "0x" prefix, written as the last four columns of every
        /// row.
        /// </summary>
        string InterruptStatusByte1_HexStr;
        string InterruptStatusByte2_HexStr;
        string InterruptStatusByte3_HexStr;
        string InterruptStatusByte4_HexStr;

        /// <summary>
        /// Turns one buffer sample into the formatted fields that the row writers read. It covers
        /// the raw counts, g and m/s² values at four decimals, decoded interrupt bits and hex
        /// status bytes. It runs on the worker thread inside the lock.
        /// </summary>
        private void ProcessData(CBMA250.ts_BMA250Sample s_S_ACCXYZ)
        {
            //Data Processing
            ACCX = s_S_ACCXYZ.v_ACCX_S16r;
            // F0 on an Int16 gives the plain integer, for example -256 becomes "-256".
            ACCXInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);
            ACCY = s_S_ACCXYZ.v_ACCY_S16r;
            ACCYInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);
            ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
            ACCZInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            double GSensitivityDivider = 0 ;
            float MeterPerSecSquaredSensitivityDivider=0;

            // The divider is 2048 when strSID is "22" and 512 for any other ID. Both unit
            // conversions use the same divider.
            if (strSID == BMA255ID){
                GSensitivityDivider = 2048; MeterPerSecSquaredSensitivityDivider = 2048;
            }
            else
            {
                GSensitivityDivider = 512; MeterPerSecSquaredSensitivityDivider = 512;
            }

            // g = raw / divider × GRange. For example, raw 256 with divider 512 and GRange 2 gives
            // 256 / 512 × 2 = 1.0, written as "1.0000". A full Int16 value cannot overflow here,
            // since the arithmetic is in floating point.
            ACCXInG = (float)(Convert.ToSingle(ACCX) / GSensitivityDivider * GRange); ACCXInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInG);                
            ACCYInG = (float)(Convert.ToSingle(ACCY) / GSensitivityDivider * GRange); ACCYInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInG);
            ACCZInG = (float)(Convert.ToSingle(ACCZ) / GSensitivityDivider * GRange); ACCZInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInG);
                

            // The same g value is multiplied by standard gravity, 9.80665 m/s². Raw 256 at divider
            // 512 and range 2 is therefore 9.80665 m/s² before it is rounded to four decimals.
            ACCXInMeterPerSec2 = (float)(Convert.ToSingle(ACCX) / MeterPerSecSquaredSensitivityDivider * GRange * 9.80665); ACCXInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInMeterPerSec2);
            ACCYInMeterPerSec2 = (float)(Convert.ToSingle(ACCY) / MeterPerSecSquaredSensitivityDivider * GRange * 9.80665); ACCYInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInMeterPerSec2);
            ACCZInMeterPerSec2 = (float)(Convert.ToSingle(ACCZ) / MeterPerSecSquaredSensitivityDivider * GRange * 9.80665); ACCZInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInMeterPerSec2);
            

            // The four status bytes are copied as they are. Only bytes 1 and 2 are decoded into
            // bits, while all four go to the hex columns.
            InterruptStatusByte1 = s_S_ACCXYZ.v_IntStatus1_u8r;
            InterruptStatusByte2 = s_S_ACCXYZ.v_IntStatus2_u8r;
            InterruptStatusByte3 = s_S_ACCXYZ.v_IntStatus3_u8r;
            InterruptStatusByte4 = s_S_ACCXYZ.v_IntStatus4_u8r;
                    
            // Each value is the masked bit shifted down to 0 or 1. For example, byte 1 = 0x81
            // gives Low "1", High "0" and Flat "1".
            Low_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Low_Int.BitMask) >> Low_Int.BitPosition));
            High_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & High_Int.BitMask) >> High_Int.BitPosition));
            Data_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Data_Int.BitMask) >> Data_Int.BitPosition));

            DTap_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & DTap_Int.BitMask) >> DTap_Int.BitPosition));
            STap_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & STap_Int.BitMask) >> STap_Int.BitPosition));
            Orient_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Orient_Int.BitMask) >> Orient_Int.BitPosition));
            Flat_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte1 & Flat_Int.BitMask) >> Flat_Int.BitPosition));

            // Int1, Int2 and Data_Int are decoded from byte 2. Data_Int's final value is therefore
            // bit 7 of byte 2, because this assignment runs after the earlier one from byte 1.
            Int1.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte2 & Int1.BitMask) >> Int1.BitPosition));
            Int2.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte2 & Int2.BitMask) >> Int2.BitPosition));
            Data_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ((InterruptStatusByte2 & Data_Int.BitMask) >> Data_Int.BitPosition));

            // X2 pads to two uppercase digits, for example 10 becomes "0x0A" and 0 becomes "0x00".
            InterruptStatusByte1_HexStr ="0x" +  String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
            InterruptStatusByte2_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
            InterruptStatusByte3_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3);
            InterruptStatusByte4_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4);
        }
        #endregion

        /// <summary>
        /// When neither OK nor Cancel closed the form, the Load snapshot is restored just as Cancel
        /// would restore it. The flag is then reset for the next showing.
        /// </summary>
        private void cDataExport_BMA250_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bDataExpCloseBMA250 == true)
            {
                //undo the previously remebered changes in case of close
                txtDestination.Undo();
                if (prevFileWriteMode != currentFileWriteMode) currentFileWriteMode = prevFileWriteMode;
                eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
                if (prevAccXSelected != curAccXSelected) curAccXSelected = prevAccXSelected;
                if (prevAccYSelected != curAccYSelected) curAccYSelected = prevAccYSelected;
                if (prevAccZSelected != curAccZSelected) curAccZSelected = prevAccZSelected;
                if (prevMeterPerSec2Selected != curMeterPerSec2Selected) curMeterPerSec2Selected = prevMeterPerSec2Selected;
                if (prevGSelected != curGSelected) curGSelected = prevGSelected;
                if (prevLSBSelected != curLSBSelected) curLSBSelected = prevLSBSelected; 
            }
            // Resetting to true makes the next close that comes through neither button revert
            // again.
            bDataExpCloseBMA250 = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label lblOverwrite;
        private System.Windows.Forms.Label lblAppend;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// The worker has only a DoWork handler. It reports no progress and takes no cancellation,
        /// and its loop is ended through bfileLogging.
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
        private System.Windows.Forms.PictureBox tgAppendOverwrite;

        /// <summary>
        /// Releases designer components. It does not touch sw or tempsw, so an export must be
        /// stopped through StopDataExport to close its file.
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
        /// Builds the controls and wires each handler named above. The save dialog has
        /// OverwritePrompt off, so picking an existing file asks nothing, and the chosen mode then
        /// decides between appending and truncating. CancelButton makes Esc run btnCancel_Click.
        /// FormClosed and Load are attached here, which is how the snapshot, restore and revert
        /// logic runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMA250));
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
            this.tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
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
            // CDataExport_BMA250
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
            this.Name = "CDataExport_BMA250";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export - BMA250";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cDataExport_BMA250_FormClosed);
            this.Load += new System.EventHandler(this.cDataExport_BMA250_Load);
            this.pDestinationSelection.ResumeLayout(false);
            this.pDestinationSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAppendOverwrite)).EndInit();
            this.pDataExport.ResumeLayout(false);
            this.pDataLogOptions.ResumeLayout(false);
            this.pDataLogOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
