/*
 * Drives a CBMA120 window opened by Harness.Open with "13", then checks three things: what its
 * controls send to the board through Harness.BoardSetting, what the board's data puts into the
 * plot, and what its menu dialogs read, write and export. Each window test opens the window, acts
 * inside a try and closes it in the finally, so one failing test leaves no window open for the
 * next. A dialog is handled by a callback that is registered with Harness.WhenShown before the
 * menu click that shows it. The callback stores what it reads in locals, and the test asserts on
 * those locals after the click returns.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA14x;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    public class BMA120Tests
    {
        /// <summary>
        /// Fetches the menu item by its field name in the window, because the tests reach menu
        /// items through fields rather than through the control tree.
        /// </summary>
        static ToolStripMenuItem Menu(Form window, string name)
        {
            return Harness.Field<ToolStripMenuItem>(window, name);
        }

        /// <summary>
        /// Collects the fMax of every point that channel 0 currently holds for display, counted by
        /// M_GetBufferCountForDisp, so that a test can look at the whole visible trace.
        /// </summary>
        static float[] Values(Plotter plotter)
        {
            return Enumerable.Range(0, plotter.Channels[0].Points.M_GetBufferCountForDisp()).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
        }

        [Fact]
        public void StartStreamsSignedSixBitAxesIntoThePlot_StopEndsIt()
        {
            // Every window test passes the same "13" to Harness.Open, as it stands.
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA120_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // The streaming flag goes true on the Start click itself, before any data has been
                // pumped.
                Assert.True(window.GetDataStreamingStatus());
                // The board's wave swings through -25..25 counts: both signs reach the plot.
                Assert.True(Harness.PumpUntil(() => Values(plotter).Any(v => v < -10) && Values(plotter).Any(v => v > 10)));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void AnalogInterfaceNeedsTheRCFilter_ThenStreamsVoltsIntoThePlot()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA120_Plotter");
                // The RC filter is checked before the analog interface is picked, following the
                // test's name, which says the analog interface needs the filter.
                Harness.Find<CheckBox>(window, "chkRCFilterEnable").Checked = true;
                Harness.Find<RadioButton>(window, "rbAnalogInterface").Checked = true;
                // Each control change is expected to reach the board at once, with no Start or
                // write step in between.
                Assert.Equal("1", Harness.BoardSetting("BMA120_RCFILT"));
                Assert.Equal("ANALOG", Harness.BoardSetting("BMA120_INTERFACE"));
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // The board's wave runs from 0.4 V to 1.2 V around 0.8 V.
                Assert.True(Harness.PumpUntil(() => Values(plotter).Any(v => v < 0.6f) && Values(plotter).Any(v => v > 1.0f)));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                // After Stop, every plotted value must lie within 0.3..1.3 V. This leaves a 0.1 V
                // margin around the wave's 0.4..1.2 V, so a sample in the wrong units or from the
                // digital path would fail the test.
                Assert.DoesNotContain(Values(plotter), v => v < 0.3f || v > 1.3f);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void PlotConvertsDigitalCountsAndAnalogVoltsWithTheRange()
        {
            // Builds a Plotter with no window or board: -4..4 on the axis, a 100 by 80 pixel graph
            // area, and channel 0 at the same 2 g range. Each assignment to s_PtMinMax adds one
            // point, and the asserts read these as Points 0, 1 and 2 in the order they were
            // assigned.
            Plotter plotter = new Plotter();
            plotter.MinimumValue = -4;
            plotter.MaximumValue = 4;
            plotter.GRange = 2;
            plotter.Channels[0].GRange = 2;
            plotter.Channels[0].GraphArea = new System.Drawing.Rectangle(0, 0, 100, 80);
            plotter.Start();
            // 16 counts at 2 g and 1.05 V (0.25 V above 0.8 V) are both 1 g, ten pixels above the middle.
            plotter.eSensorInterface = Plotter.te_SensorInterface.SPI;
            plotter.eYUnit = Plotter.te_YAxisUnits.g;
            plotter.Channels[0].s_PtMinMax = new Channel.ts_PtMinMax { fMax = 16 };
            plotter.eSensorInterface = Plotter.te_SensorInterface.Analog;
            plotter.Channels[0].s_PtMinMax = new Channel.ts_PtMinMax { fMax = 1.05f };
            // In m/s2 the same 16 counts are 9.8 m/s2, beyond the 4 m/s2 top of the axis.
            plotter.eSensorInterface = Plotter.te_SensorInterface.SPI;
            plotter.eYUnit = Plotter.te_YAxisUnits.MeterPerSec2;
            plotter.Channels[0].s_PtMinMax = new Channel.ts_PtMinMax { fMax = 16 };
            // 80 pixels over the 8 units from -4 to 4 gives 10 pixels per unit, with 0 at pixel
            // 40, so 1 g lands at 40 - 10 = 30. Both the SPI point and the analog point must land
            // there.
            Assert.Equal(30, plotter.Channels[0].Points[0].MaxPixel);
            Assert.Equal(30, plotter.Channels[0].Points[1].MaxPixel);
            // At that scale 9.8 m/s2 gives 40 - 98 = -58, which is above the top of the graph
            // area, so the pixel is negative and not clamped to the edge.
            Assert.True(plotter.Channels[0].Points[2].MaxPixel < 0);
        }

        // Moves a control one step from what the board's registers gave it, so its handler runs.
        static string Step(Form window, string name)
        {
            ComboBox box = Harness.Find<ComboBox>(window, name);
            // The modulo wraps the last entry back to 0, so the selection changes whenever the box
            // has more than one item, whatever the loaded register value was.
            box.SelectedIndex = (box.SelectedIndex + 1) % box.Items.Count;
            // The returned index is written as a decimal string, because each caller compares it
            // with the board setting and expects the two to match.
            return box.SelectedIndex.ToString();
        }

        /// <summary>
        /// Flips the check box so that its handler runs. It returns the value the board should then
        /// hold: "on" when the box ends up checked, and "0" when it ends up unchecked.
        /// </summary>
        static string Toggle(Form window, string name, string on)
        {
            CheckBox box = Harness.Find<CheckBox>(window, name);
            box.Checked = !box.Checked;
            return box.Checked ? on : "0";
        }

        [Fact]
        public void SettingsAreSentToTheBoard()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                Harness.Find<ComboBox>(window, "cbOpMode").SelectedIndex = 1;
                Assert.Equal("1", Harness.BoardSetting("BMA120_MODE"));
                // Index 0 is selected before index 2 so that the selection really changes, and its
                // handler runs, even if the loaded range was already 2.
                Harness.Find<ComboBox>(window, "cbGRange").SelectedIndex = 0;
                Harness.Find<ComboBox>(window, "cbGRange").SelectedIndex = 2;
                Assert.Equal("2", Harness.BoardSetting("BMA120_RANGE"));
                // Picking range index 2 must also move the Y axis maximum to 8.
                Assert.Equal(8m, Harness.Find<NumericUpDown>(window, "nYMax").Value);
                Assert.Equal(Step(window, "cbSleepDur"), Harness.BoardSetting("BMA120_SLEEPDUR"));
                Assert.Equal(Step(window, "cbLatchDur"), Harness.BoardSetting("BMA120_LATCHINT"));
                Assert.Equal(Step(window, "cbSCFilter"), Harness.BoardSetting("BMA120_SCFILT"));
                Assert.Equal(Toggle(window, "chkRCFilterEnable", "1"), Harness.BoardSetting("BMA120_RCFILT"));
                Assert.Equal(Step(window, "cbBandwidth"), Harness.BoardSetting("BMA120_BW"));
                // The slope and high-g boxes expect "7" when they are on, while the low-g box
                // expects "1", which is why each call passes its own value for the "on" case.
                Assert.Equal(Toggle(window, "chkSlopeIntr", "7"), Harness.BoardSetting("BMA120_ENSLOPEXYZ"));
                Assert.Equal(Toggle(window, "chkLowGIntr", "1"), Harness.BoardSetting("BMA120_ENLOW"));
                Assert.Equal(Toggle(window, "chkHighGIntr", "7"), Harness.BoardSetting("BMA120_ENHIGHXYZ"));
                // -Z is the last entry, code 7.
                Harness.Find<ComboBox>(window, "cbSelfTest").SelectedIndex = 6;
                Assert.Equal("7", Harness.BoardSetting("BMA120_SELFTEST"));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void ResetInterruptClearsTheLeds_ResetSensorReloadsTheRegisterImage()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                // The LED is switched on directly, so the test does not have to wait for a real
                // interrupt before checking that Reset Interrupt turns it off.
                Harness.Field<Led>(window, "LED_SlopeInt").Active = true;
                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                // The reset commands are expected to reach the board with an empty value.
                Assert.Equal("", Harness.BoardSetting("BMA120_RESETINT"));
                Assert.False(Harness.Field<Led>(window, "LED_SlopeInt").Active);
                // Range bits of register 11h set to 8 g behind the window's back.
                window.BMA120_WriteRegister(0x11, 0x02);
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal("", Harness.BoardSetting("BMA120_RESETSENSOR"));
                // Reset Sensor must reload the window from the board's registers, so the range box
                // shows index 2, which matches the 0x02 written to register 11h above.
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbGRange").SelectedIndex);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void MemoryMapReadsChangesAndWritesTheImage_CalManualIsSetAndReadBack()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                // Writes a known value to register 06h before the dialog opens, so the dialog's
                // first read can be checked against it.
                window.BMA120_WriteRegister(0x06, 0x42);
                // The -1 and false starting values make the asserts fail if the dialog callback
                // never ran.
                decimal read = -1, written05 = -1, written0D = -1;
                bool calManual = false;
                Harness.WhenShown<CMemoryMap_BMA120>(dialog =>
                {
                    read = Harness.Find<NumericUpDown>(dialog, "nReg06h").Value;
                    Harness.Find<NumericUpDown>(dialog, "nReg05h").Value = 0x5A;
                    Harness.Find<NumericUpDown>(dialog, "nReg0Dh").Value = 0x21;
                    Harness.Find<Button>(dialog, "btnWriteImage").PerformClick();
                    // Write Image reads the image back into the controls.
                    written05 = Harness.Find<NumericUpDown>(dialog, "nReg05h").Value;
                    written0D = Harness.Find<NumericUpDown>(dialog, "nReg0Dh").Value;
                    Harness.Find<CheckBox>(dialog, "chkCalManual").Checked = true;
                    // Checking the manual calibration box must enable the X offset control, and it
                    // must also send the CALMANUAL setting to the board.
                    calManual = Harness.Find<NumericUpDown>(dialog, "nOffsetX").Enabled;
                });
                Menu(window, "memoryMapToolStripMenuItem").PerformClick();
                Assert.Equal(0x42, read);
                Assert.Equal(0x5A, written05);
                Assert.Equal(0x21, written0D);
                Assert.Equal("1", Harness.BoardSetting("BMA120_CALMANUAL"));
                Assert.True(calManual);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                decimal read = -1;
                // The write and read go through the same register, 11h. nData is cleared to 0
                // before Read, so the 0x03 seen afterwards can only have come from the board.
                Harness.WhenShown<CRegisterAccess_BMA120>(dialog =>
                {
                    Harness.Find<NumericUpDown>(dialog, "nAddress").Value = 0x11;
                    Harness.Find<NumericUpDown>(dialog, "nData").Value = 0x03;
                    Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                    Harness.Find<NumericUpDown>(dialog, "nData").Value = 0;
                    Harness.Find<Button>(dialog, "btnRead").PerformClick();
                    read = Harness.Find<NumericUpDown>(dialog, "nData").Value;
                });
                Menu(window, "registerAccessToolStripMenuItem").PerformClick();
                Assert.Equal(0x03, read);
                // Closing the dialog reloads the main form from the image: range 16 g.
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbGRange").SelectedIndex);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void DataExportWritesHeaderAndRowsToTheChosenFile()
        {
            // The dialog refuses names with '/', so the file goes to the working directory.
            string file = "dd_bma120_export.txt";
            // File.Delete does nothing when the file is missing, so this only removes rows left
            // over from an earlier run.
            File.Delete(file);
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                Harness.WhenShown<CDataExport_BMA120>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                // The destination is set through the dialog first. Ticking chkDataExport and
                // pressing Start then writes rows while the data streams.
                Menu(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // Streams for a fixed pump period, long enough for the row count checked below.
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
            // The file is read only after the window has closed in the finally block.
            string[] lines = File.ReadAllLines(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA120 Sensor"));
            // Data rows are lines that are neither empty nor comments starting with '#'. More than
            // ten of them must have been written during the pump period.
            Assert.True(lines.Count(l => l.Length > 0 && !l.StartsWith("#")) > 10);
        }

        [Fact]
        public void DataExportCancelledOverwriteStillAppends()
        {
            string file = "dd_bma120_cancel.txt";
            // Puts a known first line into the file, so the test can tell whether the export
            // appended to it or overwrote it.
            File.WriteAllText(file, "earlier export\n");
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                Harness.WhenShown<CDataExport_BMA120>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem").PerformClick();
                // Overwrite is picked, then the dialog is cancelled: Append must stay.
                Harness.WhenShown<CDataExport_BMA120>(dialog =>
                {
                    // The toggle's click handler is raised by name instead of clicking the toggle
                    // itself.
                    Harness.Raise(dialog, "tgAppendOverwrite_Click");
                    Harness.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Harness.Pump(500);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The earlier line must still come first, and the new header must follow it, which
            // shows the export appended to the file.
            Assert.Equal("earlier export", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("# BMA120 Sensor"));
        }

        [Fact]
        public void DataExportAppendToAnExistingFileWithoutExtensionKeepsIt()
        {
            // The test gives a name with no extension and no rows are exported; the pre-existing
            // file must still be there with its content.
            string file = "dd_bma120_log";
            File.WriteAllText(file, "earlier export\n");
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                Harness.WhenShown<CDataExport_BMA120>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem").PerformClick();
            }
            finally { Harness.Close(window); }
            // The result is worked out before cleanup. Both the bare name and the name with ".txt"
            // are deleted, so no stray file is left either way.
            bool kept = File.Exists(file) && File.ReadAllText(file).StartsWith("earlier export");
            File.Delete(file);
            File.Delete(file + ".txt");
            Assert.True(kept);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                // The text the dialog shows and the board's value are both captured while the
                // dialog is open, and compared after it closes.
                string shown = null, onBoard = null;
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    shown = Harness.Find<TextBox>(dialog, "txtVDDIO").Text;
                    // Board supply settings take the form "millivolts,flag", as the asserts below
                    // show, so only the first comma field is compared with the text box.
                    onBoard = Harness.BoardSetting("BOARD_VDDIO").Split(',')[0];
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "1800";
                    // Setting Text from code does not move focus, so the Leave handlers are raised
                    // by name to make the dialog take up each new value before OK.
                    Harness.Raise(dialog, "txtVDD_Leave");
                    Harness.Find<TextBox>(dialog, "txtVDDIO").Text = "1700";
                    Harness.Raise(dialog, "txtVDDIO_Leave");
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                Assert.Equal(onBoard, shown);
                Assert.Equal("1800,1", Harness.BoardSetting("BOARD_VDD"));
                Assert.Equal("1700,1", Harness.BoardSetting("BOARD_VDDIO"));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Menu(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                // The About test only checks that a cCopyrights dialog is shown at all.
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Menu(window, "aboutToolStripMenuItem").PerformClick();
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void FilterAndInterruptSettingsSurviveResetSensor()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                // SC filter, RC filter and bandwidth share register 10h.
                Harness.Find<ComboBox>(window, "cbSCFilter").SelectedIndex = 3;
                Harness.Find<CheckBox>(window, "chkRCFilterEnable").Checked = true;
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 5;
                Harness.Find<ComboBox>(window, "cbLatchDur").SelectedIndex = 7;
                Harness.Find<CheckBox>(window, "chkTapSensingIntr").Checked = true;
                // Every value above is set before Reset Sensor. Each must then come back the same
                // once the window reloads from the registers.
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbSCFilter").SelectedIndex);
                Assert.True(Harness.Find<CheckBox>(window, "chkRCFilterEnable").Checked);
                Assert.Equal(5, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);
                Assert.Equal(7, Harness.Find<ComboBox>(window, "cbLatchDur").SelectedIndex);
                Assert.True(Harness.Find<CheckBox>(window, "chkTapSensingIntr").Checked);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RegisterAccessCloseShowsTheModeTheBoardAnswers()
        {
            CBMA120 window = Harness.Open<CBMA120>("13");
            try
            {
                ComboBox mode = Harness.Find<ComboBox>(window, "cbOpMode");
                // Mode 1 is set and Reset Sensor runs, then mode 0 is picked again. Closing the
                // empty Register Access dialog must leave the box at 0, the mode the board
                // reports.
                mode.SelectedIndex = 1;
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                mode.SelectedIndex = 0;
                Harness.WhenShown<CRegisterAccess_BMA120>(dialog => { });
                Menu(window, "registerAccessToolStripMenuItem").PerformClick();
                Assert.Equal(0, mode.SelectedIndex);
            }
            finally { Harness.Close(window); }
        }
    }
}
