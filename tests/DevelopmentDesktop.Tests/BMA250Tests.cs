/*
 * Drives the BMA250 window end to end through Harness. Each test opens a window for a sensor ID,
 * works its controls, menus and dialogs, and then checks what reached the board. It checks either
 * the board's private settings dictionary or sensor registers read back through the window. Sent
 * clears one settings key, runs an action and returns what the board stored, so a null result
 * means the action sent nothing. Dialogs opened from menus are handled by callbacks registered
 * with Harness.WhenShown before the menu item is clicked. Each test closes its window in finally
 * through Close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA250;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    // The BMA250 window (board sensor ID 21, and any sensor ID the program does not know), opened
    // from the start path.
    public class BMA250Tests
    {
        const string SID = "21";

        /// <summary>
        /// Opens through Harness with the board sensor ID, unless a test passes another ID such as
        /// "99" for the unknown-sensor case.
        /// </summary>
        static CBMA250 Open(string sid = SID)
        {
            return Harness.Open<CBMA250>(sid);
        }

        // Closes without CBMA250_FormClosed (it ends every process whose name starts with
        // "DevelopmentDesktop") and leaves the board's register file cleared.
        static void Close(CBMA250 window)
        {
            BMA255Tests.Close(window, "CBMA250_FormClosed");
        }

        /// <summary>
        /// Reaches the board's static, non-public settings dictionary by reflection. Tests lock
        /// this same instance while editing it, and read values back through Harness.BoardSetting.
        /// </summary>
        static Dictionary<string, string> BoardSettings()
        {
            Type board = typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
            return (Dictionary<string, string>)board.GetField("settings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        // What the board stored for <key> while <act> ran (null: nothing sent).
        static string Sent(string key, Action act)
        {
            // The key is removed first so that a value left by an earlier action cannot be
            // mistaken for one sent by act. The lock covers only the removal, not the action or
            // the read.
            lock (BoardSettings()) BoardSettings().Remove(key);
            act();
            return Harness.BoardSetting(key);
        }

        // Closes the program's message boxes as they come up, until disposed.
        static Timer DismissMessages()
        {
            // A Windows Forms timer ticks on the UI thread, so its handler runs while a modal
            // message box pumps messages. It can then close that box and let the click that raised
            // it return.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because closing a form removes it
                // from Application.OpenForms while the loop is walking it.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        f.Close();
            };
            // The timer starts here and stops when disposed, so a using block around a click
            // bounds how long message boxes are dismissed.
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Reads one register through the window and fails the test when the read reports no
        /// success, rather than handing back its data byte.
        /// </summary>
        static byte Register(CBMA250 window, byte address)
        {
            CBMA250.ts_ReadByteWithStatus read = window.BMA250_ReadRegister(address);
            Assert.True(read.b_ReadStatus);
            return read.v_RegData_u8r;
        }

        /// <summary>
        /// Start must set the streaming status and feed channel 0 of the plot, and Stop must clear
        /// the status again.
        /// </summary>
        [Fact]
        public void StartStreamsTheBoardSignalIntoThePlot_StopEndsIt()
        {
            CBMA250 window = Open();
            try
            {
                Assert.Equal("BMA250", Harness.Find<TextBox>(window, "txtDetectedSensor").Text);
                Plotter plotter = Harness.Field<Plotter>(window, "BMA250_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // Once streaming, more than 20 points at 64 ms per sample need at least 21 × 64 =
                // 1344 ms, far inside the 15000 ms wait that follows.
                Assert.True(window.GetDataStreamingStatus());
                // At the lowest bandwidth a sample comes every 64 ms.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20, 15000));
                // The count is taken after the wait, and only that many points of channel 0's
                // display buffer are copied, so later samples do not shift the indices.
                int count = plotter.Channels[0].Points.M_GetBufferCountForDisp();
                float[] x = Enumerable.Range(0, count).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
                // The board's wave, 10-bit counts within half of full scale.
                Assert.True(x.Max() - x.Min() > 0);
                // Every plotted value must lie in [-256, 256]. The spread check above it only
                // rules out a constant line.
                Assert.All(x, v => Assert.InRange(v, -256, 256));
                // Stop is checked only through GetDataStreamingStatus; the plot buffer is not
                // looked at afterwards.
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Close(window); }
        }

        /// <summary>
        /// An ID the program does not map to a sensor still opens this window, with the title and
        /// detected-sensor box both set for an unknown sensor.
        /// </summary>
        [Fact]
        public void UnknownSensorId_OpensThisWindowTitledForAnUnknownSensor()
        {
            CBMA250 window = Open("99");
            try
            {
                Assert.Equal("Unknown Accelerometer Evaluation", window.Text);
                Assert.Equal("Unknown", Harness.Find<TextBox>(window, "txtDetectedSensor").Text);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// Feeds one USB report straight into M_ProcessData_USB and checks which frames become
        /// samples in the ring buffer.
        /// </summary>
        [Fact]
        public void UsbFrames_BigEndianAxes_BothTargetMarkers_OtherBytesSkipped()
        {
            CBMA250 window = Open();
            try
            {
                // Streaming as after Start (the XYZ request outstanding), with the board itself quiet.
                FieldInfo request = typeof(CBMA250).GetField("S_BMA250GetACCXYZ", BindingFlags.Instance | BindingFlags.NonPublic);
                object state = request.GetValue(window);
                // The flag is set on the boxed object, and that object is written back into the
                // field so the change reaches the window even if the field's type is a struct.
                state.GetType().GetField("b_CommandSent").SetValue(state, true);
                request.SetValue(window, state);
                // Streaming is switched on directly rather than by Start, so no request goes to
                // the board and only the report below fills the buffer.
                window.M_SetStreamingstatustrue();
                // The ring buffer is static and shared by every CBMA250, so it is cleared so that
                // only this report's samples are counted.
                CBMA250.objRingBuffer.M_ClearBuffer();
                byte[] report = new byte[65];
                // Frames sit at offsets 2, 14 and 26, 12 bytes apart. Each is a two-byte marker
                // followed by X, Y and Z as big-endian 16-bit values. For example, X bytes FF FF
                // give -1, Y bytes 01 FF give 511 and Z bytes FE 00 give -512.
                new byte[] { 21, 7, 0xFF, 0xFF, 0x01, 0xFF, 0xFE, 0x00, 0, 0, 0, 0 }.CopyTo(report, 2);
                // The second frame uses the other marker, 22 then 7. Its 00 10 reads as 16, FF F0
                // as -16 and 00 00 as 0.
                new byte[] { 22, 7, 0x00, 0x10, 0xFF, 0xF0, 0x00, 0x00, 0, 0, 0, 0 }.CopyTo(report, 14);
                new byte[] { 21, 6, 0x00, 0x10 }.CopyTo(report, 26);   // not an XYZ frame
                window.M_ProcessData_USB(report);
                // Streaming is turned off before the buffer is read, so the window is left idle.
                window.M_SetStreamingstatusfalse();

                // Exactly two samples are expected, one for each 21,7 or 22,7 frame; the 21,6
                // frame adds none. They come out in report order, a then b.
                Assert.Equal(2, CBMA250.objRingBuffer.M_GetBufferCountForLogging());
                CBMA250.ts_BMA250Sample a = CBMA250.objRingBuffer.M_ReadOneSampleForLogging();
                CBMA250.ts_BMA250Sample b = CBMA250.objRingBuffer.M_ReadOneSampleForLogging();
                Assert.Equal(new short[] { -1, 511, -512, 16, -16, 0 },
                    new[] { a.v_ACCX_S16r, a.v_ACCY_S16r, a.v_ACCZ_S16r, b.v_ACCX_S16r, b.v_ACCY_S16r, b.v_ACCZ_S16r });
            }
            finally { Close(window); }
        }

        /// <summary>
        /// Each setting is changed through its control and the value the board stored is checked. A
        /// second window must then show the same selections, read from the board.
        /// </summary>
        [Fact]
        public void SettingsAndInterruptsAreSent_AndANewWindowReadsTheSettingsBack()
        {
            CBMA250 window = Open();
            try
            {
                // Values are compared as the board stores them, as strings. For example, index 2
                // of the range box is stored as "8".
                Assert.Equal("8", Sent("BMA250_RANGE", () => Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 2));
                Assert.Equal("11", Sent("BMA250_BW", () => Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 3));
                Assert.Equal("1", Sent("BMA250_MODE", () => Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex = 1));
                Assert.Equal("8", Sent("BMA250_SLEEPDUR", () => Harness.Find<ComboBox>(window, "cmbSleepdurmain").SelectedIndex = 3));
                Assert.Equal("5", Sent("BMA250_LATCHDUR", () => Harness.Find<ComboBox>(window, "cmbLatchDurmain").SelectedIndex = 5));
                // The mode goes back to the first entry, so the second window must read index 0
                // and the board is not left in the other mode.
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex = 0;
                // Interrupt numbers as the BMA222 window sends them; the state goes as 1/0.
                var boxes = new[] { ("chkLowGIntr", "0"), ("chkHighGIntr", "1"), ("chkHighGYIntr", "2"), ("chkHighGZIntr", "3"),
                    ("chkNewDataIntr", "4"), ("chkAdvancedIntr", "5"), ("checkBox4", "6"), ("checkBox5", "7"), ("checkBox3", "8"),
                    ("chkAlertIntr", "9"), ("chkAnyMotionIntr", "10"), ("checkBox6", "11") };
                // Each pair is a control name and the interrupt number that box sends.
                foreach (var (box, id) in boxes)
                {
                    CheckBox check = Harness.Find<CheckBox>(window, box);
                    // Unchecking first makes the next assignment a real change. Setting Checked to
                    // the value it already has raises no CheckedChanged, and Sent would then
                    // return null.
                    check.Checked = false;
                    // The expected value is the interrupt number, a comma and 1 for enabled, for
                    // example "4,1" for chkNewDataIntr.
                    Assert.Equal(id + ",1", Sent("BMA250_INT_ENABLE", () => check.Checked = true));
                }
            }
            finally { Close(window); }

            // The same variable now holds a fresh window, which fills its boxes from the board
            // while opening.
            window = Open();
            try
            {
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbRange").SelectedIndex);
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);
                Assert.Equal(0, Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex);
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cmbSleepdurmain").SelectedIndex);
                Assert.Equal(5, Harness.Find<ComboBox>(window, "cmbLatchDurmain").SelectedIndex);
                // Only the range goes back to the first entry; the bandwidth, sleep and latch
                // values set above stay on the board.
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 0;
            }
            finally { Close(window); }
        }

        /// <summary>
        /// Each of the five settings read at opening must finish with its timeout flag clear.
        /// </summary>
        [Fact]
        public void OpeningReadsEachSettingWithoutRunningToItsTimeout()
        {
            CBMA250 window = Open();
            try
            {
                // The board answers at once: the reply must find its read still pending.
                foreach (string read in new[] { "S_BMA250GetRange", "s_BMA250GetSleepDuration", "s_BMA250GetLatchDuration", "S_BMA250GetBandWidth", "S_BMA250GetMode" })
                {
                    // The request states are private fields, so each is fetched by reflection
                    // before its b_TimeOut field is read. The field name is passed as the
                    // assertion message to show which read timed out.
                    object state = typeof(CBMA250).GetField(read, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                    Assert.False((bool)state.GetType().GetField("b_TimeOut").GetValue(state), read);
                }
            }
            finally { Close(window); }
        }

        /// <summary>
        /// Passes if processing a report whose only marker starts at byte 54 returns without
        /// throwing while the window streams as after Start.
        /// </summary>
        [Fact]
        public void StreamingReportWithAFrameStartingAtByte54IsReadWithoutError()
        {
            CBMA250 window = Open();
            try
            {
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // A 65-byte USB report whose last frame marker (21, 7) lands at byte 54.
                byte[] report = new byte[65];
                // Every other byte stays zero, so bytes 54 and 55 hold the only marker in the
                // report.
                report[54] = 21;
                report[55] = 7;
                window.M_ProcessData_USB(report);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Close(window); }
        }

        /// <summary>
        /// Reset Interrupt must clear the lamps and send its command, and Reset Sensor must send
        /// its own command.
        /// </summary>
        [Fact]
        public void ResetInterruptClearsTheLamps_ResetSensorIsSent()
        {
            CBMA250 window = Open();
            try
            {
                Led low = Harness.Field<Led>(window, "Led_Low");
                // The lamp is lit beforehand so that clearing it can be seen.
                low.Active = true;
                // An empty string means the command was stored with no value; null would mean it
                // was never sent.
                Assert.Equal("", Sent("BMA250_RESETINT", () => Harness.Find<Button>(window, "btnResetIntr").PerformClick()));
                Assert.False(low.Active);
                Assert.Equal("", Sent("BMA250_RESETSENSOR", () => Harness.Find<Button>(window, "btnResetSensor").PerformClick()));
            }
            finally { Close(window); }
        }

        /// <summary>
        /// A change made in the memory map must reach the sensor's registers and then show in the
        /// main window's interrupt box once the map closes.
        /// </summary>
        [Fact]
        public void MemoryMapReadsTheImage_WritesAChange_AndTheWindowShowsIt()
        {
            CBMA250 window = Open();
            try
            {
                window.BMA250_WriteRegister(0x17, 0x00);   // interrupt enables 2: all off
                window.BMA250_WriteRegister(0x40, 0x5A);   // in the fifth image (40h..4Dh)
                // The box is unchecked so that, after the map closes, only the main window reading
                // register 17h back can tick it again.
                Harness.Find<CheckBox>(window, "chkLowGIntr").Checked = false;
                // The callback runs when the map is shown, before the menu click below returns, so
                // its assertions happen while the dialog is open.
                Harness.WhenShown<CMemoryMap_BMA250>(map =>
                {
                    Assert.Equal(0x5A, Harness.Find<NumericUpDown>(map, "nE40h").Value);
                    NumericUpDown n17h = Harness.Find<NumericUpDown>(map, "n17h");
                    Assert.Equal(0, n17h.Value);
                    n17h.Value = 0x08;                      // low-g enable
                    // Setting 17h to 08h in the image must also tick the map's own low-g enable
                    // box.
                    Assert.True(Harness.Find<CheckBox>(map, "chkLowEn250").Checked);
                    Harness.Find<NumericUpDown>(map, "nLGThreshold250").Value = 0x30;
                    // DismissMessages closes any message box the write raises, so PerformClick
                    // returns.
                    using (DismissMessages())
                        Harness.Find<Button>(map, "btnWriteImageBinary").PerformClick();
                    // Both values must now be in the sensor: 08h at 17h and the threshold 30h at
                    // 23h.
                    Assert.Equal(0x08, Register(window, 0x17));
                    Assert.Equal(0x30, Register(window, 0x23));
                    // The offset tab's trigger sends the axis chosen in its own box.
                    Harness.Find<TabControl>(map, "tabMemoryMap").SelectedIndex = 3;
                    Harness.Find<ComboBox>(map, "cmbCalTrigger250").SelectedIndex = 2;
                    // Offset trigger entry 2 must be sent as "2".
                    Assert.Equal("2", Sent("BMA250_CALTRIGGER", () => Harness.Find<Button>(map, "btnTriggerOffset250").PerformClick()));
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                // This box can only be ticked by the map's write to 17h being read back into the
                // main window.
                Assert.True(Harness.Find<CheckBox>(window, "chkLowGIntr").Checked);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// The register dialog writes 01h to 17h, and the main window's high-g X box must show it
        /// after the dialog closes.
        /// </summary>
        [Fact]
        public void RegisterAccessWritesAndReadsARegister_AndTheWindowShowsItAfterClosing()
        {
            CBMA250 window = Open();
            try
            {
                window.BMA250_WriteRegister(0x17, 0x00);
                Harness.Find<CheckBox>(window, "chkHighGIntr").Checked = false;
                Harness.Field<ToolStripMenuItem>(window, "RegisterAccessStripMenuItem").PerformClick();
                // The dialog is fetched from the window's field, because the menu click returns
                // while it is still open.
                CRegisterAccess_BMA250 dialog = Harness.Field<CRegisterAccess_BMA250>(window, "RegisterAccessDlg");
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x17;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x01;   // high-g X enable
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // The data field is overwritten with FFh so that the read below has to bring 01h
                // back from the register.
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0xFF;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal(0x01, Harness.Find<NumericUpDown>(dialog, "nRegData").Value);
                dialog.Close();
                // The main window takes up the new 17h value when the dialog closes.
                Assert.True(Harness.Find<CheckBox>(window, "chkHighGIntr").Checked);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// The menu toggles EEPROM writing and its own text, and the memory map writes two EEPROM
        /// parts while writing is on.
        /// </summary>
        [Fact]
        public void EepromWrite_MenuEnablesIt_AndTheMemoryMapWritesBothParts()
        {
            // The mode is preset to "2" before opening, so the window reads suspend mode as it
            // starts.
            lock (BoardSettings()) BoardSettings()["BMA250_MODE"] = "2";   // suspend
            CBMA250 window = Open();
            try
            {
                ToolStripMenuItem eew = Harness.Field<ToolStripMenuItem>(window, "enableEEPROMWriteToolStripMenuItem");
                Assert.Equal("1", Sent("BMA250_EEW", () => eew.PerformClick()));
                Assert.Equal("Disable EEPROM &Write", eew.Text);
                // Both EEPROM keys are cleared, so the matches below see only what the map writes.
                lock (BoardSettings()) { BoardSettings().Remove("BMA250_EEPROM1"); BoardSettings().Remove("BMA250_EEPROM2"); }
                Harness.WhenShown<CMemoryMap_BMA250>(map => Harness.Find<Button>(map, "btnWriteEEPROMBinary").PerformClick());
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                // The first part must be "01" followed by 16 hex digits (8 bytes). The second part
                // must be 28 hex digits (14 bytes).
                Assert.Matches("^01[0-9A-F]{16}$", Harness.BoardSetting("BMA250_EEPROM1"));
                Assert.Matches("^[0-9A-F]{28}$", Harness.BoardSetting("BMA250_EEPROM2"));
                // Read back with EEPROM write on, suspend locks the settings and keeps Start.
                Assert.False(Harness.Find<ComboBox>(window, "cbRange").Enabled);
                Assert.True(Harness.Find<Button>(window, "btnStart").Enabled);
                // A second click sends "0" and restores the menu text.
                Assert.Equal("0", Sent("BMA250_EEW", () => eew.PerformClick()));
                Assert.Equal("Enable EEPROM &Write", eew.Text);
            }
            finally
            {
                // The mode goes back to "0" even when an assertion failed, before the window
                // closes.
                lock (BoardSettings()) BoardSettings()["BMA250_MODE"] = "0";
                Close(window);
            }
        }

        /// <summary>
        /// Self-test 1 must show a fail and self-test 0 a pass, as the board's preset results say.
        /// </summary>
        [Fact]
        public void SelfTestShowsTheBoardsResult_FailThenPass()
        {
            CBMA250 window = Open();
            // The results are preset after opening and before the dialog runs either test.
            lock (BoardSettings()) { BoardSettings()["BMA250_ST0"] = "1"; BoardSettings()["BMA250_ST1"] = "0"; }
            try
            {
                // These stay null if the dialog never shows. xUnit's Assert.True and Assert.False
                // fail on a null bool?, so a missing dialog fails the test.
                bool? st1 = null, st0 = null;
                Harness.WhenShown<CSelftest_BMA250>(dialog =>
                {
                    Led led0 = Harness.Field<Led>(dialog, "LED_SelfTest0Result"), led1 = Harness.Field<Led>(dialog, "LED_SelfTest1Result");
                    Harness.Find<Button>(dialog, "btnSelfTest1").PerformClick();
                    // A test counts as passed only when its lamp is both enabled and lit.
                    st1 = led1.Enabled && led1.Active;
                    // Self-test 0 is started only after its button is enabled again following
                    // self-test 1.
                    Assert.True(Harness.PumpUntil(() => Harness.Find<Button>(dialog, "btnSelfTest0").Enabled));
                    Harness.Find<Button>(dialog, "btnSelfTest0").PerformClick();
                    st0 = led0.Enabled && led0.Active;
                });
                Harness.Field<ToolStripMenuItem>(window, "SelfTestlStripMenuItem").PerformClick();
                Assert.False(st1);
                Assert.True(st0);
            }
            finally
            {
                // ST1 goes back to "1"; ST0 was set to "1" and stays there.
                lock (BoardSettings()) { BoardSettings()["BMA250_ST1"] = "1"; }
                Close(window);
            }
        }

        /// <summary>
        /// With export ticked, about a second of streaming must write a sensor header and more than
        /// 10 data rows to the chosen file.
        /// </summary>
        [Fact]
        public void DataExportWritesHeaderAndRowsToTheChosenFile()
        {
            // A bare name (in the working folder): the dialog takes a "/" for an invalid name.
            string file = "dd_bma250_export.txt";
            // Any earlier file is deleted, so the lines read later come only from this run.
            File.Delete(file);
            CBMA250 window = Open();
            try
            {
                Harness.WhenShown<CDataExport_BMA250>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                // The export box is ticked after the dialog has chosen the file and before Start.
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // Roughly one second of streaming, which is enough for the more-than-10-rows check
                // below.
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Close(window); }
            // The file is read only after the window has been closed in finally.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA250 Sensor"));
            // Data rows are the lines that are neither blank nor comment lines starting with "#".
            Assert.True(lines.Count(l => l.Trim().Length > 0 && !l.StartsWith("#")) > 10);
        }

        /// <summary>
        /// The dialog must show the board's VDD and send the new VDD and VDDIO values.
        /// </summary>
        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA250 window = Open();
            try
            {
                // BOARD_VDD holds the value, a comma and a second field; only the first field
                // appears in the dialog.
                string vdd = Harness.BoardSetting("BOARD_VDD").Split(',')[0];
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    Assert.Equal(vdd, Harness.Find<TextBox>(dialog, "txtVDD").Text);
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2800";
                    Harness.Find<TextBox>(dialog, "txtVDDIO").Text = "1900";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                // VDD is checked on the board, and VDDIO on the window's own record.
                Assert.Equal("2800,1", Harness.BoardSetting("BOARD_VDD"));
                Assert.Equal(1900, window.M_GetVDDVDDIO().g_usVddIO);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// The interface dialog must show USB with its status lamp lit, and the About menu must
        /// open its dialog.
        /// </summary>
        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA250 window = Open();
            try
            {
                // The flags are set inside the callbacks and checked only after both menu clicks
                // have returned.
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Field<Led>(dialog, "ledInterfaceStatus").Active);
                Harness.Field<ToolStripMenuItem>(window, "communicationInterfaceSelectionToolStripMenuItem").PerformClick();
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Harness.Field<ToolStripMenuItem>(window, "aboutToolStripMenuItem").PerformClick();
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// Low-g and high-g X enables set from their boxes must still be ticked after the main
        /// window's update-image button.
        /// </summary>
        [Fact]
        public void LowGAndHighGXEnablesSurviveUpdateImage()
        {
            CBMA250 window = Open();
            try
            {
                window.BMA250_WriteRegister(0x17, 0x00);   // interrupt enables 2: all off
                // Register 17h was just cleared, so each box is unchecked and rechecked to send
                // its enable even if it showed ticked at opening.
                foreach (string box in new[] { "chkLowGIntr", "chkHighGIntr" })
                {
                    Harness.Find<CheckBox>(window, box).Checked = false;
                    Harness.Find<CheckBox>(window, box).Checked = true;
                }
                Harness.Find<Button>(window, "btnUpdateImagemain").PerformClick();
                Assert.True(Harness.Find<CheckBox>(window, "chkLowGIntr").Checked);
                Assert.True(Harness.Find<CheckBox>(window, "chkHighGIntr").Checked);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// A window opened for an unknown ID must also stream a changing signal into the plot.
        /// </summary>
        [Fact]
        public void UnknownSensorId_StartStreamsTheBoardSignalIntoThePlot()
        {
            CBMA250 window = Open("99");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA250_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20, 15000));
                // Only the first 20 points are compared, which the wait above guarantees exist.
                float[] x = Enumerable.Range(0, 20).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
                Assert.True(x.Max() - x.Min() > 0);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Close(window); }
        }
    }
}
