/*
 * Drives the CBMA255 window and its dialogs against the development board behind the USB driver,
 * for the three sensor IDs the window serves, covering streaming, settings, reset buttons, memory
 * map, register access, self test, data export, supply voltage and the interface dialogs. Each
 * test opens a window through Harness, works its controls by name, checks either the board's
 * recorded command values or the raw register array, and closes the window in a finally block. The
 * register array is one static buffer shared by every session, so Close wipes it and tests that
 * need register contents set them only after Open. Dialog tests register a WhenShown callback
 * before clicking the menu item that brings the dialog up, so the assertions run inside the
 * dialog's lifetime.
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
    // The BMA255 window (CBMA255): BMA255 (SID 22), BMA250E (SID 33) and BMA254 (SID 65) boards.
    public class BMA255Tests
    {
        // CBMA255_FormClosed ends the program's own process, so the tests close the window without that
        // handler. The board's register file
        // outlives the session: it is left cleared, as the other windows' tests expect it.
        internal static void Close(Form window, string closedHandler)
        {
            // A null name skips the unhooking; otherwise a delegate bound to this window's method
            // of that name is built and removed from FormClosed, so Harness.Close can close the
            // window without that handler running.
            if (closedHandler != null)
                window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), window, closedHandler);
            // The registers are cleared only after the window is gone, so nothing the closing
            // window does refills them.
            Harness.Close(window);
            // All 256 bytes are zeroed in place; every holder of the array sees the change,
            // because it is the same array object.
            Array.Clear(BoardRegisters(), 0, 256);
        }

        /// <summary>
        /// Defaults to SID 22, the BMA255; the theories pass 33 or 65 for the other two boards.
        /// </summary>
        static CBMA255 Open(string sid = "22")
        {
            return Harness.Open<CBMA255>(sid);
        }

        internal static byte[] BoardRegisters()
        {
            // Looks up the DevelopmentBoard type in the assembly that holds HIDUSBDevice and reads
            // its private static registers field; tests write this array to stage what the board
            // reports and read it to see what a window wrote.
            Type board = typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
            return (byte[])board.GetField("registers", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        [Theory]
        [InlineData("22", 2048)]   // BMA255: 12-bit axes
        [InlineData("33", 512)]    // BMA250E: 10-bit axes
        [InlineData("65", 2048)]   // BMA254: 12-bit axes
        public void StartStreamsTheBoardSignalIntoThePlot_StopEndsIt(string sid, int fullScale)
        {
            // Worked example: for SID 33 fullScale is 512, so every plotted X value must lie
            // within -256..256 and at least one must exceed 64 in magnitude.
            CBMA255 window = Open(sid);
            try
            {
                // Only the BMA254 ID has its title checked; the other IDs skip this line.
                if (sid == "65") Assert.Equal("Development Desktop BMA254", window.Text);
                Plotter plotter = Harness.Field<Plotter>(window, "BMA250_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // Waits until channel 0 holds more than 20 displayed points, then reads their fMax
                // values as the X samples.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                int count = plotter.Channels[0].Points.M_GetBufferCountForDisp();
                float[] x = Enumerable.Range(0, count).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
                // The board's wave swings up to half of full scale each way, decoded with the sensor's sign bit.
                Assert.True(x.Max() - x.Min() > 0);
                Assert.All(x, v => Assert.InRange(v, -fullScale / 2, fullScale / 2));
                // fullScale / 8 (256 for 12-bit axes) rules out a flat or near-zero trace: the
                // wave must swing well away from zero.
                Assert.Contains(x, v => Math.Abs(v) > fullScale / 8);
                Harness.Find<Button>(window, "btnStop").PerformClick();
                // Stop must clear the streaming flag that Start set.
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }

        [Fact]
        public void SettingsAreSentToTheBoard_AndReadBackWhenTheWindowOpens()
        {
            CBMA255 window = Open();
            try
            {
                // These index choices pair with the values asserted below: range index 2 shows as
                // "8 g" and sends 8, bandwidth index 3 shows "62.5 Hz" and sends 11, sleep index 5
                // shows "10 ms" and sends 10, and latch index 8 shows "500 ms" and sends 2.
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 2;
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 3;
                Harness.Find<ComboBox>(window, "cmbSleepdurmain").SelectedIndex = 5;
                Harness.Find<ComboBox>(window, "cmbLatchDurmain").SelectedIndex = 8;
                // The latch and mode changes are sent only when their SelectionChangeCommitted
                // handlers run, so the test raises those handlers after setting each selection.
                Harness.Raise(window, "cmbLatchDurmain_SelectionChangeCommitted");
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                Harness.Raise(window, "cbOperationMode_SelectionChangeCommitted");
                // BoardSetting returns the value the board recorded for each named command.
                Assert.Equal("8", Harness.BoardSetting("BMA255_RANGE"));
                Assert.Equal("11", Harness.BoardSetting("BMA255_BW"));
                Assert.Equal("10", Harness.BoardSetting("BMA255_SLEEPDUR"));
                Assert.Equal("2", Harness.BoardSetting("BMA255_LATCHDUR"));
                Assert.Equal("1", Harness.BoardSetting("BMA255_MODE"));
            }
            finally { Close(window, "CBMA255_FormClosed"); }

            // A second window must read the settings back from the board when it opens, which
            // shows they outlive the first window.
            window = Open();
            try
            {
                Assert.Equal("8 g", Harness.Find<ComboBox>(window, "cbRange").Text);
                Assert.Equal("62.5 Hz", Harness.Find<ComboBox>(window, "cbBandwidth").Text);
                Assert.Equal("10 ms", Harness.Find<ComboBox>(window, "cmbSleepdurmain").Text);
                Assert.Equal("500 ms", Harness.Find<ComboBox>(window, "cmbLatchDurmain").Text);
                Assert.Equal(BMA255_OperModeStrgConstants.LOWPOWER1, Harness.Find<ComboBox>(window, "cbOperationMode").Text);
            }
            finally
            {
                // Putting the board back into normal mode matters to later tests, such as the
                // export test, whose header must say NormalPower.
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                Harness.Raise(window, "cbOperationMode_SelectionChangeCommitted");
                Close(window, "CBMA255_FormClosed");
            }
        }

        [Fact]
        public void OrientationPictureFollowsTheStream_ResetInterruptAndResetSensorReachTheBoard()
        {
            CBMA255 window = Open();
            try
            {
                PictureBox orientation = Harness.Find<PictureBox>(window, "pbOrientMode");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // The orientation picture gets an image only once streamed data has arrived.
                Assert.True(Harness.PumpUntil(() => orientation.Image != null));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                // Reset interrupt must record 1 on the board, and the window must still be enabled
                // after the sensor reset.
                Assert.Equal("1", Harness.BoardSetting("BMA255_RESETINT"));
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                Assert.Equal("", Harness.BoardSetting("BMA255_RESETSENSOR"));
                Assert.True(window.Enabled);
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }

        [Fact]
        public void MemoryMapReadsTheImage_WritesChangesAndReadsThemBack()
        {
            // A new board session starts from cleared registers: set them once the window is open.
            CBMA255 window = Open();
            // The same array object Close later clears, so these writes are what the memory map
            // reads when it opens.
            byte[] registers = BoardRegisters();
            registers[0x10] = 0x0A;
            registers[0x3F] = 0x00;
            try
            {
                Harness.WhenShown<CMemoryMap_BMA255>(map =>
                {
                    HexNumericUpDown bandwidth = Harness.Find<HexNumericUpDown>(map, "n10h");
                    // The bandwidth field at 10h must show 0x0A, proving the map read the image
                    // when shown.
                    Assert.Equal(0x0A, bandwidth.Value);
                    bandwidth.Value = 0x0C;
                    Harness.Find<HexNumericUpDown>(map, "n3Fh").Value = 0x55;
                    // Tab 2 holds the orientation enable box and tab 4 the FIFO mode box; each tab
                    // is selected before its control is set.
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 2;
                    Harness.Find<CheckBox>(map, "chkOrientEn255").Checked = true;
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 4;
                    Harness.Find<ComboBox>(map, "cb_FIFO_Mode").SelectedIndex = 1;
                    // One write sends the whole image: 10h and 3Fh take the typed values,
                    // orientation enable sets bit 6 of 16h, and FIFO mode index 1 puts 01 in the
                    // top two bits of 3Eh, so (3Eh & C0h) is 40h.
                    Harness.Find<Button>(map, "btnWriteImageBinary").PerformClick();
                    Assert.Equal(0x0C, registers[0x10]);
                    Assert.Equal(0x55, registers[0x3F]);
                    Assert.Equal(0x40, registers[0x16] & 0x40);
                    Assert.Equal(0x40, registers[0x3E] & 0xC0);
                    // Changing a register directly and then reading the image shows Read Image
                    // reloads from the board rather than keeping the dialog's copy.
                    registers[0x11] = 0x20;
                    Harness.Find<Button>(map, "btn_ReadImage").PerformClick();
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 0;
                    Assert.Equal(0x20, Harness.Find<HexNumericUpDown>(map, "n11h").Value);
                    // 0x20 is shown in binary as 00100000 in the text box beside the 11h field.
                    Assert.Equal("00100000", Harness.Find<TextBox>(map, "txt11h").Text);
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CBMA255 window = Open();
            try
            {
                Harness.Field<ToolStripMenuItem>(window, "RegisterAccessStripMenuItem").PerformClick();
                // The click returns with the dialog still open, so it is modeless and can be found
                // among the open forms.
                CRegisterAccess_BMA255 dialog = Application.OpenForms.OfType<CRegisterAccess_BMA255>().Single();
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x22;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x5A;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                Assert.Equal(0x5A, BoardRegisters()[0x22]);
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                // 0x5A in binary is 01011010; the data field was zeroed first, so this text can
                // only come from the read.
                Assert.Equal("01011010", Harness.Find<TextBox>(dialog, "txtRegData").Text);
                dialog.Close();
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }

        [Fact]
        public void SelfTestShowsTheBoardsResult()
        {
            CBMA255 window = Open();
            try
            {
                bool passed = false;
                Harness.WhenShown<CSelftest_BMA255>(dialog =>
                {
                    Harness.Find<Button>(dialog, "btnSelfTest0").PerformClick();
                    // The LED state is captured inside the callback, while the dialog is still
                    // open.
                    passed = Harness.Field<Led>(dialog, "LED_SelfTest0Result").Active;
                });
                Harness.Field<ToolStripMenuItem>(window, "SelfTestlStripMenuItem").PerformClick();
                Assert.True(passed);
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }

        [Theory]
        [InlineData("22", "BMA255")]
        [InlineData("65", "BMA254")]
        public void DataExportWritesHeaderAndRowsToTheChosenFile(string sid, string name)
        {
            string file = Path.Combine(Path.GetTempPath(), "dd_bma255_export.txt");
            // Deleting the file first means lines from an earlier run cannot satisfy the
            // assertions; File.Delete does not throw when the file is absent.
            File.Delete(file);
            CBMA255 window = Open(sid);
            try
            {
                Harness.WhenShown<CDataExport_BMA255>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                // Export must be checked before Start so the streamed samples are written to the
                // chosen file.
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Close(window, "CBMA255_FormClosed"); }
            // The file is read only after the window is closed.
            string[] lines = File.ReadAllLines(file);
            // The header names the sensor passed in, so SID 65 must write BMA254 rather than
            // BMA255.
            Assert.Contains(lines, l => l.StartsWith("# " + name + " Sensor ; Operation Mode : NormalPower"));
            Assert.Contains(lines, l => l.StartsWith("# Date; Time; Raw Value ACCX"));
            // Counts data rows: non-blank lines not starting with #, and more than 10 are
            // required.
            Assert.True(lines.Count(l => l.Length > 0 && !l.StartsWith("#") && l.Trim().Length > 0) > 10);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA255 window = Open();
            try
            {
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                // The board records the new VDD first, followed by a comma and further values, and
                // the window's copy of the supply settings must hold the same 2500.
                Assert.StartsWith("2500,", Harness.BoardSetting("BOARD_VDD"));
                Assert.Equal(2500, window.M_GetVDDVDDIO().g_usVdd);
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA255 window = Open();
            try
            {
                bool connected = false, about = false;
                // Connected counts only when the dialog shows USB and its status LED is lit.
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Harness.Field<ToolStripMenuItem>(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Harness.Field<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick();
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }

        [Fact]
        public void MemoryMapFIFOReadShowsTheFramesOfTheFIFOMode()
        {
            CBMA255 window = Open("65");
            // Sets the top two bits of 3Eh to 01, the same FIFO mode value the write test expects,
            // after Open so the register wipe cannot undo it.
            BoardRegisters()[0x3E] = 0x40;   // FIFO mode, X, Y and Z
            try
            {
                DataGridView grid = null;
                Harness.WhenShown<CMemoryMap_BMA255>(map =>
                {
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 4;
                    Harness.Find<Button>(map, "btnFIFORead").PerformClick();
                    grid = Harness.Find<DataGridView>(map, "FIFODataGrid");
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                // 32 frames of X, Y, Z, LSB first; frame 1 is X 0, Y 8000 (1F40h), Z 0.
                Assert.Equal(new object[] { "01", "00", "00", "40", "1F", "00", "00" }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                // The last of the 32 frames must be labelled 32.
                Assert.Equal("32", grid.Rows[32].Cells[0].Value);
            }
            finally { Close(window, "CBMA255_FormClosed"); }
        }
    }
}
