using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevelopmentDesktop;
using Xunit;

// The BMP085 pressure window (CBMP085), opened from the start path against the stand-in board.
public class BMP085Tests : IDisposable
{
    private CBMP085 w;

    // As the program starts: the board is asked for its SID over USB, then M_InitSensorUI opens the window.
    private void Open(string sid = "8")
    {
        Environment.SetEnvironmentVariable("DD_BOARD_SID", sid);
        CProtocol protocol = new CProtocol();
        Assert.Equal(CProtocol.te_SIDCommandResponse.E_BoardConnectedValidSensor,
                     protocol.InitialBoardCommunication(CProtocol.te_CommInterface.E_USB, "COM1"));
        Assert.True(protocol.M_InitSensorUI());
        w = Assert.IsType<CBMP085>(CProtocol.objSensor);
        w.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        if (w != null)
            w.Close();
        Environment.SetEnvironmentVariable("DD_BOARD_SID", null);
    }

    private T Get<T>(string name) where T : Control
    {
        return (T)w.Controls.Find(name, true)[0];
    }

    private ToolStripMenuItem MenuItem(string name)
    {
        foreach (ToolStripMenuItem top in w.MainMenuStrip.Items)
            foreach (ToolStripItem item in top.DropDownItems)
                if (item.Name == name)
                    return (ToolStripMenuItem)item;
        return null;
    }

    private void Menu(string name)
    {
        MenuItem(name).PerformClick();
    }

