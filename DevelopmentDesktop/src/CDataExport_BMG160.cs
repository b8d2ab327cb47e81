/*
 * Collects export options in a reused WinForms dialog and writes gyroscope rate samples from a
 * shared ring buffer to a semicolon-separated text log on a background thread. On the UI thread,
 * Load, the checkbox handlers and OK or Cancel fill the cur* selection flags, fileName and
 * eWriteMode. StartFileBGWorker starts a loop that polls every 20 ms. Between StartDataExport and
 * StopDataExport that loop writes a header once and then one row per sample, after ProcessData has
 * turned the sample into strings. One static lock orders the opening, writing and closing of the
 * shared StreamWriter, and row times are FirstDataTime plus a sample count rather than clock
 * readings.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.IO;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Export settings dialog and file writer for rate samples. The form is kept and shown again,
    /// so its fields keep their values between showings, and the worker reads the cur* selections
    /// live while logging.
    /// </summary>
    public class CDataExport_BMG160 : Form
    {
        /// <summary>
        /// How the log file is opened. Append uses File.AppendText and keeps existing content;
        /// Overwrite uses File.CreateText and empties the file. Both StartDataExport and the test
        /// open in btnOK_Click branch on this value, so the two always open the file the same way.
        /// </summary>
        public enum eFileWriteMode
        {
            Append,
            Overwrite
        };
    
        /// <summary>
        /// One lock shared by the UI thread (start/stop) and the worker thread (header and rows).
        /// It guards sw, bDataExport, bFirstData, DataCount and FirstDataTime.
        /// </summary>
        private static readonly object BMG160LogProtect = new object();
        /// <summary>
        /// Sensor IDs are compared as strings because Load converts the result of
        /// CProtocol.GetSID() with ToString before testing it.
        /// </summary>
        const string BMG160 = "27";
        const string BMI055 = "6";

        /// <summary>
        /// Destination path of the log. It is set by the file dialog, by typing in the destination
        /// box and by btnOK_Click, which may replace it with a .txt name. Null means no file is
        /// chosen. StartDataExport passes it straight to the File methods, so it has to be set
        /// before an export starts.
        /// </summary>
        public string fileName = null;
        /// <summary>
        /// Full path of the last destination that passed the test open in btnOK_Click. Load copies
        /// it back into the box and the save dialog, and a failed test open clears it to empty.
        /// </summary>
        String Filepath = "";
        /// <summary>
        /// True from StartDataExport until StopDataExport. The worker writes nothing while it is
        /// false but keeps looping, so an export can start again without restarting the worker.
        /// </summary>
        public bool bDataExport = false;
        /// <summary>
        /// Keeps the worker's outer loop running. It is read outside the lock once per 20 ms pass,
        /// so clearing it takes effect only after the pass in progress has finished.
        /// </summary>
        public bool bfileLogging = true;
        /// <summary>
        /// Header-pending flag. StartDataExport sets it, and the worker clears it right after
        /// writing the header block.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// Lets Load tell the first showing from later ones. It is cleared at the end of the
        /// first-showing branch and never set again.
        /// </summary>
        public bool bFirstTime = true;
        /// <summary>
        /// Outcome of the last OK attempt: true when the name contained '/' or the test open threw,
        /// and false when the file could be opened.
        /// </summary>
        public bool bException = false;
        /// <summary>
        /// Text form of a time: the month abbreviation, day and year, then " ; ", then the 24-hour
        /// time with seven fractional digits. It holds the Start time while the header is written
        /// and then each row's stamp in turn.
        /// </summary>
        public string DateTimeString = "";
        /// <summary>
        /// Same format as DateTimeString, filled only by StopDataExport for the footer line.
        /// </summary>
        public string StopDateTimeString = "";
        /// <summary>
        /// Clock reading taken when the header is written. It is the base from which every row time
        /// and the stop time are derived.
        /// </summary>
        private System.DateTime FirstDataTime;
        /// <summary>
        /// Working value for the time of the current row or of the stop line. It is overwritten for
        /// each row.
        /// </summary>
        private System.DateTime PresentDataTime;
        /// <summary>
        /// Sample-step counter for the current export. It is 1 right after the header, goes up by
        /// one per written row, and is reset to 0 by StopDataExport.
        /// </summary>
        private long DataCount = 0;

        /// <summary>
        /// Enum form of the write mode. The checkbox handlers, Load and both rollbacks keep it
        /// equal to currentFileWriteMode. Its default of Append matches the Append box, which the
        /// designer creates already checked.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;

        /// <summary>
        /// prev* values are taken when the dialog opens, and cur* values follow the checkboxes.
        /// Cancel or closing the window copies prev back into cur.
        /// </summary>
        private string prevFileWriteMode = "Append";
        /// <summary>
        /// Only the strings "Append" and "Overwrite" are ever stored here. Load tests them with
        /// Equals, so any other text would leave both the checkboxes and eWriteMode untouched.
        /// </summary>
        private string currentFileWriteMode = "Append";

        /// <summary>
        /// Writer for the active export. StartDataExport opens it and StopDataExport closes it, and
        /// both of them and the worker use it only while holding BMG160LogProtect.
        /// </summary>
        StreamWriter sw;
        /// <summary>
        /// Writer used only by btnOK_Click to check that the destination can be opened. It is
        /// closed again in the same click.
        /// </summary>
        StreamWriter tempsw;

        /// <summary>
        /// Raw signed counts of the current sample for the three axes. ProcessData copies them from
        /// the sample and derives every text column from them.
        /// </summary>
        public Int16 ACCX = 0;
        public Int16 ACCY = 0;
        public Int16 ACCZ = 0;
        public byte decision = 0;
        public byte U8_Check_1 = 0;
        public byte U8_Check_2 = 0;
        public byte U8_Check_3 = 0;

        /// <summary>
        /// Raw counts as plain integer text, used in the raw-value columns of the rows.
        /// </summary>
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";

        public float ACCXInG = 0;
        public float ACCYInG = 0;
        public float ACCZInG = 0;

        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";

        /// <summary>
        /// Rates in °/s after ProcessData applies the range scale factor. They are kept as float.
        /// </summary>
        public float ACCXInMeterPerSec2 = 0;
        public float ACCYInMeterPerSec2 = 0;
        public float ACCZInMeterPerSec2 = 0;

        /// <summary>
        /// Scaled rates as text with four decimals, used in the °/s columns of the rows.
        /// </summary>
        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";

        /// <summary>
        /// Last sample the worker read from the ring buffer. It is passed on to ProcessData before
        /// the matching row is written.
        /// </summary>
        CBMG160.ts_BMG160Sample s_S_ACCXYZ;
        #region Interrtup Status Variables

        /// <summary>
        /// The six status bytes of the current sample. ProcessData fills them, and only their hex
        /// strings reach the log.
        /// </summary>
        byte InterruptStatusByte1 = 0,
             InterruptStatusByte2 = 0,
             InterruptStatusByte3 = 0,
             InterruptStatusByte4 = 0,
             InterruptStatusByte5 = 0,
             InterruptStatusByte6 = 0;

        /// <summary>
        /// Describes one status bit: its mask, its position within the byte and a text value.
        /// </summary>
        public struct ts_InterruptBit
        {
            public string Value;
            /// <summary>
            /// Mask with a single bit set for this flag within its status byte.
            /// </summary>
            public byte BitMask;
            /// <summary>
            /// Zero-based index of that bit, so (statusByte &amp; BitMask) &gt;&gt; BitPosition is
            /// 0 or 1.
            /// </summary>
            public byte BitPosition;
        }

        /// <summary>
        /// Flag descriptions for status bytes 1 to 3. The constructor fills them once through
        /// AssignInterruptBitDesc.
        /// </summary>
        ts_InterruptBit Low_Int,
                        High_Int,
                        Slope_Int,
                        DTap_Int,
                        STap_Int,
                        Orient_Int,
                        Flat_Int,
                        Int1,
                        Int2,
                        Data_Int;
        #endregion



        /// <summary>
        /// The cur* flags follow the checkboxes at once and are what the worker tests for every
        /// header and every row. A change while an export runs therefore switches the row layout
        /// from the next row on, under the header that was already written.
        /// </summary>
        private bool curAccXSelected = true;
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;
        /// <summary>
        /// Rollback copies that Load refreshes from cur* on each later showing and that Cancel or
        /// an unaccepted close puts back into cur*.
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
        /// Defaults to true so a close by any path other than OK or Cancel rolls back the
        /// selections. Both buttons clear it before closing.
        /// </summary>
        private bool bDataExpCloseBMA250 = true;

        /// <summary>
        /// Hex text of the status bytes. ProcessData rebuilds it per sample, and every row format
        /// writes all six at its end.
        /// </summary>
        string InterruptStatusByte1_HexStr, InterruptStatusByte2_HexStr,
               InterruptStatusByte3_HexStr, InterruptStatusByte4_HexStr,
               InterruptStatusByte5_HexStr, InterruptStatusByte6_HexStr;

        public enum OpMode
        {
            NormalPower,
            LowPower,
            Suspend
        }

        public OpMode eOpMode = OpMode.NormalPower;

        /// <summary>
        /// Range in °/s, printed in the header only. The scaling in ProcessData uses Range_Calc, so
        /// the two values are set separately.
        /// </summary>
        public double GRange = 0;
        /// <summary>
        /// Exponent added to 15 in the rate scale factor. 0 means 1 count = 2000 / 32768 °/s.
        /// </summary>
        public double Range_Calc = 0;
        /// <summary>
        /// Printed in the header as the bandwidth in Hz. It is never parsed or used in a
        /// calculation.
        /// </summary>
        public string strBandwidth = "7.81";
        /// <summary>
        /// Printed in the header only. Row timing uses ReadOutRateInHundredsOfus, so 100 Hz goes
        /// with a step of 100, and 400 Hz with a step of 25, which is 25 * 1000 = 25000 ticks or
        /// 2.5 ms.
        /// </summary>
        public double ReadOutRateInHz = 100;
        /// <summary>
        /// Sample step in units of 100 µs. Each unit is turned into 1000 ticks of 100 ns when rows
        /// are stamped, so the default of 100 gives a 10 ms step.
        /// </summary>
        public double ReadOutRateInHundredsOfus = 100;

        /// <summary>
        /// Sensor ID text that Load reads on every showing. It is used only to choose the window
        /// title.
        /// </summary>
        public string strSID = "";

        /// <summary>
        /// Builds the controls and fills the status-bit table. The background worker is started
        /// separately, by StartFileBGWorker.
        /// </summary>
        public CDataExport_BMG160()
        {
            InitializeComponent();
            AssignInterruptBitDesc();
        }

        /// <summary>
        /// Bit positions and masks for the status bits, kept so that mask == 1 &lt;&lt; position.
        /// Byte 1 has no entry for bit 3.
        /// </summary>
        private void AssignInterruptBitDesc()
        {
            #region Interrupt Status Byte 1 Bits
            Low_Int.BitPosition = 0x0;
            Low_Int.BitMask = 0x01;

            High_Int.BitPosition = 0x1;
            High_Int.BitMask = 0x02;

            Slope_Int.BitPosition = 0x2;
            Slope_Int.BitMask = 0x04;

            DTap_Int.BitPosition = 0x4;
            DTap_Int.BitMask = 0x10;

            STap_Int.BitPosition = 0x5;
            STap_Int.BitMask = 0x20;

            Orient_Int.BitPosition = 0x6;
            Orient_Int.BitMask = 0x40;

            Flat_Int.BitPosition = 0x7;
            Flat_Int.BitMask = 0x80;
            #endregion

            #region Interrupt Status Byte 2 Bits
            // Byte 2 has entries for its two lowest bits only.
            Int1.BitPosition = 0x0;
            Int1.BitMask = 0x01;

            Int2.BitPosition = 0x1;
            Int2.BitMask = 0x02;
            #endregion

            #region Intrrupt Status Byte 3 Bits
            // Byte 3 has an entry for its top bit only, whose mask is 0x80 = 1 << 7.
            Data_Int.BitPosition = 0x7;
            Data_Int.BitMask = 0x80;
            #endregion
        }

        /// <summary>
        /// The form instance is reused, so Load runs each time the dialog is shown. The first
        /// showing sets defaults. Later showings push the cur* selections back into the checkboxes
        /// and record them as prev*, which Cancel restores to.
        /// </summary>
        private void cDataExport_BMA250_Load(object sender, EventArgs e)
        {
            // A new CProtocol is made on each Load just to query the sensor ID, so the title
            // follows the sensor present at the time the dialog opens.
            CProtocol objProtocol = new CProtocol();
            strSID = objProtocol.GetSID().ToString();

            // SID values "27" and "6" both get the BMG160 title. For "21" the title keeps its
            // designer text, and any other value is marked as unknown.
            if (strSID == BMG160 || strSID == BMI055)
            {
                this.Text = "Data Export - BMG160";
            }
            else if (strSID != "21")
            {
                this.Text = "Data Export - Unknown Sensor";
            }

            if (bFirstTime == true)
            {
                // Setting Checked here raises the CheckedChanged handlers, which also set the cur*
                // fields. The direct assignments after each one keep the same values.
                chkAccX.Checked = true;
                curAccXSelected = true;
                chkAccY.Checked = true;
                curAccYSelected = true;
                chkAccZ.Checked = true;
                curAccZSelected = true;
                chkMeterPerSec2.Checked = true;
                curMeterPerSec2Selected = true;
                chkLSB.Checked = true;
                curLSBSelected = true;
                curLSBSelected = true;

                // The defaults also become the rollback point, so Cancel on the very first showing
                // goes back to everything selected.
                prevAccXSelected = true;
                prevAccYSelected = true;
                prevAccZSelected = true;
                prevLSBSelected = true;
                prevMeterPerSec2Selected = true;
                prevGSelected = true;
                prevLSBSelected = true;

                // This filter replaces the designer's "All files" filter, but only on the first
                // showing.
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;

                bFirstTime = false;

            }
            else
            {
                #region Restoring Previously selected Options

                // Each box is set from its cur* flag. Setting Checked raises the box's handler,
                // which writes the same value back, so cur* does not change here.
                if (curAccXSelected == true)
                {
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

                // This first raw-value block sets only prevLSBSelected. The raw-value checkbox
                // itself is set in the later block that tests the same flag.
                if (curLSBSelected == true)
                {
                    prevLSBSelected = true;
                }
                else
                {
                    prevLSBSelected = false;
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
                #endregion
            }

            // Sets the Append checkbox from the saved mode. Through the CheckedChanged handlers,
            // this also sets the Overwrite checkbox to the opposite state.
            if (currentFileWriteMode.Equals("Append"))
            {
                // eWriteMode is also set directly, because assigning Checked raises no event when
                // the box already has that value, and then no handler would update the mode.
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                chkAppend.Checked = true;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                // Unchecking Append makes its handler check Overwrite, whose handler then sets the
                // Overwrite mode and string again.
                chkAppend.Checked = false;
            }

            // The destination box is filled from Filepath, which is the last path accepted by OK.
            // It is empty until an OK succeeds.
            if (saveFileDialog1.FileName != null)
            {
                txtDestination.Text = Filepath;
                // The save dialog then opens on this path the next time the browse button is used.
                saveFileDialog1.FileName = Filepath;
            }
        }

        /// <summary>
        /// Starts the background writer. It stays idle until StartDataExport sets bDataExport.
        /// </summary>
        public void StartFileBGWorker()
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy, so
            // this is called once per worker.
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clears bfileLogging so the worker loop ends after its current sleep and pass. Disposing
        /// the component does not by itself stop a running DoWork.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// Opens the log file in the mode chosen in the dialog and arms the worker to write a
        /// header and rows. fileName must already be set, normally by btnOK_Click.
        /// </summary>
        public void StartDataExport()
        {
            // The file is opened under the worker's lock, so the worker never sees bDataExport
            // true before sw is open. If fileName is invalid, the open throws here, before either
            // flag is set.
            lock (BMG160LogProtect)
            {
                if (eWriteMode == eFileWriteMode.Append)
                {
                    // Append keeps any earlier content, and each export adds its own header block.
                    // CreateText empties the file first.
                    sw = File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    sw = File.CreateText(fileName);
                }
                // bFirstData is reset so that the worker writes a fresh header before the first
                // row of this export.
                bDataExport = true;
                bFirstData = true;
            }
        }

        /// <summary>
        /// Writes the footer with a computed stop time and closes the file. It may only be called
        /// after StartDataExport, because sw is written before the null check.
        /// </summary>
        public void StopDataExport()
        {
            lock (BMG160LogProtect)
            {
                // The stop time uses the same count-to-time step as the data rows, so it lines up
                // with the last row's stamp and not with the wall clock. DataCount is reset to 0
                // afterwards, so the next export starts counting again from its own first sample.
                TimeSpan dirtyCountNumnberToTimeSpan_FromReadRate = new TimeSpan(Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1000));
                // Worked example: after 250 rows at a step of 100, DataCount is 251, so Stop =
                // FirstDataTime + 251 * 100000 ticks = 2.51 s. The last row was stamped at 2.50 s,
                // so the Stop time lies one step after it.
                PresentDataTime = FirstDataTime.Add(dirtyCountNumnberToTimeSpan_FromReadRate);
                // The invariant culture gives the same month abbreviations and time separators on
                // every system, matching the Start line and the data rows.
                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                // The footer is written before the flags are cleared and the writer closed, all
                // under the worker's lock. No data row can land after the Stop line.
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;
                if (sw != null) sw.Close();
            }
        }

        /// <summary>
        /// The dialog's OverwritePrompt is off. Whether the chosen file is overwritten or appended
        /// to is decided only by the mode checkboxes.
        /// </summary>
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            // Cancelling the save dialog leaves both the box and fileName unchanged.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Setting Text raises TextChanged, which already copies the text into fileName, so
                // the next line writes the same value a second time.
                txtDestination.Text = saveFileDialog1.FileName;
                fileName = txtDestination.Text;
            }
        }

        /// <summary>
        /// An empty box sets fileName to null, which is the case btnOK_Click checks for.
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
        /// Append and Overwrite act as a pair of radio buttons. Checking one unchecks the other.
        /// Unchecking one checks the other, so exactly one mode is always selected.
        /// </summary>
        private void chkOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOverwrite.Checked == true)
            {
                // The enum and the string are set together, so Load and both rollbacks see the
                // same mode.
                eWriteMode = eFileWriteMode.Overwrite;
                currentFileWriteMode = "Overwrite";
                UpdateCheckBoxes(chkOverwrite, chkAppend);
            }
            else
            {
                // This re-checks Append, whose handler then unchecks Overwrite again. Both
                // handlers take part in each toggle, and the recursion stops because
                // UpdateCheckBoxes only clears a box.
                chkAppend.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of chkOverwrite_CheckedChanged with the two boxes swapped. The designer starts
        /// with Append checked, which fixes the starting mode.
        /// </summary>
        private void chkAppend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAppend.Checked == true)
            {
                eWriteMode = eFileWriteMode.Append;
                currentFileWriteMode = "Append";
                UpdateCheckBoxes(chkAppend, chkOverwrite);
            }
            else
            {
                // Unchecking Append forces Overwrite on, so clicking the checked box flips the
                // mode rather than leaving no mode selected.
                chkOverwrite.Checked = true;
            }
        }

        /// <summary>
        /// Keeps curAccXSelected equal to the box. The worker tests this flag rather than the
        /// control.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccX.Checked == true)
                curAccXSelected = true;
            else
                curAccXSelected = false;
        }

        /// <summary>
        /// Same as the X handler, for curAccYSelected.
        /// </summary>
        private void chkAccY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccY.Checked == true)
                curAccYSelected = true;
            else
                curAccYSelected = false;
        }

        /// <summary>
        /// Same as the X handler, for curAccZSelected.
        /// </summary>
        private void chkAccZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccZ.Checked == true)
                curAccZSelected = true;
            else
                curAccZSelected = false;
        }

        /// <summary>
        /// Checks the selections, test-opens the file in the chosen mode and, on success, stores
        /// the path and closes without a rollback. Every failure shows a message and keeps the
        /// dialog open, so the user can correct the input and press OK again.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // At least one axis and at least one unit must be selected. Otherwise neither the
            // header chain nor the row chain matches, and the log would hold only comment lines.
            if (chkAccX.Checked == false && chkAccY.Checked == false && chkAccZ.Checked == false)
            {
                MessageBox.Show("Please select atleast one Rate axis", "Invalid log option");
            }
            else if (chkMeterPerSec2.Checked == false && chkLSB.Checked == false)
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else if (txtDestination.Text == "" || fileName == null)
            {
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // A name containing '/' is turned down with the same message as a file that cannot
                // be opened, and the dialog stays open.
                if (!fileName.Contains(@"/"))
                {
                    bException = false;

                    // Opening the file here and closing it at once checks that the path can be
                    // written before the dialog closes. In Overwrite mode, CreateText empties an
                    // existing file at this point already, not when the export starts.
                    if (eWriteMode == eFileWriteMode.Append)
                    {
                        // Any exception from the open, such as a bad path or missing rights, is
                        // handled here: a single message is shown and the destination is cleared.
                        try
                        {
                            tempsw = File.AppendText(fileName);
                            bException = false;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                            // Clearing the box raises TextChanged, which sets fileName to null. A
                            // second OK without a new path then stops at the filename check.
                            txtDestination.Text = "";
                            txtDestination.Focus();
                            Filepath = "";
                            bException = true;
                        }
                        finally
                        {
                            // tempsw keeps its last value, so after a failed open the close in
                            // this finally block acts on the writer from an earlier call. That
                            // writer was already closed.
                            if (tempsw != null) tempsw.Close();
                        }
                    }
                    else if (eWriteMode == eFileWriteMode.Overwrite)
                    {
                        // Same test as the Append branch, but with CreateText, so an existing file
                        // is truncated at this point.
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

                    // Filepath is only updated after the test open succeeded. On failure it was
                    // cleared above, so the next Load shows an empty destination.
                    if (bException == false)
                    {
                        // GetFullPath turns a relative name into an absolute one using the current
                        // directory, so Filepath keeps naming the same file if the current
                        // directory changes later.
                        Filepath = Path.GetFullPath(fileName);

                        try
                        {
                            // With no extension, the empty file just created by the check is
                            // deleted and the name gets ".txt". Rows then go to a different file
                            // than the one that was checked, and that file is only created when
                            // StartDataExport runs.
                            if (!Path.HasExtension(Filepath))
                            {
                                if (new FileInfo(Filepath).Length == 0) File.Delete(Filepath);
                                // For example, a name "run" becomes "run.txt" in the same folder,
                                // and fileName is switched to that new name.
                                fileName = Path.ChangeExtension(Filepath, ".txt");
                                Filepath = Path.GetFullPath(fileName);
                            }
                            saveFileDialog1.InitialDirectory = Filepath;
                            saveFileDialog1.FileName = fileName;
                            // Clearing this flag before Close tells FormClosed that the dialog was
                            // accepted, so the selections just made are not rolled back.
                            bDataExpCloseBMA250 = false;
                            // Close raises FormClosed, which skips the rollback because the flag
                            // is now false and then sets it back to true.
                            this.Close();
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                    bException = true;
                }
            }
        }

        /// <summary>
        /// Cancel puts back the selections saved at Load and then closes. The flag is cleared so
        /// FormClosed does not do the same restore a second time.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Undo takes back the last edit of the box. The resulting TextChanged brings fileName
            // into line with the restored text.
            txtDestination.Undo();
            // The mode rollback restores both the string and the enum. The checkboxes are set from
            // them again at the next Load.
            if (prevFileWriteMode != currentFileWriteMode)
            {
                currentFileWriteMode = prevFileWriteMode;
                eWriteMode = prevFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
            }

            // Only the cur* flags are rolled back here. Load writes them into the checkboxes the
            // next time the dialog is shown.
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

            bDataExpCloseBMA250 = false;
            this.Close();
        }

        /// <summary>
        /// Body of the background loop, running on a worker thread rather than the UI thread. All
        /// header and row lines are written here; only the Stop footer is written from
        /// StopDataExport.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker runs until bfileLogging goes false, which only DisposeFileBGWorker sets.
            // Between passes it sleeps 20 ms, so samples build up in the ring buffer and are
            // written in batches.
            while (bfileLogging == true)
            {
                Thread.Sleep(20);
                // The lock is shared with StartDataExport and StopDataExport. Because of it, sw is
                // never swapped or closed in the middle of a batch, and the header and rows for
                // one export stay together in one file.
                lock (BMG160LogProtect)
                {
                    if (bDataExport == true)
                    {

                        // The count is read once per pass. Samples that arrive while this batch is
                        // being written are left for the next pass.
                        int l = CBMG160.objRingBuffer.M_GetBufferCountForLogging();

                        // Number of samples written in the current batch, compared with l.
                        int i = 0;

                        // bFirstData is set by StartDataExport, so the header is written once per
                        // export. It is written on the first pass that runs after the file is
                        // opened, before any data row.
                        if (bFirstData)
                        {
                            // A blank line first, so that in Append mode a new export block is set
                            // apart from the previous one in the same file.
                            sw.WriteLine(" ");
                            // Every header line begins with '#', while data rows begin with the
                            // padded date, so the two kinds of line can be told apart when the
                            // file is read back.
                            sw.WriteLine("# Development Board Data Export");
                            // GRange and strBandwidth are printed exactly as they are set. They do
                            // not change any value in the rows.
                            sw.WriteLine("# BMG160 Sensor ;" + "\t" + "Bandwidth : " + strBandwidth + " Hz ;" + "\t" + " Range : " + GRange + " °/s ;");
                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                            // FirstDataTime is taken once, when the header is written. Every later
                            // row time is FirstDataTime plus a multiple of the sample step.
                            FirstDataTime = System.DateTime.Now;
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                            sw.WriteLine("# Start: " + DateTimeString);


                            #region wrtting headers
                            // The header branches are tested in the same order as the row branches
                            // below, from the most columns to the fewest. Each column set must
                            // keep the same place in both chains, or the headings will not match
                            // the columns. If only one unit is selected without any axis, neither
                            // chain matches and nothing is written.
                            if (curAccXSelected == true && curAccYSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                            {
                                // All axes and both units: three raw headings, three °/s headings,
                                // then the six status headings.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + " Raw Value RateY;".PadLeft(15) + "  " + " Raw Value RateZ;".PadLeft(15) + "  " + "Rate X(°/s);".PadLeft(10)
                                             + "  " + "Rate Y(°/s);".PadLeft(13) + "  " + "Rate Z(°/s);".PadLeft(13) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccYSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true)
                            {
                                // All axes with °/s only.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Rate X(°/s);".PadLeft(14) + "  " + " Rate Y(°/s);".PadLeft(13) + "  " + " Rate Z(°/s);".PadLeft(10)
                                             + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccYSelected == true && curAccZSelected == true && curLSBSelected == true)
                            {
                                // All axes with raw values only.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + " Raw Value RateY;".PadLeft(15) + "  " + " Raw Value RateZ;".PadLeft(15)
                                             + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccYSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                            {
                                // Two axes with both units. The raw headings come before the °/s
                                // headings, as in the matching row.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + " Raw Value Rate Y;".PadLeft(15) + "  " + "Rate X(°/s);".PadLeft(10)
                                             + "  " + "Rate Y(°/s);".PadLeft(13) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccYSelected == true && curMeterPerSec2Selected == true)
                            {
                                // X and Y with °/s only, then X and Y with raw values only.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Rate X(°/s);".PadLeft(14) + "  " + "Rate Y(°/s);".PadLeft(13) + "  "
                                             + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccYSelected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + " Raw Value Rate Y;".PadLeft(15) + "  "
                                             + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                            {
                                // X and Z with both units. The pairs with Z follow the X and Y
                                // pairs, in the same order as in the row chain.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + " Raw Value Rate Z;".PadLeft(15) + "  " + " Rate X(°/s);".PadLeft(10)
                                             + "  " + " Rate Z(°/s);".PadLeft(12) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Rate X(°/s);".PadLeft(14) + "  " + "Rate Z(°/s);".PadLeft(13) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curAccZSelected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + " Raw Value Rate Z;".PadLeft(15) + "  "
                                             + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccZSelected == true && curAccYSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                            {
                                // Y and Z with both units. This pair is tested with Z written
                                // first, but it still covers the same Y-and-Z selection as the row
                                // chain.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateY;".PadLeft(15) + "  " + " Raw Value Rate Z;".PadLeft(15) + "  " + " Rate Y(°/s);".PadLeft(10)
                                             + "  " + " Rate Z(°/s);".PadLeft(12) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccZSelected == true && curAccYSelected == true && curMeterPerSec2Selected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + "Rate Y(°/s);".PadLeft(13) + "  " + "Rate Z(°/s);".PadLeft(13) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccZSelected == true && curAccYSelected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateY;".PadLeft(15) + "  " + " Raw Value Rate Z;".PadLeft(15) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                            {
                                // From here on only one axis is selected. The branches go X, then
                                // Y, then Z, each first with both units, then °/s only, then raw
                                // only.
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + " Rate X(°/s);".PadLeft(10) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curMeterPerSec2Selected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + "Rate X(°/s);".PadLeft(13) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccXSelected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value RateX;".PadLeft(15) + "  " + "Interrupt Status Byte 1;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccYSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value Rate Y;".PadLeft(15) + "  " + " Rate Y(°/s);".PadLeft(10)
                                             + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccYSelected == true && curMeterPerSec2Selected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + "Rate Y(°/s);".PadLeft(13) + "  "
                                             + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccYSelected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value Rate Y;".PadLeft(15) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccZSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value Rate Z;".PadLeft(15) + "  " + " Rate Z(°/s);".PadLeft(10)
                                             + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccZSelected == true && curMeterPerSec2Selected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Rate Z(°/s);".PadLeft(14) + "  "
                                             + "Interrupt Status Byte 1;".PadLeft(26) + "  " + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26)
                                             + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  " + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            else if (curAccZSelected == true && curLSBSelected == true)
                            {
                                sw.WriteLine("# Date; Time;".PadLeft(40) + "  " + " Raw Value Rate Z;".PadLeft(15) + "  " + "Interrupt Status Byte 1;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 2;".PadLeft(26) + "  " + "Interrupt Status Byte 3;".PadLeft(26) + "  " + "Interrupt Status Byte 4;".PadLeft(26) + "  "
                                             + "Interrupt Status Byte 5;".PadLeft(26) + "  " + "Interrupt Status Byte 6;".PadLeft(26));
                            }
                            #endregion

                            // Once this is cleared, later passes of the same export skip the whole
                            // header block.
                            bFirstData = false;
                            // DataCount starts at 1 rather than 0, so the first data row is
                            // stamped one sample step after FirstDataTime. The header's Start time
                            // therefore never equals any row's time.
                            DataCount = 1;
                        }


                        // The loop ends after l samples. If bDataExport turns false during the
                        // batch, i jumps to l and the loop exits without writing. Only the sample
                        // just read is dropped; the unread ones stay in the buffer.
                        while (l > i)
                        {
                            // Reads the next sample. The count l, taken before this loop, limits
                            // how many reads happen in this pass.
                            s_S_ACCXYZ = CBMG160.objRingBuffer.M_ReadOneSampleForLogging();

                            // ProcessData fills the shared string fields that the selected row
                            // format then reads. It must run before the WriteLine for the same
                            // sample.
                            ProcessData(s_S_ACCXYZ);

                            if (bDataExport)
                            {
                                // Sample timestamps come from the sample count, not the wall
                                // clock. One count step is ReadOutRateInHundredsOfus * 1000 ticks
                                // of 100 ns. With the default of 100, that is 100 * 1000 = 100000
                                // ticks, which is 10 ms per sample, matching the default 100 Hz
                                // readout.
                                TimeSpan dirtyCountNumnberToTimeSpan_FromReadRate = new TimeSpan(Convert.ToInt64(DataCount * ReadOutRateInHundredsOfus * 1000));
                                PresentDataTime = FirstDataTime.Add(dirtyCountNumnberToTimeSpan_FromReadRate);
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                // The count goes up after the stamp is computed, so sample n
                                // (counting from 0 in this export) is stamped (n + 1) sample steps
                                // after FirstDataTime.
                                DataCount = DataCount + 1;
                                #region decisions
                                // Each row starts with the date and time padded to 39 characters,
                                // followed by the selected columns and then all six status bytes.
                                // The status bytes are written whatever options are selected.
                                if (curAccXSelected == true && curAccYSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                                {
                                    // DateTimeString is 11 + 3 + 16 = 30 characters, so
                                    // PadLeft(39) adds 9 spaces in front. Each status cell is 4
                                    // characters, so PadLeft(25) puts 21 spaces in front of it.
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; "
                                                 + ACCXInMeterPerSec2Str.PadLeft(14) + " ; " + ACCYInMeterPerSec2Str.PadLeft(14) + " ; " + ACCZInMeterPerSec2Str.PadLeft(14)
                                                 + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  " + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte4_HexStr.PadLeft(25) + ";  " + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccYSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true)
                                {
                                    // All axes with °/s only. The same field order as the header:
                                    // X, Y, Z, then status bytes.
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInMeterPerSec2Str.PadLeft(15) + " ; " + ACCYInMeterPerSec2Str.PadLeft(15) + " ; " + ACCZInMeterPerSec2Str.PadLeft(15)
                                                 + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  " + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25)
                                                 + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  " + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccYSelected == true && curAccZSelected == true && curLSBSelected == true)
                                {
                                    // All axes with raw values only.
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; "
                                                 + InterruptStatusByte1_HexStr.PadLeft(25) + ";  " + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte4_HexStr.PadLeft(25) + ";  " + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccYSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                                {
                                    // Two axes with both units. The raw columns come before the
                                    // °/s columns, as in the header.
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + ACCXInMeterPerSec2Str.PadLeft(15) + " ; "
                                                 + ACCYInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";" + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte4_HexStr.PadLeft(25) + ";  " + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccYSelected == true && curMeterPerSec2Selected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInMeterPerSec2Str.PadLeft(15) + " ; " + ACCYInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";"
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";" + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccYSelected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";"
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";" + InterruptStatusByte3_HexStr.PadLeft(25) + ";" + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                                {
                                    // X and Z with both units. This row has an extra empty cell
                                    // between the °/s columns and the status bytes.
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; " + ACCXInMeterPerSec2Str.PadLeft(15) + " ; "
                                                 + ACCZInMeterPerSec2Str.PadLeft(15) + " ;  ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";" + InterruptStatusByte2_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  " + InterruptStatusByte5_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInMeterPerSec2Str.PadLeft(15) + " ; " + ACCZInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";"
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curAccZSelected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";"
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";" + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccYSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                                {
                                    // Y and Z with both units. This row also has the extra empty
                                    // cell before the status bytes.
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; " + ACCYInMeterPerSec2Str.PadLeft(15) + " ; "
                                                 + ACCZInMeterPerSec2Str.PadLeft(15) + " ;  ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  " + InterruptStatusByte2_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  " + InterruptStatusByte5_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccYSelected == true && curAccZSelected == true && curMeterPerSec2Selected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCYInMeterPerSec2Str.PadLeft(15) + " ; " + ACCZInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccYSelected == true && curAccZSelected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                                {
                                    // Single axis with both units: raw value first, then the °/s
                                    // value.
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + ACCXInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curMeterPerSec2Selected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccXSelected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCXInLSBStr.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccYSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + ACCYInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccYSelected == true && curMeterPerSec2Selected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCYInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccYSelected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCYInLSBStr.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccZSelected == true && curMeterPerSec2Selected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; " + ACCZInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccZSelected == true && curMeterPerSec2Selected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCZInMeterPerSec2Str.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                else if (curAccZSelected == true && curLSBSelected == true)
                                {
                                    sw.WriteLine(DateTimeString.PadLeft(39) + " ; " + ACCZInLSBStr.PadLeft(15) + " ; " + InterruptStatusByte1_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte2_HexStr.PadLeft(25) + ";  " + InterruptStatusByte3_HexStr.PadLeft(25) + ";  " + InterruptStatusByte4_HexStr.PadLeft(25) + ";  "
                                                 + InterruptStatusByte5_HexStr.PadLeft(25) + ";  " + InterruptStatusByte6_HexStr.PadLeft(25) + ";");
                                }
                                #endregion
                                // i goes up only after a row has been written, so the loop stops
                                // after l rows.
                                i = i + 1;
                            }
                            else
                            {
                                i = l;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Converts one sample into the raw, scaled and hex strings shared with the row writer. It
        /// runs on the worker thread under the log lock.
        /// </summary>
        private void ProcessData(CBMG160.ts_BMG160Sample s_S_ACCXYZ)
        {
            ACCX = s_S_ACCXYZ.v_ACCX_S16r;
            // F0 on an Int16 gives the plain signed integer, and the invariant culture keeps it
            // free of group separators.
            ACCXInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);

            // Y and Z get the same integer formatting as X.
            ACCY = s_S_ACCXYZ.v_ACCY_S16r;
            ACCYInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);

            ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
            ACCZInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            // Scale factor is 2000 / 2^(15 + Range_Calc) per count. With Range_Calc = 0, a raw
            // value of 16384 gives 2000 / 32768 * 16384 = 1000 °/s. Each step up in Range_Calc
            // halves the factor. Range_Calc is set from outside this class, and at its default of
            // 0 the full-scale raw value of -32768 maps to -2000 °/s.
            ACCXInMeterPerSec2 = (2000 / ((float)Math.Pow(2, 15 + Range_Calc))) * Convert.ToSingle(Convert.ToInt16(ACCX));
            // Four decimals with the invariant culture, so the decimal separator is always '.'.
            // This keeps it apart from the ';' column separator in every locale.
            ACCXInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInMeterPerSec2);

            // The same factor is used for Y and Z. With Range_Calc = 1 the factor is 2000 / 65536,
            // so 16384 counts give 500 °/s. A raw value of 100 at Range_Calc = 0 gives
            // 6.103515625, written as "6.1035".
            ACCYInMeterPerSec2 = (2000 / ((float)Math.Pow(2, 15 + Range_Calc))) * Convert.ToSingle(Convert.ToInt16(ACCY));
            ACCYInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInMeterPerSec2);

            ACCZInMeterPerSec2 = (2000 / ((float)Math.Pow(2, 15 + Range_Calc))) * Convert.ToSingle(Convert.ToInt16(ACCZ));
            ACCZInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInMeterPerSec2);

            #region Processing Interrupt Status Data

            // The six status bytes are copied unchanged from the sample. They are not decoded with
            // the bit table before formatting.
            InterruptStatusByte1 = s_S_ACCXYZ.v_IntStatus1_u8r;
            InterruptStatusByte2 = s_S_ACCXYZ.v_IntStatus2_u8r;
            InterruptStatusByte3 = s_S_ACCXYZ.v_IntStatus3_u8r;
            InterruptStatusByte4 = s_S_ACCXYZ.v_IntStatus4_u8r;
            InterruptStatusByte5 = s_S_ACCXYZ.v_IntStatus5_u8r;
            InterruptStatusByte6 = s_S_ACCXYZ.v_IntStatus6_u8r;
            #endregion

            #region Converting Interrupt Status Data to HEX String
            // Each status byte is always written as "0x" plus two upper-case hex digits, for
            // example 5 becomes "0x05". Every status cell is therefore 4 characters wide before
            // padding.
            InterruptStatusByte1_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
            InterruptStatusByte2_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
            InterruptStatusByte3_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3);
            InterruptStatusByte4_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4);
            InterruptStatusByte5_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte5);
            InterruptStatusByte6_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte6);
            #endregion
        }

        /// <summary>
        /// bDataExpCloseBMA250 is true only when the form was closed some way other than OK or
        /// Cancel, such as the title-bar close. In that case the restore from Cancel is done here.
        /// The flag is then set back to true for the next time the dialog opens.
        /// </summary>
        private void cDataExport_BMA250_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bDataExpCloseBMA250 == true)
            {
                // Undo restores the box's previous text in the same way as Cancel does.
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
            bDataExpCloseBMA250 = true;
        }

        /// <summary>
        /// This only clears chb2 when chb1 is checked. It never sets a box, which is what stops the
        /// two mode handlers from calling each other without end.
        /// </summary>
        private void UpdateCheckBoxes(CheckBox chb1, CheckBox chb2)
        {
            if (chb1.Checked == true)
            {
                chb2.Checked = false;
            }
        }

        /// <summary>
        /// Keeps curLSBSelected equal to the raw-value box for the worker.
        /// </summary>
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked == true)
                curLSBSelected = true;
            else
                curLSBSelected = false;
        }

        /// <summary>
        /// Keeps curMeterPerSec2Selected equal to the °/s box for the worker.
        /// </summary>
        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked == true)
                curMeterPerSec2Selected = true;
            else
                curMeterPerSec2Selected = false;
        }

        /// <summary>
        /// Attached to panel2.Paint by the designer. It draws nothing, so painting is left to the
        /// panel itself.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container for components. It is disposed with the form when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal. Components are released only when disposing is true, and the
        /// base Form then releases the controls.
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
        /// Creates the controls, lays them out and attaches every handler above, including Load and
        /// FormClosed. The Append box starts checked and Overwrite unchecked, and the save dialog
        /// has OverwritePrompt off, a default extension of txt and RestoreDirectory on. btnCancel
        /// also carries DialogResult.Cancel, while btnOK closes only through its Click handler. The
        /// background worker gets only a DoWork handler, so it reports neither progress nor
        /// completion.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMG160));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.label2 = new System.Windows.Forms.Label();
            this.chkAccY = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelectDestination = new System.Windows.Forms.Button();
            this.chkAccX = new System.Windows.Forms.CheckBox();
            this.chkAccZ = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblDestination = new System.Windows.Forms.Label();
            this.lblDataExpOptions = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.chkAppend = new System.Windows.Forms.CheckBox();
            this.chkOverwrite = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkMeterPerSec2 = new System.Windows.Forms.CheckBox();
            this.chkLSB = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bgwDataExport = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.shapeContainer2);
            this.panel1.Location = new System.Drawing.Point(6, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(421, 50);
            this.panel1.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Data Export Settings";
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer2.Size = new System.Drawing.Size(421, 50);
            this.shapeContainer2.TabIndex = 0;
            this.shapeContainer2.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -3;
            this.lineShape1.X2 = 421;
            this.lineShape1.Y1 = 51;
            this.lineShape1.Y2 = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 321);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 14);
            this.label2.TabIndex = 69;
            this.label2.Text = "© Ixdalin Cydevex GmbH";
            // 
            // chkAccY
            // 
            this.chkAccY.AutoSize = true;
            this.chkAccY.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAccY.Location = new System.Drawing.Point(172, 19);
            this.chkAccY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccY.Name = "chkAccY";
            this.chkAccY.Size = new System.Drawing.Size(59, 18);
            this.chkAccY.TabIndex = 61;
            this.chkAccY.Text = "Rate Y";
            this.chkAccY.UseVisualStyleBackColor = true;
            this.chkAccY.CheckedChanged += new System.EventHandler(this.chkAccY_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(229, 207);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 65;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.AutoSize = true;
            this.btnSelectDestination.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectDestination.BackgroundImage")));
            this.btnSelectDestination.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSelectDestination.Location = new System.Drawing.Point(330, 129);
            this.btnSelectDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(30, 26);
            this.btnSelectDestination.TabIndex = 58;
            this.btnSelectDestination.Text = "...";
            this.btnSelectDestination.UseVisualStyleBackColor = true;
            this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
            // 
            // chkAccX
            // 
            this.chkAccX.AutoSize = true;
            this.chkAccX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAccX.Location = new System.Drawing.Point(14, 19);
            this.chkAccX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccX.Name = "chkAccX";
            this.chkAccX.Size = new System.Drawing.Size(58, 18);
            this.chkAccX.TabIndex = 59;
            this.chkAccX.Text = "Rate X";
            this.chkAccX.UseVisualStyleBackColor = true;
            this.chkAccX.CheckedChanged += new System.EventHandler(this.chkAccX_CheckedChanged);
            // 
            // chkAccZ
            // 
            this.chkAccZ.AutoSize = true;
            this.chkAccZ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAccZ.Location = new System.Drawing.Point(325, 19);
            this.chkAccZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccZ.Name = "chkAccZ";
            this.chkAccZ.Size = new System.Drawing.Size(58, 18);
            this.chkAccZ.TabIndex = 63;
            this.chkAccZ.Text = "Rate Z";
            this.chkAccZ.UseVisualStyleBackColor = true;
            this.chkAccZ.CheckedChanged += new System.EventHandler(this.chkAccZ_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Location = new System.Drawing.Point(45, 207);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 32);
            this.btnOK.TabIndex = 64;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestination.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.lblDestination.Location = new System.Drawing.Point(17, 135);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(106, 14);
            this.lblDestination.TabIndex = 60;
            this.lblDestination.Text = "Select Destination";
            // 
            // lblDataExpOptions
            // 
            this.lblDataExpOptions.AutoSize = true;
            this.lblDataExpOptions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataExpOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.lblDataExpOptions.Location = new System.Drawing.Point(10, 18);
            this.lblDataExpOptions.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDataExpOptions.Name = "lblDataExpOptions";
            this.lblDataExpOptions.Size = new System.Drawing.Size(219, 14);
            this.lblDataExpOptions.TabIndex = 57;
            this.lblDataExpOptions.Text = "Select the  data elements to be logged";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(131, 132);
            this.txtDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(195, 20);
            this.txtDestination.TabIndex = 62;
            this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
            // 
            // chkAppend
            // 
            this.chkAppend.AutoSize = true;
            this.chkAppend.Checked = true;
            this.chkAppend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAppend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAppend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAppend.Location = new System.Drawing.Point(132, 164);
            this.chkAppend.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAppend.Name = "chkAppend";
            this.chkAppend.Size = new System.Drawing.Size(64, 18);
            this.chkAppend.TabIndex = 67;
            this.chkAppend.Text = "Append";
            this.chkAppend.UseVisualStyleBackColor = true;
            this.chkAppend.CheckedChanged += new System.EventHandler(this.chkAppend_CheckedChanged);
            // 
            // chkOverwrite
            // 
            this.chkOverwrite.AutoSize = true;
            this.chkOverwrite.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverwrite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkOverwrite.Location = new System.Drawing.Point(248, 164);
            this.chkOverwrite.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkOverwrite.Name = "chkOverwrite";
            this.chkOverwrite.Size = new System.Drawing.Size(75, 18);
            this.chkOverwrite.TabIndex = 68;
            this.chkOverwrite.Text = "OverWrite";
            this.chkOverwrite.UseVisualStyleBackColor = true;
            this.chkOverwrite.CheckedChanged += new System.EventHandler(this.chkOverwrite_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.chkOverwrite);
            this.panel2.Controls.Add(this.chkAppend);
            this.panel2.Controls.Add(this.txtDestination);
            this.panel2.Controls.Add(this.lblDataExpOptions);
            this.panel2.Controls.Add(this.lblDestination);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.btnSelectDestination);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Location = new System.Drawing.Point(6, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(421, 264);
            this.panel2.TabIndex = 69;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAccX);
            this.groupBox1.Controls.Add(this.chkMeterPerSec2);
            this.groupBox1.Controls.Add(this.chkAccY);
            this.groupBox1.Controls.Add(this.chkLSB);
            this.groupBox1.Controls.Add(this.chkAccZ);
            this.groupBox1.Location = new System.Drawing.Point(5, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 90);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            // 
            // chkMeterPerSec2
            // 
            this.chkMeterPerSec2.AutoSize = true;
            this.chkMeterPerSec2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeterPerSec2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkMeterPerSec2.Location = new System.Drawing.Point(234, 61);
            this.chkMeterPerSec2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkMeterPerSec2.Name = "chkMeterPerSec2";
            this.chkMeterPerSec2.Size = new System.Drawing.Size(78, 18);
            this.chkMeterPerSec2.TabIndex = 70;
            this.chkMeterPerSec2.Text = "Rate in  °/s";
            this.chkMeterPerSec2.UseVisualStyleBackColor = true;
            this.chkMeterPerSec2.CheckedChanged += new System.EventHandler(this.chkMeterPerSec2_CheckedChanged);
            // 
            // chkLSB
            // 
            this.chkLSB.AutoSize = true;
            this.chkLSB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLSB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkLSB.Location = new System.Drawing.Point(77, 61);
            this.chkLSB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLSB.Name = "chkLSB";
            this.chkLSB.Size = new System.Drawing.Size(86, 18);
            this.chkLSB.TabIndex = 69;
            this.chkLSB.Text = "Raw Values";
            this.chkLSB.UseVisualStyleBackColor = true;
            this.chkLSB.CheckedChanged += new System.EventHandler(this.chkLSB_CheckedChanged);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "All files (*.*)|*.* ";
            this.saveFileDialog1.OverwritePrompt = false;
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "Select File for Storage";
            // 
            // bgwDataExport
            // 
            this.bgwDataExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataExport_DoWork);
            // 
            // CDataExport_BMG160
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 333);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CDataExport_BMG160";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Export";
            this.Load += new System.EventHandler(this.cDataExport_BMA250_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cDataExport_BMA250_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The axis and unit checkboxes sit in groupBox1. The mode boxes, the destination box, the
        /// browse button and OK and Cancel sit in panel2.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.CheckBox chkAccY;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.CheckBox chkAccX;
        private System.Windows.Forms.CheckBox chkAccZ;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.Label lblDataExpOptions;
        private System.Windows.Forms.TextBox txtDestination;
        /// <summary>
        /// The two mode boxes act as a pair through their CheckedChanged handlers, because both are
        /// plain checkboxes with no grouping of their own.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAppend;
        private System.Windows.Forms.CheckBox chkOverwrite;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// A single save dialog is kept for the life of the form, so its filter, folder and file
        /// name carry over from one showing to the next.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Its DoWork loop is ended only by clearing bfileLogging, and it runs until then whether
        /// or not an export is active.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwDataExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkMeterPerSec2;
        private System.Windows.Forms.CheckBox chkLSB;
        private System.Windows.Forms.GroupBox groupBox1;

        #endregion
    }
}
