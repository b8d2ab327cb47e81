/*
 * Drives the BMP085/BMP180 pressure window through its buttons, menus and dialogs, then checks
 * what it shows and what the board receives. Each test first calls Open, which stores the window
 * in w; Get, Menu and Text all read from it. Dialog handlers go to Harness.WhenShown before the
 * menu click that opens the dialog, so they run when it appears. Frame feeds hand-built reports
 * straight into M_ProcessData_USB, and Dispose closes the window and resets the static name after
 * every test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevelopmentDesktop;
using Xunit;
using Plotter = GraphComponents_BMP085.Plotter;

namespace DevelopmentDesktop.Tests
{
    // The BMP085 pressure window (CBMP085, SIDs 8 and 15) against the stand-in board, and its GraphComponents_BMP085 plotter.
    public class BMP085Tests : IDisposable
    {
        /// <summary>
        /// The window under test, set only by Open, so every test must call Open before using the
        /// helpers below.
        /// </summary>
        private CBMP085 w;

        private void Open(string sid = "8")
        {
            w = Harness.Open<CBMP085>(sid);
        }

        /// <summary>
        /// xUnit calls this after each test, so a window left open by a failing assertion is still
        /// closed before the next test opens its own.
        /// </summary>
        public void Dispose()
        {
            if (CProtocol.objSensor != null)
                Harness.Close(CProtocol.objSensor);
            // SID 15 leaves its name in the static strSID (the program opens one window per run).
            CBMP085.strSID = "BMP085";
        }

        private T Get<T>(string name) where T : Control
        {
            return Harness.Find<T>(w, name);
        }

        private void Menu(string name)
        {
            Harness.Field<ToolStripMenuItem>(w, name).PerformClick();
        }

        // Slowest data rate (no board frame for a minute) and no averaging, so that frames given to
        // M_ProcessData_USB are the only data.
        private void StartQuiet()
        {
            // Index 4 is the slowest rate and index 0 means one sample per value, so each frame
            // given to Frame shows up unaveraged.
            Get<ComboBox>("cbDataRate").SelectedIndex = 4;
            Get<ComboBox>("cbSamples").SelectedIndex = 0;
            Get<Button>("btnStart").PerformClick();
        }

        // One USB report holding one GET_ALL frame: 0x08 0x0F, P (Pa), T (0.1 °C), UP, UT, big-endian.
        private void Frame(uint p, short t, uint up = 40000, ushort ut = 27000)
        {
            // The 14-byte frame is copied into a 65-byte report starting at offset 2. Each value
            // is written high byte first; for example p = 95000 (0x00017318) gives 00 01 73 18,
            // and t = -100 as a short gives FF 9C.
            byte[] r = new byte[65];
            new byte[] { 0x08, 0x0F, (byte)(p >> 24), (byte)(p >> 16), (byte)(p >> 8), (byte)p, (byte)(t >> 8), (byte)t,
                         (byte)(up >> 24), (byte)(up >> 16), (byte)(up >> 8), (byte)up, (byte)(ut >> 8), (byte)ut }.CopyTo(r, 2);
            w.M_ProcessData_USB(r);
        }

        private static void Send(string command)
        {
            // The command goes out as ASCII with CRLF appended, through a new CProtocol instance
            // each time.
            new CProtocol().M_TransmitCommandToBoard(Encoding.ASCII.GetBytes(command + "\r\n"));
        }

        private string Text(string name)
        {
            return Get<TextBox>(name).Text;
        }

        [Fact]
        public void StartShowsPressureTemperatureAltitudeOnTextGaugesAndPlots_StopEnds()
        {
            Open();
            Plotter altPlot = Harness.Field<Plotter>(w, "AltPlot");
            Get<Button>("btnStart").PerformClick();
            // The test waits for ten altitude points, so the text boxes checked below are known to
            // hold live values.
            Assert.True(Harness.PumpUntil(() => altPlot.Channels[0].Points.Count >= 10, 10000));

            // The board sends 1013.25 hPa ± 2 and 25.0 °C ± 1.
            Assert.InRange(float.Parse(Text("txtAbsPressure")), 1011f, 1016f);
            Assert.InRange(float.Parse(Text("txtAbsTemp")), 23.9f, 26.1f);
            float altitude = float.Parse(Text("txtAbsAltitude"));
            Assert.InRange(altitude, -25f, 25f);
            // The Altimeter gauge shows the altitude in hundreds of metres, within 0.001: a text
            // value of 12.0 m must give a gauge value of 0.12.
            Assert.InRange(Harness.Field<Altimeter>(w, "Altimeter").Value, altitude / 100 - 0.001f, altitude / 100 + 0.001f);
            Assert.NotEqual("0", Text("txtUP"));
            Assert.True(Harness.Field<Plotter>(w, "TempPlot").Channels[0].Points.Count >= 10);

            Get<Button>("btnStop").PerformClick();
            Assert.True(Get<Button>("btnStart").Enabled);
            int count = altPlot.Channels[0].Points.Count;
            // After Stop, 700 ms of message pumping must add no plot point, which shows that the
            // stream really stopped.
            Harness.Pump(700);
            Assert.Equal(count, altPlot.Channels[0].Points.Count);
        }

        [Fact]
        public void Sid15OpensTheBMP180VariantAndStreams()
        {
            Open("15");
            Assert.Equal("BMP180 Pressure Sensor Evaluation", w.Text);
            Get<Button>("btnStart").PerformClick();
            Assert.True(Harness.PumpUntil(() => Harness.Field<Plotter>(w, "AltPlot").Channels[0].Points.Count >= 5, 10000));
            Assert.InRange(float.Parse(Text("txtAbsPressure")), 1011f, 1016f);
            Get<Button>("btnStop").PerformClick();
        }

        [Fact]
        public void OversamplingIsSentToTheBoardOnStart()
        {
            Open();
            // The selected index is what the board receives: index 1 becomes BMP085_OSR = 1,
            // checked after Stop.
            Get<ComboBox>("cbResolution").SelectedIndex = 1;
            Get<Button>("btnStart").PerformClick();
            Get<Button>("btnStop").PerformClick();
            Assert.Equal("1", Harness.BoardSetting("BMP085_OSR"));
        }

        [Fact]
        public void ModeToggleCyclesAltimeterManometerBarometer()
        {
            Open();
            ToolStripMenuItem calAlt = Harness.Field<ToolStripMenuItem>(w, "calibrateAltitudeToolStripMenuItem");

            // Each raise moves to the next mode. The first click goes from Altimeter to the
            // pressure gauge, where altitude calibration is enabled; the third click is back at
            // Altimeter, where it is disabled.
            Harness.Raise(w, "tgAltBaro_Click");
            Assert.True(Harness.Field<AbsPressureGauge>(w, "AbsPressureGauge").Visible);
            Assert.True(Harness.Field<Plotter>(w, "AbsPressurePlot").Visible);
            Assert.False(Harness.Field<Altimeter>(w, "Altimeter").Visible);
            Assert.True(calAlt.Enabled);

            Harness.Raise(w, "tgAltBaro_Click");
            Assert.Equal("Barometer", Get<Label>("lblAltBaro").Text);
            Assert.True(Harness.Field<Barometer>(w, "Barometer").Visible);
            Assert.True(Harness.Field<Plotter>(w, "BaroPlot").Visible);

            Harness.Raise(w, "tgAltBaro_Click");
            Assert.Equal("Altimeter", Get<Label>("lblAltBaro").Text);
            Assert.True(Harness.Field<Altimeter>(w, "Altimeter").Visible);
            Assert.True(Harness.Field<Plotter>(w, "AltPlot").Visible);
            Assert.False(calAlt.Enabled);
        }

        [Fact]
        public void CalibratePRefSetsTheReferenceTheAltitudeIsComputedFrom()
        {
            Open();
            StartQuiet();
            Harness.WhenShown<CCalibratePRef>(d =>
            {
                Harness.Find<NumericUpDown>(d, "nudPRef").Value = 1000m;
                Harness.Find<Button>(d, "btnOK").PerformClick();
            });
            Menu("calibratePressureAtSeaLevelToolStripMenuItem");
            // The new reference is shown in hPa with two decimals.
            Assert.Equal("1000.00", Text("txtPRef"));

            // 950 hPa against 1000 hPa: 44330 × (1 − 0.95^0.190294) = 430.6 m.
            Frame(95000, 250);
            Assert.True(Harness.PumpUntil(() => Text("txtAbsAltitude") == "430.6"));
        }

        [Fact]
        public void CalibrateAltitudeSetsTheAltitudeThePRefIsComputedFrom()
        {
            Open();
            // Altitude calibration is disabled in Altimeter mode, and PerformClick on a disabled
            // menu item does nothing, so the mode is changed before the menu is clicked.
            Harness.Raise(w, "lblBarometer_Click");
            StartQuiet();
            Harness.WhenShown<CCalibrateAltitude>(d =>
            {
                Harness.Find<NumericUpDown>(d, "nudAltitude").Value = 500m;
                Harness.Find<Button>(d, "btnOK").PerformClick();
            });
            Menu("calibrateAltitudeToolStripMenuItem");
            // The entered altitude is shown at once with one decimal, before any frame arrives.
            Assert.Equal("500.0", Text("txtAbsAltitude"));

            // 950 hPa at 500 m: 950 / (1 − 500/44330)^5.255 = 1008.35 hPa.
            Frame(95000, 250);
            Assert.True(Harness.PumpUntil(() => Text("txtPRef") == "1008.35"));
        }

        [Fact]
        public void FramesAreDecodedAndClampedToTheSensorRange_OnlyWhileStreaming()
        {
            Open();
            StartQuiet();
            // Negative temperature (0xFF9C = −100) and 900 hPa: 988.6 m.
            Frame(90000, -100, 41234, 26000);
            // 988.6 m fits the same formula against 1013.25 hPa: 900 / 1013.25 = 0.8882, and 44330
            // × (1 − 0.8882^0.190294) ≈ 988.6.
            Assert.True(Harness.PumpUntil(() => Text("txtAbsTemp") == "-10.0"));
            Assert.Equal("900.00", Text("txtAbsPressure"));
            Assert.Equal("988.6", Text("txtAbsAltitude"));
            // The raw UP and UT values pass through to their text boxes without change.
            Assert.Equal("41234", Text("txtUP"));
            Assert.Equal("26000", Text("txtUT"));

            // Beyond the range: 1100 hPa and 85 °C at most, −40 °C at least.
            Frame(120000, 900);
            Assert.True(Harness.PumpUntil(() => Text("txtAbsTemp") == "85.0"));
            Assert.Equal("1100.00", Text("txtAbsPressure"));
            Frame(100000, -500);
            Assert.True(Harness.PumpUntil(() => Text("txtAbsTemp") == "-40.0"));

            Get<Button>("btnStop").PerformClick();
            // This frame comes after Stop, so it must be ignored and the last streamed value,
            // -40.0, must stay on screen.
            Frame(95000, 100);
            Harness.Pump(700);
            Assert.Equal("-40.0", Text("txtAbsTemp"));
        }

        [Fact]
        public void DisplayPROMDataShowsTheCoefficientsAndAGoodCRC()
        {
            Open();
            // crc starts false, so the assertion passes only if the handler ran and read a lit CRC
            // LED.
            bool crc = false;
            string ac1 = null, ac4 = null, md = null;
            Harness.WhenShown<CPROMData>(d =>
            {
                crc = d.LED_CRC.Active;
                ac1 = Harness.Find<TextBox>(d, "txtAC1").Text;
                ac4 = Harness.Find<TextBox>(d, "txtAC4").Text;
                md = Harness.Find<TextBox>(d, "txtMD").Text;
            });
            Menu("displayPROMDataToolStripMenuItem");
            Assert.True(crc);
            // The coefficients expected here are the values held in the board's default EEPROM
            // data.
            Assert.Equal("8000", ac1);
            Assert.Equal("33000", ac4);
            Assert.Equal("2500", md);
        }

        [Fact]
        public void DisplayPROMDataFailsTheCRCWhenACoefficientByteChanged()
        {
            Open();
            // The board's current EEPROM2 string is saved so the finally block can restore it
            // exactly, and later tests then see a good CRC again.
            string good = Harness.BoardSetting("BMP085_EEPROM2");
            // Only the first two hex characters are replaced with 2F. Substring(2) keeps the rest,
            // so a single byte changes and the CRC no longer matches.
            Send("BMP085_SET_EEPROM2(2F" + good.Substring(2) + ")");
            try
            {
                // crc starts true, so a handler that never ran cannot make the test pass.
                bool crc = true;
                Harness.WhenShown<CPROMData>(d => crc = d.LED_CRC.Active);
                Menu("displayPROMDataToolStripMenuItem");
                Assert.False(crc);
            }
            finally { Send("BMP085_SET_EEPROM2(" + good + ")"); }
        }

        [Fact]
        public void DataExportWritesHeaderRowsAndFooter()
        {
            Open();
            string file = Path.Combine(Path.GetTempPath(), "dd_bmp085_export.txt");
            // File.Delete does not throw when the file is missing, and deleting first means the
            // lines read later come only from this run.
            File.Delete(file);
            Harness.WhenShown<CDataExport_BMP085>(d =>
            {
                Harness.Find<TextBox>(d, "txtDestination").Text = file;
                Harness.Find<Button>(d, "btnOK").PerformClick();
            });
            Menu("dataExportToolStripMenuItem");
            Get<CheckBox>("chkDataExport").Checked = true;
            Get<Button>("btnStart").PerformClick();
            Assert.True(Harness.PumpUntil(() => Harness.Field<Plotter>(w, "AltPlot").Channels[0].Points.Count >= 10, 10000));
            Get<Button>("btnStop").PerformClick();

            string[] lines = File.ReadAllLines(file);
            Assert.Contains("# BMP085 Sensor", lines);
            Assert.Contains("# Mode: Altimeter ; Data Velocity Rate: 100 ; ms", lines);
            Assert.Contains("# OSR: 8 ; Moving Average Samples: 16 ; ", lines);
            // Data rows are picked out by their altitude unit field. Each row splits on ';' into
            // 15 parts.
            string[] rows = lines.Where(l => l.Contains(" ; m ; ")).ToArray();
            Assert.True(rows.Length >= 10);
            Assert.Equal(15, rows[0].Split(';').Length);
            // The footer is the second-to-last line, so exactly one line follows it.
            Assert.Equal("# End Development Board Data Export", lines[lines.Length - 2]);
        }

        [Fact]
        public void SetVddVddIOReadsTheBoardAndWritesNewValues()
        {
            Open();
            string board = Harness.BoardSetting("BOARD_VDD"), vdd = null, vddNew = null;
            Harness.WhenShown<cSetVddVddIO>(d =>
            {
                // The dialog's VDD text and on/off state are joined into "value,1" or "value,0" so
                // they can be compared with the board's BOARD_VDD setting string.
                vdd = Harness.Find<TextBox>(d, "txtVDD").Text + "," + (Harness.Find<RadioButton>(d, "rbVddOn").Checked ? 1 : 0);
                Harness.Find<TextBox>(d, "txtVDD").Text = "2900";
                Harness.Find<Button>(d, "btnApply").PerformClick();
            });
            Menu("setVDDVDDIOToolStripMenuItem");
            // Opening the dialog a second time reads back what Apply wrote, which shows the new
            // value reached the board.
            Harness.WhenShown<cSetVddVddIO>(d => vddNew = Harness.Find<TextBox>(d, "txtVDD").Text);
            Menu("setVDDVDDIOToolStripMenuItem");
            Assert.Equal(board, vdd);
            Assert.Equal("2900", vddNew);
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            Open();
            bool connected = false, about = false;
            Harness.WhenShown<CCommInterface>(d =>
                connected = Harness.Find<ComboBox>(d, "cboInterface").Text == "USB" && Harness.Field<Led>(d, "ledInterfaceStatus").Active);
            Menu("communicationInterfaceSelectionToolStripMenuItem");
            Harness.WhenShown<cCopyrights>(d => about = true);
            Menu("aboutToolStripMenuItem");
            Assert.True(connected);
            Assert.True(about);
        }

        // GraphComponents_BMP085: a running plot paints before its first sample arrives; samples lie PlotRate ms apart.
        [Fact]
        public void PlotterPaintsBeforeTheFirstSample_AndDrawsSamplesPlotRateApart()
        {
            Plotter plot = new Plotter { PlotRate = 100 };
            plot.Reset();
            plot.Start();
            Bitmap bmp = new Bitmap(plot.Width, plot.Height);
            // This draw runs before any sample exists. It is the paint-before-first-sample case
            // and must finish without throwing.
            plot.DrawToBitmap(bmp, plot.ClientRectangle);

            plot.Channels[0].CurrentValue = 25.0f;
            plot.Channels[0].CurrentValue = 25.5f;
            // Each CurrentValue assignment adds a point PlotRate ms after the previous one. The
            // first point is at x = 0, the second at x = 100, and the elapsed total after two
            // samples is 200.
            Assert.Equal(new PointF(100, 25.5f), plot.Channels[0].Points[1]);
            Assert.Equal(200, plot.Channels[0].TotalTimeElapsed);
            plot.DrawToBitmap(bmp, plot.ClientRectangle);
            int red = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).R > 200 && bmp.GetPixel(x, y).G < 100)
                        red++;
            Assert.True(red > 50);
        }

        [Fact]
        public void BMP180SendsSWOSSAtUltraHighResolution_RefusesItBelow()
        {
            Open("15");
            // Index 1 is accepted at the resolution the window starts with, and it reaches the
            // board as BMP085_SWOSS = 1.
            Get<ComboBox>("cmbswoss").SelectedIndex = 1;
            Assert.Equal("1", Harness.BoardSetting("BMP085_SWOSS"));

            Get<ComboBox>("cbResolution").SelectedIndex = 2;
            string refusal = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            // A modal message box blocks the SelectedIndex setter but keeps pumping messages, so
            // this WinForms timer still ticks. It records the box's caption and closes it, and the
            // setter can then return.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible) { refusal = f.Text; f.Close(); }
            };
            timer.Start();
            Get<ComboBox>("cmbswoss").SelectedIndex = 0;
            timer.Stop();
            Assert.Equal("BMP180 - Pressure Sensor Evaluation", refusal);
            // The refused change leaves the board's setting at 1.
            Assert.Equal("1", Harness.BoardSetting("BMP085_SWOSS"));
        }
    }
}
