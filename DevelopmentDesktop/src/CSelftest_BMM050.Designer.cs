namespace DevelopmentDesktop
{
    partial class CSelftest_BMM050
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelftest_BMM050));
            this.btnSelfTest = new System.Windows.Forms.Button();
            this.btnAdvSelfTest = new System.Windows.Forms.Button();
            this.lblSelfTest0Result = new System.Windows.Forms.Label();
            this.lblSelftestNote = new System.Windows.Forms.Label();
            this.lblSelfTest1Result = new System.Windows.Forms.Label();
            this.tmrLEDTimeOut = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAdvSelftest = new System.Windows.Forms.TextBox();
            this.LED_AdvSelfTestResult = new Led();
            this.LED_SelfTestZResult = new Led();
            this.LED_SelfTestYResult = new Led();
            this.LED_SelfTestXResult = new Led();
            this.SuspendLayout();
            // 
            // btnSelfTest
            // 
            this.btnSelfTest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelfTest.Location = new System.Drawing.Point(49, 62);
            this.btnSelfTest.Name = "btnSelfTest";
            this.btnSelfTest.Size = new System.Drawing.Size(94, 31);
            this.btnSelfTest.TabIndex = 0;
            this.btnSelfTest.Text = "Self Test";
            this.btnSelfTest.UseVisualStyleBackColor = true;
            this.btnSelfTest.Click += new System.EventHandler(this.btnSelfTest0_Click);
            // 
            // btnAdvSelfTest
            // 
            this.btnAdvSelfTest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvSelfTest.Location = new System.Drawing.Point(238, 62);
            this.btnAdvSelfTest.Name = "btnAdvSelfTest";
            this.btnAdvSelfTest.Size = new System.Drawing.Size(94, 31);
            this.btnAdvSelfTest.TabIndex = 1;
            this.btnAdvSelfTest.Text = "Adv Self Test";
            this.btnAdvSelfTest.UseVisualStyleBackColor = true;
            this.btnAdvSelfTest.Click += new System.EventHandler(this.btnSelfTest1_Click);
            // 
            // lblSelfTest0Result
            // 
            this.lblSelfTest0Result.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTest0Result.Location = new System.Drawing.Point(12, 105);
            this.lblSelfTest0Result.Name = "lblSelfTest0Result";
            this.lblSelfTest0Result.Size = new System.Drawing.Size(122, 23);
            this.lblSelfTest0Result.TabIndex = 31;
            this.lblSelfTest0Result.Text = "Self Test X Result";
            this.lblSelfTest0Result.Click += new System.EventHandler(this.lblSelfTest0Result_Click);
            // 
            // lblSelftestNote
            // 
            this.lblSelftestNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSelftestNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelftestNote.Location = new System.Drawing.Point(12, 9);
            this.lblSelftestNote.Name = "lblSelftestNote";
            this.lblSelftestNote.Size = new System.Drawing.Size(364, 37);
            this.lblSelftestNote.TabIndex = 32;
            this.lblSelftestNote.Text = "Click the buttons below to perform Self Test and Advanced Self Test";
            // 
            // lblSelfTest1Result
            // 
            this.lblSelfTest1Result.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTest1Result.Location = new System.Drawing.Point(12, 130);
            this.lblSelfTest1Result.Name = "lblSelfTest1Result";
            this.lblSelfTest1Result.Size = new System.Drawing.Size(122, 23);
            this.lblSelfTest1Result.TabIndex = 34;
            this.lblSelfTest1Result.Text = "Self Test Y Result";
            // 
            // tmrLEDTimeOut
            // 
            this.tmrLEDTimeOut.Interval = 2000;
            this.tmrLEDTimeOut.Tick += new System.EventHandler(this.tmrLEDTimeOut_Tick);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 23);
            this.label1.TabIndex = 35;
            this.label1.Text = "Self Test Z Result";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(194, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 23);
            this.label2.TabIndex = 37;
            this.label2.Text = "Adv Self Test Result";
            // 
            // txtAdvSelftest
            // 
            this.txtAdvSelftest.Location = new System.Drawing.Point(238, 106);
            this.txtAdvSelftest.Name = "txtAdvSelftest";
            this.txtAdvSelftest.ReadOnly = true;
            this.txtAdvSelftest.Size = new System.Drawing.Size(94, 20);
            this.txtAdvSelftest.TabIndex = 39;
            this.txtAdvSelftest.TextChanged += new System.EventHandler(this.txtAdvSelftest_TextChanged);
            // 
            // LED_AdvSelfTestResult
            // 
            this.LED_AdvSelfTestResult.Active = false;
            this.LED_AdvSelfTestResult.BackColor = System.Drawing.Color.Transparent;
            this.LED_AdvSelfTestResult.ColorOff = System.Drawing.Color.Red;
            this.LED_AdvSelfTestResult.ColorOn = System.Drawing.Color.Lime;
            this.LED_AdvSelfTestResult.Location = new System.Drawing.Point(342, 158);
            this.LED_AdvSelfTestResult.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_AdvSelfTestResult.Name = "LED_AdvSelfTestResult";
            this.LED_AdvSelfTestResult.Size = new System.Drawing.Size(19, 19);
            this.LED_AdvSelfTestResult.TabIndex = 38;
            this.LED_AdvSelfTestResult.Text = "led2";
            // 
            // LED_SelfTestZResult
            // 
            this.LED_SelfTestZResult.Active = false;
            this.LED_SelfTestZResult.BackColor = System.Drawing.Color.Transparent;
            this.LED_SelfTestZResult.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTestZResult.ColorOn = System.Drawing.Color.Lime;
            this.LED_SelfTestZResult.Location = new System.Drawing.Point(139, 158);
            this.LED_SelfTestZResult.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SelfTestZResult.Name = "LED_SelfTestZResult";
            this.LED_SelfTestZResult.Size = new System.Drawing.Size(19, 19);
            this.LED_SelfTestZResult.TabIndex = 36;
            this.LED_SelfTestZResult.Text = "led1";
            // 
            // LED_SelfTestYResult
            // 
            this.LED_SelfTestYResult.Active = false;
            this.LED_SelfTestYResult.BackColor = System.Drawing.Color.Transparent;
            this.LED_SelfTestYResult.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTestYResult.ColorOn = System.Drawing.Color.Lime;
            this.LED_SelfTestYResult.Location = new System.Drawing.Point(139, 132);
            this.LED_SelfTestYResult.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SelfTestYResult.Name = "LED_SelfTestYResult";
            this.LED_SelfTestYResult.Size = new System.Drawing.Size(19, 19);
            this.LED_SelfTestYResult.TabIndex = 33;
            this.LED_SelfTestYResult.Text = "led1";
            // 
            // LED_SelfTestXResult
            // 
            this.LED_SelfTestXResult.Active = false;
            this.LED_SelfTestXResult.BackColor = System.Drawing.Color.Transparent;
            this.LED_SelfTestXResult.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTestXResult.ColorOn = System.Drawing.Color.Lime;
            this.LED_SelfTestXResult.Location = new System.Drawing.Point(139, 107);
            this.LED_SelfTestXResult.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SelfTestXResult.Name = "LED_SelfTestXResult";
            this.LED_SelfTestXResult.Size = new System.Drawing.Size(19, 19);
            this.LED_SelfTestXResult.TabIndex = 30;
            this.LED_SelfTestXResult.Text = "led1";
            this.LED_SelfTestXResult.Click += new System.EventHandler(this.LED_SelfTestXResult_Click);
            // 
            // CSelftest_BMM050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 217);
            this.Controls.Add(this.txtAdvSelftest);
            this.Controls.Add(this.LED_AdvSelfTestResult);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LED_SelfTestZResult);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSelfTest1Result);
            this.Controls.Add(this.LED_SelfTestYResult);
            this.Controls.Add(this.lblSelftestNote);
            this.Controls.Add(this.lblSelfTest0Result);
            this.Controls.Add(this.LED_SelfTestXResult);
            this.Controls.Add(this.btnAdvSelfTest);
            this.Controls.Add(this.btnSelfTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSelftest_BMM050";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Self Test - BMM050";
            this.Load += new System.EventHandler(this.cSelftest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSelfTest;
        private System.Windows.Forms.Button btnAdvSelfTest;
        private Led LED_SelfTestXResult;
        private System.Windows.Forms.Label lblSelfTest0Result;
        private System.Windows.Forms.Label lblSelftestNote;
        private System.Windows.Forms.Label lblSelfTest1Result;
        private Led LED_SelfTestYResult;
        private System.Windows.Forms.Timer tmrLEDTimeOut;
        private System.Windows.Forms.Label label1;
        private Led LED_SelfTestZResult;
        private System.Windows.Forms.Label label2;
        private Led LED_AdvSelfTestResult;
        private System.Windows.Forms.TextBox txtAdvSelftest;
    }
}
