namespace DevelopmentDesktop
{
    partial class CSearchingPorts
    {
        private System.Windows.Forms.Label lblWaitText;
        private System.Windows.Forms.Label lblUpdatingCOMInfo;
        private System.Windows.Forms.Timer tmrUpdateLabel;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblWaitText = new System.Windows.Forms.Label();
            this.lblUpdatingCOMInfo = new System.Windows.Forms.Label();
            this.tmrUpdateLabel = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblWaitText
            // 
            this.lblWaitText.BackColor = System.Drawing.SystemColors.Control;
            this.lblWaitText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWaitText.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitText.ForeColor = System.Drawing.Color.Black;
            this.lblWaitText.Location = new System.Drawing.Point(7, 12);
            this.lblWaitText.Name = "lblWaitText";
            this.lblWaitText.Size = new System.Drawing.Size(417, 29);
            this.lblWaitText.TabIndex = 1;
            this.lblWaitText.Text = "Checking available interfaces...Please Wait...";
            this.lblWaitText.Visible = false;
            // 
            // lblUpdatingCOMInfo
            // 
            this.lblUpdatingCOMInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblUpdatingCOMInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUpdatingCOMInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdatingCOMInfo.ForeColor = System.Drawing.Color.Black;
            this.lblUpdatingCOMInfo.Location = new System.Drawing.Point(7, 12);
            this.lblUpdatingCOMInfo.Name = "lblUpdatingCOMInfo";
            this.lblUpdatingCOMInfo.Size = new System.Drawing.Size(417, 29);
            this.lblUpdatingCOMInfo.TabIndex = 2;
            this.lblUpdatingCOMInfo.Text = "Checking ";
            this.lblUpdatingCOMInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmrUpdateLabel
            // 
            this.tmrUpdateLabel.Tick += new System.EventHandler(this.tmrUpdateLabel_Tick);
            // 
            // CSearchingPorts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(436, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lblUpdatingCOMInfo);
            this.Controls.Add(this.lblWaitText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CSearchingPorts";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Development Desktop Initialization";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CSearchingPorts_FormClosing);
            this.Load += new System.EventHandler(this.CSearchingPorts_Load);
            this.ResumeLayout(false);
        }
    }
}
