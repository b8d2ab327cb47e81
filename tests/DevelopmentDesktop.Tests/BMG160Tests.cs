/*
 * Tests the BMG160 window, opened by Harness for sensor ID "27", plus one plotter check that needs
 * no window. Tests click buttons and menus, then compare what the board stored through
 * Harness.BoardSetting or read registers back with BMG160_ReadRegister. Dialogs opened from menus
 * are worked by callbacks registered with Harness.WhenShown before the click. SystemDialogs
 * answers the toolkit's file dialogs and message boxes while it lives. Tests that change the
 * range, FIFO, resolution or registers put them back in finally before Close.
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
    public class BMG160Tests
    {
        /// <summary>
        /// Clicks a menu item that is fetched from the window's private field by name.
        /// </summary>
        static void Menu(CBMG160 window, string name)
        {
            Harness.Field<ToolStripMenuItem>(window, name).PerformClick();
        }

        /// <summary>
        /// Closes the window without its FormClosed handler, which ends the program's own process.
        /// </summary>
        static void Close(CBMG160 window)
        {
            // CreateDelegate builds a handler bound to this window and its CBMG160_FormClosed
            // method. Delegates with the same target and method compare equal, so this removes the
            // subscribed one.
            window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), window, "CBMG160_FormClosed");
            Harness.Close(window);
        }

        /// <summary>
        /// Answers the toolkit's own modal dialogs while alive: a file dialog gets FileName and its
        /// Open/Save button (or Cancel while Cancel is set), a message box is closed.
        /// </summary>
        sealed class SystemDialogs : IDisposable
        {
            /// <summary>
            /// Text typed into a file dialog's name box.
            /// </summary>
            public string FileName;
            /// <summary>
            /// When set, file dialogs are cancelled instead of confirmed.
            /// </summary>
            public bool Cancel;
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it runs inside a modal dialog's
            /// message loop and can answer the dialog that is blocking a click.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 100 };

            public SystemDialogs()
            {
                timer.Tick += (s, e) =>
                {
                    // Only visible forms whose type lives in System.Windows.Forms are handled,
                    // which leaves the program's own forms alone. The array copy lets the loop
                    // close forms while OpenForms changes.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Namespace == "System.Windows.Forms").ToArray())
                    {
                        // The name box is the first control of exactly ComboBox type that accepts
                        // typing. A form without one is treated as a message box and closed.
                        ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
                        if (name != null)
                        {
                            name.Text = FileName;
                            // First throws when a file dialog has no button with the wanted text.
                            f.Controls.OfType<Button>().First(b => Cancel ? b.Text == "Cancel" : b.Text == "Open" || b.Text == "Save").PerformClick();
                        }
                        else
                            f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops it, so no dialog is answered after the using block.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Start must stream X, Y and Z into a plot shown in degrees per second, and Stop must end
        /// the streaming.
        /// </summary>
        [Fact]
        public void StartStreamsTheRatesIntoThePlotInDegreesPerSecond_StopEndsIt()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMG160_Plotter");
                // The window opens with the Y axis in degrees per second.
                Assert.Equal(Plotter.te_YAxisUnits.DegreePerSec, plotter.eYUnit);
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());

                // Points are read after Stop, so the count no longer grows while the loop runs.
                int count = plotter.Channels[0].Points.M_GetBufferCountForDisp();
                // The first and last points must differ, so the signal moved during streaming.
                Assert.NotEqual(plotter.Channels[0].Points[0].fMax, plotter.Channels[0].Points[count - 1].fMax);
                for (int i = 0; i < count; i++)
                {
                    // The board's X, Y, Z are 8000 counts * sin, cos, -sin, in frame order.
                    float x = plotter.Channels[0].Points[i].fMax, y = plotter.Channels[1].Points[i].fMax, z = plotter.Channels[2].Points[i].fMax;
                    // Z is the negative of X, so their sum stays within ±2. For example, x = 4000
                    // pairs with z = -4000.
                    Assert.InRange(x + z, -2, 2);
                    // For sine and cosine of the same angle the magnitude is 8000. For example, x
                    // = 0 and y = 8000 gives 8000, checked with a margin of ±100.
                    Assert.InRange(Math.Sqrt(x * x + y * y), 7900, 8100);
                    // At most 8000 counts, 488 deg/s at range 2000, stays in the middle quarter of the +-2000 axis.
                    Assert.InRange(plotter.Channels[0].Points[i].MaxPixel, plotter.GraphArea.Top + plotter.GraphArea.Height * 3 / 8, plotter.GraphArea.Bottom - plotter.GraphArea.Height * 3 / 8);
                }
            }
            finally { Close(window); }
        }

        /// <summary>
        /// Range and bandwidth are sent and read back, and the units box switches the plot between
        /// counts and degrees per second.
        /// </summary>
        [Fact]
        public void RangeAndBandwidthAreSentAndReadBack_UnitsSetTheAxisLimits()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                NumericUpDown yMax = Harness.Find<NumericUpDown>(window, "nYMax");
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 2;
                // Range index 2 is stored as "2" and sets the Y maximum to 500.
                Assert.Equal("2", Harness.BoardSetting("BMG160_RANGE"));
                Assert.Equal(500m, yMax.Value);
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 3;
                Assert.Equal("3", Harness.BoardSetting("BMG160_BANDWIDTH"));
                // The box still shows index 3 after the bandwidth was sent.
                Assert.Equal(3, Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex);

                Plotter plotter = Harness.Field<Plotter>(window, "BMG160_Plotter");
                ComboBox units = Harness.Find<ComboBox>(window, "cbYAxisUnits");
                // In LSB units the plotter's maximum follows the Y max box.
                units.SelectedIndex = 0;
                Assert.Equal(Plotter.te_YAxisUnits.LSB, plotter.eYUnit);
                Assert.Equal((float)yMax.Value, plotter.MaximumValue);
                units.SelectedIndex = 1;
                Assert.Equal(Plotter.te_YAxisUnits.DegreePerSec, plotter.eYUnit);
                // Back in degrees per second, the Y maximum is again 500, the limit for range
                // index 2.
                Assert.Equal(500m, yMax.Value);
            }
            finally
            {
                // Range and bandwidth go back to their first entries before the window closes.
                Harness.Find<ComboBox>(window, "cbRange").SelectedIndex = 0;
                Harness.Find<ComboBox>(window, "cbBandwidth").SelectedIndex = 0;
                Close(window);
            }
        }

        /// <summary>
        /// Limits given in counts must be rescaled when the range changes.
        /// </summary>
        [Fact]
        public void LsbLimitsFollowARangeChangeFromTheWidestRange()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            ComboBox range = Harness.Find<ComboBox>(window, "cbRange");
            try
            {
                // The range and units are set first, so the limits below are counts at range index
                // 0.
                range.SelectedIndex = 0;
                Harness.Find<ComboBox>(window, "cbYAxisUnits").SelectedIndex = 0;
                NumericUpDown yMax = Harness.Find<NumericUpDown>(window, "nYMax"), yMin = Harness.Find<NumericUpDown>(window, "nYMin");
                yMax.Value = 4000;
                yMin.Value = -4000;
                // +-4000 counts at +-2000 deg/s are +-244 deg/s, which at +-500 deg/s are +-16000 counts.
                range.SelectedIndex = 2;
                Assert.Equal(16000m, yMax.Value);
                Assert.Equal(-16000m, yMin.Value);
            }
            finally
            {
                range.SelectedIndex = 0;
                Close(window);
            }
        }

        /// <summary>
        /// In degrees per second, a count is placed on the plot by scaling it with the channel's
        /// range step.
        /// </summary>
        [Fact]
        public void DegreesPerSecondScaleTheCountsByTheRangeStep()
        {
            using (Plotter plotter = new Plotter())
            {
                plotter.GraphArea = new Rectangle(0, 0, 100, 201);
                plotter.MinimumValue = -1000;
                plotter.MaximumValue = 1000;
                plotter.Start();
                // Every channel gets the plot's area, its ±1000 limits and range step 1, so the
                // pixel depends only on these values.
                foreach (Channel channel in plotter.Channels)
                {
                    channel.GraphArea = plotter.GraphArea;
                    channel.MinimumValue = -1000;
                    channel.MaximumValue = 1000;
                    channel.GRange = 1;
                }
                // 16384 of 32768 counts at range step 1 (1000 deg/s) is 500 deg/s, a quarter below the top.
                plotter.eYUnit = Plotter.te_YAxisUnits.DegreePerSec;
                plotter.Channels[0].s_PtMinMax = new Channel.ts_PtMinMax { fMax = 16384 };
                // A quarter of 201 rows is 50.25, so the pixel may land on row 50 or 51.
                Assert.InRange(plotter.Channels[0].Points[0].MaxPixel, 50, 51);
            }
        }

        /// <summary>
        /// The reset and fast-offset buttons send their commands, and Reset Sensor refreshes the
        /// window from the board.
        /// </summary>
        [Fact]
        public void ResetAndFastOffsetButtonsSendTheirCommands_TheSettingsAreReadBack()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Harness.Find<Button>(window, "btnFastOffset").PerformClick();
                // An empty string means the command was stored with no value.
                Assert.Equal("", Harness.BoardSetting("BMG160_ENFASTOFFSET"));
                Harness.Find<CheckBox>(window, "chkfastX").Checked = true;
                Harness.Find<CheckBox>(window, "chkFastZ").Checked = true;
                // With X and Z both ticked, the board stores "5".
                Assert.Equal("5", Harness.BoardSetting("BMG160_FASTOFFSET"));

                Harness.Find<Button>(window, "btnResetIntr").PerformClick();
                // Reset Interrupt stores "0,1" and Reset Offset stores "1,1" under the same key,
                // so the second value replaces the first.
                Assert.Equal("0,1", Harness.BoardSetting("BMG160_RESET"));
                Harness.Find<Button>(window, "btn_ResetOffset").PerformClick();
                Assert.Equal("1,1", Harness.BoardSetting("BMG160_RESET"));

                // Reset Sensor reads every setting back, the resolution among them.
                window.BMG160_SetResolution(CBMG160.te_BMG160Resolution.B16);
                // Z is unticked after the resolution change. The read-back below expects X ticked
                // and Z clear.
                Harness.Find<CheckBox>(window, "chkFastZ").Checked = false;
                Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                // The soft reset is stored with no value.
                Assert.Equal("", Harness.BoardSetting("BMG160_SOFTRESET"));
                Assert.Equal("16 bit", Harness.Find<Label>(window, "lblResolution").Text);
                Assert.True(Harness.Find<CheckBox>(window, "chkfastX").Checked);
                Assert.False(Harness.Find<CheckBox>(window, "chkFastZ").Checked);
            }
            finally
            {
                // Resolution goes back to B14 and X is unticked before the window closes.
                window.BMG160_SetResolution(CBMG160.te_BMG160Resolution.B14);
                Harness.Find<CheckBox>(window, "chkfastX").Checked = false;
                Close(window);
            }
        }

        /// <summary>
        /// Start must be refused when the export file cannot be opened, and Reset Sensor afterwards
        /// must not start streaming.
        /// </summary>
        [Fact]
        public void StartRefusedWhenTheExportCannotOpenItsFile_ResetSensorDoesNotStartStreaming()
        {
            string file = "dd_bmg160_refused.txt";
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Harness.WhenShown<CDataExport_BMG160>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                // The chosen file can no longer be written when Start opens it.
                File.Delete(file);
                // A directory with the file's name replaces it, so opening that name as a file
                // fails.
                Directory.CreateDirectory(file);
                // SystemDialogs closes any message box raised by either click, so both clicks
                // return.
                using (new SystemDialogs())
                {
                    Harness.Find<Button>(window, "btnStart").PerformClick();
                    Harness.Find<Button>(window, "btnResetSensor").PerformClick();
                }
                // Streaming is off and Start is enabled again.
                Assert.False(window.GetDataStreamingStatus());
                Assert.True(Harness.Find<Button>(window, "btnStart").Enabled);
            }
            finally
            {
                Close(window);
                // The directory is removed only after the window has closed.
                Directory.Delete(file);
            }
        }

        /// <summary>
        /// The memory map must read the image, show it in its controls, write changes, save the
        /// image to a file and load it again.
        /// </summary>
        [Fact]
        public void MemoryMapReadsChangesWritesSavesAndLoadsTheImage()
        {
            // A full path is used because it is typed into a file dialog's name box.
            string file = Path.GetFullPath("dd_bmg160_map.txt");
            File.Delete(file);
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                // The range code is written before the map opens, so the map reads it from 0Fh.
                window.BMG160_WriteRegister(0x0F, 0x02);
                // The same SystemDialogs answers every file dialog the map opens with this file
                // name.
                using (SystemDialogs dialogs = new SystemDialogs { FileName = file })
                {
                    Harness.WhenShown<CMemoryMap_BMG160>(dialog =>
                    {
                        // Range code 2 (500 deg/s) was read from 0Fh.
                        Assert.Equal(2m, Harness.Find<NumericUpDown>(dialog, "n0Fh").Value);
                        Assert.Equal(2, Harness.Find<ComboBox>(dialog, "cmbRange").SelectedIndex);
                        Harness.Find<NumericUpDown>(dialog, "n10h").Value = 0x03;
                        // Setting 10h to 3 must select bandwidth entry 3.
                        Assert.Equal(3, Harness.Find<ComboBox>(dialog, "cmbBandWidth").SelectedIndex);
                        Harness.Find<Button>(dialog, "btnWriteImage").PerformClick();
                        Harness.Find<Button>(dialog, "button13").PerformClick();

                        Harness.Find<NumericUpDown>(dialog, "n10h").Value = 0x05;
                        // Reading the image again replaces the unwritten 5 with 3 from the sensor.
                        Harness.Find<Button>(dialog, "btnReadImage").PerformClick();
                        Assert.Equal(3m, Harness.Find<NumericUpDown>(dialog, "n10h").Value);
                        Harness.Find<NumericUpDown>(dialog, "n10h").Value = 0x05;
                        // This write puts 5 into 10h.
                        Harness.Find<Button>(dialog, "btnWriteImage").PerformClick();
                        dialogs.Cancel = true;     // a second save, cancelled, leaves the file alone
                        Harness.Find<Button>(dialog, "button13").PerformClick();
                        // Cancel is cleared so the next file dialog is confirmed with the same
                        // file.
                        dialogs.Cancel = false;
                        Harness.Find<Button>(dialog, "button14").PerformClick();
                        // After button14, 10h shows 3, the value held in the file saved earlier.
                        Assert.Equal(3m, Harness.Find<NumericUpDown>(dialog, "n10h").Value);

                    });
                    Menu(window, "memoryMapToolStripMenuItem");
                }
                // After the map closes, register 10h must hold 3.
                Assert.Equal(0x03, window.BMG160_ReadRegister(0x10).v_RegData_u8r);
                string[] lines = File.ReadAllLines(file);
                // The file opens with a title line.
                Assert.StartsWith("BMG160 Development Desktop-Memory Map", lines[0]);
                Assert.Equal("0x10      0x03", lines[3 + 0x10]);
                Assert.Equal("END", lines[3 + 0x40]);
            }
            finally
            {
                // Both registers written by this test go back to 0.
                window.BMG160_WriteRegister(0x0F, 0x00);
                window.BMG160_WriteRegister(0x10, 0x00);
                Close(window);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Reading the FIFO twice from the memory map must show the same frames both times.
        /// </summary>
        [Fact]
        public void MemoryMapFIFOReadShowsTheSameFramesWhenReadAgain()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                // Stream mode with X only, so each frame holds an X LSB and MSB.
                window.BMG160_SetFIFO_OperatingMode(CBMG160.te_BMG160_FIFO_OperatingMode.Stream);
                window.BMG160_SetFIFO_DataSelection(CBMG160.te_BMG160_FIFO_DataSelection.X);
                Harness.WhenShown<CMemoryMap_BMG160>(dialog =>
                {
                    // The FIFO page is tab index 4.
                    Harness.Find<TabControl>(dialog, "tabControlEX1").SelectedIndex = 4;
                    Button read = Harness.Find<Button>(dialog, "btnFIFORead");
                    DataGridView grid = Harness.Find<DataGridView>(dialog, "FIFODataGrid");
                    // Read waits for the FIFO mode that the page's poller asks for first, as a user's click does.
                    Assert.True(Harness.PumpUntil(() => !window.bl_fifomode_ready, 10000));
                    // X alone: LSB, MSB per frame; frame 26 is 5656 (1618h), on both reads.
                    for (int n = 0; n < 2; n++)
                    {
                        read.PerformClick();
                        // Each read is followed by a wait of up to 10000 ms for the button to be
                        // enabled again before the grid is checked.
                        Assert.True(Harness.PumpUntil(() => read.Enabled, 10000));
                        // Only the first three cells are compared: the frame number, LSB and MSB,
                        // all as strings.
                        Assert.Equal(new object[] { "26", "18", "16" }, grid.Rows[26].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value));
                    }
                    // The callback closes the dialog itself, so the menu click returns.
                    dialog.Close();
                });
                Menu(window, "memoryMapToolStripMenuItem");
            }
            finally
            {
                // FIFO mode and data selection go back to Bypass and XYZ.
                window.BMG160_SetFIFO_OperatingMode(CBMG160.te_BMG160_FIFO_OperatingMode.Bypass);
                window.BMG160_SetFIFO_DataSelection(CBMG160.te_BMG160_FIFO_DataSelection.XYZ);
                Close(window);
            }
        }

        /// <summary>
        /// When the image cannot be read, the memory map must not appear.
        /// </summary>
        [Fact]
        public void MemoryMapIsNotShownWhenTheImageCannotBeRead()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                // The shared protocol object is disposed, so reads through it fail while the menu
                // runs.
                CDevelopmentDesktop.objCProtocol.DisposeProtocolResx();
                bool shown = false;
                using (Timer closer = new Timer { Interval = 100 })
                using (new SystemDialogs())
                {
                    // Any map that does appear is recorded and closed, so the menu click returns
                    // even then.
                    closer.Tick += (s, e) =>
                    {
                        foreach (CMemoryMap_BMG160 dialog in Application.OpenForms.OfType<CMemoryMap_BMG160>().ToArray())
                        {
                            shown = true;
                            dialog.Close();
                        }
                    };
                    closer.Start();
                    // The click runs inside both using blocks, so the closer and SystemDialogs are
                    // live while it runs.
                    Menu(window, "memoryMapToolStripMenuItem");
                }
                Assert.False(shown);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// The register dialog must write a value and read it back, with its done flag tracking the
        /// write.
        /// </summary>
        [Fact]
        public void RegisterAccessWritesAndReadsARegister()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Menu(window, "registerAcToolStripMenuItem");
                // The menu click returns with the dialog still open, so it is found in OpenForms.
                // Single fails if none or more than one is open.
                CRegisterAccess_BMG160 dialog = Application.OpenForms.OfType<CRegisterAccess_BMG160>().Single();
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Value = 0x3D;
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0x5A;
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                Harness.Find<NumericUpDown>(dialog, "nRegData").Value = 0;
                Harness.Find<Button>(dialog, "btnRead").PerformClick();
                Assert.Equal((decimal)0x5A, Harness.Find<NumericUpDown>(dialog, "nRegData").Value);
                // 5Ah is 90, shown in binary as 01011010.
                Assert.Equal("01011010", Harness.Find<TextBox>(dialog, "txtRegData").Text);
                Assert.True(dialog.bWriteRegDone);
                dialog.Close();
                // Closing the dialog clears bWriteRegDone.
                Assert.False(dialog.bWriteRegDone);
            }
            finally
            {
                // Register 3Dh goes back to 0.
                window.BMG160_WriteRegister(0x3D, 0x00);
                Close(window);
            }
        }

        /// <summary>
        /// The FIFO demo must send its settings, show them again when reopened and read the frames.
        /// </summary>
        [Fact]
        public void FIFODemoSendsTheSettings_ShowsThemAgain_AndReadsTheFrames()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Harness.WhenShown<C_BMG160FIFO>(dialog =>
                {
                    Harness.Find<ComboBox>(dialog, "cbFIFOMode").SelectedIndex = 2;
                    Harness.Find<ComboBox>(dialog, "cbDataSelection").SelectedIndex = 1;
                    Harness.Find<CheckBox>(dialog, "chkTag").Checked = true;
                    Harness.Find<NumericUpDown>(dialog, "nWMLevel").Value = 10;
                    // Set FIFO sends the choices; mode and data selection are checked after the
                    // dialog closes.
                    Harness.Find<Button>(dialog, "btnSetFIFO").PerformClick();
                });
                Menu(window, "fIFODemoToolStripMenuItem");
                Assert.Equal("2", Harness.BoardSetting("BMG160_FIFOMODE"));
                Assert.Equal("1", Harness.BoardSetting("BMG160_FIFODATASEL"));

                // The second opening fills its boxes from the board.
                Harness.WhenShown<C_BMG160FIFO>(dialog =>
                {
                    Assert.Equal("Stream", Harness.Find<ComboBox>(dialog, "cbFIFOMode").Text);
                    Assert.Equal(10m, Harness.Find<NumericUpDown>(dialog, "nWMLevel").Value);
                    Harness.Find<Button>(dialog, "btnReadFIFO").PerformClick();
                    // Reading the FIFO must give 100 frames.
                    Assert.Equal("100", Harness.Find<TextBox>(dialog, "txtFrameCount").Text);
                    // X with the interrupt tag: LSB, MSB, INT1, INT2 per frame; frame 26 is 5656 (1618h).
                    DataGridView grid = Harness.Find<DataGridView>(dialog, "FIFODataGrid");
                    Assert.Equal(new[] { "Frame", "XLSB", "XMSB", "INT1", "INT2" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal(100, grid.Rows.Count);
                    // Here the first cell is an integer and frame 26 sits at row 25. The memory
                    // map's grid differs: there row 26 is labelled "26".
                    Assert.Equal(new object[] { 26, "18", "16", "00", "00" }, grid.Rows[25].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                });
                Menu(window, "fIFODemoToolStripMenuItem");
            }
            finally
            {
                window.BMG160_SetFIFO_OperatingMode(CBMG160.te_BMG160_FIFO_OperatingMode.Bypass);
                window.BMG160_SetFIFO_DataSelection(CBMG160.te_BMG160_FIFO_DataSelection.XYZ);
                // The tag is cleared as well, since this test set it.
                window.BMG160_SetFIFO_Tag(CBMG160.te_BMG160_FIFO_Tag.Clear);
                Close(window);
            }
        }

        /// <summary>
        /// About one second of export must write a header line and more than 10 data rows.
        /// </summary>
        [Fact]
        public void DataExportWritesHeaderAndRows()
        {
            // The dialog refuses paths with '/', so the file goes to the working directory.
            string file = "dd_bmg160_export.txt";
            // Any earlier file is deleted, so only this run's lines are read.
            File.Delete(file);
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Harness.WhenShown<CDataExport_BMG160>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                Harness.Find<CheckBox>(window, "chkDataExport").Checked = true;
                Harness.Find<Button>(window, "btnStart").PerformClick();
                // Roughly one second of streaming before Stop.
                Harness.Pump(1000);
                Harness.Find<Button>(window, "btnStop").PerformClick();
            }
            finally { Close(window); }
            // The file is read after the window has been closed in finally.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The header line carries the bandwidth and range the window had at Start.
            Assert.Contains(lines, l => l.StartsWith("# BMG160 Sensor ;\tBandwidth : 523 Hz ;\t Range : 2000 °/s ;"));
            // Data rows are the lines that are neither blank nor start with "#".
            Assert.True(lines.Count(l => l.Trim().Length > 0 && !l.StartsWith("#")) > 10);
        }

        /// <summary>
        /// Choosing an extensionless file in append mode must leave its existing content in place.
        /// </summary>
        [Fact]
        public void DataExportInAppendModeKeepsAnExistingFileWithoutExtension()
        {
            string file = "dd_bmg160_log";
            // Earlier content is written first so the append check has something to keep.
            File.WriteAllText(file, "earlier log\n");
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Harness.WhenShown<CDataExport_BMG160>(dialog =>
                {
                    Harness.Find<TextBox>(dialog, "txtDestination").Text = file;
                    Harness.Find<CheckBox>(dialog, "chkAppend").Checked = true;
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "dataExportToolStripMenuItem");
                // Nothing has streamed yet, so the file must still hold exactly its earlier text.
                Assert.Equal("earlier log\n", File.ReadAllText(file));
            }
            finally
            {
                Close(window);
                File.Delete(file);
                // Both the bare name and the name with ".txt" added are deleted.
                File.Delete(file + ".txt");
            }
        }

        /// <summary>
        /// The dialog must show the board's VDD and apply a new one.
        /// </summary>
        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                // Only the first comma-separated field of BOARD_VDD is shown in the dialog.
                string vdd = Harness.BoardSetting("BOARD_VDD").Split(',')[0];
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    Assert.Equal(vdd, Harness.Find<TextBox>(dialog, "txtVDD").Text);
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Menu(window, "setVDDVDDIOToolStripMenuItem");
                // The new VDD is checked on the window's own record.
                Assert.Equal(2500, window.M_GetVDDVDDIO().g_usVdd);
            }
            finally { Close(window); }
        }

        /// <summary>
        /// A VDD outside the accepted range must not reach the board.
        /// </summary>
        [Fact]
        public void SetVddVddIODialogRefusesAVddOutsideTheNotedRange()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                // SystemDialogs closes the message box raised for the refused value.
                using (new SystemDialogs())
                {
                    Harness.WhenShown<cSetVddVddIO>(dialog =>
                    {
                        Harness.Find<TextBox>(dialog, "txtVDD").Text = "9000";
                        // The Leave handler is raised directly, because no focus change happens in
                        // the test.
                        Harness.Raise(dialog, "txtVDD_Leave");
                        Harness.Find<Button>(dialog, "btnOK").PerformClick();
                    });
                    Menu(window, "setVDDVDDIOToolStripMenuItem");
                }
                // The board's VDD still begins with 3300.
                Assert.StartsWith("3300,", Harness.BoardSetting("BOARD_VDD"));
            }
            finally { Close(window); }
        }

        /// <summary>
        /// The interface dialog must show USB with its status lamp lit, and About must open.
        /// </summary>
        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                // The flags are set in the callbacks and checked after both menu clicks have
                // returned.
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

        /// <summary>
        /// Typed address and data text is read as hexadecimal.
        /// </summary>
        [Fact]
        public void RegisterAccessTakesTypedHex()
        {
            CBMG160 window = Harness.Open<CBMG160>("27");
            try
            {
                Menu(window, "registerAcToolStripMenuItem");
                CRegisterAccess_BMG160 dialog = Application.OpenForms.OfType<CRegisterAccess_BMG160>().Single();
                // Text is set rather than Value, so "16" is parsed from text and means 16h (22),
                // not 16.
                Harness.Find<NumericUpDown>(dialog, "nRegAddress").Text = "16";
                Harness.Find<NumericUpDown>(dialog, "nRegData").Text = "5A";
                // ValidateChildren makes the boxes parse their typed text into Value before Write
                // reads it.
                dialog.ValidateChildren();
                Harness.Find<Button>(dialog, "btnWrite").PerformClick();
                // Register 16h holds 5Ah, which shows the address text was read as hex.
                Assert.Equal(0x5A, window.BMG160_ReadRegister(0x16).v_RegData_u8r);
            }
            finally
            {
                // Register 16h goes back to 0.
                window.BMG160_WriteRegister(0x16, 0x00);
                Close(window);
            }
        }
    }
}
