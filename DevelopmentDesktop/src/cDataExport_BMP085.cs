/*
 * Lets the user choose a log file and whether to append to it or overwrite it, then logs
 * pressure-sensor samples to that file as semicolon-separated text. btnOK_Click checks the choice
 * by opening the file once and closing it again. StartDataExport opens the long-lived writer `sw`,
 * and StopDataExport drains what is left, writes a footer and closes it. Between those calls, the
 * loop started by StartFileBGWorker drains the samples counted in CBMP085.objRingBuffer on each
 * pass, while bDataExport is set. ProcessData converts each sample, and the loop writes one line
 * per sample with a header first. The writer, the sample counter, the start time and the averaging
 * window are shared between the UI thread and the worker, and are only touched inside the
 * BMP085LogProtect lock.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>Loads screen for data export.</summary>
    public partial class CDataExport_BMP085 : Form
    {
        /// <summary>
        /// Kept equal to the destination text box, or null when the box is empty. StartDataExport
        /// opens this path, so it must be non-null by then.
        /// </summary>
        public string fileName = null;
        public bool bDataExport = false;
        /// <summary>
        /// Loop condition of the background worker. Clearing it ends the loop after the current
        /// sleep and pass.
        /// </summary>
        public bool bfileLogging = true; 
        public int ThreadSleepTime = 100;
        /// <summary>
        /// While true, the worker writes the header block before the first sample. StartDataExport
        /// sets it again for each new export.
        /// </summary>
        public bool bFirstData = true;
        /// <summary>
        /// Result of the last open-and-close check in btnOK_Click. The form only closes on OK when
        /// this is false.
        /// </summary>
        public bool bException = false;
        public string DateTimeString = "";
        public string StopDateTimeString = "";
        /// <summary>
        /// Milliseconds between samples, used to build timestamps rather than reading the clock.
        /// For example, DataRate 100 and DataCount 3 give a stamp 300 ms after FirstDataTime.
        /// </summary>
        public int DataRate = 100;
        private int DataCount = 0;
        /// <summary>
        /// True means the form is closing some other way than OK or Cancel, so FormClosed rolls
        /// back the path and mode. OK and Cancel clear it before closing.
        /// </summary>
        private bool bDataExpCloseBMP085 = true;
        /// <summary>
        /// Static, so every instance of this form shares one lock for the writer, the counters and
        /// the averaging window.
        /// </summary>
        private readonly static object BMP085LogProtect = new Object();
        private System.DateTime FirstDataTime;
        private System.DateTime PresentDataTime;
        public enum SensorName { BMP085, BMA14x }
        public SensorName eSensor = SensorName.BMP085;
        /// <summary>
        /// Upper clamp for raw pressure, which is divided by 100 to give hPa. 110000 gives 1100.00
        /// hPa.
        /// </summary>
        private uint C_ABSPRESSUREMAX = 110000;
        /// <summary>
        /// Temperature limits are in tenths of a degree: 850 is 85.0 °C and -400 is -40.0 °C.
        /// </summary>
        private Int16 C_ABSTEMPMAX = 850;
        private Int16 C_ABSTEMPMIN = -400;
        CBMP085.ts_BMP085All s_BMP085All_Original;
        /// <summary>
        /// `sw` stays open for a whole export. `tempsw` is only used for the short check in
        /// btnOK_Click.
        /// </summary>
        System.IO.StreamWriter sw;
        System.IO.StreamWriter tempsw;
        /// <summary>
        /// The mode in force when the form was loaded. Cancel and FormClosed restore
        /// currentFileWriteMode to it if the user toggled without confirming.
        /// </summary>
        private string prevFileWriteMode = "Append";
        private string currentFileWriteMode = "Append";
        /// <summary>
        /// Holds the last accepted pressure in hPa. A sample whose pressure equals UInt32.MaxValue
        /// leaves it unchanged.
        /// </summary>
        public float AbsolutePressure = 1013.25f;
        public float AbsoluteTemp = 0.0f;
        public uint UP = 0;
        public UInt16 UT = 0;
        public float AbsAltitude = 0.0f;
        /// <summary>
        /// Sea-level reference pressure in hPa. It is an input to the altitude formula in Altimeter
        /// mode and is recomputed from altitude in Barometer and Manometer mode.
        /// </summary>
        public float PRef = 1013.25f;
        public string AbsolutePressureStr = "";
        public string AbsoluteTempStr = "";
        public string UPStr = "";
        public string UTStr = "";
        public string AbsAltitudeStr = "";
        public string PRefStr = "";

        /// <summary>
        /// Derived unit values, refreshed by ProcessData. Log lines use only the hPa, m and °C
        /// strings.
        /// </summary>
        public float AbsPressure_MmHg = 760.0f;
        public float AbsPressure_PSI = 14.696f;
        public float AbsTemp_Fahrenheit = 32.0f;
        public float AbsTemp_Kelvin = 273.1f;
        public float AbsAltitude_Feet = 0.0f;
        public float PRef_MmHg = 760.0f;
        public float PRef_PSI = 14.696f;

        public enum eFileWriteMode
        {
            Append=0,
            Overwrite=1
        }        
        public eFileWriteMode eWriteMode = eFileWriteMode.Append;

        public enum eUIMode 
        {
            Altimeter = 0, Barometer =1, Manometer = 2 
        }
        /// <summary>
        /// When eChangedMode differs from eMode, the worker writes a "Mode Changed" line and adopts
        /// the new mode. With these initial values, the first logged sample records such a change
        /// unless a caller sets them equal.
        /// </summary>
        public eUIMode eMode = eUIMode.Altimeter;
        public eUIMode eChangedMode = eUIMode.Manometer;

        public enum eAltitudeUnits
        {
            meter = 0, feet = 1
        }
        public eAltitudeUnits eAltiUnitSelected = eAltitudeUnits.meter;

        public enum ePressureUnits
        {
            hPa = 0, mmHg = 1, PSI = 2
        }
        public ePressureUnits ePRefUnitSelected = ePressureUnits.hPa;
        public ePressureUnits eAbsPressureUnitSelected = ePressureUnits.hPa;

        public enum eTempUnits
        {
            centigrade, fahrenheit, Kelvin
        }
        public eTempUnits eTempUnitSelected = eTempUnits.centigrade;

        /// <summary>
        /// Full path of the last confirmed destination. It is restored into the text box on Cancel
        /// or on any other close.
        /// </summary>
        string Filepath = "";
        /// <summary>
        /// Running sum used while the averaging window is still filling. It is reset by
        /// StartDataExport.
        /// </summary>
        public static float TotalBelowSampleSizeDataLog = 0;
        /// <summary>
        /// Number of window slots filled so far. Once it reaches Samples, MovingAverage switches to
        /// sliding mode.
        /// </summary>
        int AbsPressureArrIndex = 0;
        public int Samples = 1;
        public byte OSR = 1;
        public byte SSR = 1;

        /// <summary>
        /// Averaging window of Samples entries, allocated in StartDataExport. MovingAverage must
        /// not run before that.
        /// </summary>
        float[] AbsPressureAvg;
        private float OriginalAbsPressure = 1013.25f;
        private string OriginalAbsPressureStr = "";

        public CDataExport_BMP085()
        {
            this.InitializeComponent();
        }

        private void cDataExport_Load(object sender, EventArgs e)
        {
            // Points the file dialog at the program folder and restores the toggle from
            // currentFileWriteMode. It also records that mode as prevFileWriteMode so a later
            // Cancel can roll back to it.
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;

            if (currentFileWriteMode.Equals("Append"))
            {
                this.eWriteMode = eFileWriteMode.Append;
                prevFileWriteMode = "Append";
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;                
            }
            else if (currentFileWriteMode.Equals("Overwrite")) 
            { 
                this.eWriteMode = eFileWriteMode.Overwrite;
                prevFileWriteMode = "Overwrite";
                tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            }

            // Shows the last confirmed path. Setting the text raises TextChanged, which syncs
            // fileName.
            if (saveFileDialog1.FileName != null)
            {
                this.txtDestination.Text = Filepath;
            }
            // Reset on every load, so that closing the window by the title bar is treated as a
            // cancel.
            bDataExpCloseBMP085 = true;             
        }

        public void StartFileBGWorker()
        {
            // BackgroundWorker throws if it is already running, so call this once until the loop
            // has ended.
            bgwDataExport.RunWorkerAsync();
        }

        public void DisposeFileBGWorker()
        {
            // Clearing the flag is what stops the loop. Disposing the worker component does not
            // interrupt a DoWork that is already running.
            bfileLogging = false;
            bgwDataExport.Dispose();
        }

        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            // OverwritePrompt is off in the designer because append or overwrite is chosen with
            // the toggle, not in the dialog.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtDestination.Text = saveFileDialog1.FileName;               
                this.fileName = txtDestination.Text;                
            }           
        }

        private void txtDestination_TextChanged(object sender, EventArgs e)
        {
            // An empty box maps to null, which btnOK_Click rejects with a message.
            if (txtDestination.Text == "")
            {
                fileName = null;
            }
            else
            {
                fileName = txtDestination.Text;
            }
        }

        private void tgAppendOverwrite_Click(object sender, EventArgs e)
        {
            // Flips between the two modes, keeping the image, the enum and the string in step. The
            // labels below set one mode directly instead.
            switch(this.eWriteMode)
            {
                case eFileWriteMode.Append:
                    tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    this.eWriteMode = eFileWriteMode.Overwrite;
                    this.currentFileWriteMode = "Overwrite";
                    break;

                case eFileWriteMode.Overwrite:
                    tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    this.eWriteMode = eFileWriteMode.Append;
                    this.currentFileWriteMode = "Append";
                    break;
            }            
        }

        private void lblOverwrite_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            this.eWriteMode = eFileWriteMode.Overwrite;
            this.currentFileWriteMode = "Overwrite";
        }

        private void lblAppend_Click(object sender, EventArgs e)
        {
            tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            this.eWriteMode = eFileWriteMode.Append;
            this.currentFileWriteMode = "Append";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both checks guard the same condition from two sides. TextChanged keeps fileName null
            // whenever the box is empty.
            if (txtDestination.Text == "" || fileName == null)
            {
                MessageBox.Show("Please select a file for logging",
                    "Filename required");
                txtDestination.Focus();
            }
            else
            {
                // Recorded before the check below, because that check creates the file if it is
                // missing.
                bool bFileExisted = File.Exists(fileName);
                if (this.eWriteMode == eFileWriteMode.Append)
                {
                    try
                    {
                        {
                            // Opening and closing at once checks that the path is writable. In
                            // Append mode, existing content is kept.
                            tempsw = File.AppendText(fileName);
                            bException = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("File could not be created or written to." + System.Environment.NewLine +
                        "Please verify that the filename is valid and that you have write permissions for the desired directory." + System.Environment.NewLine + System.Environment.NewLine +
                        "Error Information: " + ex.Message, "Error during Log");

                        // Clearing the box also nulls fileName through TextChanged, so the failed
                        // path cannot be used. The form stays open for another try.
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
                else if (this.eWriteMode == eFileWriteMode.Overwrite)
                {
                    try
                    {
                        {
                            // File.CreateText truncates an existing file, so in Overwrite mode the
                            // old content is already gone at this point.
                            tempsw = File.CreateText(fileName);
                            bException = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("File could not be created or written to." + System.Environment.NewLine + 
                        "Please verify that the filename is valid and that you have write permissions for the desired directory." + System.Environment.NewLine + System.Environment.NewLine + 
                        "Error Information: " + ex.Message, "Error during Log");

                        txtDestination.Text = "";
                        txtDestination.Focus();

                        Filepath = "";
                        bException = true;
                    }
                    finally
                    {
                        // Closes the check writer so the file is not held open when
                        // StartDataExport reopens it.
                        if (tempsw != null) tempsw.Close();
                    }
                }

                // A new path without an extension is removed again and replaced by the same name
                // with ".txt". The probe above has just created the file under that path.
                if(bException == false)
                {
                    Filepath = Path.GetFullPath(fileName);
                    if(Path.HasExtension(Filepath) == false && bFileExisted == false)
                    {
                        File.Delete(Filepath);
                        // Example: a new file "data" in the chosen folder becomes "data.txt" in
                        // the same folder. A file that already existed without an extension is
                        // kept as it is.
                        fileName = Path.ChangeExtension(Filepath, ".txt");
                        Filepath = Path.GetFullPath(fileName);
                    }
                    saveFileDialog1.InitialDirectory = Filepath;
                    saveFileDialog1.FileName = fileName;                    
                    // Cleared so that FormClosed keeps the new path and mode instead of rolling
                    // them back.
                    bDataExpCloseBMP085 = false;
                    this.Close();
                }
            }        
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Restores the last confirmed path, which also resets fileName through TextChanged,
            // and undoes any unconfirmed mode toggle.
            txtDestination.Text = Filepath;
            if (prevFileWriteMode != currentFileWriteMode)
            {
                currentFileWriteMode = prevFileWriteMode;
                this.eWriteMode = currentFileWriteMode.Equals("Append") ? eFileWriteMode.Append : eFileWriteMode.Overwrite;
            }
            bDataExpCloseBMP085 = false;
            this.Close();
        }

        private void bgwDataExport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls every ThreadSleepTime ms. The sleep is outside the lock, so StartDataExport
            // and StopDataExport can take it between passes.
            while (bfileLogging)
            {
                Thread.Sleep(ThreadSleepTime);
                lock (BMP085LogProtect)
                {
                    if (this.bDataExport == true)
                    {
                        // The count is read once per pass. Samples that arrive while this pass
                        // runs are left for the next pass.
                        Int32 i1 = CBMP085.objRingBuffer.M_GetBufferCountForLogging();
                        String SID_string = ("# " + CBMP085.strSID + " Sensor");
                        Int32 StartIndex = 0;
                        // The header is written only once per export. For a sensor ID other than
                        // BMP085 or BMP180, no header is written and bFirstData stays true, so
                        // this check repeats on every pass.
                        if (bFirstData)
                        {
                            switch (CBMP085.strSID)
                            {
                                case "BMP085":
                                    {
                                        sw.WriteLine(" ");
                                        sw.WriteLine("# Development Board Data Export");
                                        sw.WriteLine(SID_string);
                                        sw.WriteLine("# Mode: " + this.eMode + " ; Data Velocity Rate: " + this.DataRate + " ; ms");
                                        sw.WriteLine("# OSR: "+this.OSR+" ; Moving Average Samples: "+this.Samples+" ; ");
                                        sw.WriteLine("# Date; Time; UP; UT; Altitude; Unit; Original Pressure; Unit; Averaged Pressure; Unit; Pressure at sea level; Unit; Temperature; Unit; ");
                                        FirstDataTime = System.DateTime.Now;
                                        DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                        sw.WriteLine("# Start: "+ DateTimeString);
                                        bFirstData = false;
                                        // Starting at 1 stamps the first sample one DataRate after
                                        // the start time. With 100 ms, a start at 10:00:00.000
                                        // puts the first line at 10:00:00.100.
                                        DataCount = 1;
                                        break;
                                    }
                                case "BMP180":
                                    {
                                        sw.WriteLine(" ");
                                        sw.WriteLine("# Development Board Data Export");
                                        sw.WriteLine(SID_string);
                                        sw.WriteLine("# Mode: " + this.eMode + " ; Data Velocity Rate: " + this.DataRate + " ; ms");
                                        sw.WriteLine("# OSR: " + this.OSR + " ; Moving Average Samples: " + this.Samples + " ; ");
                                        sw.WriteLine("# SSR: " + this.SSR + ";");
                                        sw.WriteLine("# Date; Time; UP; UT; Altitude; Unit; Original Pressure; Unit; Averaged Pressure; Unit; Pressure at sea level; Unit; Temperature; Unit; ");
                                        FirstDataTime = System.DateTime.Now;
                                        DateTimeString = FirstDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + FirstDataTime.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                        sw.WriteLine("# Start: " + DateTimeString);
                                        bFirstData = false;
                                        DataCount = 1;
                                        break;
                                    }
                                default:
                                        break;
                            }
                        }
                        // Reads exactly as many samples as were counted. Setting StartIndex to i1
                        // in the else branch ends the drain early if export has been switched off.
                        while (i1 > StartIndex)
                        {
                            s_BMP085All_Original = CBMP085.objRingBuffer.M_ReadOneSampleForLogging();
                            ProcessData(s_BMP085All_Original);
                            if (true == this.bDataExport)
                            {
                                // Timestamps come from the sample count, not the clock, so they
                                // follow DataRate even if the worker runs late.
                                PresentDataTime = FirstDataTime.AddMilliseconds(DataCount * DataRate);
                                DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
                                DataCount++;                                
                                if (this.eMode != this.eChangedMode)
                                {
                                    sw.WriteLine("Mode Changed from " + this.eMode + " to " + this.eChangedMode);
                                    this.eMode = this.eChangedMode;
                                }
                                // The unit columns are fixed text. The selected display units do
                                // not affect the log.
                                sw.WriteLine(DateTimeString + " ; " + this.UPStr + " ; " + this.UTStr + " ; "
                                    + this.AbsAltitudeStr + " ; m ; " + this.OriginalAbsPressureStr + " ; hPa ; "
                                    + this.AbsolutePressureStr + " ; hPa ; " + this.PRefStr + " ; hPa ; " + this.AbsoluteTempStr + " ; °C ; ");
                                StartIndex++;
                            }
                            else
                            {
                                StartIndex = i1;
                            }
                        }
                    }
                }
            }    
        }

        public void StartDataExport()
        {
            // Taking the lock means the worker never sees the writer, the flags and the averaging
            // window half set up. If opening the file throws, the exception reaches the caller and
            // export stays off.
            lock (BMP085LogProtect)
            {
                this.bFirstData = true;
                if (this.eWriteMode == eFileWriteMode.Append)
                {
                    sw = File.AppendText(fileName);
                }
                else if (this.eWriteMode == eFileWriteMode.Overwrite)
                {
                    sw = File.CreateText(fileName);
                }
                this.bDataExport = true;
                // The window size is taken from Samples at this moment. MovingAverage indexes this
                // array with Samples, so Samples must not change while an export runs.
                AbsPressureAvg = new float[Samples];
                AbsPressureArrIndex = 0;
                TotalBelowSampleSizeDataLog = 0;
            }
        }
        
        public void StopDataExport()
        {
            // Requires an export started by StartDataExport, because it writes to and closes sw.
            // Holding the lock keeps the worker out while samples are drained and the writer is
            // closed.
            lock (BMP085LogProtect)
            {
                // The stop time is wall-clock time, while sample stamps are computed from
                // DataCount. The two can therefore differ.
                StopDateTimeString = System.DateTime.Now.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + System.DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
                Int32 i1 = CBMP085.objRingBuffer.M_GetBufferCountForLogging();
                Int32 Index = 0;
                // Writes every pending sample, without the bDataExport check the worker uses, so
                // nothing counted in the buffer is lost at stop.
                while (i1 > Index)
                {
                    s_BMP085All_Original = CBMP085.objRingBuffer.M_ReadOneSampleForLogging();
                    ProcessData(s_BMP085All_Original);
                    PresentDataTime = FirstDataTime.AddMilliseconds(DataCount * DataRate);
                    DateTimeString = PresentDataTime.ToString("MMM-dd-yyyy", CultureInfo.InvariantCulture) + " ; " + PresentDataTime.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    DataCount++;
                    sw.WriteLine(DateTimeString + " ; " + this.UPStr + " ; " + this.UTStr + " ; "
                    + this.AbsAltitudeStr + " ; m ; " + this.OriginalAbsPressureStr + " ; hPa ; "
                    + this.AbsolutePressureStr + " ; hPa ; " + this.PRefStr + " ; hPa ; " + this.AbsoluteTempStr + " ; °C ; ");
                    Index++;
                }
                sw.WriteLine("# End Development Board Data Export");
                sw.WriteLine("# Stop: "+ StopDateTimeString);
                bFirstData = false;
                bDataExport = false;
                DataCount = 0;
                sw.Close();
            }
        }

        private void ProcessData(CBMP085.ts_BMP085All s_BMP085All_Original)
        {
            // UInt32.MaxValue marks a pressure to ignore, and the previous AbsolutePressure is
            // kept. Example: 101325 gives 1013.25 hPa, and 120000 is clamped to 1100.00. There is
            // no lower clamp.
            if (s_BMP085All_Original.Pressure != UInt32.MaxValue)
            { 
                if (s_BMP085All_Original.Pressure <= C_ABSPRESSUREMAX)
                {
                    this.AbsolutePressure = Convert.ToSingle(s_BMP085All_Original.Pressure) / 100.0f;
                }
                else
                { 
                    this.AbsolutePressure = Convert.ToSingle(C_ABSPRESSUREMAX) / 100.0f;
                }
            }

            // The unaveraged value is saved for its own log column before MovingAverage replaces
            // AbsolutePressure.
            this.OriginalAbsPressure = this.AbsolutePressure;
            OriginalAbsPressureStr = String.Format(CultureInfo.InvariantCulture, "{0:F2}", OriginalAbsPressure);
            this.AbsolutePressure = MovingAverage(this.AbsolutePressure);

            // Example: 253 gives 25.3 °C, 900 is clamped to 85.0 and -500 to -40.0.
            if ((s_BMP085All_Original.Temp <= C_ABSTEMPMAX) && (s_BMP085All_Original.Temp >= C_ABSTEMPMIN))
            {
                this.AbsoluteTemp = Convert.ToSingle(s_BMP085All_Original.Temp) / 10.0f;
            }
            else if (s_BMP085All_Original.Temp > C_ABSTEMPMAX)
            {
                this.AbsoluteTemp = Convert.ToSingle(C_ABSTEMPMAX) / 10.0f;
            }
            else
            {
                this.AbsoluteTemp = Convert.ToSingle(C_ABSTEMPMIN) / 10.0f;
            }

            AbsolutePressureStr = String.Format(CultureInfo.InvariantCulture, "{0:F2}", AbsolutePressure);
            AbsoluteTempStr = String.Format(CultureInfo.InvariantCulture, "{0:F1}", AbsoluteTemp);

            this.UP = s_BMP085All_Original.UP;
            UPStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", UP);
            this.UT = s_BMP085All_Original.UT;
            UTStr = String.Format(CultureInfo.InvariantCulture, "{0:F0}", UT);

            if (this.eMode == CDataExport_BMP085.eUIMode.Altimeter)
            {
                if (this.PRef <= 0.0f)
                {
                    // -1000 is written instead of an altitude when the reference pressure is not
                    // positive.
                    this.AbsAltitude = -1000.0f;
                }
                else
                {
                    // International barometric formula. With pressure equal to PRef the altitude
                    // is 0. With 900 hPa against 1013.25 hPa, the ratio 0.8882 raised to 0.190294
                    // gives 0.9777, and 44330 × 0.0223 is about 989 m.
                    this.AbsAltitude = Convert.ToSingle(44330.0 * (1.0 - Math.Pow((Convert.ToDouble(this.AbsolutePressure) / Convert.ToDouble(this.PRef)), 0.190294)));
                }
            }
            else if (this.eMode == CDataExport_BMP085.eUIMode.Barometer || this.eMode == CDataExport_BMP085.eUIMode.Manometer)
            {
                // This reuses the altitude from an earlier Altimeter pass or from a caller. At
                // 44330 m or more the base of the power would be zero or negative, so PRef is
                // pinned to 300 hPa.
                if (this.AbsAltitude >= 44330.0f)
                {
                    this.PRef = 300.0f;
                }
                else
                {
                    // Inverse of the formula above. At altitude 0, PRef equals the averaged
                    // pressure.
                    this.PRef = Convert.ToSingle(this.AbsolutePressure / Math.Pow((1 - (Convert.ToDouble(this.AbsAltitude) / 44330.0)), 5.255));
                }
            }

            this.AbsAltitudeStr = String.Format(CultureInfo.InvariantCulture, "{0:F1}", this.AbsAltitude);
            this.PRefStr = String.Format(CultureInfo.InvariantCulture, "{0:F2}", this.PRef);

            // Conversion factors per hPa: 1013.25 hPa gives 760.00 mmHg and 14.696 PSI. Feet use
            // 3.28084 per metre, and 25.3 °C gives 77.5 °F and 298.5 K.
            this.AbsPressure_MmHg = Convert.ToSingle((Math.Round(Convert.ToDouble(this.AbsolutePressure * 0.7500617),2)));
            this.AbsPressure_PSI = Convert.ToSingle((Math.Round(Convert.ToDouble(this.AbsolutePressure * 0.01450377), 3)));
            this.AbsAltitude_Feet = Convert.ToSingle((Math.Round(Convert.ToDouble(this.AbsAltitude * 3.28084), 1)));
            this.PRef_MmHg = Convert.ToSingle((Math.Round(Convert.ToDouble(this.PRef * 0.7500617), 2)));
            this.PRef_PSI = Convert.ToSingle((Math.Round(Convert.ToDouble(this.PRef * 0.01450377), 3)));
            this.AbsTemp_Fahrenheit = Convert.ToSingle((Math.Round((1.8 * (Convert.ToDouble(this.AbsoluteTemp))) + 32.0, 1)));
            this.AbsTemp_Kelvin = Convert.ToSingle((Math.Round((Convert.ToDouble(this.AbsoluteTemp)) + 273.15, 1)));

        }

        /// <summary>
        /// Returns the mean of up to Samples recent pressures. Example with Samples 3: inputs 1000,
        /// 1002 and 1004 return 1000, 1001 and 1002. Then a fourth input of 1006 shifts the window
        /// to 1002, 1004, 1006 and returns 1004.
        /// </summary>
        private float MovingAverage(float InputAbsPressure)
        {
            float AveragedPressure = 0.0f;
            // During warm-up, the divisor is the count received so far (index + 1), not Samples,
            // so early results are not pulled toward zero.
            if (AbsPressureArrIndex < Samples)
            {
                TotalBelowSampleSizeDataLog += InputAbsPressure;
                AveragedPressure = TotalBelowSampleSizeDataLog / (AbsPressureArrIndex + 1);
                AbsPressureAvg[AbsPressureArrIndex] = InputAbsPressure;
                AbsPressureArrIndex++;
            }
            else
            {
                float Sum = 0.0f;
                TotalBelowSampleSizeDataLog = 0.0f;
                // Shifts the window left by one, dropping the oldest value, then stores the new
                // input in the last slot.
                for (int i = 0; i < Samples - 1; i++)
                {
                    AbsPressureAvg[i] = AbsPressureAvg[i + 1];
                }
                AbsPressureAvg[Samples - 1] = InputAbsPressure;
                for (int j = 0; j < AbsPressureAvg.Length; j++)
                {
                    Sum += AbsPressureAvg[j];
                }
                AveragedPressure = Sum / AbsPressureAvg.Length;
            }
            return AveragedPressure;
        }

        private void cDataExport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only when neither OK nor Cancel closed the form, and undoes the same changes
            // that Cancel undoes.
            if (bDataExpCloseBMP085)
            {
                txtDestination.Text = Filepath;
                if (prevFileWriteMode != currentFileWriteMode)
                {
                    currentFileWriteMode = prevFileWriteMode;
                    this.eWriteMode = currentFileWriteMode.Equals("Append") ? eFileWriteMode.Append : eFileWriteMode.Overwrite;
                }
            }
            // Set back to true so the next close is treated as a cancel unless OK or Cancel clears
            // it again.
            bDataExpCloseBMP085 = true;
        }
    }
}
