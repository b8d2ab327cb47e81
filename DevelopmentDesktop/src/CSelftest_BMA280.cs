/*
 * Runs two sensor self tests from a small dialog. Each button asks the owning CBMA280 form to
 * start a test, then reads the returned response in three steps: was the command sent, did the
 * board reply, did the test pass. A pass turns the result LED to its on colour (lime) and a fail
 * to its off colour (red). Both buttons then lock until the 2000 ms timer ticks, which disables
 * the LEDs and unlocks the buttons.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CSelftest_BMA280 : Form
    {
        /// <summary>
        /// Set to true only after Self Test 0 gets a board reply, whether it passed or failed. Load
        /// clears it each time the form opens, and Self Test 1 never sets it.
        /// </summary>
        public bool g_bSelfTest0Tested = false;

        public CSelftest_BMA280()
        {
            InitializeComponent();
        }

        private void btnSelfTest0_Click(object sender, EventArgs e)
        {
            CBMA280.ts_STResponse sSelfTestResp;
            // The form must be shown with a CBMA280 as its Owner, because any other owner type
            // makes this cast throw.
            sSelfTestResp = ((CBMA280)this.Owner).BMA280_StartST0();

            // The checks run outermost first: a failed send asks for a retry, and a missing reply
            // reports that the board is not responding. Only a received reply counts as a test
            // result.
            if (sSelfTestResp.bTxSuccessful)
            {
                if (sSelfTestResp.bResponseRecd)
                {
                    LED_SelfTest0Result.Active = false;
                    // Enabling the LED shows the result, since Load and the timer tick keep it
                    // disabled between tests.
                    LED_SelfTest0Result.Enabled = true;

                    if (sSelfTestResp.bSTResult)
                    {
                        LED_SelfTest0Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest0Result.Active = false;
                    }

                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    // Both buttons stay locked while a result is shown, so no second test can
                    // start until the tick.
                    tmrLEDTimeOut.Start();

                    g_bSelfTest0Tested = true;
                }
                else
                {
                    LED_SelfTest0Result.Active = false;
                    MessageBox.Show("Board is not responding", "Error");
                }

            }
            else
            {
                LED_SelfTest0Result.Active = false;
                MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }

        }

        private void btnSelfTest1_Click(object sender, EventArgs e)
        {
            CBMA280.ts_STResponse sSelfTestResp;
            sSelfTestResp = ((CBMA280)this.Owner).BMA280_StartST1();

            if (sSelfTestResp.bTxSuccessful)
            {
                if (sSelfTestResp.bResponseRecd)
                {
                    LED_SelfTest1Result.Active = false;
                    LED_SelfTest1Result.Enabled = true;

                    if (sSelfTestResp.bSTResult)
                    {
                        LED_SelfTest1Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest1Result.Active = false;
                    }

                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    tmrLEDTimeOut.Start();
                }
                else
                {
                    LED_SelfTest1Result.Active = false;
                    MessageBox.Show("Board is not responding", "Error");
                }
            }
            else
            {
                LED_SelfTest1Result.Active = false;
                MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Both LEDs start disabled, so no old pass or fail shows when the dialog opens.
        /// </summary>
        private void cSelftest_Load(object sender, EventArgs e)
        {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;

            g_bSelfTest0Tested = false;
        }

        /// <summary>
        /// The timer stops itself here, so it ticks only once per shown result. The next test that
        /// gets a reply starts it again.
        /// </summary>
        private void tmrLEDTimeOut_Tick(object sender, EventArgs e)
        {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            btnSelfTest0.Enabled = true;
            btnSelfTest1.Enabled = true;

            tmrLEDTimeOut.Stop();
        }
    }
}
