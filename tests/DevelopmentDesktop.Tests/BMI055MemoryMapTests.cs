using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevelopmentDesktop;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    // The memory maps of the BMI055 (SID 6), opened from the IMU window's Accelerometer Extras and Gyroscope
    // Extras menus: CMemoryMapNew_BMA255 and Extended_MemoryMapBMA255 through the BMA255 window,
    // CMemoryMap_BMG160 and Extended_MemoryMapBMG160 through the BMG160 window.
    public class BMI055MemoryMapTests
    {
        // Opens the IMU window, shows the dialog T from its menu item and runs inspect on it; the program's
        // message boxes are closed as they come up. CBMI055_FormClosed ends the program's own process,
        // so the window is closed without it; the board's registers are left cleared. set puts registers
        // the board holds before the dialog opens.
        static void WithDialog<T>(string menuItem, Action<T, byte[]> inspect, Action<byte[]> set = null) where T : Form
        {
            CBMI055 window = Harness.Open<CBMI055>("6");
            byte[] registers = BMA255Tests.BoardRegisters();
            Timer messages = new Timer { Interval = 100 };
            messages.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                    f.Close();
            };
            try
            {
                messages.Start();
                set?.Invoke(registers);
                bool shown = false;
                Harness.WhenShown<T>(dialog =>
                {
                    shown = true;
                    inspect(dialog, registers);
                });
                Harness.Field<ToolStripMenuItem>(window, menuItem).PerformClick();
                Assert.True(shown);
                // The IMU window is back in charge (and still open: a dialog's closing must not end the program).
                Assert.Same(window, CProtocol.objSensor);
                Assert.True(window.Visible);
            }
            finally
            {
                messages.Dispose();
                BMA255Tests.Close(window, "CBMI055_FormClosed");
            }
        }

        // What the board stores for the SET command key that act sends (removed before and after).
        static string Sent(string key, Action act)
        {
            var settings = (System.Collections.Generic.Dictionary<string, string>)typeof(USBHIDDRIVER.USB.HIDUSBDevice).Assembly
                .GetType("USBHIDDRIVER.USB.DevelopmentBoard").GetField("settings", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            lock (settings) settings.Remove(key);
            act();
            string value = Harness.BoardSetting(key);
            lock (settings) settings.Remove(key);
            return value;
        }

        // Shows the page (and the pages holding it) and clicks one of its buttons.
        static void Click(Form map, string page, string button)
        {
            for (Control c = Field<TabPage>(map, page); c is TabPage; c = c.Parent.Parent)
                ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Harness.Pump(200);
            Field<Button>(map, button).PerformClick();
        }

        static T Field<T>(Form dialog, string name)
        {
            return Harness.Field<T>(dialog, name);
        }

        [Fact]
        public void AccelMemoryMapReadsTheImage_WritesAChangeAndReadsItBack()
        {
            WithDialog<CMemoryMapNew_BMA255>("AccelmemoryMapToolStripMenuItem", (map, registers) =>
            {
                Assert.Equal("Memory Map - BMI055 Accelerometer", map.Text);
                // Read when the dialog opened: 0Fh range code 8 (8 g) is shown in the binary and interpreted views.
                registers[0x0F] = 0x08;
                Click(map, "tabPage1", "button16");
                Assert.Equal(0x08, Field<HexNumericUpDown>(map, "n0Fh").Value);
                Field<HexNumericUpDown>(map, "n10h").Value = 0x0C;
                Assert.Equal("00001100", Field<TextBox>(map, "txt10h").Text);
                Click(map, "tabPage1", "button17");
                Assert.Equal(0x0C, registers[0x10]);
                registers[0x10] = 0x0B;
                Click(map, "tabPage2", "button11");
                Assert.Equal(3, Field<ComboBox>(map, "cmbBandWidth255").SelectedIndex);
                Assert.Equal(2, Field<ComboBox>(map, "cmbRange255").SelectedIndex);
            });
        }
    

        [Fact]
        public void AccelMemoryMapReadsTheFIFOInTheModeWrittenToTheImage()
        {
            WithDialog<CMemoryMapNew_BMA255>("AccelmemoryMapToolStripMenuItem", (map, registers) =>
            {
                Field<ComboBox>(map, "cb_FIFO_Mode").SelectedIndex = 1;
                Click(map, "tabPage5", "button4");
                Assert.Equal(0x40, registers[0x3E]);
                // FIFO mode: 32 frames of X, Y, Z, LSB first; frame 1 is X 0, Y 8000 (1F40h), Z 0.
                Click(map, "tabPage5", "btnFIFORead");
                DataGridView grid = Field<DataGridView>(map, "FIFODataGrid");
                Assert.Equal(new object[] { "01", "00", "00", "40", "1F", "00", "00" }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("32", grid.Rows[32].Cells[0].Value);
            });
        }

        [Fact]
        public void AccelMemoryMapResetsTheInterruptsAndTheSensor()
        {
            WithDialog<CMemoryMapNew_BMA255>("AccelmemoryMapToolStripMenuItem", (map, registers) =>
            {
                // The BMA255 window shows its own Reset INT button in place of the dialog's.
                Assert.False(Field<Button>(map, "btnResetINT255").Visible);
                Assert.Equal("1", Sent("BMA255_RESETINT", () => Click(map, "tabPage6", "btnReset")));
                // A soft reset reads the image again.
                registers[0x10] = 0x0D;
                Assert.Equal("", Sent("BMA255_RESETSENSOR", () => Click(map, "tabPage2", "btnSoftReset255")));
                Assert.Equal(5, Field<ComboBox>(map, "cmbBandWidth255").SelectedIndex);
            });
        }

        [Fact]
        public void AccelExtendedMemoryMapReadsAndWritesTheExtendedRegisters()
        {
            // Behind the engineering-mode check of Main.
            CDevelopmentDesktop.m_blEnableExtendedMemoryMap = true;
            try
            {
                WithDialog<Extended_MemoryMapBMA255>("extendedMemoryMapBMAToolStripMenuItem", (map, registers) =>
                {
                    registers[0x50] = 0x3C;
                    Field<Button>(map, "btnReadImage").PerformClick();
                    Assert.Equal(0x3C, Field<HexNumericUpDown>(map, "nE50h").Value);
                    Field<HexNumericUpDown>(map, "nE50h").Value = 0x5A;
                    Field<Button>(map, "btnWriteImage").PerformClick();
                    Assert.Equal(0x5A, registers[0x50]);
                });
            }
            finally { CDevelopmentDesktop.m_blEnableExtendedMemoryMap = false; }
        }

        [Fact]
        public void GyroExtendedMemoryMapSelectsAPage_ReadsAndWritesTheExtendedRegisters()
        {
            CDevelopmentDesktop.m_blEnableExtendedMemoryMap = true;
            try
            {
                WithDialog<Extended_MemoryMapBMG160>("extendedMemoryMapToolStripMenuItem", (map, registers) =>
                {
                    registers[0x50] = 0x3C;
                    Field<Button>(map, "btnEnableExtMemMap1").PerformClick();
                    Assert.Equal(0x8A, registers[0x35]);
                    Assert.Equal(0x3C, Field<HexNumericUpDown>(map, "nE50h").Value);
                    Field<HexNumericUpDown>(map, "nE50h").Value = 0x5A;
                    Field<Button>(map, "btnWriteImage").PerformClick();
                    Assert.Equal(0x5A, registers[0x50]);
                });
            }
            finally { CDevelopmentDesktop.m_blEnableExtendedMemoryMap = false; }
        }

        [Fact]
        public void GyroMemoryMapReadsTheImage_AndWritesAChange()
        {
            WithDialog<CMemoryMap_BMG160>("GyromemoryMapToolStripMenuItem", (map, registers) =>
            {
                registers[0x0F] = 0x02;
                Field<Button>(map, "btnReadImage").PerformClick();
                Assert.Equal(2, Field<NumericUpDown>(map, "n0Fh").Value);
                Field<NumericUpDown>(map, "n10h").Value = 0x03;
                Field<Button>(map, "btnWriteImage").PerformClick();
                Assert.Equal(0x03, registers[0x10]);
            });
        }

        [Fact]
        public void AccelMemoryMapShowsTheFIFOModeRead_AndWritesItBackUnchanged()
        {
            WithDialog<CMemoryMapNew_BMA255>("AccelmemoryMapToolStripMenuItem", (map, registers) =>
            {
                Assert.Equal(0x40, Field<HexNumericUpDown>(map, "n3Eh").Value);
                Assert.Equal(1, Field<ComboBox>(map, "cb_FIFO_Mode").SelectedIndex);
                Click(map, "tabPage1", "button17");
                Assert.Equal(0x40, registers[0x3E]);
            }, registers => registers[0x3E] = 0x40);
        }
    }
}
