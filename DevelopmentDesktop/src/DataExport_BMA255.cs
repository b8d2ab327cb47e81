/*
 * Lets the user choose accelerometer axes, units and a destination file, then writes samples from
 * BMA255.objRingBuffer to it as text on a background worker. The dialog probes that the file opens
 * and keeps the committed selection in prev* fields, so Cancel or an unconfirmed close rolls
 * changes back. Calls run in order: StartFileBGWorker starts the loop, StartDataExport opens the
 * file, StopDataExport writes the footer and closes it, and DisposeFileBGWorker ends the loop.
 * Every 20 ms the loop takes a lock shared with start and stop, converts each sample with
 * ProcessData, and writes one line shaped by the check box flags and stamped from start time,
 * sample count and readout period.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Resources;

namespace DevelopmentDesktop
{
    /// <summary>
    /// This class is for exporting data.
    /// </summary>
    public partial class DataExport_BMA255 : Form
    {
        /// <summary>
        /// FirstDataTime is the time where the first fifo is set.
        /// PresentDataTime is the time where the present fifo is set.
        /// DateTimeString is the datetime in string format.
        /// s_S_ACCXYZ is the datastructure which defines the format of the sensor data.
        /// sw is the StreamWriter.
        /// tempsw is the StreamWriter.
        /// bfileLogging keeps the background worker loop running while true.
        /// </summary>
        private DateTime FirstDataTime;
        /// <summary>
        /// Timestamp of the line being written. It is computed as FirstDataTime plus DataCount
        /// readout periods, and StopDataExport reuses it for the stop stamp. Both writers run
        /// inside the BMA255LogProtect lock.
        /// </summary>
        private DateTime PresentDataTime;
        /// <summary>
        /// Writer for the export file. StartDataExport opens it in append or create mode and
        /// StopDataExport closes it. The worker writes header and sample lines to it only while
        /// bDataExport is true, and every access happens inside BMA255LogProtect, so opening and
        /// closing never interleave with a pass that is writing.
        /// </summary>
        private StreamWriter sw;
        /// <summary>
        /// Used only by btnOK_Click to probe whether the chosen file can be opened. It is closed in
        /// the finally block right after opening, so it does not hold the file while logging runs.
        /// </summary>
        private StreamWriter tempsw;
        /// <summary>
        /// Static, so one lock object is shared by every instance of this form. StartDataExport,
        /// StopDataExport and each worker pass take it, which keeps sw, bDataExport, bFirstData,
        /// DataCount and the timestamps consistent between the UI thread and the worker thread.
        /// </summary>
        private static readonly object BMA255LogProtect = new object();
        /// <summary>
        /// Last sample read from the ring buffer by the worker. It is handed straight to
        /// ProcessData, which copies its axis values and status bytes into the fields that each
        /// output line is built from.
        /// </summary>
        private BMA255.ts_BMA255Sample s_S_ACCXYZ;

        /// <summary>
        /// fileName to which the data is exported.
        /// Field to hold the full path returned by Path.GetFullPath(). 
        /// This path will be used to store the last-set directory.
        /// </summary>
        public string fileName = null;
        /// <summary>
        /// Full path of the last destination that passed the write probe in btnOK_Click. Load
        /// copies it into the text box and the dialog, so reopening the form shows the last
        /// accepted file. A failed probe clears it to an empty string.
        /// </summary>
        private string Filepath = "";

        /// <summary>
        /// Set to true if data export is called/pressed.
        /// Set to true if the data exported is the first entry.
        /// Seto to true if any write/format exception occurs during data export.
        /// </summary>
        public bool bDataExport = false;
        /// <summary>
        /// Loop condition of bgwDataExport_DoWork. It starts true and only DisposeFileBGWorker sets
        /// it false, after which the loop returns once its current sleep and pass are done.
        /// </summary>
        public bool bfileLogging = true;
        /// <summary>
        /// Set by StartDataExport so the next worker pass writes the header block and sets
        /// DataCount to 1 before any sample line. The worker clears it after the header, and
        /// StopDataExport clears it as well.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// True until the first Load. That Load checks every axis and unit box and sets the
        /// dialog's start folder and filter. Later Loads restore the boxes from the current
        /// selection instead.
        /// </summary>
        public bool bFirstTime = true;
        /// <summary>
        /// Result of the last OK attempt. It is true when the name held a forward slash or the
        /// probe open threw. btnOK_Click stores the path and closes the form only when it is false.
        /// </summary>
        public bool bException = false;

        /// <summary>
        /// DateTimeString holds the date and time of the present sample in the format
        /// "MMM-dd-yyyy ; HH:mm:ss.fffffff" using the invariant culture.
        /// StopDateTimeString holds the date and time of the last sample in the format
        /// "MMM-dd-yyyy ; HH:mm:ss.fffffff" using the invariant culture.
        /// </summary>
        public string DateTimeString = "";
        public string StopDateTimeString = "";

        /// <summary>
        /// DataCount is the count of total entries.
        /// </summary>
        private Int64 DataCount = 0;

        /// <summary>
        /// eFileWriteMode states whether the log file is appended or overwritten.
        /// </summary>
        public enum eFileWriteMode
        {
            /// <summary>
            /// Selected when chkAppend is checked. The OK probe and StartDataExport then open with
            /// File.AppendText, which adds to the end of an existing file and creates a missing
            /// one.
            /// </summary>
            Append = 0,
            /// <summary>
            /// Selected when chkOverite is checked. File.CreateText is then used, which creates the
            /// file or truncates an existing one to empty, both in the OK probe and again in
            /// StartDataExport.
            /// </summary>
            Overwrite = 1,
        }

        /// <summary>
        /// eWriteMode asigns the eFileWriteMode enum to either 'Append' or 'Overwrite'.
        /// prevFileWriteMode holds the string format of the previous selection.
        /// currentFileWriteMode holds the string format of the current selection.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;
        /// <summary>
        /// Mode string committed when the form last loaded. Cancel and a close without OK or Cancel
        /// copy it back into currentFileWriteMode and eWriteMode when they differ, which undoes a
        /// mode change made in the dialog.
        /// </summary>
        private string prevFileWriteMode = "Append";
        /// <summary>
        /// Mode string of the box now chosen, written by the chkAppend and chkOverite handlers.
        /// Load maps it back to eWriteMode and the Append box. Only the exact strings Append and
        /// Overwrite are recognised.
        /// </summary>
        private string currentFileWriteMode = "Append";

        /// <summary>
        /// ACCX is an 16 bit signed integer which holds the LSB xaxis acceleration value.
        /// ACCY is an 16 bit signed integer which holds the LSB yaxis acceleration value.
        /// ACCZ is an 16 bit signed integer which holds the LSB zaxis acceleration value.
        /// ACCXInLSBStr informs the xaxis acceleration data is in LSB unit.
        /// ACCYInLSBStr informs the yaxis acceleration data is in LSB unit.
        /// ACCZInLSBStr informs the zaxis acceleration data is in LSB unit.
        /// ACCXInG informs the xaxis acceleration data is in G unit.
        /// ACCYInG informs the yaxis acceleration data is in G unit.
        /// ACCZInG informs the zaxis acceleration data is in G unit.
        /// ACCXInGStr converts the xaxis acceleration data into 4 decimal places and
        /// holds the value in G as string format.
        /// ACCYInGStr converts the yaxis acceleration data into 4 decimal places and
        /// holds the value in G as string format.
        /// ACCZInGStr converts the zaxis acceleration data into 4 decimal places and
        /// holds the value in G as string format.
        /// ACCXInMeterPerSec2 informs the xaxis acceleration data is in m/sec2 unit.
        /// ACCYInMeterPerSec2 informs the yaxis acceleration data is in m/sec2 unit.
        /// ACCZInMeterPerSec2 informs the zaxis acceleration data is in m/sec2 unit.
        /// ACCXInMeterPerSec2Str convert the xaxis acceleration data into 4 places
        /// and holds the value in m/sec2 as string format.
        /// ACCYInMeterPerSec2Str convert the yaxis acceleration data into 4 places
        /// and holds the value in m/sec2 as string format.
        /// ACCZInMeterPerSec2Str convert the zaxis acceleration data into 4 places
        /// and holds the value in m/sec2 as string format.
        /// </summary>
        public Int16 ACCX = 0;
        /// <summary>
        /// The raw axis fields hold signed 16-bit counts, -32768 to 32767, copied from the sample
        /// by ProcessData. Every other value field is derived from them.
        /// </summary>
        public Int16 ACCY = 0;
        public Int16 ACCZ = 0;
        /// <summary>
        /// Raw strings use format F0 with the invariant culture, which gives a plain integer such
        /// as -512. These fill the Raw Value ACCX/ACCY/ACCZ columns, which carry no unit field.
        /// </summary>
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";
        /// <summary>
        /// A g value is the count divided by 2048 and multiplied by GRange. With GRange 2 a count
        /// of 1024 gives 1.0 g; with GRange 4 the same count gives 2.0 g.
        /// </summary>
        public float ACCXInG = 0.0f;
        public float ACCYInG = 0.0f;
        public float ACCZInG = 0.0f;
        /// <summary>
        /// Formatted with F4 in the invariant culture, so 1.0 g is written as 1.0000 with a dot as
        /// decimal separator whatever the machine's locale.
        /// </summary>
        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";
        /// <summary>
        /// An m/s² value is the g value times 9.80665. A count of 512 at GRange 2 is 0.5 g and
        /// 4.903325 m/s².
        /// </summary>
        public float ACCXInMeterPerSec2 = 0.0f;
        public float ACCYInMeterPerSec2 = 0.0f;
        public float ACCZInMeterPerSec2 = 0.0f;
        /// <summary>
        /// Written with F4, so 4.903325 becomes 4.9033. These fill the m/s² columns, which come
        /// before the g columns in each line.
        /// </summary>
        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";

        /// <summary>
        /// Set to true if the particular check box is checked.
        /// curAccXSelected if true data export is logged on the xaxis acceleration value.
        /// curAccYSelected if true data export is logged on the yaxis acceleration value.
        /// curAccZSelected if true data export is logged on the zaxis acceleration value.
        /// prevAccXSelected if true earlier log was done on the xaxis acceleration value.
        /// prevAccYSelected if true earlier log was done on the yaxis acceleration value.
        /// prevAccZSelected if true earlier log was done on the zaxis acceleration value.
        /// prevMeterPerSec2Selected if true earlier log was done on the unit(m/sec2).
        /// prevGSelected if true earlier log was done on the unit(g).
        /// prevLSBSelected if true earlier log was done on the raw xyz axes acceleration value.
        /// curMeterPerSec2Selected if true presently log is done on the unit(m/sec2).
        /// curGSelected if true presently log is done on the unit(g).
        /// curLSBSelected if true presently log is done on the raw xyz axes acceleration value.
        /// bDataExpCloseBMA255 checks for Closing operation.
        /// </summary>
        private bool curAccXSelected = true;
        /// <summary>
        /// The cur* flags mirror the check boxes through their CheckedChanged handlers, and the
        /// worker reads them for every line. A box changed while logging runs therefore changes the
        /// columns of later lines without a new header being written.
        /// </summary>
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;
        /// <summary>
        /// The prev* flags hold the selection committed at the last Load. Cancel and FormClosed
        /// copy each one back into its cur flag, so leaving the dialog without OK discards changes
        /// to the boxes.
        /// </summary>
        private bool prevAccXSelected = true;
        private bool prevAccYSelected = true;
        private bool prevAccZSelected = true;
        private bool prevMeterPerSec2Selected = true;
        private bool prevGSelected = true;
        private bool prevLSBSelected = true;
        private bool curMeterPerSec2Selected = true;
        private bool curGSelected = true;
        private bool curLSBSelected = true;
        /// <summary>
        /// True means the form is being closed some other way than OK or Cancel, so FormClosed
        /// performs the rollback. Both buttons set it false just before Close, and FormClosed sets
        /// it back to true afterwards.
        /// </summary>
        private bool bDataExpCloseBMA255 = true;

        /// <summary>
        /// Enum eOpMode states the different Operation Mode options.
        /// GRange denotes the sensor range.
        /// strBandwidth denotes the Filter Bandwidth.
        /// ReadOutRateInHz denotes the ReadoutRate in Hz.
        /// ReadOutRateInHundredsOfus denotes the ReadoutRate in s.
        /// </summary>
        public enum OpMode
        {
            /// <summary>
            /// The header prints the member name, not its number, because eOpMode is concatenated
            /// into a string. NormalPower appears as NormalPower.
            /// </summary>
            NormalPower = 0,
            LowPower1 = 1,
            Suspend = 2,
            Deep_Suspend = 3,
            LowPower2 = 4,
            Standby = 5,
        }
        /// <summary>
        /// The public settings below are only read in this class. They go into the header, and
        /// GRange and ReadOutRateInHundredsOfus also drive the unit conversion and the timestamps.
        /// </summary>
        public OpMode eOpMode = OpMode.NormalPower;
        /// <summary>
        /// Full-scale range in g. It is multiplied into every g and m/s² value and printed in the
        /// header; with the default 2, a count of 2048 reads as 2.0 g.
        /// </summary>
        public double GRange = 2;
        /// <summary>
        /// Printed as is into the header, followed by the text Hz.
        /// </summary>
        public string strBandwidth = "7.81";
        /// <summary>
        /// Printed only in the header line; timestamps use ReadOutRateInHundredsOfus instead. The
        /// defaults agree: 100 Hz is one sample per 100 × 100 µs = 10 ms.
        /// </summary>
        public double ReadOutRateInHz = 100;
        /// <summary>
        /// Sample period in units of 100 µs; it spaces the computed timestamps. A value of 50 would
        /// give 50 000 ticks, so lines would be stamped 5 ms apart.
        /// </summary>
        public double ReadOutRateInHundredsOfus = 100;
        
        /// <summary>
        /// strSID denotes the sensor in use.
        /// </summary>
        public string strSID="";

        /// <summary>
        /// DataExport_BMA255 is the constructor.
        /// Initializes the components and assigns the interrupt bit descriptions.
        /// </summary>
        public DataExport_BMA255()
        {
            // Controls must exist before anything else runs. AssignInterruptBitDesc then fills the
            // mask and shift pairs that ProcessData uses, so samples are decoded correctly from
            // the first export on.
            InitializeComponent();

            // Assign description to all bitfields of interrup data registers.
            AssignInterruptBitDesc();
        }

        /// Data Export's title bar shows the "sensor selected + ';' + Data Export"
        private void cDataExport_BMA255_Load(object sender, EventArgs e)
        {
            // The title follows BMA255.strSID: 22 or 6 give BMA255, 24 gives BMA222E and 25 gives
            // BMA250E. Any other value keeps the designer title, Data Export - BMA255. The worker
            // uses the same four IDs to pick the header's sensor name.
            string SID_22 = "22";
            string SID_24 = "24";
            string SID_25 = "25";
            string SID_6 = "6";
            if ((BMA255.strSID == SID_22) || (BMA255.strSID == SID_6))
                this.Text = "Data Export - BMA255";
            else if (BMA255.strSID == SID_24)
                this.Text = "Data Export - BMA222E";
            else if (BMA255.strSID == SID_25)
                this.Text = "Data Export - BMA250E";

            // The first Load checks all six boxes and seeds both the cur and prev flags. Later
            // Loads instead take the cur selection left by OK, Cancel or close and copy it into
            // prev, which makes the current selection the point a later Cancel returns to.
            if (bFirstTime)
            {
                // Setting Checked fires the box's CheckedChanged handler, which sets the same cur
                // flag. The explicit assignment after it matters only when the box was already
                // checked and no event fires.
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
                // The dialog starts in the program's folder, and the filter offers .txt files
                // first. FilterIndex is 1-based, so 1 selects Text Files.
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                // Cleared so this branch runs only once per form instance.
                bFirstTime = false;
            }
            else
            {
                // Each pair below copies one cur flag into prev and sets the box to match. A box
                // that changes state fires its handler, which writes the same cur value back, so
                // the selection stays as it was.
                if (curAccXSelected)
                {
                    prevAccXSelected = true; chkAccX.Checked = true;
                }
                else
                {
                    prevAccXSelected = false; chkAccX.Checked = false;
                }
                if (curAccYSelected)
                {
                    prevAccYSelected = true; chkAccY.Checked = true;
                }
                else
                {
                    prevAccYSelected = false; chkAccY.Checked = false;
                }
                if (curAccZSelected)
                {
                    prevAccZSelected = true; chkAccZ.Checked = true;
                }
                else
                {
                    prevAccZSelected = false; chkAccZ.Checked = false;
                }
                if (curMeterPerSec2Selected)
                {
                    prevMeterPerSec2Selected = true; chkMeterPerSec2.Checked = true;
                }
                else
                {
                    prevMeterPerSec2Selected = false;
                    chkMeterPerSec2.Checked = false;
                }
                if (curGSelected)
                {
                    prevGSelected = true; chkg.Checked = true;
                }
                else
                {
                    prevGSelected = false;
                    chkg.Checked = false;
                }
                if (curLSBSelected)
                {
                    prevLSBSelected = true; chkLSB.Checked = true;
                }
                else
                {
                    prevLSBSelected = false;
                    chkLSB.Checked = false;
                }
            }
            // The mode is restored from its string. Append checks chkAppend, which through its
            // handler also clears chkOverite. Overwrite only unchecks chkAppend and leaves
            // chkOverite as it stands. Any other string changes nothing.
            if (currentFileWriteMode.Equals("Append"))
            {
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                chkAppend.Checked = true;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                chkAppend.Checked = false;
            }
            // The destination box and the dialog are refilled from Filepath, the last path
            // accepted by OK. Setting the text box fires TextChanged, so fileName becomes that
            // path, or null when Filepath is empty.
            if (saveFileDialog1.FileName != null)
            {
                txtDestination.Text = Filepath;
                saveFileDialog1.FileName = Filepath;
            }
        }

        /// <summary>
        /// This function starts the background worker used for data export.
        /// </summary>
        public void StartFileBGWorker()
        {
            // Runs bgwDataExport_DoWork on a thread-pool thread. BackgroundWorker throws
            // InvalidOperationException if this is called again while the loop is still running.
            // The loop writes nothing until StartDataExport sets bDataExport.
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// This function stops the logging loop and disposes the background worker.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            // The flag is cleared first so the loop returns after its current sleep and pass.
            // Dispose on the worker component does not itself stop a running DoWork handler, so
            // the flag is what ends the loop.
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// This function starts the data export in the background worker.
        /// </summary>
        public void StartDataExport()
        {
            // Opening inside the lock keeps the worker from seeing bDataExport true while sw is
            // not yet assigned. fileName must already hold a path accepted by OK. A null or
            // unwritable path makes the open call throw here, before any flag is set.
            lock (BMA255LogProtect)
            {
                // In Append mode each run adds its own header, lines and Stop line after earlier
                // content, so one file can hold several runs. Overwrite empties the file first.
                if (eWriteMode == eFileWriteMode.Append)
                {
                    sw = File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    sw = File.CreateText(fileName);            
                }
                // Both flags are set together so the next worker pass writes the header before the
                // first sample line.
                bDataExport = true;
                bFirstData = true;
            }
        }

        /// <summary>
        /// This function stops the data export in the background worker.
        /// </summary>
        public void StopDataExport()
        {
            //Calculate last timestamp
            TimeSpan StopTime;

            lock (BMA255LogProtect)
            {
                // TimeSpan counts 100 ns ticks, so each sample adds ReadOutRateInHundredsOfus *
                // 1000 ticks. With the default of 100 that is 100 000 ticks, or 10 ms per sample,
                // and a DataCount of 500 gives 5 s after FirstDataTime. The stop stamp is derived
                // from the sample count, not read from the clock.
                StopTime = new TimeSpan(Convert.ToInt64(DataCount * this.ReadOutRateInHundredsOfus * 1000));
                // The stop stamp lies one period past the last line. The header sets DataCount to
                // 1, and each line increments it after stamping, so after 3 lines DataCount is 4
                // and the stop time is FirstDataTime + 40 ms at the default period.
                PresentDataTime = FirstDataTime.Add(StopTime);
                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                // Footer lines start with # like the header lines, so a reader that skips lines
                // beginning with # sees only sample rows.
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);

                // bDataExport is cleared under the lock, so the worker writes no more before the
                // file is closed. DataCount returns to 0 and is set to 1 again by the next header.
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// If the save file button is selected, a savefiledialog box pops up asking for the
        /// destination where the file needs to be exported.
        /// The destination is getting accepted and set to the fileName.
        /// </summary>
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            // OverwritePrompt is false in the designer, so an existing file is accepted without a
            // question here. The Append or Overwrite choice then decides what happens to its
            // content.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Setting the text fires TextChanged, which already sets fileName; the next line
                // assigns the same value again.
                txtDestination.Text = saveFileDialog1.FileName;
                fileName = txtDestination.Text;
            }
        }

        /// <summary>
        /// Any manual entry to the destination field is checked and properly taken care.
        /// If the text is empty the fileName is assigned to null.
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            // Empty text maps to null so the null check in btnOK_Click catches it. Any other text,
            // even only spaces, is taken as the file name and is checked later by the write probe.
            if (txtDestination.Text == "")
            {
                fileName = null;
            }
            else
                fileName = txtDestination.Text;
        }

        /// <summary>
        /// If the accelerationX checkbox is checked, the acceleration value in X axis is
        /// logged into the file.
        /// If the accelerationY checkbox is checked, the acceleration value in Y axis is
        /// logged into the file.
        /// If the accelerationZ checkbox is checked, the acceleration value in Z axis is
        /// logged into the file.
        /// If the G checkbox is checked, the acceleration value in g unit is logged into the file.
        /// If the MeterPerSec2 checkbox is checked, the acceleration value in m/sec2 unit is logged into the file.
        /// If the LSB checkbox is checked, the acceleration value in LSB unit is logged into the file.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            // Each box handler copies its Checked state into one cur flag. The worker reads these
            // flags per line, and Cancel or an unconfirmed close resets them from the prev flags.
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

        /// <summary>
        /// The g box adds the g columns, placed after any m/s² columns and before any raw ones,
        /// each followed by the unit text g.
        /// </summary>
        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked) curGSelected = true; else curGSelected = false;
        }

        /// <summary>
        /// The m/s² box adds the first group of value columns in each line, each followed by the
        /// unit text m/s².
        /// </summary>
        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked) curMeterPerSec2Selected = true; else curMeterPerSec2Selected = false;
        }

        /// <summary>
        /// The raw values box adds the integer count columns, which come last before the status
        /// bytes and have no unit field.
        /// </summary>
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked) curLSBSelected = true; else curLSBSelected = false;
        }

        /// <summary>
        /// If OK button is pressed - Data export is displayed along with exception
        /// Datafile which has invalid path
        /// Datafile which has invalid name
        /// If the data export is checked as append/overwrite.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Ensure that some axis is selected
            if ((!chkAccX.Checked) && (!chkAccY.Checked) && (!chkAccZ.Checked))
            {
                // Checks run in the order axes, units, file name, so only the first missing choice
                // is reported. Nothing is stored and the form stays open.
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            //Ensure that some unit is selected
            else if ((!chkMeterPerSec2.Checked) && (!chkg.Checked) && (!chkLSB.Checked))
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            //Find a place to write
            else if (txtDestination.Text == "" || fileName == null)
            {
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // A name containing a forward slash is rejected with the same message as a failed
                // open, without trying to open it. bException is set to true, so the form stays
                // open.
                if (fileName.Contains("/"))
                {
                    MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                    bException = true;
                }
                else
                {
                    // Reset before probing so a failure from an earlier OK does not block this
                    // attempt.
                    bException = false;
                    //Experiment to check if write can be done. Else give an error.
                    if ((eWriteMode == eFileWriteMode.Append)) 
                    {
                        // The probe opens the file the same way StartDataExport will. AppendText
                        // creates a missing file, so a successful probe leaves an empty file on
                        // disk.
                        try
                        {
                            tempsw = File.AppendText(fileName);
                            bException = false;
                        }
                        catch (Exception)
                        {
                            // On failure the box is cleared, which through TextChanged sets
                            // fileName to null. Filepath is also cleared, so the next Load does
                            // not refill the rejected path.
                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            txtDestination.Text = "";
                            txtDestination.Focus();
                            Filepath = "";
                            bException = true;
                        }
                        finally
                        {                            
                            // tempsw is null if no probe has succeeded yet. After a success in an
                            // earlier OK it still references that closed writer, and closing a
                            // StreamWriter again has no further effect.
                            if (tempsw != null) tempsw.Close();                            
                        }
                    }
                    else if ((eWriteMode == eFileWriteMode.Overwrite))
                    {
                        try
                        {
                            // In Overwrite mode the probe already empties an existing file at OK
                            // time, before any export is started.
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
                    //Try to maintain the last directory to which the write happened
                    if (bException == false)
                    {
                        // GetFullPath resolves a relative name against the current working
                        // directory, so a bare name such as data.txt lands in whatever folder is
                        // current at that moment.
                        Filepath = Path.GetFullPath(fileName);
                        try
                        {
                            // A name without an extension is replaced by the same name with .txt.
                            // An empty probe file under the bare name is deleted first, so only
                            // the .txt name remains; a file that already holds data is kept.
                            if (!(Path.HasExtension(Filepath)))
                            {
                                if (new FileInfo(Filepath).Length == 0) File.Delete(Filepath);
                                // ChangeExtension adds .txt, so logs\run becomes logs\run.txt. The
                                // .txt file is not opened here; it is created when StartDataExport
                                // opens it.
                                fileName = Path.ChangeExtension(Filepath, ".txt");
                                Filepath = Path.GetFullPath(fileName);
                            }
                            // The next time the dialog opens, it starts from this path and shows
                            // this name.
                            saveFileDialog1.InitialDirectory = Filepath;
                            saveFileDialog1.FileName = fileName;
                            // Cleared just before Close so FormClosed keeps the new selection
                            // instead of rolling it back. OK does not copy cur into prev itself;
                            // the next Load does.
                            bDataExpCloseBMA255 = false;
                            this.Close();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If cancel button is pressed - the change of the destination text box is undone,
        /// the previous write mode and the previous axis and unit selections are restored
        /// and the window is closed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Undo reverts the text box's last edit, and TextChanged then brings fileName back
            // with it.
            txtDestination.Undo();
            // The mode and each flag are restored only where they differ, so after Cancel every
            // cur value equals the prev value from the last Load.
            if (prevFileWriteMode != currentFileWriteMode)
            {
                currentFileWriteMode = prevFileWriteMode;
                eWriteMode = prevFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
            }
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
            // Cleared so FormClosed does not repeat the rollback just done here.
            bDataExpCloseBMA255 = false;
            this.Close();
        }

        /// <summary>
        /// If DataExport is true, the background worker takes care to get all the 
        /// sensor data from the Ring buffer and exports the particular data to the destination file.
        /// This background worker keeps on working unless it is closed.
        /// BMA255LogProtect is a preinitialized object used to protect the export data
        /// shared with the start and stop of the export.
        /// If no data is to be exported, the bflleLogging is made false when the form is closed
        /// thus stopping the background worker execution.
        /// If the data export's bFirstData is true, the header of the export file is created.
        /// If the bFirstData is false, the ring buffer data will be exported along with the
        /// time elapsed since the starting of the export.
        /// </summary>   
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop polls until DisposeFileBGWorker clears bfileLogging. The sleep is outside
            // the lock so StartDataExport and StopDataExport can take it between passes.
            while (bfileLogging)
            {
                // Twenty milliseconds between passes bounds how long samples wait in the ring
                // buffer before being written, and how quickly the loop notices bfileLogging going
                // false.
                System.Threading.Thread.Sleep(20);
                // The lock is held for the whole pass. A stop request therefore waits until every
                // sample counted for this pass is written, and the file is never closed in the
                // middle of a line.
                lock (BMA255LogProtect)
                {
                    if (bDataExport)
                    {
                        // The count is taken once at the start of the pass. Samples added while
                        // the pass runs are left for the next pass.
                        int BufferCount = BMA255.objRingBuffer.M_GetBufferCountForLogging();
                        // Number of samples handled in this pass; it starts again at 0 on every
                        // pass.
                        int i = 0;

                        // The header is written once per StartDataExport, on the first pass after
                        // it.
                        if (bFirstData)
                        {
                            // Sensor IDs are compared as strings, the same way as the title choice
                            // in Load.
                            string SID_22 = "22";
                            string SID_24 = "24";
                            string SID_25 = "25";
                            string SID_6 = "6";
                            // The three branches write the same block and differ only in the
                            // sensor name. If strSID matches none of 22, 6, 24 or 25, no block is
                            // written and FirstDataTime keeps its previous value, so the stamps
                            // count from that value.
                            if ((BMA255.strSID == SID_22) || (BMA255.strSID == SID_6))
                            {
                                // A blank line first separates this run from earlier content when
                                // appending to an existing file.
                                sw.WriteLine(" ");
                                sw.WriteLine("# Development Board Data Export");
                                sw.WriteLine("# BMA255 Sensor ; Operation Mode : " + eOpMode +
                                " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                                // The readout rate line shows ReadOutRateInHz for the reader; it
                                // does not affect the stamps.
                                sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                                // This is the only clock reading of the run. Every later stamp is
                                // this time plus a multiple of the readout period, so lines stay
                                // evenly spaced even when samples are read in bursts.
                                FirstDataTime = DateTime.Now;
                                DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                // The Start line uses the same month-day-year ; time layout as
                                // every sample line and the Stop line.
                                sw.WriteLine("# Start: " + DateTimeString);
                            }
                            else if (BMA255.strSID == SID_24)
                            {
                                // Same block with the BMA222E name, chosen for strSID 24.
                                sw.WriteLine(" ");
                                sw.WriteLine("# Development Board Data Export");
                                sw.WriteLine("# BMA222E Sensor ; Operation Mode : " + eOpMode +
                                " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                                sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                                FirstDataTime = DateTime.Now;
                                DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                sw.WriteLine("# Start: " + DateTimeString);
                            }
                            else if (BMA255.strSID == SID_25)
                            {
                                // Same block with the BMA250E name, chosen for strSID 25.
                                sw.WriteLine(" ");
                                sw.WriteLine("# Development Board Data Export");
                                sw.WriteLine("# BMA250E Sensor ; Operation Mode : " + eOpMode +
                                " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                                sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                                FirstDataTime = DateTime.Now;
                                DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                sw.WriteLine("# Start: " + DateTimeString);
                            }

                            // This chain matches the sample-line chain below branch for branch.
                            // All six flags are tested first, then each axis set from three axes
                            // down to one, and within each axis set the unit sets from three down
                            // to one. Supersets come first, so each of the 49 non-empty axis and
                            // unit combinations reaches its own layout. With no axis or no unit
                            // selected, no column line is written.
                            if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; " +
                                    "Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; " +
                                    "Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; " +
                                    "Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; " +
                                    "Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; " +
                                    " Interrupt Status Byte 3; Interrupt Status Byte 4;");
                            else if (curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; " +
                                    "Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; " +
                                    "Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; " + "Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; " +
                                    "Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; " +
                                    "Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; " +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; " + "Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "  Interrupt Status Byte 3; Interrupt Status Byte 4;");
                            else if (curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; " + "Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;  Interrupt Status Byte 3; Interrupt Status Byte 4;");
                            else if (curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; " + "Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "  Interrupt Status Byte 3; Interrupt Status Byte 4;");
                            else if (curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; " + "Interrupt Status Byte 4;  ");
                            else if (curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;" +
                                    "Interrupt Status Byte 3; Interrupt Status Byte 4;  ");

                            // DataCount starts at 1, so the first line is stamped one period after
                            // FirstDataTime rather than at it.
                            bFirstData = false;
                            DataCount = 1;
                        }

                        // Reads and writes BufferCount samples, one line each, then leaves the
                        // lock until the next pass.
                        while (BufferCount > i)
                        {
                            // Each read takes one sample from the shared ring buffer, and
                            // ProcessData refreshes all value and status strings before a line is
                            // built from them.
                            s_S_ACCXYZ = BMA255.objRingBuffer.M_ReadOneSampleForLogging();
                            ProcessData(s_S_ACCXYZ);

                            if (bDataExport)
                            {
                                // Stamp for this line. At the default period and DataCount 7, it
                                // is FirstDataTime + 700 000 ticks = 70 ms.
                                TimeSpan elapsedTime = new TimeSpan(Convert.ToInt64(DataCount * this.ReadOutRateInHundredsOfus * 1000));
                                // The format shows seven fractional digits, the full tick
                                // resolution, so a 10 ms step turns 12:00:00.1234567 into
                                // 12:00:00.1334567.
                                PresentDataTime = FirstDataTime.Add(elapsedTime);
                                // The invariant culture keeps English month abbreviations and the
                                // ':' and '.' separators whatever the machine's locale.
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);                                
                                // Incremented after stamping, so the next line is one period
                                // later; after N lines DataCount is N + 1.
                                DataCount++;

                                // Line layout: date ; time, then for each chosen axis the m/s²
                                // value with its unit, then the g values with their unit, then the
                                // raw counts, then the four status bytes in hex. Fields are joined
                                // by ' ; ' and each line ends with ' ; '. For example, X only with
                                // g only gives the stamp, ACCXInGStr, g and the four bytes.
                                if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCXInGStr + " ; " + "g ; " + ACCYInGStr + " ; " + "g ; " + ACCZInGStr + " ; " + "g ; " +
                                        ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCXInGStr + " ; " + "g ; " + ACCYInGStr + " ; " + "g ; " + ACCZInGStr + " ; " + "g ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCYInGStr + " ; " + "g ; " + ACCZInGStr + " ; " + "g ; " +
                                        ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCYInGStr + " ; " + "g ; " + ACCZInGStr + " ; " + "g ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCYInGStr + " ; " + "g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCYInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr + " ; " + 
                                        InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCYInGStr + " ; " + "g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInMeterPerSec2Str + " ; " + "m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCYInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + ACCYInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + ACCYInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInMeterPerSec2Str + " ; " + "m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; " + "g ; " +
                                        ACCZInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCXInGStr + " ; " + "g ; " + ACCXInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCXInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " +
                                    InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; " + "g ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInGStr + " ; " + "g ; " + ACCYInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " +
                                    InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; " + "g ; " +
                                        ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; " + "g ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInGStr + " ; " + "g ; " + ACCZInLSBStr + " ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInGStr + " ; " + "g ; " + InterruptStatusByte1_HexStr +
                                        " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " +
                                    InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; " + "g ; " +
                                        ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr +
                                        " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; " + "m/s² ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; " + "g ; " +
                                        InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                // i advances only after a line is written.
                                i++;
                            }
                            else
                            {
                                i = BufferCount;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// AssignInterruptBitDesc method is used assign the bitmasks and the
        /// bitposition for the interrupt registers. From the user selection, the ACC Read is executed
        /// and then the interrupt bits are extracted by anding the bitmask and shifting towards
        /// right by the bit position.
        /// </summary>
        private void AssignInterruptBitDesc()
        {
            // Each mask is 1 shifted left by its position; for example, DTap_Int's 0x10 is 1 << 4.
            // ProcessData ANDs a status byte with the mask and shifts right by the position, which
            // yields 0 or 1.
            Low_Int.BitPosition = 0;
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
            // ProcessData decodes these five from the second status byte, and Low, High, DTap,
            // STap, Orient and Flat from the first.
            Int1.BitPosition = 0x00;
            Int1.BitMask = 0x01;
            Int2.BitPosition = 0x01;
            Int2.BitMask = 0x02;
            Data_Int.BitPosition = 0x07;
            Data_Int.BitMask = 0x80;
            FIFOFull_Int.BitPosition = 0x05;
            FIFOFull_Int.BitMask = 0x20;
            FIFOWaterMark_Int.BitPosition = 0x06;
            FIFOWaterMark_Int.BitMask = 0x40;
        }

        /// <summary>
        /// ts_InterruptBit used to define the bit field of interrupts.
        /// It holds the bit position, the bit mask and the string of the value.
        /// </summary>        
        public struct ts_InterruptBit
        {
            /// <summary>
            /// The decoded bit as text, 0 or 1, rewritten by ProcessData for every sample.
            /// </summary>
            public string Value;
            /// <summary>
            /// Mask with only the field's bit set; BitPosition is the shift that moves that bit
            /// down to bit 0.
            /// </summary>
            public byte BitMask;
            public byte BitPosition;
        }

        /// <summary>
        /// One descriptor per interrupt flag, filled by AssignInterruptBitDesc and given a new
        /// Value by ProcessData for each sample.
        /// </summary>
        private ts_InterruptBit Low_Int, High_Int, Slope_Int, DTap_Int, STap_Int, Orient_Int, Flat_Int, Int1, Int2, Data_Int, FIFOFull_Int, FIFOWaterMark_Int;
        /// <summary>
        /// ProcessData copies bytes 1 and 2 from each sample and does not assign bytes 3 and 4.
        /// Their hex strings therefore come from whatever these fields hold, which is 0x00 for a
        /// field left at its default.
        /// </summary>
        private byte InterruptStatusByte1, InterruptStatusByte2, InterruptStatusByte3, InterruptStatusByte4;
        /// <summary>
        /// Hex strings of the four status bytes, written as the last four columns of every line.
        /// </summary>
        private string InterruptStatusByte1_HexStr, InterruptStatusByte2_HexStr, InterruptStatusByte3_HexStr, InterruptStatusByte4_HexStr;

        /// <summary>
        /// ProcessData converts one sample into raw, g and m/s² strings and
        /// decodes the interrupt status bytes.
        /// </summary>
        private void ProcessData(BMA255.ts_BMA255Sample s_S_ACCXYZ)
        {
            // Values are copied into fields rather than locals because the worker builds the line
            // from the fields right after this call. All of this runs on the worker thread under
            // BMA255LogProtect.
            ACCX = s_S_ACCXYZ.v_ACCX_S16r;
            // F0 on a 16-bit integer prints the plain number, for example -1024.
            ACCXInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);
            ACCY = s_S_ACCXYZ.v_ACCY_S16r;
            ACCYInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);
            ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
            ACCZInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            double resolution = 0.0f;
            float resolution_mpsec = 0.0f;
            // Counts are divided by 2048 and multiplied by GRange, so 2048 counts equal the full
            // range. With GRange 2, a count of 1024 gives 1.0 g and -2048 gives -2.0 g.
            resolution = 2048; //BMA255 resolution at 2g is 1024 LSB/g
            // The m/s² values use the same divisor, so the two units differ only by the 9.80665
            // factor.
            resolution_mpsec = 2048;
            // The division runs in double because resolution is a double; the result is then
            // narrowed to float before formatting.
            ACCXInG = (float)(Convert.ToSingle(ACCX) / resolution * GRange);
            ACCXInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInG);
            ACCYInG = (float)(Convert.ToSingle(ACCY) / resolution * GRange);
            ACCYInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInG);
            ACCZInG = (float)(Convert.ToSingle(ACCZ) / resolution * GRange);
            ACCZInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInG);

            // 9.80665 is standard gravity in m/s². A count of 512 at GRange 2 gives 0.5 g and
            // 4.903325 m/s², which is written as 4.9033.
            ACCXInMeterPerSec2 = (float)(Convert.ToSingle(ACCX) / resolution_mpsec
                * GRange * 9.80665);
            ACCXInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}",
                ACCXInMeterPerSec2);
            ACCYInMeterPerSec2 = (float)(Convert.ToSingle(ACCY) / resolution_mpsec
                * GRange * 9.80665);
            ACCYInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}",
                ACCYInMeterPerSec2);
            ACCZInMeterPerSec2 = (float)(Convert.ToSingle(ACCZ) / resolution_mpsec
                * GRange * 9.80665);
            ACCZInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}",
                ACCZInMeterPerSec2);

            //Interrupt status byte1
            InterruptStatusByte1 = s_S_ACCXYZ.v_IntStatus1_u8r;
            //Interrupt status byte2
            InterruptStatusByte2 = s_S_ACCXYZ.v_IntStatus2_u8r;

            //Low g Interrupt Bit 1
            Low_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                        (InterruptStatusByte1 & Low_Int.BitMask) >> Low_Int.BitPosition);

            //High g Interrut Bit 1
            High_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                        (InterruptStatusByte1 & High_Int.BitMask) >> High_Int.BitPosition);

            //Double Tap Interrupt Bit 4
            DTap_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                       (InterruptStatusByte1 & DTap_Int.BitMask) >> DTap_Int.BitPosition);

            //Sinlge Tap Interrupt Bit 5
            STap_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                       (InterruptStatusByte1 & STap_Int.BitMask) >> STap_Int.BitPosition);

            //Orient Interrupt Bit 6
            Orient_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                       (InterruptStatusByte1 & Orient_Int.BitMask) >> Orient_Int.BitPosition);

            //Flat Interrupt Bit 7
            Flat_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                       (InterruptStatusByte1 & Flat_Int.BitMask) >> Flat_Int.BitPosition);

            //Int1 Bit 0
            Int1.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                      (InterruptStatusByte2 & Int1.BitMask) >> Int1.BitPosition);

            //Int2 Bit 1
            Int2.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                     (InterruptStatusByte2 & Int2.BitMask) >> Int2.BitPosition);

            //Interrupt Data Bit 7
            Data_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                        (InterruptStatusByte2 & Data_Int.BitMask) >> Data_Int.BitPosition);

            //Interrupt FIFO Full Interrupt Bit 5
            FIFOFull_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                       (InterruptStatusByte2 & FIFOFull_Int.BitMask) >> FIFOFull_Int.BitPosition);

            //Interrupt FIFO Water Mark Interrupt Bit 6
            FIFOWaterMark_Int.Value = String.Format(CultureInfo.InvariantCulture, "{0:F0}",
                       (InterruptStatusByte2 & FIFOWaterMark_Int.BitMask) >> FIFOWaterMark_Int.BitPosition);

            //InerruptStatus1 to output
            InterruptStatusByte1_HexStr = "0x" +
                String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);

            //InerruptStatus2 to output
            InterruptStatusByte2_HexStr = "0x" +
                String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);

            //InerruptStatus3 to output
            InterruptStatusByte3_HexStr = "0x" +
                String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3);

            //InerruptStatus4 to output
            InterruptStatusByte4_HexStr = "0x" +
                String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4);
        }

        /// <summary>
        /// Closes the functionality whether any of the above specified properties are
        /// closed without OK or Cancel button being pressed.
        /// So a common point to anchor the final actions needed to be okay upon closing the window.
        /// bDataExpCloseBMA255 checks the above mentioned condition and ensures the system is unaffected.
        /// </summary>
        private void cDataExport_BMA255_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a close not started by OK or Cancel rolls back here, repeating Cancel's restore
            // of the text, the mode and the selection.
            if (bDataExpCloseBMA255)
            {
                txtDestination.Undo();
                if (prevFileWriteMode != currentFileWriteMode)
                {
                    currentFileWriteMode = prevFileWriteMode;
                    eWriteMode = prevFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
                }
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
            // Reset so the next close is again treated as unconfirmed unless a button clears the
            // flag first.
            bDataExpCloseBMA255 = true;
        }
        /// <summary>
        /// Checks which Write has to be preferred for the log data file.
        /// Ensures that the other one is unchecked and the textual representation is true.
        /// </summary>
        private void chkAppend_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Append unchecks Overwrite, whose handler then takes its else branch and
            // changes nothing, so the two boxes act like a pair of radio buttons.
            if (chkAppend.Checked)
            {
                chkOverite.Checked = false;
                eWriteMode = eFileWriteMode.Append;
                currentFileWriteMode = "Append";
            }
            else
            {
                // Unchecking leaves eWriteMode and currentFileWriteMode unchanged, so with both
                // boxes clear the last chosen mode still applies. Assigning false to a box that is
                // already clear raises no further CheckedChanged event.
                chkAppend.Checked = false;
            }
        }

        private void chkOverite_CheckedChanged_1(object sender, EventArgs e)
        {
            // Mirror of the Append handler: checking Overwrite clears Append and switches both the
            // enum and the string to Overwrite.
            if (chkOverite.Checked)
            {
                chkAppend.Checked = false;
                eWriteMode = eFileWriteMode.Overwrite;
                currentFileWriteMode = "Overwrite";
            }
            else
            {
                chkOverite.Checked = false;
            }
        }

        /// <summary>
        /// An extra panel is created for appearance reasons.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
