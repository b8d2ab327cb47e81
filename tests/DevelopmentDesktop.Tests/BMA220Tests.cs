/*
 * Exercises the CBMA220 window through its controls, menus and dialogs, opening it with
 * Harness.Open on "16" and closing it in each finally block. Step and Toggle change a control from
 * whatever the board's registers loaded and return the string the board setting should then hold,
 * so the asserts do not depend on the starting register values. Dialog tests set up
 * Harness.WhenShown callbacks before the menu click that opens the dialog, and they record values
 * to assert afterwards. Registers are written directly with BMA120_WriteRegister to check that the
 * window re-reads them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA14x;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    public class BMA220Tests
    {
        /// <summary>
        /// ToolStripMenuItem derives from Component rather than Control, so it is taken from the
        /// window's named field.
        /// </summary>
        static ToolStripMenuItem Menu(Form window, string name)
        {
            return Harness.Field<ToolStripMenuItem>(window, name);
        }

        static float[] Values(Plotter plotter)
        {
            // Builds a fresh array of channel 0's fMax for every display point buffered so far.
            // Each call sees the latest samples.
            return Enumerable.Range(0, plotter.Channels[0].Points.M_GetBufferCountForDisp()).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
        }

        [Fact]
        public void StartStreamsSignedSixBitAxesIntoThePlot_StopEndsIt()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA120_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // The board's wave swings through -25..25 counts: both signs reach the plot.
                Assert.True(Harness.PumpUntil(() => Values(plotter).Any(v => v < -10) && Values(plotter).Any(v => v > 10)));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Harness.Close(window); }
        }

        // Moves a control one step from what the board's registers gave it, so its handler runs.
        static string Step(Form window, string name)
        {
            ComboBox box = Harness.Find<ComboBox>(window, name);
            // The modulo wraps the last entry back to the first. For example, with four items,
            // index 3 steps to 0.
            box.SelectedIndex = (box.SelectedIndex + 1) % box.Items.Count;
            return box.SelectedIndex.ToString();
        }

        static string Toggle(Form window, string name, string on)
        {
            CheckBox box = Harness.Find<CheckBox>(window, name);
            // Flipping the box always runs its handler. The return value is the given on value
            // when checked, and "0" when unchecked.
            box.Checked = !box.Checked;
            return box.Checked ? on : "0";
        }

        [Fact]
        public void SettingsAreSentToTheBoard()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                Harness.Find<ComboBox>(window, "cbOpMode").SelectedIndex = 1;
                Assert.Equal("1", Harness.BoardSetting("BMA220_MODE"));
                Assert.Equal(Step(window, "cbGRange"), Harness.BoardSetting("BMA220_RANGE"));
                Assert.Equal(Step(window, "cbFilterConfig"), Harness.BoardSetting("BMA220_SCFILT"));
                Assert.Equal(Step(window, "cbSleepDur"), Harness.BoardSetting("BMA220_SLEEPDUR"));
                Assert.Equal(Step(window, "cbLatchDur"), Harness.BoardSetting("BMA220_LATCHINT"));
                Assert.Equal(Toggle(window, "chkTapSensingIntr", "7"), Harness.BoardSetting("BMA220_ENTTXYZ"));
                Assert.Equal(Toggle(window, "chkOrientIntr", "1"), Harness.BoardSetting("BMA220_ENORIENT"));
                // -X is the fifth entry, code 5.
                Harness.Find<ComboBox>(window, "cbSelfTest").SelectedIndex = 4;
                Assert.Equal("5", Harness.BoardSetting("BMA220_SELFTEST"));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void ResetInterruptClearsTheLeds_ResetSensorReloadsTheRegisterImage()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                // The LED is lit by hand so the reset can be seen to switch it off.
                Harness.Field<Led>(window, "LED_SlopeInt").Active = true;
                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                Assert.Equal("", Harness.BoardSetting("BMA220_RESETINT"));
                Assert.False(Harness.Field<Led>(window, "LED_SlopeInt").Active);
                // Range bits of register 11h set to 8 g behind the window's back.
                window.BMA120_WriteRegister(0x11, 0x02);
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal("", Harness.BoardSetting("BMA220_RESETSENSOR"));
                // Index 2 appears only if Reset Sensor reloads the register image into the range
                // box.
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbGRange").SelectedIndex);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void MemoryMapReadsChangesAndWritesTheImage_CalManualIsSetAndReadBack()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                // 06h is written before the dialog opens, so the first read must show 0x42.
                window.BMA120_WriteRegister(0x06, 0x42);
                decimal read = -1, written05 = -1, written0D = -1;
                bool calManual = false;
                Harness.WhenShown<CMemoryMap_BMA220>(dialog =>
                {
                    read = Harness.Find<NumericUpDown>(dialog, "nReg06h").Value;
                    Harness.Find<NumericUpDown>(dialog, "nReg05h").Value = 0x5A;
                    Harness.Find<NumericUpDown>(dialog, "nReg0Dh").Value = 0x21;
                    Harness.Find<Button>(dialog, "btnWriteImage").PerformClick();
                    // Write Image reads the image back into the controls.
                    written05 = Harness.Find<NumericUpDown>(dialog, "nReg05h").Value;
                    written0D = Harness.Find<NumericUpDown>(dialog, "nReg0Dh").Value;
                    // Checking manual calibration sends "1" to the board and enables the offset
                    // boxes.
                    Harness.Find<CheckBox>(dialog, "chkCalManual").Checked = true;
                    calManual = Harness.Find<NumericUpDown>(dialog, "nOffsetX").Enabled;
                });
                Menu(window, "memoryMapToolStripMenuItem").PerformClick();
                Assert.Equal(0x42, read);
                Assert.Equal(0x5A, written05);
                Assert.Equal(0x21, written0D);
                Assert.Equal("1", Harness.BoardSetting("BMA220_CALMANUAL"));
                Assert.True(calManual);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                decimal read = -1;
                Harness.WhenShown<CRegisterAccess_BMA220>(dialog =>
                {
                    Harness.Find<NumericUpDown>(dialog, "nAddress").Value = 0x11;
                    Harness.Find<NumericUpDown>(dialog, "nData").Value = 0x03;
                    Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                    // The data box is zeroed before Read, so 0x03 can only come back from register
                    // 11h.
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
            string file = "dd_bma220_export.txt";
            // Any file left from an earlier run is removed first.
            File.Delete(file);
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                Harness.WhenShown<CDataExport_BMA220>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
            // The file is read after the window is closed.
            string[] lines = File.ReadAllLines(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA220 Sensor"));
            // A data row is any non-empty line that does not start with '#'.
            Assert.True(lines.Count(l => l.Length > 0 && !l.StartsWith("#")) > 10);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                string shown = null, onBoard = null;
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    shown = Harness.Find<TextBox>(dialog, "txtVDDIO").Text;
                    // The board's VDDIO is read while the dialog is open. Its first
                    // comma-separated field must equal what the dialog shows.
                    onBoard = Harness.BoardSetting("BOARD_VDDIO").Split(',')[0];
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "1800";
                    // Raising the Leave handler makes the dialog take the typed VDD before OK is
                    // pressed.
                    Harness.Raise(dialog, "txtVDD_Leave");
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                Assert.Equal(onBoard, shown);
                // The board stores VDD as two comma-separated fields, and the first one holds the
                // typed 1800.
                Assert.Equal("1800,1", Harness.BoardSetting("BOARD_VDD"));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                bool connected = false, about = false;
                // The callbacks only set flags. Both flags are checked after the two menu clicks
                // return.
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Menu(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Menu(window, "aboutToolStripMenuItem").PerformClick();
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void SettingsSurviveResetSensor()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                // Each setting must come back from the registers after Reset Sensor. Range index 2
                // also brings the Y limit back to 8.
                Harness.Find<ComboBox>(window, "cbGRange").SelectedIndex = 2;
                Harness.Find<ComboBox>(window, "cbSleepDur").SelectedIndex = 5;
                Harness.Find<CheckBox>(window, "chkHighGIntr").Checked = true;
                // -X: sign and axis bits of 11h, next to the range.
                Harness.Find<ComboBox>(window, "cbSelfTest").SelectedIndex = 4;
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbGRange").SelectedIndex);
                Assert.Equal(8m, Harness.Find<NumericUpDown>(window, "nYMax").Value);
                Assert.Equal(5, Harness.Find<ComboBox>(window, "cbSleepDur").SelectedIndex);
                Assert.True(Harness.Find<CheckBox>(window, "chkHighGIntr").Checked);
                Assert.Equal(4, Harness.Find<ComboBox>(window, "cbSelfTest").SelectedIndex);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void NormalModePlotsEachAxisAsATrace()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA120_Plotter");
                // Normal mode is chosen before Start so the samples plot as separate axis traces.
                Harness.Find<ComboBox>(window, "cbOpMode").SelectedIndex = 0;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // A trace point spans the samples' own min..max; a band would run from 0.
                Assert.True(Harness.PumpUntil(() => Enumerable.Range(0, plotter.Channels[0].Points.M_GetBufferCountForDisp()).Any(i => plotter.Channels[0].Points[i].fMin > 10)));
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RegisterAccessCloseShowsTheModeTheBoardAnswers()
        {
            CBMA220 window = Harness.Open<CBMA220>("16");
            try
            {
                ComboBox mode = Harness.Find<ComboBox>(window, "cbOpMode");
                // Mode 1 reaches the board and the reset reloads it. Setting index 0 afterwards
                // then sends mode 0.
                mode.SelectedIndex = 1;
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                mode.SelectedIndex = 0;
                // An empty callback is enough here, because only the reload that follows the
                // dialog is being checked.
                Harness.WhenShown<CRegisterAccess_BMA220>(dialog => { });
                Menu(window, "registerAccessToolStripMenuItem").PerformClick();
                // Closing register access re-reads the mode from the board, which answers with the
                // last mode sent, 0.
                Assert.Equal(0, mode.SelectedIndex);
            }
            finally { Harness.Close(window); }
        }
    }
}
