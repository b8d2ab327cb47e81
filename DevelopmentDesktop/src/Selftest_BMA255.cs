/*
 * Runs the sensor's two self tests through the owning BMA255 form and shows each pass or fail on
 * an LED for a short time. Each button handler gets a response from the owner and checks, in
 * order, that the command was sent, that the board replied, and what the test result was. A send
 * failure or a missing reply shows an error box and leaves the LED inactive. A reply lights that
 * test's LED and locks both buttons. The timer tick later greys both LEDs and unlocks the buttons.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class Selftest_BMA255 : Form
    {
        /// <summary>
        /// Set true only when Self Test 0 gets a board reply, whether it passed or failed; Load
        /// resets it, and Self Test 1 never touches it.
        /// </summary>
        public bool g_bSelfTest0Tested = false;

        public Selftest_BMA255()
        {
            InitializeComponent();
        }

        private void btnSelfTest0_Click(object sender, EventArgs e)
        {
            BMA255.ts_STResponse rspSTResult;


            // Owner must be a BMA255. With any other owner or none, "as" gives null and this call
            // throws.
            rspSTResult = (Owner as BMA255).BMA255_StartST0();
            if (rspSTResult.bTxSuccessful == true)
            {
                if (rspSTResult.bResponseRecd == true)
                {
                    // Enabling the LED makes the result visible until the timer tick disables it
                    // again; Active picks the designer's ColorOn (lime) for a pass or ColorOff
                    // (red) for a fail.
                    LED_SelfTest0Result.Active = false;
                    LED_SelfTest0Result.Enabled = true;

                    if (rspSTResult.bSTResult == true)
                    {
                        LED_SelfTest0Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest0Result.Active = false;
                    }

                    // Both buttons are locked, not just this one, so neither test can start again
                    // until the 2000 ms timer ticks.
                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    tmrLEDTimeOut.Start();
                    g_bSelfTest0Tested = true;
                }
                else
                {
                    LED_SelfTest0Result.Active = false;
                    MessageBox.Show("Board is not responding","Error");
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
            BMA255.ts_STResponse rspSTResult;

            // Same Owner rule as Self Test 0; this handler locks the buttons the same way but
            // leaves g_bSelfTest0Tested unchanged.
            rspSTResult = (Owner as BMA255).BMA255_StartST1();
            if (rspSTResult.bTxSuccessful == true)
            {
                if (rspSTResult.bResponseRecd == true)
                {
                    LED_SelfTest1Result.Active = false;
                    LED_SelfTest1Result.Enabled = true;
                    if (rspSTResult.bSTResult == true)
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

        private void cSelftest_Load(object sender, EventArgs e)
        {
            string SN_BMA255 = "22";
            string SN_BMA222E = "24";
            string SN_BMA250E = "25";

            // An ID matching none of the three keeps the designer's title "Self Test - BMA255";
            // for example, strSID "24" gives "Self Test - BMA222E".
            if (BMA255.strSID == SN_BMA255)
            {
                this.Text = "Self Test - BMA255";
            }
            else if (BMA255.strSID == SN_BMA222E)
            {
                this.Text = "Self Test - BMA222E";
            }
            else if (BMA255.strSID == SN_BMA250E)
            {
                this.Text = "Self Test - BMA250E";
            }

            // The LEDs start disabled, so no result appears until a test gets a reply.
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            g_bSelfTest0Tested = false;
        }

        private void tmrLEDTimeOut_Tick(object sender, EventArgs e)
        {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            btnSelfTest0.Enabled = true;
            btnSelfTest1.Enabled = true;
            // Stopping here makes each Start give exactly one tick, so the LEDs are shown once and
            // then the buttons unlock.
            tmrLEDTimeOut.Stop();

        }
    }
}
