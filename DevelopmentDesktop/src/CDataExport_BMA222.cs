/*
 * Collects accelerometer export settings in a modal-style dialog and, on a BackgroundWorker
 * thread, writes samples taken from CBMA222.objRingBuffer to a semicolon-separated text file. The
 * check boxes choose which axes (X, Y, Z) and which units (m/s², g, raw counts) appear; OK
 * validates the choices and test-opens the file, while Cancel, Esc or a title-bar close restores
 * the choices the dialog opened with from the prev* fields. StartFileBGWorker launches the polling
 * loop, StartDataExport opens sw and arms the header, and StopDataExport writes a footer and
 * closes sw; all three meet the loop under the lock BMA222LogProtect. For each sample, ProcessData
 * fills shared string fields, which the loop then joins into one row whose timestamp is computed
 * from a sample counter rather than read from the clock.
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
    public class CDataExport_BMA222 : Form
    {
        #region Constants

        /// <summary>
        /// ProcessData compares strSID with this value as an exact string match. On a match the raw
        /// counts are divided by 2048, otherwise by 128. strSID only gets its value in the Load
        /// handler, so before the form has loaded once the comparison fails and 128 is used.
        /// </summary>
        private const string BMA255ID = "22";

        #endregion

        #region variables

        /// <summary>
        /// The member name is written into the header by string concatenation, so renaming a member
        /// changes the exported text, for example "Operation Mode : NormalPower".
        /// </summary>
        public enum OpMode
        {
            NormalPower = 0,
            LowPower,
            Suspend
        }

        /// <summary>
        /// Captured once, when the header block is written on the worker's first pass after
        /// StartDataExport. Every row time and the stop time are this value plus a computed offset,
        /// so they are evenly spaced by the configured period even if passes run late.
        /// </summary>
        DateTime FirstDataTime;
        DateTime PresentDataTime;
        
        /// <summary>
        /// Target path for StartDataExport. The text box handler keeps it equal to the typed text
        /// and sets it to null when the box is empty; btnOK may replace it with the same name plus
        /// a .txt extension.
        /// </summary>
        public string fileName = null;
        /// <summary>
        /// Export writer, opened by StartDataExport and closed by StopDataExport. The worker writes
        /// to it only while it holds BMA222LogProtect and bDataExport is true, so the open, write
        /// and close steps never interleave.
        /// </summary>
        StreamWriter sw;
        /// <summary>
        /// Used only by btnOK to prove that the file can be opened in the chosen mode; it is closed
        /// again in the finally block right after opening.
        /// </summary>
        StreamWriter tempsw;
        /// <summary>
        /// Last sample read from the ring buffer by the worker, handed straight to ProcessData.
        /// </summary>
        CBMA222.ts_BMA222Sample s_S_ACCXYZ;

        /// <summary>
        /// Append maps to File.AppendText, which keeps existing content, and Overwrite maps to
        /// File.CreateText, which truncates an existing file to zero length.
        /// </summary>
        public enum eFileWriteMode
        {
            Append = 0,
            Overwrite,
        }
        
        /// <summary>
        /// Full path of the last file accepted by OK. Load copies it back into the text box and the
        /// save dialog, and a failed test-open in btnOK clears it.
        /// </summary>
        private String Filepath = "";
        /// <summary>
        /// True between StartDataExport and StopDataExport; while false the worker pass does
        /// nothing and sw is not touched.
        /// </summary>
        public bool bDataExport = false;
        /// <summary>
        /// Keeps the worker loop alive; DisposeFileBGWorker clears it so the loop returns after its
        /// current sleep and pass.
        /// </summary>
        public bool bfileLogging = true;
        /// <summary>
        /// Set by StartDataExport so the worker writes the header block and captures FirstDataTime
        /// on its next pass; the worker clears it right after the header.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// Lets Load apply the all-selected defaults and the save dialog filter only on the first
        /// showing.
        /// </summary>
        public bool bFirstTime  = true;
        /// <summary>
        /// Outcome of btnOK's test-open: true keeps the dialog open, false lets OK finish and close
        /// it.
        /// </summary>
        public bool bException = false;
        /// <summary>
        /// One lock guards sw, bDataExport, bFirstData, DataCount and FirstDataTime between the UI
        /// thread (Start/StopDataExport) and the worker thread. Being static, the same lock object
        /// is shared by every instance of this form.
        /// </summary>
        private static readonly Object BMA222LogProtect = new Object();
        /// <summary>
        /// Formatted with the invariant culture as "MMM-dd-yyyy ; HH:mm:ss.fffffff", so month
        /// abbreviations stay the same on any system locale and the time carries seven fractional
        /// digits, which is TimeSpan tick resolution.
        /// </summary>
        public string DateTimeString = "";
        public string StopDateTimeString = "";
        /// <summary>
        /// Sample index for the next row's timestamp, shared by the worker and StopDataExport under
        /// the lock. The header sets it to 1, each row increments it after use, and StopDataExport
        /// resets it to 0.
        /// </summary>
        Int64 DataCount = 0;
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;
        
        /// <summary>
        /// String twins of eWriteMode. currentFileWriteMode follows the toggle and labels;
        /// prevFileWriteMode is the mode committed at the last Load and is what Cancel or a plain
        /// close copies back.
        /// </summary>
        private string prevFileWriteMode = "Append";
        private string currentFileWriteMode = "Append";

        /// <summary>
        /// Signed raw counts of the last sample, as read from the ring buffer.
        /// </summary>
        public Int16 ACCX = 0;
        public Int16 ACCY = 0;
        public Int16 ACCZ = 0;

        /// <summary>
        /// Raw counts as plain integers, for example "-37", printed in the raw-value columns.
        /// </summary>
        public string ACCXInLSBStr = "";
        public string ACCYInLSBStr = "";
        public string ACCZInLSBStr = "";

        /// <summary>
        /// Counts scaled to g by ProcessData; the string fields below hold them rounded to four
        /// decimals.
        /// </summary>
        public float ACCXInG = 0;
        public float ACCYInG = 0;
        public float ACCZInG = 0;

        public string ACCXInGStr = "";
        public string ACCYInGStr = "";
        public string ACCZInGStr = "";

        /// <summary>
        /// The g values multiplied by 9.80665, the standard gravity value, giving m/s².
        /// </summary>
        public float ACCXInMeterPerSec2 = 0;
        public float ACCYInMeterPerSec2 = 0;
        public float ACCZInMeterPerSec2 = 0;

        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";

        /// <summary>
        /// Status bytes of the last sample. Each row prints all four in hex; ProcessData also
        /// splits the first two into single-bit values.
        /// </summary>
        byte InterruptStatusByte1 = 0;
        byte InterruptStatusByte2 = 0;
        byte InterruptStatusByte3 = 0;
        byte InterruptStatusByte4 = 0;

        /// <summary>
        /// Describes one flag inside a status byte: masking the byte with BitMask and shifting
        /// right by BitPosition leaves 0 or 1, which ProcessData stores as text in Value.
        /// </summary>
        public struct ts_InterruptBit
        {
            public String Value;
            public Byte BitMask;
            public Byte BitPosition;
        }

        /// <summary>
        /// Masks and shifts are filled once by AssignInterruptBitDesc in the constructor; only
        /// Value changes per sample.
        /// </summary>
        ts_InterruptBit Low_Int;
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
        /// Each holds "0x" plus two upper-case hex digits from ProcessData, for example 0x0A for
        /// 10.
        /// </summary>
        public string InterruptStatusByte1_HexStr = "";
        public string InterruptStatusByte2_HexStr = "";
        public string InterruptStatusByte3_HexStr = "";
        public string InterruptStatusByte4_HexStr = "";

        /// <summary>
        /// cur* flags follow the check boxes live through their CheckedChanged handlers; prev*
        /// flags hold the state the dialog opened with and are the rollback target for Cancel and a
        /// plain close. The worker reads the cur* flags for the header and again for every row.
        /// </summary>
        private bool curAccXSelected = true;
        private bool curAccYSelected = true;
        private bool curAccZSelected = true;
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
        /// True means the next close is a plain close that should roll settings back. btnOK and
        /// btnCancel set it false just before Close, and FormClosed sets it back to true afterwards
        /// for the next showing.
        /// </summary>
        private bool bDataExpCloseBMA222 = true;


        /// <summary>
        /// Settings printed in the header. GRange is also the multiplier in ProcessData, so it sets
        /// the scale of every g and m/s² value.
        /// </summary>
        public OpMode eOpMode = OpMode.NormalPower;
        public double GRange = 2;
        /// <summary>
        /// Used only as text in the header's bandwidth field.
        /// </summary>
        public string strBandwidth = "7.81";
        public double ReadOutRateInHz = 100;
        /// <summary>
        /// This value is in units of 100 µs per sample. It drives every row timestamp;
        /// ReadOutRateInHz only appears in the header text. The default 100 gives 10 ms per sample,
        /// matching the default 100 Hz.
        /// </summary>
        public double ReadOutRateInHundredsOfus = 100;
        /// <summary>
        /// Filled in Load from CProtocol.GetSID() and compared with BMA255ID by ProcessData to pick
        /// the divisor.
        /// </summary>
        public string strSID = "";

        /// <summary>
        /// Designer component container, released in Dispose when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        
        /// <summary>
        /// Builds the controls first, then fills the interrupt masks so ProcessData has them before
        /// any sample is processed.
        /// </summary>
        public CDataExport_BMA222()
        {
            InitializeComponent();
            AssignInterruptBitDesc();
        }
        
        /// <summary>
        /// Restores the dialog each time the form loads. On the first load all six boxes are ticked
        /// and the save dialog gets its start folder and text filter; on later loads each cur* flag
        /// is copied to its check box and to its prev* flag, so prev* becomes the baseline that
        /// Cancel returns to. The write mode and file path are then restored the same way.
        /// </summary>
        private void cDataExport_BMA222_Load(object sender, EventArgs e)
        {
            // A fresh CProtocol is created only to read the SID, which is stored as text for the
            // comparison in ProcessData.
            CProtocol  Gprotocol = new CProtocol();
            strSID = Gprotocol.GetSID().ToString();

            if (bFirstTime)
            {
                // Setting Checked raises CheckedChanged when the value changes, and the handler
                // writes the same value to cur*, so box and flag agree either way.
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

                // This filter replaces the designer's all-files filter; FilterIndex is one-based,
                // so 1 selects the text-file entry.
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog1.FilterIndex = 1;
                bFirstTime = false;
            }

            else
            {

                // Each pair copies cur* into prev* and into the check box. Because the box handler
                // writes cur* back from the box, the three values end up equal, whatever the box
                // showed before.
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

            // Syncs eWriteMode and the toggle image with currentFileWriteMode and records it as
            // prevFileWriteMode. The left image stands for Append and the right image for
            // Overwrite, matching the toggle handler.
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

            

            // Copies the last accepted Filepath into the text box and save dialog; on a first load
            // Filepath is empty, so the box is emptied. Changing the box text raises TextChanged,
            // which sets fileName to match or to null.
            if (saveFileDialog1.FileName != null)
            {


                txtDestination.Text = Filepath;
                saveFileDialog1.FileName = Filepath;
            }

           
        }

        /// <summary>
        /// Starts bgwDataExport_DoWork on a worker thread. The loop writes nothing until
        /// StartDataExport sets bDataExport. BackgroundWorker.RunWorkerAsync throws
        /// InvalidOperationException if the worker is still busy, so this is called once per
        /// running loop.
        /// </summary>
        public void StartFileBGWorker()
        {
            bgwDataExport.RunWorkerAsync();
        }

        /// <summary>
        /// Clearing bfileLogging lets the loop leave after its current sleep and pass; Dispose is
        /// called right away, without waiting for the loop to end.
        /// </summary>
        public void DisposeFileBGWorker()
        {
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        /// <summary>
        /// Opens sw and arms the export inside the lock, so the worker cannot see bDataExport true
        /// before sw exists. The header is not written here: bFirstData makes the worker write it,
        /// and capture the start time, on its next pass. File errors from AppendText or CreateText
        /// are not caught here and reach the caller.
        /// </summary>
        public void StartDataExport()
        {
            lock (BMA222LogProtect)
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
        /// Writes the footer and closes sw under the lock, so the worker is never halfway through a
        /// row when the footer lands. The stop time uses the same formula as the rows with
        /// DataCount, the index of the next row: with the default 100 and the last row at index 7,
        /// DataCount is 8, giving 8 × 100 × 1000 = 800,000 ticks, 80 ms after FirstDataTime. It
        /// expects StartDataExport to have opened sw.
        /// </summary>
        public void StopDataExport()
        {
            lock (BMA222LogProtect)
            {
                TimeSpan TickCountTS = new TimeSpan(Convert.ToInt64((DataCount) * (ReadOutRateInHundredsOfus) * 1000));
                PresentDataTime = FirstDataTime.Add(TickCountTS);
                StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);

                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: " + StopDateTimeString);

                // Clearing the flags and counter readies a later StartDataExport; the writer is
                // closed last, still inside the lock.
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;

                if (sw != null) 
                    sw.Close();
            }
        }

        /// <summary>
        /// The save dialog has OverwritePrompt off, so choosing an existing file asks nothing; the
        /// append/overwrite toggle decides what happens to its content. Setting the box text also
        /// raises TextChanged, which sets fileName again.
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
        /// Keeps fileName equal to the typed text; an empty box maps to null, which btnOK rejects
        /// with the file-name prompt.
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            
            if (txtDestination.Text == "")
            {
                fileName = null;
                return;
            }
            fileName = txtDestination.Text;
        }

        /// <summary>
        /// Flips between the two modes, updating the image, eWriteMode and currentFileWriteMode
        /// together so Load and Cancel see one state. prevFileWriteMode is left alone so Cancel can
        /// still revert.
        /// </summary>
        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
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
            }

        }

        /// <summary>
        /// Clicking a label selects that mode directly instead of toggling, so clicking it twice
        /// leaves the mode unchanged.
        /// </summary>
        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            eWriteMode = eFileWriteMode.Overwrite;
            currentFileWriteMode = "Overwrite";
        }

        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            eWriteMode = eFileWriteMode.Append;
            currentFileWriteMode = "Append";

        }

        /// <summary>
        /// Mirrors the box into cur*; prev* keeps the opening value so Cancel or a plain close can
        /// roll it back. The five handlers below work the same way for their own box.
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

        /// <summary>
        /// Checks the settings and test-opens the file before accepting them. The file is opened in
        /// the chosen mode and closed at once, so in Overwrite mode the existing content is already
        /// truncated here, before StartDataExport opens it again. On success the settings stay in
        /// the cur* fields and the form closes without rollback.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // At least one axis and at least one unit must be ticked; the header and row chains
            // below have no branch for a selection missing either.
            if (!chkAccX.Checked && !chkAccY.Checked && !chkAccZ.Checked)
            {
                MessageBox.Show("Please select atleast one Acceleration axis", "Invalid log option");
                return;
            }

            if (!chkMeterPerSec2.Checked && !chkg.Checked && !chkLSB.Checked)
            {
                MessageBox.Show("Please select atleast one unit for logging the acceleration data", "Invalid log option");
                return;
            }

            // Both the box and fileName are checked, because the browse button and typing each set
            // them through different handlers.
            if (txtDestination.Text == "" || fileName == null)
            {
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
                return;

            }
            // A name containing '/' gets the same message as an open failure and is not opened;
            // bException stays true, so the dialog remains open.
            if (fileName.Contains("/"))
            {
                MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                bException = true;                
            }
            else
            {

                bException = false;
                // The test-open uses the same File call as StartDataExport for the chosen mode, so
                // a file that passes here opens the same way later.
                if (eWriteMode == eFileWriteMode.Append)
                {
                    
                    // Any open failure shows the message, clears the box and Filepath, and leaves
                    // the dialog open with bException set.
                    try
                    {
                        tempsw = File.AppendText(fileName);
                        bException = false;
                    }
                    catch(Exception)
                    {
                        MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                        txtDestination.Text = "";
                        txtDestination.Focus();
                        Filepath = "";
                        bException = true;                        
                    }
                    finally
                    {
                        // If the open failed, tempsw still refers to the writer from an earlier
                        // click, if any, which is already closed; closing it again does not throw.
                        if (tempsw != null) 
                            tempsw.Close();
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
                        if (tempsw != null) 
                            tempsw.Close();
                    }
                }

                // After a successful test-open the full path is kept; a name without an extension
                // gets ".txt" added. For example "log" in the current folder becomes that folder's
                // "log.txt", and later exports write there.
                if (!bException)
                {
                    Filepath = Path.GetFullPath(fileName);
                    
                          try
                          {
                             
                               // The test-open may have just created an empty file under the
                               // extension-less name; it is deleted when its length is zero, and a
                               // non-empty one is left as it is.
                               if (!Path.HasExtension(Filepath))
                               {
                                   if (new FileInfo(Filepath).Length == 0)
                                       File.Delete(Filepath);
                                   fileName = (Path.ChangeExtension(Filepath, ".txt"));
                                   Filepath = Path.GetFullPath(fileName);
                               }

                               // The next browse starts from this path. Clearing
                               // bDataExpCloseBMA222 before Close tells FormClosed to keep the new
                               // settings. If any call above throws, the empty catch ignores it
                               // and Close is not reached, so the dialog stays open.
                               saveFileDialog1.InitialDirectory = Filepath;
                               saveFileDialog1.FileName = fileName;
                               bDataExpCloseBMA222 = false;
                               Close();
                         }
                         catch
                         {

                         }

                   }
                }
            }
        

        /// <summary>
        /// Restores the state captured at the last Load: Undo reverses the text box's last edit,
        /// and each cur* flag and the write mode are copied back from prev*. Only fields change
        /// here; the check boxes are set from cur* again on the next Load. Esc also ends up here
        /// because btnCancel is the form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtDestination.Undo();
            if (prevFileWriteMode != currentFileWriteMode)
            {
                currentFileWriteMode = prevFileWriteMode;
                // Any stored mode other than "Overwrite" maps back to Append.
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

            // Cleared so that FormClosed does not run the same rollback a second time.
            bDataExpCloseBMA222 = false;
            Close();
        }

        /// <summary>
        /// Worker loop: every 20 ms it takes the lock and, while bDataExport is true, writes the
        /// header if needed, then reads and writes the number of samples that
        /// M_GetBufferCountForLogging reported at the start of the pass. The whole pass holds the
        /// lock, so StopDataExport waits until the batch is written. The method returns once
        /// bfileLogging is false.
        /// </summary>
        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {

            while (bfileLogging)
            {

                // Sleeping outside the lock leaves a gap in which StartDataExport or
                // StopDataExport can take it.
                System.Threading.Thread.Sleep(20);
                lock (BMA222LogProtect)
                {
                    if (bDataExport)
                    {
                        // The count is read once per pass, so the inner loop reads exactly this
                        // many samples unless bDataExport turns false.
                        int CountForLogging = CBMA222.objRingBuffer.M_GetBufferCountForLogging();
                        int CompletedLoggingCount = 0;
                        // Header block: a blank line, a title, a settings line from eOpMode,
                        // strBandwidth and GRange, the readout rate, the start time, and a column
                        // line that matches the row layout chosen later. FirstDataTime is taken
                        // here, on the first pass after StartDataExport, not when StartDataExport
                        // ran.
                        if (bFirstData)
                        {
                            sw.WriteLine(" ");
                            sw.WriteLine("# Development Board Data Export");
                            sw.WriteLine("# BMA222 Sensor" + " ; " + "Operation Mode : " + eOpMode + " ; " + "Bandwidth : " + strBandwidth + " Hz ; " + "Range : " + GRange + " g" + " ;");
                            sw.WriteLine("# Readout Rate: " + ReadOutRateInHz + " Hz ");
                            FirstDataTime = DateTime.Now;
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                            sw.WriteLine("# Start: " + DateTimeString);

                            // The chain is tested from the widest selection down, and the first
                            // branch whose flags all hold wins. For example X and Z with g only
                            // fails every X+Y branch, then X+Z with m/s², g and raw, and matches
                            // "curAccXSelected && curAccZSelected && curGSelected". Each column
                            // line ends with the four status byte columns, and m/s² and g columns
                            // are followed by a Unit column while raw columns are not.
                            if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccXSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration X-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccXSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCX; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccYSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Y-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccYSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCY; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curGSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curMeterPerSec2Selected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");
                            else if (curAccZSelected && curGSelected)
                                sw.WriteLine("# Date; Time; Acceleration Z-axis; Unit; Interrupt Status Byte 1; Interrupt Status Byte 2; Interrupt Status Byte 3; Interrupt Status Byte 4; ");
                            else if (curAccZSelected && curLSBSelected)
                                sw.WriteLine("# Date; Time; Raw Value ACCZ; Interrupt Status Byte 1; Interrupt Status Byte 2;Interrupt Status Byte 3; Interrupt Status Byte 4;  ");


                            // DataCount starts at 1, so the first row is stamped one sample period
                            // after FirstDataTime, not at FirstDataTime itself.
                            bFirstData = false;
                            DataCount = 1;
                        }



                        // CompletedLoggingCount counts rows written in this pass; the batch ends
                        // when it reaches CountForLogging.
                        while (CountForLogging > CompletedLoggingCount)
                        {
                            // Read one sample from ring buffer and process it
                            s_S_ACCXYZ = CBMA222.objRingBuffer.M_ReadOneSampleForLogging();
                            // ProcessData overwrites the shared value strings that the row reads,
                            // so it must run before the row is built.
                            ProcessData(s_S_ACCXYZ);
                            if (bDataExport)
                            {

                                // Each row's time is derived, not read from the clock. TimeSpan
                                // counts 100 ns ticks, so DataCount × ReadOutRateInHundredsOfus ×
                                // 1000 ticks is DataCount periods of ReadOutRateInHundredsOfus ×
                                // 100 µs. For example, DataCount 5 with the default 100 gives 5 ×
                                // 100 × 1000 = 500,000 ticks, or 50 ms after FirstDataTime.
                                TimeSpan TickCountTS = new TimeSpan(Convert.ToInt64((DataCount) * (ReadOutRateInHundredsOfus) * 1000));
                                // Offset added to the start time captured with the header;
                                // DataCount is then incremented so the next row lands one period
                                // later.
                                PresentDataTime = FirstDataTime.Add(TickCountTS);
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                                DataCount = DataCount + 1;

                                // Rows use the same branch order and conditions as the header
                                // chain, so each row has the header's columns. With all six boxes
                                // ticked a row is date ; time, three m/s² value/unit pairs, three
                                // g value/unit pairs, three raw counts and four hex status bytes,
                                // each cell followed by " ; ".
                                if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; "  + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; "+ InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccXSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCXInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccYSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCYInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curGSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curMeterPerSec2Selected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInMeterPerSec2Str + " ; m/s² ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curGSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInGStr + " ; g ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                else if (curAccZSelected && curLSBSelected)
                                    sw.WriteLine(DateTimeString + " ; " + ACCZInLSBStr + " ; " + InterruptStatusByte1_HexStr + " ; " + InterruptStatusByte2_HexStr + " ; " + InterruptStatusByte3_HexStr + " ; " + InterruptStatusByte4_HexStr + " ; ");
                                // Only written rows count toward the batch total.
                                CompletedLoggingCount++;
                            }
                            else
                            {
                                // Setting the counter to the batch size and breaking ends the
                                // pass; the sample just read is not written.
                                CompletedLoggingCount = CountForLogging;
                                break;
                            }
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Sets each flag's mask and shift once. Every mask equals 1 shifted left by its
        /// BitPosition, so (byte &amp; mask) &gt;&gt; position is 0 or 1. For example DTap_Int with
        /// a status byte of 0x30: 0x30 &amp; 0x10 = 0x10, and shifting right by 4 gives 1.
        /// </summary>
        private void AssignInterruptBitDesc()
        {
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

            // Int1 and Int2 use bits 0 and 1 but are applied to the second status byte in
            // ProcessData.
            Int1.BitPosition = 0x00;
            Int1.BitMask = 0x01;

            Int2.BitPosition = 0x01;
            Int2.BitMask = 0x02;

            Data_Int.BitPosition = 0x07;
            Data_Int.BitMask = 0x80;
        }


        /// <summary>
        /// Converts one sample into the shared fields the worker prints: raw counts as integer
        /// text, g as count ÷ divisor × GRange, and m/s² as that times 9.80665, each rounded to
        /// four decimals with the invariant culture so the decimal point is always '.'. With
        /// divisor 128 and GRange 2, a count of 64 gives 64 ÷ 128 × 2 = 1.0000 g and 9.8067 m/s²,
        /// and a count of -128 gives -2.0000 g.
        /// </summary>
        private void ProcessData(CBMA222.ts_BMA222Sample s_S_ACCXYZ)
        {
                    // "F0" prints the signed count with no decimals, for example -37.
                    ACCX = s_S_ACCXYZ.v_ACCX_S16r;
                    ACCXInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);

                    ACCY = s_S_ACCXYZ.v_ACCY_S16r;
                    ACCYInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);

                    ACCZ = s_S_ACCXYZ.v_ACCZ_S16r;
                    ACCZInLSBStr = string.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);


                    // The g values divide by the double copy and the m/s² values by the float
                    // copy. Int16 counts are exact in float and both divisors are powers of two,
                    // so both quotients are exact and the two unit columns agree.
                    double BMAResValue = 0; 
                    float BMAResValueFloat = 0;

                    // The divisor is 2048 on a SID match and 128 otherwise; a larger divisor gives
                    // smaller g values for the same count.
                    if (strSID == BMA255ID)
                    {
                        BMAResValue = (double)Convert.ToUInt16(2048);
                        BMAResValueFloat = (float)Convert.ToSingle(2048);
                    }

                    else
                    {
                        BMAResValue = (double)Convert.ToUInt16(128);
                        BMAResValueFloat = (float)Convert.ToSingle(128);
                    }


                    // The float count divided by a double gives a double, which is scaled by
                    // GRange and then stored as float.
                    ACCXInG = (float)(((float)Convert.ToSingle(ACCX) / BMAResValue) * GRange);
                    ACCXInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInG);

                    ACCYInG = (float)(((float)Convert.ToSingle(ACCY) / BMAResValue) * GRange);
                    ACCYInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInG);

                    ACCZInG = (float)(((float)Convert.ToSingle(ACCZ) / BMAResValue) * GRange);
                    ACCZInGStr = string.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInG);


                    // For divisor 2048 and GRange 4, a count of 512 gives 512 ÷ 2048 × 4 × 9.80665
                    // = 9.8067 m/s².
                    ACCXInMeterPerSec2 = (float)(((float)Convert.ToSingle(ACCX) / BMAResValueFloat) * GRange * 9.80665);
                    ACCXInMeterPerSec2Str = string.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInMeterPerSec2);

                    ACCYInMeterPerSec2 = (float)(((float)Convert.ToSingle(ACCY) / BMAResValueFloat) * GRange * 9.80665);
                    ACCYInMeterPerSec2Str = string.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInMeterPerSec2);

                    ACCZInMeterPerSec2 = (float)(((float)Convert.ToSingle(ACCZ) / BMAResValueFloat) * GRange * 9.80665);
                    ACCZInMeterPerSec2Str = string.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInMeterPerSec2);

                    // The four bytes are copied as read; the per-flag values below come from the
                    // first two bytes only.
                    InterruptStatusByte1 = s_S_ACCXYZ.v_IntStatus1_u8r;
                    InterruptStatusByte2 = s_S_ACCXYZ.v_IntStatus2_u8r;
                    InterruptStatusByte3 = s_S_ACCXYZ.v_IntStatus3_u8r;
                    InterruptStatusByte4 = s_S_ACCXYZ.v_IntStatus4_u8r;
                    // Each flag keeps its own bit as "0" or "1"; for a first byte of 0x81, Low_Int
                    // gives 1 and Flat_Int gives 1 while the others give 0.
                    Low_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & Low_Int.BitMask) >> Low_Int.BitPosition);
                    High_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & High_Int.BitMask) >> High_Int.BitPosition);
                    Data_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & Data_Int.BitMask) >> Data_Int.BitPosition);
                    DTap_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & DTap_Int.BitMask) >> DTap_Int.BitPosition);
                    STap_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & STap_Int.BitMask) >> STap_Int.BitPosition);
                    Orient_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & Orient_Int.BitMask) >> Orient_Int.BitPosition);
                    Flat_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte1 & Flat_Int.BitMask) >> Flat_Int.BitPosition);
                    Int1.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & Int1.BitMask) >> Int1.BitPosition);
                    Int2.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & Int2.BitMask) >> Int2.BitPosition);
                    Data_Int.Value = string.Format(CultureInfo.InvariantCulture, "{0:F0}", (InterruptStatusByte2 & Data_Int.BitMask) >> Data_Int.BitPosition);
                    // "X2" pads to two upper-case digits, so 10 becomes 0x0A and 255 becomes 0xFF;
                    // these strings are what every row prints.
                    InterruptStatusByte1_HexStr = "0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
                    InterruptStatusByte2_HexStr = "0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
                    InterruptStatusByte3_HexStr = "0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3);
                    InterruptStatusByte4_HexStr = "0x" + string.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4);
        }

        

        /// <summary>
        /// Runs on every close. When bDataExpCloseBMA222 is still true, the close did not come
        /// through OK or Cancel, for example through the title-bar box, so the text box edit is
        /// undone and each cur* flag and the write mode are copied back from prev*, exactly as in
        /// btnCancel.
        /// </summary>
        private void cDataExport_BMA222_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (bDataExpCloseBMA222)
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
                // Reset on every close so the next close rolls back unless OK or Cancel clears the
                // flag again.
                bDataExpCloseBMA222 = true;
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form release the
        /// controls and the window.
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
        /// Designer layout: creates the controls, wires every handler above (including DoWork, Load
        /// and FormClosed), and makes the form a fixed-size dialog centered on screen, with no
        /// taskbar entry and btnCancel as its Esc button. saveFileDialog1 starts with
        /// OverwritePrompt off, an all-files filter and DefaultExt "txt"; Load replaces the filter
        /// on the first showing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMA222));
            this.btnSelectDestination = new Button();
            this.lblDestination = new Label();
            this.txtDestination = new TextBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.lblOverwrite = new Label();
            this.lblAppend = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.bgwDataExport = new BackgroundWorker();
            this.pDestinationSelection = new Panel();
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
            // CDataExport_BMA222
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
            this.Name = "CDataExport_BMA222";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export - BMA222";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cDataExport_BMA222_FormClosed);
            this.Load += new System.EventHandler(this.cDataExport_BMA222_Load);
            this.pDestinationSelection.ResumeLayout(false);
            this.pDestinationSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAppendOverwrite)).EndInit();
            this.pDataExport.ResumeLayout(false);
            this.pDataLogOptions.ResumeLayout(false);
            this.pDataLogOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button btnSelectDestination;

        private Label lblDestination;
        private TextBox txtDestination;
        /// <summary>
        /// Browse dialog; Load sets its start folder, filter and file name, and btnOK sets them to
        /// the accepted path for the next browse.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private Label lblOverwrite;
        private Label lblAppend;
        private Button btnCancel;
        private Button btnOK;
        /// <summary>
        /// Runs bgwDataExport_DoWork once StartFileBGWorker starts it. That loop reads the cur*
        /// fields, not the check boxes.
        /// </summary>
        private BackgroundWorker bgwDataExport;
        private Panel pDestinationSelection;
        /// <summary>
        /// Its left or right image shows Append or Overwrite; clicking it toggles eWriteMode and
        /// currentFileWriteMode.
        /// </summary>
        private PictureBox tgAppendOverwrite;
        private Panel pDataExport;
        private Label lblDataExpOptions;
        private Panel pDataLogOptions;
        /// <summary>
        /// The axis and unit boxes feed the cur* flags through their CheckedChanged handlers, and
        /// Load sets them from those flags.
        /// </summary>
        private CheckBox chkAccZ;
        private CheckBox chkAccY;
        private CheckBox chkAccX;
        private CheckBox chkLSB;
        private CheckBox chkg;
        private CheckBox chkMeterPerSec2;
    }
}
