namespace DevelopmentDesktop
{
    partial class CDataExport_BMA120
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDataExport_BMA120));
        btnSelectDestination = new System.Windows.Forms.Button();
        lblDestination = new System.Windows.Forms.Label();
        txtDestination = new System.Windows.Forms.TextBox();
        saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        lblOverwrite = new System.Windows.Forms.Label();
        lblAppend = new System.Windows.Forms.Label();
        btnCancel = new System.Windows.Forms.Button();
        btnOK = new System.Windows.Forms.Button();
        bgwDataExport = new System.ComponentModel.BackgroundWorker();
        pDestinationSelection = new System.Windows.Forms.Panel();
        tgAppendOverwrite = new System.Windows.Forms.PictureBox();
        pDataExport = new System.Windows.Forms.Panel();
        pDataLogOptions = new System.Windows.Forms.Panel();
        chkVolts = new System.Windows.Forms.CheckBox();
        chkLSB = new System.Windows.Forms.CheckBox();
        chkg = new System.Windows.Forms.CheckBox();
        chkMeterPerSec2 = new System.Windows.Forms.CheckBox();
        chkAccZ = new System.Windows.Forms.CheckBox();
        chkAccY = new System.Windows.Forms.CheckBox();
        chkAccX = new System.Windows.Forms.CheckBox();
        lblDataExpOptions = new System.Windows.Forms.Label();
        pDestinationSelection.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(tgAppendOverwrite)).BeginInit();
        pDataExport.SuspendLayout();
        pDataLogOptions.SuspendLayout();
        SuspendLayout();
        // 
        // btnSelectDestination
        // 
        btnSelectDestination.AutoSize = true;
        btnSelectDestination.Location = new System.Drawing.Point(461, 15);
        btnSelectDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        btnSelectDestination.Name = "btnSelectDestination";
        btnSelectDestination.Size = new System.Drawing.Size(30, 26);
        btnSelectDestination.TabIndex = 0;
        btnSelectDestination.Text = "...";
        btnSelectDestination.UseVisualStyleBackColor = true;
        btnSelectDestination.Click += new System.EventHandler(btnSelectDestination_Click);
        // 
        // lblDestination
        // 
        lblDestination.AutoSize = true;
        lblDestination.Location = new System.Drawing.Point(28, 18);
        lblDestination.Name = "lblDestination";
        lblDestination.Size = new System.Drawing.Size(114, 16);
        lblDestination.TabIndex = 1;
        lblDestination.Text = "Select Destination";
        // 
        // txtDestination
        // 
        txtDestination.Location = new System.Drawing.Point(148, 15);
        txtDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        txtDestination.Name = "txtDestination";
        txtDestination.Size = new System.Drawing.Size(307, 22);
        txtDestination.TabIndex = 2;
        txtDestination.TextChanged += new System.EventHandler(txtDestination_TextChanged);
        // 
        // saveFileDialog1
        // 
        saveFileDialog1.DefaultExt = "txt";
        saveFileDialog1.FileName = "*.*";
        saveFileDialog1.Filter = "All files (*.*)|*.* ";
        saveFileDialog1.OverwritePrompt = false;
        saveFileDialog1.RestoreDirectory = true;
        saveFileDialog1.Title = "Select File for Storage";
        // 
        // lblOverwrite
        // 
        lblOverwrite.AutoSize = true;
        lblOverwrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lblOverwrite.Location = new System.Drawing.Point(313, 57);
        lblOverwrite.Name = "lblOverwrite";
        lblOverwrite.Size = new System.Drawing.Size(61, 16);
        lblOverwrite.TabIndex = 53;
        lblOverwrite.Text = "Overwrite";
        lblOverwrite.Click += new System.EventHandler(lblOverwrite_Click);
        // 
        // lblAppend
        // 
        lblAppend.AutoSize = true;
        lblAppend.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        lblAppend.Location = new System.Drawing.Point(222, 57);
        lblAppend.Name = "lblAppend";
        lblAppend.Size = new System.Drawing.Size(52, 16);
        lblAppend.TabIndex = 52;
        lblAppend.Text = "Append";
        lblAppend.Click += new System.EventHandler(lblAppend_Click);
        // 
        // btnCancel
        // 
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Location = new System.Drawing.Point(311, 212);
        btnCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(79, 29);
        btnCancel.TabIndex = 56;
        btnCancel.Text = "&Cancel";
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += new System.EventHandler(btnCancel_Click);
        // 
        // btnOK
        // 
        btnOK.Location = new System.Drawing.Point(227, 212);
        btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        btnOK.Name = "btnOK";
        btnOK.Size = new System.Drawing.Size(79, 29);
        btnOK.TabIndex = 55;
        btnOK.Text = "&OK";
        btnOK.UseVisualStyleBackColor = true;
        btnOK.Click += new System.EventHandler(btnOK_Click);
        // 
        // bgwDataExport
        // 
        bgwDataExport.DoWork += new System.ComponentModel.DoWorkEventHandler(bgwDataExport_DoWork);
        // 
        // pDestinationSelection
        // 
        pDestinationSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        pDestinationSelection.Controls.Add(tgAppendOverwrite);
        pDestinationSelection.Controls.Add(lblOverwrite);
        pDestinationSelection.Controls.Add(lblAppend);
        pDestinationSelection.Controls.Add(txtDestination);
        pDestinationSelection.Controls.Add(lblDestination);
        pDestinationSelection.Controls.Add(btnSelectDestination);
        pDestinationSelection.Location = new System.Drawing.Point(1, 107);
        pDestinationSelection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        pDestinationSelection.Name = "pDestinationSelection";
        pDestinationSelection.Size = new System.Drawing.Size(613, 96);
        pDestinationSelection.TabIndex = 57;
        // 
        // tgAppendOverwrite
        // 
        tgAppendOverwrite.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
        tgAppendOverwrite.Location = new System.Drawing.Point(274, 56);
        tgAppendOverwrite.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        tgAppendOverwrite.Name = "tgAppendOverwrite";
        tgAppendOverwrite.Size = new System.Drawing.Size(39, 25);
        tgAppendOverwrite.TabIndex = 55;
        tgAppendOverwrite.TabStop = false;
        tgAppendOverwrite.Click += new System.EventHandler(tgAppendOverwrite_Click);
        // 
        // pDataExport
        // 
        pDataExport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        pDataExport.Controls.Add(pDataLogOptions);
        pDataExport.Controls.Add(pDestinationSelection);
        pDataExport.Controls.Add(btnCancel);
        pDataExport.Controls.Add(btnOK);
        pDataExport.Location = new System.Drawing.Point(2, 1);
        pDataExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        pDataExport.Name = "pDataExport";
        pDataExport.Size = new System.Drawing.Size(618, 252);
        pDataExport.TabIndex = 58;
        // 
        // pDataLogOptions
        // 
        pDataLogOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        pDataLogOptions.Controls.Add(chkVolts);
        pDataLogOptions.Controls.Add(chkLSB);
        pDataLogOptions.Controls.Add(chkg);
        pDataLogOptions.Controls.Add(chkMeterPerSec2);
        pDataLogOptions.Controls.Add(chkAccZ);
        pDataLogOptions.Controls.Add(chkAccY);
        pDataLogOptions.Controls.Add(chkAccX);
        pDataLogOptions.Controls.Add(lblDataExpOptions);
        pDataLogOptions.Location = new System.Drawing.Point(1, 1);
        pDataLogOptions.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        pDataLogOptions.Name = "pDataLogOptions";
        pDataLogOptions.Size = new System.Drawing.Size(613, 105);
        pDataLogOptions.TabIndex = 58;
        // 
        // chkVolts
        // 
        chkVolts.AutoSize = true;
        chkVolts.Location = new System.Drawing.Point(461, 73);
        chkVolts.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        chkVolts.Name = "chkVolts";
        chkVolts.Size = new System.Drawing.Size(147, 20);
        chkVolts.TabIndex = 7;
        chkVolts.Text = "Acceleration in Volts";
        chkVolts.UseVisualStyleBackColor = true;
        chkVolts.CheckedChanged += new System.EventHandler(chkVolts_CheckedChanged);
        // 
        // chkLSB
        // 
        chkLSB.AutoSize = true;
        chkLSB.Location = new System.Drawing.Point(275, 73);
        chkLSB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        chkLSB.Name = "chkLSB";
        chkLSB.Size = new System.Drawing.Size(182, 20);
        chkLSB.TabIndex = 6;
        chkLSB.Text = "Raw values of Acceleration";
        chkLSB.UseVisualStyleBackColor = true;
        chkLSB.CheckedChanged += new System.EventHandler(chkLSB_CheckedChanged);
        // 
        // chkg
        // 
        chkg.AutoSize = true;
        chkg.Location = new System.Drawing.Point(148, 73);
        chkg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        chkg.Name = "chkg";
        chkg.Size = new System.Drawing.Size(124, 20);
        chkg.TabIndex = 5;
        chkg.Text = "Acceleration in g";
        chkg.UseVisualStyleBackColor = true;
        chkg.CheckedChanged += new System.EventHandler(chkg_CheckedChanged);
        // 
        // chkMeterPerSec2
        // 
        chkMeterPerSec2.AutoSize = true;
        chkMeterPerSec2.Location = new System.Drawing.Point(8, 73);
        chkMeterPerSec2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        chkMeterPerSec2.Name = "chkMeterPerSec2";
        chkMeterPerSec2.Size = new System.Drawing.Size(143, 20);
        chkMeterPerSec2.TabIndex = 4;
        chkMeterPerSec2.Text = "Acceleration in m/s²";
        chkMeterPerSec2.UseVisualStyleBackColor = true;
        chkMeterPerSec2.CheckedChanged += new System.EventHandler(chkMeterPerSec2_CheckedChanged);
        // 
        // chkAccZ
        // 
        chkAccZ.AutoSize = true;
        chkAccZ.Location = new System.Drawing.Point(275, 34);
        chkAccZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        chkAccZ.Name = "chkAccZ";
        chkAccZ.Size = new System.Drawing.Size(110, 20);
        chkAccZ.TabIndex = 3;
        chkAccZ.Text = "Acceleration Z";
        chkAccZ.UseVisualStyleBackColor = true;
        chkAccZ.CheckedChanged += new System.EventHandler(chkAccZ_CheckedChanged);
        // 
        // chkAccY
        // 
        chkAccY.AutoSize = true;
        chkAccY.Location = new System.Drawing.Point(148, 34);
        chkAccY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        chkAccY.Name = "chkAccY";
        chkAccY.Size = new System.Drawing.Size(112, 20);
        chkAccY.TabIndex = 2;
        chkAccY.Text = "Acceleration Y";
        chkAccY.UseVisualStyleBackColor = true;
        chkAccY.CheckedChanged += new System.EventHandler(chkAccY_CheckedChanged);
        // 
        // chkAccX
        // 
        chkAccX.AutoSize = true;
        chkAccX.Location = new System.Drawing.Point(8, 34);
        chkAccX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        chkAccX.Name = "chkAccX";
        chkAccX.Size = new System.Drawing.Size(110, 20);
        chkAccX.TabIndex = 1;
        chkAccX.Text = "Acceleration X";
        chkAccX.UseVisualStyleBackColor = true;
        chkAccX.CheckedChanged += new System.EventHandler(chkAccX_CheckedChanged);
        // 
        // lblDataExpOptions
        // 
        lblDataExpOptions.AutoSize = true;
        lblDataExpOptions.Location = new System.Drawing.Point(11, 5);
        lblDataExpOptions.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        lblDataExpOptions.Name = "lblDataExpOptions";
        lblDataExpOptions.Size = new System.Drawing.Size(232, 16);
        lblDataExpOptions.TabIndex = 0;
        lblDataExpOptions.Text = "Select the  data elements to be logged";
        // 
        // CDataExport_BMA120
        // 
        AcceptButton = btnOK;
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new System.Drawing.Size(620, 253);
        Controls.Add(pDataExport);
        Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "CDataExport_BMA120";
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Data Export";
        Load += new System.EventHandler(cDataExport_BMA120_Load);
        pDestinationSelection.ResumeLayout(false);
        pDestinationSelection.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(tgAppendOverwrite)).EndInit();
        pDataExport.ResumeLayout(false);
        pDataLogOptions.ResumeLayout(false);
        pDataLogOptions.PerformLayout();
        ResumeLayout(false);
        }


        #endregion

        private System.Windows.Forms.Button btnSelectDestination;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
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
        private System.Windows.Forms.CheckBox chkMeterPerSec2;
        private System.Windows.Forms.PictureBox tgAppendOverwrite;
        private System.Windows.Forms.CheckBox chkVolts;
    }
}
