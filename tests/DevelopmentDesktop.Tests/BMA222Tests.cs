/*
 * Drives the BMA222 window and its dialogs against the simulated development board and checks what
 * reaches the board and what comes back. The board's private settings table is read through
 * reflection, and Sent clears a key before an action so any value found afterwards was stored by
 * that action. A dialog is handled by a callback passed to Harness.WhenShown before the click that
 * opens it, and its assertions run while it is open. A WinForms timer closes message boxes along
 * the way. Tests that change board values or window selections set them back, because board
 * settings persist between tests.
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
    // The BMA222 window (board sensor ID 1, BMA222E) and its dialogs, opened from the start path.
    public class BMA222Tests
    {
        /// <summary>
        /// The board sensor ID each window is opened with, as decimal text.
        /// </summary>
        const string SID = "1";

        // The board's stored SET values (the stand-in's settings table).
        static Dictionary<string, string> BoardSettings()
        {
            // DevelopmentBoard is internal, so it is looked up by name in the driver's assembly;
            // its settings field is static, so GetValue takes null.
            Type board = typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
            return (Dictionary<string, string>)board.GetField("settings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        // What the board stored for <key> while <act> ran (null: nothing sent).
        static string Sent(string key, Action act)
        {
            // SET commands store their arguments joined by commas, so Sent returns them as sent. A
            // command with no arguments splits into one empty argument and comes back as "", which
            // is why the reset tests expect "".
            lock (BoardSettings()) BoardSettings().Remove(key);
            act();
            return Harness.BoardSetting(key);
        }

        // Closes the program's message boxes as they come up and keeps their captions, until the test stops it.
        static Timer dismisser;

        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it only fires while messages are pumped, for
        /// example while a modal dialog runs. The returned list is filled by the tick handler. The
        /// static field lets a test's finally block dispose the timer.
        /// </summary>
        static List<string> DismissMessages()
        {
            List<string> captions = new List<string>();
            Timer timer = dismisser = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy because Close removes the form from OpenForms during the
                // loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        captions.Add(f.Text);
                        f.Close();
                    }
            };
            timer.Start();
            return captions;
        }

        /// <summary>
        /// Fails the test unless the window reports a successful read.
        /// </summary>
        static byte Register(CBMA222 window, byte address)
        {
            CBMA222.ts_ReadByteWithStatus read = window.BMA222_ReadRegister(address);
            Assert.True(read.b_ReadStatus);
            return read.v_RegData_u8r;
        }

        [Fact]
        public void StartStreamsTheBoardSignalIntoThePlot_StopEndsIt()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA222_Plotter");
                // The board only sends frames while a handle is reading and a stream has been
                // started, so this click is what makes points appear.
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                int count = plotter.Channels[0].Points.M_GetBufferCountForDisp();
                // Differing first and last values show that the plot follows a changing signal
                // rather than one repeated sample.
                Assert.NotEqual(plotter.Channels[0].Points[0].fMax, plotter.Channels[0].Points[count - 1].fMax);
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void UsbFrames_SignedBytePerAxis_BothTargetMarkers()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // Streaming as after Start (the XYZ request outstanding), with the board itself quiet.
                FieldInfo request = typeof(CBMA222).GetField("S_BMA222GetACCXYZ", BindingFlags.Instance | BindingFlags.NonPublic);
                // If the request field holds a struct, GetValue returns a boxed copy;
                // b_CommandSent is set on that copy and then stored back with SetValue.
                object state = request.GetValue(window);
                state.GetType().GetField("b_CommandSent").SetValue(state, true);
                request.SetValue(window, state);
                window.M_SetStreamingstatustrue();
                // Cleared so that the count below includes only the two samples decoded from this
                // report.
                CBMA222.objRingBuffer.M_ClearBuffer();
                // Two frames: sensor marker 21 and algorithm marker 22.
                byte[] report = new byte[65];
                // Each frame is 12 bytes, the first at offset 2 and the next at 14. The axis bytes
                // at frame offsets 3, 5 and 7 are read as signed bytes: 0xFF, 0x80 and 0x7F give
                // -1, -128 and 127, and 0x10, 0xF0 and 0x00 give 16, -16 and 0.
                new byte[] { 21, 7, 0, 0xFF, 0, 0x80, 0, 0x7F, 0, 0, 0, 0 }.CopyTo(report, 2);
                new byte[] { 22, 7, 0, 0x10, 0, 0xF0, 0, 0x00, 0, 0, 0, 0 }.CopyTo(report, 14);
                window.M_ProcessData_USB(report);
                window.M_SetStreamingstatusfalse();

                Assert.Equal(2, CBMA222.objRingBuffer.M_GetBufferCountForLogging());
                CBMA222.ts_BMA222Sample a = CBMA222.objRingBuffer.M_ReadOneSampleForLogging();
                CBMA222.ts_BMA222Sample b = CBMA222.objRingBuffer.M_ReadOneSampleForLogging();
                Assert.Equal(new short[] { -1, -128, 127, 16, -16, 0 },
                    new[] { a.v_ACCX_S16r, a.v_ACCY_S16r, a.v_ACCZ_S16r, b.v_ACCX_S16r, b.v_ACCY_S16r, b.v_ACCZ_S16r });
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void RangeBandwidthModeAndInterruptsAreSent_AndTheWindowReadsThemBack()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // The stored value is the window's code for each selection, for example range
                // index 2 stored as "8" and bandwidth index 3 as "11".
                Assert.Equal("8", Sent("BMA222_RANGE", () => Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 2));
                Assert.Equal("11", Sent("BMA222_BW", () => Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 3));
                Assert.Equal("1", Sent("BMA222_MODE", () => Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex = 1));
                // Interrupt ids: 0 low-g, 1 high-g X (2 and 3 for Y and Z); the state goes as 1/0.
                foreach (string box in new[] { "chkLowGIntr", "chkHighGIntr", "chkHighGZIntr" })
                    Harness.Find<CheckBox>(window, box).Checked = false;
                Assert.Equal("0,1", Sent("BMA222_INT_ENABLE", () => Harness.Find<CheckBox>(window, "chkLowGIntr").Checked = true));
                Assert.Equal("1,1", Sent("BMA222_INT_ENABLE", () => Harness.Find<CheckBox>(window, "chkHighGIntr").Checked = true));
                Assert.Equal("3,1", Sent("BMA222_INT_ENABLE", () => Harness.Find<CheckBox>(window, "chkHighGZIntr").Checked = true));
            }
            finally { Harness.Close(window); }

            // A new window shows what the board holds.
            window = Harness.Open<CBMA222>(SID);
            try
            {
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbRange").SelectedIndex);
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);
                Assert.Equal(1, Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex);
                // Range and mode go back to index 0 so that later tests open with those
                // selections.
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 0;
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedIndex = 0;
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void OpeningReadsEachSettingWithoutRunningToItsTimeout()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // The board answers at once: the reply must find its read still pending.
                foreach (string read in new[] { "S_BMA222GetRange", "s_BMA222GetSleepDuration", "s_BMA222GetLatchDuration", "S_BMA222GetBandWidth", "S_BMA222GetMode" })
                {
                    // The read's name is passed as the assertion message so a failure names the
                    // setting that timed out.
                    object state = typeof(CBMA222).GetField(read, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                    Assert.False((bool)state.GetType().GetField("b_TimeOut").GetValue(state), read);
                }
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void ResetInterruptClearsTheLamps_ResetSensorIsSent()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                Led low = Harness.Field<Led>(window, "Led_Low");
                // The lamp is lit by hand so the reset can be seen to turn it off.
                low.Active = true;
                Assert.Equal("", Sent("BMA222_RESETINT", () => Harness.Find<Button>(window, "btnResetIntr").PerformClick()));
                Assert.False(low.Active);
                Assert.Equal("", Sent("BMA222_RESETSENSOR", () => Harness.Find<Button>(window, "btnResetSensor").PerformClick()));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void MemoryMapReadsTheImage_WritesAChange_AndTheWindowShowsIt()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // Register 0x17 and the low-g box are both cleared so the window and the board
                // agree before the memory map opens.
                window.BMA222_WriteRegister(0x17, 0x00);   // interrupt enables 2: all off
                Harness.Find<CheckBox>(window, "chkLowGIntr").Checked = false;
                // BMA222 images start at 0, 13, 33 and 53 and are 13, 20, 20 and 11 bytes long,
                // ending at 0x3F. Reading 0x5A back from 0x40 after the image write shows the
                // write stayed inside that range.
                window.BMA222_WriteRegister(0x40, 0x5A);   // first register past the image
                List<string> messages = DismissMessages();
                // The map's own write and its readbacks happen in this callback, while the map is
                // still open; the "Done" caption comes from a message box closed by the dismisser.
                Harness.WhenShown<CMemoryMap_BMA222>(map =>
                {
                    NumericUpDown n17h = Harness.Find<NumericUpDown>(map, "n17h");
                    Assert.Equal(0, n17h.Value);
                    n17h.Value = 0x08;                      // low-g enable
                    Harness.Find<Button>(map, "btnWriteImageBinary").PerformClick();
                    Assert.Contains("Done", messages);
                    Assert.Equal(0x08, Register(window, 0x17));
                    Assert.Equal(0x5A, Register(window, 0x40));
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                // After the map closes, the low-g box being checked shows the window took the new
                // 0x08 value from the board.
                Assert.Equal(0x08, Register(window, 0x17));
                Assert.True(Harness.Find<CheckBox>(window, "chkLowGIntr").Checked);
            }
            finally { dismisser?.Dispose(); Harness.Close(window); }
        }

        [Fact]
        public void MemoryMapWriteAfterAFailedCalibrationTrigger_ClearsTheTriggerBits()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // Bit 0x20 of register 0x36 is set as a calibration trigger with calibration not
                // yet ready.
                window.BMA222_WriteRegister(0x36, 0x20);   // x-axis trigger set, calibration not ready
                DismissMessages();
                int written = -1;
                Harness.WhenShown<CMemoryMap_BMA222>(map =>
                {
                    Harness.Find<Button>(map, "btnWriteImageBinary").PerformClick();
                    // The register is captured while the map is open and asserted after the menu
                    // click returns.
                    written = Register(window, 0x36);
                });
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                Assert.Equal(0x00, written);
            }
            finally { dismisser?.Dispose(); Harness.Close(window); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister_AndTheWindowShowsItAfterClosing()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                window.BMA222_WriteRegister(0x17, 0x00);
                Harness.Find<CheckBox>(window, "chkHighGIntr").Checked = false;
                Harness.Field<ToolStripMenuItem>(window, "RegisterAccessStripMenuItem").PerformClick();
                CRegisterAccess_BMA222 dialog = Harness.Field<CRegisterAccess_BMA222>(window, "RegisterAccessDlg");
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x17;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x01;   // high-g X enable
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // The data box is set to 0xFF first so that a value of 0x01 can only come from the
                // read.
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0xFF;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal(0x01, Harness.Find<NumericUpDown>(dialog, "nRegData").Value);
                // The text box shows the same value in binary, eight digits.
                Assert.Equal("00000001", Harness.Find<TextBox>(dialog, "txtRegData").Text);
                dialog.Close();
                Assert.True(Harness.Find<CheckBox>(window, "chkHighGIntr").Checked);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void EepromWrite_MenuEnablesIt_AndTheMemoryMapWritesBothParts()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                ToolStripMenuItem eew = Harness.Field<ToolStripMenuItem>(window, "enableEEPROMWriteToolStripMenuItem");
                // The menu item's text shows its state. It is first switched to the disabled state
                // so the next click always enables EEPROM writes and sends "1".
                if (eew.Text == "Disable EEPROM &Write")
                    eew.PerformClick();
                Assert.Equal("1", Sent("BMA222_EEW", () => eew.PerformClick()));
                Assert.Equal("Disable EEPROM &Write", eew.Text);
                // Both EEPROM keys are removed so that values found afterwards must come from the
                // memory map's write.
                lock (BoardSettings()) { BoardSettings().Remove("BMA222_EEPROM1"); BoardSettings().Remove("BMA222_EEPROM2"); }
                Harness.WhenShown<CMemoryMap_BMA222>(map => Harness.Find<Button>(map, "btnWriteEEPROMBinary").PerformClick());
                Harness.Field<ToolStripMenuItem>(window, "memoryMapToolStripMenuItem").PerformClick();
                // The patterns check the hex lengths of the two parts: 18 digits (9 bytes)
                // beginning with "01", and 28 digits (14 bytes).
                Assert.Matches("^01[0-9A-F]{16}$", Harness.BoardSetting("BMA222_EEPROM1"));
                Assert.Matches("^[0-9A-F]{28}$", Harness.BoardSetting("BMA222_EEPROM2"));
                Assert.Equal("0", Sent("BMA222_EEW", () => eew.PerformClick()));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void SelfTestShowsTheBoardsResult_FailThenPass()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            // The board answers the self test 1 query from this setting, so "0" makes that test
            // fail; the finally block puts back "1".
            lock (BoardSettings()) BoardSettings()["BMA222_ST1"] = "0";   // self test 0 passes as on a healthy sensor
            try
            {
                bool? st1 = null, st0 = null;
                Harness.WhenShown<CSelftest_BMA222>(dialog =>
                {
                    Led led0 = Harness.Field<Led>(dialog, "LED_SelfTest0Result"), led1 = Harness.Field<Led>(dialog, "LED_SelfTest1Result");
                    Harness.Find<Button>(dialog, "btnSelfTest1").PerformClick();
                    st1 = led1.Enabled && led1.Active;
                    // Self test 0 is only clicked once its button is enabled again after self test
                    // 1.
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
                lock (BoardSettings()) BoardSettings()["BMA222_ST1"] = "1";
                Harness.Close(window);
            }
        }

        [Fact]
        public void DataExportWritesHeaderAndRowsToTheChosenFile()
        {
            // A bare name (in the working folder): the dialog takes a "/" for an invalid name.
            string file = "dd_bma222_export.txt";
            File.Delete(file);
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                Harness.WhenShown<CDataExport_BMA222>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // About one second of streaming with export on should produce more than ten data
                // rows after the "#" header lines.
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Harness.Close(window); }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA222 Sensor"));
            Assert.True(lines.Count(l => l.Trim().Length > 0 && !l.StartsWith("#")) > 10);
        }

        [Fact]
        public void DataExportClosedAfterPickingOverwrite_KeepsAppending()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // Closed by the title bar route, not OK: the choice must not stick.
                Harness.WhenShown<CDataExport_BMA222>(dialog => Harness.Raise(dialog, "lblOverwrite_Click"));
                Harness.Field<ToolStripMenuItem>(window, "dataExportToolStripMenuItem").PerformClick();
                CDataExport_BMA222 export = Harness.Field<CDataExport_BMA222>(window, "DataExportDlg");
                Assert.Equal(CDataExport_BMA222.eFileWriteMode.Append, export.eWriteMode);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // BOARD_VDD is stored as millivolts plus a second field, for example "3300,1". The
                // dialog should show the first field.
                string vdd = Harness.BoardSetting("BOARD_VDD").Split(',')[0];
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    Assert.Equal(vdd, Harness.Find<TextBox>(dialog, "txtVDD").Text);
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2800";
                    Harness.Find<TextBox>(dialog, "txtVDDIO").Text = "1900";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                // The new VDD is stored with the same second field, and the window's own VDDIO
                // value reflects the 1900 entered.
                Assert.Equal("2800,1", Harness.BoardSetting("BOARD_VDD"));
                Assert.Equal(1900, window.M_GetVDDVDDIO().g_usVddIO);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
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
        public void LowGAndHighGXEnablesSurviveUpdateImage()
        {
            CBMA222 window = Harness.Open<CBMA222>(SID);
            try
            {
                // Low-g and high-g X are switched off and back on so both enable bits are written
                // before the image is reread.
                window.BMA222_WriteRegister(0x17, 0x00);   // interrupt enables 2: all off
                foreach (string box in new[] { "chkLowGIntr", "chkHighGIntr" })
                {
                    Harness.Find<CheckBox>(window, box).Checked = false;
                    Harness.Find<CheckBox>(window, box).Checked = true;
                }
                // The update rereads the image from the board, and both boxes must stay checked
                // afterwards.
                Harness.Find<Button>(window, "btnUpdateImagemain").PerformClick();
                Assert.True(Harness.Find<CheckBox>(window, "chkLowGIntr").Checked);
                Assert.True(Harness.Find<CheckBox>(window, "chkHighGIntr").Checked);
            }
            finally { Harness.Close(window); }
        }
    }
}
