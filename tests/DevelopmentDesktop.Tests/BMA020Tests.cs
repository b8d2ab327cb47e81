using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA14x;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    /// <summary>The BMA020 window (sensor ID 11) against the stand-in board.</summary>
    public class BMA020Tests
    {
        /// <summary>
        /// Appends CR LF, encodes as ASCII and writes through the shared static protocol object, so
        /// the board changes without the window knowing.
        /// </summary>
        static void Send(string command)
        {
            CDevelopmentDesktop.objCProtocol.M_TransmitCommandToBoard(Encoding.ASCII.GetBytes(command + "\r\n"));
        }

        [Fact]
        public void StartStreamsTheBoardSignalIntoThePlotInG_StopEndsIt()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "SMB380_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // More than 20 displayed points shows that streaming began; the later wait for 80
                // is needed because points 0 to 79 are indexed below.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                // The board's +-250 counts come out signed (10-bit two's complement) and, at 2 g,
                // inside the plot area.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 80));
                float[] x = Enumerable.Range(0, 80).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
                // A minimum below -50 and a maximum above 50 show that values land on both sides
                // of zero, and a maximum under 260 stays just above the board's 250 counts.
                Assert.True(x.Min() < -50 && x.Max() > 50 && x.Max() < 260);
                // Every min/max point's Y must fall within GraphArea, so the scaling keeps the
                // trace inside the plot.
                Assert.All(plotter.Channels[0].MinMaxPointsList, p => Assert.InRange(p.Y, plotter.GraphArea.Top, plotter.GraphArea.Bottom));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void SettingsAreSentAndReadBackFromTheImage()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                // The 4 g label is driven by raising its click handler by name rather than through
                // a control click.
                Harness.Raise(window, "lbl4G_Click");
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 2;
                Harness.Find<ComboBox>(window, "cbWakeUp").SelectedIndex = 1;
                Harness.Find<CheckBox>(window, "chkLowGIntr").Checked = true;
                Harness.Find<NumericUpDown>(window, "nLGThreshold").Value = 50;
                Harness.Find<CheckBox>(window, "chkHighGIntr").Checked = true;
                Harness.Find<NumericUpDown>(window, "nHGThreshold").Value = 120;
                Harness.Find<CheckBox>(window, "chkAdvancedIntr").Checked = true;
                Harness.Find<CheckBox>(window, "chkAnyMotionIntr").Checked = true;
                Harness.Find<NumericUpDown>(window, "nAnyMotionThreshold").Value = 30;
                Harness.Find<CheckBox>(window, "chkLatchIntr").Checked = true;
                Harness.Find<TrackBar>(window, "tbOpMode").Value = 1;
                Harness.Raise(window, "tbOpMode_Scroll");
                // These values are already on the board before any explicit write, so changing a
                // control is what sends the setting.
                Assert.Equal("1", Harness.BoardSetting("BMA020_RANGE"));
                Assert.Equal("3", Harness.BoardSetting("BMA020_MODE"));

                // Reset sensor re-reads the register image, so each control below keeps its value
                // only if that setting really reached the board.
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal(1, Harness.Find<TrackBar>(window, "tbGRange").Value);
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);
                Assert.Equal(1, Harness.Find<ComboBox>(window, "cbWakeUp").SelectedIndex);
                Assert.True(Harness.Find<CheckBox>(window, "chkLowGIntr").Checked);
                Assert.Equal(50, Harness.Find<NumericUpDown>(window, "nLGThreshold").Value);
                Assert.True(Harness.Find<CheckBox>(window, "chkHighGIntr").Checked);
                Assert.Equal(120, Harness.Find<NumericUpDown>(window, "nHGThreshold").Value);
                Assert.True(Harness.Find<CheckBox>(window, "chkAnyMotionIntr").Checked);
                Assert.Equal(30, Harness.Find<NumericUpDown>(window, "nAnyMotionThreshold").Value);
                Assert.True(Harness.Find<CheckBox>(window, "chkLatchIntr").Checked);
                Assert.Equal(1, Harness.Find<TrackBar>(window, "tbOpMode").Value);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void ResetInterruptClearsTheLeds_ResetSensorReadsTheImageAgain()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                Led hgInt = Harness.Field<Led>(window, "LED_HGInt");
                // The LED is switched on by hand so that the interrupt reset has something to
                // clear.
                hgInt.Active = true;
                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                Assert.False(hgInt.Active);
                Assert.NotNull(Harness.BoardSetting("BMA020_RESETINT"));

                // After this direct board write, trackbar position 0 is how the window shows the 8
                // g range, as the memory map test below also expects.
                Send("BMA020_SET_REG(14,10)");   // range 8 g
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.NotNull(Harness.BoardSetting("BMA020_RESETSENSOR"));
                Assert.Equal(0, Harness.Find<TrackBar>(window, "tbGRange").Value);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void MemoryMapReadsChangesWritesAndReadsBackTheImage()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                // Register 0C is set to 0x21 before the dialog opens, so its initial read can be
                // told apart from a default.
                Send("BMA020_SET_REG(0C,21)");
                decimal read = -1, readBack = -1;
                Harness.WhenShown<CMemoryMap_BMA020>(dialog =>
                {
                    read = Harness.Find<NumericUpDown>(dialog, "n0Ch").Value;
                    Harness.Find<NumericUpDown>(dialog, "n14h").Value = 0x10;
                    // The board register is cleared after the control was edited, so a read-back
                    // of 0x10 shows the write reached the board and was not merely left in the
                    // control.
                    Send("BMA020_SET_REG(14,00)");
                    Harness.Find<Button>(dialog, "btnWriteImage").PerformClick();
                    readBack = Harness.Find<NumericUpDown>(dialog, "n14h").Value;
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                Assert.Equal(0x21, read);
                Assert.Equal(0x10, readBack);
                // Closing the dialog shows the written range (8 g) in the window.
                Assert.Equal(0, Harness.Find<TrackBar>(window, "tbGRange").Value);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                Harness.Field<ToolStripMenuItem>(window, "registerAccessToolStripMenuItem").PerformClick();
                // This dialog is taken from the window's field after the click returns, and the
                // test closes it itself.
                CRegisterAccess_BMA020 dialog = Harness.Field<CRegisterAccess_BMA020>(window, "RegisterAccessDlg");
                Harness.Find<NumericUpDown>(dialog, "nAddress").Value = 0x12;
                Harness.Find<NumericUpDown>(dialog, "nData").Value = 0xA5;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // The field is zeroed so that only a read from the board can bring back 0xA5.
                Harness.Find<NumericUpDown>(dialog, "nData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal(0xA5, Harness.Find<NumericUpDown>(dialog, "nData").Value);
                // 0xA5 is 1010 0101 in binary, shown as eight digits.
                Assert.Equal("10100101", Harness.Find<TextBox>(dialog, "txtData").Text);
                dialog.Close();
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void SelfTestShowsPassAndFailFromTheBoardsAnswers()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                // A healthy sensor passes both; the board is told to fail self test 1.
                Send("BMA020_SET_ST1(0)");
                // st1 starts true so the later Assert.False fails if the callback never ran; st0
                // starts false for the same reason.
                bool st0 = false, st1 = true;
                Harness.WhenShown<CSelftest_BMA020>(dialog =>
                {
                    Harness.Find<Button>(dialog, "btnSelfTest0").PerformClick();
                    st0 = Harness.Field<Led>(dialog, "LED_SelfTest0Result").Active;
                    Harness.Field<Timer>(dialog, "tmrLEDTimeOut").Stop();
                    // The button is enabled by hand first, because PerformClick does nothing on a
                    // disabled button.
                    Harness.Find<Button>(dialog, "btnSelfTest1").Enabled = true;
                    Harness.Find<Button>(dialog, "btnSelfTest1").PerformClick();
                    st1 = Harness.Field<Led>(dialog, "LED_SelfTest1Result").Active;
                });
                Harness.Field<ToolStripMenuItem>(window, "selfTestToolStripMenuItem").PerformClick();
                Assert.True(st0);
                Assert.False(st1);
            }
            finally
            {
                // The board is shared by every test, so self test 1 is set to pass again even when
                // an assertion failed.
                Send("BMA020_SET_ST1(1)");
                Harness.Close(window);
            }
        }

        [Fact]
        public void DataExportWritesHeaderAndRowsToTheChosenFile()
        {
            // The dialog refuses a name with "/" in it, so the file goes to the working directory.
            string file = "dd_bma020_export.txt";
            // Any earlier file is removed, so the lines read at the end come only from this run.
            File.Delete(file);
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                Harness.WhenShown<CDataExport_BMA020>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // Pumping messages for a second lets streaming run long enough to write rows.
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
            string[] lines = File.ReadAllLines(file);
            // The file is deleted before the assertions, so a failing check still leaves no file
            // behind.
            File.Delete(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA02x Sensor"));
            // Header lines start with "#", so more than 10 other non-blank lines count as data
            // rows.
            Assert.True(lines.Count(l => l.Trim().Length > 0 && !l.StartsWith("#")) > 10);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    // BOARD_VDD holds comma-separated values, and the dialog shows the first of
                    // them in txtVDD.
                    Assert.Equal(Harness.BoardSetting("BOARD_VDD").Split(',')[0], Harness.Find<TextBox>(dialog, "txtVDD").Text);
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    // Setting Text in code does not move focus, so the Leave handler is raised by
                    // name to let the dialog take the new value.
                    Harness.Raise(dialog, "txtVDD_Leave");
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                Assert.Equal(2500, window.M_GetVDDVDDIO().g_usVdd);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA020 window = Harness.Open<CBMA020>("11");
            try
            {
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Harness.Field<ToolStripMenuItem>(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                // The second callback is registered only after the first dialog's click has
                // returned.
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Harness.Field<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick();
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Harness.Close(window); }
        }
    }
}
