/*
 * Tests reach the BMI055 accelerometer window the way the program does and check its streaming,
 * settings, register access, self-test, export, supply and window switching against the board.
 * Open copies the board's static settings dictionary by reflection, opens the IMU window and
 * presses its Accelerometer button, recording each window opened in opened. Press checks that a
 * button leaves CProtocol.objSensor holding the new window, visible, so switching between IMU,
 * accelerometer and gyroscope windows can be chained. CloseAll, called from every test's finally,
 * closes all recorded windows without their process-ending handlers and puts the saved settings
 * back, so each test starts from the same board state.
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
    // The BMI055's accelerometer window (class BMA255), opened by the IMU window's Accelerometer button
    // (board SID 6), and its dialogs.
    public class BMI055AccelerometerTests
    {
        /// <summary>
        /// Static copy taken at the start of Open and written back by CloseAll; a second Open in
        /// one test would overwrite it, and each test calls Open once.
        /// </summary>
        static Dictionary<string, string> saved;
        /// <summary>
        /// xUnit creates a new instance for each test, so this list holds only the current test's
        /// windows.
        /// </summary>
        readonly List<Form> opened = new List<Form>();

        static Dictionary<string, string> BoardSettings()
        {
            // The board class is found by name in the assembly holding HIDUSBDevice, and its
            // private static settings field read; a missing class or field makes this throw.
            Type board = typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly.GetType("USBHIDDRIVER.USB.DevelopmentBoard");
            return (Dictionary<string, string>)board.GetField("settings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        // The IMU window as CProtocol opens it for the BMI055, then its Accelerometer button.
        BMA255 Open()
        {
            // Copied before the window opens, so settings sent while opening are undone too.
            saved = new Dictionary<string, string>(BoardSettings());
            CBMI055 imu = Harness.Open<CBMI055>("6");
            opened.Add(imu);
            return Press<BMA255>(imu, "btnAccelerometer");
        }

        // Clicks a button that switches windows and returns the window it opened.
        T Press<T>(Form window, string button) where T : Form
        {
            Harness.Find<Button>(window, button).PerformClick();
            // IsType needs the exact type, not a subclass, and fails the test otherwise.
            T next = Assert.IsType<T>(CProtocol.objSensor);
            opened.Add(next);
            Assert.True(next.Visible);
            return next;
        }

        // The windows' FormClosed handlers end the program's own process: they are closed without
        // it. The board's registers and settings are left as they were.
        void CloseAll()
        {
            // The handler name is chosen from the window's type; anything else is taken as
            // CBMI055.
            foreach (Form f in opened)
                BMA255Tests.Close(f, f is BMA255 ? "CBMA255_FormClosed" : f is CBMG160 ? "CBMG160_FormClosed" : "CBMI055_FormClosed");
            Dictionary<string, string> settings = BoardSettings();
            // Cleared and refilled in place under a lock on the dictionary itself, so the object
            // the board reads keeps its identity.
            lock (settings)
            {
                settings.Clear();
                foreach (KeyValuePair<string, string> setting in saved)
                    settings.Add(setting.Key, setting.Value);
            }
        }

        static void Menu(Form window, string name)
        {
            Harness.Field<ToolStripMenuItem>(window, name).PerformClick();
        }

        [Fact]
        public void StartStreamsTheBoardSignalIntoThePlot_StopEndsIt()
        {
            BMA255 window = Open();
            try
            {
                Assert.Equal("BMI055 Development Desktop Evaluation Software - Accelerometer Mode", Harness.Find<Label>(window, "label8").Text);
                Plotter plotter = Harness.Field<Plotter>(window, "BMA250_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // Waits up to 15 seconds for more than 20 points.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20, 15000));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
                // The board's wave swings +-1000 of the 12-bit axes' 2048 counts, decoded with their sign bit.
                int count = plotter.Channels[0].Points.M_GetBufferCountForDisp();
                float[] x = Enumerable.Range(0, count).Select(i => plotter.Channels[0].Points[i].fMax).ToArray();
                // -1000 stored in 12 bits is 3096; read without the sign it would fall far outside
                // this range.
                Assert.All(x, v => Assert.InRange(v, -1001, 1001));
                // At least one value beyond 250 shows the wave moves rather than sitting near
                // zero.
                Assert.Contains(x, v => Math.Abs(v) > 250);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void SettingsAreSentToTheBoard_AndReadBackWhenTheWindowOpensAgain()
        {
            BMA255 window = Open();
            try
            {
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 2;
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 3;
                Harness.Find<ComboBox>(window, "cmbLatchDurmain").SelectedIndex = 8;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so its
                // handler is invoked directly.
                Harness.Raise(window, "cmbLatchDurmain_SelectionChangeCommitted");
                Harness.Find<ComboBox>(window, "cbOperationMode").SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                Harness.Raise(window, "cbOperationMode_SelectionChangeCommitted");
                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                // The board receives codes rather than the combo indexes: index 2 goes out as "8",
                // index 3 as "11", index 8 as "2".
                Assert.Equal("8", Harness.BoardSetting("BMA255_RANGE"));
                Assert.Equal("11", Harness.BoardSetting("BMA255_BW"));
                Assert.Equal("2", Harness.BoardSetting("BMA255_LATCHDUR"));
                Assert.Equal("1", Harness.BoardSetting("BMA255_MODE"));
                Assert.Equal("1", Harness.BoardSetting("BMA255_RESETINT"));

                // Going to the IMU window and back opens a new accelerometer window, whose
                // controls must come from the board's settings.
                window = Press<BMA255>(Press<CBMI055>(window, "btnIMU"), "btnAccelerometer");
                Assert.Equal("8 g", Harness.Find<ComboBox>(window, "cbRange").Text);
                Assert.Equal("62.5 Hz", Harness.Find<ComboBox>(window, "cbBandwidth").Text);
                Assert.Equal("500 ms", Harness.Find<ComboBox>(window, "cmbLatchDurmain").Text);
                Assert.Equal(BMA255_OperModeStrgConstants.LOWPOWER1, Harness.Find<ComboBox>(window, "cbOperationMode").Text);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void RegisterAccessWritesAndReadsARegister_ClosingReReadsTheImage()
        {
            BMA255 window = Open();
            try
            {
                Menu(window, "RegisterAccessStripMenuItem");
                CRegisterAccess_BMA255 dialog = Application.OpenForms.OfType<CRegisterAccess_BMA255>().Single();
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x22;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x5A;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // Read straight from the board's registers, so the write is proved independently
                // of the dialog.
                Assert.Equal(0x5A, BMA255Tests.BoardRegisters()[0x22]);
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal("01011010", Harness.Find<TextBox>(dialog, "txtRegData").Text);
                dialog.Close();
                // Closing the dialog reads the image again, so the static Low_Duration picks up
                // the 5Ah written to 22h.
                Assert.Equal(0x5A, cRegisterVariable_BMA255.Low_Duration);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void SelfTestShowsTheBoardsResult()
        {
            BMA255 window = Open();
            try
            {
                bool passed = false;
                Harness.WhenShown<Selftest_BMA255>(dialog =>
                {
                    Harness.Find<Button>(dialog, "btnSelfTest0").PerformClick();
                    // Read while the dialog is still open, right after the self-test click.
                    passed = Harness.Field<Led>(dialog, "LED_SelfTest0Result").Active;
                });
                Menu(window, "SelfTestlStripMenuItem");
                Assert.True(passed);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void DataExportWritesHeaderAndRowsWhileStreaming()
        {
            // The dialog refuses a path with '/': a bare name, written to the working directory.
            string file = "dd_bmi055_accel_export.txt";
            File.Delete(file);
            BMA255 window = Open();
            try
            {
                Harness.WhenShown<DataExport_BMA255>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // 1.5 seconds of pumping lets streamed rows be written.
                Harness.Pump(1500);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { CloseAll(); }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains(lines, l => l.StartsWith("# BMA255 Sensor ; Operation Mode : NormalPower"));
            Assert.Contains(lines, l => l.StartsWith("# Date; Time; "));
            // Data rows begin with a letter, unlike the '#' header lines.
            Assert.True(lines.Count(l => l.Length > 0 && char.IsLetter(l[0])) > 10);
            // The end marker shows the export was closed.
            Assert.Contains(lines, l => l == "# End Development Board Data Export");
        }

        [Fact]
        public void DataExportKeepsAnEarlierLogChosenWithoutExtension()
        {
            // A bare name without extension: in append mode the log goes to the same name with .txt.
            string file = "dd_bmi055_accel_earlier_log";
            File.WriteAllText(file, "# earlier log" + Environment.NewLine);
            BMA255 window = Open();
            try
            {
                Harness.WhenShown<DataExport_BMA255>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                // The earlier file without extension still exists and is unchanged.
                Assert.True(File.Exists(file));
                Assert.Equal("# earlier log" + Environment.NewLine, File.ReadAllText(file));
            }
            finally
            {
                CloseAll();
                File.Delete(file);
                // Removes the .txt file the export may have made.
                File.Delete(file + ".txt");
            }
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            BMA255 window = Open();
            try
            {
                string shownVddIO = null;
                Harness.WhenShown<CBMA255SetVdd>(dialog =>
                {
                    shownVddIO = Harness.Find<TextBox>(dialog, "txtVDDIO").Text;
                    Harness.Find<TextBox>(dialog, "txtVDDIO").Text = "2000";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "setVDDVDDIOToolStripMenuItem");
                // 1800 is the VDDIO the board held before the change.
                Assert.Equal("1800", shownVddIO);
                // BOARD_VDDIO now begins with the new 2000, followed by more comma-separated
                // fields.
                Assert.StartsWith("2000,", Harness.BoardSetting("BOARD_VDDIO"));
                Assert.Equal(2000, window.M_GetVDDVDDIO().g_usVddIO);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            BMA255 window = Open();
            try
            {
                bool connected = false, about = false;
                Harness.WhenShown<CCommInterface_BMI055>(dialog =>
                    connected = Harness.Find<ComboBox>(dialog, "cboInterface").Text == "USB" && Harness.Find<Button>(dialog, "btnConnectDisconnect").Text == "Disconnect");
                Menu(window, "communicationInterfaceSelectionToolStripMenuItem");
                Harness.WhenShown<cCopyrights>(dialog => about = true);
                Menu(window, "aboutToolStripMenuItem");
                Assert.True(connected);
                Assert.True(about);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void YMinAndYMaxTooCloseAreMovedApartByTheFull0_20g()
        {
            BMA255 window = Open();
            try
            {
                NumericUpDown yMin = Harness.Find<NumericUpDown>(window, "nYMin");
                NumericUpDown yMax = Harness.Find<NumericUpDown>(window, "nYMax");
                // While streaming the correction is made without its message box.
                Harness.Find<Button>(window, "btnStart").PerformClick();
                decimal max = yMax.Value;
                yMin.Value = max - 0.1m;
                // A gap under 0.2 moves the minimum to 0.2 below the maximum, e.g. with a maximum
                // of 2.0 a minimum of 1.9 becomes 1.8.
                Assert.Equal(max - 0.2m, yMin.Value);
                yMax.Value = yMin.Value + 0.1m;
                // Raising the maximum to 0.1 above the new minimum is likewise corrected to 0.2
                // above, back to the original maximum.
                Assert.Equal(max, yMax.Value);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void GyroscopeButtonOpensTheGyroWindow_WhoseAccelerometerButtonComesBack()
        {
            BMA255 window = Open();
            try
            {
                CBMG160 gyro = Press<CBMG160>(window, "btnGyro");
                // Switching hides the window left behind rather than closing it, so CloseAll still
                // closes it.
                Assert.False(window.Visible);
                Assert.Equal("Development Desktop - BMI055 ", gyro.Text);
                BMA255 back = Press<BMA255>(gyro, "btnAccelerometer");
                Assert.False(gyro.Visible);
                Assert.Equal(" Development Desktop - BMI055", back.Text);
            }
            finally { CloseAll(); }
        }
    }
}
