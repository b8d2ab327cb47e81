/*
 * Exercises the SMB380 sensor window, opened for sensor ID 3, end to end against the board the
 * harness attaches. Each test opens the window through Harness, drives its controls and menu
 * dialogs by control name, and closes it in a finally block so the next test starts with the board
 * released. Dialogs opened from menus are handled by a callback registered with Harness.WhenShown
 * before the menu item is clicked. Values read inside a callback are copied into locals and
 * asserted only after the click returns. Some tests send raw text commands to the board through
 * Send to set up its state first.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA14x;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    /// <summary>The SMB380 window (sensor ID BMA150 = 3) against the stand-in board.</summary>
    public class SMB380Tests
    {
        /// <summary>
        /// Appends CR LF and sends the ASCII bytes through the shared protocol object, so the board
        /// sees one complete command line.
        /// </summary>
        static void Send(string command)
        {
            CDevelopmentDesktop.objCProtocol.M_TransmitCommandToBoard(Encoding.ASCII.GetBytes(command + "\r\n"));
        }

        [Fact]
        public void StartStreamsTheBoardSignalIntoThePlotInG_StopEndsIt()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "SMB380_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // The first wait proves that streaming has started. The second wait below makes
                // sure that 80 points exist before indices 0 to 79 are read.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                // The board's +-250 counts come out signed (10-bit two's complement) and, at 2 g,
                // inside the plot area.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 80));
                float[] x = Enumerable.Range(0, 80).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
                // Unsigned counts would show no value under -50, and values far above 260. This
                // check therefore fails unless the sign is applied and the raw counts reach the
                // plot.
                Assert.True(x.Min() < -50 && x.Max() > 50 && x.Max() < 260);
                Assert.All(plotter.Channels[0].MinMaxPointsList, p => Assert.InRange(p.Y, plotter.GraphArea.Top, plotter.GraphArea.Bottom));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void SettingsAreSentAndReadBackFromTheImage()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                // The handler is raised directly instead of through a click on the label.
                Harness.Raise(window, "lbl4G_Click");
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 2;
                Harness.Find<ComboBox>(window, "cbWakeUp").SelectedIndex = 1;
                Harness.Find<CheckBox>(window, "chkLowGIntr").Checked = true;
                Harness.Find<NumericUpDown>(window, "nLGThreshold").Value = 50;
                Harness.Find<TrackBar>(window, "tbOpMode").Value = 1;
                // Setting TrackBar.Value from code does not raise Scroll, so the handler that
                // sends the mode to the board has to be raised by hand.
                Harness.Raise(window, "tbOpMode_Scroll");
                Assert.Equal("1", Harness.BoardSetting("SMB380_RANGE"));
                Assert.Equal("3", Harness.BoardSetting("SMB380_MODE"));

                // Reading the image back must restore every control to the value set above, so
                // each setting makes a full round trip through the board's registers.
                Harness.Find<Button>(window, "btnUpdateImage").PerformClick();
                Assert.Equal(1, Harness.Find<TrackBar>(window, "tbGRange").Value);
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);
                Assert.Equal(1, Harness.Find<ComboBox>(window, "cbWakeUp").SelectedIndex);
                Assert.True(Harness.Find<CheckBox>(window, "chkLowGIntr").Checked);
                Assert.Equal(50, Harness.Find<NumericUpDown>(window, "nLGThreshold").Value);
                Assert.Equal(1, Harness.Find<TrackBar>(window, "tbOpMode").Value);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RangeChangeScalesTheYAxisAndThresholdTextsInG()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                Harness.Find<CheckBox>(window, "chkLowGIntr").Checked = true;
                Harness.Find<NumericUpDown>(window, "nLGThreshold").Value = 64;
                // The threshold is set before the range changes, so the assertion shows the range
                // handler rewriting the threshold text for the new range, not just the axis.
                Harness.Raise(window, "lbl4G_Click");
                Assert.Equal(4.00M, Harness.Find<NumericUpDown>(window, "nYMax").Value);
                Assert.Equal(-4.00M, Harness.Find<NumericUpDown>(window, "nYMin").Value);
                Assert.Equal("1.000 g ", Harness.Find<TextBox>(window, "txtLGThreshold_g").Text);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void ResetInterruptClearsTheLeds_ResetSensorReadsTheImageAgain()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                Led hgInt = Harness.Field<Led>(window, "LED_HGInt");
                // The LED is switched on by hand so the reset has something to clear.
                hgInt.Active = true;
                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                Assert.False(hgInt.Active);
                Assert.NotNull(Harness.BoardSetting("SMB380_RESETINT"));

                Send("SMB380_SET_REG(14,10)");   // range 8 g
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.NotNull(Harness.BoardSetting("SMB380_RESETSENSOR"));
                // The board register was last written with the 8 g range, yet the slider is
                // expected at 0. The sensor reset must therefore be followed by a fresh read of
                // the image.
                Assert.Equal(0, Harness.Find<TrackBar>(window, "tbGRange").Value);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void MemoryMapReadsChangesAndWritesTheImage_AndTheEeprom()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                // EEPROM writing is enabled first; the dialog's EEPROM button is asserted enabled
                // below.
                Harness.Field<ToolStripMenuItem>(window, "enableEEPROMWriteToolStripMenuItem").PerformClick();
                Send("SMB380_SET_REG(0C,21)");
                decimal read = -1, readBack = -1;
                bool eepromEnabled = false;
                // The callback runs while the dialog is open, and the menu click below returns
                // only after that. Its results are captured in locals, which start at -1 and false
                // so that a callback that never ran fails the asserts.
                Harness.WhenShown<CMemoryMap_SMB380>(dialog =>
                {
                    read = Harness.Find<NumericUpDown>(dialog, "n0Ch").Value;
                    Harness.Find<NumericUpDown>(dialog, "nRange").Value = 2;
                    Harness.Find<Button>(dialog, "btnWriteImageIntr").PerformClick();
                    readBack = Harness.Find<NumericUpDown>(dialog, "n14h").Value;
                    eepromEnabled = Harness.Find<Button>(dialog, "btnWriteEEPROMIntr").Enabled;
                    Harness.Find<Button>(dialog, "btnWriteEEPROMIntr").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                Assert.Equal(0x21, read);
                Assert.Equal(0x10, readBack);
                Assert.True(eepromEnabled);
                // Characters from index 18 of the board's EEPROM1 setting must begin with the same
                // "10" that register 14h read back as 0x10.
                Assert.StartsWith("10", Harness.BoardSetting("SMB380_EEPROM1").Substring(18));
                // Closing the dialog shows the written range in the window.
                Assert.Equal(0, Harness.Find<TrackBar>(window, "tbGRange").Value);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                Harness.Field<ToolStripMenuItem>(window, "registerAccessToolStripMenuItem").PerformClick();
                CRegisterAccess_SMB380 dialog = Harness.Field<CRegisterAccess_SMB380>(window, "RegisterAccessDlg");
                Harness.Find<NumericUpDown>(dialog, "nAddress").Value = 0x12;
                Harness.Find<NumericUpDown>(dialog, "nData").Value = 0xA5;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // nData is cleared so that the expected 0xA5 can only come from the read.
                Harness.Find<NumericUpDown>(dialog, "nData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal(0xA5, Harness.Find<NumericUpDown>(dialog, "nData").Value);
                // 0xA5 is 165, and its eight bits are 1010 0101, which gives the binary text
                // "10100101".
                Assert.Equal("10100101", Harness.Find<TextBox>(dialog, "txtData").Text);
                dialog.Close();
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void SelfTestShowsPassAndFailFromTheBoardsAnswers()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                // A healthy sensor passes both; the board is told to fail self test 1.
                Send("SMB380_SET_ST1(0)");
                // st0 starts false and st1 starts true, so both asserts fail if the callback never
                // ran.
                bool st0 = false, st1 = true;
                Harness.WhenShown<CSelftest_SMB380>(dialog =>
                {
                    Harness.Find<Button>(dialog, "btnSelfTest0").PerformClick();
                    st0 = Harness.Field<Led>(dialog, "LED_SelfTest0Result").Active;
                    Harness.Field<Timer>(dialog, "tmrLEDTimeOut").Stop();
                    // PerformClick does nothing on a disabled button. The timer is stopped and the
                    // button is enabled directly so the second self test can be clicked at once.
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
                // Restoring the pass answer in finally keeps the failure from leaking into later
                // tests, even when an assert throws.
                Send("SMB380_SET_ST1(1)");
                Harness.Close(window);
            }
        }

        [Fact]
        public void DataExportWritesHeaderAndRowsToTheChosenFile()
        {
            // The dialog refuses a name with "/" in it, so the file goes to the working directory.
            string file = "dd_smb380_export.txt";
            // Deleting the file first keeps output from an earlier run from satisfying the
            // asserts.
            File.Delete(file);
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                Harness.WhenShown<CDataExport_SMB380>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // One second of streaming leaves enough rows for the check of more than 10 data
                // lines.
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA150 Sensor"));
            // Lines starting with "#" are header lines and blank lines are skipped, so only data
            // rows are counted.
            Assert.True(lines.Count(l => l.Trim().Length > 0 && !l.StartsWith("#")) > 10);
        }

        [Fact]
        public void DataExportAppendToAnExistingFileWithoutExtensionKeepsIt()
        {
            string file = "dd_smb380_log";
            // The file has no extension, and it already holds text that must survive the dialog's
            // OK.
            File.WriteAllText(file, "earlier export\n");
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                Harness.WhenShown<CDataExport_SMB380>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
            }
            finally { Harness.Close(window); }
            bool kept = File.Exists(file) && File.ReadAllText(file).StartsWith("earlier export");
            File.Delete(file);
            // The same name with ".txt" is deleted as well, in case the dialog created that file
            // beside the existing one.
            File.Delete(file + ".txt");
            Assert.True(kept);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    // The dialog must show the first comma-separated field of the board's
                    // BOARD_VDD setting.
                    Assert.Equal(Harness.BoardSetting("BOARD_VDD").Split(',')[0], Harness.Find<TextBox>(dialog, "txtVDD").Text);
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    // Setting Text from code does not move focus, so the Leave handler that takes
                    // the new value is raised by hand.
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
            CSMB380 window = Harness.Open<CSMB380>("3");
            try
            {
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Harness.Field<ToolStripMenuItem>(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Harness.Field<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick();
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void PlotterConvertsTenBitCountsToGAndMeterPerSec2ByGRange_LsbAsIs()
        {
            // The plotter is built without a window and is given its ranges and graph area
            // directly, so the pixel arithmetic can be checked exactly.
            Plotter plotter = new Plotter();
            plotter.DigitalHalfRange = 512;
            plotter.GRange = 4;
            Channel channel = plotter.Channels[0];
            channel.GRange = 4;
            channel.GraphArea = plotter.GraphArea = new System.Drawing.Rectangle(0, 0, 100, 400);
            plotter.Start();
            // 256 of 512 counts at 4 g is 2 g: three quarters up a -4..4 g axis of 400 pixels.
            plotter.eYUnit = Plotter.te_YAxisUnits.g;
            plotter.MinimumValue = -4;
            plotter.MaximumValue = 4;
            channel.s_PtMinMax = new Channel.ts_PtMinMax { fMax = 256, fMin = -512 };
            // At 4 g, 256 of 512 counts is 2 g. On a -4..4 g axis that is 2 of 8 g below the top,
            // and 400 × 2 / 8 = 100. The minimum of -512 counts is -4 g, which maps to the last
            // row, 399.
            Assert.Equal(100, channel.Points[0].MaxPixel);
            Assert.Equal(399, channel.Points[0].MinPixel);
            // The plotter converts again when the unit changes: 2 g = 19.61 m/s² on -40..40.
            plotter.eYUnit = Plotter.te_YAxisUnits.MeterPerSec2;
            plotter.MinimumValue = -40;
            plotter.MaximumValue = 40;
            plotter.RecalculateAndUpdate(true);
            // 2 g × 9.80665 = 19.61 m/s². The distance from 40 to 19.61 is 20.39 of 80, and 400 ×
            // 20.39 / 80 = 101.9, which rounds to 102.
            Assert.Equal(102, channel.Points[0].MaxPixel);
            plotter.eYUnit = Plotter.te_YAxisUnits.LSB;
            plotter.MinimumValue = -512;
            plotter.MaximumValue = 512;
            plotter.RecalculateAndUpdate(true);
            // In LSB units the count is used as it is: 256 on -512..512 is 256 of 1024 below the
            // top, and 400 × 256 / 1024 = 100.
            Assert.Equal(100, channel.Points[0].MaxPixel);
        }
    }
}
