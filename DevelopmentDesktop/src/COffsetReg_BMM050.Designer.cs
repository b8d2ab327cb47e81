namespace DevelopmentDesktop
{
    partial class COffsetReg_BMM050
    {
        private System.Windows.Forms.ComboBox cbOffsetFinetuning;
        private System.Windows.Forms.Label lblOffsetFinetuning;
        private System.Windows.Forms.CheckBox chkEnOffsetX;
        private System.Windows.Forms.CheckBox chkEnOffsetY;
        private System.Windows.Forms.CheckBox chkEnOffsetZ;
        private System.Windows.Forms.Label lblAxisSelection;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COffsetReg_BMM050));
            this.cbOffsetFinetuning = new System.Windows.Forms.ComboBox();
            this.lblOffsetFinetuning = new System.Windows.Forms.Label();
            this.chkEnOffsetX = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetY = new System.Windows.Forms.CheckBox();
            this.chkEnOffsetZ = new System.Windows.Forms.CheckBox();
            this.lblAxisSelection = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbOffsetFinetuning
            // 
            this.cbOffsetFinetuning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOffsetFinetuning.FormattingEnabled = true;
            this.cbOffsetFinetuning.Items.AddRange(new object[] {
            "No Action",
            "Fine Calibration",
            "Coarse Calibration",
            "Full Calibration"});
            this.cbOffsetFinetuning.Location = new System.Drawing.Point(128, 20);
            this.cbOffsetFinetuning.Name = "cbOffsetFinetuning";
            this.cbOffsetFinetuning.Size = new System.Drawing.Size(134, 24);
            this.cbOffsetFinetuning.TabIndex = 0;
            this.cbOffsetFinetuning.SelectedIndexChanged += new System.EventHandler(this.cbOffsetFinetuning_SelectedIndexChanged);
            // 
            // lblOffsetFinetuning
            // 
            this.lblOffsetFinetuning.AutoSize = true;
            this.lblOffsetFinetuning.Location = new System.Drawing.Point(19, 24);
            this.lblOffsetFinetuning.Name = "lblOffsetFinetuning";
            this.lblOffsetFinetuning.Size = new System.Drawing.Size(106, 16);
            this.lblOffsetFinetuning.TabIndex = 1;
            this.lblOffsetFinetuning.Text = "Offset Finetuning";
            // 
            // chkEnOffsetX
            // 
            this.chkEnOffsetX.AutoSize = true;
            this.chkEnOffsetX.Location = new System.Drawing.Point(128, 61);
            this.chkEnOffsetX.Name = "chkEnOffsetX";
            this.chkEnOffsetX.Size = new System.Drawing.Size(93, 20);
            this.chkEnOffsetX.TabIndex = 2;
            this.chkEnOffsetX.Text = "en_offset_X";
            this.chkEnOffsetX.UseVisualStyleBackColor = true;
            this.chkEnOffsetX.CheckedChanged += new System.EventHandler(this.chkEnOffsetX_CheckedChanged);
            // 
            // chkEnOffsetY
            // 
            this.chkEnOffsetY.AutoSize = true;
            this.chkEnOffsetY.Location = new System.Drawing.Point(128, 86);
            this.chkEnOffsetY.Name = "chkEnOffsetY";
            this.chkEnOffsetY.Size = new System.Drawing.Size(95, 20);
            this.chkEnOffsetY.TabIndex = 3;
            this.chkEnOffsetY.Text = "en_offset_Y";
            this.chkEnOffsetY.UseVisualStyleBackColor = true;
            this.chkEnOffsetY.CheckedChanged += new System.EventHandler(this.chkEnOffsetY_CheckedChanged);
            // 
            // chkEnOffsetZ
            // 
            this.chkEnOffsetZ.AutoSize = true;
            this.chkEnOffsetZ.Location = new System.Drawing.Point(128, 111);
            this.chkEnOffsetZ.Name = "chkEnOffsetZ";
            this.chkEnOffsetZ.Size = new System.Drawing.Size(93, 20);
            this.chkEnOffsetZ.TabIndex = 4;
            this.chkEnOffsetZ.Text = "en_offset_Z";
            this.chkEnOffsetZ.UseVisualStyleBackColor = true;
            this.chkEnOffsetZ.CheckedChanged += new System.EventHandler(this.chkEnOffsetZ_CheckedChanged);
            // 
            // lblAxisSelection
            // 
            this.lblAxisSelection.AutoSize = true;
            this.lblAxisSelection.Location = new System.Drawing.Point(19, 63);
            this.lblAxisSelection.Name = "lblAxisSelection";
            this.lblAxisSelection.Size = new System.Drawing.Size(92, 16);
            this.lblAxisSelection.TabIndex = 5;
            this.lblAxisSelection.Text = "Axis Selection";
            // 
            // COffsetReg_BMM050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 152);
            this.Controls.Add(this.lblAxisSelection);
            this.Controls.Add(this.chkEnOffsetZ);
            this.Controls.Add(this.chkEnOffsetY);
            this.Controls.Add(this.chkEnOffsetX);
            this.Controls.Add(this.lblOffsetFinetuning);
            this.Controls.Add(this.cbOffsetFinetuning);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "COffsetReg_BMM050";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Offset Regulation";
            this.Load += new System.EventHandler(this.frmOffsetReg_BMM050_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
