/*
 * Runs two sensor self tests through the owning CSMB380 form. Each button starts one test and
 * reads the returned response in three steps: was the command sent, did the board reply, did the
 * test pass. A pass shows the result LED in lime and a fail in red. Both buttons are then disabled
 * for the 2000 ms timer interval, and the tick turns the LEDs off and unlocks the buttons.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CSelftest_SMB380 : Form
    {
        /// <summary>
        /// Becomes true once Self Test 0 gets any board reply, pass or fail, and is cleared on
        /// every Load. Self Test 1 leaves it unchanged.
        /// </summary>
        public bool g_bSelfTest0Tested = false;

        public CSelftest_SMB380()
        {
            InitializeComponent();
        }

        private void btnSelfTest0_Click(object sender, EventArgs e)
        {
            CSMB380.ts_STResponse sSelfTestResp;
            // The Owner must be a CSMB380, or this cast throws before any command is sent.
            sSelfTestResp = ((CSMB380)this.Owner).SMB380_StartST0();

            // A failed send and a missing reply each show an error box and leave the LED off. Only
            // a reply that was received reaches the pass or fail branch.
            if (sSelfTestResp.bTxSuccessful)
            {
                if (sSelfTestResp.bResponseRecd)
                {
                    LED_SelfTest0Result.Active = false;
                    // The LED is kept disabled outside the result window, so it must be enabled
                    // here to show the outcome.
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
            CSMB380.ts_STResponse sSelfTestResp;
            sSelfTestResp = ((CSMB380)this.Owner).SMB380_StartST1();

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
                    // Starting the timer here, while both buttons are locked, keeps one result on
                    // screen for 2000 ms before another test can run.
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
        /// Each time the form opens, both LEDs start disabled and the Self Test 0 flag is cleared.
        /// </summary>
        private void cSelftest_Load(object sender, EventArgs e)
        {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;

            g_bSelfTest0Tested = false;
        }

        /// <summary>
        /// Stopping the timer inside its own tick makes it one-shot per result, and a later test
        /// reply restarts it.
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
