namespace DevelopmentDesktop
{
    partial class CDataExport_BMA14x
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMA14x));
            this.btnSelectDestination = new System.Windows.Forms.Button();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblOverwrite = new System.Windows.Forms.Label();
            this.lblAppend = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.bgwDataExport = new System.ComponentModel.BackgroundWorker();
            this.pDestinationSelection = new System.Windows.Forms.Panel();
            this.tgAppendOverwrite = new System.Windows.Forms.PictureBox();
            this.pDataExport = new System.Windows.Forms.Panel();
            this.pDataLogOptions = new System.Windows.Forms.Panel();
            this.chkAmux = new System.Windows.Forms.CheckBox();
            this.chkLSB = new System.Windows.Forms.CheckBox();
            this.chkg = new System.Windows.Forms.CheckBox();
            this.chkVolts = new System.Windows.Forms.CheckBox();
            this.chkAccZ = new System.Windows.Forms.CheckBox();
            this.chkAccY = new System.Windows.Forms.CheckBox();
            this.chkAccX = new System.Windows.Forms.CheckBox();
            this.lblDataExpOptions = new System.Windows.Forms.Label();
            this.pDestinationSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAppendOverwrite)).BeginInit();
            this.pDataExport.SuspendLayout();
            this.pDataLogOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelectDestination
            // 
            this.btnSelectDestination.AutoSize = true;
            this.btnSelectDestination.Location = new System.Drawing.Point(369, 15);
            this.btnSelectDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectDestination.Name = "btnSelectDestination";
            this.btnSelectDestination.Size = new System.Drawing.Size(30, 26);
            this.btnSelectDestination.TabIndex = 1;
            this.btnSelectDestination.Text = "...";
            this.btnSelectDestination.UseVisualStyleBackColor = true;
            this.btnSelectDestination.Click += new System.EventHandler(this.btnSelectDestination_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(55, 19);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(114, 16);
            this.lblDestination.TabIndex = 1;
            this.lblDestination.Text = "Select Destination";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(170, 15);
            this.txtDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(195, 22);
            this.txtDestination.TabIndex = 0;
            this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.FileName = "*.txt";
            this.saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All files (*.*)|*.* ";
            this.saveFileDialog1.OverwritePrompt = false;
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.Title = "Select File for Storage";
            // 
            // lblOverwrite
            // 
            this.lblOverwrite.AutoSize = true;
            this.lblOverwrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverwrite.Location = new System.Drawing.Point(234, 58);
            this.lblOverwrite.Name = "lblOverwrite";
            this.lblOverwrite.Size = new System.Drawing.Size(61, 16);
            this.lblOverwrite.TabIndex = 3;
            this.lblOverwrite.Text = "Overwrite";
            this.lblOverwrite.Click += new System.EventHandler(this.lblOverwrite_Click);
            // 
            // lblAppend
            // 
            this.lblAppend.AutoSize = true;
            this.lblAppend.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppend.Location = new System.Drawing.Point(142, 57);
            this.lblAppend.Name = "lblAppend";
            this.lblAppend.Size = new System.Drawing.Size(52, 16);
            this.lblAppend.TabIndex = 2;
            this.lblAppend.Text = "Append";
            this.lblAppend.Click += new System.EventHandler(this.lblAppend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(227, 212);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 29);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(143, 212);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(79, 29);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // bgwDataExport
            // 
            this.bgwDataExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataExport_DoWork);
            // 
            // pDestinationSelection
            // 
            this.pDestinationSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDestinationSelection.Controls.Add(this.tgAppendOverwrite);
            this.pDestinationSelection.Controls.Add(this.lblOverwrite);
            this.pDestinationSelection.Controls.Add(this.lblAppend);
            this.pDestinationSelection.Controls.Add(this.txtDestination);
            this.pDestinationSelection.Controls.Add(this.lblDestination);
            this.pDestinationSelection.Controls.Add(this.btnSelectDestination);
            this.pDestinationSelection.Location = new System.Drawing.Point(2, 109);
            this.pDestinationSelection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDestinationSelection.Name = "pDestinationSelection";
            this.pDestinationSelection.Size = new System.Drawing.Size(476, 96);
            this.pDestinationSelection.TabIndex = 57;
            // 
            // tgAppendOverwrite
            // 
            this.tgAppendOverwrite.Location = new System.Drawing.Point(194, 55);
            this.tgAppendOverwrite.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tgAppendOverwrite.Name = "tgAppendOverwrite";
            this.tgAppendOverwrite.Size = new System.Drawing.Size(40, 25);
            this.tgAppendOverwrite.TabIndex = 54;
            this.tgAppendOverwrite.TabStop = false;
            this.tgAppendOverwrite.Click += new System.EventHandler(this.tgAppendOverwrite_Click);
            // 
            // pDataExport
            // 
            this.pDataExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataExport.Controls.Add(this.pDataLogOptions);
            this.pDataExport.Controls.Add(this.pDestinationSelection);
            this.pDataExport.Controls.Add(this.btnCancel);
            this.pDataExport.Controls.Add(this.btnOK);
            this.pDataExport.Location = new System.Drawing.Point(2, 1);
            this.pDataExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDataExport.Name = "pDataExport";
            this.pDataExport.Size = new System.Drawing.Size(482, 252);
            this.pDataExport.TabIndex = 58;
            // 
            // pDataLogOptions
            // 
            this.pDataLogOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataLogOptions.Controls.Add(this.chkAmux);
            this.pDataLogOptions.Controls.Add(this.chkLSB);
            this.pDataLogOptions.Controls.Add(this.chkg);
            this.pDataLogOptions.Controls.Add(this.chkVolts);
            this.pDataLogOptions.Controls.Add(this.chkAccZ);
            this.pDataLogOptions.Controls.Add(this.chkAccY);
            this.pDataLogOptions.Controls.Add(this.chkAccX);
            this.pDataLogOptions.Controls.Add(this.lblDataExpOptions);
            this.pDataLogOptions.Location = new System.Drawing.Point(2, 3);
            this.pDataLogOptions.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pDataLogOptions.Name = "pDataLogOptions";
            this.pDataLogOptions.Size = new System.Drawing.Size(476, 105);
            this.pDataLogOptions.TabIndex = 58;
            // 
            // chkAmux
            // 
            this.chkAmux.AutoSize = true;
            this.chkAmux.Location = new System.Drawing.Point(405, 34);
            this.chkAmux.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAmux.Name = "chkAmux";
            this.chkAmux.Size = new System.Drawing.Size(63, 20);
            this.chkAmux.TabIndex = 9;
            this.chkAmux.Text = "AMUX";
            this.chkAmux.UseVisualStyleBackColor = true;
            this.chkAmux.CheckedChanged += new System.EventHandler(this.chkAmux_CheckedChanged);
            // 
            // chkLSB
            // 
            this.chkLSB.AutoSize = true;
            this.chkLSB.Location = new System.Drawing.Point(286, 73);
            this.chkLSB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLSB.Name = "chkLSB";
            this.chkLSB.Size = new System.Drawing.Size(182, 20);
            this.chkLSB.TabIndex = 12;
            this.chkLSB.Text = "Raw values of Acceleration";
            this.chkLSB.UseVisualStyleBackColor = true;
            this.chkLSB.CheckedChanged += new System.EventHandler(this.chkLSB_CheckedChanged);
            // 
            // chkg
            // 
            this.chkg.AutoSize = true;
            this.chkg.Location = new System.Drawing.Point(161, 73);
            this.chkg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkg.Name = "chkg";
            this.chkg.Size = new System.Drawing.Size(124, 20);
            this.chkg.TabIndex = 11;
            this.chkg.Text = "Acceleration in g";
            this.chkg.UseVisualStyleBackColor = true;
            this.chkg.CheckedChanged += new System.EventHandler(this.chkg_CheckedChanged);
            // 
            // chkVolts
            // 
            this.chkVolts.AutoSize = true;
            this.chkVolts.Location = new System.Drawing.Point(14, 73);
            this.chkVolts.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkVolts.Name = "chkVolts";
            this.chkVolts.Size = new System.Drawing.Size(143, 20);
            this.chkVolts.TabIndex = 10;
            this.chkVolts.Text = "Acceleration in volts";
            this.chkVolts.UseVisualStyleBackColor = true;
            this.chkVolts.CheckedChanged += new System.EventHandler(this.chkVolts_CheckedChanged);
            // 
            // chkAccZ
            // 
            this.chkAccZ.AutoSize = true;
            this.chkAccZ.Location = new System.Drawing.Point(286, 34);
            this.chkAccZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccZ.Name = "chkAccZ";
            this.chkAccZ.Size = new System.Drawing.Size(110, 20);
            this.chkAccZ.TabIndex = 8;
            this.chkAccZ.Text = "Acceleration Z";
            this.chkAccZ.UseVisualStyleBackColor = true;
            this.chkAccZ.CheckedChanged += new System.EventHandler(this.chkAccZ_CheckedChanged);
            // 
            // chkAccY
            // 
            this.chkAccY.AutoSize = true;
            this.chkAccY.Location = new System.Drawing.Point(161, 34);
            this.chkAccY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccY.Name = "chkAccY";
            this.chkAccY.Size = new System.Drawing.Size(112, 20);
            this.chkAccY.TabIndex = 7;
            this.chkAccY.Text = "Acceleration Y";
            this.chkAccY.UseVisualStyleBackColor = true;
            this.chkAccY.CheckedChanged += new System.EventHandler(this.chkAccY_CheckedChanged);
            // 
            // chkAccX
            // 
            this.chkAccX.AutoSize = true;
            this.chkAccX.Location = new System.Drawing.Point(14, 34);
            this.chkAccX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkAccX.Name = "chkAccX";
            this.chkAccX.Size = new System.Drawing.Size(110, 20);
            this.chkAccX.TabIndex = 6;
            this.chkAccX.Text = "Acceleration X";
            this.chkAccX.UseVisualStyleBackColor = true;
            this.chkAccX.CheckedChanged += new System.EventHandler(this.chkAccX_CheckedChanged);
            // 
            // lblDataExpOptions
            // 
            this.lblDataExpOptions.AutoSize = true;
            this.lblDataExpOptions.Location = new System.Drawing.Point(12, 5);
            this.lblDataExpOptions.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblDataExpOptions.Name = "lblDataExpOptions";
            this.lblDataExpOptions.Size = new System.Drawing.Size(232, 16);
            this.lblDataExpOptions.TabIndex = 0;
            this.lblDataExpOptions.Text = "Select the  data elements to be logged";
            // 
            // CDataExport_BMA14x
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(485, 255);
            this.Controls.Add(this.pDataExport);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "CDataExport_BMA14x";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cDataExport_BMA14x_FormClosed);
            this.Load += new System.EventHandler(this.cDataExport_BMA14x_Load);
            this.pDestinationSelection.ResumeLayout(false);
            this.pDestinationSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgAppendOverwrite)).EndInit();
            this.pDataExport.ResumeLayout(false);
            this.pDataLogOptions.ResumeLayout(false);
            this.pDataLogOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PictureBox tgAppendOverwrite;
        private System.Windows.Forms.Label lblOverwrite;
        private System.Windows.Forms.Label lblAppend;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.ComponentModel.BackgroundWorker bgwDataExport;
        private System.Windows.Forms.Panel pDestinationSelection;
        private System.Windows.Forms.Panel pDataExport;
        private System.Windows.Forms.Label lblDataExpOptions;
        private System.Windows.Forms.Panel pDataLogOptions;
        private System.Windows.Forms.CheckBox chkAccZ;
        private System.Windows.Forms.CheckBox chkAccY;
        private System.Windows.Forms.CheckBox chkAccX;
        private System.Windows.Forms.CheckBox chkLSB;
        private System.Windows.Forms.CheckBox chkg;
        private System.Windows.Forms.CheckBox chkVolts;
        private System.Windows.Forms.CheckBox chkAmux;
    }
}
