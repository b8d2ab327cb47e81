/*
 * Writes accelerometer samples from a ring buffer to a semicolon-separated text file, and provides
 * the dialog that configures it. The dialog keeps the live axis, unit and write-mode choices in
 * cur* fields and snapshots them as prev* at each Load. Cancel, or any close other than OK, copies
 * the snapshot back; OK first probes the file. A caller starts the background worker, then
 * brackets each run with StartDataExport and StopDataExport. The worker polls every 20 ms under a
 * static lock shared with those two methods, writes a header once per run, then converts and
 * writes each buffered sample with a count-derived timestamp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;
using USBHIDDRIVER;

namespace DevelopmentDesktop
{
    public partial class CDataExport_BMA020 : Form
    {
        /// <summary>
        /// Lists the three operation modes the header can report. Each member's name is the exact
        /// text written after "Operation Mode :" in a header, so adding or renaming a member
        /// changes what new log headers contain.
        /// </summary>
        public enum OpMode
        {
            NormalPower, WakeUp, Sleep
        }
        /// <summary>
        /// Append keeps earlier runs in the file. Overwrite truncates it, both in the OK probe and
        /// when logging starts.
        /// </summary>
        public enum eFileWriteMode
        { Append, Overwrite }
        //System Variables
        public string fileName = null;
        /// <summary>
        /// Holds the full path of the last file that passed the OK probe, or an empty string after
        /// a failed probe. Load, Cancel and close copy it back into the text box, so this path, not
        /// fileName, is what survives an edit that was rejected or cancelled.
        /// </summary>
        private string Filepath = "";

        //Variables & Objects for handling DataExport
        public bool bDataExport = false;
        /// <summary>
        /// Controls the worker's outer loop for the life of the worker, not for a single run. Once
        /// DisposeFileBGWorker clears it, nothing in this class sets it back to true. A worker
        /// started again after that returns from DoWork without making a single pass.
        /// </summary>
        public bool bfileLogging = true;

        /// <summary>
        /// bFirstData asks the worker to write a header on its next pass. bFirstTime marks the
        /// first Load, which sets up the defaults.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// It is public, and nothing in this class sets it back to true. If a caller did, the next
        /// Load would check every box again and reset the file dialog's folder and filter,
        /// replacing the kept selections.
        /// </summary>
        public bool bFirstTime = true;

        /// <summary>
        /// btnOK_Click sets this from the name check and the file probe, and only a false value
        /// lets the dialog close with the settings kept. After a failure it stays true until the
        /// next OK press resets it.
        /// </summary>
        public bool bException = false;

        /// <summary>
        /// FirstDataTime is the wall-clock anchor taken when the header is written. PresentDataTime
        /// is that anchor plus DataCount readout steps.
        /// </summary>
        DateTime FirstDataTime;
        DateTime PresentDataTime;
        /// <summary>
        /// This one field holds both the "# Start" stamp and each data line's stamp. After a run it
        /// therefore holds the stamp of the last sample written, and it changes on the worker
        /// thread while a run is active.
        /// </summary>
        public string DateTimeString = "";
        /// <summary>
        /// Only StopDataExport sets this. It stays empty until the first stop, and it keeps the
        /// last stop stamp after the writer has been closed.
        /// </summary>
        public string StopDateTimeString = "";
        /// <summary>
        /// This is the derived-time step counter, 1-based while a run is active.
        /// </summary>
        private long DataCount = 0;


        /// <summary>
        /// StartDataExport and the OK probe both act on this enum. Load, Cancel and close rebuild
        /// it from the currentFileWriteMode string, so every handler here changes the enum and the
        /// string together.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;
        /// <summary>
        /// prevFileWriteMode holds the mode at the last Load, and currentFileWriteMode holds the
        /// live choice. Cancel and close copy the first back over the second.
        /// </summary>
        private string prevFileWriteMode = "Append";
        /// <summary>
        /// Only "Append" or "Overwrite" is ever stored here. The toggle and label handlers write
        /// those literals, and Cancel and close copy prevFileWriteMode, which Load only ever sets
        /// to one of the two.
        /// </summary>
        private string currentFileWriteMode = "Append";
        /// <summary>
        /// This class never assigns the operation mode after this initializer. A header shows the
        /// enum name of whatever value this public field holds when the header is written.
        /// </summary>
        public OpMode eOpMode = OpMode.NormalPower;
        /// <summary>
        /// This is the full-scale range in g. It is used directly as the multiplier in the
        /// count-to-g conversion, and is written into the header.
        /// </summary>
        public byte GRange = 2;
        /// <summary>
        /// Bandwidth only appears in the header, followed by " Hz". It plays no part in the
        /// conversion or the timing done in this class.
        /// </summary>
        public int Bandwidth = 50;
        /// <summary>
        /// This is only printed in the "# Readout Rate" line. Stamps are spaced by
        /// ReadOutRateInHundredsOfus instead, so the two have to agree for the file to be
        /// consistent. A rate of 100 Hz is a 10 ms period, which is 100 units of 100 µs: these are
        /// the two defaults.
        /// </summary>
        public int ReadOutRateInHz = 100;
        /// <summary>
        /// Each unit is 100 µs of derived time between samples. See the tick arithmetic in the
        /// worker.
        /// </summary>
        public int ReadOutRateInHundredsOfus = 100;

        /// <summary>
        /// sw belongs to a run. StartDataExport opens it, StopDataExport closes it, and the worker
        /// writes to it in between, each of them under the lock. tempsw exists only for an OK probe
        /// and is closed in that probe's finally block.
        /// </summary>
        StreamWriter sw, tempsw;


        /// <summary>
        /// These are the raw signed counts of the sample last passed to ProcessData. ProcessData
        /// treats 512 counts as GRange g, so at a GRange of 8, a count of 64 is 64 / 512 × 8 = 1 g.
        /// </summary>
        public short ACCX = 0;
        public short ACCY = 0;
        public short ACCZ = 0;



        /// <summary>
        /// This is the integer text of the raw counts, written in the "Raw Value" columns without a
        /// unit field. Like every ACC* field, these are overwritten by the worker for each sample
        /// it logs.
        /// </summary>
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";

        /// <summary>
        /// This is the acceleration in g as a float. Only the two-decimal strings below go into the
        /// log, never these values themselves.
        /// </summary>
        public float ACCXInG = 0;
        public float ACCYInG = 0;
        public float ACCZInG = 0;

        /// <summary>
        /// These are two-decimal, invariant-culture strings. In a data line each one is followed by
        /// " ; g ; ", which fills the value and Unit columns of the header.
        /// </summary>
        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";

        /// <summary>
        /// This is the same acceleration as the g field, multiplied by 9.80665 to give m/s², and
        /// kept as a float.
        /// </summary>
        public float ACCXInMeterPerSec2 = 0;
        public float ACCYInMeterPerSec2 = 0;
        public float ACCZInMeterPerSec2 = 0;

        /// <summary>
        /// These are two-decimal strings of the m/s² values. In a data line each one is followed by
        /// " ; m/s² ; ".
        /// </summary>
        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";

        /// <summary>
        /// This holds the sample most recently read for logging. Although it is a field, it is only
        /// written and read inside the worker's locked pass.
        /// </summary>
        CBMA020.ts_SMB380Sample s_S_ACCXYZ;

        //Variables for Data Export
        private bool curAccXSelected = true;
        /// <summary>
        /// The worker reads these for the header and again for every data line, so together they
        /// choose the columns of both. The first-run defaults select all three axes and all three
        /// units, which gives the widest line: nine values after the date and time.
        /// </summary>
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;
        private bool curMeterPerSec2Selected = true;
        private bool curGSelected = true;
        private bool curLSBSelected = true;

        /// <summary>
        /// This is the snapshot taken at each Load. Only Load writes these fields, and Cancel and
        /// close copy them back onto the cur* fields.
        /// </summary>
        private bool prevAccXSelected = true;
        private bool prevAccYSelected = true;
        private bool prevAccZSelected = true;
        private bool prevMeterPerSec2Selected = true;
        private bool prevGSelected = true;
        private bool prevLSBSelected = true;

        /// <summary>
        /// True means a close should undo changes. OK and Cancel clear it before calling Close.
        /// </summary>
        private bool bCloseDataExport = true;

        /// <summary>
        /// The lock is static, so it is shared by every instance of this form. It guards sw and the
        /// export flags between the UI thread and the worker.
        /// </summary>
        private static readonly object BMA020LogProtect = new object();
        /// <summary>
        /// This is printed at the start of the header's second line, just before " Sensor ;". It is
        /// private and is never changed after this initializer.
        /// </summary>
        private String SensorName = "BMA02x";

        /// <summary>
        /// The constructor only builds the designer controls. The check box defaults and the file
        /// dialog's folder and filter are set on the first Load, not here.
        /// </summary>
        public CDataExport_BMA020()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form instance is reused across openings. On the first Load everything is checked and
        /// the file dialog is set up. Later Loads copy the kept cur* choices onto the check boxes
        /// and snapshot them as prev* for Cancel and close to restore.
        /// </summary>
        private void cDataExport_BMA020_Load(object sender, EventArgs e)
        {
            // This branch runs once per instance. bFirstTime is cleared at its end, and nothing in
            // this class sets it again.
            if (bFirstTime)
            {
                // Setting Checked can raise CheckedChanged, which writes the same cur* value
                // again. The explicit assignment keeps cur* correct either way.
                chkAccX.Checked = true; curAccXSelected = true;
                chkAccY.Checked = true; curAccYSelected = true;
                chkAccZ.Checked = true; curAccZSelected = true;
                chkMeterPerSec2.Checked = true; curMeterPerSec2Selected = true;
                chkg.Checked = true; curGSelected = true;
                chkLSB.Checked = true; curLSBSelected = true;

                // prev* starts equal to the all-checked cur* values. A Cancel or close on the very
                // first visit therefore restores all six selections as checked.
                prevAccXSelected = true;
                prevAccYSelected = true;
                prevAccZSelected = true;
                prevMeterPerSec2Selected = true;
                prevGSelected = true;
                prevLSBSelected = true;

                // The file dialog starts in the application folder with the .txt filter selected.
                // After this, only its FileName and InitialDirectory change, through later Loads
                // and through a successful OK.
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                bFirstTime = false;
            }
            else
            {
                // The prev* snapshot is taken on every opening. Cancel then returns to what was in
                // effect when the dialog was shown, not to the first-run defaults.
                if (curAccXSelected == true)
                {
                    // Setting Checked below fires chkAccX_CheckedChanged, which writes the same
                    // value back into curAccXSelected. The snapshot, the box and cur* therefore
                    // end up agreeing, whichever order the writes happen in.
                    prevAccXSelected = true;
                    chkAccX.Checked = true;
                }
                else
                {
                    prevAccXSelected = false;
                    chkAccX.Checked = false;
                }

                if (curAccYSelected == true)
                {
                    prevAccYSelected = true;
                    chkAccY.Checked = true;
                }
                else
                {
                    prevAccYSelected = false;
                    chkAccY.Checked = false;
                }

                if (curAccZSelected == true)
                {
                    prevAccZSelected = true;
                    chkAccZ.Checked = true;
                }
                else
                {
                    prevAccZSelected = false;
                    chkAccZ.Checked = false;
                }

                if (curMeterPerSec2Selected == true)
                {
                    prevMeterPerSec2Selected = true;
                    chkMeterPerSec2.Checked = true;
                }
                else
                {
                    prevMeterPerSec2Selected = false;
                    chkMeterPerSec2.Checked = false;
                }

                if (curGSelected == true)
                {
                    prevGSelected = true;
                    chkg.Checked = true;
                }
                else
                {
                    prevGSelected = false;
                    chkg.Checked = false;
                }

                if (curLSBSelected == true)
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

            // The enum and toggle image are rebuilt from the stored string. A mode chosen and then
            // rolled back by Cancel or close shows correctly on reopening. Any string other than
            // "Append" or "Overwrite" leaves eWriteMode as it was.
            if (currentFileWriteMode.Equals("Append"))
            {
                // Load also resets prevFileWriteMode to the current string. Cancel and close
                // therefore return to the mode that was in effect when this visit began, not to an
                // earlier one.
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                // The left joystick image stands for Append and the right one for Overwrite. Every
                // handler in this class that sets the image keeps to that pairing.
                tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            }

            // The last accepted path goes back into the text box and dialog. Filepath is empty
            // after a failed probe, so nothing stale is shown.
            if (saveFileDialog1.FileName != null)
            {
                // Assigning the text raises txtDestination_TextChanged, so fileName follows it. It
                // becomes the last accepted full path, or null when Filepath is empty.
                txtDestination.Text = Filepath;
                saveFileDialog1.FileName = Filepath;
            }
        }

        //Functions for Handling Data Export
        public void StartFileBGWorker()
        {
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException when the worker is
            // already busy, and DoWork keeps looping until bfileLogging is cleared. This must not
            // be called again while that loop runs. Until StartDataExport turns export on, the
            // worker only sleeps and polls.
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clearing bfileLogging lets the DoWork loop end on its own the next time the condition is
        /// checked.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            // Nothing here writes a footer or closes sw. A run that is still open needs
            // StopDataExport if its "# End" and "# Stop" lines are to be written and its writer
            // closed.
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// This opens the log for writing under the shared lock. Append keeps the existing content.
        /// Overwrite truncates it. Setting bFirstData makes the worker write a fresh header on its
        /// next pass. fileName is expected to have been checked by btnOK_Click.
        /// </summary>
        public void StartDataExport()
        {
            // The open and both flag changes happen while the worker is locked out. A pass
            // therefore starts either before the file is open, with export off, or after it, with
            // a writer and bFirstData both in place.
            lock (BMA020LogProtect)
            { 
                if (eWriteMode == eFileWriteMode.Append)
                {
                    // File.AppendText creates the file when it is missing and writes after any
                    // existing content. If it throws, for example because the file is held open
                    // elsewhere, the exception leaves this method before either flag is set, and
                    // the lock is released on the way out.
                    sw = File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    // File.CreateText empties an existing file, so an Overwrite run keeps none of
                    // the lines from earlier runs. The header's leading blank line then becomes
                    // the first line of the file.
                    sw = File.CreateText(fileName);
                }
                // The file is opened before bDataExport is set, so the worker never sees export
                // turned on without a writer.
                bDataExport = true;
                // The header is written by the worker, not here. The "# Start" time is therefore
                // read on the worker's first pass after this call: up to about 20 ms later because
                // of the sleep, plus the time of any pass already holding the lock.
                bFirstData = true;
            }
        }

        /// <summary>
        /// This writes the end marker and stop time, then closes the writer, all under the lock.
        /// DataCount is reset so the next start counts from the beginning again.
        /// </summary>
        public void StopDataExport()
        {
            // Taking the lock waits for any pass in progress to finish. Every line that pass
            // writes lands before the footer, and no pass can use sw after it has been closed
            // here.
            lock (BMA020LogProtect)
            {
                // This uses the same tick arithmetic as the sample stamps. DataCount is one step
                // past the last written sample here, so "# Stop" is one readout step after the
                // last data line. With 3 samples and the default of 100, that is 40 ms after the
                // start.
                TimeSpan ts = new TimeSpan((DataCount * ReadOutRateInHundredsOfus) * 1000);
                PresentDataTime = FirstDataTime.Add(ts);
                // The invariant culture keeps the month abbreviation and separators the same on
                // every machine. Seven "f" digits show the full tick resolution of the derived
                // stamp.
                StopDateTimeString = (PresentDataTime.ToString(@"MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString(@"HH:mm:ss.fffffff", CultureInfo.InvariantCulture));
                // Footer lines begin with "#" like the header lines, while data lines begin with
                // the date. A following Append run adds its blank line and new header directly
                // after "# Stop".
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);
                // Clearing both flags before closing means the worker takes no further header or
                // sample path with this writer.
                bFirstData = false;
                // With bDataExport off, later passes skip the ring buffer entirely. Samples that
                // arrive after this point are not read by this worker until a new run turns export
                // on again.
                bDataExport = false;
                // The value 0 is kept between runs. The worker's header pass raises it to 1 before
                // the first sample of the next run is stamped.
                DataCount = 0;
                // By default, StreamWriter does not flush after each line. Lines written during
                // the run can sit in its buffer until this Close writes them to the file and
                // releases the handle.
                if (sw != null) sw.Close();
            }
        }

        //Functions for Handling Frontend
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            // A cancelled save dialog changes nothing: the text box and fileName stay as they
            // were. The dialog keeps its own FileName and InitialDirectory, which Load and OK set.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // This assignment already raises txtDestination_TextChanged, which sets fileName
                // to the same text, so the next line only repeats that step.
                txtDestination.Text = saveFileDialog1.FileName;
                fileName = txtDestination.Text;
            }
        }

        /// <summary>
        /// An empty text box sets fileName to null, which btnOK_Click treats as "no file chosen".
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            // Whatever is typed becomes fileName without any check on the path, and validation
            // waits for the OK probe. Text made only of spaces counts as a name here and goes to
            // the probe unchanged.
            if (txtDestination.Text == "")
            {
                // A null fileName is what OK treats as "no file chosen". StartDataExport does not
                // test fileName itself and relies on OK having passed.
                fileName = null;
            }
            else
            {
                fileName = txtDestination.Text;
            }
        }

        /// <summary>
        /// The picture box toggles between the two modes. The string is kept in step with the enum
        /// because Load and Cancel work from the string.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            // The switch reads the enum, not the string, so each click moves to the other member.
            // It then sets the image, the enum and the string together, and Load rebuilds the enum
            // from that string on the next visit.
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
                // Only the two enum members can be reached through these handlers, so the default
                // branch leaves the image, the enum and the string as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// Clicking a label always selects its mode, however many times it is clicked, while the
        /// picture box flips the mode on each click.
        /// </summary>
        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            eWriteMode = eFileWriteMode.Overwrite;
            currentFileWriteMode = "Overwrite";
        }

        /// <summary>
        /// Counterpart of lblOverwrite_Click. It always selects Append, shows the left joystick
        /// image and stores "Append", so the string that Load, Cancel and close read matches the
        /// picture the user sees.
        /// </summary>
        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eWriteMode = eFileWriteMode.Append;
            currentFileWriteMode = "Append";
        }

        /// <summary>
        /// Mirrors the X check box into curAccXSelected. It runs for user clicks and also for the
        /// Checked assignments in Load. OK reads the boxes, while the worker reads cur*, so these
        /// handlers are what carry a choice from one to the other.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccX.Checked)
                curAccXSelected = true;
            else
                curAccXSelected = false;
        }

        /// <summary>
        /// Mirrors the Y check box into curAccYSelected. cur* changes as soon as the box is
        /// clicked, so undoing the click on Cancel or close depends on the prev* snapshot taken in
        /// Load.
        /// </summary>
        private void chkAccY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccY.Checked)
                curAccYSelected = true;
            else
                curAccYSelected = false;
        }

        /// <summary>
        /// Mirrors the Z check box into curAccZSelected. The worker tests its three-axis branches
        /// first, and each of those needs this flag true along with the X and Y flags.
        /// </summary>
        private void chkAccZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccZ.Checked)
                curAccZSelected = true;
            else
                curAccZSelected = false;
        }

        /// <summary>
        /// Mirrors the g check box into curGSelected. g, m/s² and raw counts are the three unit
        /// choices, and OK refuses to close unless at least one of their boxes is checked.
        /// </summary>
        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked)
                curGSelected = true;
            else
                curGSelected = false;
        }

        /// <summary>
        /// Mirrors the m/s² check box into curMeterPerSec2Selected. In every header and data line,
        /// the m/s² columns come before the g columns, and the g columns come before the raw
        /// counts.
        /// </summary>
        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked)
                curMeterPerSec2Selected = true;
            else
                curMeterPerSec2Selected = false;
        }

        /// <summary>
        /// Mirrors the raw-count check box into curLSBSelected. Raw columns have no unit field: a
        /// data line writes just the number and " ; ", while each m/s² or g value is followed by
        /// its unit.
        /// </summary>
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked)
                curLSBSelected = true;
            else
                curLSBSelected = false;
        }

        /// <summary>
        /// Checks run in this order: at least one axis, at least one unit, then a file name. Each
        /// failure shows a message and leaves the dialog open. Only a probe that opens the file
        /// without error lets the dialog close with the settings kept.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // These tests read the check boxes directly. They match cur* because every change to a
            // box goes through its CheckedChanged handler. The axis check comes before the unit
            // check, so with nothing checked at all only the axis message appears.
            if ((chkAccX.Checked == false)
                    && (chkAccY.Checked == false)
                    && (chkAccZ.Checked == false))
            {
                // The message is the only effect. All selections stay, the dialog stays open, and
                // pressing OK again repeats the same checks in the same order.
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            else if ((chkMeterPerSec2.Checked == false)
                    && (chkg.Checked == false)
                    && (chkLSB.Checked == false))
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else if ((txtDestination.Text == "") || (fileName == null))
            {
                // An empty text box and a null fileName both count as no file. Focus moves to the
                // text box so a name can be typed straight away.
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // A name containing "/" is rejected before any file access, with the same message
                // as a failed open.
                if (fileName.Contains("/"))
                {
                    // The "/" test is a plain substring check on the name as entered. A path
                    // separated by backslashes passes it and goes on to the probe.
                    MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                    bException = true;
                }
                else
                {
                    // Resetting the flag here means a failed earlier press can't block this one.
                    // Each branch below then sets it again from its own probe result.
                    bException = false;
                    // Opening the file is a probe of the name and write permission. The writer is
                    // closed again in finally. In Overwrite mode, this probe already truncates an
                    // existing file when OK is pressed.
                    if (eWriteMode == eFileWriteMode.Append)
                    {
                        try
                        {
                            // AppendText creates a missing file, so a successful probe in Append
                            // mode leaves an empty file at that path even if logging never starts.
                            // Any existing content is left as it is.
                            tempsw = File.AppendText(fileName);
                            bException = false;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            // Clearing the box raises TextChanged, which sets fileName to null.
                            // The next OK then stops at the file-name check until a new name is
                            // chosen or typed.
                            txtDestination.Text = "";
                            txtDestination.Focus();
                            // Clearing Filepath means Load, Cancel and close all restore an empty
                            // box rather than the name that failed. The path accepted before this
                            // one is no longer kept either.
                            Filepath = "";
                            bException = true;
                        }
                        finally
                        {
                            // The writer is closed whether or not the open succeeded, so the probe
                            // never leaves the file held open. StartDataExport opens the run's own
                            // writer later.
                            if (tempsw != null) tempsw.Close();
                        }
                    }

                    else if (eWriteMode == eFileWriteMode.Overwrite)
                    {
                        try
                        {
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
                            if (tempsw != null) tempsw.Close();
                        }
                    }
                    // The full path is kept so the next Load can put it back into the text box and
                    // the file dialog.
                    if (!bException)
                    {
                        // Path.GetFullPath resolves a relative name against the process's current
                        // directory. A bare name such as "run1" therefore becomes a file in that
                        // folder.
                        Filepath = Path.GetFullPath(fileName);
                        // If any step in this block throws, the empty catch below takes the
                        // exception. No message is shown, and the dialog stays open.
                        try
                        {
                            // The probe has just created or opened a file with no extension. That
                            // file is removed if it is empty, and the log name switches to the same
                            // path with ".txt".
                            if (!Path.HasExtension(Filepath))
                            {
                                // For example, "run1" is probed as "run1". If that file is empty
                                // it is deleted, and logging is redirected to "run1.txt". A
                                // non-empty file without an extension stays where it is, and
                                // logging still goes to the ".txt" name.
                                if (new FileInfo(Filepath).Length == 0) File.Delete(Filepath);
                                // Path.ChangeExtension adds the dot itself, so passing "txt" gives
                                // a name ending in ".txt". That file is not opened here;
                                // StartDataExport creates it when the run begins.
                                fileName = Path.ChangeExtension(Filepath, "txt");
                                Filepath = Path.GetFullPath(fileName);
                            }
                            saveFileDialog1.InitialDirectory = Filepath;
                            // The text box still shows the name as typed. The next Load replaces
                            // it with Filepath, so a name given without an extension reappears
                            // with ".txt".
                            saveFileDialog1.FileName = fileName;
                            // Clearing bCloseDataExport tells FormClosed that the new selections
                            // are being kept, so it doesn't roll them back.
                            bCloseDataExport = false;
                            Close();
                        }
                        catch
                        { }

                    }
                }
            }
        }

        /// <summary>
        /// Cancel restores each cur* value and the write-mode string from the prev* snapshot taken
        /// in Load. The text box gets back the last accepted path. The next Load then shows the
        /// settings that were there before this visit.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting the text fires TextChanged, so fileName also returns to the last accepted
            // path, or to null if no path has been accepted.
            txtDestination.Text = Filepath;
            // After these copies, the mode string and every cur* value equal the snapshot taken
            // when the dialog was shown, whether or not they had differed.
            if (prevFileWriteMode != currentFileWriteMode)
                currentFileWriteMode = prevFileWriteMode;
            // Any stored string other than "Overwrite" maps to Append here. Load, by contrast,
            // leaves the enum unchanged when it meets an unknown string.
            eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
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
            // The settings are already rolled back here. Clearing the flag stops FormClosed from
            // doing it a second time.
            bCloseDataExport = false;
            Close();
        }

        /// <summary>
        /// Runs on a thread-pool thread from StartFileBGWorker until bfileLogging is cleared, and
        /// it is the only place sample lines are written. Each pass reads the ring buffer, the cur*
        /// selections and the conversion settings, and writes through sw, all while holding the
        /// same static lock as StartDataExport and StopDataExport. It reports no progress and sets
        /// no result.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            // bfileLogging is cleared by DisposeFileBGWorker. The loop ends at the next check,
            // after at most one more sleep and pass.
            while (bfileLogging)
            {
                // The worker polls. It sleeps outside the lock, so StartDataExport and
                // StopDataExport on the UI thread can take the lock between passes.
                Thread.Sleep(20);
                // The same lock is held by StartDataExport and StopDataExport. So sw can't be
                // opened or closed while a header or sample is being written, and a pass sees one
                // consistent set of flags.
                lock (BMA020LogProtect)
                {
                    // With export off, the pass takes and releases the lock without touching the
                    // ring buffer or the file.
                    if (bDataExport == true)
                    {
                        // The buffer count is sampled once per pass. Samples that arrive while
                        // this pass is writing are picked up on the next pass, about 20 ms later.
                        int BufferCount = CBMA020.objRingBuffer.M_GetBufferCountForLogging();
                        // counter counts the samples handled in this pass. It is compared only
                        // with the BufferCount snapshot above, never with a fresh count.
                        int counter = 0;
                        // bFirstData is set by StartDataExport. The header is therefore written
                        // once per start, on the first pass after the file is opened.
                        if (bFirstData == true)
                        {
                            // A blank line first separates this run from any earlier run already
                            // in the file when appending.
                            sw.WriteLine(" ");
                            // This first "#" line names the export. Every header and footer line
                            // starts with "#", while every data line starts with the date.
                            sw.WriteLine("# Development Board Data Export");
                            // With the defaults, this line reads "# BMA02x Sensor ; Operation Mode
                            // : NormalPower ; Bandwidth : 50 Hz ; Range : 2 g ;". The settings are
                            // read when the header is written, so changes made later in the run do
                            // not reach this line.
                            sw.WriteLine("# " + SensorName +" Sensor ; "
                                            + "Operation Mode : " + eOpMode 
                                            + " ; Bandwidth : " + Bandwidth
                                            + " Hz ; Range : " + GRange
                                            + " g ;"
                                            );
                            // With the default rate, this line reads "# Readout Rate: 100 Hz ",
                            // trailing space included. The number is only printed; the spacing of
                            // the stamps comes from ReadOutRateInHundredsOfus.
                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                            // The wall clock is read only here. Every later stamp is this time
                            // plus a multiple of the readout step.
                            FirstDataTime = System.DateTime.Now;
                            // The date part is the three-letter English month abbreviation, a
                            // two-digit day and a four-digit year, joined by hyphens. The time
                            // part uses the 24-hour clock, and " ; " separates the date from the
                            // time.
                            DateTimeString = (FirstDataTime.ToString(@"MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString(@"HH:mm:ss.fffffff", CultureInfo.InvariantCulture));
                            sw.WriteLine("# Start: " + DateTimeString);

                            // This chain picks one header for the chosen axes and units. Order
                            // matters: the X+Y branches don't test Z, the X+Z branches don't test
                            // Y, and the single-axis branches test only their own axis. They only
                            // work because every wider axis combination has already been caught
                            // above. Keep this order in step with the data-line chain at 1046, or
                            // the header columns and data columns will no longer match.
                            if ((curAccXSelected == true)
                                && (curAccYSelected == true)
                                && (curAccZSelected == true)
                                && (curMeterPerSec2Selected)
                                && (curGSelected == true)
                                && (curLSBSelected == true)
                                )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine("# Date; Time; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((((curAccXSelected == true)
                                    && (curAccYSelected == true))
                                    &&
                                    ((curMeterPerSec2Selected == true)))
                                    && (curGSelected == true)
                                    && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Y-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Raw Value ACCX; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit;"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Raw Value ACCY; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Raw Value ACCX"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Acceleration X-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Raw Value ACCX"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit; " +
                                            "Raw Value ACCX"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration X-axis; Unit"
                                            );
                            else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Raw Value ACCX"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Acceleration Y-axis; Unit"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Y-axis; Unit"
                                            );
                            else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Raw Value ACCY"
                                            );
                            else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Z-axis; Unit; " +
                                            "Raw Value ACCZ"
                                            );
                            else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Acceleration Z-axis; Unit"
                                            );
                            else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                sw.WriteLine("# Date; Time; " +
                                            "Raw Value ACCZ"
                                            );
                            // Clearing the flag here stops the header being written again while
                            // the same file stays open.
                            bFirstData = false;
                            // Counting restarts at 1, not 0. The first sample written is therefore
                            // stamped one step after the "# Start" time, not at the start time
                            // itself.
                            DataCount = 1;
                        }
                        // When BufferCount is zero or less, this loop body never runs. The pass
                        // then writes nothing, apart from a header if one was due.
                        while (BufferCount > counter)
                        {
                            // Each read takes one sample out of the logging side of the ring
                            // buffer. The count fetched above says how many reads this pass will
                            // make.
                            s_S_ACCXYZ = CBMA020.objRingBuffer.M_ReadOneSampleForLogging();
                            // ProcessData overwrites the public ACC* fields and strings. The line
                            // written below always uses the sample just read.
                            ProcessData(s_S_ACCXYZ);
                            // The counter only advances while export is on. Otherwise it jumps to
                            // BufferCount, which ends the inner loop without writing the remaining
                            // samples.
                            if (bDataExport == true)
                            {
                                // Timestamps are derived from the sample count, not read from the
                                // clock. One TimeSpan tick is 100 ns, so each unit of
                                // ReadOutRateInHundredsOfus adds 1000 ticks, or 100 µs. With the
                                // default of 100, each sample is 100,000 ticks (10 ms) after the one
                                // before. With DataCount 5, the sample is stamped 50 ms after
                                // FirstDataTime.
                                TimeSpan ts = new TimeSpan((DataCount * ReadOutRateInHundredsOfus) * 1000);
                                // No clock is read for each sample, so stamps stay evenly spaced
                                // even when a pass runs late or drains many samples at once. A
                                // stamp shows where a sample falls in the sequence, not when it
                                // was taken from the buffer.
                                PresentDataTime = FirstDataTime.Add(ts);
                                // The stamp and the values are joined by " ; ". Each data line
                                // therefore starts with a date field and a time field, matching
                                // the "# Date; Time;" that begins every column header.
                                DateTimeString = (PresentDataTime.ToString(@"MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString(@"HH:mm:ss.fffffff", CultureInfo.InvariantCulture));
                                // DataCount is raised after the stamp is formed. When logging
                                // stops, it is one higher than the step of the last sample
                                // written.
                                DataCount++;
                                // Each data line must have the same columns, in the same order, as
                                // the header picked at 511. The branches are tested in the same
                                // order: three axes, then X+Y, X+Z, Y+Z, then single axes. Within
                                // each group the unit sets go all three, m/s²+g, m/s²+LSB, g+LSB,
                                // then m/s², g and LSB alone. The later groups don't test the axes
                                // they leave out, so they only fit because the wider combinations
                                // are caught first.
                                if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true) 
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true) 
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str +" ; m/s² ; "
                                                + ACCXInGStr + " ; g ; " 
                                                + ACCYInGStr + " ; g ; " 
                                                + ACCZInGStr + " ; g ; " 
                                            + ACCXInLSBStr + " ; "
                                            + ACCYInLSBStr + " ; "
                                            + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCYInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInGStr + " ; g ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCYInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInGStr + " ; g ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInLSBStr + " ; "
                                                + ACCYInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true) 
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true) 
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCYInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false) 
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString + " ; "
                                                + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString + " ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false) 
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; "
                                                + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInMeterPerSec2Str + " ; m/s² ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true) 
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCYInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false) 
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString + " ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; "
                                                + ACCXInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; "
                                                + ACCYInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");

                                else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; ");
                                else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; "
                                                + ACCYInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInGStr + " ; g ; "
                                                + ACCZInGStr + " ; g ; ");
                                else if ((curAccYSelected == true)
                                    && (curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInLSBStr + " ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInGStr + " ; g ; "
                                                + ACCXInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCXInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCXInGStr + " ; g ; "
                                                + ACCXInLSBStr + " ; ");
                                else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; ");
                                else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; ");
                                else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInGStr + " ; g ; "
                                                + ACCYInLSBStr + " ; ");

                                else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInGStr + " ; g ; ");
                                else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCYInLSBStr + " ; ");
                                else if ((curAccYSelected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCYInGStr + " ; g ; "
                                                + ACCYInLSBStr + " ; ");
                                else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; ");
                                else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; ");
                                else if ((curAccYSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInGStr + " ; g ; "
                                                + ACCZInLSBStr + " ; ");

                                else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInGStr + " ; g ; ");
                                else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccZSelected == true)
                                    && (curGSelected == true)
                                    && (curLSBSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    )
                                    sw.WriteLine(DateTimeString
                                                + " ; " + ACCZInGStr + " ; g ; "
                                                + ACCZInLSBStr + " ; ");
                                else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == true)
                                    && (curGSelected == false)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; ");
                                else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == true)
                                    && (curLSBSelected == false)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccZSelected == true)
                                    && (curMeterPerSec2Selected == false)
                                    && (curGSelected == false)
                                    && (curLSBSelected == true)
                                    )
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInLSBStr + " ; ");
                                // Only written samples count toward BufferCount.
                                counter++;
                            }
                            else
                                counter = BufferCount;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This fills all three representations for every axis, whichever ones are selected. The
        /// worker then only picks the strings it needs.
        /// </summary>
        private void ProcessData(CBMA020.ts_SMB380Sample s_S_ACCXYZ)
        {
            // Each axis goes through the same steps: raw text, then g, then m/s². Every field is
            // overwritten, so nothing from an earlier sample carries over, and all results use the
            // GRange in effect at the time of the call.
            ACCX = s_S_ACCXYZ.v_ACCX_S16r;
            // F0 on a short prints the plain integer count. InvariantCulture here, and on the g
            // and m/s² strings, keeps "." as the decimal mark whatever the user's locale. It also
            // stops group separators from appearing. Either would blur the ";" field separators.
            ACCXInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);
            // For example, a raw Y count of -37 is written as "-37" under any locale.
            ACCY = s_S_ACCXYZ.v_ACCY_S16r;
            ACCYInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);
            ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
            ACCZInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            #region Conversion and Representation for Unit "g"
            // Raw counts are scaled as count / 512 * GRange. With GRange 2, a raw value of 256
            // gives 256 / 512 * 2 = 1.00 g, and -512 gives -2.00 g.
            ACCXInG = (float)(Convert.ToSingle(ACCX) / 512.0 * GRange);
            // Two decimals are written. Small counts round to 0.00 or -0.00: at GRange 2, one
            // count is about 0.0039 g.
            ACCXInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCXInG);
            // For example, a raw Y count of 128 at GRange 2 gives 128 / 512 × 2 = 0.5, written as
            // "0.50". The division and the multiplication are done in double, and the result is
            // then cast back to float.
            ACCYInG = (float)(Convert.ToSingle(ACCY) / 512.0 * GRange);
            ACCYInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCYInG);
            // GRange acts as a plain multiplier. The count of 256 that gives 1.00 g at GRange 2
            // gives 2.00 g at GRange 4.
            ACCZInG = (float)(Convert.ToSingle(ACCZ) / 512.0 * GRange);
            ACCZInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCZInG);
            #endregion

            #region Conversion and  Representation for Unit "m/s²" (Meter Per Second Square)
            // This is the same scale, multiplied by standard gravity, 9.80665 m/s² per g. A raw
            // value of 256 at GRange 2 gives 1 g, which is written as 9.81.
            ACCXInMeterPerSec2 = (float)(Convert.ToSingle(ACCX) / 512 * GRange * 9.80665);
            // For example, a raw X count of 128 at GRange 2 is 0.5 g, and 0.5 × 9.80665 =
            // 4.903325, which is written as "4.90".
            ACCXInMeterPerSec2Str = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCXInMeterPerSec2);
            ACCYInMeterPerSec2 = (float)(Convert.ToSingle(ACCY) / 512 * GRange * 9.80665);
            // Dividing the float count by the integer 512 is still a floating-point division, so
            // no fraction is lost. Unlike the g path, the division and the product with GRange are
            // done in float, and only the product with 9.80665 is done in double.
            ACCYInMeterPerSec2Str = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCYInMeterPerSec2);
            ACCZInMeterPerSec2 = (float)(Convert.ToSingle(ACCZ) / 512 * GRange * 9.80665);
            // The m/s² strings use the same two-decimal invariant format as the g strings. One
            // count at GRange 2 is 2 / 512 × 9.80665, about 0.038 m/s², so a change of a single
            // count shows in the second decimal.
            ACCZInMeterPerSec2Str = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCZInMeterPerSec2);
            #endregion
        }

        /// <summary>
        /// Closing the window any other way than OK or Cancel leaves bCloseDataExport true, so the
        /// same rollback as Cancel runs.
        /// </summary>
        private void cDataExport_BMA020_FormClosed(object sender, FormClosedEventArgs e)
        {
            // OK and Cancel both clear this flag before calling Close. This block therefore runs
            // only for other closes, such as the window's close button.
            if (bCloseDataExport)
            {
                // Writing the text raises TextChanged, so fileName returns to the last accepted
                // path here as well.
                txtDestination.Text = Filepath;
                if (prevFileWriteMode != currentFileWriteMode)
                    currentFileWriteMode = prevFileWriteMode;
                eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
                // These copies match Cancel's. Closing the window therefore leaves the same state
                // for the next Load as pressing Cancel does.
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
            // The flag is re-armed for the next time the dialog is shown. Only an explicit OK or
            // Cancel clears it again.
            bCloseDataExport = true;
        }
    }
}
