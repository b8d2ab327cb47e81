using System;
using System.Drawing;
using System.Windows.Forms;
using DevelopmentDesktop.Properties;



namespace DevelopmentDesktop
{
    /// <summary>
    /// Summary description for CSelftest.
    /// </summary>    
    public partial class CSelftest_BMA222 : Form
    {
        public CSelftest_BMA222()
        {
            InitializeComponent();

        }

        /// <summary>
        ///  Reads and displays Selftest0 result
        ///  Requests the firmware to execute the Selftest0 operation and displays the results
        /// </summary>
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void btnSelfTest0_Click(object sender, EventArgs e)
        {
            // The response carries three flags, checked in order: the command was sent, the board
            // answered, and the test passed.
            CBMA222.ts_STResponse STResponse;

            // The Owner must be a CBMA222, or this cast throws.
            STResponse = ((CBMA222)this.Owner).BMA222_StartST0();
            if (STResponse.bTxSuccessful)
            {
                if (STResponse.bResponseRecd)
                {
      
                    // The lamp is reset before it is enabled, so a result from an earlier test
                    // does not show for a moment.
                    LED_SelfTest0Result.Active = false;
                    LED_SelfTest0Result.Enabled = true;

                    if (STResponse.bSTResult)
                    {
                        LED_SelfTest0Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest0Result.Active = false;
                    }
                    // Disable the Button for a few seconds while LED is lit
                    btnSelfTest0.Enabled = false;
                    // Both buttons are locked, so neither test can start while a lamp is showing a
                    // result. The timer tick enables them again.
                    btnSelfTest1.Enabled = false;
                    tmrLEDTimeOut.Start();
                    // Only self-test 0 sets this. Load clears it again.
                    g_bSelfTest0Tested = true;
                }
                else
                {
                    // On failure the buttons stay enabled and the timer is not started, so the
                    // user can retry at once.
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
        ///  Reads and displays Selftest1 result
        ///  Requests the firmware to execute the Selftest1 operation and displays the results
        /// </summary>
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void btnSelfTest1_Click(object sender, EventArgs e)
        {
            CBMA222.ts_STResponse STResponse;

            STResponse = ((CBMA222)this.Owner).BMA222_StartST1();
            if (STResponse.bTxSuccessful)
            {
                if (STResponse.bResponseRecd)
                {
                    LED_SelfTest1Result.Active = false;
                    LED_SelfTest1Result.Enabled = true;

                    if (STResponse.bSTResult)
                    {
                        LED_SelfTest1Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest1Result.Active = false;
                    }
                    // Disable the Button for a few seconds while LED is lit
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
        ///  Form Load Event handler
        /// </summary>
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void cSelftest_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.Ixdalin_logo_ICON;
            // The lamps stay disabled until a test reports a result.
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            g_bSelfTest0Tested = false;
        }

        /// <summary>
        /// Enables the test buttons after the LEDs are unlit
        /// </summary>        
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void tmrLEDTimeOut_Tick(object sender, EventArgs e)
        {
            // Both lamps are turned off, whichever test started the timer.
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            btnSelfTest0.Enabled = true;
            btnSelfTest1.Enabled = true;
            // Stopping here makes the timer fire once for each test run.
            tmrLEDTimeOut.Stop();
        }

        /// <summary>
        ///  Form Load Event handler
        /// </summary>
        /// <param name="sender">contains a reference to the object that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void CSelftest_BMA222_Load(object sender, EventArgs e)
        {

        }
    }
}
