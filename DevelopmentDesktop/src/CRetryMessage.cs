/*
 * Asks whether to retry USB or search the serial ports; each button closes the dialog with its
 * DialogResult (Retry or OK), and Enter chooses Retry.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Shown at start when no board answered over USB: Retry tries USB again, OK searches the
    /// serial ports.
    /// </summary>
    public class CRetryMessage : Form
    {
        private Label lblMessage;
        private Button btnRetry;
        private Button btnOK;

        public CRetryMessage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnRetry = new Button();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 48);
            this.lblMessage.Text = "No Development Board found on USB. Connect the board and press Retry, or press OK to search the serial ports.";
            // 
            // btnRetry
            // 
            this.btnRetry.DialogResult = DialogResult.Retry;
            this.btnRetry.Location = new System.Drawing.Point(206, 70);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(75, 23);
            this.btnRetry.TabIndex = 0;
            this.btnRetry.Text = "Retry";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(297, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // CRetryMessage
            // 
            this.AcceptButton = this.btnRetry;
            this.ClientSize = new System.Drawing.Size(384, 105);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CRetryMessage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Development Desktop Initialization";
            this.ResumeLayout(false);
        }
    }
}
