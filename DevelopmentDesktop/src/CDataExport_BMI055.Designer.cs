namespace DevelopmentDesktop
{
    partial class CDataExport_BMI055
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMI055));
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkGyroX = new System.Windows.Forms.CheckBox();
            this.chkDegreesPerSec = new System.Windows.Forms.CheckBox();
            this.chkGyroY = new System.Windows.Forms.CheckBox();
            this.chkGyroZ = new System.Windows.Forms.CheckBox();
            this.chkGyroLSB = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAccX = new System.Windows.Forms.CheckBox();
            this.chkAccY = new System.Windows.Forms.CheckBox();
            this.chkAccZ = new System.Windows.Forms.CheckBox();
            this.chkAccLSB = new System.Windows.Forms.CheckBox();
            this.chkMeterPerSec2 = new System.Windows.Forms.CheckBox();
            this.chkGrange = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.chkOverwrite = new System.Windows.Forms.CheckBox();
            this.chkAppend = new System.Windows.Forms.CheckBox();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnSelectDestination = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bgwDataExp = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.label2.Location = new System.Drawing.Point(9, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data Export Settings";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.shapeContainer2);
            this.panel1.Location = new System.Drawing.Point(4, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 50);
            this.panel1.TabIndex = 68;
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer2.Size = new System.Drawing.Size(474, 50);
            this.shapeContainer2.TabIndex = 0;
            this.shapeContainer2.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -3;
            this.lineShape1.X2 = 421;
            this.lineShape1.Y1 = 51;
            this.lineShape1.Y2 = 51;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(4, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(474, 174);
            this.panel2.TabIndex = 69;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkGyroX);
            this.groupBox2.Controls.Add(this.chkDegreesPerSec);
            this.groupBox2.Controls.Add(this.chkGyroY);
            this.groupBox2.Controls.Add(this.chkGyroZ);
            this.groupBox2.Controls.Add(this.chkGyroLSB);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.groupBox2.Location = new System.Drawing.Point(241, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(227, 134);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gyroscope";
            // 
            // chkGyroX
            // 
            this.chkGyroX.AutoSize = true;
            this.chkGyroX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkGyroX.Location = new System.Drawing.Point(32, 19);
            this.chkGyroX.Name = "chkGyroX";
            this.chkGyroX.Size = new System.Drawing.Size(33, 18);
            this.chkGyroX.TabIndex = 9;
            this.chkGyroX.Text = "X";
            this.chkGyroX.UseVisualStyleBackColor = true;
            this.chkGyroX.CheckedChanged += new System.EventHandler(this.ChkGyroX_CheckedChanged);
            // 
            // chkDegreesPerSec
            // 
            this.chkDegreesPerSec.AutoSize = true;
            this.chkDegreesPerSec.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDegreesPerSec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkDegreesPerSec.Location = new System.Drawing.Point(155, 58);
            this.chkDegreesPerSec.Name = "chkDegreesPerSec";
            this.chkDegreesPerSec.Size = new System.Drawing.Size(42, 18);
            this.chkDegreesPerSec.TabIndex = 13;
            this.chkDegreesPerSec.Text = " °/s";
            this.chkDegreesPerSec.UseVisualStyleBackColor = true;
            this.chkDegreesPerSec.CheckedChanged += new System.EventHandler(this.chkDegreesPerSec_CheckedChanged);
            // 
            // chkGyroY
            // 
            this.chkGyroY.AutoSize = true;
            this.chkGyroY.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkGyroY.Location = new System.Drawing.Point(32, 57);
            this.chkGyroY.Name = "chkGyroY";
            this.chkGyroY.Size = new System.Drawing.Size(34, 18);
            this.chkGyroY.TabIndex = 10;
            this.chkGyroY.Text = "Y";
            this.chkGyroY.UseVisualStyleBackColor = true;
            this.chkGyroY.CheckedChanged += new System.EventHandler(this.chkGyroY_CheckedChanged);
            // 
            // chkGyroZ
            // 
            this.chkGyroZ.AutoSize = true;
            this.chkGyroZ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkGyroZ.Location = new System.Drawing.Point(32, 95);
            this.chkGyroZ.Name = "chkGyroZ";
            this.chkGyroZ.Size = new System.Drawing.Size(33, 18);
            this.chkGyroZ.TabIndex = 11;
            this.chkGyroZ.Text = "Z";
            this.chkGyroZ.UseVisualStyleBackColor = true;
            this.chkGyroZ.CheckedChanged += new System.EventHandler(this.chkGyroZ_CheckedChanged);
            // 
            // chkGyroLSB
            // 
            this.chkGyroLSB.AutoSize = true;
            this.chkGyroLSB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGyroLSB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkGyroLSB.Location = new System.Drawing.Point(155, 19);
            this.chkGyroLSB.Name = "chkGyroLSB";
            this.chkGyroLSB.Size = new System.Drawing.Size(46, 18);
            this.chkGyroLSB.TabIndex = 12;
            this.chkGyroLSB.Text = "LSB";
            this.chkGyroLSB.UseVisualStyleBackColor = true;
            this.chkGyroLSB.CheckedChanged += new System.EventHandler(this.chkGyroLSB_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAccX);
            this.groupBox1.Controls.Add(this.chkAccY);
            this.groupBox1.Controls.Add(this.chkAccZ);
            this.groupBox1.Controls.Add(this.chkAccLSB);
            this.groupBox1.Controls.Add(this.chkMeterPerSec2);
            this.groupBox1.Controls.Add(this.chkGrange);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.groupBox1.Location = new System.Drawing.Point(6, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(227, 134);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Accelerometer";
            // 
            // chkAccX
            // 
            this.chkAccX.AutoSize = true;
            this.chkAccX.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAccX.Location = new System.Drawing.Point(28, 19);
            this.chkAccX.Name = "chkAccX";
            this.chkAccX.Size = new System.Drawing.Size(33, 18);
            this.chkAccX.TabIndex = 2;
            this.chkAccX.Text = "X";
            this.chkAccX.UseVisualStyleBackColor = true;
            this.chkAccX.CheckedChanged += new System.EventHandler(this.chkAccX_CheckedChanged);
            // 
            // chkAccY
            // 
            this.chkAccY.AutoSize = true;
            this.chkAccY.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAccY.Location = new System.Drawing.Point(28, 57);
            this.chkAccY.Name = "chkAccY";
            this.chkAccY.Size = new System.Drawing.Size(34, 18);
            this.chkAccY.TabIndex = 3;
            this.chkAccY.Text = "Y";
            this.chkAccY.UseVisualStyleBackColor = true;
            this.chkAccY.CheckedChanged += new System.EventHandler(this.chkAccY_CheckedChanged);
            // 
            // chkAccZ
            // 
            this.chkAccZ.AutoSize = true;
            this.chkAccZ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAccZ.Location = new System.Drawing.Point(28, 95);
            this.chkAccZ.Name = "chkAccZ";
            this.chkAccZ.Size = new System.Drawing.Size(33, 18);
            this.chkAccZ.TabIndex = 4;
            this.chkAccZ.Text = "Z";
            this.chkAccZ.UseVisualStyleBackColor = true;
            this.chkAccZ.CheckedChanged += new System.EventHandler(this.chkAccZ_CheckedChanged);
            // 
            // chkAccLSB
            // 
            this.chkAccLSB.AutoSize = true;
            this.chkAccLSB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccLSB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAccLSB.Location = new System.Drawing.Point(165, 19);
            this.chkAccLSB.Name = "chkAccLSB";
            this.chkAccLSB.Size = new System.Drawing.Size(46, 18);
            this.chkAccLSB.TabIndex = 5;
            this.chkAccLSB.Text = "LSB";
            this.chkAccLSB.UseVisualStyleBackColor = true;
            this.chkAccLSB.CheckedChanged += new System.EventHandler(this.chkAccLSB_CheckedChanged);
            // 
            // chkMeterPerSec2
            // 
            this.chkMeterPerSec2.AutoSize = true;
            this.chkMeterPerSec2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMeterPerSec2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkMeterPerSec2.Location = new System.Drawing.Point(165, 57);
            this.chkMeterPerSec2.Name = "chkMeterPerSec2";
            this.chkMeterPerSec2.Size = new System.Drawing.Size(50, 18);
            this.chkMeterPerSec2.TabIndex = 6;
            this.chkMeterPerSec2.Text = " m/s²";
            this.chkMeterPerSec2.UseVisualStyleBackColor = true;
            this.chkMeterPerSec2.CheckedChanged += new System.EventHandler(this.chkMeterPerSec2_CheckedChanged);
            // 
            // chkGrange
            // 
            this.chkGrange.AutoSize = true;
            this.chkGrange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGrange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkGrange.Location = new System.Drawing.Point(165, 95);
            this.chkGrange.Name = "chkGrange";
            this.chkGrange.Size = new System.Drawing.Size(32, 18);
            this.chkGrange.TabIndex = 7;
            this.chkGrange.Text = "g";
            this.chkGrange.UseVisualStyleBackColor = true;
            this.chkGrange.CheckedChanged += new System.EventHandler(this.chkGrange_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.label1.Location = new System.Drawing.Point(121, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the data elements to be logged";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.chkOverwrite);
            this.panel3.Controls.Add(this.chkAppend);
            this.panel3.Controls.Add(this.txtDestination);
            this.panel3.Controls.Add(this.btnSelectDestination);
            this.panel3.Location = new System.Drawing.Point(4, 230);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(474, 122);
            this.panel3.TabIndex = 70;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(347, 83);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(16, 83);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 32);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkOverwrite
            // 
            this.chkOverwrite.AutoSize = true;
            this.chkOverwrite.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverwrite.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkOverwrite.Location = new System.Drawing.Point(347, 49);
            this.chkOverwrite.Name = "chkOverwrite";
            this.chkOverwrite.Size = new System.Drawing.Size(75, 18);
            this.chkOverwrite.TabIndex = 3;
            this.chkOverwrite.Text = "Overwrite";
            this.chkOverwrite.UseVisualStyleBackColor = true;
            this.chkOverwrite.CheckedChanged += new System.EventHandler(this.chkOverwrite_CheckedChanged);
            // 
            // chkAppend
            // 
            this.chkAppend.AutoSize = true;
            this.chkAppend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAppend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))));
            this.chkAppend.Location = new System.Drawing.Point(16, 49);
            this.chkAppend.Name = "chkAppend";
            this.chkAppend.Size = new System.Drawing.Size(64, 18);
            this.chkAppend.TabIndex = 2;
            this.chkAppend.Text = "Append";
            this.chkAppend.UseVisualStyleBackColor = true;
            this.chkAppend.CheckedChanged += new System.EventHandler(this.chkAppend_CheckedChanged);
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(153, 13);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(269, 20);
            this.txtDestination.TabIndex = 1;
            this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnSelectDestination.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectDestination.Location = new System.Drawing.Point(16, 11);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(125, 25);
            this.btnSelectDestination.TabIndex = 0;
            this.btnSelectDestination.Text = "Select Destination";
            this.btnSelectDestination.UseVisualStyleBackColor = true;
            this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 352);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 14);
            this.label4.TabIndex = 71;
            this.label4.Text = "© Ixdalin Cydevex GmbH";
            // 
            // bgwDataExp
            // 
            this.bgwDataExp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataExp_DoWork);
            // 
            // CDataExport_BMI055
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(482, 366);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CDataExport_BMI055";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DataExport - BMI055";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CDataExport_BMI055_FormClosed);
            this.Load += new System.EventHandler(this.CDataExport_BMI055_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkGrange;
        private System.Windows.Forms.CheckBox chkMeterPerSec2;
        private System.Windows.Forms.CheckBox chkAccLSB;
        private System.Windows.Forms.CheckBox chkAccZ;
        private System.Windows.Forms.CheckBox chkAccY;
        private System.Windows.Forms.CheckBox chkAccX;
        private System.Windows.Forms.CheckBox chkGyroZ;
        private System.Windows.Forms.CheckBox chkGyroY;
        private System.Windows.Forms.CheckBox chkGyroX;
        private System.Windows.Forms.CheckBox chkGyroLSB;
        private System.Windows.Forms.CheckBox chkDegreesPerSec;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkOverwrite;
        private System.Windows.Forms.CheckBox chkAppend;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker bgwDataExp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