    // Clicks a label or picture box (no PerformClick on those).
    private void Click(string name)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(w.Controls.Find(name, true)[0], new object[] { EventArgs.Empty });
    }

    private static void Pump(Func<bool> done)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (!done() && sw.ElapsedMilliseconds < 15000)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(done());
    }

    // Runs act on the dialog T once the code has opened it (modal dialogs block the caller).
    private static void WhenShown<T>(Action<T> act) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (form != null)
            {
                timer.Stop();
                act(form);
            }
        };
        timer.Start();
    }

    private static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    // Slowest data rate (the board sends nothing for a minute) and no averaging, so that frames given
    // to M_ProcessData_USB are the only data.
    private void StartQuiet()
    {
        Get<ComboBox>("cbDataRate").SelectedIndex = 4;
        Get<ComboBox>("cbSamples").SelectedIndex = 0;
        Get<Button>("btnStart").PerformClick();
    }

    // One USB report holding one GET_ALL frame: 0x08 0x0F, P (Pa), T (0.1 °C), UP, UT, big-endian.
    private void Frame(uint p, short t, uint up = 40000, ushort ut = 27000)
    {
        byte[] r = new byte[65];
        byte[] f = { 0x08, 0x0F, (byte)(p >> 24), (byte)(p >> 16), (byte)(p >> 8), (byte)p, (byte)(t >> 8), (byte)t,
                     (byte)(up >> 24), (byte)(up >> 16), (byte)(up >> 8), (byte)up, (byte)(ut >> 8), (byte)ut };
        f.CopyTo(r, 2);
        w.M_ProcessData_USB(r);
    }

    private static Dictionary<string, string> BoardSettings()
    {
        Type board = typeof(USBHIDDRIVER.USBInterface).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
        return (Dictionary<string, string>)board.GetField("settings", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    private static void Send(string command)
    {
        new CProtocol().M_TransmitCommandToBoard(Encoding.ASCII.GetBytes(command + "\r\n"));
    }

    [Theory]
    [InlineData("8")]
    [InlineData("45")]
    public void StartShowsPressureTemperatureAltitudeOnTextGaugesAndPlotsStopEnds(string sid)
    {
        Open(sid);
        var altPlot = Get<GraphComponents_BMP085.Plotter>("AltPlot");
        Get<Button>("btnStart").PerformClick();
        Pump(() => altPlot.Channels[0].Points.Count >= 10);

        // The board sends 1013.25 hPa ± 2 and 25.0 °C ± 1.
        float p = float.Parse(Get<TextBox>("txtAbsPressure").Text);
        Assert.InRange(p, 1011f, 1016f);
        Assert.InRange(float.Parse(Get<TextBox>("txtAbsTemp").Text), 23.9f, 26.1f);
        Assert.InRange(float.Parse(Get<TextBox>("txtAbsAltitude").Text), -25f, 25f);
        Assert.NotEqual("0", Get<TextBox>("txtUP").Text);
        Assert.Equal(float.Parse(Get<TextBox>("txtAbsAltitude").Text) / 100, Get<Altimeter>("Altimeter").Value, 2);
        Assert.True(Get<GraphComponents_BMP085.Plotter>("TempPlot").Channels[0].Points.Count >= 10);

        Get<Button>("btnStop").PerformClick();
        Assert.True(Get<Button>("btnStart").Enabled);
        int count = altPlot.Channels[0].Points.Count;
        Thread.Sleep(700);
        Application.DoEvents();
        Assert.Equal(count, altPlot.Channels[0].Points.Count);
    }

    [Fact]
    public void OversamplingIsSentToTheBoardOnStart()
    {
        Open();
        Get<ComboBox>("cbResolution").SelectedIndex = 1;
        Get<Button>("btnStart").PerformClick();
        Get<Button>("btnStop").PerformClick();
        Assert.Equal("1", BoardSettings()["BMP085_OSR"]);
    }

    [Fact]
    public void ModeToggleCyclesAltimeterManometerBarometer()
    {
        Open();
        var calAlt = MenuItem("calibrateAltitudeToolStripMenuItem");

        Click("tgAltBaro");
        Assert.True(Get<AbsPressureGauge>("AbsPressureGauge").Visible);
        Assert.True(Get<GraphComponents_BMP085.Plotter>("AbsPressurePlot").Visible);
        Assert.False(Get<Altimeter>("Altimeter").Visible);
        Assert.True(calAlt.Enabled);

        Click("tgAltBaro");
        Assert.Equal("Barometer", Get<Label>("lblAltBaro").Text);
        Assert.True(Get<Barometer>("Barometer").Visible);
        Assert.True(Get<GraphComponents_BMP085.Plotter>("BaroPlot").Visible);

        Click("tgAltBaro");
        Assert.Equal("Altimeter", Get<Label>("lblAltBaro").Text);
        Assert.True(Get<Altimeter>("Altimeter").Visible);
        Assert.True(Get<GraphComponents_BMP085.Plotter>("AltPlot").Visible);
        Assert.False(calAlt.Enabled);
    }

    [Fact]
    public void CalibratePRefSetsTheReferenceTheAltitudeIsComputedFrom()
    {
        Open();
        StartQuiet();
        WhenShown<CCalibratePRef>(d =>
        {
            Find<NumericUpDown>(d, "nudPRef").Value = 1000m;
            Find<Button>(d, "btnOK").PerformClick();
        });
        Menu("calibratePressureAtSeaLevelToolStripMenuItem");
        Assert.Equal("1000.00", Get<TextBox>("txtPRef").Text);

        // 950 hPa against 1000 hPa: 44330 × (1 − 0.95^0.190294) = 430.6 m.
        Frame(95000, 250);
        Pump(() => Get<TextBox>("txtAbsAltitude").Text == "430.6");
    }

    [Fact]
    public void CalibrateAltitudeSetsTheAltitudeThePRefIsComputedFrom()
    {
        Open();
        Click("lblBarometer");
        StartQuiet();
        WhenShown<CCalibrateAltitude>(d =>
        {
            Find<NumericUpDown>(d, "nudAltitude").Value = 500m;
            Find<Button>(d, "btnOK").PerformClick();
        });
        Menu("calibrateAltitudeToolStripMenuItem");
        Assert.Equal("500.0", Get<TextBox>("txtAbsAltitude").Text);

        // 950 hPa at 500 m: 950 / (1 − 500/44330)^5.255 = 1008.35 hPa.
        Frame(95000, 250);
        Pump(() => Get<TextBox>("txtPRef").Text == "1008.35");
    }

    [Fact]
    public void FramesAreDecodedAndClampedAsTheSensorRangeAllows()
    {
        Open();
        StartQuiet();
        // Negative temperature (0xFF9C = −100), 900 hPa: about 988.6 m on the ×100 m dial.
        Frame(90000, -100, 41234, 26000);
        Pump(() => Get<TextBox>("txtAbsTemp").Text == "-10.0");
        Assert.Equal("900.00", Get<TextBox>("txtAbsPressure").Text);
        Assert.Equal("988.6", Get<TextBox>("txtAbsAltitude").Text);
        Assert.Equal("41234", Get<TextBox>("txtUP").Text);
        Assert.Equal("26000", Get<TextBox>("txtUT").Text);

        // Beyond the range: 1100 hPa and 85 °C at most, −40 °C at least.
        Frame(120000, 900);
        Pump(() => Get<TextBox>("txtAbsTemp").Text == "85.0");
        Assert.Equal("1100.00", Get<TextBox>("txtAbsPressure").Text);
        Frame(100000, -500);
        Pump(() => Get<TextBox>("txtAbsTemp").Text == "-40.0");

        // After Stop the frames are no longer taken.
        Get<Button>("btnStop").PerformClick();
        Frame(95000, 100);
        Thread.Sleep(700);
        Application.DoEvents();
        Assert.Equal("-40.0", Get<TextBox>("txtAbsTemp").Text);
    }

    [Fact]
    public void DisplayPROMDataShowsTheCoefficientsAndAGoodCRC()
    {
        Open();
        bool crc = false;
        string ac1 = null, ac4 = null, md = null;
        WhenShown<CPROMData>(d =>
        {
            crc = d.LED_CRC.Active;
            ac1 = Find<TextBox>(d, "txtAC1").Text;
            ac4 = Find<TextBox>(d, "txtAC4").Text;
            md = Find<TextBox>(d, "txtMD").Text;
            d.Close();
        });
        Menu("displayPROMDataToolStripMenuItem");
        Assert.True(crc);
        Assert.Equal("8000", ac1);
        Assert.Equal("33000", ac4);
        Assert.Equal("2500", md);
    }

    [Fact]
    public void DisplayPROMDataFailsTheCRCWhenACoefficientByteChanged()
    {
        Open();
        string good = BoardSettings()["BMP085_EEPROM2"];
        Send("BMP085_SET_EEPROM2(" + "2F" + good.Substring(2) + ")");
        try
        {
            bool crc = true;
            WhenShown<CPROMData>(d => { crc = d.LED_CRC.Active; d.Close(); });
            Menu("displayPROMDataToolStripMenuItem");
            Assert.False(crc);
        }
        finally
        {
            Send("BMP085_SET_EEPROM2(" + good + ")");
        }
    }

    [Fact]
    public void DataExportWritesHeaderRowsAndFooter()
    {
        Open();
        string file = Path.Combine(Path.GetTempPath(), "bmp085_export_test.txt");
        File.Delete(file);
        WhenShown<CDataExport_BMP085>(d =>
        {
            Find<TextBox>(d, "txtDestination").Text = file;
            Find<Button>(d, "btnOK").PerformClick();
        });
        Menu("dataExportToolStripMenuItem");
        Get<CheckBox>("chkDataExport").Checked = true;
        Get<Button>("btnStart").PerformClick();
        Pump(() => Get<GraphComponents_BMP085.Plotter>("AltPlot").Channels[0].Points.Count >= 10);
        Get<Button>("btnStop").PerformClick();

        string[] lines = File.ReadAllLines(file);
        Assert.Contains("# BMP085 Sensor", lines);
        Assert.Contains("# Mode: Altimeter ; Data Velocity Rate: 100 ; ms", lines);
        Assert.Contains("# OSR: 8 ; Moving Average Samples: 16 ; ", lines);
        string[] rows = lines.Where(l => l.Contains(" ; m ; ")).ToArray();
        Assert.True(rows.Length >= 10);
        Assert.Equal(15, rows[0].Split(';').Length);
        Assert.Equal("# End Development Board Data Export", lines[lines.Length - 2]);
        File.Delete(file);
    }

    [Fact]
    public void SetVddVddIOReadsTheBoardAndWritesNewValues()
    {
        Open();
        string vdd = null, vddio = null, vddNew = null;
        try
        {
            WhenShown<cSetVddVddIO>(d =>
            {
                vdd = Find<TextBox>(d, "txtVDD").Text;
                vddio = Find<TextBox>(d, "txtVDDIO").Text;
                Find<TextBox>(d, "txtVDD").Text = "3000";
                Find<Button>(d, "btnApply").PerformClick();
                d.Close();
            });
            Menu("setVDDVDDIOToolStripMenuItem");
            WhenShown<cSetVddVddIO>(d => { vddNew = Find<TextBox>(d, "txtVDD").Text; d.Close(); });
            Menu("setVDDVDDIOToolStripMenuItem");
            Assert.Equal("3300", vdd);
            Assert.Equal("1800", vddio);
            Assert.Equal("3000", vddNew);
        }
        finally
        {
            Send("BOARD_SET_VDD(3300,1)");
        }
    }

    [Fact]
    public void CommunicationInterfaceShowsTheUSBConnection()
    {
        Open();
        string item = null, button = null;
        WhenShown<CCommInterface>(d =>
        {
            item = Find<ComboBox>(d, "cboInterface").Text;
            button = Find<Button>(d, "btnConnectDisconnect").Text;
            d.Close();
        });
        Menu("communicationInterfaceSelectionToolStripMenuItem");
        Assert.Equal("USB", item);
        Assert.Equal("Disconnect", button);
    }

    [Fact]
    public void AboutOpens()
    {
        Open();
        bool shown = false;
        WhenShown<cCopyrights>(d => { shown = true; d.Close(); });
        Menu("aboutToolStripMenuItem");
        Assert.True(shown);
    }

    [Fact]
    public void PlotterPaintsBeforeTheFirstSampleAndPlacesSamplesPlotRateApart()
    {
        var plot = new GraphComponents_BMP085.Plotter { PlotRate = 100 };
        plot.Reset();
        plot.Start();
        var bmp = new System.Drawing.Bitmap(plot.Width, plot.Height);
        plot.DrawToBitmap(bmp, plot.ClientRectangle);

        plot.Channels[0].CurrentValue = 25.0f;
        plot.Channels[0].CurrentValue = 25.5f;
        Assert.Equal(new System.Drawing.PointF(100, 25.5f), plot.Channels[0].Points[1]);
        Assert.Equal(200, plot.Channels[0].TotalTimeElapsed);
        plot.DrawToBitmap(bmp, plot.ClientRectangle);
        
        int red = 0;
        for (int x = 0; x < bmp.Width; x++)
            for (int y = 0; y < bmp.Height; y++)
                if (bmp.GetPixel(x, y).R > 200 && bmp.GetPixel(x, y).G < 100)
                    red++;
        Assert.True(red > 50);
    }
}
