/*
 * Runs two self-test commands through the owning CBMM050 form and shows their results on LED
 * controls and a read-only text box. Both click handlers follow the same path. If the COM
 * interface is active and the owner is streaming, they stop acquisition, send the test and restart
 * reading. Otherwise they send the test directly. The reply is stored in s_STResponse. A
 * successful reply disables the pressed button and starts tmrLEDTimeOut, whose tick clears the
 * display and re-enables both buttons. Every handler casts Owner to CBMM050, so the form must be
 * shown with such an owner.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CSelftest_BMM050 : Form
    {
        /// <summary>
        /// Accelerometer chip IDs, compared with CBMM050.STAccelChipID only when the SID matches
        /// BMC050ID, to pick the window title.
        /// </summary>
        private const byte BMC050_BMA222SID = 0x0B; //11
        private const byte BMC050_BMA250SID = 0x0C; //12
        private const byte BMC050_BMA255SID = 0x0D; //13
        /// <summary>
        /// Kept as decimal strings because cSelftest_Load compares them against
        /// GetSID().ToString().
        /// </summary>
        private const string BMC050ID = "18";
        private const string BMC050EID = "14";
        private const string BMC022EID = "46";
        private const string BMC056ID = "78";
        /// <summary>
        /// Cleared on load and set to true after either test gets a reply.
        /// </summary>
        public bool g_bSelfTest0Tested = false;

        /// <summary>
        /// Passed as both arguments to BMM050_StartReadingData when streaming is restarted after a
        /// test.
        /// </summary>
        public ushort usReadOutRateInHundredsOfus = 1000;
        public CSelftest_BMM050()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the first self-test and lights the X, Y and Z LEDs from the result bits in the
        /// reply.
        /// </summary>
        private void btnSelfTest0_Click(object sender, EventArgs e)
        {
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && (((CBMM050)this.Owner).GetDataStreamingStatus()))
            {

                ((CBMM050)this.Owner).M_StopDataAcquisition();
                ((CBMM050)this.Owner).M_SetStreamingstatusfalse();
                // Short pause after streaming is stopped and before the test command is sent; a
                // matching pause follows before streaming is turned back on.
                System.Threading.Thread.Sleep(2);

                // The test runs while streaming is off, and streaming is restored whatever the
                // result.
                s_STResponse = ((CBMM050)this.Owner).BMM050_StartST0();

                System.Threading.Thread.Sleep(2);
                ((CBMM050)this.Owner).M_SetStreamingstatustrue();
                ((CBMM050)this.Owner).BMM050_StartReadingData(usReadOutRateInHundredsOfus, usReadOutRateInHundredsOfus);
            }
            else
            {
                s_STResponse = ((CBMM050)this.Owner).BMM050_StartST0();
            }

            // A failed send and a missing reply are reported with different messages; only a
            // received reply changes the LEDs' Enabled state.
            if (s_STResponse.bTxSuccessful)
            {
                if (s_STResponse.bResponseRecd)
                {
                    // All three LEDs are reset and enabled before decoding, so LEDs greyed out by
                    // the load handler or the last timer tick show red or green again.
                    LED_SelfTestXResult.Active = false;
                    LED_SelfTestXResult.Enabled = true;
                    LED_SelfTestYResult.Active = false;
                    LED_SelfTestYResult.Enabled = true;
                    LED_SelfTestZResult.Active = false;
                    LED_SelfTestZResult.Enabled = true;
                    // bSTResult is read as a bit mask: bit 0 is X, bit 1 is Y and bit 2 is Z. For
                    // example, 5 (binary 101) turns X and Z on and leaves Y off. Any value above 7
                    // falls to the default case and turns all three off.
                    switch (s_STResponse.bSTResult)
                    {
                        case 0:
                            LED_SelfTestXResult.Active = false;
                            LED_SelfTestYResult.Active = false;
                            LED_SelfTestZResult.Active = false;
                            break;
                        case 1:
                            LED_SelfTestXResult.Active = true;
                            LED_SelfTestYResult.Active = false;
                            LED_SelfTestZResult.Active = false;
                            break;
                        case 2:
                            LED_SelfTestXResult.Active = false;
                            LED_SelfTestYResult.Active = true;
                            LED_SelfTestZResult.Active = false;
                            break;
                        case 3:
                            LED_SelfTestXResult.Active = true;
                            LED_SelfTestYResult.Active = true;
                            LED_SelfTestZResult.Active = false;
                            break;
                        case 4:
                            LED_SelfTestXResult.Active = false;
                            LED_SelfTestYResult.Active = false;
                            LED_SelfTestZResult.Active = true;
                            break;
                        case 5:
                            LED_SelfTestXResult.Active = true;
                            LED_SelfTestYResult.Active = false;
                            LED_SelfTestZResult.Active = true;
                            break;
                        case 6:
                            LED_SelfTestXResult.Active = false;
                            LED_SelfTestYResult.Active = true;
                            LED_SelfTestZResult.Active = true;
                            break;
                        case 7:
                            LED_SelfTestXResult.Active = true;
                            LED_SelfTestYResult.Active = true;
                            LED_SelfTestZResult.Active = true;
                            break;
                        default://abnormal value
                            LED_SelfTestXResult.Active = false;
                            LED_SelfTestYResult.Active = false;
                            LED_SelfTestZResult.Active = false;
                            break;
                    }
                    // The button stays disabled until the timer tick, which fires after the 2000
                    // ms interval set in the designer.
                    btnSelfTest.Enabled = false;
                    tmrLEDTimeOut.Start();
                    g_bSelfTest0Tested = true;
                }
                else
                {
                    // On failure the LEDs are set inactive but not enabled, so they keep whatever
                    // Enabled state they already had.
                    LED_SelfTestXResult.Active = false;
                    LED_SelfTestYResult.Active = false;
                    LED_SelfTestZResult.Active = false;
                    MessageBox.Show("Board is not responding", "Error");
                }
            }
            else
            {
                LED_SelfTestXResult.Active = false;
                LED_SelfTestYResult.Active = false;
                LED_SelfTestZResult.Active = false;
                MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Runs the advanced self-test and shows the returned byte, in decimal, with a pass or fail
        /// LED.
        /// </summary>
        private void btnSelfTest1_Click(object sender, EventArgs e)
        {
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && (((CBMM050)this.Owner).GetDataStreamingStatus()))
            {

                ((CBMM050)this.Owner).M_StopDataAcquisition();
                ((CBMM050)this.Owner).M_SetStreamingstatusfalse();
                System.Threading.Thread.Sleep(2);

                s_STResponse = ((CBMM050)this.Owner).BMM050_StartST1();

                System.Threading.Thread.Sleep(2);
                ((CBMM050)this.Owner).M_SetStreamingstatustrue();
                ((CBMM050)this.Owner).BMM050_StartReadingData(usReadOutRateInHundredsOfus, usReadOutRateInHundredsOfus);
            }
            else
            {
                s_STResponse = ((CBMM050)this.Owner).BMM050_StartST1();
            }
            if (s_STResponse.bTxSuccessful)
            {
                if (s_STResponse.bResponseRecd)
                {
                    LED_AdvSelfTestResult.Active = false;
                    LED_AdvSelfTestResult.Enabled = true;
                    // Pass range is strictly between 0xB4 and 0xF0, that is 181 to 239. For
                    // example, 200 passes, 180 fails and 240 fails.
                    if ((s_STResponse.bSTResult < 0xF0) && (s_STResponse.bSTResult > 0xB4))
                    {
                        LED_AdvSelfTestResult.Active = true;

                        // Both branches write the same text; only the LED differs.
                        txtAdvSelftest.Text = Convert.ToString(s_STResponse.bSTResult, 10) + "uT";
                    }
                    else
                    {
                        LED_AdvSelfTestResult.Active = false;

                        txtAdvSelftest.Text = Convert.ToString(s_STResponse.bSTResult, 10) + "uT";
                    }
                    btnAdvSelfTest.Enabled = false;
                    // Also sets g_bSelfTest0Tested, so the flag records that either test got a
                    // reply.
                    g_bSelfTest0Tested = true;
                    tmrLEDTimeOut.Start();
                }
                else
                {
                    LED_AdvSelfTestResult.Active = false;
                    MessageBox.Show("Board is not responding", "Error");
                }
            }
            else
            {
                LED_AdvSelfTestResult.Active = false;
                MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Greys out all LEDs until a test gets a reply, then sets the title from the SID of the
        /// connected sensor.
        /// </summary>
        private void cSelftest_Load(object sender, EventArgs e)
        {
            LED_SelfTestXResult.Enabled = false;
            LED_SelfTestYResult.Enabled = false;
            LED_SelfTestZResult.Enabled = false;
            LED_AdvSelfTestResult.Enabled = false;
            g_bSelfTest0Tested = false;
            // A new CProtocol instance is used only to read the SID.
            CProtocol m_struCProtocol = new CProtocol();
            string sid = m_struCProtocol.GetSID().ToString();


            // For this SID the title depends on the accelerometer chip ID. If none of the three
            // IDs match, the designer title "Self Test - BMM050" stays.
            if (sid == BMC050ID)
            {
                if (CBMM050.STAccelChipID == BMC050_BMA222SID)
                {
                    this.Text = "Self Test - BMC022";
                }
                if (CBMM050.STAccelChipID == BMC050_BMA250SID)
                {
                    this.Text = "Self Test - BMC050";
                }
                if (CBMM050.STAccelChipID == BMC050_BMA255SID)
                {
                    this.Text = "Self Test - BMC055";
                }
            }
            else if (sid == BMC050EID)
            {
                this.Text = "Self Test - BMC050E";
            }
            else if (sid == BMC022EID)
            {
                this.Text = "Self Test - BMC022E";
            }
            else if (sid == BMC056ID)
            {
                this.Text = "Self Test - BMC056";
            }
            else if ((sid != "9") && (sid != BMC050ID) && (sid != BMC022EID) && (sid != BMC050EID) && (sid != BMC056ID))
            {
                this.Text = "Self Test - Unknown Sensor";
            }

        }
        /// <summary>
        /// One-shot reset: the timer is stopped inside its own tick, so each test start produces a
        /// single clear, after which both buttons are usable again and focus moves to the advanced
        /// test button.
        /// </summary>
        private void tmrLEDTimeOut_Tick(object sender, EventArgs e)
        {
            txtAdvSelftest.Text = "";
            LED_SelfTestXResult.Enabled = false;
            LED_SelfTestYResult.Enabled = false;
            LED_SelfTestZResult.Enabled = false;
            LED_AdvSelfTestResult.Enabled = false;
            btnSelfTest.Enabled = true;
            btnAdvSelfTest.Enabled = true;
            tmrLEDTimeOut.Stop();
            btnAdvSelfTest.Select();
        }

        private void lblSelfTest0Result_Click(object sender, EventArgs e)
        {

        }

        private void LED_SelfTestXResult_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the most recent reply and is shared by both test handlers; each click overwrites
        /// it before it is read.
        /// </summary>
        private CBMM050.ts_STResponse s_STResponse;

        private void txtAdvSelftest_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
