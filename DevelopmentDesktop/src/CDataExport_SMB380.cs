/*
 * Shows a dialog for choosing which acceleration axes (X, Y, Z) and units (m/s², g, raw counts) go
 * into a log file, which file that is, and whether it is appended to or overwritten; the same
 * class also does the logging on a BackgroundWorker. Load copies the live selection flags into the
 * check boxes and snapshots them as the previous values. OK validates the choices and test-opens
 * the file before closing with them kept, while Cancel or any other close restores the snapshot.
 * StartFileBGWorker starts a loop that, every 20 ms, drains CSMB380.objRingBuffer: it writes a
 * header once per export, then one semicolon-separated line per sample converted by ProcessData.
 * StartDataExport opens the writer and StopDataExport writes a trailer and closes it; both take
 * the loop's static lock, so neither runs in the middle of a batch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;

namespace DevelopmentDesktop
{
    public partial class CDataExport_SMB380 : Form
    {
        //to lock data that is being accessed across threads: File Logging Thread and the GUI Update Thread
        private static readonly Object SMB380LogProtect = new Object();

        //the file name
        public string fileName = null;
        /// <summary>
        /// Full path of the last accepted destination. It is set only by a successful OK and
        /// cleared when the test open fails. Load, Cancel and a non-OK close put it back into the
        /// text box, so it is the value the dialog falls back to.
        /// </summary>
        private string Filepath = "";

        //flag to know whether logging is happening or not
        public bool bDataExport = false;

        //flag to know whether application is closing
        public bool bfileLogging = true;

        //flag to know whether data points are being sent for the first time
        public bool bFirstData = true;

        //for the first cycle of file logging
        public bool bFirstTime = true;

        //flag to know whether an exception occured
        public bool bException = false;

        //to provide timestamp to each data point
        public DateTime FirstDataTime, PresentDataTime;
        /// <summary>
        /// Holds "date ; time" text for the latest timestamp: first the start time written in the
        /// header, then each sample's time, which becomes the first two columns of its line.
        /// </summary>
        public string DateTimeString = "";

        //streamWriter for file logging
        private StreamWriter sw;
        /// <summary>
        /// Used only by the OK handler to check that the destination can be opened, and closed at
        /// once in its finally blocks. The writer above it (sw) is the one the logging loop uses,
        /// opened by StartDataExport and closed by StopDataExport.
        /// </summary>
        private StreamWriter tempsw;

        //string for when data export was stopped
        public string StopDateTimeString = "";

        //to count how many data points were stored
        private long DataCount = 0;

        //variables to write the x,y,z acceleration data from the selected data point
        public enum eFileWriteMode
        {
            /// <summary>
            /// File.AppendText keeps what is already in the file and creates the file when it is
            /// missing.
            /// </summary>
            Append,
            /// <summary>
            /// File.CreateText empties an existing file. This happens both when OK is pressed and
            /// again when logging starts.
            /// </summary>
            Overwrite
        }

        /// <summary>
        /// The sample most recently dequeued by the worker; ProcessData copies its three raw axis
        /// values into the ACC fields below.
        /// </summary>
        CSMB380.ts_SMB380Sample s_S_ACCXYZ;

        /// <summary>
        /// The mode StartDataExport opens the file with. The toggle, the two labels, Load, Cancel
        /// and the close handler keep it in step with currentFileWriteMode.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;
        /// <summary>
        /// Snapshot of the mode string taken in Load; Cancel and a non-OK close copy it back into
        /// currentFileWriteMode.
        /// </summary>
        private string prevFileWriteMode = "Append";
        /// <summary>
        /// Live mode string chosen in the dialog. Code elsewhere compares it only with "Append" and
        /// "Overwrite", and Cancel treats anything but "Overwrite" as Append.
        /// </summary>
        private string currentFileWriteMode = "Append";

        //variables to display and write the acceleration in LSBs
        public Int16 ACCX = 0, ACCY = 0, ACCZ = 0;
        /// <summary>
        /// Raw Int16 readings formatted with F0, so they are plain integers such as "-512".
        /// </summary>
        public string ACCXInLSBStr = "", ACCYInLSBStr = "", ACCZInLSBStr = "";

        //variables to display and write the acceleration in g-Values
        public float ACCXInG = 0, ACCYInG = 0, ACCZInG = 0;
        /// <summary>
        /// Values in g with two decimals; for example, raw 256 at GRange 2 gives 256 / 512 * 2 = 1,
        /// written as "1.00".
        /// </summary>
        public string ACCXInGStr = "", ACCYInGStr = "", ACCZInGStr = "";

        //variables to display and write the acceleration in ms^-2
        public float ACCXInMeterPerSec2 = 0, ACCYInMeterPerSec2 = 0, ACCZInMeterPerSec2 = 0;
        /// <summary>
        /// Values in m/s² with two decimals; raw 256 at GRange 2 gives 9.80665, written as "9.81".
        /// </summary>
        public string ACCXInMeterPerSec2Str = "", ACCYInMeterPerSec2Str = "", ACCZInMeterPerSec2Str = "";
        
        //flags to store check box data
        private bool curAccXSelected = true;
        /// <summary>
        /// The cur flags are the live selection. Each check box's CheckedChanged handler sets its
        /// flag, and the logging loop reads the flags to choose the header and line layout.
        /// </summary>
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;
        private bool curMeterPerSec2Selected = true;
        private bool curGSelected = true;
        private bool curLSBSelected = true;

        /// <summary>
        /// The prev flags are the selection as it was when the dialog last loaded. Cancel and a
        /// non-OK close copy them back into the cur flags. OK leaves the cur flags as they are, and
        /// the next Load makes both sets equal again.
        /// </summary>
        private bool prevAccXSelected = true;
        private bool prevAccYSelected = true;
        private bool prevAccZSelected = true;
        private bool prevMeterPerSec2Selected = true;
        private bool prevGSelected = true;
        private bool prevLSBSelected = true;

        //flag to close and save
        private bool bCloseDataExport = true;

        //Operating modes
        public enum OpMode
        {
            /// <summary>
            /// eOpMode appears only in the header, printed by name, for example "Operation Mode :
            /// NormalPower".
            /// </summary>
            NormalPower,
            WakeUp,
            Sleep
        }
        //to store the current operating mode.
        public OpMode eOpMode = OpMode.NormalPower;
        //to same the range of the sensor
        public byte GRange = 2;

        //to same the bandwidth of the sensor
        public int Bandwidth = 50;

        //readout rate in Hz
        public int ReadOutRateInHz = 100;

        //readout interval in hundreds of micro seconds.
        public int ReadOutRateInHundredsOfus = 100;

        //to store the sensor name in the header
        private string SensorName = "BMA150";

        /// <summary>
        /// Only builds the controls. The check box defaults and the save dialog filter are applied
        /// on the first Load, not here.
        /// </summary>
        public CDataExport_SMB380()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Brings the controls in line with the stored settings each time the form loads, and takes
        /// the snapshot that Cancel restores.
        /// </summary>
        private void cDataExport_SMB380_Load(object sender, EventArgs e)
        {
            // The first load checks every box and marks every option selected. Setting Checked
            // also fires the CheckedChanged handlers, which set the same cur flags.
            if (bFirstTime)     //check if it is being opened for the first time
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

                //set the initial filters on the save dialog
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                // Replaces the single all-files filter set in InitializeComponent. FilterIndex
                // counts from 1, so 1 selects the Text Files entry.
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;

                // From now on, loads take the else branch and restore the stored choices instead
                // of the defaults.
                bFirstTime = false;
            }
            else           //form is opened for the  second time
            {
                // Cancel and the close handler revert only the flags, not the check boxes, so each
                // later load pushes the cur flags back into the boxes. It also records them as
                // prev for the next Cancel.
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

            // Turns the stored mode string back into the enum and the toggle image (left for
            // Append, right for Overwrite), and snapshots it for Cancel.
            if (currentFileWriteMode.Equals("Append"))
            {
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                tgAppendOverwrite.Image = Properties.Resources.Joystick_Left;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                tgAppendOverwrite.Image = Properties.Resources.Joystick_Right;
            }

            //to display the previously saved data
            if (saveFileDialog1.FileName != null)
            {
                // Assigning the text fires TextChanged, which sets fileName to Filepath, or to
                // null when Filepath is empty. After OK has added ".txt", the box now shows the
                // renamed path.
                txtDestination.Text = Filepath;
                // The save dialog opens on the last accepted file the next time.
                saveFileDialog1.FileName = Filepath;
            }        
        }

        /// <summary>
        /// Starts the DoWork loop on a background thread. BackgroundWorker throws
        /// InvalidOperationException if it is already running, so this is called once.
        /// </summary>
        public void StartFileBGWorker()
        {
            bgwDataExport.RunWorkerAsync();
        }

        public void DisposeFileBGWorker()
        {
            // Clearing the flag ends DoWork's while loop the next time it checks the flag, after
            // its current sleep and batch; the flag is cleared before Dispose is called.
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// Needs fileName to name a usable file, as checked by OK. Opening the writer and raising
        /// both flags inside the lock means the worker never sees bDataExport set while sw still
        /// refers to a closed writer.
        /// </summary>
        public void StartDataExport()
        {
            // The worker holds this same lock for a whole batch, so the writer is swapped only
            // between batches.
            lock (SMB380LogProtect)
            {                        
                //open the file for writing
                if (eWriteMode == eFileWriteMode.Append)
                {
                    // The new lines go after any earlier exports in the same file; each export
                    // adds its own header.
                    sw = File.AppendText(fileName); //for appending data to an already existing file
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    // Any earlier content of the file is lost when logging starts.
                    sw = File.CreateText(fileName); //for overwriting the contents of an already present file
                }

                //turn on the flag to capture data
                bDataExport = true;
                //just to store the time when the data logging started
                bFirstData = true;
            }
        }


        /// <summary>
        /// Writes the trailer and closes the file under the lock, so it cannot interleave with a
        /// batch. After N samples DataCount is N + 1, so the stop stamp falls one interval after
        /// the last logged sample.
        /// </summary>
        public void StopDataExport()
        {
            lock (SMB380LogProtect)
            {               
                // TimeSpan counts 100 ns ticks, so one unit of ReadOutRateInHundredsOfus is 1000
                // ticks. With the default of 100 and DataCount = 250, that is 250 * 100 * 1000 =
                // 25,000,000 ticks, or 2.5 s after FirstDataTime. The stop time is therefore
                // derived from the sample count, not read from the clock.
                TimeSpan dataTimeChange = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);

                PresentDataTime = FirstDataTime.Add(dataTimeChange);

                // Same format as the per-sample timestamps. The invariant culture keeps month
                // names and digits independent of the machine's regional settings.
                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);

                //write the stop time
                sw.WriteLine("# End Development Board Data Export");
                // Like the header, the trailer lines start with '#', which sets them apart from
                // data lines.
                sw.WriteLine("# Stop: " + StopDateTimeString);

                // Both flags are cleared before the lock is released, so the worker's next pass
                // skips the file instead of writing to the closed writer.
                bFirstData = false;
                //turn off the data export flag
                bDataExport = false;

                // Cleared here; the worker sets it to 1 when it writes the next export's header.
                DataCount = 0;

                // Closing flushes the buffered lines and releases the file; the next
                // StartDataExport opens a new writer.
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// OverwritePrompt is off, so picking an existing file raises no question; the
        /// append/overwrite toggle decides what happens to it.
        /// </summary>
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            //show the export file dialog
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {                
                // Setting the text already fires TextChanged, which sets fileName to the same
                // value as the next line.
                txtDestination.Text = saveFileDialog1.FileName;
                fileName = txtDestination.Text;
            }        
        }

        /// <summary>
        /// Keeps fileName in step with typed text as well as dialog picks; an empty box gives null,
        /// which OK rejects.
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
        /// Flips between the two modes. The image and the string are updated together so that Load
        /// and Cancel, which read the string, see the same mode.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            switch (eWriteMode)
            {
                case eFileWriteMode.Append:
                    tgAppendOverwrite.Image = Properties.Resources.Joystick_Right;
                    eWriteMode = eFileWriteMode.Overwrite;
                    currentFileWriteMode = "Overwrite";
                    break;

                case eFileWriteMode.Overwrite:
                    tgAppendOverwrite.Image = Properties.Resources.Joystick_Left;
                    eWriteMode = eFileWriteMode.Append;
                    currentFileWriteMode = "Append";
                    break;
            }
        }

        /// <summary>
        /// Clicking the label selects Overwrite directly, whatever the current mode.
        /// </summary>
        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = Properties.Resources.Joystick_Right;
            eWriteMode = eFileWriteMode.Overwrite;
            currentFileWriteMode = "Overwrite";
        }

        /// <summary>
        /// Clicking the label selects Append directly, whatever the current mode.
        /// </summary>
        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = Properties.Resources.Joystick_Left;
            eWriteMode = eFileWriteMode.Append;
            currentFileWriteMode = "Append";
        }

        /// <summary>
        /// Each check box handler copies its Checked state into its cur flag. They also run when
        /// Load sets Checked from code.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccX.Checked)
                curAccXSelected = true;
            else
                curAccXSelected = false;
        }

        /// <summary>
        /// Mirrors the Y-axis box into its flag.
        /// </summary>
        private void chkAccY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccY.Checked)
                curAccYSelected = true;
            else
                curAccYSelected = false;
        }

        /// <summary>
        /// Mirrors the Z-axis box into its flag.
        /// </summary>
        private void chkAccZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccZ.Checked)
                curAccZSelected = true;
            else
                curAccZSelected = false;
        }

        /// <summary>
        /// Mirrors the g unit box into its flag.
        /// </summary>
        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked)
                curGSelected = true;
            else
                curGSelected = false;
        }

        /// <summary>
        /// Mirrors the m/s² unit box into its flag.
        /// </summary>
        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked)
                curMeterPerSec2Selected = true;
            else
                curMeterPerSec2Selected = false;
        }

        /// <summary>
        /// Mirrors the raw-value box into its flag.
        /// </summary>
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked)
                curLSBSelected = true;
            else
                curLSBSelected = false;
        }

        /// <summary>
        /// Validates the selection and the file name, checks that the file can be opened in the
        /// chosen mode, then stores the resolved path and closes with the new choices kept. On any
        /// failure the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            // At least one axis and at least one unit must be chosen. With that, every combination
            // matches one branch of the header and line chains in DoWork.
            if ((!chkAccX.Checked) && (!chkAccY.Checked) && (!chkAccZ.Checked))
            {
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            else if ((!chkMeterPerSec2.Checked) && (!chkg.Checked) && (!chkLSB.Checked))
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else if (txtDestination.Text == "" || fileName == null)
            {
                // Focus goes back to the text box so a name can be typed at once.
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // A name containing '/' is rejected before any file call, with the same message as
                // a failed open.
                if (fileName.Contains("/"))
                {
                    MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                    bException = true;
                }
                else
                {
                    bException = false;
                    // Read before the test open, because the test open itself creates a missing
                    // file and File.Exists would then always be true.
                    bool bFileExisted = File.Exists(fileName);
                    if (eWriteMode == eFileWriteMode.Append)
                    {
                        try
                        {
                            // Opening for append creates the file when it is missing, so it exists
                            // after OK even if logging never starts.
                            tempsw = File.AppendText(fileName);
                            bException = false;
                        }
                        catch (Exception ee)
                        {
                            // After the message, the destination is cleared: emptying the text
                            // fires TextChanged, which nulls fileName, and Filepath is emptied so
                            // Cancel and the next Load also show an empty box.
                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            txtDestination.Text = "";
                            txtDestination.Focus();
                            Filepath = "";
                            bException = true;
                        }
                        finally
                        {
                            //close the temporary file
                            if (tempsw != null)
                                tempsw.Close();
                        }
                    }
                    else if (eWriteMode == eFileWriteMode.Overwrite)
                    {
                        try
                        {
                            // CreateText empties an existing file right now, when OK is pressed,
                            // not only when logging starts.
                            tempsw = File.CreateText(fileName);
                            bException = false;
                        }
                        catch (Exception ee)
                        {
                            // Same clearing as in the append branch: the text box, fileName (via
                            // TextChanged) and Filepath are all emptied.
                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            txtDestination.Text = "";
                            txtDestination.Focus();
                            Filepath = "";
                            bException = true;
                        }
                        finally
                        {
                            //close the temporary file
                            if (tempsw != null)
                                tempsw.Close();
                        }
                    }

                    // Reached only when the test open succeeded. On failure the dialog stays open
                    // so another file can be chosen.
                    if (!bException)
                    {
                        // A relative name is resolved against the current directory into a full
                        // path.
                        Filepath = Path.GetFullPath(fileName);

                        // If any step in this block throws, the empty catch leaves the dialog
                        // open.
                        try
                        {
                            // A file with no extension is deleted, unless it already existed and
                            // is being appended to, and logging goes to the same name with ".txt"
                            // added; for example, "log" becomes "log.txt".
                            if (!Path.HasExtension(Filepath) && !(eWriteMode == eFileWriteMode.Append && bFileExisted))
                            {
                                // Removes the file the test open just created, or, in Overwrite
                                // mode, the one it just emptied, so no extensionless file remains.
                                // File.Delete does nothing when the file is missing.
                                File.Delete(Filepath);
                                fileName = Path.ChangeExtension(Filepath, ".txt");
                                Filepath = Path.GetFullPath(fileName);
                            }

                            saveFileDialog1.InitialDirectory = Filepath;
                            // The save dialog preselects the final name, with any added ".txt",
                            // the next time it opens.
                            saveFileDialog1.FileName = fileName;
                            // Tells the close handler that this close was accepted, so it keeps
                            // the new selections and mode.
                            bCloseDataExport = false;
                            Close();
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undoes changes made since the last Load. Setting the text fires TextChanged, which
        /// restores fileName too. The check boxes themselves are not reset here; the next Load sets
        /// them from the restored flags.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The text box goes back to the last accepted path.
            txtDestination.Text = Filepath;

            // Each "if different, copy" test here has the same effect as copying prev into cur.
            if(prevFileWriteMode != currentFileWriteMode)
                currentFileWriteMode = prevFileWriteMode;
            // Recomputes the enum from the restored string so that the two agree; any value other
            // than "Overwrite" means Append.
            eWriteMode = (currentFileWriteMode == "Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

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

            // Set to false so the close handler does not repeat the revert; that handler sets it
            // back to true.
            bCloseDataExport = false;
            Close();
        }

        /// <summary>
        /// Polls every 20 ms while bfileLogging is true. When bDataExport is false each pass only
        /// sleeps. When it is true, the pass drains the samples waiting in the ring buffer into the
        /// file.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bfileLogging)
            {
                //The millisecond interval at which the logging task should happen
                Thread.Sleep(20);
                // count is a snapshot for one batch; i counts the samples handled in it.
                int count;
                int i;


                //lock the object
                lock (SMB380LogProtect)
                {

                    // Checked inside the lock, so StartDataExport and StopDataExport cannot open
                    // or close the writer partway through a batch.
                    if (bDataExport)
                    {
                        // Only samples waiting at this moment are handled; any that arrive during
                        // the batch wait for the next pass.
                        count = CSMB380.objRingBuffer.M_GetBufferCountForLogging();
                        i = 0;

                        // The first pass after StartDataExport writes the header even when count
                        // is 0, and fixes the start time.
                        if (bFirstData)
                        {
                            sw.WriteLine(" ");
                            //write the header
                            sw.WriteLine("# Development Board Data Export");
                            // With the defaults this prints "# BMA150 Sensor ; Operation Mode :
                            // NormalPower ; Bandwidth : 50 Hz ; Range : 2 g ;".
                            sw.WriteLine("# " + SensorName + " Sensor ; Operation Mode : " + eOpMode + " ; Bandwidth : " + Bandwidth + " Hz ; Range : " + GRange + " g ;");
                            // The printed rate comes from ReadOutRateInHz, while the timestamps
                            // use ReadOutRateInHundredsOfus. Nothing here derives one from the
                            // other; the defaults agree, since 100 Hz is 10 ms, which is 100 units
                            // of 100 µs.
                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                            //write the start time
                            FirstDataTime = DateTime.Now;
                            // The only clock reading of an export. Every later timestamp is this
                            // value plus a multiple of the readout interval.
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                            sw.WriteLine("# Start: " + DateTimeString);

                            // Branches with more selected options come first, so the first one
                            // that matches is exactly the current selection. Columns run m/s²
                            // group, then g group, then raw values. For example, X and Z with g
                            // and raw gives "# Date; Time; Acceleration X-axis; Unit; Acceleration
                            // Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ". Any layout change
                            // must be matched in the data-line chain below.
                            if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY");
                            else if (curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit");
                            else if (curAccXSelected && curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit");
                            else if (curAccXSelected && curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ");
                            else if (curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccXSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccXSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCZ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit;");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value ACCZ");
                            else if (curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Raw Value ACCX");
                            else if (curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit");
                            else if (curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX");
                            else if (curAccXSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX");
                            else if (curAccXSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit");
                            else if (curAccXSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit");
                            else if (curAccXSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX");
                            else if (curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCY");
                            else if (curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit");
                            else if (curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY");
                            else if (curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY");
                            else if (curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit");
                            else if (curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit");
                            else if (curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY");
                            else if (curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCZ");
                            else if (curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit");
                            else if (curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ");
                            else if (curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ");
                            else if (curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit");
                            else if (curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit");
                            else if (curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCZ");

                            //reset the boolean flag
                            bFirstData = false;

                            //reset data count
                            DataCount = 1;
                        }

                        // Runs at most count times. Each pass removes one sample from the buffer,
                        // so the snapshot never asks for more than was waiting.
                        while (count > i)
                        {
                            //this is basically a deque operation on the buffer
                            s_S_ACCXYZ = CSMB380.objRingBuffer.M_ReadOneSampleForLogging();
                            // Fills all nine value strings whatever the selection; the chain below
                            // picks which of them to write.
                            ProcessData(s_S_ACCXYZ);

                            //only write to file if option was selected
                            if (bDataExport)
                            {
                                //Calculate the timestamp of data point being logged
                                TimeSpan dataTimeChange = new TimeSpan(DataCount * ReadOutRateInHundredsOfus * 1000);
                                
                                // DataCount was set to 1 with the header, so with the default
                                // interval the first sample is stamped 1 * 100 * 1000 = 100,000
                                // ticks (10 ms) after the start, and the second 20 ms after it.
                                PresentDataTime = FirstDataTime.Add(dataTimeChange);

                                // DateTimeString already has " ; " between date and time, matching
                                // the header's "Date; Time" columns. For example, X only with m/s²
                                // and raw, raw 256 at GRange 2, gives "<date> ; <time> ; 9.81 ;
                                // m/s² ; 256 ; ". The chain below uses the same order of branches
                                // as the header chain.
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);

                                //Increment data counter
                                DataCount++;

                                //Append the time data and unit with the acceleration value

                                //Date and Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis, Unit
                                if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; ");
                                else if (curAccXSelected && curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; ");
                                else if (curAccXSelected && curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if (curAccXSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccXSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if (curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; ");
                                else if (curAccXSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; ");
                                else if (curAccXSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; ");
                                else if (curAccXSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInLSBStr + " ; ");
                                else if (curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; ");
                                else if (curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; ");
                                else if (curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInLSBStr + " ; ");
                                else if (curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if (curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInLSBStr + " ; ");             

                                // Counted only once the sample has been written.
                                i++;
                            }
                            else
                            {
                                // If the flag is clear at this point, the batch ends; the sample
                                // just dequeued is converted but not written.
                                i = count;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts one sample into raw, g and m/s² values and their strings, all kept in shared
        /// fields. It is called only from the worker inside the lock, so the strings stay stable
        /// until the line is written.
        /// </summary>
        private void ProcessData(CSMB380.ts_SMB380Sample s_S_ACCXYZ)
        {
            #region getdata

            // The three raw axis values are copied from the sample as they are, with no scaling.
            ACCX = s_S_ACCXYZ.v_ACCX_S16r;
            ACCXInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);

            ACCY = s_S_ACCXYZ.v_ACCY_S16r;
            ACCYInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);

            ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
            ACCZInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);
            #endregion getdata

            #region convert data in G
            // The g value is raw / 512 * GRange. For example, raw -128 at GRange 4 gives -1,
            // written as "-1.00".
            ACCXInG = (float)(Convert.ToSingle(ACCX) / 512d * GRange);
            // F2 rounds to two decimals, and the invariant culture keeps '.' as the decimal sign
            // so it never mixes with the ';' separators.
            ACCXInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCXInG);

            ACCYInG = (float)(Convert.ToSingle(ACCY) / 512d * GRange);
            ACCYInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCYInG);

            ACCZInG = (float)(Convert.ToSingle(ACCZ) / 512d * GRange);
            ACCZInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCZInG);
            #endregion convert data in G

            #region convert data in meterpersec2
            // The same scaling, multiplied by 9.80665 (standard gravity). Raw 512 at GRange 2
            // gives 19.6133, written as "19.61".
            ACCXInMeterPerSec2 = (float)(Convert.ToSingle(ACCX) / 512F * GRange * 9.80665);
            ACCXInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCXInMeterPerSec2);

            ACCYInMeterPerSec2 = (float)(Convert.ToSingle(ACCY) / 512F * GRange * 9.80665);
            ACCYInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCYInMeterPerSec2);

            ACCZInMeterPerSec2 = (float)(Convert.ToSingle(ACCZ) / 512F * GRange * 9.80665);
            ACCZInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCZInMeterPerSec2);
            #endregion convert data in meterpersec2
        }

        /// <summary>
        /// Runs on every close. If bCloseDataExport is still true, the form was closed other than
        /// through the OK or Cancel handlers (the title-bar button, for instance), so the edits are
        /// reverted the same way Cancel does.
        /// </summary>
        private void cDataExport_SMB380_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bCloseDataExport)
            {
                // Setting the text fires TextChanged, which puts fileName back to the last
                // accepted path.
                txtDestination.Text = Filepath;

                if (prevFileWriteMode != currentFileWriteMode)
                    currentFileWriteMode = prevFileWriteMode;
                // Any string other than "Overwrite" maps to Append, so the enum matches the
                // restored string.
                eWriteMode = (currentFileWriteMode == "Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

                // Copies each saved selection back into the live flags; the check boxes catch up
                // on the next Load.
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

            // Re-armed so that the next close not made through OK or Cancel reverts again.
            bCloseDataExport = true;
        }
    }
}
