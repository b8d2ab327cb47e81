/*
 * Lets the user choose which accelerometer channels to log (X, Y, Z, AMUX), in which units (volts,
 * g, raw counts), to which file, and whether to append or overwrite. It then streams samples from
 * the shared CBMA14x ring buffer into that file as ' ; '-separated text. The cur... flags follow
 * the checkboxes live, Load captures them into prev..., and Cancel or any close other than OK
 * copies prev back into cur. Callers start the loop once with StartFileBGWorker, bracket each
 * export with StartDataExport and StopDataExport, and end the loop with DisposeFileBGWorker; the
 * export methods and the loop share one writer under one static lock.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;
using DevelopmentDesktop;

namespace DevelopmentDesktop
{
    public partial class CDataExport_BMA14x : Form
    {
        /// <summary>
        /// eSensor holds one of these and defaults to BMA14x. No code in this class reads eSensor,
        /// so the header always names the BMA14x sensor whatever this value is.
        /// </summary>
        public enum SensorName
        {
            BMP085,
            BMA14x
        }
        /// <summary>
        /// Decides how the file is opened, both in btnOK_Click's test and in StartDataExport.
        /// Append uses File.AppendText, which creates a missing file and keeps any existing text.
        /// Overwrite uses File.CreateText, which creates the file or cuts an existing one to zero
        /// length. The mode has no effect on a writer that is already open, so changing it during
        /// an export only matters for the next export.
        /// </summary>
        public enum eFileWriteMode
        {
            /// <summary>
            /// Shown on the toggle with the Joystick_Left image and stored as the text "Append" in
            /// currentFileWriteMode and prevFileWriteMode.
            /// </summary>
            Append,
            /// <summary>
            /// Shown with the Joystick_Right image and stored as the text "Overwrite". The rollback
            /// code treats any text other than "Overwrite" as Append.
            /// </summary>
            Overwrite
        }
        /// <summary>
        /// Only eSelectedAmux uses this type. Its value reaches the log only as text, on the "#
        /// AMUX Selection:" header line, where the member name is printed. Renaming a member
        /// therefore changes what new log files say.
        /// </summary>
        public enum eAmux
        {
            /// <summary>
            /// Load assigns this member to eSelectedAmux every time the dialog is shown.
            /// </summary>
            XAxis,
            YAxis,
            ZAxis,
            /// <summary>
            /// Printed as "StandBy" in the header when selected. Nothing in this class treats it
            /// differently from the three axis members.
            /// </summary>
            StandBy
        }
        /// <summary>
        /// Printed by member name, ON or OFF, in the "Self Test State" part of the header. STState
        /// starts at OFF, and nothing in this class changes it.
        /// </summary>
        public enum eSTState
        {
            ON,
            OFF
        }
        /// <summary>
        /// StartDataExport derives VddState from a byte read from the owner. It uses explicit
        /// comparisons rather than a cast, because the member order here does not follow the byte
        /// values.
        /// </summary>
        public enum eVddState
        {
            /// <summary>
            /// ON is member 0, so casting the byte 0x00 to this enum would give ON. StartDataExport
            /// maps 0x00 to OFF instead.
            /// </summary>
            ON,
            OFF
        }
        public enum eVddIoState
        {
            ON,
            OFF
        }
        /// <summary>
        /// Chooses which formula ProcessData uses to turn a volt reading into g. Both formulas put
        /// mid-rail, half of Vdd, at 0 g; they differ only in span.
        /// </summary>
        public enum te_GRange
        {
            /// <summary>
            /// Gives a span of -2.5 g to +2.5 g. A reading at the full supply gives 5 - 2.5 = 2.5
            /// g, and 0 V gives -2.5 g.
            /// </summary>
            G_2,
            /// <summary>
            /// The default, with a span of -5 g to +5 g. The full supply gives 10 - 5 = 5 g, and 0
            /// V gives -5 g.
            /// </summary>
            G_4
        }

        /// <summary>
        /// The path that btnOK_Click test-opens and StartDataExport opens for logging. The text box
        /// handler sets it to null when the box is emptied. btnOK_Click may replace it with the
        /// same name ending in ".txt" when the chosen name has no extension.
        /// </summary>
        public String fileName = null;
        /// <summary>
        /// Set to true by StartDataExport and to false by StopDataExport, both inside the lock.
        /// While it is false, the worker loop keeps sleeping and taking the lock but never reads
        /// the ring buffer or touches sw.
        /// </summary>
        public Boolean bDataExport = false;
        /// <summary>
        /// Keeps the DoWork loop alive. It starts as true so the first StartFileBGWorker runs at
        /// once, and only DisposeFileBGWorker clears it. Once it is cleared, a later RunWorkerAsync
        /// would leave the loop at its first check unless something sets the flag back to true.
        /// </summary>
        public Boolean bfileLogging = true;
        /// <summary>
        /// Poll interval of the export loop, in milliseconds.
        /// </summary>
        public int ThreadSleepTime = 20;
        /// <summary>
        /// True tells the worker to write the header block before the next rows. StartDataExport
        /// sets it. The header step and StopDataExport clear it, so one export gets exactly one
        /// header.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// True until the first Load has run. While it is true, Load applies the defaults for the
        /// checkboxes and the file dialog instead of restoring the saved flags.
        /// </summary>
        public bool bFirstTime = true;
        /// <summary>
        /// Result of the most recent test open in btnOK_Click. The dialog accepts the path and
        /// closes only when this is false after the try block.
        /// </summary>
        public bool bException = false;
        /// <summary>
        /// The last formatted timestamp: a three-letter English month, day and year, then " ; ",
        /// then the time with seven fractional-second digits. The header's Start line uses it
        /// first, and then each row overwrites it with that row's computed time.
        /// </summary>
        public string DateTimeString = "";
        /// <summary>
        /// The computed stop time that StopDataExport writes on the footer's "# Stop:" line.
        /// </summary>
        public string StopDateTimeString = "";
        /// <summary>
        /// Index of the next sample row. It scales the timestamp offset and is reset to 0 by
        /// StopDataExport.
        /// </summary>
        long DataCount = 0;
        public SensorName eSensor = SensorName.BMA14x;
        /// <summary>
        /// The four floats hold the last sample converted to volts. The InG floats and all ...Str
        /// fields below come from the same sample. ProcessData overwrites all of them for every
        /// sample the worker reads.
        /// </summary>
        public float ACCX = 0.0f;
        public float ACCY = 0.0f;
        public float ACCZ = 0.0f;
        public float AMUX = 0.0f;
        /// <summary>
        /// These g values are computed from the float volt fields above, not from their rounded
        /// text. So the two decimals of the volts column do not limit the precision of g.
        /// </summary>
        public float ACCXInG = 0.0f;
        public float ACCYInG = 0.0f;
        public float ACCZInG = 0.0f;
        public float AMUXInG = 0.0f;
        /// <summary>
        /// Volt values with two decimals. Each is written followed by the unit column "V".
        /// </summary>
        public string ACCXStr = "";
        public string ACCYStr = "";
        public string ACCZStr = "";
        public string AMUXStr = "";
        /// <summary>
        /// g values with two decimals. Each is written followed by the unit column "g".
        /// </summary>
        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";
        public string AMUXInGStr = "";
        /// <summary>
        /// Raw counts with no decimals. Rows write these without a unit column, so each raw value
        /// takes one column where volts and g take two.
        /// </summary>
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";
        public string AMUXInLSBStr = "";
        /// <summary>
        /// The mode used whenever a file is opened. The toggle, the two labels, Load and the
        /// rollback paths keep it matching currentFileWriteMode.
        /// </summary>
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;
        /// <summary>
        /// The mode captured by the last Load. Cancel and a close without OK or Cancel copy it back
        /// into currentFileWriteMode.
        /// </summary>
        String prevFileWriteMode = "Append";
        /// <summary>
        /// Text form of the mode the user last chose. It outlives the dialog's visibility: the next
        /// Load reads it to set eWriteMode and the toggle image.
        /// </summary>
        String currentFileWriteMode = "Append";

        /// <summary>
        /// Live checkbox states, updated by the CheckedChanged handlers the moment a box is
        /// clicked, even before OK. The worker reads these flags rather than the controls, so its
        /// thread never touches the UI. It reads them on every row, so a change during an export
        /// alters the row layout at once, while the header written at the start stays as it was.
        /// </summary>
        bool curAccXSelected = true;
        bool curAccYSelected = true;
        bool curAccZSelected = true;
        bool curAmuxSelected = true;
        bool curVoltSelected = true;
        bool curGSelected = true;
        bool curLSBSelected = true;

        /// <summary>
        /// Snapshot of the cur... flags taken at each Load. Cancel and a close without OK or Cancel
        /// restore these values.
        /// </summary>
        bool prevAccXSelected = true;
        bool prevAccYSelected = true;
        bool prevAccZSelected = true;
        bool prevAmuxSelected = true;
        bool prevVoltSelected = true;
        bool prevGSelected = true;
        bool prevLSBSelected = true;
        /// <summary>
        /// True means the next FormClosed must roll the choices back. OK and Cancel set it to false
        /// just before Close, and FormClosed sets it back to true at its end.
        /// </summary>
        bool bDataExpCloseBMA14x = true;
        /// <summary>
        /// Base for every computed timestamp in an export. It keeps its value after StopDataExport
        /// until the header step of the next export replaces it.
        /// </summary>
        private DateTime FirstDataTime;
        /// <summary>
        /// Scratch value holding the timestamp being formatted, for a row or for the stop line.
        /// </summary>
        private DateTime PresentDataTime;
        /// <summary>
        /// Load resets this to XAxis every time the dialog is shown, replacing any value set
        /// earlier.
        /// </summary>
        public eAmux eSelectedAmux = eAmux.XAxis;
        public eSTState STState = eSTState.OFF;
        /// <summary>
        /// Supply voltage in mV. It is refreshed from the owner at every StartDataExport.
        /// </summary>
        public ushort Vdd = 3300;
        /// <summary>
        /// The raw state byte last read from the owner in StartDataExport. Only 0x00 and 0x01
        /// change VddState.
        /// </summary>
        public byte byVddState = 0x00;
        /// <summary>
        /// Printed in the header as ON or OFF. It stays ON until StartDataExport reads a byte it
        /// can map.
        /// </summary>
        public eVddState VddState = eVddState.ON;
        public ushort VddIo = 3300;
        public eVddIoState VddIoState = eVddIoState.ON;

        /// <summary>
        /// The sample the worker most recently took from the ring buffer and passed to ProcessData.
        /// </summary>
        CBMA14x.ts_BMA14xSample s_ACCXYZ;
        /// <summary>
        /// Writer for the current export. StartDataExport creates it, the worker and StopDataExport
        /// write to it, and StopDataExport closes it. All three touch it only inside
        /// BMA14xLogProtect.
        /// </summary>
        StreamWriter sw;
        /// <summary>
        /// Writer used only for btnOK_Click's test open. It is closed again in that method's
        /// finally blocks.
        /// </summary>
        StreamWriter tempsw;

        /// <summary>
        /// Full path of the last destination that passed the OK check. Load shows it in the box and
        /// the rollbacks put it back. It is empty before any successful OK and after a failed test
        /// open.
        /// </summary>
        String Filepath = "";
        /// <summary>
        /// Header text printed exactly as stored. Nothing here derives it from
        /// usReadOutRateIn100sOfus or the other way round, so changing one leaves the other
        /// unchanged.
        /// </summary>
        public string strReadOutRate = "3 KHz";
        /// <summary>
        /// Sample period used for timestamps: ticks per sample = this * 1000, so 3 gives 300 µs.
        /// </summary>
        public ushort usReadOutRateIn100sOfus = 3;
        /// <summary>
        /// ProcessData reads this for every sample. Changing it during an export therefore changes
        /// the g columns from the next sample on, without any note in the header.
        /// </summary>
        public te_GRange e_GRange = te_GRange.G_4;

        /// <summary>
        /// Static, so all instances of this dialog share one lock.
        /// </summary>
        private static readonly object BMA14xLogProtect = new object();

        /// <summary>
        /// Only builds the controls. All defaults come from the field initializers and from the
        /// first Load.
        /// </summary>
        public CDataExport_BMA14x()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the dialog is shown. The first time it checks every box and sets up the
        /// file dialog. Later it restores the boxes from the cur... flags and copies them into
        /// prev..., so Cancel can roll back to this state.
        /// </summary>
        private void cDataExport_BMA14x_Load(object sender, EventArgs e)
        {

            // The first showing of the dialog takes this branch, and every later showing takes the
            // restore branch below.
            if (bFirstTime)
            {
                // Each box is set and its flag is assigned as well. A CheckBox raises
                // CheckedChanged only when its value actually changes, so the direct assignment
                // keeps the flag right either way.
                chkAccX.Checked = true;
                curAccXSelected = true;

                chkAccY.Checked = true;
                curAccYSelected = true;

                chkAccZ.Checked = true;
                curAccZSelected = true;

                chkAmux.Checked = true;
                curAmuxSelected = true;

                chkVolts.Checked = true;
                curVoltSelected = true;

                chkg.Checked = true;
                curGSelected = true;

                chkLSB.Checked = true;
                curLSBSelected = true;

                // prev... matches cur... here, so a Cancel on the very first showing keeps every
                // box checked.
                prevAccXSelected = true;
                prevAccYSelected = true;
                prevAccZSelected = true;
                prevAmuxSelected = true;
                prevVoltSelected = true;
                prevGSelected = true;
                prevLSBSelected = true;

                // Filter and start folder are set only once. After that btnOK_Click points the
                // dialog at the last chosen file.
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                // FilterIndex is one-based, so 1 selects the first entry, text files.
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                // Cleared so that every later showing takes the restore branch and keeps the
                // user's earlier choices.
                bFirstTime = false;
            }
            else
            {
                // The checkbox can differ from curAccXSelected here after a rollback, because
                // Cancel and FormClosed change only the flags. This brings the box back in line
                // and records the value as the new rollback target. The six blocks below do the
                // same for the other boxes.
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

                if (curAmuxSelected)
                {
                    prevAmuxSelected = true;
                    chkAmux.Checked = true;
                }
                else
                {
                    prevAmuxSelected = false;
                    chkAmux.Checked = false;
                }

                if (curVoltSelected)
                {
                    prevVoltSelected = true;
                    chkVolts.Checked = true;
                }
                else
                {
                    prevVoltSelected = false;
                    chkVolts.Checked = false;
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

            // Any AMUX selection set before the dialog was shown is replaced with XAxis.
            eSelectedAmux = eAmux.XAxis;
            // Only the toggle, the two labels and the rollbacks assign currentFileWriteMode, and
            // each writes "Append" or "Overwrite". One of these two branches therefore always
            // runs. Setting prevFileWriteMode here makes the current mode the one Cancel returns
            // to.
            if (currentFileWriteMode.Equals("Append"))
            {
                eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                // The left image stands for Append and the right image for Overwrite, matching the
                // toggle and label handlers.
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            }
            else if (currentFileWriteMode.Equals("Overwrite"))
            {
                eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            }
            // The box is filled from Filepath, which btnOK_Click sets only after the file opened
            // without an error and clears on failure.
            if (saveFileDialog1.FileName != null)
            {
                txtDestination.Text = Filepath;
            }
        }

        /// <summary>
        /// Runs DoWork on a thread-pool thread. BackgroundWorker throws InvalidOperationException
        /// if RunWorkerAsync is called while it is still busy, so this is meant to run once per
        /// worker. Each export is then switched on and off with StartDataExport and StopDataExport.
        /// </summary>
        public void StartFileBGWorker()
        {
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clearing bfileLogging makes the DoWork loop exit on its next check, at most one
        /// ThreadSleepTime later.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            // The flag is cleared first because Dispose does not end a running DoWork handler;
            // only this flag stops the loop.
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// Only an OK result from the file dialog changes anything. Cancelling the dialog leaves
        /// both the box and fileName as they were.
        /// </summary>
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDestination.Text = saveFileDialog1.FileName;
                // fileName is assigned here directly as well as through the text box's change
                // handler, so it matches the chosen name even when the text stays the same.
                fileName = txtDestination.Text;
            }
        }

        /// <summary>
        /// An empty box maps to null, and btnOK_Click rejects null.
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            // Only an exactly empty box counts as empty. A box holding just spaces is passed on as
            // a name, and the test open in btnOK_Click then decides whether it can be used.
            if (txtDestination.Text == "")
            {
                // null, not "", is the value btnOK_Click checks for.
                fileName = null;
            }
            else
            {
                fileName = txtDestination.Text;
            }
        }

        /// <summary>
        /// Toggles between the two modes. currentFileWriteMode is kept as text because Load and
        /// Cancel compare it against prevFileWriteMode.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            // Each click flips the mode. The image, the enum and the text change together, so Load
            // and the rollbacks always see a consistent pair.
            switch (eWriteMode)
            {
                // Append becomes Overwrite.
                case eFileWriteMode.Append:
                    tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    eWriteMode = eFileWriteMode.Overwrite;
                    currentFileWriteMode = "Overwrite";
                    break;
                // Overwrite becomes Append.
                case eFileWriteMode.Overwrite:
                    tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    eWriteMode = eFileWriteMode.Append;
                    currentFileWriteMode = "Append";
                    break;
            }
        }

        /// <summary>
        /// Clicking the label selects Overwrite outright instead of toggling, so repeated clicks
        /// leave the mode unchanged.
        /// </summary>
        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            eWriteMode = eFileWriteMode.Overwrite;
            currentFileWriteMode = "Overwrite";
        }

        /// <summary>
        /// Selects Append outright. Like the other label, it does not toggle.
        /// </summary>
        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eWriteMode = eFileWriteMode.Append;
            currentFileWriteMode = "Append";
        }

        /// <summary>
        /// Each CheckedChanged handler copies one checkbox into its cur... flag. These handlers are
        /// the only writers of the flags apart from Load and the two rollback paths.
        /// </summary>
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccX.Checked == true)
                curAccXSelected = true;
            else
                curAccXSelected = false;
        }

        /// <summary>
        /// Y axis channel. Its volt, g and raw columns appear only when at least one unit box is
        /// checked too.
        /// </summary>
        private void chkAccY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccY.Checked == true)
                curAccYSelected = true;
            else
                curAccYSelected = false;
        }

        /// <summary>
        /// Z axis channel, handled the same way as X and Y.
        /// </summary>
        private void chkAccZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccZ.Checked == true)
                curAccZSelected = true;
            else
                curAccZSelected = false;
        }

        /// <summary>
        /// AMUX is the fourth channel. OK accepts a selection of AMUX alone, with no axis checked.
        /// </summary>
        private void chkAmux_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAmux.Checked == true)
                curAmuxSelected = true;
            else
                curAmuxSelected = false;
        }

        /// <summary>
        /// Volts unit. Each selected channel gets a value column followed by a "V" column.
        /// </summary>
        private void chkVolts_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVolts.Checked == true)
                curVoltSelected = true;
            else
                curVoltSelected = false;
        }

        /// <summary>
        /// g unit. Each selected channel gets a value column followed by a "g" column.
        /// </summary>
        private void chkg_CheckedChanged(object sender, EventArgs e)
        {
            if (chkg.Checked == true)
                curGSelected = true;
            else
                curGSelected = false;
        }

        /// <summary>
        /// Raw-count unit. Each selected channel gets one integer column with no unit column.
        /// </summary>
        private void chkLSB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLSB.Checked == true)
                curLSBSelected = true;
            else
                curLSBSelected = false;
        }

        /// <summary>
        /// Checks at least one axis, one unit and a file name. It then opens the file in the chosen
        /// mode to prove it can be written, and closes it again. In Overwrite mode this empties the
        /// file immediately, before any export starts.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checkboxes match the cur... flags here, because the handlers update the flags on
            // every change. OK requires at least one channel and at least one unit, because every
            // branch of the row chain needs both and a selection lacking either would match no
            // branch and write no rows.
            if (chkAccX.Checked == false && chkAccY.Checked == false && chkAccZ.Checked == false && chkAmux.Checked == false)
            {
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
            }
            else if (chkVolts.Checked == false && chkg.Checked == false && chkLSB.Checked == false)
            {
                // The dialog stays open after this message, and nothing is saved or rolled back.
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
            }
            else if (txtDestination.Text == "" || fileName == null)
            {
                // Both the text and fileName are tested. fileName is null whenever the box is
                // empty.
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // The file is only opened and closed here. StartDataExport opens it again for the
                // actual logging.
                if (eWriteMode == eFileWriteMode.Append)
                {
                    try
                    {
                        // AppendText creates a missing file and leaves existing content untouched.
                        // A new name therefore leaves an empty file on disk even if no export ever
                        // follows.
                        tempsw = File.AppendText(fileName);
                        bException = false;
                    }
                    catch (Exception excep)
                    {
                        // On failure the box and Filepath are cleared. A later Cancel or Load then
                        // shows no destination, and the user must pick a file again before OK
                        // succeeds.
                        MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory." + Environment.NewLine + Environment.NewLine + "Error Information: " + excep.Message, "Error during Log");
                        txtDestination.Text = "";
                        txtDestination.Focus();
                        Filepath = "";
                        bException = true;
                    }
                    finally
                    {
                        // Closing the test writer means the file is not held open between OK and
                        // StartDataExport, which opens it again.
                        if (tempsw != null)
                            tempsw.Close();
                    }
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    try
                    {
                        // CreateText creates the file, or cuts an existing file to zero length at
                        // this moment.
                        tempsw = File.CreateText(fileName);
                        bException = false;
                    }
                    catch (Exception excep)
                    {
                        MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory." + Environment.NewLine + Environment.NewLine + "Error Information: " + excep.Message, "Error during Log");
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

                // Reached after either test open. bException is false only if that open raised
                // nothing.
                if (bException == false)
                {
                    // GetFullPath turns a relative name into an absolute one, based on the
                    // process's current directory. Filepath therefore keeps pointing at the same
                    // file even if the current directory changes later.
                    Filepath = Path.GetFullPath(fileName);
                    // A name without an extension may just have been created by the test open. It
                    // is deleted if empty, and logging uses the same name with ".txt" instead.
                    if (Path.HasExtension(Filepath) == false)
                    {
                        if (new FileInfo(Filepath).Length == 0)
                            File.Delete(Filepath);
                        // For example, a name "logs\run" becomes "logs\run.txt". The new .txt name
                        // is not test-opened; StartDataExport is the first code to create or open
                        // it.
                        fileName = System.IO.Path.ChangeExtension(Filepath, ".txt");
                        Filepath = Path.GetFullPath(fileName);
                    }
                    saveFileDialog1.InitialDirectory = Filepath;
                    // The file dialog starts from the accepted name the next time it is opened.
                    saveFileDialog1.FileName = fileName;

                    // false tells FormClosed that the close came from OK or Cancel, so it must not
                    // roll the choices back again.
                    bDataExpCloseBMA14x = false;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Restores the selections captured at Load and the last accepted destination path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Restores the last accepted path. If no OK has succeeded, this empties the box.
            txtDestination.Text = Filepath;
            if (prevFileWriteMode != currentFileWriteMode)
                currentFileWriteMode = prevFileWriteMode;
            // The enum is rebuilt from the restored text, so the two agree again. Any text other
            // than "Overwrite" gives Append.
            eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

            // Only the cur... flags are restored here. The checkboxes keep what the user clicked
            // until the next Load copies the flags back into them.
            if (prevAccXSelected != curAccXSelected)
                curAccXSelected = prevAccXSelected;

            if (prevAccYSelected != curAccYSelected)
                curAccYSelected = prevAccYSelected;

            if (prevAccZSelected != curAccZSelected)
                curAccZSelected = prevAccZSelected;

            if (prevAmuxSelected != curAmuxSelected)
                curAmuxSelected = prevAmuxSelected;

            if (prevVoltSelected != curVoltSelected)
                curVoltSelected = prevVoltSelected;

            if (prevGSelected != curGSelected)
                curGSelected = prevGSelected;

            if (prevLSBSelected != curLSBSelected)
                curLSBSelected = prevLSBSelected;

            bDataExpCloseBMA14x = false;
            this.Close();
        }

        /// <summary>
        /// Background loop that drains the sample ring buffer into the log file. It runs until
        /// bfileLogging is cleared and only writes while bDataExport is set, so the worker can keep
        /// running between exports. Every pass first writes the header if needed, then writes one
        /// row per buffered sample.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // BufferCount is the number of samples waiting when the pass starts. DataLogged counts
            // the rows this pass has written.
            int BufferCount;
            int DataLogged;


            // The flag is checked once per pass, before the sleep. If it is cleared during the
            // sleep, one more locked pass still runs before the loop ends.
            while (bfileLogging == true)
            {
                // The sleep happens outside the lock, so StartDataExport and StopDataExport can
                // get in between passes without waiting for it.
                Thread.Sleep(ThreadSleepTime);

                // The same lock is taken by StartDataExport and StopDataExport. This stops sw from
                // being opened, replaced or closed while a header or row is being written.
                lock (BMA14xLogProtect)
                {

                    // Between exports the pass does nothing else: the ring buffer is not read and
                    // sw is not touched.
                    if (bDataExport == true)
                    {
                        // The count is read once per pass. Samples that arrive while this pass is
                        // writing are left for the next pass, about ThreadSleepTime (20 ms) later.
                        BufferCount = CBMA14x.objRingBuffer.M_GetBufferCountForLogging();
                        // DataLogged starts at 0 on every pass. The header below does not wait for
                        // samples, so it is written on the first pass after StartDataExport even
                        // when BufferCount is 0.
                        DataLogged = 0;
                        // bFirstData is set by StartDataExport, so the header is written once per
                        // export. In Append mode this adds a fresh header block after any earlier
                        // data in the file.
                        if (bFirstData == true)
                        {

                            // Blank line that separates this export from earlier content in Append
                            // mode.
                            sw.WriteLine(" ");
                            // Every header and footer line starts with '#'. Apart from the blank
                            // separator, rows are the only lines without it, which makes them easy
                            // to pick out of a file holding several exports.
                            sw.WriteLine("# Development Board Data Export");
                            sw.WriteLine("# BMA14x Sensor");
                            // strReadOutRate is printed as given. The row timestamps use
                            // usReadOutRateIn100sOfus instead.
                            sw.WriteLine("# Readout Rate: " + strReadOutRate);
                            // The enum values are printed by member name, for example "XAxis" and
                            // "OFF".
                            sw.WriteLine("# AMUX Selection: " + eSelectedAmux + " ; Self Test State: " + STState);
                            // Vdd is the value StartDataExport read from the owner for this
                            // export.
                            sw.WriteLine("# VDD: " + Vdd + " mV ; VDD State: " + VddState);
                            // Every row timestamp is computed from this start time, not read from
                            // the clock for each sample.
                            FirstDataTime = DateTime.Now;
                            // MMM with the invariant culture gives a three-letter English month
                            // whatever the system locale. The seven f digits show the full 100 ns
                            // tick resolution, which the computed offsets need to stay visible.
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                            sw.WriteLine("# Start: " + DateTimeString);
                            // This chain tests the widest combinations first. Any test is a subset
                            // of the tests above it, so moving a shorter test higher would hide
                            // every longer combination below it. The branch order and column
                            // layout must stay in step with the row chain further down, or headers
                            // and rows stop lining up.
                            if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Amux; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccYSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccXSelected == true) && (curAccZSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCZ");
                            else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; AMUX; Unit; Acceleration X-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; AMUX; Unit; Acceleration X-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; AMUX; Unit; Raw Value ACCX; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; AMUX; Unit");
                            else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit;");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccYSelected == true) && (curAccZSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value ACCZ");
                            else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; AMUX; Unit; Acceleration Y-axis; Unit; AMUX; Unit; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; AMUX; Unit; Acceleration Y-axis; Unit; AMUX; Unit");
                            else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; AMUX; Unit; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; AMUX; Unit; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; AMUX; Unit");
                            else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; AMUX; Unit");
                            else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value AMUX");
                            else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; AMUX; Unit; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; AMUX; Unit; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; AMUX; Unit; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; AMUX; Unit");
                            else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCZ; Raw Value AMUX");
                            else if ((curAccXSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Raw Value ACCX");
                            else if ((curAccXSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit");
                            else if ((curAccXSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX");
                            else if ((curAccXSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX");
                            else if ((curAccXSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit");
                            else if ((curAccXSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit");
                            else if ((curAccXSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCX");
                            else if ((curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCY");
                            else if ((curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit");
                            else if ((curAccYSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY");
                            else if ((curAccYSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY");
                            else if ((curAccYSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit");
                            else if ((curAccYSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit");
                            else if ((curAccYSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCY");
                            else if ((curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCZ");
                            else if ((curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit");
                            else if ((curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ");
                            else if ((curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ");
                            else if ((curAccZSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit");
                            else if ((curAccZSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit");
                            else if ((curAccZSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value ACCZ");
                            else if ((curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; AMUX; Unit; AMUX; Unit; Raw Value AMUX");
                            else if ((curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; AMUX; Unit; AMUX; Unit");
                            else if ((curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; AMUX; Unit; Raw Value AMUX");
                            else if ((curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; AMUX; Unit; Raw Value AMUX");
                            else if ((curAmuxSelected == true) && (curVoltSelected == true))
                                sw.WriteLine("# Date; Time; AMUX; Unit");
                            else if ((curAmuxSelected == true) && (curGSelected == true))
                                sw.WriteLine("# Date; Time; AMUX; Unit");
                            else if ((curAmuxSelected == true) && (curLSBSelected == true))
                                sw.WriteLine("# Date; Time; Raw Value AMUX");
                            // DataCount starts at 1, so the first row is stamped one sample period
                            // after the Start time, not at it.
                            bFirstData = false;
                            // Together with the reset in StopDataExport, this means DataCount is 0
                            // only between exports and before an export's header has been written.
                            DataCount = 1;
                        }

                        // Reads exactly the number of samples counted above. Each one is removed
                        // from the buffer through M_ReadOneSampleForLogging.
                        while (BufferCount > DataLogged)
                        {
                            // The sample is removed from the buffer before bDataExport is checked
                            // again below. So even the else branch has already taken one sample
                            // out when it ends the loop.
                            s_ACCXYZ = CBMA14x.objRingBuffer.M_ReadOneSampleForLogging();
                            // ProcessData refreshes every ...Str field. The row branches below
                            // only pick which of those fields to write.
                            ProcessData(s_ACCXYZ);

                            if (bDataExport == true)
                            {
                                // TimeSpan ticks are 100 ns. Ticks = DataCount *
                                // usReadOutRateIn100sOfus * 1000, so with the default of 3 each
                                // sample adds 3000 ticks = 300 µs. For example, sample 10 falls
                                // 30000 ticks = 3 ms after FirstDataTime.
                                TimeSpan timeDifference = new TimeSpan((DataCount) * usReadOutRateIn100sOfus * 1000);
                                // Because each row time is the start time plus a multiple of the
                                // period, rows are evenly spaced even though the worker receives
                                // samples in bursts, one batch per ThreadSleepTime.
                                PresentDataTime = FirstDataTime.Add(timeDifference);
                                // Same format as the Start line. The " ; " inside this string
                                // fills the two header columns "Date" and "Time".
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                // The counter is incremented after use: the first row uses 1 and
                                // the second uses 2. After n rows DataCount is n + 1, so
                                // StopDataExport stamps the stop time one period after the last
                                // row.
                                DataCount = DataCount + 1;
                                // Same branch order as the header chain, widest combination first.
                                // Each row ends with " ; " after its last value.
                                if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAccZSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCYStr + " ; V ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccYSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCZStr + " ; V ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAccZSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + AMUXStr + " ; V ; " + ACCXInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + AMUXStr + " ; V ; ");
                                else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCZStr + " ; V ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccYSelected == true) && (curAccZSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + AMUXStr + " ; V ; ");
                                else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccYSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curVoltSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; " + AMUXStr + " ; V ; ");
                                else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAccZSelected == true) && (curAmuxSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInLSBStr + " ; " + AMUXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCXInGStr + " ; g ; ");
                                else if ((curAccXSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; " + ACCXInLSBStr + " ; ");
                                else if ((curAccXSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; ");
                                else if (curAccXSelected == true && curVoltSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXStr + " ; V ; ");
                                else if (curAccXSelected == true && curGSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; ");
                                else if (curAccXSelected == true && curLSBSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCYInGStr + " ; g ; ");
                                else if ((curAccYSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccYSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; ");
                                else if (curAccYSelected == true && curVoltSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYStr + " ; V ; ");
                                else if (curAccYSelected == true && curGSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; ");
                                else if (curAccYSelected == true && curLSBSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; ");
                                else if ((curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccZSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; " + ACCZInGStr + " ; g ; ");
                                else if ((curAccZSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; " + ACCZInLSBStr + " ; ");
                                else if ((curAccZSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; ");
                                else if (curAccZSelected == true && curVoltSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZStr + " ; V ; ");
                                else if (curAccZSelected == true && curGSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; ");
                                else if (curAccZSelected == true && curLSBSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInLSBStr + " ; ");
                                else if ((curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + AMUXStr + " ; V ; " + AMUXInGStr + " ; g ; " + AMUXInLSBStr + " ; ");
                                else if ((curAmuxSelected == true) && (curVoltSelected == true) && (curGSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + AMUXStr + " ; V ; " + AMUXInGStr + " ; g ; ");
                                else if ((curAmuxSelected == true) && (curVoltSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + AMUXStr + " ; V ; " + AMUXInLSBStr + " ; ");
                                else if ((curAmuxSelected == true) && (curGSelected == true) && (curLSBSelected == true))
                                    sw.WriteLine(DateTimeString + " ; " + AMUXInGStr + " ; g ; " + AMUXInLSBStr + " ; ");
                                else if (curAmuxSelected == true && curVoltSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + AMUXStr + " ; V ; ");
                                else if (curAmuxSelected == true && curGSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + AMUXInGStr + " ; g ; ");
                                else if (curAmuxSelected == true && curLSBSelected == true)
                                    sw.WriteLine(DateTimeString + " ; " + AMUXInLSBStr + " ; ");

                                // Counts only rows taken in this branch, so the loop stops after
                                // BufferCount samples.
                                DataLogged++;
                            }
                           
                            else
                            {
                                // Forces the loop to end without reading further samples.
                                DataLogged = BufferCount;
                            }
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Opens the log file and arms the worker for a new export. Owner must be a CBMA14x,
        /// because the cast below throws for any other owner. fileName must already be set, which
        /// btnOK_Click ensures.
        /// </summary>
        public void StartDataExport()
        {

            // Everything inside this block is a single step from the worker's point of view. A
            // pass in progress finishes first, or the next pass starts only after sw, bFirstData
            // and bDataExport all hold their new values.
            lock (BMA14xLogProtect)
            {

                // Vdd is read once per export. It scales every voltage and g value in ProcessData
                // and is also written into the header.
                Vdd = ((CBMA14x)Owner).M_ReadVdd();
                // The state byte, like Vdd, is read once per export. A change in the device state
                // during the export does not reach the header.
                byVddState = ((CBMA14x)Owner).M_ReadVddState();

                // Only 0x00 and 0x01 are mapped. Any other byte leaves VddState at its previous
                // value.
                if (byVddState == 0x00)
                    VddState = eVddState.OFF;
                else if (byVddState == 0x01)
                    VddState = eVddState.ON;

                // This is set inside the lock before bDataExport becomes true, so the first pass
                // of this export always writes the header before any row.
                bFirstData = true;

                // Overwrite truncates the file here again, even though btnOK_Click already did so
                // when the mode was chosen.
                if (eWriteMode == eFileWriteMode.Append)
                {
                    // AppendText creates the file if it is missing. Earlier exports in the file
                    // stay, each with its own header block and footer.
                    sw = File.AppendText(fileName);
                }
                else if (eWriteMode == eFileWriteMode.Overwrite)
                {
                    // CreateText removes anything already in the file, including exports made
                    // earlier in this session.
                    sw = File.CreateText(fileName);
                }
                // Set last, after sw exists, so the worker never sees an active export without a
                // writer for it.
                bDataExport = true;
            }
        }

        /// <summary>
        /// Writes the footer and closes the file. It assumes StartDataExport ran first, because it
        /// needs sw open.
        /// </summary>
        public void StopDataExport()
        {
            // Taking the lock waits for a pass in progress to finish its rows. The footer
            // therefore always follows the last row of the export.
            lock (BMA14xLogProtect)
            {

                // The stop time uses the same arithmetic as the rows: start + DataCount * 300 µs
                // at the default rate. It is not the wall-clock time.
                TimeSpan timeDifference = new TimeSpan((DataCount) * usReadOutRateIn100sOfus * 1000);
                // For example, after 100 rows at the default rate DataCount is 101. The stop time
                // is then start + 101 * 3000 ticks = start + 303000 ticks = start + 30.3 ms.
                PresentDataTime = FirstDataTime.Add(timeDifference);
                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                // The footer lines start with '#', like the header lines.
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);
                // The next StartDataExport sets this back to true, so the next export gets its own
                // header.
                bFirstData = false;
                // Cleared before the writer is closed. A pass that gets the lock after this leaves
                // sw alone.
                bDataExport = false;
                // Cleared here so the next export starts numbering again from the header step,
                // which sets it to 1.
                DataCount = 0;
                // Closing flushes whatever the writer still holds in its buffer. Until this point,
                // some rows may not have reached the file yet.
                sw.Close();
            }
        }

        /// <summary>
        /// Converts one raw sample into volts, g and raw-count strings. All strings use the
        /// invariant culture, so the decimal point is always '.', whatever the system locale.
        /// </summary>
        void ProcessData(CBMA14x.ts_BMA14xSample s_ACCXYZ)
        {
            // Volts = raw * Vdd(mV) / 65536000, that is raw / 65536 of Vdd, converted from mV to
            // V. For example, raw 32768 with Vdd 3300 gives 32768 * 3300 / 65536000 = 1.65 V.
            ACCX = (float)(Convert.ToDouble(s_ACCXYZ.ACCX * Vdd) / 65536000);
            // F2 keeps two decimals, so 1.65 V is written as "1.65" and changes smaller than 0.005
            // V do not show in the volts column.
            ACCXStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCX);
            ACCY = (float)(Convert.ToDouble(s_ACCXYZ.ACCY * Vdd) / 65536000);
            ACCYStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCY);
            ACCZ = (float)(Convert.ToDouble(s_ACCXYZ.ACCZ * Vdd) / 65536000);
            ACCZStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCZ);

            // AMUX uses the same volt conversion as the three axes.
            AMUX = (float)(Convert.ToDouble(s_ACCXYZ.AMUX * Vdd) / 65536000);
            AMUXStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", AMUX);


            // g is derived from the volts value relative to Vdd, with mid-rail as 0 g. For G_4, g
            // = V * 10000 / Vdd - 5: 1.65 V at Vdd 3300 gives 5 - 5 = 0 g, and 3.3 V gives 10 - 5
            // = 5.
            if (e_GRange == te_GRange.G_4)
             {
                 // Example with Vdd 3300 and G_4: 2.475 V gives 2.475 * 10000 / 3300 - 5 = 7.5 - 5
                 // = 2.5 g. Vdd is in mV and the volts are in V, so the factor 10000 covers both
                 // the unit change and the span.
                 ACCXInG = (float)((Convert.ToSingle(ACCX) * 10000.0) / (Convert.ToSingle(Vdd))) - 5;
                 ACCXInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCXInG);
                 ACCYInG = (float)((Convert.ToSingle(ACCY) * 10000.0) / (Convert.ToSingle(Vdd))) - 5;
                 ACCYInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCYInG);
                 ACCZInG = (float)((Convert.ToSingle(ACCZ) * 10000.0) / (Convert.ToSingle(Vdd))) - 5;
                 ACCZInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCZInG);
                 AMUXInG = (float)((Convert.ToSingle(AMUX) * 10000.0) / (Convert.ToSingle(Vdd))) - 5;
                 AMUXInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", AMUXInG);
             }
            else if (e_GRange == te_GRange.G_2)
             {
                 // G_2 uses half the factor and half the offset: the same 2.475 V gives 2.475 *
                 // 5000 / 3300 - 2.5 = 3.75 - 2.5 = 1.25 g.
                 ACCXInG = (float)((Convert.ToSingle(ACCX) * 5000.0) / (Convert.ToSingle(Vdd))) - 2.5f;
                 ACCXInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCXInG);
                 ACCYInG = (float)((Convert.ToSingle(ACCY) * 5000.0) / (Convert.ToSingle(Vdd))) - 2.5f;
                 ACCYInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCYInG);
                 ACCZInG = (float)((Convert.ToSingle(ACCZ) * 5000.0) / (Convert.ToSingle(Vdd))) - 2.5f;
                 ACCZInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", ACCZInG);
                 AMUXInG = (float)((Convert.ToSingle(AMUX) * 5000.0) / (Convert.ToSingle(Vdd))) - 2.5f;
                 AMUXInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F2}", AMUXInG);
             }

             // The raw counts are written unscaled with no decimals.
             ACCXInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", s_ACCXYZ.ACCX);
             ACCYInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", s_ACCXYZ.ACCY);
             ACCZInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", s_ACCXYZ.ACCZ);

             // The raw values depend on neither Vdd nor e_GRange, so these columns stay comparable
             // across exports made with different settings.
             AMUXInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", s_ACCXYZ.AMUX);
        }

        /// <summary>
        /// Closing by any route other than OK or Cancel, such as the title-bar button, rolls the
        /// choices back exactly as Cancel does.
        /// </summary>
        private void cDataExport_BMA14x_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag is true here only when the close did not come through OK or Cancel, for
            // example the title-bar button.
            if (bDataExpCloseBMA14x)
            {
                // This restore matches btnCancel_Click step for step. A change to one of the two
                // should be made in the other as well, or the two ways of dismissing the dialog
                // would leave different states behind.
                txtDestination.Text = Filepath;
                if (prevFileWriteMode != currentFileWriteMode)
                    currentFileWriteMode = prevFileWriteMode;
                // As in Cancel, the enum is rebuilt from the restored text, and anything other
                // than "Overwrite" gives Append.
                eWriteMode = currentFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;

                // Only the flags change here. The checkboxes are brought back in line by the next
                // Load.
                if (prevAccXSelected != curAccXSelected)
                    curAccXSelected = prevAccXSelected;

                if (prevAccYSelected != curAccYSelected)
                    curAccYSelected = prevAccYSelected;

                if (prevAccZSelected != curAccZSelected)
                    curAccZSelected = prevAccZSelected;

                if (prevAmuxSelected != curAmuxSelected)
                    curAmuxSelected = prevAmuxSelected;

                if (prevVoltSelected != curVoltSelected)
                    curVoltSelected = prevVoltSelected;

                if (prevGSelected != curGSelected)
                    curGSelected = prevGSelected;

                if (prevLSBSelected != curLSBSelected)
                    curLSBSelected = prevLSBSelected;
            }

            // Re-armed, so the next close without OK or Cancel rolls back again.
            bDataExpCloseBMA14x = true;

        }

    }
}
