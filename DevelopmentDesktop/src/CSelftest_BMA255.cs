/*
 * Runs two self tests through the owning form and shows each pass or fail on its own LED. Each
 * button click casts Owner to CBMA255, so the form must be shown with a CBMA255 owner or the cast
 * throws. The response is checked in three steps: whether the command was sent, whether a reply
 * arrived, and what the result was. Once a reply arrives, both buttons lock and a 2000 ms timer
 * starts. When the timer ticks, it hides the LEDs and unlocks the buttons. Load sets the window
 * title from CBMA255.strSID.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using DevelopmentDesktop;

namespace DevelopmentDesktop
{
    public partial class CSelftest_BMA255 : Form
    {
 
        /// <summary>
        /// Set true only once a Self Test 0 reply has arrived; Load resets it to false.
        /// </summary>
        public bool g_bSelfTest0Tested = false;

        public CSelftest_BMA255()
        {
            InitializeComponent();
        }
        private void btnSelfTest0_Click(object sender, System.EventArgs e)
        {
                // first start ST0
                CBMA255.ts_STResponse stResponse = ((CBMA255)this.Owner).BMA255_StartST0();
                // A failed send shows a retry message, and a send with no reply shows that the
                // board is not responding; the result is shown only when both checks pass.
                if (stResponse.bTxSuccessful)
                {
                    if (stResponse.bResponseRecd)
                    {
                        // Cleared before the LED is enabled, so it shows its off colour unless a
                        // passing result turns it on below.
                        LED_SelfTest0Result.Active = false;
                        LED_SelfTest0Result.Enabled = true;
                        if (stResponse.bSTResult == true)
                        {
                            LED_SelfTest0Result.Active = true;
                        }
                        else
                        {
                            LED_SelfTest0Result.Active = false;
                        }
                        // Both buttons stay locked until the timer ticks, so no second test can
                        // start while this result is on display.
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
        /// <summary>
        /// Works like the Self Test 0 handler, but calls BMA255_StartST1, drives the second LED and
        /// leaves g_bSelfTest0Tested unchanged.
        /// </summary>
        private void btnSelfTest1_Click(object sender, System.EventArgs e)
        {
                // first start ST1
                CBMA255.ts_STResponse stResponse = ((CBMA255)this.Owner).BMA255_StartST1();

                if (stResponse.bTxSuccessful)
                {
                    if (stResponse.bResponseRecd)
                    {
                        LED_SelfTest1Result.Active = false;
                        LED_SelfTest1Result.Enabled = true;
                        if (stResponse.bSTResult == true)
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
                    MessageBox.Show("Selftest command failed \nPlease retry","Error");
                }


        }
        /// <summary>
        /// Compares CBMA255.strSID with the literals below, and the first match sets the title; an
        /// ID that matches none keeps the title set in the designer.
        /// </summary>
        private void cSelftest_Load(object sender, System.EventArgs e)
        {
            string strSID8BRevID = "46";     // BMA222E
            string strSID4RevID1 = "22";   // BMA255
            string strSIDRevID1 = "1";
            string strSID2RevID0 = "33";
            string strSID2RevID18 = "18";
            string strSID4RevID65 = "65";    // BMA254
            string strSID2RevID14 = "14";
            string strSID4RevID78 = "78";
            //Verifying the Sensor ID to decide which sensor the `Self Test` title names
            if (CBMA255.strSID == strSID4RevID1 || CBMA255.strSID == strSID2RevID18
                || CBMA255.strSID == strSID4RevID78)
            {
                this.Text = "Self Test - BMA255";
            }
            else if (CBMA255.strSID == strSID2RevID14)
            {
                this.Text = "Self Test - BMA250E";
            }
            else if (CBMA255.strSID == strSID8BRevID)
            {
                this.Text = "Self Test - BMA222E";
            }
         
            else if (CBMA255.strSID == strSIDRevID1)
            {
                this.Text = "Self Test - BMA222E";
            }
            else if (CBMA255.strSID == strSID2RevID0)
            {
                this.Text = "Self Test - BMA250E";
            }
            else if (CBMA255.strSID == strSID4RevID65)
            {
                this.Text = "Self Test - BMA254";
            }
            // Both LEDs start disabled; each is enabled only when its test gets a reply.
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            g_bSelfTest0Tested = false;
        }
        /// <summary>
        /// Hides both results and unlocks the buttons; Stop makes this run once per test, and the
        /// next click's Start arms the timer again.
        /// </summary>
        private void tmrLEDTimeOut_Tick(object sender, System.EventArgs e)
        {
       
                LED_SelfTest0Result.Enabled = false;
        
                LED_SelfTest1Result.Enabled = false;
            btnSelfTest0.Enabled = true;
            btnSelfTest1.Enabled = true;
            tmrLEDTimeOut.Stop();
        }
    }
}
