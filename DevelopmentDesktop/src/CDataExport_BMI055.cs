/*
 * Lets the user choose which BMI055 accelerometer and gyroscope values to log, in which units, and
 * to which text file, in append or overwrite mode. Ok test-opens the file and keeps the choice,
 * while Cancel or a title-bar close rolls every selection back to the snapshot Load took. The cur
 * flags follow the check boxes through their CheckedChanged handlers, and the prev flags hold that
 * snapshot. Logging runs apart from the dialog: callers start the background worker, then call
 * StartDataExport to open the writer, and StopDataExport writes a footer and closes it. The worker
 * polls every 20 ms, pairs gyro and accel samples from CBMI055's ring buffers, converts them and
 * writes semicolon-separated rows whose times are computed from a start time and a sample count.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using USBHIDDRIVER;

namespace DevelopmentDesktop
{
    public partial class CDataExport_BMI055 : Form
    {
        private const string BMG160 = "27";
        
        /// <summary>
        /// Static, so one lock object is shared by every instance of the form. The worker holds it
        /// for a whole pass of writing, and StopDataExport takes it before writing the footer and
        /// closing sw, so the file is never closed halfway through a row.
        /// </summary>
        private static readonly Object BMG160LogProtect = new Object();

        /// <summary>
        /// Chosen by the Append and Overwrite check boxes. StartDataExport and the Ok test-open use
        /// File.AppendText for Append, which creates a missing file, and File.CreateText for
        /// Overwrite, which truncates an existing one.
        /// </summary>
        public enum eFileWriteMode
        {
            Append,
            Overwrite
        }

        public enum OpMode
        {
            NormalPower,    // Normal Power Mode    
            LowPower1,      // Low Power Mode 1
            Suspend,        // Suspend Mode
            LowPower2,      // Low Power Mode 2
            Deep_Suspend,   // Deep Suspend Mode
            StandBy         // StandBy Mode      
        }
        public enum PowMode
        {
            NormalPower,    // Normal Power Mode        
            DeepSuspend,    // Deep Suspend Mode
            Suspend,		// Suspend Mode
            FastPowerUP		// Fast Power UP mode
        }
        /// <summary>
        /// Path as typed or chosen, possibly relative. TextChanged sets it to null when the box is
        /// emptied, Ok may replace it with a full path ending in .txt, and StartDataExport opens
        /// exactly this name.
        /// </summary>
        public System.String fileName = null;
        /// <summary>
        /// Full path of the last file Ok accepted. Load writes it back into the text box, and a
        /// failed test-open resets it to empty.
        /// </summary>
        private string Filepath = "";
        // Overwrite is unchecked and appended is checked
        public bool bDataExport = false;
        /// <summary>
        /// Loop condition of the worker. Only DisposeFileBGWorker clears it, and the worker then
        /// exits after its current sleep and pass.
        /// </summary>
        public bool bfileLogging = true;
        /// <summary>
        /// True until the worker has written the header block for the current export.
        /// StartDataExport sets it, and the worker clears it once the header is written.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// Lets Load tell its first run, which checks every box and builds the save dialog, apart
        /// from later runs, which restore the remembered selections.
        /// </summary>
        public bool bFirstTime = true;
        /// <summary>
        /// Set by Ok when the name contains a slash or the test-open throws. While it is set, Ok
        /// does not close the form.
        /// </summary>
        public bool bException = false;
        public string DateTimeString = "";
        public string StopDateTimeString = "";

        /// <summary>
        /// Wall-clock time taken when the header is written. Every row time and the stop time are
        /// this value plus a whole number of sample periods, so the log's times are computed rather
        /// than read at each sample.
        /// </summary>
        private System.DateTime FirstDataTime;
        private System.DateTime PresentDataTime;
        private System.IO.StreamWriter sw;
        private System.IO.StreamWriter tempsw;

        /// <summary>
        /// Row index used for timing. It is set to 1 after the header and incremented per row, so
        /// with a period of 100 the first row is Start plus 10 ms and the second is Start plus 20
        /// ms. StopDataExport resets it to 0.
        /// </summary>
        private long DataCount = 0;
        //Keeps the current state of the File write mode (either Overwrite or Append)
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;
        /// <summary>
        /// currentFileWriteMode follows the check boxes, while prevFileWriteMode is the snapshot
        /// Load takes, which Cancel and the title-bar close copy back.
        /// </summary>
        private string prevFileWriteMode = "Append";
        private string currentFileWriteMode = "Append";

        public short ACCX = 0;
        public short ACCY = 0;
        public short ACCZ = 0;
        public short GyroX = 0;
        public short GyroY = 0;
        public short GyroZ = 0;

        /// <summary>
        /// Last samples read from the gyro and accel ring buffers. They are overwritten for each
        /// row and cleared after it.
        /// </summary>
        CBMI055.ts_BMG160Sample SGyroxyz;
        CBMI055.ts_BMA255Sample SACCXYZ;
        byte InterruptStatusByte1 = 0;
        byte InterruptStatusByte2 = 0;
        byte InterruptStatusByte3 = 0;
        byte InterruptStatusByte4 = 0;
        byte InterruptStatusByte5 = 0;
        byte InterruptStatusByte6 = 0;

        string InterruptStatusByte1_HexStr = "";
        string InterruptStatusByte2_HexStr = "";
        string InterruptStatusByte3_HexStr = "";
        string InterruptStatusByte4_HexStr = "";
        string InterruptStatusByte5_HexStr = "";
        string InterruptStatusByte6_HexStr = "";

        byte InterruptStatusByte1_Gyro = 0;
        byte InterruptStatusByte2_Gyro = 0;
        byte InterruptStatusByte3_Gyro = 0;
        byte InterruptStatusByte4_Gyro = 0;
        byte InterruptStatusByte5_Gyro = 0;
        byte InterruptStatusByte6_Gyro = 0;

        string InterruptStatusByte1_HexStrGyro = "";
        string InterruptStatusByte2_HexStrGyro = "";
        string InterruptStatusByte3_HexStrGyro = "";
        string InterruptStatusByte4_HexStrGyro = "";
        string InterruptStatusByte5_HexStrGyro = "";
        string InterruptStatusByte6_HexStrGyro = "";


        public byte decision = 0;

        public byte U8_Check_1 = 0;
        public byte U8_Check_2 = 0;
        public byte U8_Check_3 = 0;
        /// <summary>
        /// The worker reads these strings right after ProcessData and ProcessAccelData set them,
        /// within the same locked pass, so they always belong to the row being built.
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

        public float ACCXInMeterPerSec2 = 0;
        public float ACCYInMeterPerSec2 = 0;
        public float ACCZInMeterPerSec2 = 0;

        public string ACCXInMeterPerSec2Str = "";
        public string ACCYInMeterPerSec2Str = "";
        public string ACCZInMeterPerSec2Str = "";


        public string GyroXInLSBStr = "";
        public string GyroYInLSBStr = "";
        public string GyroZInLSBStr = "";

        public float GyroXInDegreePerSec = 0;
        public float GyroYInDegreePerSec = 0;
        public float GyroZInDegreePerSec = 0;

        public string GyroXInDegreePerSecStr = "";
        public string GyroYInDegreePerSecStr = "";
        public string GyroZInDegreePerSecStr = "";
        
        /// <summary>
        /// The cur flags decide which header columns and row cells the worker writes. The prev
        /// flags hold the state Load restored, so a cancelled edit can be undone.
        /// </summary>
        private bool curAccXSelected = true;        // x axis checkbox
        private bool curAccYSelected = true;        // y axis checkbox
        private bool curAccZSelected = true;        // z axis checkbox

        private bool prevAccXSelected = true;       // stores previous state of x axis checkbox
        private bool prevAccYSelected = true;       // stores previous state of y axis checkbox
        private bool prevAccZSelected = true;       // stores previous state of z axis checkbox
        
        private bool prevMeterPerSec2Selected = true;		// stores previous state of m/S2 checkbox
		private bool prevGSelected = true;                  // stores previous state of g(Ical) checkbox
        private bool prevLSBSelected = true;                // stores previous state of LSB checkbox
        
        private bool curMeterPerSec2Selected = true;		// m/S2 checkbox
		private bool curGSelected = true;                  // g(Ical) checkbox
        private bool curLSBSelected = true;                // LSB checkbox	

       
        // Keeps track of current selections in combo boxes and checkboxes
        private bool curGyroXSelected = true;        // x axis checkbox
        private bool curGyroYSelected = true;        // y axis checkbox
        private bool curGyroZSelected = true;        // z axis checkbox

        private bool prevGyroXSelected = true;       // stores previous state of x axis checkbox
        private bool prevGyroYSelected = true;       // stores previous state of y axis checkbox
        private bool prevGyroZSelected = true;       // stores previous state of z axis checkbox

        private bool prevDegreePerSecSelected = true;		// stores previous state of °/s checkbox
        private bool prevGyroLSBSelected = true;                // stores previous state of LSB checkbox

        private bool curDegreePerSecSelected = true;		// °/s checkbox
        private bool curGyroLSBSelected = true;                // LSB checkbox	


        //Checks if Ok or Cancel button is clicked
        private bool bDataExpClose = true;

		// Stores the read out rate
        public double GyroReadOutRateInHundredsOfus = 100;
        /// <summary>
        /// Sample period in units of 100 µs, so 100 means 10 ms. The worker turns it into ticks for
        /// the row timestamps.
        /// </summary>
        public double AccelReadOutRateInHundredsOfus = 100;

		public OpMode eOpMode = OpMode.NormalPower;
		public PowMode gOpMode = PowMode.NormalPower;

		/// <summary>
		/// Accelerometer full scale in g, written into the header and used as the multiplier in
		/// ProcessAccelData. At its default of 0, every g and m/s² value comes out as 0.
		/// </summary>
		public double GRange = 0;
		/// <summary>
		/// Only printed in the header. The °/s conversion uses Range_Calc instead.
		/// </summary>
		public double GyroRange = 0;
		/// <summary>
		/// Exponent added to 15 in the gyro scale 2000 / 2^(15 + Range_Calc). A value of 0 gives
		/// about 0.061 °/s per LSB, and 1 halves that.
		/// </summary>
		public double Range_Calc = 0;
		/// <summary>
		/// These bandwidth and readout-rate values are written into the header lines as they stand
		/// and take no part in any conversion here.
		/// </summary>
		public String strBandwidth = "7.81";
		public String sGyroBandwidth = "523";
		public double ReadOutRateInHz = 100;
		public double dGyroReadOutRateInHz = 100;
		public double ReadOutRateInHundredsOfus = 100;
		public string strSID = "";
		
        public CDataExport_BMI055()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Runs each time the form is shown. Setting a box's Checked to a new value fires its
        /// CheckedChanged handler, which updates the matching cur flag, so each box and its flag
        /// stay paired. The prev flags are set to the restored state, giving Cancel and FormClosed
        /// a snapshot to return to.
        /// </summary>
        private void CDataExport_BMI055_Load(object sender, EventArgs e)
        {
            this.Text = "Data Export - BMI055"; //Text for CDataExport Application
            
           // The designer leaves every box unchecked, so each assignment here is a change that
           // fires its handler, and all cur flags end up true.
           if (bFirstTime)
            {
				chkAccX.Checked = true;				curAccXSelected = true;
                chkAccY.Checked = true;				curAccYSelected = true;
                chkAccZ.Checked = true;				curAccZSelected = true;

                chkMeterPerSec2.Checked = true;     curMeterPerSec2Selected = true;
                chkAccLSB.Checked = true;           
                chkGrange.Checked = true;
	
				chkGyroLSB.Checked = true;
                chkGyroX.Checked = true;
                chkGyroY.Checked = true;
                chkGyroZ.Checked = true;

                chkDegreesPerSec.Checked = true;


                curLSBSelected = true;

                prevAccXSelected = true;
                prevAccYSelected = true;
                prevAccZSelected = true;
                prevLSBSelected = true;

                prevMeterPerSec2Selected = true;
                prevGSelected = true;
                prevLSBSelected = true;
                
                // The designer declares dlgSaveFile but does not construct it, so the dialog
                // exists only after this first Load. Select Destination and Ok both rely on it.
                dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.InitialDirectory = Application.StartupPath; //gets the directory of the Application
                dlgSaveFile.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*"; //Both text and all files are accepted
                dlgSaveFile.FilterIndex = 1; //initial filter index set to text
                bFirstTime = false;
            }
            else
            {
				// Restores the states of various objects
                if (curAccXSelected)
                {
                    // Each branch copies a cur flag into its prev flag and its box. Setting
                    // Checked to the value it already holds raises no event.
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
 				
                prevGSelected = curGSelected;
                chkGrange.Checked = curGSelected;
                if (curLSBSelected)
                {
                    prevLSBSelected = true;
                }
                else
                {
                    prevLSBSelected = false;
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
                if (curLSBSelected)
                {
                    prevLSBSelected = true;
                    chkAccLSB.Checked = true;
                }
                else
                {
                    prevLSBSelected = false;
                    chkAccLSB.Checked = false;
                }



                if (curGyroXSelected)
                {
                    prevGyroXSelected = true;
                    chkGyroX.Checked = true;
                }
                else
                {
                    prevGyroXSelected = false;
                    chkGyroX.Checked = false;
                }
                if (curGyroYSelected)
                {
                    prevGyroYSelected = true;
                    chkGyroY.Checked = true;
                }
                else
                {
                    prevGyroYSelected = false;
                    chkGyroY.Checked = false;
                }
                if (curGyroZSelected)
                {
                    prevGyroZSelected = true;
                    chkGyroZ.Checked = true;
                }
                else
                {
                    prevGyroZSelected = false;
                    chkGyroZ.Checked = false;
                }


                if (curGyroLSBSelected)
                {
                    prevGyroLSBSelected = true;
                }
                else
                {
                    prevGyroLSBSelected = false;
                }

                if (curDegreePerSecSelected)
                {
                    prevDegreePerSecSelected = true;
                    chkDegreesPerSec.Checked = true;
                }
                else
                {
                    prevDegreePerSecSelected = false;
                    chkDegreesPerSec.Checked = false;
                }
                if (curGyroLSBSelected)
                {
                    prevGyroLSBSelected = true;
                    chkGyroLSB.Checked = true;
                }
                else
                {
                    prevGyroLSBSelected = false;
                    chkGyroLSB.Checked = false;
                }

                
            }

            //Restores states of the file modes
            if (currentFileWriteMode.Equals("Append"))
            {
                // Checking Append fires chkAppend_CheckedChanged, which also unchecks Overwrite
                // and sets currentFileWriteMode again.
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

            // Writes the last accepted full path into the box. The TextChanged handler then sets
            // fileName from it, or to null while Filepath is still empty.
            if (dlgSaveFile.FileName != null)
            {
				txtDestination.Text = Filepath; //Retains the previously logged filename in the Browse Textbox
                dlgSaveFile.FileName = Filepath;
            }
        }

        // Start Running the bgWorker
        public void StartFileBGWorker()
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is already busy, so a
            // second call while the loop is running fails.
            bgwDataExp.RunWorkerAsync();
        }
        // Dispose the bkWorker
        public void DisposeFileBGWorker()
        {
            // Clearing the flag is what ends the loop. The worker sees it at its next check, after
            // at most one sleep and one pass.
            bfileLogging = false;
            bgwDataExp.Dispose();
        }

        /// Invoked from an external source.
        public void StartDataExport()
        {
            // Opens sw first and only then raises the flags the worker polls, so the worker's next
            // pass finds a writer ready for the header. If the File call throws, no flag has been
            // set yet.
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

        /// Invoked from an external source.
        public void StopDataExport()
        {
			// Holding the shared lock means any running worker pass has finished its rows before
			// the footer is written.
			lock (BMG160LogProtect)
			{
			double StopTime = 0;

			// The stop time in ticks is DataCount × period × 1000, because one 100 µs unit is 1000
			// ticks of 100 ns. For example, DataCount 250 with a period of 100 gives 25,000,000
			// ticks, so Stop reads 2.5 s after Start.
			if(GyroReadOutRateInHundredsOfus > AccelReadOutRateInHundredsOfus)
			{
				StopTime =  Convert.ToInt64((DataCount) * GyroReadOutRateInHundredsOfus * 1000);     // Gyro (10ms/(300000/300000))

			}
			else if(AccelReadOutRateInHundredsOfus > GyroReadOutRateInHundredsOfus)
			{
				StopTime =  Convert.ToInt64((DataCount) * AccelReadOutRateInHundredsOfus * 1000);     // Accel (10ms/(300000/300000))
			}
			else if(GyroReadOutRateInHundredsOfus == AccelReadOutRateInHundredsOfus)
			{
				StopTime =  Convert.ToInt64((DataCount) * GyroReadOutRateInHundredsOfus * 1000);     // Accel (10ms/(300000/300000))
			}

			// DataCount is one ahead of the rows written, so after 249 rows the stop time falls
			// one period after the last row's stamp.
			PresentDataTime = FirstDataTime.AddTicks(Convert.ToInt64(StopTime));
			// Uses the same "MMM-dd-yyyy ; HH:mm:ss.fffffff" invariant-culture shape as the Start
			// line and every row.
			StopDateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);
			sw.WriteLine("# End Development Board Data Export");
			sw.WriteLine("# Stop: " + StopDateTimeString);

            // With bDataExport false the worker stays idle. A later StartDataExport sets
            // bFirstData again, so the next export gets its own header.
            bFirstData = false;
            bDataExport = false;
            DataCount = 0;

			if (sw != null) sw.Close();
			}
        }


        //Gets the state of the respective check box when it is changed
        private void chkAccX_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these handlers copies its box into its cur flag. They fire for user clicks
            // and for the assignments made in Load.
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
        private void chkAccLSB_CheckedChanged(object sender, EventArgs e)
        {

            if (chkAccLSB.Checked)
                curLSBSelected = true;
            else
                curLSBSelected = false;
        }

        private void chkMeterPerSec2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMeterPerSec2.Checked)
                curMeterPerSec2Selected = true;
            else
                curMeterPerSec2Selected = false;
        }

        private void chkGrange_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGrange.Checked)
                curGSelected = true;
            else
                curGSelected = false;
        }

		private void ChkGyroX_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGyroX.Checked)
                curGyroXSelected = true;
            else
                curGyroXSelected = false;
        }
        private void chkGyroY_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGyroY.Checked)
                curGyroYSelected = true;
            else
                curGyroYSelected = false;
        }
        private void chkGyroZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGyroZ.Checked)
                curGyroZSelected = true;
            else
                curGyroZSelected = false;
        }

        private void chkGyroLSB_CheckedChanged(object sender, EventArgs e)
        {

            if (chkGyroLSB.Checked)
                curGyroLSBSelected = true;
            else
                curGyroLSBSelected = false;
        }

         private void chkDegreesPerSec_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDegreesPerSec.Checked)
                curDegreePerSecSelected = true;
            else
                curDegreePerSecSelected = false;
        }


        //sets the radio buttons for mutual exclusion
        //sets the file mode to Append Mode
        private void chkAppend_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Append unchecks Overwrite and switches the mode. Unchecking it leaves
            // eWriteMode as it was, so with both boxes clear the last chosen mode still applies;
            // the else assignment sets the value the box already has and fires nothing.
            if (chkAppend.Checked)
            {
                chkOverwrite.Checked = false;
                eWriteMode = eFileWriteMode.Append;
                currentFileWriteMode = "Append";
            }
            else
            {
                chkAppend.Checked = false;
            }

        }
        //sets the file mode to Overwrite Mode
        private void chkOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the Append handler: checking Overwrite clears Append, and unchecking changes
            // neither the mode nor currentFileWriteMode.
            if (chkOverwrite.Checked)
            {
                chkAppend.Checked = false;
                eWriteMode = eFileWriteMode.Overwrite;
                currentFileWriteMode = "Overwrite";
            }
            else
            {
                chkOverwrite.Checked = false;
            }
        }
        
        //Action taken upon clicking OK button
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The checks run in this order: an accel axis, an accel unit, a gyro axis, a gyro
            // unit, then a file name. The first failing check shows its message, and the form
            // stays open.
            if (!(chkAccX.Checked || chkAccY.Checked || chkAccZ.Checked))
            {
                MessageBox.Show("Please select atleast one Rate axis of Accelerometer", "Invalid log option");
            }
            else if (!(chkMeterPerSec2.Checked || chkAccLSB.Checked || chkGrange.Checked))
            {
                MessageBox.Show("Please select atleast one unit for logging the Accelerometer data", "Invalid log option");
            }

	        else if (!(chkGyroX.Checked || chkGyroY.Checked || chkGyroZ.Checked))
            {
                MessageBox.Show("Please select atleast one Rate axis of Gyroscope", "Invalid log option");
            }
            else if (!(chkDegreesPerSec.Checked || chkGyroLSB.Checked))
            {
                MessageBox.Show("Please select atleast one unit for logging the Gyroscope data", "Invalid log option");
            }

            else if (txtDestination.Text == "" || fileName == null)
            {
                MessageBox.Show("Please select a file for logging", "Filename required");
                txtDestination.Focus();
            }
			else {
				// Check if file name with some path was entered and if it is possible to create or open such a file name
            	if (fileName.Contains("/")) {
                	// A name containing "/" is refused outright without any attempt to open it.
                	MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                	bException = true;
            	}
            	else {
                	bException = false;
                	// Recorded before the test-open, because the Append test-open creates a
                	// missing file and would make Exists true afterward.
                	bool bFileExisted = File.Exists(fileName);
                	// Opens the file in the chosen mode and closes it at once, only to learn
                	// whether it can be written. In Overwrite mode an existing file is already
                	// truncated at this point, before any export starts.
                	if (eWriteMode == eFileWriteMode.Append)
                	{
                    	try {
                        	tempsw = File.AppendText(fileName);
                        	bException = false;
                    	}
                    	catch (Exception) {
                        	// Clearing the box also sets fileName to null through TextChanged, so
                        	// the next Ok asks for a file again. Filepath is cleared so Load won't
                        	// show the failed name.
                        	MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
                       		txtDestination.Text="";
							txtDestination.Focus();
							Filepath = "";
                        	bException = true;
                    	}
                    	finally {
                       		if (tempsw != null) tempsw.Close();
                    	}
                	}
                	else if (eWriteMode == eFileWriteMode.Overwrite)
                	{
                    	try {
                        	tempsw = File.CreateText(fileName);
                        	bException = false;
                    	}
                    	catch (Exception) {
                        	MessageBox.Show("File could not be created or written to." + Environment.NewLine + "Please verify that the filename is valid and that you have write permissions for the desired directory.", "Error during Log");
							txtDestination.Text="";
							txtDestination.Focus();
							Filepath = "";
                        	bException = true;
                    	}
                    	finally {
                        	if (tempsw != null) tempsw.Close();
                    	}
                	}

                	if (!bException){
                    	// GetFullPath resolves a relative name against the current directory. For
                    	// example, data\log becomes a full path ending in data\log, which the
                    	// branch below turns into data\log.txt.
                    	Filepath = Path.GetFullPath(fileName);              //Extracts only the path from filename
                    	// If any step in this block throws, the empty catch leaves the form open
                    	// and shows no message.
                    	try {
                        	// A file the probe created, or truncated in Overwrite mode, under the name
                        	// without an extension is deleted, and the log goes to the same name with .txt added.
                        	if (!Path.HasExtension(Filepath)) {             //checks if file has extension. if not , it adds .txt extension
                            	if (!bFileExisted || eWriteMode == eFileWriteMode.Overwrite) File.Delete(Filepath);
                            	fileName = Path.ChangeExtension(Filepath, ".txt");
                            	Filepath = Path.GetFullPath(fileName);      //extracts only path after ".txt" extension has been added to the filename
                        	}

                        	// The next time Select Destination is used, the save dialog starts
                        	// from this accepted name.
                        	dlgSaveFile.InitialDirectory = Filepath;        // intial directory of the dlgbox is set to the directory of the file
                        	dlgSaveFile.FileName = fileName;                // the initial file name to be set is also set
                        	// Clearing bDataExpClose before Close tells FormClosed that the
                        	// selections are accepted, so it does not roll them back. The prev
                        	// flags are left as they are, and Load refreshes them the next time
                        	// the form is shown.
                        	bDataExpClose = false;
                        	Close();
                    	}
                    	catch { }
                	}
				}
            }
            
            
        }
        /// <summary>
        /// Restores the original state upon cancel button clicked
        /// Close the form
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // TextBox.Undo reverts the box's last edit, and TextChanged then resets fileName. Each
            // cur flag and the write mode go back to Load's snapshot; the if guards only skip
            // assigning an equal value.
            txtDestination.Undo();
            if (prevFileWriteMode != currentFileWriteMode)
                currentFileWriteMode = prevFileWriteMode;
            eWriteMode = prevFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
            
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

            if (prevGyroXSelected != curGyroXSelected)
                curGyroXSelected = prevGyroXSelected;
            if (prevGyroYSelected != curGyroYSelected)
                curGyroYSelected = prevGyroYSelected;
            if (prevGyroZSelected != curGyroZSelected)
                curGyroZSelected = prevGyroZSelected;
            if (prevDegreePerSecSelected != curDegreePerSecSelected)
                curDegreePerSecSelected = prevDegreePerSecSelected;
            if (prevGyroLSBSelected != curGyroLSBSelected)
                curGyroLSBSelected = prevGyroLSBSelected;
            
            // As in Ok, clearing the flag stops FormClosed from running the same rollback a second
            // time.
            bDataExpClose = false;
            Close();
            
        }

        /// <summary>
        /// Shows the dialog box if the window doesnt come up initially
        /// </summary>
        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            // dlgSaveFile is the dialog built in Load's first run. Setting the box text already
            // updates fileName through TextChanged, and the next line sets it to the same value.
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                txtDestination.Text = dlgSaveFile.FileName; //gets the generic location of selected file
                fileName = txtDestination.Text;             // gets the full path of the selected file
            }
        }
        /// <summary>
        /// the text field is updated with the current file name. If it's empty, the fileName is set to null
        /// </summary>
        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            // Only an empty box gives null. Any other text, even spaces, becomes fileName exactly
            // as typed.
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
        /// Responsible for processing data to be logged
        /// </summary>
        private void ProcessData(CBMI055.ts_BMG160Sample SGyroXYZ)
        {
            // Fills the gyro fields the worker reads for a row: raw counts as whole numbers, the
            // same counts scaled to °/s with four decimals, and six interrupt status bytes as "0x"
            // hex. All formatting uses the invariant culture, so the decimal mark is always a
            // point.
            GyroX = SGyroXYZ.v_GYROX_S16r;
            GyroXInLSBStr  = String.Format(CultureInfo.InvariantCulture, "{0:F0}", GyroX);
            GyroY = SGyroXYZ.v_GYROY_S16r;
            GyroYInLSBStr  = String.Format(CultureInfo.InvariantCulture, "{0:F0}", GyroY);
            GyroZ = SGyroXYZ.v_GYROZ_S16r;
            GyroZInLSBStr  = String.Format(CultureInfo.InvariantCulture, "{0:F0}", GyroZ);

            // With Range_Calc 0, raw 16384 gives 2000/32768 × 16384 = 1000.0000 °/s. With
            // Range_Calc 1, the same raw value gives 500.0000.
            GyroXInDegreePerSec     = 2000f / (float)Math.Pow(2, 15 + Range_Calc) * Convert.ToSingle(GyroX);
            GyroXInDegreePerSecStr  = String.Format(CultureInfo.InvariantCulture, "{0:F4}", GyroXInDegreePerSec);

            GyroYInDegreePerSec     = 2000f / (float)Math.Pow(2, 15 + Range_Calc) * Convert.ToSingle(GyroY);
            GyroYInDegreePerSecStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", GyroYInDegreePerSec);


            GyroZInDegreePerSec     = 2000f / (float)Math.Pow(2, 15 + Range_Calc) * Convert.ToSingle(GyroZ);
            GyroZInDegreePerSecStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", GyroZInDegreePerSec);

            InterruptStatusByte1_Gyro = SGyroXYZ.v_IntStatus1_u8r;
            InterruptStatusByte2_Gyro = SGyroXYZ.v_IntStatus2_u8r;
            InterruptStatusByte3_Gyro = SGyroXYZ.v_IntStatus3_u8r;
            InterruptStatusByte4_Gyro = SGyroXYZ.v_IntStatus4_u8r;
            InterruptStatusByte5_Gyro = SGyroXYZ.v_IntStatus5_u8r;
            InterruptStatusByte6_Gyro = SGyroXYZ.v_IntStatus6_u8r;

            // X2 gives two upper-case hex digits, so a status byte of 10 is written as 0x0A.
            InterruptStatusByte1_HexStrGyro = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1_Gyro);
            InterruptStatusByte2_HexStrGyro = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2_Gyro);
            InterruptStatusByte3_HexStrGyro = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3_Gyro);
            InterruptStatusByte4_HexStrGyro = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4_Gyro);
            InterruptStatusByte5_HexStrGyro = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte5_Gyro);
            InterruptStatusByte6_HexStrGyro = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte6_Gyro);
        }

        /// <summary>
        /// Does the same job for the accel sample: LSB text, g and m/s² with four decimals, and the
        /// interrupt status strings.
        /// </summary>
        private void ProcessAccelData(CBMI055.ts_BMA255Sample SACCXYZ)
        {
            ACCX = SACCXYZ.v_ACCX_S16r;
            ACCXInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCX);
            ACCY = SACCXYZ.v_ACCY_S16r;
            ACCYInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCY);
            ACCZ = SACCXYZ.v_ACCZ_S16r;
            ACCZInLSBStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", ACCZ);

            // Both divisors are fixed at 2048 counts, so a value is raw / 2048 × GRange in g. With
            // GRange 2, raw 1024 gives 1.0000 g and 9.8067 m/s².
            double lsb2gDivisor = 0;
			float lsb2ms2Div =0;
            //Engineering decimal conversion
			lsb2gDivisor = 2048;
			lsb2ms2Div = 2048;

	        ACCXInG = (float)((Convert.ToSingle(ACCX) / lsb2gDivisor) * GRange);
            ACCXInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInG);

            ACCYInG = (float)((Convert.ToSingle(ACCY) / lsb2gDivisor) * GRange);
            ACCYInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInG);

            ACCZInG = (float)((Convert.ToSingle(ACCZ) / lsb2gDivisor) * GRange);
            ACCZInGStr = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInG);

			//Meter per Sec2 
			ACCXInMeterPerSec2	= (float)((Convert.ToSingle(ACCX) / lsb2ms2Div) * GRange* 9.80665); // Multiplied with 9.80665 since (GRange exported in m/s2 = GRange exported in g * 9.80665)
			ACCXInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCXInMeterPerSec2);

	        ACCYInMeterPerSec2  = (float)((Convert.ToSingle(ACCY) / lsb2ms2Div) * GRange* 9.80665); // Multiplied with 9.80665 since (GRange exported in m/s2 = GRange exported in g * 9.80665)
			ACCYInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCYInMeterPerSec2);

			ACCZInMeterPerSec2	= (float)((Convert.ToSingle(ACCZ) / lsb2ms2Div) * GRange* 9.80665); // Multiplied with 9.80665 since (GRange exported in m/s2 = GRange exported in g * 9.80665)
			ACCZInMeterPerSec2Str = String.Format(CultureInfo.InvariantCulture, "{0:F4}", ACCZInMeterPerSec2);

			// Only bytes 1 and 2 come from the sample. Bytes 3 and 4 are formatted from fields the
			// class assigns nowhere but their initializers, so those columns read 0x00.
			InterruptStatusByte1 = SACCXYZ.v_IntStatus1_u8r;
			InterruptStatusByte2 = SACCXYZ.v_IntStatus2_u8r;
			InterruptStatusByte1_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte1);
			InterruptStatusByte2_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte2);
			InterruptStatusByte3_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte3);
			InterruptStatusByte4_HexStr = "0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", InterruptStatusByte4);
 
           	  }

        /// <summary>
        /// Runs on a pool thread until bfileLogging is cleared. Each pass sleeps 20 ms, then,
        /// holding the shared lock and only while bDataExport is set, writes the header once and
        /// then one row for each gyro/accel pair available.
        /// </summary>
        private void bgwDataExp_DoWork(object sender, DoWorkEventArgs e)
        {
            while (bfileLogging)
            {
                // The sleep is outside the lock, so StopDataExport can get in between passes.
                System.Threading.Thread.Sleep(20);
                lock (BMG160LogProtect)
                {
                    if (bDataExport)
                    {
                        // Both counts are read once per pass, and the number of rows logged equals
                        // the smaller one. For example, 5 gyro and 3 accel samples give 3 rows in
                        // this pass.
                        int DataCountGyroRB = CBMI055.objGyroRingBuffer.M_GetBufferCountForLogging();
                        int DataCountAccRB = CBMI055.objAccRingBuffer.M_GetBufferCountForLogging();
                        int iLoopCounter = 0;


                        if (bFirstData)
                        {
							// A line holding one space comes first, followed by "#" lines for the
							// title, the sensor settings, both readout rates and the start time.
							sw.WriteLine(" ");
							sw.WriteLine("# Development Board Data Export");
                            sw.WriteLine("# BMI055 Sensor ;" + "\t" + "Gyroscope Bandwidth : " + sGyroBandwidth + " Hz" + " ;" + "\t" + " Gyrocope Range : " + GyroRange + " °/s" + " ;" + "\t" + "Accelrometer Bandwidth : " + strBandwidth + " Hz" + " ;" + "\t" + " Accelrometer Range : " + GRange + " g" + " ;");
							sw.WriteLine("# Accelerometer Readout Rate: " + ReadOutRateInHz + " Hz ");
							sw.WriteLine("# Gyroscope Readout Rate: " + dGyroReadOutRateInHz + " Hz ");

                            FirstDataTime = DateTime.Now;
                            DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);
							sw.WriteLine("# Start: " + DateTimeString);

							// For each enabled axis and unit, the header gets a "name; Unit" pair
							// in the same order the row builder uses: gyro LSB, gyro °/s, accel
							// m/s², g, LSB, then ten status-byte columns (4 accel, 6 gyro).
							// Changing one order without the other shifts the columns.
							string tempString = "# Date; Time; ";
                            if (curGyroXSelected && curGyroLSBSelected) tempString += "Gyroscope X-axis; Unit; ";
                            if (curGyroYSelected && curGyroLSBSelected) tempString += "Gyroscope Y-axis; Unit; ";
                            if (curGyroZSelected && curGyroLSBSelected) tempString += "Gyroscope Z-axis; Unit; ";
                            if (curGyroXSelected && curDegreePerSecSelected) tempString += "Gyroscope X-axis; Unit; ";
                            if (curGyroYSelected && curDegreePerSecSelected) tempString += "Gyroscope Y-axis; Unit; ";
                            if (curGyroZSelected && curDegreePerSecSelected) tempString += "Gyroscope Z-axis; Unit; ";

                            if (curAccXSelected && curMeterPerSec2Selected) tempString += "Acceleration X-axis; Unit; ";
                            if (curAccYSelected && curMeterPerSec2Selected) tempString += "Acceleration Y-axis; Unit; ";
                            if (curAccZSelected && curMeterPerSec2Selected) tempString += "Acceleration Z-axis; Unit; ";
                            
                            if (curAccXSelected && curGSelected) tempString += "Acceleration X-axis; Unit; ";
                            if (curAccYSelected && curGSelected) tempString += "Acceleration Y-axis; Unit; ";
                            if (curAccZSelected && curGSelected) tempString += "Acceleration Z-axis; Unit; ";
                            
                            if (curAccXSelected && curLSBSelected) tempString += "Acceleration X-axis; Unit; ";
                            if (curAccYSelected && curLSBSelected) tempString += "Acceleration Y-axis; Unit; ";
                            if (curAccZSelected && curLSBSelected) tempString += "Acceleration Z-axis; Unit; ";
                            
                    
                                            
                            sw.WriteLine(tempString + "Accelerometer Interrupt Status Byte 1; " + "Accelerometer Interrupt Status Byte 2; " + "Accelerometer Interrupt Status Byte 3; " + "Accelerometer Interrupt Status Byte 4; " + "Gyroscope Interrupt Status Byte 1; " + "Gyroscope Interrupt Status Byte 2; " + "Gyroscope Interrupt Status Byte 3; " + "Gyroscope Interrupt Status Byte 4; " + "Gyroscope Interrupt Status Byte 5; " + "Gyroscope Interrupt Status Byte 6; " + "");
							
							bFirstData = false;
                            // DataCount starts at 1, so the first row is stamped one period after
                            // Start.
                            DataCount = 1;
                        }// first data - end

                        // iLoopCounter stays 0 and both counts drop by one at the end of the body,
                        // so every pair buffered at the start of the pass is logged.
                        while (DataCountGyroRB > iLoopCounter && DataCountAccRB > iLoopCounter)
                        {
							// Gyro and accel samples are read in lockstep, one of each per row,
							// regardless of their separate readout rates.
							SGyroxyz = CBMI055.objGyroRingBuffer.M_ReadOneSampleForLogging();
							SACCXYZ = CBMI055.objAccRingBuffer.M_ReadOneSampleForLogging();
                            ProcessData(SGyroxyz);
							ProcessAccelData(SACCXYZ);
                            if (bDataExport)
                            {
								TimeSpan ts;
								// The row time is FirstDataTime plus DataCount × the larger period
								// × 1000 ticks. For example, with accel 100, gyro 50 and DataCount
								// 3, that is 300,000 ticks, or 30 ms after Start.
								if(GyroReadOutRateInHundredsOfus > AccelReadOutRateInHundredsOfus)
								{
									  ts = new TimeSpan(Convert.ToInt64((DataCount) * GyroReadOutRateInHundredsOfus * 1000));     // Gyro (10ms/(300000/300000))
									 PresentDataTime = FirstDataTime.Add(ts);
								}
								else if(AccelReadOutRateInHundredsOfus > GyroReadOutRateInHundredsOfus)
								{
									  ts = new TimeSpan(Convert.ToInt64((DataCount) * AccelReadOutRateInHundredsOfus * 1000));     // Accel (10ms/(300000/300000))
									 PresentDataTime = FirstDataTime.Add(ts);
								}
								else if(GyroReadOutRateInHundredsOfus == AccelReadOutRateInHundredsOfus)
								{
									  ts = new TimeSpan(Convert.ToInt64((DataCount) * GyroReadOutRateInHundredsOfus * 1000));     // Accel (10ms/(300000/300000))
									 PresentDataTime = FirstDataTime.Add(ts);
								}

                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture);
                                // Incremented after the stamp is taken, which keeps DataCount one
                                // ahead of the rows written, as StopDataExport expects.
                                DataCount = (DataCount + 1);
                                string tempString = DateTimeString + "; ";

	                 
                            // Row cells follow the header order, and each value is followed by its
                            // unit text in its own cell.
                            if (curGyroXSelected && curGyroLSBSelected) tempString += GyroXInLSBStr + "; GyroLSB; ";
                            if (curGyroYSelected && curGyroLSBSelected) tempString += GyroYInLSBStr + "; GyroLSB; ";
                            if (curGyroZSelected && curGyroLSBSelected) tempString += GyroZInLSBStr + "; GyroLSB; ";
                            if (curGyroXSelected && curDegreePerSecSelected) tempString += GyroXInDegreePerSecStr + "; DegreePerSec; ";
                            if (curGyroYSelected && curDegreePerSecSelected) tempString += GyroYInDegreePerSecStr + "; DegreePerSec; ";
                            if (curGyroZSelected && curDegreePerSecSelected) tempString += GyroZInDegreePerSecStr + "; DegreePerSec; ";
                                                     

	                        // Output of the X axis of Accelerometer
                            if (curAccXSelected && curMeterPerSec2Selected) tempString += ACCXInMeterPerSec2Str + "; m/s" + "²" + "; ";
							// Output of the Y axis of Accelerometer
                            if (curAccYSelected && curMeterPerSec2Selected) tempString += ACCYInMeterPerSec2Str + "; m/s" + "²" + "; ";
							// Output of the Z axis of Accelerometer
                            if (curAccZSelected && curMeterPerSec2Selected) tempString += ACCZInMeterPerSec2Str + "; m/s" + "²" + "; ";
                            							
                            if (curAccXSelected && curGSelected) tempString += ACCXInGStr + "; "+ "g" + "; ";
                            if (curAccYSelected && curGSelected) tempString += ACCYInGStr + "; " + "g" + "; ";
                            if (curAccZSelected && curGSelected) tempString += ACCZInGStr + "; " + "g" + "; ";
                            
                            if (curAccXSelected && curLSBSelected) tempString += ACCXInLSBStr + "; " + "LSB" + "; ";
                            if (curAccYSelected && curLSBSelected) tempString += ACCYInLSBStr + "; " + "LSB" + "; ";
                            if (curAccZSelected && curLSBSelected) tempString += ACCZInLSBStr + "; " + "LSB" + "; ";
                     

                            // The four accel and then six gyro status bytes close every row,
                            // whatever boxes are selected.
                            tempString += InterruptStatusByte1_HexStr + "; ";
                            tempString += InterruptStatusByte2_HexStr + "; ";
                            tempString += InterruptStatusByte3_HexStr + "; ";
                            tempString += InterruptStatusByte4_HexStr + "; ";
                            
                            tempString += InterruptStatusByte1_HexStrGyro + "; ";
                            tempString += InterruptStatusByte2_HexStrGyro + "; ";
                            tempString += InterruptStatusByte3_HexStrGyro + "; ";
                            tempString += InterruptStatusByte4_HexStrGyro + "; ";
                            tempString += InterruptStatusByte5_HexStrGyro + "; ";
                            tempString += InterruptStatusByte6_HexStrGyro + "; ";

                            sw.WriteLine(tempString);

                            }
                        DataCountGyroRB--; DataCountAccRB--;            //Helper variables count down the samples left in this pass
                        // Clearing both structs after each row keeps them empty between reads.
                        SGyroxyz.clear(); SACCXYZ.clear();
                        }
                    }// if(bDataExport) - end

                }// lock - end

            }// while bfileLogging - end
        }
        
        /// <summary>
        /// If window is closed by clicking the X at the top corner, it restores the original state
        /// </summary>
        private void CDataExport_BMI055_FormClosed(object sender, FormClosedEventArgs e)
        {
            // bDataExpClose is still true only when the form is closed some way other than Ok or
            // Cancel, such as the title-bar X, and then the same rollback as Cancel runs. Setting
            // it back to true afterwards makes the next close roll back by default again.
            if (bDataExpClose == true)
            {
                txtDestination.Undo();
                if (prevFileWriteMode != currentFileWriteMode)
                    currentFileWriteMode = prevFileWriteMode;
                eWriteMode = prevFileWriteMode.Equals("Overwrite") ? eFileWriteMode.Overwrite : eFileWriteMode.Append;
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
				 
			  	if (prevGyroXSelected != curGyroXSelected)
                    curGyroXSelected = prevGyroXSelected;
                if (prevGyroYSelected != curGyroYSelected)
                    curGyroYSelected = prevGyroYSelected;
                if (prevGyroZSelected != curGyroZSelected)
                    curGyroZSelected = prevGyroZSelected;
                if (prevDegreePerSecSelected != curDegreePerSecSelected)
                    curDegreePerSecSelected = prevDegreePerSecSelected;
                if (prevGyroLSBSelected != curGyroLSBSelected)
                    curGyroLSBSelected = prevGyroLSBSelected;
            }
            bDataExpClose = true;

        }
    }
}
