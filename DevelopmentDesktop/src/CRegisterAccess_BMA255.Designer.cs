namespace DevelopmentDesktop
{
    partial class CRegisterAccess_BMA255
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRegisterAccess_BMA255));
            this.lblDataBits = new System.Windows.Forms.Label();
            this.chkBit3 = new System.Windows.Forms.CheckBox();
            this.chkBit2 = new System.Windows.Forms.CheckBox();
            this.chkBit1 = new System.Windows.Forms.CheckBox();
            this.chkBit7 = new System.Windows.Forms.CheckBox();
            this.chkBit4 = new System.Windows.Forms.CheckBox();
            this.chkBit6 = new System.Windows.Forms.CheckBox();
            this.chkBit0 = new System.Windows.Forms.CheckBox();
            this.chkBit5 = new System.Windows.Forms.CheckBox();
            this.nRegData = new HexNumericUpDown();
            this.nRegAddress = new HexNumericUpDown();
            this.txtRegData = new System.Windows.Forms.TextBox();
            this.lblRegData = new System.Windows.Forms.Label();
            this.lblRegAddress = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.nRegData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRegAddress)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(5, 15);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(62, 16);
            this.lblDataBits.TabIndex = 48;
            this.lblDataBits.Text = "Data Bits";
            // 
            // chkBit3
            // 
            this.chkBit3.AutoSize = true;
            this.chkBit3.Location = new System.Drawing.Point(221, 34);
            this.chkBit3.Name = "chkBit3";
            this.chkBit3.Size = new System.Drawing.Size(47, 17);
            this.chkBit3.TabIndex = 43;
            this.chkBit3.Text = "Bit 3";
            this.chkBit3.UseVisualStyleBackColor = true;
            this.chkBit3.CheckedChanged += new System.EventHandler(this.chkBit3_CheckedChanged);
            // 
            // chkBit2
            // 
            this.chkBit2.AutoSize = true;
            this.chkBit2.Location = new System.Drawing.Point(275, 34);
            this.chkBit2.Name = "chkBit2";
            this.chkBit2.Size = new System.Drawing.Size(47, 17);
            this.chkBit2.TabIndex = 42;
            this.chkBit2.Text = "Bit 2";
            this.chkBit2.UseVisualStyleBackColor = true;
            this.chkBit2.CheckedChanged += new System.EventHandler(this.chkBit2_CheckedChanged);
            // 
            // chkBit1
            // 
            this.chkBit1.AutoSize = true;
            this.chkBit1.Location = new System.Drawing.Point(329, 34);
            this.chkBit1.Name = "chkBit1";
            this.chkBit1.Size = new System.Drawing.Size(47, 17);
            this.chkBit1.TabIndex = 41;
            this.chkBit1.Text = "Bit 1";
            this.chkBit1.UseVisualStyleBackColor = true;
            this.chkBit1.CheckedChanged += new System.EventHandler(this.chkBit1_CheckedChanged);
            // 
            // chkBit7
            // 
            this.chkBit7.AutoSize = true;
            this.chkBit7.Location = new System.Drawing.Point(5, 34);
            this.chkBit7.Name = "chkBit7";
            this.chkBit7.Size = new System.Drawing.Size(47, 17);
            this.chkBit7.TabIndex = 44;
            this.chkBit7.Text = "Bit 7";
            this.chkBit7.UseVisualStyleBackColor = true;
            this.chkBit7.CheckedChanged += new System.EventHandler(this.chkBit7_CheckedChanged);
            // 
            // chkBit4
            // 
            this.chkBit4.AutoSize = true;
            this.chkBit4.Location = new System.Drawing.Point(167, 34);
            this.chkBit4.Name = "chkBit4";
            this.chkBit4.Size = new System.Drawing.Size(47, 17);
            this.chkBit4.TabIndex = 47;
            this.chkBit4.Text = "Bit 4";
            this.chkBit4.UseVisualStyleBackColor = true;
            this.chkBit4.CheckedChanged += new System.EventHandler(this.chkBit4_CheckedChanged);
            // 
            // chkBit6
            // 
            this.chkBit6.AutoSize = true;
            this.chkBit6.Location = new System.Drawing.Point(59, 34);
            this.chkBit6.Name = "chkBit6";
            this.chkBit6.Size = new System.Drawing.Size(47, 17);
            this.chkBit6.TabIndex = 45;
            this.chkBit6.Text = "Bit 6";
            this.chkBit6.UseVisualStyleBackColor = true;
            this.chkBit6.CheckedChanged += new System.EventHandler(this.chkBit6_CheckedChanged);
            // 
            // chkBit0
            // 
            this.chkBit0.AutoSize = true;
            this.chkBit0.Location = new System.Drawing.Point(383, 34);
            this.chkBit0.Name = "chkBit0";
            this.chkBit0.Size = new System.Drawing.Size(47, 17);
            this.chkBit0.TabIndex = 40;
            this.chkBit0.Text = "Bit 0";
            this.chkBit0.UseVisualStyleBackColor = true;
            this.chkBit0.CheckedChanged += new System.EventHandler(this.chkBit0_CheckedChanged);
            // 
            // chkBit5
            // 
            this.chkBit5.AutoSize = true;
            this.chkBit5.Location = new System.Drawing.Point(113, 34);
            this.chkBit5.Name = "chkBit5";
            this.chkBit5.Size = new System.Drawing.Size(47, 17);
            this.chkBit5.TabIndex = 46;
            this.chkBit5.Text = "Bit 5";
            this.chkBit5.UseVisualStyleBackColor = true;
            this.chkBit5.CheckedChanged += new System.EventHandler(this.chkBit5_CheckedChanged);
            // 
            // nRegData
            // 
            this.nRegData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRegData.Hexadecimal = true;
            this.nRegData.Location = new System.Drawing.Point(207, 50);
            this.nRegData.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nRegData.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nRegData.Name = "nRegData";
            this.nRegData.Size = new System.Drawing.Size(52, 22);
            this.nRegData.TabIndex = 321;
            this.nRegData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nRegData.ValueChanged += new System.EventHandler(this.nRegData_ValueChanged);
            // 
            // nRegAddress
            // 
            this.nRegAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRegAddress.Hexadecimal = true;
            this.nRegAddress.Location = new System.Drawing.Point(207, 19);
            this.nRegAddress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nRegAddress.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.nRegAddress.Name = "nRegAddress";
            this.nRegAddress.Size = new System.Drawing.Size(52, 22);
            this.nRegAddress.TabIndex = 320;
            this.nRegAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nRegAddress.ValueChanged += new System.EventHandler(this.nRegAddress_ValueChanged);
            this.nRegAddress.Validating += new System.ComponentModel.CancelEventHandler(this.nRegAddress_Validating);
            // 
            // txtRegData
            // 
            this.txtRegData.Enabled = false;
            this.txtRegData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegData.Location = new System.Drawing.Point(264, 50);
            this.txtRegData.Name = "txtRegData";
            this.txtRegData.Size = new System.Drawing.Size(65, 22);
            this.txtRegData.TabIndex = 319;
            this.txtRegData.Text = "00000000";
            // 
            // lblRegData
            // 
            this.lblRegData.AutoSize = true;
            this.lblRegData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegData.Location = new System.Drawing.Point(133, 53);
            this.lblRegData.Name = "lblRegData";
            this.lblRegData.Size = new System.Drawing.Size(54, 16);
            this.lblRegData.TabIndex = 318;
            this.lblRegData.Text = "Data [h]";
            // 
            // lblRegAddress
            // 
            this.lblRegAddress.AutoSize = true;
            this.lblRegAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegAddress.Location = new System.Drawing.Point(133, 22);
            this.lblRegAddress.Name = "lblRegAddress";
            this.lblRegAddress.Size = new System.Drawing.Size(75, 16);
            this.lblRegAddress.TabIndex = 317;
            this.lblRegAddress.Text = "Address [h]";
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Location = new System.Drawing.Point(235, 163);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(66, 25);
            this.btnWrite.TabIndex = 316;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Location = new System.Drawing.Point(136, 163);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(66, 25);
            this.btnRead.TabIndex = 315;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(7, 9);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(436, 32);
            this.lblNote.TabIndex = 316;
            this.lblNote.Text = "Note: Changes made to registers will be reflected on controls on the main \r\nwindow only after the closure of this dialog.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnWrite);
            this.groupBox1.Controls.Add(this.btnRead);
            this.groupBox1.Controls.Add(this.nRegAddress);
            this.groupBox1.Controls.Add(this.nRegData);
            this.groupBox1.Controls.Add(this.lblRegAddress);
            this.groupBox1.Controls.Add(this.lblRegData);
            this.groupBox1.Controls.Add(this.txtRegData);
            this.groupBox1.Location = new System.Drawing.Point(7, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(453, 196);
            this.groupBox1.TabIndex = 323;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDataBits);
            this.groupBox2.Controls.Add(this.chkBit6);
            this.groupBox2.Controls.Add(this.chkBit3);
            this.groupBox2.Controls.Add(this.chkBit5);
            this.groupBox2.Controls.Add(this.chkBit2);
            this.groupBox2.Controls.Add(this.chkBit0);
            this.groupBox2.Controls.Add(this.chkBit1);
            this.groupBox2.Controls.Add(this.chkBit4);
            this.groupBox2.Controls.Add(this.chkBit7);
            this.groupBox2.Location = new System.Drawing.Point(6, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(441, 69);
            this.groupBox2.TabIndex = 323;
            this.groupBox2.TabStop = false;
            // 
            // CRegisterAccess_BMA255
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(470, 253);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblNote);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CRegisterAccess_BMA255";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access - BMA255";
            this.Load += new System.EventHandler(this.cRegisterAccess_BMA255_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nRegData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRegAddress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.CheckBox chkBit3;
        private System.Windows.Forms.CheckBox chkBit2;
        private System.Windows.Forms.CheckBox chkBit1;
        private System.Windows.Forms.CheckBox chkBit7;
        private System.Windows.Forms.CheckBox chkBit4;
        private System.Windows.Forms.CheckBox chkBit6;
        private System.Windows.Forms.CheckBox chkBit0;
        private System.Windows.Forms.CheckBox chkBit5;
        private HexNumericUpDown nRegData;
        private HexNumericUpDown nRegAddress;
        private System.Windows.Forms.TextBox txtRegData;
        private System.Windows.Forms.Label lblRegData;
        private System.Windows.Forms.Label lblRegAddress;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
