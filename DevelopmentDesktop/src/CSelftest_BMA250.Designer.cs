namespace DevelopmentDesktop
{
    partial class CSelftest_BMA250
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelftest_BMA250));
            this.btnSelfTest0 = new System.Windows.Forms.Button();
            this.btnSelfTest1 = new System.Windows.Forms.Button();
            this.lblSelfTest0Result = new System.Windows.Forms.Label();
            this.lblSelftestNote = new System.Windows.Forms.Label();
            this.lblSelfTest1Result = new System.Windows.Forms.Label();
            this.tmrLEDTimeOut = new System.Windows.Forms.Timer(this.components);
            this.LED_SelfTest1Result = new Led();
            this.LED_SelfTest0Result = new Led();
            this.SuspendLayout();
            // 
            // btnSelfTest0
            // 
            this.btnSelfTest0.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelfTest0.Location = new System.Drawing.Point(12, 62);
            this.btnSelfTest0.Name = "btnSelfTest0";
            this.btnSelfTest0.Size = new System.Drawing.Size(94, 31);
            this.btnSelfTest0.TabIndex = 0;
            this.btnSelfTest0.Text = "Self Test 0";
            this.btnSelfTest0.UseVisualStyleBackColor = true;
            this.btnSelfTest0.Click += new System.EventHandler(this.btnSelfTest0_Click);
            // 
            // btnSelfTest1
            // 
            this.btnSelfTest1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelfTest1.Location = new System.Drawing.Point(127, 62);
            this.btnSelfTest1.Name = "btnSelfTest1";
            this.btnSelfTest1.Size = new System.Drawing.Size(94, 31);
            this.btnSelfTest1.TabIndex = 1;
            this.btnSelfTest1.Text = "Self Test 1";
            this.btnSelfTest1.UseVisualStyleBackColor = true;
            this.btnSelfTest1.Click += new System.EventHandler(this.btnSelfTest1_Click);
            // 
            // lblSelfTest0Result
            // 
            this.lblSelfTest0Result.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTest0Result.Location = new System.Drawing.Point(12, 110);
            this.lblSelfTest0Result.Name = "lblSelfTest0Result";
            this.lblSelfTest0Result.Size = new System.Drawing.Size(122, 23);
            this.lblSelfTest0Result.TabIndex = 31;
            this.lblSelfTest0Result.Text = "Self Test 0 Result";
            // 
            // lblSelftestNote
            // 
            this.lblSelftestNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSelftestNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelftestNote.Location = new System.Drawing.Point(12, 9);
            this.lblSelftestNote.Name = "lblSelftestNote";
            this.lblSelftestNote.Size = new System.Drawing.Size(209, 37);
            this.lblSelftestNote.TabIndex = 32;
            this.lblSelftestNote.Text = "Click the buttons below to perform Self Test 0 and Self test 1";
            // 
            // lblSelfTest1Result
            // 
            this.lblSelfTest1Result.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTest1Result.Location = new System.Drawing.Point(12, 133);
            this.lblSelfTest1Result.Name = "lblSelfTest1Result";
            this.lblSelfTest1Result.Size = new System.Drawing.Size(122, 23);
            this.lblSelfTest1Result.TabIndex = 34;
            this.lblSelfTest1Result.Text = "Self Test 1 Result";
            // 
            // tmrLEDTimeOut
            // 
            this.tmrLEDTimeOut.Interval = 2000;
            this.tmrLEDTimeOut.Tick += new System.EventHandler(this.tmrLEDTimeOut_Tick);
            // 
            // LED_SelfTest1Result
            // 
            this.LED_SelfTest1Result.Active = false;
            this.LED_SelfTest1Result.BackColor = System.Drawing.Color.Transparent;
            this.LED_SelfTest1Result.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTest1Result.ColorOn = System.Drawing.Color.Lime;
            this.LED_SelfTest1Result.Location = new System.Drawing.Point(139, 133);
            this.LED_SelfTest1Result.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SelfTest1Result.Name = "LED_SelfTest1Result";
            this.LED_SelfTest1Result.Size = new System.Drawing.Size(19, 19);
            this.LED_SelfTest1Result.TabIndex = 33;
            this.LED_SelfTest1Result.Text = "led1";
            // 
            // LED_SelfTest0Result
            // 
            this.LED_SelfTest0Result.Active = false;
            this.LED_SelfTest0Result.BackColor = System.Drawing.Color.Transparent;
            this.LED_SelfTest0Result.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTest0Result.ColorOn = System.Drawing.Color.Lime;
            this.LED_SelfTest0Result.Location = new System.Drawing.Point(139, 110);
            this.LED_SelfTest0Result.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SelfTest0Result.Name = "LED_SelfTest0Result";
            this.LED_SelfTest0Result.Size = new System.Drawing.Size(19, 19);
            this.LED_SelfTest0Result.TabIndex = 30;
            this.LED_SelfTest0Result.Text = "led1";
            // 
            // CSelftest_BMA250
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 160);
            this.Controls.Add(this.lblSelfTest1Result);
            this.Controls.Add(this.LED_SelfTest1Result);
            this.Controls.Add(this.lblSelftestNote);
            this.Controls.Add(this.lblSelfTest0Result);
            this.Controls.Add(this.LED_SelfTest0Result);
            this.Controls.Add(this.btnSelfTest1);
            this.Controls.Add(this.btnSelfTest0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSelftest_BMA250";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Self Test - BMA250";
            this.Load += new System.EventHandler(this.cSelftest_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSelfTest0;
        private System.Windows.Forms.Button btnSelfTest1;
        private Led LED_SelfTest0Result;
        private System.Windows.Forms.Label lblSelfTest0Result;
        private System.Windows.Forms.Label lblSelftestNote;
        private System.Windows.Forms.Label lblSelfTest1Result;
        private Led LED_SelfTest1Result;
        private System.Windows.Forms.Timer tmrLEDTimeOut;
    }
}
