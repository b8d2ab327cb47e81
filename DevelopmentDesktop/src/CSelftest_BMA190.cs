/*
 * Runs two sensor self tests from a small dialog and shows each result on a coloured indicator.
 * Each button asks the owning form to start one test and gets back a response with three flags. If
 * the command was sent and a response came back, the matching LED shows the on colour (Lime) for
 * pass or the off colour (Red) for fail, and both buttons lock. A 2000 ms timer then greys both
 * LEDs and unlocks the buttons. If the send failed or no reply arrived, a message box appears
 * instead.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace DevelopmentDesktop {
    public partial class CSelftest_BMA190 : Form {
        private Button btnSelfTest0;
        private Button btnSelfTest1;
        private Led LED_SelfTest0Result;
        private Label lblSelfTest0Result;
        private Label lblSelftestNote;
        private Label lblSelfTest1Result;
        private Led LED_SelfTest1Result;
        private Timer tmrLEDTimeOut;

        /// <summary>
        /// Set true only after self test 0 gets a response, and cleared on each load; self test 1
        /// never changes it, and the timer tick does not reset it.
        /// </summary>
        public bool g_bSelfTest0Tested = false;

        public CSelftest_BMA190() {
            InitializeComponent();
        }

        private void btnSelfTest0_Click(object sender, EventArgs e) {
            // The dialog must be shown with a CBMA190 owner; a null owner throws
            // NullReferenceException here, and any other form type throws InvalidCastException.
            CBMA190.ts_STResponse usb_Input_Report = ((CBMA190)Owner).BMA190_StartST0();

            if (usb_Input_Report.bTxSuccessful) {
                if (usb_Input_Report.bResponseRecd) {
                    LED_SelfTest0Result.Active = false;
                    // Re-enables the LED that load and the timer tick disable, so the result is
                    // drawn as a live indicator.
                    LED_SelfTest0Result.Enabled = true;
                    if (usb_Input_Report.bSTResult) {
                        LED_SelfTest0Result.Active = true;
                    } else {
                        LED_SelfTest0Result.Active = false;
                    }
                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    // Both buttons stay disabled until the first tick, so no second test can start
                    // within the 2000 ms display window.
                    tmrLEDTimeOut.Start();
                    g_bSelfTest0Tested = true;
                } else {
                    LED_SelfTest0Result.Active = false;
                    MessageBox.Show("Board is not responding", "Error");
                }
            } else {
                LED_SelfTest0Result.Active = false;
                MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }
        }

        private void btnSelfTest1_Click(object sender, EventArgs e) {
            // Same flow as self test 0, but it leaves g_bSelfTest0Tested unchanged.
            CBMA190.ts_STResponse usb_Input_Report = ((CBMA190)Owner).BMA190_StartST1();

            if (usb_Input_Report.bTxSuccessful) {
                if (usb_Input_Report.bResponseRecd) {
                    LED_SelfTest1Result.Active = false;
                    LED_SelfTest1Result.Enabled = true;
                    if (usb_Input_Report.bSTResult) {
                        LED_SelfTest1Result.Active = true;
                    } else {
                        LED_SelfTest1Result.Active = false;
                    }
                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    tmrLEDTimeOut.Start();
                } else {
                    LED_SelfTest1Result.Active = false;
                    MessageBox.Show("Board is not responding", "Error");
                }
            } else {
                LED_SelfTest1Result.Active = false;
                MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }
        }

        private void cSelftest_Load(object sender, EventArgs e) {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            g_bSelfTest0Tested = false;
        }

        private void tmrLEDTimeOut_Tick(object sender, EventArgs e) {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            btnSelfTest0.Enabled = true;
            btnSelfTest1.Enabled = true;
            // Stopping here makes the timer fire once per test; the next successful click starts
            // it again.
            tmrLEDTimeOut.Stop();
        }
    }
}
