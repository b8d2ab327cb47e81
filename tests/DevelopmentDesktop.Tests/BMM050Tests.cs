/*
 * Tests the compass window CBMM050 under several sensor IDs against the simulated board. Open
 * connects with the given SID, lets the protocol build the window, detaches its process-ending
 * FormClosed handler and shows the window; Close resets the plot-library and accelerometer statics
 * the window sets. Most tests drive controls, menus and dialogs, then check board settings,
 * register reads, plot points or export files. The parser tests build the window directly, mark
 * its streaming command as sent by reflection and feed it raw USB or serial bytes. Before that,
 * they clear the static ring buffers objAccRingBuffer and objMagRingBuffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevelopmentDesktop;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    public class BMM050Tests
    {
        /// <summary>
        /// Opens the window as Harness.Open does, without its FormClosed handler: that handler ends
        /// the program's own process, and any close runs it (also the one
        /// that follows an error in the message loop).
        /// </summary>
        static CBMM050 Open(string sid)
        {
            // The board must be connected with the SID before M_InitSensorUI, which creates the
            // window for it and leaves it in CProtocol.objSensor.
            Harness.Connect(sid);
            Forget("BMA255_RANGE");   // the variants' accelerometer range (2 g), which other windows' tests change
            // A started program has no SID in the plot library; the BMA250 window's and GraphTests' 21
            // (10-bit, tested first) would scale the accelerometer window's 12-bit counts 4x.
            GraphComponents_BMA250.Plotter.BMA222_250SID = 0;
            Assert.True(CDevelopmentDesktop.objCProtocol.M_InitSensorUI());
            CBMM050 window = (CBMM050)CProtocol.objSensor;
            // The handler is non-public, so it is looked up as a MethodInfo and bound to this
            // window. A delegate equal to the subscribed one can then be removed.
            MethodInfo killer = typeof(CBMM050).GetMethod("CBMM050_FormClosed", BindingFlags.Instance | BindingFlags.NonPublic);
            window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), window, killer);
            window.Show();
            // Pumps the message loop for 200 ms so the window's load-time work runs before the
            // test touches it.
            Harness.Pump(200);
            return window;
        }

        static void Close(CBMM050 window)
        {
            Harness.Close(window);
            // The window sets these plot library statics; the other windows' plots in this test
            // process read them too.
            GraphComponents_BMA14x.Plotter.MagYunituT = false;
            GraphComponents_BMA250.Plotter.Chid = 0;
            GraphComponents_BMA250.Plotter.BMA_222_255_CHID = 0;
            CBMA255.strSID = "";   // the accelerometer window's SID, which the compass's export reads
        }

        static void Forget(string boardSetting)
        {
            // Removes the key from the board's live settings dictionary. Until the window sends
            // that setting again, Harness.BoardSetting sees no value for it; the reset test uses
            // this to tell which commands were sent.
            Type board = typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
            ((Dictionary<string, string>)board.GetField("settings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Remove(boardSetting);
        }

        static void Click(CBMM050 window, string name)
        {
            Harness.Find<Button>(window, name).PerformClick();
        }

        static void Menu(CBMM050 window, string name)
        {
            Harness.Field<ToolStripMenuItem>(window, name).PerformClick();
        }

        /// <summary>
        /// Returns how many samples the ring buffer holds for display.
        /// </summary>
        static int Count<T>(CRingBuffer<T> buffer)
        {
            return buffer.M_GetBufferCountForDisp();
        }

        [Fact]
        public void BMC050_StartPlotsMagnetometerAndAccelerometer_StopEndsIt()
        {
            // SID 18 is the combination that the detected-sensor box reports as BMM050+BMA250.
            CBMM050 window = Open("18");
            try
            {
                Assert.Equal("BMM050+BMA250", Harness.Find<TextBox>(window, "txtDetectedSensor").Text);
                GraphComponents_BMA14x.Plotter mag = Harness.Field<GraphComponents_BMA14x.Plotter>(window, "BMM050_Plotter");
                GraphComponents_BMA250.Plotter accel = Harness.Field<GraphComponents_BMA250.Plotter>(window, "BMMAccXX_Plotter");
                Click(window, "btnStart");
                Assert.True(window.GetDataStreamingStatus());
                // Waits up to 10 s for more than three points on channel 0 of both the
                // magnetometer and the accelerometer plots.
                Assert.True(Harness.PumpUntil(() => mag.Channels[0].Points.M_GetBufferCountForDisp() > 3 && accel.Channels[0].Points.M_GetBufferCountForDisp() > 3, 10000));
                // Points 0 and 3 differ, so the plot holds changing samples rather than one
                // repeated value.
                Assert.NotEqual(mag.Channels[0].Points[0].fMax, mag.Channels[0].Points[3].fMax);
                Assert.NotEqual(accel.Channels[0].Points[0].fMax, accel.Channels[0].Points[3].fMax);
                Assert.NotEqual(accel.Channels[0].Points[0].MaxPixel, accel.Channels[0].Points[3].MaxPixel);   // in g
                // The raw magnetometer box is filled while streaming.
                Assert.NotEqual("", Harness.Find<TextBox>(window, "txthx").Text);
                Click(window, "btnStop");
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Close(window); }
        }

        [Fact]
        public void BMM150_OpensTheMagnetometerWindowAndPlots()
        {
            CBMM050 window = Open("9");
            try
            {
                GraphComponents_BMA14x.Plotter mag = Harness.Field<GraphComponents_BMA14x.Plotter>(window, "BMM050_Plotter");
                Click(window, "btnStart");
                // Waits for the magnetometer's third channel, so all three axes have reached the
                // plot.
                Assert.True(Harness.PumpUntil(() => mag.Channels[2].Points.M_GetBufferCountForDisp() > 3, 10000));
                // The plot draws the traces from MinMaxPointsList (ID 9 has no accelerometer).
                Assert.True(Harness.PumpUntil(() => mag.Channels[0].MinMaxPointsList != null && mag.Channels[0].MinMaxPointsList.Length > 3, 10000));
                Click(window, "btnStop");
            }
            finally { Close(window); }
        }

        [Fact]
        public void DataRateModeAndRepetitionsAreSentAndReadBack()
        {
            CBMM050 window = Open("18");
            try
            {
                Harness.Find<ComboBox>(window, "cmbdatarate").SelectedIndex = 5;
                // Each combo's SelectedIndex change sends its setting at once; the board keeps the
                // index as a string.
                Assert.Equal("5", Harness.BoardSetting("BMC050_DATARATE"));              // 20 Hz
                // The regular preset sends its mode and 10 Hz, and sets the repetitions that leaving
                // their boxes sends.
                Harness.Find<ComboBox>(window, "cmbModeselection").SelectedIndex = 2;
                Assert.Equal("2", Harness.BoardSetting("BMC050_ModeSelection"));
                // Choosing the preset also resets the data rate to index 0, replacing the 5 sent
                // above.
                Assert.Equal("0", Harness.BoardSetting("BMC050_DATARATE"));
                // The Leave handlers are raised by name, because no focus change happens in the
                // test.
                Harness.Raise(window, "nrepeatXY_Leave");
                Harness.Raise(window, "nrepeatZ_Leave");
                Assert.Equal("4", Harness.BoardSetting("BMC050_XYREPETITION"));          // 9 = 2 * 4 + 1
                Assert.Equal("15", Harness.BoardSetting("BMC050_ZREPETITION"));          // 16 - 1
                // Normal mode is sent, and the mode preset read back from the board is shown.
                Harness.Find<ComboBox>(window, "cmbModeselection").SelectedIndex = 0;
                // Sends the function state; the preset shown is then read back from the board and
                // stays at index 0.
                Harness.Find<ComboBox>(window, "cmbfuncState").SelectedIndex = 0;
                Assert.Equal("0", Harness.BoardSetting("BMC050_FUNCTSTATE"));
                Assert.Equal(0, Harness.Find<ComboBox>(window, "cmbModeselection").SelectedIndex);
                Harness.Find<ComboBox>(window, "cmbModeselection").SelectedIndex = 4;
                Harness.Find<ComboBox>(window, "cmbfuncState").SelectedIndex = 1;
                Assert.Equal("3", Harness.BoardSetting("BMC050_FUNCTSTATE"));            // sleep
                // After the sleep state is sent, the read-back preset stays at index 4.
                Assert.Equal(4, Harness.Find<ComboBox>(window, "cmbModeselection").SelectedIndex);
            }
            finally { Close(window); }
        }

        [Fact]
        public void ThresholdsInterruptsAndLatchAreSent_ThresholdsReadBack()
        {
            CBMM050 window = Open("18");
            try
            {
                NumericUpDown high = Harness.Find<NumericUpDown>(window, "nThHigh");
                high.Value = 100;                                 // rounded up to a multiple of 6
                Assert.Equal(102, high.Value);
                // The stored value is "index,value": threshold 0 (high) with register value 17.
                Assert.Equal("0,17", Harness.BoardSetting("BMC050_THRESHOLD(0)"));       // 102 / 6
                high.Value = 766;                                 // above 762 it is clamped
                // The largest register value is 127, and 127 × 6 = 762, so 766 is sent as 127.
                Assert.Equal("0,127", Harness.BoardSetting("BMC050_THRESHOLD(0)"));
                // -96 is already a multiple of 6, so it is sent as -96 / 6 = -16 without rounding.
                Harness.Find<NumericUpDown>(window, "nThLow").Value = -96;
                Assert.Equal("1,-16", Harness.BoardSetting("BMC050_THRESHOLD(1)"));
                CheckBox xLow = Harness.Find<CheckBox>(window, "chkIrqXLow");
                // The box is toggled from whatever it was, so the assertion holds either way. For
                // this interrupt a checked box is sent as 0, while for overflow below a checked
                // box is sent as 1.
                xLow.Checked = !xLow.Checked;
                Assert.Equal(xLow.Checked ? "2,0" : "2,1", Harness.BoardSetting("BMC050_IRQ(2)"));
                CheckBox overflow = Harness.Find<CheckBox>(window, "chkOverFlowInt");
                overflow.Checked = !overflow.Checked;
                Assert.Equal(overflow.Checked ? "8,1" : "8,0", Harness.BoardSetting("BMC050_IRQ(8)"));
                CheckBox latch = Harness.Find<CheckBox>(window, "chklatch");
                latch.Checked = !latch.Checked;
                Assert.Equal(latch.Checked ? "1" : "0", Harness.BoardSetting("BMC050_LATCHINT"));
                // Update Image reads the settings back through InitializeParameters.
                Click(window, "btnUpdateImage");
                Assert.Equal((short)127, Harness.Field<short>(window, "STMagHighTh"));
                Assert.Equal((short)-16, Harness.Field<short>(window, "STMagLowTh"));
            }
            finally { Close(window); }
        }

        [Fact]
        public void ForcedMeasurementShowsTheReadingInUTAndRaw()
        {
            CBMM050 window = Open("18");
            try
            {
                // Chooses the function state before the forced measurement; after FM the board
                // holds state 1.
                Harness.Find<ComboBox>(window, "cmbfuncState").SelectedIndex = 1;
                Click(window, "btnFM");
                Assert.Equal("1", Harness.BoardSetting("BMC050_FUNCTSTATE"));
                Assert.Equal("25.00", Harness.Find<TextBox>(window, "txtax").Text);     // 0x0190 / 16
                // -200 / 16 = -12.50.
                Assert.Equal("-12.50", Harness.Find<TextBox>(window, "txtay").Text);
                // The raw box shows the same X reading in counts: 400 / 16 is the 25.00 above.
                Assert.Equal("400", Harness.Find<TextBox>(window, "txthx").Text);
                Assert.Equal("800", Harness.Find<TextBox>(window, "txthz").Text);
            }
            finally { Close(window); }
        }

        [Fact]
        public void ResetButtonsSendCompleteCommands()
        {
            CBMM050 window = Open("18");
            try
            {
                // Each command key is removed first, so after the clicks only the commands
                // actually sent have a value. The join below then lists them in the array's fixed
                // order.
                foreach (string command in new[] { "BMC050_SOFTRESET", "BMC050_PORESET", "BMC050_RESETINT", "BMC050_CLRIRQ" })
                    Forget(command);
                // Puts 0x05 into register 0x51, the value that Global.BMMXYRept must show once
                // Reset Sensor reads the image back.
                Assert.True(window.BMM050_WriteRegister(0x51, 0x05));
                Harness.Find<ComboBox>(window, "cmbfuncState").SelectedIndex = 0;     // out of suspend
                Click(window, "btnResetIntr");
                Click(window, "btnClearIrq");
                Click(window, "btnPR");                           // the resets read the sensor back into suspend
                Click(window, "btnResetSensor");
                // This checks which commands were sent, not the order of the clicks: the order
                // comes from the array.
                Assert.Equal("RESETINT CLRIRQ PORESET SOFTRESET", string.Join(" ", new[] { "RESETINT", "CLRIRQ", "PORESET", "SOFTRESET" }
                    .Where(command => Harness.BoardSetting("BMC050_" + command) != null)));
                Assert.Equal(0x05, Global.BMMXYRept);             // Reset Sensor reads the image back
            }
            finally { Close(window); }
        }

        [Fact]
        public void OffsetFineTuningAndItsAxisAreSent()
        {
            CBMM050 window = Open("18");
            try
            {
                // The chosen index is sent as "2" and enables the Y-axis box.
                Harness.Find<ComboBox>(window, "cbOffsetFinetuning").SelectedIndex = 2;
                Assert.Equal("2", Harness.BoardSetting("BMC050_OFFSETREG"));
                Assert.True(Harness.Find<CheckBox>(window, "chkEnOffsetY").Enabled);
                Harness.Find<CheckBox>(window, "chkEnOffsetY").Checked = true;
                Assert.Equal("2", Harness.BoardSetting("BMC050_ENOFFSETXYZ"));
                Harness.Find<CheckBox>(window, "chkEnOffsetZ").Checked = true;           // one axis at a time
                // Z is sent as 4 and replaces Y rather than adding to it, which would have given
                // 6.
                Assert.Equal("4", Harness.BoardSetting("BMC050_ENOFFSETXYZ"));
                Assert.False(Harness.Find<CheckBox>(window, "chkEnOffsetY").Checked);
            }
            finally { Close(window); }
        }

        [Fact]
        public void MemoryMapShowsTheImage_WritesAChangeAndReadsItBack()
        {
            CBMM050 window = Open("18");
            try
            {
                // Written before the map opens, so the dialog must show 7 for register 0x51.
                Assert.True(window.BMM050_WriteRegister(0x51, 0x07));
                decimal shown = -1;
                Harness.WhenShown<CMemoryMap_BMM050>(dialog =>
                {
                    shown = Harness.Find<NumericUpDown>(dialog, "nReg51").Value;
                    // The dialog changes register 0x52 and writes its image. The window then reads
                    // 0x52 from the board to check it.
                    Harness.Find<NumericUpDown>(dialog, "nReg52").Value = 0x0F;
                    Harness.Find<Button>(dialog, "btnWriteImage").PerformClick();
                });
                Menu(window, "memoryMapToolStripMenuItem");
                Assert.Equal(7, shown);
                CBMM050.ts_ReadByteWithStatus read = window.BMM050_ReadRegister(0x52);
                Assert.True(read.b_ReadStatus);
                Assert.Equal(0x0F, read.v_RegData_u8r);
            }
            finally { Close(window); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CBMM050 window = Open("18");
            try
            {
                Menu(window, "RegisterAccessStripMenuItem");
                // The dialog is modeless: Menu returns while it is open, and it is found among the
                // open forms.
                CRegisterAccess_BMM050 dialog = Application.OpenForms.OfType<CRegisterAccess_BMM050>().Single();
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x4F;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x21;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                Assert.Equal(0x21, window.BMM050_ReadRegister(0x4F).v_RegData_u8r);
                // Cleared to 0 first, so the 0x21 after Read can only come from the register.
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal(0x21, Harness.Find<NumericUpDown>(dialog, "nRegData").Value);
                dialog.Close();
            }
            finally { Close(window); }
        }

        [Fact]
        public void SelfTestShowsTheNormalAndTheAdvancedResult()
        {
            CBMM050 window = Open("18");
            try
            {
                bool xyz = false;
                string advanced = null;
                Harness.WhenShown<CSelftest_BMM050>(dialog =>
                {
                    Harness.Find<Button>(dialog, "btnSelfTest").PerformClick();
                    // Only the X and Z result LEDs are checked, and both must be lit.
                    xyz = Harness.Field<Led>(dialog, "LED_SelfTestXResult").Active && Harness.Field<Led>(dialog, "LED_SelfTestZResult").Active;
                    Harness.Find<Button>(dialog, "btnAdvSelfTest").PerformClick();
                    advanced = Harness.Find<TextBox>(dialog, "txtAdvSelftest").Text;
                });
                Menu(window, "SelfTestlStripMenuItem");
                Assert.True(xyz);
                Assert.Equal("200uT", advanced);                  // 0x0C80 / 16
            }
            finally { Close(window); }
        }

        [Theory]
        [InlineData("18", "# BMC050 Sensor")]
        [InlineData("78", "# BMC056 Sensor")]   // its accelerometer 12-bit, scaled as the BMA255
        public void DataExportWritesHeaderAndRows(string sid, string header)
        {
            // A plain file name: the dialog refuses any path with a '/' in it.
            string file = "dd_bmm050_export.txt";
            File.Delete(file);
            CBMM050 window = Open(sid);
            try
            {
                Harness.WhenShown<CDataExport_BMM050>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Click(window, "btnStart");
                Harness.Pump(2000);
                Click(window, "btnStop");
            }
            finally { Close(window); }
            string[] lines = File.ReadAllLines(file);
            // The header names the variant, so SID 78 must write BMC056 and SID 18 BMC050.
            Assert.Contains(lines, l => l.StartsWith(header));
            Assert.Contains(lines, l => l.StartsWith("# Date; Time;"));
            Assert.Contains(lines, l => System.Text.RegularExpressions.Regex.IsMatch(l, @"0\.9\d+; g;"));   // the board's 1 g
            // Counts the non-blank lines that are not '#' headers, which are the data rows.
            Assert.True(lines.Count(l => l.Trim().Length > 0 && !l.StartsWith("#")) > 5);
        }

        [Fact]
        public void BMM150_DataExportWritesHeaderAndRowsDatedToday()
        {
            string file = "dd_bmm150_export.txt";
            File.Delete(file);
            CBMM050 window = Open("9");
            try
            {
                Harness.WhenShown<CDataExport_BMM050>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Click(window, "btnStart");
                Harness.Pump(2000);
                Click(window, "btnStop");
            }
            finally { Close(window); }
            string[] lines = File.ReadAllLines(file);
            Assert.Contains(lines, l => l.StartsWith("# BMM050 Sensor"));
            Assert.Contains(lines, l => l.StartsWith("# Date; Time;"));
            // Data rows are the non-blank lines that do not start with '#'; the first field of a
            // row holds its date.
            string[] rows = lines.Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).ToArray();
            Assert.True(rows.Length > 5);
            Assert.Contains(DateTime.Now.Year.ToString(), rows[0].Split(';')[0]);   // not year 0001
        }

        [Fact]
        public void DataExportAppendsToAnExistingFileWithoutExtension()
        {
            string file = "dd_bmm050_log";
            // The file has earlier content and no extension. An appended export keeps this as its
            // first line.
            File.WriteAllText(file, "# earlier session" + Environment.NewLine);
            CBMM050 window = Open("18");
            try
            {
                Harness.WhenShown<CDataExport_BMM050>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();   // append is the default
                });
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Click(window, "btnStart");
                Harness.Pump(1000);
                Click(window, "btnStop");
            }
            finally { Close(window); File.Delete(file + ".txt"); }
            // If the file is missing, an empty array makes the assertion below fail with a message
            // instead of throwing here.
            string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            File.Delete(file);
            // The first line is still the earlier content, which shows the export appended to the
            // file.
            Assert.Equal("# earlier session", lines.FirstOrDefault());
            Assert.Contains(lines, l => l.StartsWith("# Date; Time;"));
        }

        [Fact]
        public void DataExportCancelledOverwriteStillAppends()
        {
            string file = "dd_bmm050_cancel.txt";
            File.WriteAllText(file, "# earlier session" + Environment.NewLine);
            CBMM050 window = Open("18");
            try
            {
                // The first dialog sets the file with the default Append.
                Harness.WhenShown<CDataExport_BMM050>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                // Overwrite is picked, then the dialog is cancelled: Append must stay.
                Harness.WhenShown<CDataExport_BMM050>(dialog =>
                {
                    Harness.Raise(dialog, "tgAppendOverwrite_Click");
                    Harness.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                // The second dialog is cancelled after Overwrite was picked, so the Append from
                // the first one must still be in force when streaming writes.
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Click(window, "btnStart");
                Harness.Pump(1000);
                Click(window, "btnStop");
            }
            finally { Close(window); }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The earlier line is still first, so the cancelled Overwrite did not truncate the
            // file.
            Assert.Equal("# earlier session", lines[0]);
            Assert.Contains(lines, l => l.StartsWith("# Date; Time;"));
        }

        [Fact]
        public void SetVddVddIOReadsTheBoardAndWritesNewValues()
        {
            CBMM050 window = Open("18");
            try
            {
                string read = null;
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    // Reads the VDD the dialog showed from the board, then replaces it with 2600
                    // before OK.
                    read = Harness.Find<TextBox>(dialog, "txtVDD").Text;
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2600";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "setVDDVDDIOToolStripMenuItem");
                Assert.False(string.IsNullOrEmpty(read));
                Assert.Equal(2600, window.M_GetVDDVDDIO().g_usVdd);
            }
            finally { Close(window); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMM050 window = Open("18");
            try
            {
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Menu(window, "communicationInterfaceSelectionToolStripMenuItem");
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Menu(window, "aboutToolStripMenuItem");
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Close(window); }
        }

        [Fact]
        public void NavigationButtonShowsTheAccelerometerWindow()
        {
            CBMM050 window = Open("18");
            CBMA250 accel = null;
            try
            {
                // For SID 18 the accelerometer button shows the CBMA250 window and hides the
                // compass window.
                Click(window, "btAccelNavig");
                accel = Application.OpenForms.OfType<CBMA250>().SingleOrDefault();
                Assert.NotNull(accel);
                Assert.True(accel.Visible);
                Assert.False(window.Visible);
            }
            finally
            {
                // accel stays null if no CBMA250 was found, so finally skips it and still closes
                // the compass window.
                if (accel != null)
                    accel.Dispose();
                Close(window);
            }
        }

        /// <summary>The compass variants' Accelerometer button opens the BMA255 window, without its FormClosed handler.</summary>
        static CBMA255 Accelerometer(CBMM050 window)
        {
            // Called only for the variants whose button opens a CBMA255, which Single requires to
            // be the only one open.
            Click(window, "btAccelNavig");
            CBMA255 accel = Application.OpenForms.OfType<CBMA255>().Single();
            // The handler is removed by method name, as in Open, before the test closes this
            // window.
            accel.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), accel, "CBMA255_FormClosed");
            return accel;
        }

        [Fact]
        public void BMC056_StreamsTheCompass_ThenItsAccelerometerWindowPlots12BitAxes()
        {
            // SID 78 is the BMC056 variant, with the 12-bit accelerometer scaled as the BMA255.
            CBMM050 window = Open("78");
            CBMA255 accel = null;
            try
            {
                GraphComponents_BMA14x.Plotter mag = Harness.Field<GraphComponents_BMA14x.Plotter>(window, "BMM050_Plotter");
                GraphComponents_BMA250.Plotter compassAccel = Harness.Field<GraphComponents_BMA250.Plotter>(window, "BMMAccXX_Plotter");
                Click(window, "btnStart");
                Assert.True(Harness.PumpUntil(() => mag.Channels[0].Points.M_GetBufferCountForDisp() > 3 && compassAccel.Channels[0].Points.M_GetBufferCountForDisp() > 3, 10000));
                Click(window, "btnStop");
                accel = Accelerometer(window);
                Assert.Equal("Development Desktop BMA255", accel.Text);
                GraphComponents_BMA250.Plotter plotter = Harness.Field<GraphComponents_BMA250.Plotter>(accel, "BMA250_Plotter");
                Harness.Find<Button>(accel, "btnStart").PerformClick();
                // Waits with the harness's default timeout until channel 1 holds more than 20
                // points.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[1].Points.M_GetBufferCountForDisp() > 20));
                Harness.Find<Button>(accel, "btnStop").PerformClick();
                Assert.False(accel.GetDataStreamingStatus());
                // The board's +-1000 counts, 12-bit: in g (count / 2048 x range) they stay inside the plot.
                Assert.Contains(Enumerable.Range(0, 20), i => Math.Abs(plotter.Channels[1].Points[i].fMax) > 512);
                // The list interleaves 20 points of two channels, so pixels[0] is channel 0's
                // point 0 and pixels[20] is channel 0's point 10. The last assertion compares
                // those two.
                int[] pixels = Enumerable.Range(0, 20).SelectMany(i => new[] { plotter.Channels[0].Points[i].MaxPixel, plotter.Channels[1].Points[i].MaxPixel }).ToArray();
                // Every point's pixel lies inside the plot's graph area, so the g scaling keeps
                // the traces on the plot.
                Assert.All(pixels, p => Assert.InRange(p, plotter.GraphArea.Top, plotter.GraphArea.Bottom));
                Assert.NotEqual(pixels[0], pixels[20]);
            }
            finally
            {
                if (accel != null)
                    accel.Close();
                Close(window);
            }
        }

        [Theory]
        [InlineData("14", "BMA250E")]
        [InlineData("46", "BMA222E")]
        public void AccelerometerWindowsDataExportNamesTheVariantsAccelerometer(string sid, string name)
        {
            // Opens the compass window for SID 14 or 46, whose accelerometer button leads to the
            // CBMA255 window.
            CBMM050 window = Open(sid);
            CBMA255 accel = null;
            try
            {
                accel = Accelerometer(window);
                string title = null;
                // Captures the export dialog's title while it is showing.
                Harness.WhenShown<CDataExport_BMA255>(dialog => title = dialog.Text);
                Harness.Field<ToolStripMenuItem>(accel, "dataExportToolStripMenuItem").PerformClick();
                Assert.Equal("Data Export - " + name, title);
            }
            finally
            {
                if (accel != null)
                    accel.Close();
                Close(window);
            }
        }

        /// <summary>
        /// USB frames: 19 bytes from the sensor ID marker; the validity byte says which half is
        /// fresh (1 accelerometer, 2 magnetometer, 3 both), anything else is no frame.
        /// </summary>
        [Fact]
        public void UsbParser_TakesOnlyTheFreshHalfOfEachFrame()
        {
            // CProtocol.SID is set before the window is built; the window is never shown, and the
            // parser is called directly.
            CProtocol.SID = 18;
            CBMM050 window = new CBMM050();
            try
            {
                // Streaming is switched on so that the parser accepts data.
                window.M_SetStreamingstatustrue();
                // The non-public streaming command is read by reflection and its b_CommandSent
                // flag set. If the field holds a struct, GetValue returns a boxed copy, so the
                // changed box is written back with SetValue.
                FieldInfo command = typeof(CBMM050).GetField("S_BMM050GetACCXYZ", BindingFlags.Instance | BindingFlags.NonPublic);
                object streaming = command.GetValue(window);
                streaming.GetType().GetField("b_CommandSent").SetValue(streaming, true);
                command.SetValue(window, streaming);
                // The ring buffers are static and shared with every other window test, so they are
                // emptied before counting.
                CBMM050.objAccRingBuffer.M_ClearBuffer();
                CBMM050.objMagRingBuffer.M_ClearBuffer();

                // The report is 65 bytes. The frames below start at 2, 21 and 40, each 19 bytes
                // after the last, and the stray marker at 40 has a validity byte outside 1 to 3.
                byte[] report = new byte[65];
                byte[] accelOnly = { 18, 1, 0, 1, 0, 2, 0, 3, 0, 0xFF, 0x38, 0, 5, 0, 6, 0, 0, 0, 0 };
                byte[] magOnly = { 18, 2, 0x01, 0x90, 0, 2, 0, 3, 0, 0, 4, 0, 5, 0, 6, 0, 0, 0, 0 };
                byte[] noFrame = { 18, 7, 1, 2 };
                accelOnly.CopyTo(report, 2);
                magOnly.CopyTo(report, 21);
                noFrame.CopyTo(report, 40);
                window.M_ProcessData_USB(report);

                // One sample per buffer: the accelerometer-only frame filled no magnetometer
                // sample, and the magnetometer-only frame filled no accelerometer sample.
                Assert.Equal(1, Count(CBMM050.objAccRingBuffer));
                Assert.Equal(1, Count(CBMM050.objMagRingBuffer));
                // The accelerometer X of the first frame and the magnetometer X of the second are
                // read back.
                Assert.Equal(-200, CBMM050.objAccRingBuffer.M_ReadOneSampleForDisplay().v_ACCXSample_S16r);
                Assert.Equal(400, CBMM050.objMagRingBuffer.M_ReadOneSampleForDisplay().v_MagxSample_S16r);
            }
            finally
            {
                window.M_SetStreamingstatusfalse();
                window.Dispose();
            }
        }

        /// <summary>A marker too near the report's end for a whole 19-byte frame is no frame.</summary>
        [Fact]
        public void UsbParser_SkipsAMarkerTooNearTheReportsEnd()
        {
            CProtocol.SID = 18;
            CBMM050 window = new CBMM050();
            try
            {
                window.M_SetStreamingstatustrue();
                FieldInfo command = typeof(CBMM050).GetField("S_BMM050GetACCXYZ", BindingFlags.Instance | BindingFlags.NonPublic);
                object streaming = command.GetValue(window);
                streaming.GetType().GetField("b_CommandSent").SetValue(streaming, true);
                command.SetValue(window, streaming);
                CBMM050.objAccRingBuffer.M_ClearBuffer();

                byte[] report = new byte[65];
                // The marker sits at 50 with validity 3. A 19-byte frame would end at 69, past the
                // 65-byte report, so nothing may be stored.
                report[50] = 18;
                report[51] = 3;
                window.M_ProcessData_USB(report);

                Assert.Equal(0, Count(CBMM050.objAccRingBuffer));
            }
            finally
            {
                window.M_SetStreamingstatusfalse();
                window.Dispose();
            }
        }

        /// <summary>
        /// Serial frames: marker, validity 3, then 15 bytes; a frame may arrive in pieces.
        /// </summary>
        [Fact]
        public void ComParser_AssemblesA17ByteFrameAcrossReads()
        {
            CProtocol.SID = 18;
            CBMM050 window = new CBMM050();
            try
            {
                // As in the USB tests, the streaming command is marked as sent by reflection; this
                // test does not switch streaming status on.
                FieldInfo command = typeof(CBMM050).GetField("S_BMM050GetACCXYZ", BindingFlags.Instance | BindingFlags.NonPublic);
                object streaming = command.GetValue(window);
                streaming.GetType().GetField("b_CommandSent").SetValue(streaming, true);
                command.SetValue(window, streaming);
                CBMM050.objMagRingBuffer.M_ClearBuffer();
                CBMM050.objAccRingBuffer.M_ClearBuffer();

                // The leading 5 comes before the marker and is skipped. After marker and validity
                // the first read carries 4 bytes, and the second carries the other 11, which
                // completes the 15.
                window.M_ProcessData_COM_Streaming(new byte[] { 5, 18, 3, 0x01, 0x90, 0, 2 });
                window.M_ProcessData_COM_Streaming(new byte[] { 0, 3, 0, 0xFF, 0x38, 0, 5, 0, 6, 0, 0 });

                // Only one magnetometer sample results, and it appears only after the second read
                // completes the 17-byte frame.
                Assert.Equal(1, Count(CBMM050.objMagRingBuffer));
                Assert.Equal(400, CBMM050.objMagRingBuffer.M_ReadOneSampleForDisplay().v_MagxSample_S16r);
                Assert.Equal(-200, CBMM050.objAccRingBuffer.M_ReadOneSampleForDisplay().v_ACCXSample_S16r);
            }
            finally { window.Dispose(); }
        }

        /// <summary>
        /// The magnetometer plot takes LSB samples and shows them in uT (16 LSB per uT) while the
        /// unit box is on its default.
        /// </summary>
        [Fact]
        public void MagnetometerPlot_ShowsUTOnlyInTheDefaultUnit()
        {
            // A standalone plot in LSB units with a ±200 range; its channel is given the plot's
            // graph area so that pixels can be computed.
            GraphComponents_BMA14x.Plotter plot = new GraphComponents_BMA14x.Plotter();
            plot.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
            plot.MinimumValue = -200;
            plot.MaximumValue = 200;
            GraphComponents_BMA14x.Channel channel = plot.Channels[0];
            channel.MinimumValue = -200;
            channel.MaximumValue = 200;
            channel.GraphArea = plot.GraphArea;
            plot.Start();
            try
            {
                // Each assignment to s_PtMinMax adds a point. With the flag set, 1600 LSB is
                // plotted as 1600 / 16 = 100 uT.
                GraphComponents_BMA14x.Plotter.MagYunituT = true;
                channel.s_PtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax { fMax = 1600, fMin = 1600 };
                // With the flag cleared, 100 is plotted as given, so both points must land on the
                // pixel for 100.
                GraphComponents_BMA14x.Plotter.MagYunituT = false;
                channel.s_PtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax { fMax = 100, fMin = 100 };
                Assert.Equal(channel.GetYPixel(100), channel.Points[0].MaxPixel);    // 1600 LSB = 100 uT
                Assert.Equal(channel.GetYPixel(100), channel.Points[1].MaxPixel);
            }
            finally { GraphComponents_BMA14x.Plotter.MagYunituT = false; }
        }

        [Fact]
        public void StartRefusedForWantOfAnExportFile_LeavesTheWindowUsable()
        {
            CBMM050 window = Open("18");
            // Closes the program's message boxes as they come up.
            Timer messages = new Timer { Interval = 100 };
            messages.Tick += (s, e) =>
            {
                // Matched by type name and visibility. ToArray copies the matches first, because
                // closing a form changes Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                    f.Close();
            };
            try
            {
                messages.Start();
                // The function state is set before export and start, and its box must still be
                // enabled after the refused start.
                Harness.Find<ComboBox>(window, "cmbfuncState").SelectedIndex = 0;
                // The first dialog sets a valid file so that the export checkbox can be turned on.
                Harness.WhenShown<CDataExport_BMM050>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = "dd_bmm050_x.txt";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                // The second dialog is given a path in a directory that does not exist; OK and
                // then Cancel are clicked.
                Harness.WhenShown<CDataExport_BMM050>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = "no_such_dir/x.txt";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                    Harness.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                // With that export path, Start is refused. Streaming stays off, and the controls
                // that starting would lock remain enabled.
                Click(window, "btnStart");
                Assert.False(window.GetDataStreamingStatus());
                Assert.True(Harness.Find<Button>(window, "btnStart").Enabled);
                Assert.True(Harness.Find<ComboBox>(window, "cmbfuncState").Enabled);
                Assert.True(Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").Enabled);
            }
            finally
            {
                messages.Stop();
                Close(window);
                // Removes the valid export file named by the first dialog.
                File.Delete("dd_bmm050_x.txt");
            }
        }

        [Fact]
        public void SettingsSurviveUpdateImage()
        {
            CBMM050 window = Open("18");
            try
            {
                // Each of these changes is sent to the board at once; Update Image then reads them
                // back.
                Harness.Find<ComboBox>(window, "cmbfuncState").SelectedIndex = 0;     // normal
                Harness.Find<ComboBox>(window, "cmbdatarate").SelectedIndex = 5;      // 20 Hz
                Harness.Find<NumericUpDown>(window, "nThHigh").Value = 60;
                Harness.Find<CheckBox>(window, "chkIrqXLow").Checked = false;
                Click(window, "btnUpdateImage");
                Assert.Equal(0, Harness.Find<ComboBox>(window, "cmbfuncState").SelectedIndex);
                Assert.Equal(5, Harness.Find<ComboBox>(window, "cmbdatarate").SelectedIndex);
                // The high threshold reads back as 60, which is already a multiple of 6, so the
                // box is not rounded.
                Assert.Equal(60, Harness.Find<NumericUpDown>(window, "nThHigh").Value);
                Assert.False(Harness.Find<CheckBox>(window, "chkIrqXLow").Checked);
            }
            finally { Close(window); }
        }
    }
}
