/*
 * Exercises the CBMA190 window through its buttons, combo boxes, check boxes, menus and dialogs.
 * Each test opens the window with Harness.Open on "12" and closes it in a finally block. A test
 * changes a control, then compares either the string Harness.BoardSetting returns for a named
 * board setting or the controls the window refills after reading registers back. The settings
 * controls stay disabled until EEPROM write is turned on from the menu, so tests that change them
 * call EnableEEPROMWrite first. Dialogs are driven from Harness.WhenShown callbacks, which are set
 * up before the menu click that opens them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA14x;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    public class BMA190Tests
    {
        /// <summary>
        /// ToolStripItem derives from Component rather than Control, so a menu item is taken from
        /// the window's named field instead of being searched for among its controls.
        /// </summary>
        static T Menu<T>(CBMA190 window, string name) where T : ToolStripItem
        {
            return Harness.Field<T>(window, name);
        }

        /// <summary>Enables EEPROM write through the Extra menu, as a user must before changing settings.</summary>
        static void EnableEEPROMWrite(CBMA190 window)
        {
            ToolStripMenuItem eew = Menu<ToolStripMenuItem>(window, "enableEEPROMWriteToolStripMenuItem");
            // The item toggles: one click turns write on and changes the caption to "Disable
            // EEPROM &Write", and a second click turns it off again. Checking the caption first
            // means a call made while write is already on leaves it on.
            if (eew.Text == "Enable EEPROM &Write")
                eew.PerformClick();
        }

        [Fact]
        public void StartStreamsXYZIntoThePlotOnTheGScale_StopEndsIt()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA190_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // Streaming must put more than 20 display points on channel 0 before Stop, so the
                // loop below has a run of samples to check.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());

                // Stop has already ended streaming, so the count stays fixed while the loop runs.
                int count = plotter.Channels[0].Points.M_GetBufferCountForDisp();
                // A differing first and last point shows that the samples move over time rather
                // than repeating one frame.
                Assert.NotEqual(plotter.Channels[0].Points[0].fMax, plotter.Channels[0].Points[count - 1].fMax);
                for (int i = 0; i < count; i++)
                {
                    // The board's X, Y, Z are 8000 counts * sin, cos, -sin: 14-bit values in frame order.
                    float x = plotter.Channels[0].Points[i].fMax, y = plotter.Channels[1].Points[i].fMax, z = plotter.Channels[2].Points[i].fMax;
                    // With x = 8000·sin and z = −8000·sin, x + z cancels to 0. The ±2 window
                    // allows for rounding in each value.
                    Assert.InRange(x + z, -2, 2);
                    // sin² + cos² = 1, so the X/Y magnitude is 8000 at every sample. For example,
                    // sin = 0.6 gives x = 4800 and y = 6400, whose hypotenuse is 8000.
                    Assert.InRange(Math.Sqrt(x * x + y * y), 7900, 8100);
                    // +-8000 of 8192 counts at range 1 g lies inside the +-1 g axis.
                    Assert.InRange(plotter.Channels[0].Points[i].MaxPixel, plotter.GraphArea.Top, plotter.GraphArea.Bottom);
                }
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void EEPROMWriteMenuSendsEEW_AndUnlocksTheSettings()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                ToolStripMenuItem eew = Menu<ToolStripMenuItem>(window, "enableEEPROMWriteToolStripMenuItem");
                // Before EEPROM write is enabled the range box is locked. The same box then tracks
                // each toggle of the menu item.
                Assert.False(Harness.Find<ComboBox>(window, "cbRange").Enabled);
                eew.PerformClick();
                // Each click sends the write-enable setting to the board: "1" on the first click
                // and "0" on the second.
                Assert.Equal("1", Harness.BoardSetting("BMA190_EEW"));
                Assert.Equal("Disable EEPROM &Write", eew.Text);
                Assert.True(Harness.Find<ComboBox>(window, "cbRange").Enabled);
                eew.PerformClick();
                Assert.Equal("0", Harness.BoardSetting("BMA190_EEW"));
                Assert.False(Harness.Find<ComboBox>(window, "cbRange").Enabled);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RangeBandwidthWakeUpOffsetAndModeAreSent()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                EnableEEPROMWrite(window);
                // Choosing a range also moves the plot's Y maximum. Index 2 gives both the board
                // code "2" and a YMax of 2.
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 2;
                Assert.Equal("2", Harness.BoardSetting("BMA190_RANGE"));
                Assert.Equal(2m, Harness.Find<NumericUpDown>(window, "nYMax").Value);

                // The high pass (8) and band pass (9) have no row of their own in the graph table.
                foreach (int bandwidth in new[] { 8, 9, 3 })
                {
                    // The board receives the combo index itself as the bandwidth code, including
                    // for the two filter entries.
                    Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = bandwidth;
                    Assert.Equal(bandwidth.ToString(), Harness.BoardSetting("BMA190_BW"));
                }
                Harness.Find<ComboBox>(window, "cbWakeUp").SelectedIndex = 3;
                Assert.Equal("3", Harness.BoardSetting("BMA190_WAKEUPDUR"));

                // The per-axis offset boxes stay disabled until a fine-tuning mode other than the
                // first is chosen.
                Assert.False(Harness.Find<CheckBox>(window, "chkEnOffsetX").Enabled);
                Harness.Find<ComboBox>(window, "cbOffsetFinetuning").SelectedIndex = 1;
                Assert.Equal("1", Harness.BoardSetting("BMA190_OFFSETREG"));
                Harness.Find<CheckBox>(window, "chkEnOffsetX").Checked = true;
                Harness.Find<CheckBox>(window, "chkEnOffsetZ").Checked = true;
                // Z is checked after X, and afterwards X reads unchecked, so checking Z takes X's
                // place. The board receives a single combined value for the enables.
                Assert.Equal("4", Harness.BoardSetting("BMA190_ENOFFSETXYZ"));
                Assert.False(Harness.Find<CheckBox>(window, "chkEnOffsetX").Checked);

                // Sleep: hex 2; the settings and Start are locked, the mode stays selectable.
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex = 2;
                Assert.Equal("2", Harness.BoardSetting("BMA190_MODE"));
                // In sleep mode, Start and the settings are locked. Going back to index 0 unlocks
                // Start again.
                Assert.False(Harness.Find<Button>(window, "btnStart").Enabled);
                Assert.False(Harness.Find<ComboBox>(window, "cbRange").Enabled);
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex = 0;
                Assert.Equal("0", Harness.BoardSetting("BMA190_MODE"));
                Assert.True(Harness.Find<Button>(window, "btnStart").Enabled);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void InterruptBoxesSendTheirEnables_AlertAndSlopeExcludeEachOther()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                EnableEEPROMWrite(window);
                Harness.Find<CheckBox>(window, "chkLowGIntr").Checked = true;
                Harness.Find<CheckBox>(window, "chkAdvancedIntr").Checked = true;
                Harness.Find<CheckBox>(window, "chkLatchIntr").Checked = true;
                // The three interrupt boxes each send their own setting. The low-g enable goes out
                // as one combined value.
                Assert.Equal("15", Harness.BoardSetting("BMA190_LGINTXYZ"));
                Assert.Equal("1", Harness.BoardSetting("BMA190_ADVINT"));
                Assert.Equal("1", Harness.BoardSetting("BMA190_LATCHINT"));

                Harness.Find<CheckBox>(window, "chkAlertIntr").Checked = true;
                Assert.Equal("1", Harness.BoardSetting("BMA190_ALERTINT"));
                // Checking any-motion clears the alert box. This sends alert "0" to the board and
                // the slope enables as one combined value.
                Harness.Find<CheckBox>(window, "chkAnyMotionIntr").Checked = true;
                Assert.False(Harness.Find<CheckBox>(window, "chkAlertIntr").Checked);
                Assert.Equal("0", Harness.BoardSetting("BMA190_ALERTINT"));
                Assert.Equal("15", Harness.BoardSetting("BMA190_SLOPEINTXYZ"));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void UpdateImageReadsTheRegistersBack_ResetButtonsSendTheirCommands()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                // Range code 2 (2 g) in bits 3-1 of register 35h.
                window.BMA190_WriteRegister(0x35, 0x04);
                Harness.Find<Button>(window, "btnUpdateImage").PerformClick();
                // Update Image, Reset Interrupt and Reset Sensor send settings that carry no
                // value. Their board setting reads back as an empty string.
                Assert.Equal("", Harness.BoardSetting("BMA190_UPDATEIMAGE"));
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbRange").SelectedIndex);
                Assert.Equal(2m, Harness.Find<NumericUpDown>(window, "nYMax").Value);

                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                Assert.Equal("", Harness.BoardSetting("BMA190_RESETINT"));
                // Clearing 35h before Reset Sensor means the range box falls to index 0 only if
                // the reset re-reads the registers.
                window.BMA190_WriteRegister(0x35, 0x00);
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal("", Harness.BoardSetting("BMA190_RESETSENSOR"));
                Assert.Equal(0, Harness.Find<ComboBox>(window, "cbRange").SelectedIndex);
            }
            finally
            {
                // Register 35h is cleared again here, whether or not the asserts passed.
                window.BMA190_WriteRegister(0x35, 0x00);
                Harness.Close(window);
            }
        }

        [Fact]
        public void MemoryMapWritesTheImageAndEEPROM_AndTheWindowTakesTheNewSettings()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                // The callback runs against the memory map dialog that the menu click below opens.
                // The assertions after the click run once the dialog has finished.
                Harness.WhenShown<CMemoryMap_BMA190>(dialog =>
                {
                    Harness.Find<TabControl>(dialog, "tabMemoryMap").SelectedTab = Harness.Find<TabPage>(dialog, "tabBinaryView");
                    // EEW (bit 4 of 0Dh) goes out with image 1, bandwidth code 3 (bits 7-4 of 20h) with image 2.
                    Harness.Find<NumericUpDown>(dialog, "n0Dh").Value = 0x10;
                    Harness.Find<NumericUpDown>(dialog, "n20h").Value = 0x30;
                    // Writing image 1 and image 2 puts 0x10 in 0Dh and 0x30 in 20h. The read-back
                    // below shows that 20h holds the value.
                    Harness.Find<Button>(dialog, "btnWriteImageBinary").PerformClick();
                    Assert.Equal(0x30, window.BMA190_ReadRegister(0x20).v_RegData_u8r);
                    // After the write, the dialog refills its own control from the image, and the
                    // value matches.
                    Assert.Equal((decimal)0x30, Harness.Find<NumericUpDown>(dialog, "n20h").Value);
                    Harness.Find<Button>(dialog, "btnWriteEEPROMBinary").PerformClick();
                });
                Menu<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                // The EEPROM setting strings are compared only by their prefix and length.
                Assert.StartsWith("30", Harness.BoardSetting("BMA190_EEPROM1"));
                Assert.Equal(36, Harness.BoardSetting("BMA190_EEPROM2").Length);
                // Bits 7–4 of 0x30 give bandwidth code 3. The main window has reloaded the image
                // after the dialog closed.
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);
                // Bit 4 of 0x10 in 0Dh is the write enable, so the window now offers to disable
                // EEPROM write.
                Assert.Equal("Disable EEPROM &Write", Menu<ToolStripMenuItem>(window, "enableEEPROMWriteToolStripMenuItem").Text);
            }
            finally
            {
                // Both registers touched through the memory map are set back to 0.
                window.BMA190_WriteRegister(0x0D, 0x00);
                window.BMA190_WriteRegister(0x20, 0x00);
                Harness.Close(window);
            }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister_ClosingRereadsTheImage()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                Menu<ToolStripMenuItem>(window, "RegisterAccessStripMenuItem").PerformClick();
                // The menu click returns while the dialog is still open, so the dialog is taken
                // from Application.OpenForms and driven directly.
                CRegisterAccess_BMA190 dialog = Application.OpenForms.OfType<CRegisterAccess_BMA190>().Single();
                // 22h: offset fine tuning in bits 1-0.
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x22;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x5A;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // The data box is zeroed before Read, so 0x5A can only come back from the
                // register.
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal((decimal)0x5A, Harness.Find<NumericUpDown>(dialog, "nRegData").Value);
                // 0x5A is 0101 1010 in binary, and the text box shows all eight bits.
                Assert.Equal("01011010", Harness.Find<TextBox>(dialog, "txtRegData").Text);
                dialog.Close();
                // 0x5A has bits 1–0 equal to 10b, so closing the dialog re-reads 22h and sets fine
                // tuning to index 2.
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbOffsetFinetuning").SelectedIndex);
            }
            finally
            {
                // Register 22h is cleared again here, whether or not the asserts passed.
                window.BMA190_WriteRegister(0x22, 0x00);
                Harness.Close(window);
            }
        }

        [Fact]
        public void DataExportWritesHeaderAndRows()
        {
            // The dialog refuses paths with '/', so the file goes to the working directory.
            string file = "dd_bma190_export.txt";
            // Any file left from an earlier run is removed so only this run's lines are read.
            File.Delete(file);
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                Harness.WhenShown<CDataExport_BMA190>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                // Export is set up from the menu before the check box and Start. Rows are written
                // during the roughly one second of streaming.
                Menu<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
            // The file is read only after the window has been closed.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA180 Sensor ; Operation Mode : NormalPower"));
            Assert.Contains(lines, l => l.StartsWith("# Readout Rate: 100 Hz"));
            // A data row is any non-blank line that does not start with '#'. More than ten rows
            // must have been written in that second.
            Assert.True(lines.Count(l => l.Trim().Length > 0 && !l.StartsWith("#")) > 10);
        }

        [Fact]
        public void DataExportAppendToAnExistingFileWithoutExtensionKeepsIt()
        {
            string file = "dd_bma190_log";
            // The file starts with known text so the test can tell whether the export kept it or
            // replaced it.
            File.WriteAllText(file, "earlier export\n");
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                Harness.WhenShown<CDataExport_BMA190>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
            }
            finally { Harness.Close(window); }
            // The earlier text must still begin the file.
            bool kept = File.Exists(file) && File.ReadAllText(file).StartsWith("earlier export");
            File.Delete(file);
            // File.Delete does nothing for a missing file, so both the bare name and the name with
            // ".txt" can be cleared without checking which one exists.
            File.Delete(file + ".txt");
            Assert.True(kept);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                // The board reports VDD as comma-separated fields. The first field is what the
                // dialog's VDD box must show.
                string vdd = Harness.BoardSetting("BOARD_VDD").Split(',')[0];
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    Assert.Equal(vdd, Harness.Find<TextBox>(dialog, "txtVDD").Text);
                    // The new VDD goes in as text, and the window's VDD/VDDIO record must then
                    // hold 2500.
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu<ToolStripMenuItem>(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                Assert.Equal(2500, window.M_GetVDDVDDIO().g_usVdd);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                bool connected = false, about = false;
                // Each callback only records a result. The flags are checked after both menu
                // clicks have returned.
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Menu<ToolStripMenuItem>(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Menu<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick();
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void UnitsOnYAxisSetTheLimitsForTheRange()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                ComboBox units = Harness.Find<ComboBox>(window, "cbYAxisUnits");
                NumericUpDown yMax = Harness.Find<NumericUpDown>(window, "nYMax");
                Plotter plotter = Harness.Field<Plotter>(window, "BMA190_Plotter");
                // Index 1 (m/s²) sets the Y limit to 10, index 2 (LSB) sets it to 8192 counts, and
                // index 0 (g) sets it back to 1 for the 1 g range.
                units.SelectedIndex = 1;
                Assert.Equal(10m, yMax.Value);
                Assert.Equal(Plotter.te_YAxisUnits.MeterPerSec2, plotter.eYUnit);
                units.SelectedIndex = 2;
                Assert.Equal(8192m, yMax.Value);
                Assert.Equal(8192f, plotter.MaximumValue);
                units.SelectedIndex = 0;
                Assert.Equal(1m, yMax.Value);
                Assert.Equal(Plotter.te_YAxisUnits.YUnit_g, plotter.eYUnit);

                // YMin is kept one step below YMax.
                Harness.Find<NumericUpDown>(window, "nYMin").Value = 0.998m;
                // A YMax of 0.5 is below the YMin of 0.998, so YMax is pushed back up to 1.0.
                yMax.Value = 0.5m;
                Assert.Equal(1.0m, yMax.Value);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void DigitalUnitsScaleCountsByTheRange()
        {
            // This plotter is built without any window, so only the Plotter and Channel scaling
            // code is under test.
            using (Plotter plotter = new Plotter())
            {
                // The graph area is 201 pixels tall and the axis runs from −2 to 2. A value of 1
                // is a quarter of the span below the top, which puts it near pixel 50.
                plotter.GraphArea = new Rectangle(0, 0, 100, 201);
                plotter.MinimumValue = -2;
                plotter.MaximumValue = 2;
                plotter.Start();
                foreach (Channel channel in plotter.Channels)
                {
                    channel.GraphArea = plotter.GraphArea;
                    // Each channel gets the plot area and a 2 g range, which is what converts raw
                    // counts into g or m/s².
                    channel.GRange = 2;
                }
                // 4096 of 8192 counts at range 2 g is 1 g, or 9.81 m/s2 on a +-19.6 axis; raw LSB on +-8192.
                Channel.ts_PtMinMax sample = new Channel.ts_PtMinMax { fMax = 4096 };
                // The same raw 4096 goes in once per unit. Each pass must land on the same pixel:
                // 1 g on ±2, 9.81 on ±19.6133, and 4096 on ±8192.
                plotter.eYUnit = Plotter.te_YAxisUnits.YUnit_g;
                plotter.Channels[0].s_PtMinMax = sample;
                plotter.eYUnit = Plotter.te_YAxisUnits.MeterPerSec2;
                plotter.MinimumValue = -19.6133f;
                plotter.MaximumValue = 19.6133f;
                plotter.Channels[0].s_PtMinMax = sample;
                plotter.eYUnit = Plotter.te_YAxisUnits.LSB;
                plotter.MinimumValue = -8192;
                plotter.MaximumValue = 8192;
                plotter.Channels[0].s_PtMinMax = sample;
                // Points 0–2 hold the three samples in the order they were pushed.
                for (int i = 0; i < 3; i++)
                    Assert.InRange(plotter.Channels[0].Points[i].MaxPixel, 50, 51);
            }
        }

        [Fact]
        public void SettingsSurviveUpdateImage_EEPROMWriteMakesTheMemoryMapWritable()
        {
            CBMA190 window = Harness.Open<CBMA190>("12");
            try
            {
                EnableEEPROMWrite(window);
                // These are set after EEPROM write is on. They survive Update Image only if they
                // reached the registers it re-reads.
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 4;
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 3;
                Harness.Find<CheckBox>(window, "chkHighGIntr").Checked = true;
                Harness.Find<Button>(window, "btnUpdateImage").PerformClick();
                Assert.Equal(4, Harness.Find<ComboBox>(window, "cbRange").SelectedIndex);
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);
                Assert.True(Harness.Find<CheckBox>(window, "chkHighGIntr").Checked);

                bool writable = false;
                // While EEPROM write is on, the memory map's register boxes open as editable.
                Harness.WhenShown<CMemoryMap_BMA190>(dialog => writable = Harness.Find<NumericUpDown>(dialog, "n20h").Enabled);
                Menu<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                Assert.True(writable);
            }
            finally { Harness.Close(window); }
        }
    }
}
