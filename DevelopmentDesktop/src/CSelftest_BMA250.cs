/*
 * A small dialog that runs the sensor's two self tests through the form that owns it and shows
 * each pass or fail on an LED. Each button asks the owner, which must be a CBMA250, to start a
 * test, then sorts the reply into send failure, no answer, or a result. A result lights its LED
 * and locks both buttons. The 2000 ms timer then dims the LEDs and unlocks the buttons. On load,
 * the title is picked from the chip ID read through CProtocol.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CSelftest_BMA250 : Form
    {
        /// <summary>
        /// These IDs are compared as text against GetSID's ToString result in cSelftest_Load.
        /// </summary>
        const string BMA250ID = "21";
        const string BMC050ID = "18";

        //------------------------------
        // CTOR
        //------------------------------
        public bool g_bSelfTest0Tested = false;
        public CSelftest_BMA250()
        {
            InitializeComponent();
        }

        //------------------------------
        // SELFTEST CONTROL BUTTON CALLBACKS
        //------------------------------
        private void btnSelfTest0_Click(object sender, EventArgs e)
        {
            // The cast needs the dialog to have been shown with a CBMA250 as Owner; any other or
            // missing owner makes this line throw.
            CBMA250.ts_STResponse Rsp = ((CBMA250)Owner).BMA250_StartST0();
            // Only a sent command that gets a reply lights the LED, locks the buttons and starts
            // the timeout; the other two cases just show an error box.
            if (Rsp.bTxSuccessful)
            {
                if (Rsp.bResponseRecd)
                {
                    // This re-enables the LED that load and the timer handler disable, so the
                    // result stays visible only until the timeout.
                    LED_SelfTest0Result.Active = false;
                    LED_SelfTest0Result.Enabled = true;
                    if (Rsp.bSTResult)
                    {
                        LED_SelfTest0Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest0Result.Active = false;
                    }
                    // The buttons stay locked until tmrLEDTimeOut ticks, so no second test can
                    // start while a result is showing.
                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    tmrLEDTimeOut.Start();
                    // This public flag is set only after a Self Test 0 reply and is cleared again
                    // when the form loads.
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
            // Same flow as Self Test 0, except that g_bSelfTest0Tested is not set.
            CBMA250.ts_STResponse Rsp = ((CBMA250)Owner).BMA250_StartST1();
            if (Rsp.bTxSuccessful)
            {
                if (Rsp.bResponseRecd)
                {
                    LED_SelfTest1Result.Active = false;
                    LED_SelfTest1Result.Enabled = true;
                    if (Rsp.bSTResult)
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
        
        //------------------------------
        // SELFTEST FORM LOAD EVENT
        //------------------------------
        private void cSelftest_Load(object sender, EventArgs e)
        {
            CProtocol cp = new CProtocol();
            string ChipID = cp.GetSID().ToString();

            if (ChipID == BMA250ID)
            {
                this.Text = "Self Test - BMA250";
            }
            // For ID 18 the title depends on CBMM050.STAccelChipID; if it matches neither enum
            // value, the designer title stays.
            if (ChipID == BMC050ID)
            {
                if (CBMM050.STAccelChipID == (byte)CBMM050.EChipIDType.enBMA250_ID)    this.Text = "Self Test - BMC050 Accelerometer";
                if (CBMM050.STAccelChipID == (byte)CBMM050.EChipIDType.enBMM050_ID)    this.Text = "Self Test - BMA250";
            }
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            g_bSelfTest0Tested = false;
        }

        //------------------------------
        // SELFTEST TIMER CALLBACK
        //------------------------------
        private void tmrLEDTimeOut_Tick(object sender, EventArgs e)
        {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            btnSelfTest0.Enabled = true;
            btnSelfTest1.Enabled = true;
            // Stopping here makes the timer fire once per test; the next successful test starts it
            // again.
            tmrLEDTimeOut.Stop();
        }
    }
}
