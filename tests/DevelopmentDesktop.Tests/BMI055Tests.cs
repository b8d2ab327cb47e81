/*
 * Drives the BMI055 window end to end. Each test opens it against the board emulated in the USB
 * driver's assembly, works its controls, menus and modal dialogs, then checks plot buffers, the
 * board's stored settings and registers, an exported file, or which window CProtocol.objSensor
 * holds. Open snapshots the board's settings into saved before the window loads, and Close
 * detaches the window's FormClosed handler, closes it, zeroes the register array and writes the
 * snapshot back. The snapshot, lastMessage, the board's dictionary and CProtocol.objSensor are all
 * static, so two tests running at once would overwrite each other's state.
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
    // The BMI055 IMU window (CBMI055, SID 6): accelerometer and gyroscope in one window.
    public class BMI055Tests
    {
        /// <summary>
        /// Filled by Open and written back by Close; the second window of the settings test is
        /// opened through Harness.Open so this snapshot is not replaced.
        /// </summary>
        static Dictionary<string, string> saved;

        /// <summary>
        /// Reaches the private static dictionary named settings on the board type by reflection and
        /// returns that live object, so Close locks it while rewriting it, as Harness.BoardSetting
        /// does while reading.
        /// </summary>
        static Dictionary<string, string> BoardSettings()
        {
            Type board = typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
            return (Dictionary<string, string>)board.GetField("settings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        static CBMI055 Open()
        {
            // Copied before Harness.Open because the window sends its settings to the board as it
            // loads; Harness.Connect, run inside Harness.Open, then resets BOARD_VDD and
            // BOARD_VDDIO, so those two keys in the copy predate that reset.
            saved = new Dictionary<string, string>(BoardSettings());
            // "6" is the SID Harness.Connect puts in DD_BOARD_SID, so the board answers as the
            // BMI055 and M_InitSensorUI builds a CBMI055.
            return Harness.Open<CBMI055>("6");
        }

        // The windows' FormClosed handlers end the program's own process; the tests close them
        // without it. The board's register file and settings (the window sends its settings as it
        // loads) are left as they were.
        static void Close(Form window, string closedHandler = "CBMI055_FormClosed", bool restore = true)
        {
            // CreateDelegate builds a delegate with the same target and method as the one the
            // designer attached, which is what lets -= remove it; a handler name with no matching
            // method makes CreateDelegate throw.
            window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), window, closedHandler);
            Harness.Close(window);
            // The settings test passes restore: false so the values its first window sent stay on
            // the board for a second window to read.
            if (!restore)
                return;
            // Zeroes 256 entries of the board's register array, undoing writes such as the
            // register-access tests' value at 0x0F.
            Array.Clear(BMA255Tests.BoardRegisters(), 0, 256);
            Dictionary<string, string> settings = BoardSettings();
            // Clearing and re-adding under one lock means a reader holding the same lock never
            // sees a half-restored dictionary.
            lock (settings)
            {
                settings.Clear();
                foreach (KeyValuePair<string, string> setting in saved)
                    settings.Add(setting.Key, setting.Value);
            }
        }

        static void Menu(Form window, string name)
        {
            // PerformClick runs the item's Click handlers without dropping the menu down; when the
            // handler shows a modal dialog it does not return until that dialog closes, which is
            // why WhenShown is armed before each such call.
            Harness.Field<ToolStripMenuItem>(window, name).PerformClick();
        }

        /// <summary>
        /// Title of the last message box CloseMessages closed; null if none has come up since the
        /// timer started.
        /// </summary>
        static string lastMessage;

        /// <summary>Closes the program's message boxes as they come up, keeping the last one's title.</summary>
        static Timer CloseMessages()
        {
            lastMessage = null;
            // This is the Windows Forms timer, whose Tick runs on the UI thread even inside a
            // message box's modal loop, so boxes get closed while the code that showed them is
            // still blocked.
            Timer messages = new Timer { Interval = 100 };
            messages.Tick += (s, e) =>
            {
                // ToArray copies the matches first, since closing a form changes
                // Application.OpenForms while it would otherwise be enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                { lastMessage = f.Text; f.Close(); }
            };
            // The caller must Stop the timer, as the finally blocks do, or it keeps closing
            // message boxes in later tests.
            messages.Start();
            return messages;
        }

        static int Count(object plotter, int channel)
        {
            // dynamic lets one helper read both plotter libraries, whose Channels and Points types
            // are unrelated; the count is the number of points held for display, zero after a
            // Reset.
            dynamic p = plotter;
            return p.Channels[channel].Points.M_GetBufferCountForDisp();
        }

        [Fact]
        public void StartStreamsBothSensorsIntoTheSixPlots_StopEndsIt()
        {
            CBMI055 window = Open();
            try
            {
                GraphComponents_BMA250.Plotter accel = Harness.Field<GraphComponents_BMA250.Plotter>(window, "BMA255_Plotter");
                GraphComponents_BMA14x.Plotter gyro = Harness.Field<GraphComponents_BMA14x.Plotter>(window, "BMG160_Plotter");
                // At 1000 Hz every time/div puts several gyro samples into each plotted point.
                Harness.Find<ComboBox>(window, "cbAccelBandwidth").SelectedIndex = 7;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // The status is already true right after the click, before any message pumping.
                Assert.True(window.GetDataStreamingStatus());
                string[] plots = { "BMA255_Plotter", "BMA255_Plotter_Intr1", "BMA255_Plotter_Intr2", "BMG160_Plotter", "BMG160_Plotter_Intr1", "BMG160_Plotter_Intr2" };
                // Pumps messages for up to 15 s until channel 0 of every one of the six plotters,
                // the four interrupt plots included, holds more than 20 points.
                Assert.True(Harness.PumpUntil(() => plots.All(p => Count(Harness.Field<object>(window, p), 0) > 20), 15000));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());

                // The board's accel swings +-1000 of 2048 counts (12-bit), its gyro +-4000 counts, i.e.
                // +-244 deg/s at range 2000; X and Z are a half period apart, so a point's X max is its Z min.
                int n = Count(accel, 0), m = Count(gyro, 0);
                // Channel 0 is X; each point's fMax is the highest sample folded into it.
                float[] ax = Enumerable.Range(0, n).Select(i => accel.Channels[0].Points[i].fMax).ToArray();
                float[] gx = Enumerable.Range(0, m).Select(i => gyro.Channels[0].Points[i].fMax).ToArray();
                // A nonzero spread shows the values moved rather than sitting at one reading.
                Assert.True(ax.Max() - ax.Min() > 0);
                // One count of slack either side of the board's +-1000.
                Assert.All(ax, v => Assert.InRange(v, -1001, 1001));
                Assert.True(gx.Max() - gx.Min() > 0);
                for (int i = 0; i < m; i++)
                {
                    Assert.InRange(gx[i], -4001, 4001);
                    // Z's minimum is about the negative of X's maximum, so the sum stays near
                    // zero: an X max of 3000 with a Z min of -2999 sums to 1, inside +-2.
                    Assert.InRange(gx[i] + gyro.Channels[2].Points[i].fMin, -2, 2);
                }
                // A point holds several samples and shows their peaks, not just the first one.
                Assert.Contains(Enumerable.Range(0, m), i => gx[i] > gyro.Channels[0].Points[i].fMin);
                // The gyro plot is left in deg/s after streaming.
                Assert.Equal(GraphComponents_BMA14x.Plotter.te_YAxisUnits.DegreePerSec, gyro.eYUnit);
            }
            finally { Close(window); }
        }

        // A record read over the serial interface counts in the gyro's slow time-base window as well
        // as in the accelerometer's.
        [Fact]
        public void SerialRecordCountsInBothSlowTimeBaseWindows()
        {
            CBMI055 window = Open();
            try
            {
                // The read is started and stopped directly, and one record is handed straight to
                // the serial-stream handler, so no port or pumping takes part.
                window.BMI055_StartReadingData(640, 640);
                byte[] record = new byte[24];
                record[0] = 0x06;
                record[1] = 0x03;
                // A 24-byte record whose bytes after the first two are all zero.
                window.M_ProcessData_COM_Streaming(record);
                window.BMI055_StopReadingData();
                // The single record raises the accelerometer's counter and the gyro's alike to 1.
                Assert.Equal(1, Harness.Field<int>(window, "CountUsedForHigherTimePerDiv"));
                Assert.Equal(1, Harness.Field<int>(window, "iCountUsedForGyroHigherTimePerDiv"));
            }
            finally { Close(window); }
        }

        [Fact]
        public void AccelerometerAndGyroSettingsAreSentAndReadBack()
        {
            CBMI055 window = Open();
            try
            {
                // Each assertion follows its change with no pumping, so the window sends the
                // setting synchronously inside the change handler.
                Harness.Find<ComboBox>(window, "cbAccelRange").SelectedIndex = 1;
                Assert.Equal("5", Harness.BoardSetting("BMA255_RANGE"));
                Harness.Find<ComboBox>(window, "cbAccelBandwidth").SelectedIndex = 3;
                Assert.Equal("11", Harness.BoardSetting("BMA255_BW"));
                Harness.Find<ComboBox>(window, "cbAccelOpmode").SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
                // Setting SelectedItem in code never raises SelectionChangeCommitted, which
                // WinForms raises only for user changes, so the handler is called directly.
                Harness.Raise(window, "cbAccelOpmode_SelectionChangeCommitted");
                Assert.Equal("2", Harness.BoardSetting("BMA255_MODE"));

                // The gyro range is read back at once.
                Harness.Find<ComboBox>(window, "cbGyroRange").SelectedIndex = 2;
                Assert.Equal("2", Harness.BoardSetting("BMG160_RANGE"));
                // With no pumping in between, the gyro's Y maximum already shows 500 for range
                // index 2.
                Assert.Equal(500m, Harness.Find<NumericUpDown>(window, "n_GyroYMax").Value);
                Harness.Find<ComboBox>(window, "cbGyroBandwidth").SelectedIndex = 3;
                Assert.Equal("3", Harness.BoardSetting("BMG160_BANDWIDTH"));
                Harness.Find<ComboBox>(window, "cbGyroPowermode").SelectedItem = BMG160_PowerModeStrgConstants.SUSPEND;
                Harness.Raise(window, "cbGyroPowermode_SelectionChangeCommitted");
                Assert.Equal("2", Harness.BoardSetting("BMG160_MODE"));
            }
            finally { Close(window, restore: false); }

            // A new window reads every setting back from the board.
            window = Harness.Open<CBMI055>("6");
            // Opened with Harness.Open rather than Open, so saved still holds the board's state
            // from before the first window and the final Close restores it.
            try
            {
                // Each control shows the same choice the first window made, so it came from the
                // board's stored settings.
                Assert.Equal(1, Harness.Find<ComboBox>(window, "cbAccelRange").SelectedIndex);
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbAccelBandwidth").SelectedIndex);
                Assert.Equal(BMA255_OperModeStrgConstants.SUSPEND, Harness.Find<ComboBox>(window, "cbAccelOpmode").SelectedItem);
                Assert.Equal(2, Harness.Find<ComboBox>(window, "cbGyroRange").SelectedIndex);
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbGyroBandwidth").SelectedIndex);
                Assert.Equal(BMG160_PowerModeStrgConstants.SUSPEND, Harness.Find<ComboBox>(window, "cbGyroPowermode").SelectedItem);
            }
            finally { Close(window); }
        }

        [Fact]
        public void GyroLimitsInLSBKeepTheirRateWhenTheRangeChanges()
        {
            CBMI055 window = Open();
            try
            {
                ComboBox range = Harness.Find<ComboBox>(window, "cbGyroRange");
                NumericUpDown yMax = Harness.Find<NumericUpDown>(window, "n_GyroYMax");
                NumericUpDown yMin = Harness.Find<NumericUpDown>(window, "n_GyroYMin");
                // Range index 0 first, so the limits below are typed at the range the comment
                // calls +-2000 deg/s.
                range.SelectedIndex = 0;
                Harness.Find<ComboBox>(window, "cbGyroYaxisunits").SelectedIndex = 0;   // LSB
                yMax.Value = 4000;
                yMin.Value = -4000;
                // +-4000 counts at +-2000 deg/s are +-244 deg/s, which at +-500 deg/s are +-16000 counts.
                range.SelectedIndex = 2;
                // Worked: 4000 counts at +-2000 deg/s are 244 deg/s, and the same rate at +-500
                // deg/s is 4000 x 2000 / 500 = 16000 counts.
                Assert.Equal(16000m, yMax.Value);
                Assert.Equal(-16000m, yMin.Value);
            }
            finally { Close(window); }
        }

        [Fact]
        public void DataExportWritesBothSensorsColumns()
        {
            // A relative name, resolved against the working directory; deleted first so a file
            // left by an earlier run cannot pass the checks.
            string file = "dd_bmi055_export.txt";
            File.Delete(file);
            CBMI055 window = Open();
            try
            {
                // Armed before the menu click because the export dialog is modal and the click
                // only returns once the helper presses OK.
                Harness.WhenShown<CDataExport_BMI055>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "DataExportToolStripMenuItem");
                // With the box checked, Start writes to the chosen file as it streams, here for
                // 1.5 s of pumping.
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Harness.Pump(1500);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Close(window); }
            // The file is read only after the window has been closed.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains(lines, l => l.StartsWith("# BMI055 Sensor ;\tGyroscope Bandwidth : 523 Hz"));
            string header = lines.First(l => l.StartsWith("# Date; Time; "));
            Assert.Contains("Gyroscope X-axis", header);
            Assert.Contains("Acceleration X-axis", header);
            // Comment lines start with '#', so data rows are taken as lines starting with a
            // letter.
            string[] rows = lines.Where(l => l.Length > 0 && char.IsLetter(l[0])).ToArray();
            Assert.True(rows.Length > 10);
            // The first data row names the gyro's unit.
            Assert.Contains("; DegreePerSec; ", rows[0]);
            Assert.Contains(lines, l => l == "# End Development Board Data Export");
        }

        [Fact]
        public void StartRefusedForWantOfAnExportFile_LeavesTheWindowStopped()
        {
            string file = "dd_bmi055_x.txt";
            CBMI055 window = Open();
            Timer messages = CloseMessages();
            try
            {
                Harness.WhenShown<CDataExport_BMI055>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "DataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                // The second opening empties the destination and cancels, leaving export checked
                // with no file, which makes Start refuse.
                Harness.WhenShown<CDataExport_BMI055>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = "";
                    Harness.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                Menu(window, "DataExportToolStripMenuItem");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // A refused Start leaves the streaming flag false and the Start and Stop buttons
                // as they were.
                Assert.False(window.GetDataStreamingStatus());
                Assert.True(Harness.Find<Button>(window, "btnStart").Enabled);
                Assert.False(Harness.Find<Button>(window, "btnStop").Enabled);
            }
            finally
            {
                messages.Stop();
                Close(window);
                // File.Delete does not throw when the file was never created.
                File.Delete(file);
            }
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMI055 window = Open();
            try
            {
                string shownVdd = null;
                Harness.WhenShown<CBMA255SetVdd>(dialog =>
                {
                    shownVdd = Harness.Find<TextBox>(dialog, "txtVDD").Text;
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "setVDDVDDIOSettingsToolStripMenuItem");
                // 3300 is the VDD Harness.Connect stored on the board, so the dialog read its
                // value from there.
                Assert.Equal("3300", shownVdd);
                // The board stores VDD as the value, a comma and more, as in "3300,1".
                Assert.StartsWith("2500,", Harness.BoardSetting("BOARD_VDD"));
                // The window's own copy of the supplies takes the new VDD too.
                Assert.Equal(2500, window.M_GetVDDVDDIO().g_usVdd);
            }
            finally { Close(window); }
        }

        [Fact]
        public void SetVddVddIODialogRefusesAVddOutsideTheNotedRange()
        {
            CBMI055 window = Open();
            Timer messages = CloseMessages();
            try
            {
                Harness.WhenShown<CBMA255SetVdd>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "9000";
                    // Leave only fires on a real focus change, so its handler, which checks the
                    // typed VDD, is called directly.
                    Harness.Raise(dialog, "txtVDD_Leave");
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "setVDDVDDIOSettingsToolStripMenuItem");
                Assert.Equal("Out of Range", lastMessage);
                // The refused value never reaches the board, which still holds 3300.
                Assert.StartsWith("3300,", Harness.BoardSetting("BOARD_VDD"));
            }
            finally
            {
                messages.Stop();
                Close(window);
            }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMI055 window = Open();
            try
            {
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface_BMI055>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Find<Button>(dialog, "btnConnectDisconnect").Text == "Disconnect");
                Menu(window, "commInterfaceSettingsToolStripMenuItem");
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Menu(window, "AboutToolStripMenuItem");
                Assert.True(connected);
                Assert.True(about);
            }
            finally { Close(window); }
        }

        // Each register-access dialog reads and writes its own sensor's registers; on closing after a
        // write the window re-reads that sensor's image (the handlers were crossed, and the image
        // replies reached the window instead of the sensor object reading them, so the image stayed stale).
        [Theory]
        [InlineData("AccelregisterAccessToolStripMenuItem", "BMA255")]
        [InlineData("GyroregisterAccessToolStripMenuItem", "BMG160")]
        public void RegisterAccessReadsAndWritesARegister_ClosingReReadsThatSensorsImage(string menu, string sensor)
        {
            CBMI055 window = Open();
            try
            {
                Menu(window, menu);
                // Single throws unless exactly one register-access dialog is open; Menu returned
                // while it stays open, so it is shown modeless.
                Form dialog = Application.OpenForms.Cast<Form>().Single(f => f is RegisterAccessBMA_BMI || f is RegisterAccessBMG_BMI);
                Assert.Equal(sensor == "BMA255", dialog is RegisterAccessBMA_BMI);
                NumericUpDown data = Harness.Find<NumericUpDown>(dialog, "nRegData");
                // Values whose hex text is no decimal number (the box reads typed text as decimal).
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x0F;
                data.Value = 0x0B;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // Both sensors' dialogs write into the same register array, so one check at 0x0F
                // covers both rows.
                Assert.Equal(0x0B, BMA255Tests.BoardRegisters()[0x0F]);
                // Changing the register behind the dialog shows that Read fetches from the board,
                // not from the box.
                BMA255Tests.BoardRegisters()[0x0F] = 0x0C;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                // 0x0C is 12.
                Assert.Equal(12m, data.Value);

                dialog.Close();
                // The re-read of the sensor's image happens on close and is given 200 ms of
                // pumping.
                Harness.Pump(200);
                // The sensor's image variable now holds the register's new value 0x0C.
                Assert.Equal(0x0C, sensor == "BMA255" ? RegisterVariable_BMA255.Range_Selection : cREGVal_BMG160.DSP_Range);
                // Closing the dialog leaves the BMI055 window as the current sensor.
                Assert.Same(window, CProtocol.objSensor);
            }
            finally { Close(window); }
        }

        [Fact]
        public void AccelerometerAndGyroscopeButtonsOpenTheirWindowsAndTheIMUButtonsComeBack()
        {
            CBMI055 window = Open();
            List<Form> opened = new List<Form>();
            try
            {
                // The button makes a BMA255 window the current sensor, shows it and hides this
                // one.
                Harness.Find<Button>(window, "btnAccelerometer").PerformClick();
                BMA255 accel = Assert.IsType<BMA255>(CProtocol.objSensor);
                opened.Add(accel);
                Assert.True(accel.Visible);
                Assert.False(window.Visible);
                // The accelerometer window's IMU button builds a new CBMI055, which is added to
                // opened so it is closed too.
                Harness.Find<Button>(accel, "btnIMU").PerformClick();
                CBMI055 imu = Assert.IsType<CBMI055>(CProtocol.objSensor);
                opened.Add(imu);
                Assert.True(imu.Visible);
                // This window reaches the gyro too (the accelerometer window hands it no gyro object).
                Menu(imu, "GyroregisterAccessToolStripMenuItem");
                RegisterAccessBMG_BMI dialog = Application.OpenForms.OfType<RegisterAccessBMG_BMI>().Single();
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x0F;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x0B;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                dialog.Close();
                // The value is in place right after the close, with no pumping.
                Assert.Equal(0x0B, cREGVal_BMG160.DSP_Range);

                Harness.Find<Button>(imu, "btnGyro").PerformClick();
                CBMG160 gyro = Assert.IsType<CBMG160>(CProtocol.objSensor);
                opened.Add(gyro);
                Assert.True(gyro.Visible);
                // The gyro window opened from the IMU window carries the BMI055 title.
                Assert.Equal("Development Desktop - BMI055 ", gyro.Text);
                Harness.Find<Button>(gyro, "btnIMU").PerformClick();
                opened.Add(Assert.IsType<CBMI055>(CProtocol.objSensor));
                // opened[3] is the IMU window reached from the gyro window.
                Assert.True(opened[3].Visible);
            }
            finally
            {
                // Each form is closed with its own FormClosed handler name; every Close also
                // zeroes the registers and restores the snapshot.
                foreach (Form f in opened)
                    Close(f, f is BMA255 ? "CBMA255_FormClosed" : f is CBMG160 ? "CBMG160_FormClosed" : "CBMI055_FormClosed");
                // The first window, hidden since the accelerometer button, is closed last.
                Close(window);
            }
        }
    }
}
