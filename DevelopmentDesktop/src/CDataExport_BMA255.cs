/*
 * Dialog that chooses an export file, plus a logging loop that drains the owning window's ring
 * buffer into that file. After OK sets fileName, a caller starts the polling worker with
 * StartFileBGWorker, opens and closes each export with StartDataExport and StopDataExport, and
 * ends the loop with DisposeFileBGWorker. The UI thread and the worker share the writer, the
 * header flag and the row counter, and touch them only under LogProtect. Row times come from the
 * start time and the row count, not from the clock.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Data export of the CBMA255 and CBMA280 windows (its owner): the file is chosen here, and
    /// while export runs the background worker writes the owner's ring buffer samples to it, one
    /// ';'-separated row per sample in LSB with the four interrupt status bytes.
    /// </summary>
    public class CDataExport_BMA255 : Form
    {
        /// <summary>
        /// Same numbers as the windows' te_BMA255Modes / te_BMA280Modes, which are cast to it.
        /// </summary>
        public enum OpMode { NormalPower = 0, LowPower1, Suspend, Deep_Suspend, LowPower2, Standby }

        /// <summary>
        /// Set only by OK, to the trimmed path; Cancel leaves it as it was.
        /// </summary>
        public string fileName = null;
        public bool bFirstTime = true;
        /// <summary>
        /// Raised when StartDataExport cannot open the file, and cleared again by OK.
        /// </summary>
        public bool bException = false;
        public OpMode eOpMode = OpMode.NormalPower;
        public double GRange = 2;
        public string strBandwidth = "7.81";
        public double ReadOutRateInHz = 100;
        /// <summary>
        /// Time between two samples in units of 100 us; it stamps the rows.
        /// </summary>
        public double ReadOutRateInHundredsOfus = 100;

        /// <summary>
        /// Static, so every instance of this form shares one lock.
        /// </summary>
        private static readonly object LogProtect = new object();
        private BackgroundWorker bgwDataExport;
        private bool bfileLogging = true;
        private bool bDataExport = false;
        private bool bFirstData = true;
        /// <summary>
        /// Row number of the next sample. It starts at 1 with each header and also times the stop
        /// line.
        /// </summary>
        private long DataCount = 0;
        private DateTime FirstDataTime;
        private StreamWriter sw;

        private TextBox txtDestination;
        private Button btnSelectDestination;
        private Button btnOK;
        private Button btnCancel;

        public CDataExport_BMA255()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtDestination = new TextBox();
            this.btnSelectDestination = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.SetBounds(12, 12, 300, 20);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Text = "...";
            this.btnSelectDestination.SetBounds(318, 10, 30, 23);
            this.btnSelectDestination.Click += new EventHandler(this.btnSelectDestination_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.SetBounds(192, 44, 75, 23);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.SetBounds(273, 44, 75, 23);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(360, 79);
            this.Controls.AddRange(new Control[] { this.txtDestination, this.btnSelectDestination, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "CDataExport_BMA255";
            this.Load += new EventHandler(this.CDataExport_BMA255_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CDataExport_BMA255_Load(object sender, EventArgs e)
        {
            this.Text = "Data Export - " + SensorName();
        }

        private string SensorName()
        {
            // A BMA280 owner wins over any id held in CBMA255.strSID; an id not listed falls back
            // to BMA255.
            if (Owner is CBMA280) return "BMA280";
            switch (CBMA255.strSID)
            {
                case "33": case "14": return "BMA250E";
                case "46": return "BMA222E";
                case "65": return "BMA254";
                default: return "BMA255";
            }
        }

        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
                txtDestination.Text = dialog.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path keeps the dialog open.
            if (txtDestination.Text.Trim() == "")
            {
                MessageBox.Show("Please select the destination file", "Data Export");
                return;
            }
            fileName = txtDestination.Text.Trim();
            bException = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void StartFileBGWorker()
        {
            // Each call builds a new worker. It polls every 20 ms, whether or not an export is
            // open, until DisposeFileBGWorker clears this flag.
            bfileLogging = true;
            bgwDataExport = new BackgroundWorker();
            bgwDataExport.DoWork += new DoWorkEventHandler(bgwDataExport_DoWork);
            bgwDataExport.RunWorkerAsync();
        }

        public void DisposeFileBGWorker()
        {
            // The loop sees this at its next wake, within about 20 ms. An open export is neither
            // flushed nor closed here.
            bfileLogging = false;
        }

        /// <summary>
        /// Opens the file for appending; the worker writes the header before the first row.
        /// </summary>
        public void StartDataExport()
        {
            lock (LogProtect)
            {
                try
                {
                    // Opened for appending, so a second export to the same path adds a new header
                    // block after the old rows.
                    sw = new StreamWriter(fileName, true);
                }
                catch (Exception)
                {
                    bException = true;
                    // Rethrown while bDataExport is still false, so the worker writes nothing
                    // until a later start succeeds.
                    throw;
                }
                bFirstData = true;
                bDataExport = true;
            }
        }

        public void StopDataExport()
        {
            lock (LogProtect)
            {
                if (bDataExport)
                {
                    // Drains what is left in the buffer before the stop line, so samples still
                    // waiting are written before the file closes.
                    WriteRows();
                    // Ticks are 100 ns, so one unit of ReadOutRateInHundredsOfus is 1000 ticks. At
                    // 100 units (100 Hz), DataCount is 51 after 50 rows, so stop is Start + 51 ×
                    // 10 ms = 510 ms, one period after the last row.
                    DateTime stop = FirstDataTime.Add(new TimeSpan(Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1000)));
                    sw.WriteLine("# Stop: " + Stamp(stop));
                    sw.Close();
                }
                bDataExport = false;
            }
        }

        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bfileLogging)
            {
                // The sleep is outside the lock, so a start or stop from the UI waits at most for
                // one drain.
                System.Threading.Thread.Sleep(20);
                lock (LogProtect)
                {
                    if (bDataExport)
                        WriteRows();
                }
            }
        }

        private static string Stamp(DateTime time)
        {
            // The ' ; ' between date and time fills the separate Date and Time columns named in
            // the header.
            return time.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + time.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
        }

        // Writes the header once per StartDataExport, then every sample waiting in the owner's buffer.
        private void WriteRows()
        {
            if (bFirstData)
            {
                FirstDataTime = DateTime.Now;
                sw.WriteLine(" ");
                sw.WriteLine("# Development Board Data Export");
                sw.WriteLine("# " + SensorName() + " Sensor ; Operation Mode : " + eOpMode + " ; Bandwidth : " + strBandwidth + " Hz ; Range : " + GRange + " g ;");
                sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                sw.WriteLine("# Start: " + Stamp(FirstDataTime));
                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                bFirstData = false;
                // Starting at 1 stamps the first row one period after Start, for example Start +
                // 10 ms at 100 units.
                DataCount = 1;
            }
            bool bma280 = Owner is CBMA280;
            // The count is read once, so samples that arrive during this pass wait for the next
            // one.
            int count = bma280 ? CBMA280.objRingBuffer.M_GetBufferCountForLogging() : CBMA255.objRingBuffer.M_GetBufferCountForLogging();
            for (int i = 0; i < count; i++)
            {
                string row;
                if (bma280)
                {
                    CBMA280.ts_BMA280Sample s = CBMA280.objRingBuffer.M_ReadOneSampleForLogging();
                    row = s.v_ACCX_S16r + " ; " + s.v_ACCY_S16r + " ; " + s.v_ACCZ_S16r + " ; " + s.v_IntStatus1_u8r + " ; " + s.v_IntStatus2_u8r + " ; " + s.v_IntStatus3_u8r + " ; " + s.v_IntStatus4_u8r;
                }
                else
                {
                    CBMA255.ts_BMA255Sample s = CBMA255.objRingBuffer.M_ReadOneSampleForLogging();
                    row = s.v_ACCX_S16r + " ; " + s.v_ACCY_S16r + " ; " + s.v_ACCZ_S16r + " ; " + s.v_IntStatus1_u8r + " ; " + s.v_IntStatus2_u8r + " ; " + s.v_IntStatus3_u8r + " ; " + s.v_IntStatus4_u8r;
                }
                DateTime time = FirstDataTime.Add(new TimeSpan(Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1000)));
                sw.WriteLine(Stamp(time) + " ; " + row);
                DataCount++;
            }
        }
    }
}
