/*
 * Drives a CBMA14x window opened with "10" through the Harness helpers, in the same way as the
 * BMA120 tests. It checks the streamed plot, the mode and self-test settings sent to the board,
 * data export, the VDD dialog and the interface and About dialogs. Each test closes the window in
 * a finally block, and each dialog is answered by a callback registered with Harness.WhenShown
 * before the menu click that shows it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevelopmentDesktop;
using GraphComponents_BMA14x;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    public class BMA14xTests
    {
        [Fact]
        public void StartStreamsTheBoardSignalIntoThePlot_StopEndsIt()
        {
            CBMA14x window = Harness.Open<CBMA14x>("10");
            try
            {
                Plotter plotter = Harness.Field<Plotter>(window, "BMA14x_Plotter");
                Harness.Find<Button>(window, "btnStart").PerformClick();
                Assert.True(window.GetDataStreamingStatus());
                // Waits for more than twenty displayed points, then requires the first and last
                // fMax to differ, which shows the plotted signal changes over time.
                Assert.True(Harness.PumpUntil(() => plotter.Channels[0].Points.M_GetBufferCountForDisp() > 20));
                Channel.ts_PtMinMax first = plotter.Channels[0].Points[0];
                Channel.ts_PtMinMax last = plotter.Channels[0].Points[plotter.Channels[0].Points.M_GetBufferCountForDisp() - 1];
                Assert.NotEqual(first.fMax, last.fMax);
                Harness.Find<Button>(window, "btnStop").PerformClick();
                Assert.False(window.GetDataStreamingStatus());
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void LoadReadsTheRangeAndPowersTheBoard_TrackBarsSendModeAndSelfTest()
        {
            CBMA14x window = Harness.Open<CBMA14x>("10");
            try
            {
                // Range 0 from the board selects +-4 g and switches VDD on at 3000 mV.
                Assert.Equal("3000,1", Harness.BoardSetting("BOARD_VDD"));
                // Setting a TrackBar's Value from code does not raise its Scroll event, so each
                // Scroll handler is raised by name after the value is set.
                Harness.Find<TrackBar>(window, "tbAmux").Value = 2;
                Harness.Raise(window, "tbAmux_Scroll");
                Harness.Find<TrackBar>(window, "tbSelfTest").Value = 0;
                Harness.Raise(window, "tbSelfTest_Scroll");
                Assert.Equal("2", Harness.BoardSetting("BMA140_MODE"));
                // A self-test bar value of 0 is expected to reach the board as "1".
                Assert.Equal("1", Harness.BoardSetting("BMA140_ST"));
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void DataExportWritesHeaderAndRowsToTheChosenFile()
        {
            // Unlike the BMA120 export, this test writes to a full path in the temp directory.
            string file = Path.Combine(Path.GetTempPath(), "dd_bma14x_export.txt");
            File.Delete(file);
            CBMA14x window = Harness.Open<CBMA14x>("10");
            try
            {
                Harness.WhenShown<CDataExport_BMA14x>(dialog =>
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
            finally { Harness.Close(window); }
            string[] lines = File.ReadAllLines(file);
            // The sensor header must be a whole line of its own, and a line starting with the date
            // and time column heading must also be present.
            Assert.Contains("# BMA14x Sensor", lines);
            Assert.Contains(lines, l => l.StartsWith("# Date; Time;"));
            // Blank and whitespace-only lines are excluded, and more than ten data rows are still
            // required.
            Assert.True(lines.Count(l => l.Length > 0 && !l.StartsWith("#") && l.Trim().Length > 0) > 10);
        }

        [Fact]
        public void SetVddVddIODialogReadsTheBoardAndWritesNewValues()
        {
            CBMA14x window = Harness.Open<CBMA14x>("10");
            try
            {
                Harness.WhenShown<cSetVddVddIO>(dialog =>
                {
                    // The dialog must open showing the 3000 mV that the window set during load.
                    Assert.Equal("3000", Harness.Find<TextBox>(dialog, "txtVDD").Text);
                    Harness.Find<TextBox>(dialog, "txtVDD").Text = "2500";
                    Harness.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Harness.Field<ToolStripMenuItem>(window, "setVDDVDDIOToolStripMenuItem").PerformClick();
                // After OK, the window's own VDD value must hold the 2500 typed into the dialog.
                Assert.Equal(2500, window.M_GetVDD().g_usVdd);
            }
            finally { Harness.Close(window); }
        }

        [Fact]
        public void CommunicationInterfaceShowsTheUsbConnection_AndAboutOpens()
        {
            CBMA14x window = Harness.Open<CBMA14x>("10");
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
    }
}
