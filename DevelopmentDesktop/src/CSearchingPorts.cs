/*
 * Shows a small startup window whose label a timer refreshes from the public volatile string
 * g_strCOMPort, which code outside the form can change while it is open. Setting it to "Done"
 * makes the next tick close the form.
 */
using System;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CSearchingPorts : Form
    {
        public volatile string g_strCOMPort = "interfaces";  //the string of port updating information.
       
        public CSearchingPorts()
        {
            InitializeComponent();
        }
        private void CSearchingPorts_Load(object sender, EventArgs e)
        {
            tmrUpdateLabel.Start();
        }

        private void CSearchingPorts_FormClosing(Object sender, FormClosingEventArgs e)
        {
            tmrUpdateLabel.Stop();
            tmrUpdateLabel.Dispose();               
        }

       private void tmrUpdateLabel_Tick(object sender, EventArgs e)
        {
            // Changes show only on a timer tick. Close raises FormClosing, which stops and
            // disposes the timer.
            if (g_strCOMPort != "Done")
            {
                lblUpdatingCOMInfo.Text = "Checking " + g_strCOMPort + "...";
            }
            else
            {
                Close();           
            }
        }


    }//END of public class CSearchingPorts : Form
}
