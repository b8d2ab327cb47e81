namespace DevelopmentDesktop {
    partial class CBMA255SetVdd {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBMA255SetVdd));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbVddIoOff = new System.Windows.Forms.RadioButton();
            this.rbVddIoOn = new System.Windows.Forms.RadioButton();
            this.txtVDDIO = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVDD = new System.Windows.Forms.TextBox();
            this.rbVddOn = new System.Windows.Forms.RadioButton();
            this.rbVddOff = new System.Windows.Forms.RadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new System.Drawing.Point(8, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 47);
            this.panel1.TabIndex = 322;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.label11.Location = new System.Drawing.Point(4, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 16);
            this.label11.TabIndex = 2;
            this.label11.Text = "VDD / VDDIO Settings";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblNote);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.btnApply);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.shapeContainer1);
            this.panel2.Location = new System.Drawing.Point(8, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 316);
            this.panel2.TabIndex = 326;
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.White;
            this.lblNote.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.lblNote.Location = new System.Drawing.Point(8, 7);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(409, 57);
            this.lblNote.TabIndex = 327;
            this.lblNote.Text = resources.GetString("lblNote.Text");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbVddIoOff);
            this.groupBox2.Controls.Add(this.rbVddIoOn);
            this.groupBox2.Controls.Add(this.txtVDDIO);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(56, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 75);
            this.groupBox2.TabIndex = 326;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "VDDIO";
            // 
            // rbVddIoOff
            // 
            this.rbVddIoOff.AutoSize = true;
            this.rbVddIoOff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbVddIoOff.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.rbVddIoOff.Location = new System.Drawing.Point(200, 51);
            this.rbVddIoOff.Name = "rbVddIoOff";
            this.rbVddIoOff.Size = new System.Drawing.Size(45, 18);
            this.rbVddIoOff.TabIndex = 16;
            this.rbVddIoOff.TabStop = true;
            this.rbVddIoOff.Text = "OFF";
            this.rbVddIoOff.UseVisualStyleBackColor = true;
            this.rbVddIoOff.CheckedChanged += new System.EventHandler(this.rbVddIoOff_CheckedChanged);
            // 
            // rbVddIoOn
            // 
            this.rbVddIoOn.AutoSize = true;
            this.rbVddIoOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbVddIoOn.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.rbVddIoOn.Location = new System.Drawing.Point(106, 51);
            this.rbVddIoOn.Name = "rbVddIoOn";
            this.rbVddIoOn.Size = new System.Drawing.Size(43, 18);
            this.rbVddIoOn.TabIndex = 15;
            this.rbVddIoOn.TabStop = true;
            this.rbVddIoOn.Text = " ON";
            this.rbVddIoOn.UseVisualStyleBackColor = true;
            this.rbVddIoOn.CheckedChanged += new System.EventHandler(this.rbVddIoOn_CheckedChanged);
            // 
            // txtVDDIO
            // 
            this.txtVDDIO.Location = new System.Drawing.Point(106, 17);
            this.txtVDDIO.Name = "txtVDDIO";
            this.txtVDDIO.Size = new System.Drawing.Size(47, 20);
            this.txtVDDIO.TabIndex = 14;
            this.txtVDDIO.TextChanged += new System.EventHandler(this.txtVDDIO_TextChanged);
            this.txtVDDIO.Leave += new System.EventHandler(this.txtVDDIO_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.label6.Location = new System.Drawing.Point(159, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "mV";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.label7.Location = new System.Drawing.Point(29, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "VDDIO State";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.label8.Location = new System.Drawing.Point(29, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "VDDIO";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtVDD);
            this.groupBox1.Controls.Add(this.rbVddOn);
            this.groupBox1.Controls.Add(this.rbVddOff);
            this.groupBox1.Location = new System.Drawing.Point(56, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(302, 75);
            this.groupBox1.TabIndex = 325;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VDD";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.label3.Location = new System.Drawing.Point(29, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "VDD";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.label4.Location = new System.Drawing.Point(29, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "VDD State";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.label5.Location = new System.Drawing.Point(159, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "mV";
            // 
            // txtVDD
            // 
            this.txtVDD.Location = new System.Drawing.Point(106, 13);
            this.txtVDD.Name = "txtVDD";
            this.txtVDD.Size = new System.Drawing.Size(47, 20);
            this.txtVDD.TabIndex = 6;
            this.txtVDD.TextChanged += new System.EventHandler(this.txtVDD_TextChanged);
            this.txtVDD.Leave += new System.EventHandler(this.txtVDD_Leave);
            // 
            // rbVddOn
            // 
            this.rbVddOn.AutoSize = true;
            this.rbVddOn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbVddOn.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.rbVddOn.Location = new System.Drawing.Point(106, 47);
            this.rbVddOn.Name = "rbVddOn";
            this.rbVddOn.Size = new System.Drawing.Size(43, 18);
            this.rbVddOn.TabIndex = 8;
            this.rbVddOn.TabStop = true;
            this.rbVddOn.Text = " ON";
            this.rbVddOn.UseVisualStyleBackColor = true;
            this.rbVddOn.CheckedChanged += new System.EventHandler(this.rbVddOn_CheckedChanged);
            // 
            // rbVddOff
            // 
            this.rbVddOff.AutoSize = true;
            this.rbVddOff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbVddOff.ForeColor = System.Drawing.Color.FromArgb(0, 49, 106);
            this.rbVddOff.Location = new System.Drawing.Point(200, 47);
            this.rbVddOff.Name = "rbVddOff";
            this.rbVddOff.Size = new System.Drawing.Size(45, 18);
            this.rbVddOff.TabIndex = 9;
            this.rbVddOff.TabStop = true;
            this.rbVddOff.Text = "OFF";
            this.rbVddOff.UseVisualStyleBackColor = true;
            this.rbVddOff.CheckedChanged += new System.EventHandler(this.rbVddOff_CheckedChanged);
            // 
            // btnApply
            // 
            this.btnApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApply.BackgroundImage")));
            this.btnApply.Location = new System.Drawing.Point(291, 270);
            this.btnApply.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(104, 32);
            this.btnApply.TabIndex = 324;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(150, 270);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 322;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.Location = new System.Drawing.Point(11, 270);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 32);
            this.btnOK.TabIndex = 321;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(424, 316);
            this.shapeContainer1.TabIndex = 323;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -1;
            this.lineShape1.X2 = 424;
            this.lineShape1.Y1 = -1;
            this.lineShape1.Y2 = -1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(16, 370);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 14);
            this.label10.TabIndex = 327;
            this.label10.Text = "© Ixdalin Cydevex GmbH";
            // 
            // CBMA255SetVdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 385);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CBMA255SetVdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VDD/VDDIO Settings";
            this.Load += new System.EventHandler(this.CBMA255SetVdd_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbVddIoOff;
        private System.Windows.Forms.RadioButton rbVddIoOn;
        private System.Windows.Forms.TextBox txtVDDIO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtVDD;
        private System.Windows.Forms.RadioButton rbVddOn;
        private System.Windows.Forms.RadioButton rbVddOff;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label label10;
    }
}
