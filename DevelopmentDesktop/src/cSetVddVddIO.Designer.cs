namespace DevelopmentDesktop
{
    partial class cSetVddVddIO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cSetVddVddIO));
            this.lblVDD = new System.Windows.Forms.Label();
            this.lblVDDIO = new System.Windows.Forms.Label();
            this.txtVDD = new System.Windows.Forms.TextBox();
            this.txtVDDIO = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblmV1 = new System.Windows.Forms.Label();
            this.lblmV2 = new System.Windows.Forms.Label();
            this.rbVddOff = new System.Windows.Forms.RadioButton();
            this.rbVddOn = new System.Windows.Forms.RadioButton();
            this.lblVDDState = new System.Windows.Forms.Label();
            this.gbVdd = new System.Windows.Forms.GroupBox();
            this.gbVddIo = new System.Windows.Forms.GroupBox();
            this.lblVDDIOState = new System.Windows.Forms.Label();
            this.rbVddIoOff = new System.Windows.Forms.RadioButton();
            this.rbVddIoOn = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbVdd.SuspendLayout();
            this.gbVddIo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVDD
            // 
            this.lblVDD.AutoSize = true;
            this.lblVDD.Location = new System.Drawing.Point(8, 19);
            this.lblVDD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVDD.Name = "lblVDD";
            this.lblVDD.Size = new System.Drawing.Size(35, 16);
            this.lblVDD.TabIndex = 25;
            this.lblVDD.Text = "VDD";
            // 
            // lblVDDIO
            // 
            this.lblVDDIO.AutoSize = true;
            this.lblVDDIO.Location = new System.Drawing.Point(9, 18);
            this.lblVDDIO.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVDDIO.Name = "lblVDDIO";
            this.lblVDDIO.Size = new System.Drawing.Size(48, 16);
            this.lblVDDIO.TabIndex = 26;
            this.lblVDDIO.Text = "VDDIO";
            // 
            // txtVDD
            // 
            this.txtVDD.Location = new System.Drawing.Point(92, 17);
            this.txtVDD.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtVDD.MaxLength = 4;
            this.txtVDD.Name = "txtVDD";
            this.txtVDD.Size = new System.Drawing.Size(59, 22);
            this.txtVDD.TabIndex = 1;
            this.txtVDD.TextChanged += new System.EventHandler(this.txtVDD_TextChanged);
            this.txtVDD.Leave += new System.EventHandler(this.txtVDD_Leave);
            // 
            // txtVDDIO
            // 
            this.txtVDDIO.Location = new System.Drawing.Point(93, 15);
            this.txtVDDIO.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtVDDIO.MaxLength = 4;
            this.txtVDDIO.Name = "txtVDDIO";
            this.txtVDDIO.Size = new System.Drawing.Size(59, 22);
            this.txtVDDIO.TabIndex = 4;
            this.txtVDDIO.TextChanged += new System.EventHandler(this.txtVDDIO_TextChanged);
            this.txtVDDIO.Leave += new System.EventHandler(this.txtVDDIO_Leave);
            // 
            // lblNote
            // 
            this.lblNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(16, -13);
            this.lblNote.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(338, 107);
            this.lblNote.TabIndex = 5;
            this.lblNote.Text = "The Current VDD and VDDIO Values and their respective states are shown here. To change them, enter valid VDD and/or VDDIO values (in the range of 800 to 3600 mV) and click the \"Apply\" button";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblmV1
            // 
            this.lblmV1.AutoSize = true;
            this.lblmV1.Location = new System.Drawing.Point(155, 19);
            this.lblmV1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblmV1.Name = "lblmV1";
            this.lblmV1.Size = new System.Drawing.Size(28, 16);
            this.lblmV1.TabIndex = 7;
            this.lblmV1.Text = "mV";
            // 
            // lblmV2
            // 
            this.lblmV2.AutoSize = true;
            this.lblmV2.Location = new System.Drawing.Point(156, 19);
            this.lblmV2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblmV2.Name = "lblmV2";
            this.lblmV2.Size = new System.Drawing.Size(28, 16);
            this.lblmV2.TabIndex = 8;
            this.lblmV2.Text = "mV";
            // 
            // rbVddOff
            // 
            this.rbVddOff.AutoSize = true;
            this.rbVddOff.Location = new System.Drawing.Point(138, 45);
            this.rbVddOff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbVddOff.Name = "rbVddOff";
            this.rbVddOff.Size = new System.Drawing.Size(45, 17);
            this.rbVddOff.TabIndex = 3;
            this.rbVddOff.Text = "OFF";
            this.rbVddOff.UseVisualStyleBackColor = true;
            this.rbVddOff.CheckedChanged += new System.EventHandler(this.rbVddOff_CheckedChanged);
            // 
            // rbVddOn
            // 
            this.rbVddOn.AutoSize = true;
            this.rbVddOn.Checked = true;
            this.rbVddOn.Location = new System.Drawing.Point(92, 45);
            this.rbVddOn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbVddOn.Name = "rbVddOn";
            this.rbVddOn.Size = new System.Drawing.Size(41, 17);
            this.rbVddOn.TabIndex = 2;
            this.rbVddOn.TabStop = true;
            this.rbVddOn.Text = "ON";
            this.rbVddOn.UseVisualStyleBackColor = true;
            this.rbVddOn.CheckedChanged += new System.EventHandler(this.rbVddOn_CheckedChanged);
            // 
            // lblVDDState
            // 
            this.lblVDDState.AutoSize = true;
            this.lblVDDState.Location = new System.Drawing.Point(8, 47);
            this.lblVDDState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVDDState.Name = "lblVDDState";
            this.lblVDDState.Size = new System.Drawing.Size(70, 16);
            this.lblVDDState.TabIndex = 19;
            this.lblVDDState.Text = "VDD State";
            // 
            // gbVdd
            // 
            this.gbVdd.Controls.Add(this.txtVDD);
            this.gbVdd.Controls.Add(this.rbVddOff);
            this.gbVdd.Controls.Add(this.rbVddOn);
            this.gbVdd.Controls.Add(this.lblVDD);
            this.gbVdd.Controls.Add(this.lblmV1);
            this.gbVdd.Controls.Add(this.lblVDDState);
            this.gbVdd.Location = new System.Drawing.Point(17, 88);
            this.gbVdd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbVdd.Name = "gbVdd";
            this.gbVdd.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbVdd.Size = new System.Drawing.Size(326, 71);
            this.gbVdd.TabIndex = 22;
            this.gbVdd.TabStop = false;
            // 
            // gbVddIo
            // 
            this.gbVddIo.Controls.Add(this.lblVDDIOState);
            this.gbVddIo.Controls.Add(this.rbVddIoOff);
            this.gbVddIo.Controls.Add(this.rbVddIoOn);
            this.gbVddIo.Controls.Add(this.lblmV2);
            this.gbVddIo.Controls.Add(this.txtVDDIO);
            this.gbVddIo.Controls.Add(this.lblVDDIO);
            this.gbVddIo.Location = new System.Drawing.Point(17, 165);
            this.gbVddIo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbVddIo.Name = "gbVddIo";
            this.gbVddIo.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbVddIo.Size = new System.Drawing.Size(326, 71);
            this.gbVddIo.TabIndex = 23;
            this.gbVddIo.TabStop = false;
            // 
            // lblVDDIOState
            // 
            this.lblVDDIOState.AutoSize = true;
            this.lblVDDIOState.Location = new System.Drawing.Point(9, 48);
            this.lblVDDIOState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblVDDIOState.Name = "lblVDDIOState";
            this.lblVDDIOState.Size = new System.Drawing.Size(83, 16);
            this.lblVDDIOState.TabIndex = 15;
            this.lblVDDIOState.Text = "VDDIO State";
            // 
            // rbVddIoOff
            // 
            this.rbVddIoOff.AutoSize = true;
            this.rbVddIoOff.Location = new System.Drawing.Point(139, 46);
            this.rbVddIoOff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbVddIoOff.Name = "rbVddIoOff";
            this.rbVddIoOff.Size = new System.Drawing.Size(45, 17);
            this.rbVddIoOff.TabIndex = 6;
            this.rbVddIoOff.Text = "OFF";
            this.rbVddIoOff.UseVisualStyleBackColor = true;
            this.rbVddIoOff.CheckedChanged += new System.EventHandler(this.rbVddIoOff_CheckedChanged);
            // 
            // rbVddIoOn
            // 
            this.rbVddIoOn.AutoSize = true;
            this.rbVddIoOn.Checked = true;
            this.rbVddIoOn.Location = new System.Drawing.Point(92, 46);
            this.rbVddIoOn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rbVddIoOn.Name = "rbVddIoOn";
            this.rbVddIoOn.Size = new System.Drawing.Size(41, 17);
            this.rbVddIoOn.TabIndex = 5;
            this.rbVddIoOn.TabStop = true;
            this.rbVddIoOn.Text = "ON";
            this.rbVddIoOn.UseVisualStyleBackColor = true;
            this.rbVddIoOn.CheckedChanged += new System.EventHandler(this.rbVddIoOn_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(80, 248);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(58, 26);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(154, 248);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(58, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(228, 248);
            this.btnApply.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(58, 26);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cSetVddVddIO
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 282);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.gbVdd);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbVddIo);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "cSetVddVddIO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set VDD/VDDIO";
            this.Load += new System.EventHandler(this.cSetVddVddIO_Load);
            this.gbVdd.ResumeLayout(false);
            this.gbVdd.PerformLayout();
            this.gbVddIo.ResumeLayout(false);
            this.gbVddIo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblVDD;
        private System.Windows.Forms.Label lblVDDIO;
        private System.Windows.Forms.TextBox txtVDD;
        private System.Windows.Forms.TextBox txtVDDIO;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblmV1;
        private System.Windows.Forms.Label lblmV2;
        private System.Windows.Forms.RadioButton rbVddOff;
        private System.Windows.Forms.RadioButton rbVddOn;
        private System.Windows.Forms.Label lblVDDState;
        private System.Windows.Forms.GroupBox gbVdd;
        private System.Windows.Forms.GroupBox gbVddIo;
        private System.Windows.Forms.Label lblVDDIOState;
        private System.Windows.Forms.RadioButton rbVddIoOff;
        private System.Windows.Forms.RadioButton rbVddIoOn;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
    }
}
