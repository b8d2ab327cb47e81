/*
 * Covers start-up: the board connection with and without a board, and the retry dialog's two
 * answers. It also checks that sensor ID 10 opens the BMA14x window, and that Block parses the
 * board's SID answer only after all 128 reports have arrived. Each test releases the protocol
 * resources it acquired so that the next connection starts clean.
 */
using System.Text;
using System.Windows.Forms;
using DevelopmentDesktop;
using Xunit;

namespace DevelopmentDesktop.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutBoard_UsbFails_AndRetryDialogOffersRetryOrSerialSearch()
        {
            Assert.Equal(CProtocol.te_SIDCommandResponse.E_BoardNotConnected, Harness.Connect(null));
            // The protocol resources are released after the failed connect so that the next test's
            // Connect starts from nothing.
            CDevelopmentDesktop.objCProtocol.DisposeProtocolResx();

            foreach (string button in new[] { "btnRetry", "btnOK" })
            {
                using (CRetryMessage retry = new CRetryMessage())
                {
                    // The dialog is shown first because PerformClick acts only on a visible,
                    // enabled button.
                    retry.Show();
                    Harness.Find<Button>(retry, button).PerformClick();
                    Assert.Equal(button == "btnRetry" ? DialogResult.Retry : DialogResult.OK, retry.DialogResult);
                }
            }
        }

        [Fact]
        public void BoardAnswersItsSensorId_AndTheSensorWindowOpens()
        {
            Assert.Equal(CProtocol.te_SIDCommandResponse.E_BoardConnectedValidSensor, Harness.Connect("10"));
            Assert.Equal(10, CProtocol.SID);
            Assert.True(CDevelopmentDesktop.objCProtocol.M_InitSensorUI());
            Assert.IsType<CBMA14x>(CProtocol.objSensor);
            // The window is never shown, so its FormClosing does not release the board; a later
            // start with another sensor ID would still find this one attached.
            CDevelopmentDesktop.objCProtocol.DisposeProtocolResx();
            // The window was created but never shown, so it is closed explicitly after the board
            // is released.
            Harness.Close(CProtocol.objSensor);
        }

        [Fact]
        public void Block_ParsesARegionOnlyOnceAll128ReportsArrived_AndSkipsFiller()
        {
            Block block = new Block();
            // SID is cleared and the command is marked as sent, so the parse must both set SID to
            // 21 and clear the flag for the asserts to pass.
            CProtocol.SID = 0;
            CProtocol.s_BoardGetSID.b_CommandSent = true;
            for (int packet = 0; packet < 128; packet++)
            {
                // Byte 1 carries the packet index from 0 to 127. Only packet 0 holds the command
                // text, starting at byte 2, and the others put 255 there as filler that the parse
                // must skip.
                byte[] report = new byte[65];
                report[1] = (byte)packet;
                if (packet == 0)
                    Encoding.ASCII.GetBytes("BOARD_SID(21)").CopyTo(report, 2);
                else
                    report[2] = 255;
                // The ready flag must stay false until the 128th report has been written, which
                // this check repeats before each write.
                Assert.False(block.bl_IsLowerReady_ForParsing);
                block.m_Write_to_Block(report);
            }
            Assert.True(block.bl_IsLowerReady_ForParsing);
            block.m_Parseblock((byte)PerusalStates.LOWER_REGION_XFERRED);
            Assert.Equal(21, CProtocol.SID);
            Assert.False(CProtocol.s_BoardGetSID.b_CommandSent);
        }
    }
}
