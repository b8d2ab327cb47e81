/*
 * Runs the same window checks against CBMA280, the SID 23 window, which uses the BMA255_ command
 * names on the board and the BMA255 data export dialog. Tests share BMA255Tests.Close and
 * BMA255Tests.BoardRegisters, so the same static register array is staged after Open and wiped on
 * close. Null is passed as the closed handler because this window is closed without unhooking
 * anything. One extra test checks that the memory map writes a sleep duration picked again after a
 * different one.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA250;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    // The BMA280 window (CBMA280, SID 23); it sends the BMA255_ commands.
    public class BMA280Tests
    {
        /// <summary>
        /// SID 23 is the only ID this window is opened with here.
        /// </summary>
        static CBMA280 Open()
        {
            return Harness.Open<CBMA280>("23");
        }

        [Fact]
        public void StartStreamsTheBoardSignalIntoThePlot_StopEndsIt()
        {
            // Worked example: fullScale 8192 gives a plot range of -4096..4096, and at least one X
            // sample must exceed 1024 in magnitude.
            int fullScale = 8192;   // 14-bit axes
            CBMA280 window = Open();
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA250_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // More than 20 displayed points are awaited before the X values are sampled.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                int count = plotter.Channels[0].Points.M_GetBufferCountForDisp();
                float[] x = Enumerable.Range(0, count).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
                // The board's wave swings up to half of full scale each way, decoded with the sensor's sign bit.
                Assert.True(x.Max() - x.Min() > 0);
                Assert.All(x, v => Assert.InRange(v, -fullScale / 2, fullScale / 2));
                Assert.Contains(x, v => Math.Abs(v) > fullScale / 8);
                Harness.Find<Button>(window, "btnStop").PerformClick();
                // Stop must clear the streaming flag.
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { BMA255Tests.Close(window, null); }
        }

        [Fact]
        public void SettingsAreSentToTheBoard_AndReadBackWhenTheWindowOpens()
        {
            CBMA280 window = Open();
            try
            {
                // Same index choices as the BMA255 test, and the board records them under the same
                // BMA255_ names with the same values.
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 2;
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 3;
                Harness.Find<ComboBox>(window, "cmbSleepdurmain").SelectedIndex = 5;
                Harness.Find<ComboBox>(window, "cmbLatchDurmain").SelectedIndex = 8;
                // The latch and mode selections reach the board only when their committed handlers
                // are raised.
                Harness.Raise(window, "cmbLatchDurmain_SelectionChangeCommitted");
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER1;
                Harness.Raise(window, "cbOperationMode_SelectionChangeCommitted");
                Assert.Equal("8", Harness.BoardSetting("BMA255_RANGE"));
                Assert.Equal("11", Harness.BoardSetting("BMA255_BW"));
                Assert.Equal("10", Harness.BoardSetting("BMA255_SLEEPDUR"));
                Assert.Equal("2", Harness.BoardSetting("BMA255_LATCHDUR"));
                Assert.Equal("1", Harness.BoardSetting("BMA255_MODE"));
            }
            finally { BMA255Tests.Close(window, null); }

            // Reopening must restore every choice from the board, including the low power mode.
            window = Open();
            try
            {
                Assert.Equal("8 g", Harness.Find<ComboBox>(window, "cbRange").Text);
                Assert.Equal("62.5 Hz", Harness.Find<ComboBox>(window, "cbBandwidth").Text);
                Assert.Equal("10 ms", Harness.Find<ComboBox>(window, "cmbSleepdurmain").Text);
                Assert.Equal("500 ms", Harness.Find<ComboBox>(window, "cmbLatchDurmain").Text);
                Assert.Equal(BMA280_OperModeStrgConstants.LOWPOWER1, Harness.Find<ComboBox>(window, "cbOperationMode").Text);
            }
            finally
            {
                // Normal mode is restored so the export test's NormalPower header holds whatever
                // order the tests run in.
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedItem = BMA280_OperModeStrgConstants.NORMAL;
                Harness.Raise(window, "cbOperationMode_SelectionChangeCommitted");
                BMA255Tests.Close(window, null);
            }
        }

        [Fact]
        public void ResetInterruptAndResetSensorReachTheBoard()
        {
            CBMA280 window = Open();
            try
            {
                // Unlike the BMA255 test, no streaming happens first; the buttons act on a freshly
                // opened window.
                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                Assert.Equal("1", Harness.BoardSetting("BMA255_RESETINT"));
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal("", Harness.BoardSetting("BMA255_RESETSENSOR"));
                // The window must still be enabled after the sensor reset.
                Assert.True(window.Enabled);
            }
            finally { BMA255Tests.Close(window, null); }
        }

        [Fact]
        public void MemoryMapReadsTheImage_WritesChangesAndReadsThemBack()
        {
            // A new board session starts from cleared registers: set them once the window is open.
            CBMA280 window = Open();
            // Staged after Open, because closing any earlier window zeroed the shared array.
            byte[] registers = BMA255Tests.BoardRegisters();
            registers[0x10] = 0x0A;
            registers[0x3F] = 0x00;
            try
            {
                Harness.WhenShown<CMemoryMap_BMA280>(map =>
                {
                    HexNumericUpDown bandwidth = Harness.Find<HexNumericUpDown>(map, "n10h");
                    // The map must show the staged 0x0A at 10h as soon as it is shown.
                    Assert.Equal(0x0A, bandwidth.Value);
                    bandwidth.Value = 0x0C;
                    Harness.Find<HexNumericUpDown>(map, "n3Fh").Value = 0x55;
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 2;
                    // This map names its orientation box chkOrientEn280, but the write must set
                    // the same bit 6 of 16h as the BMA255 map.
                    Harness.Find<CheckBox>(map, "chkOrientEn280").Checked = true;
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 4;
                    Harness.Find<ComboBox>(map, "cb_FIFO_Mode").SelectedIndex = 1;
                    Harness.Find<Button>(map, "btnWriteImageBinary").PerformClick();
                    Assert.Equal(0x0C, registers[0x10]);
                    Assert.Equal(0x55, registers[0x3F]);
                    Assert.Equal(0x40, registers[0x16] & 0x40);
                    // FIFO mode index 1 must land as 01 in the top two bits of 3Eh.
                    Assert.Equal(0x40, registers[0x3E] & 0xC0);
                    registers[0x11] = 0x20;
                    // After 11h is changed on the board, Read Image must pull 0x20 into the 11h
                    // field and its binary text.
                    Harness.Find<Button>(map, "btn_ReadImage").PerformClick();
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 0;
                    Assert.Equal(0x20, Harness.Find<HexNumericUpDown>(map, "n11h").Value);
                    Assert.Equal("00100000", Harness.Find<TextBox>(map, "txt11h").Text);
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
            }
            finally { BMA255Tests.Close(window, null); }
        }

        [Fact]
        public void MemoryMapWritesTheSleepDurationPickedAgainAfterAnother()
        {
            CBMA280 window = Open();
            byte[] registers = BMA255Tests.BoardRegisters();
            // Mask 1Eh keeps bits 1 to 4, so 0x10 holds code 8, which the combo lists as index 3.
            registers[0x11] = 0x10;   // sleep duration code 8, the fourth entry
            int shown = -1, written = -1;
            try
            {
                Harness.WhenShown<CMemoryMap_BMA280>(map =>
                {
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 1;
                    ComboBox sleep = Harness.Find<ComboBox>(map, "cmbSleepdur280");
                    shown = sleep.SelectedIndex;
                    // Moving to index 5 and back to 3 must still leave 3 as the value written;
                    // written must again be 0x10 under the mask.
                    sleep.SelectedIndex = 5;
                    sleep.SelectedIndex = 3;
                    Harness.Find<Button>(map, "btnWriteImageBinary").PerformClick();
                    written = registers[0x11] & 0x1E;
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
            }
            finally { BMA255Tests.Close(window, null); }
            // Checked after close, from values the callback stored while the map was open.
            Assert.Equal(3, shown);
            Assert.Equal(0x10, written);
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CBMA280 window = Open();
            try
            {
                Harness.Field<ToolStripMenuItem>(window, "RegisterAccessStripMenuItem").PerformClick();
                // The register dialog stays open after the click, so it is taken from the open
                // forms.
                CRegisterAccess_BMA280 dialog = Application.OpenForms.OfType<CRegisterAccess_BMA280>().Single();
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x22;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x5A;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                Assert.Equal(0x5A, BMA255Tests.BoardRegisters()[0x22]);
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                // The read must bring back 0x5A as 01011010, since the data field was zeroed
                // before reading.
                Assert.Equal("01011010", Harness.Find<TextBox>(dialog, "txtRegData").Text);
                dialog.Close();
            }
            finally { BMA255Tests.Close(window, null); }
        }

        [Fact]
        public void SelfTestShowsTheBoardsResult()
        {
            CBMA280 window = Open();
            try
            {
                bool passed = false;
                Harness.WhenShown<CSelftest_BMA280>(dialog =>
                {
                    Harness.Find<Button>(dialog, "btnSelfTest0").PerformClick();
                    // The LED is read inside the callback, before the self test dialog closes.
                    passed = Harness.Field<Led>(dialog, "LED_SelfTest0Result").Active;
                });
                Harness.Field<ToolStripMenuItem>(window, "SelfTestlStripMenuItem").PerformClick();
                Assert.True(passed);
            }
            finally { BMA255Tests.Close(window, null); }
        }

        [Fact]
        public void DataExportWritesHeaderAndRowsToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "dd_bma280_export.txt");
            // Removes any earlier export so only this run's lines are checked.
            File.Delete(file);
            CBMA280 window = Open();
            try
            {
                // This window opens the BMA255 export dialog type, so the callback waits for that
                // type.
                Harness.WhenShown<CDataExport_BMA255>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { BMA255Tests.Close(window, null); }
            string[] lines = File.ReadAllLines(file);
            // The header must name BMA280 and normal mode, which the settings test restores before
            // closing.
            Assert.Contains(lines, l => l.StartsWith("# BMA280 Sensor ; Operation Mode : NormalPower"));
            Assert.Contains(lines, l => l.StartsWith("# Date; Time; Raw Value ACCX"));
            // More than 10 non-blank lines without a leading # must be data rows.
            Assert.True(lines.Count(l => l.Length > 0 && !l.StartsWith("#") && l.Trim().Length > 0) > 10);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA280 window = Open();
            try
            {
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                // The board's VDD setting must begin with 2500 and a comma, and the window's
                // supply values must match.
                Assert.StartsWith("2500,", Harness.BoardSetting("BOARD_VDD"));
                Assert.Equal(2500, window.M_GetVDDVDDIO().g_usVdd);
            }
            finally { BMA255Tests.Close(window, null); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA280 window = Open();
            try
            {
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Harness.Field<ToolStripMenuItem>(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Harness.Field<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick();
                // Both flags are set inside callbacks, so they are checked after each dialog has
                // come and gone.
                Assert.True(connected);
                Assert.True(about);
            }
            finally { BMA255Tests.Close(window, null); }
        }
    }
}
