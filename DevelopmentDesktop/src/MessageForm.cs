/*
 * Shows a fixed-size dialog with no control box, centered on screen. The caller sets the text of
 * the public label1, which fills the window, and the dialog closes itself 1.5 seconds after it
 * appears. The timer starts in Shown, not in the constructor, so the delay is counted from when
 * the window is visible.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// "Opening ..." notice shown modally while another window loads; it closes itself.
    /// </summary>
    public class MessageForm : Form
    {
        public Label label1;
        private Timer tmrClose;

        public MessageForm()
        {
            label1 = new Label();
            label1.Dock = DockStyle.Fill;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tmrClose = new Timer();
            tmrClose.Interval = 1500;
            tmrClose.Tick += new EventHandler(tmrClose_Tick);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Development Desktop";
            Shown += new EventHandler(MessageForm_Shown);
        }

        private void MessageForm_Shown(object sender, EventArgs e)
        {
            tmrClose.Start();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            // Stopping the timer before Close means a second tick cannot call Close again.
            tmrClose.Stop();
            Close();
        }
    }
}
