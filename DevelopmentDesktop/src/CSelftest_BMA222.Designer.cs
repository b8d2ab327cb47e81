namespace DevelopmentDesktop
{
    partial class CSelftest_BMA222
    {
        private System.Windows.Forms.Button btnSelfTest0;
        private System.Windows.Forms.Button btnSelfTest1;
        private Led LED_SelfTest0Result;
        public bool g_bSelfTest0Tested = false;
        private System.Windows.Forms.Label lblSelfTest0Result;
        private System.Windows.Forms.Label lblSelftestNote;
        private System.Windows.Forms.Label lblSelfTest1Result;
        private Led LED_SelfTest1Result;
        private System.Windows.Forms.Timer tmrLEDTimeOut;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose any resource in use by the system.
        /// </summary>
        /// <param name="disposing">true, if managed resources are to be disposed, otherwise false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelftest_BMA222));
            this.lblSelftestNote = new System.Windows.Forms.Label();
            this.btnSelfTest0 = new System.Windows.Forms.Button();
            this.btnSelfTest1 = new System.Windows.Forms.Button();
            this.lblSelfTest0Result = new System.Windows.Forms.Label();
            this.LED_SelfTest0Result = new Led();
            this.lblSelfTest1Result = new System.Windows.Forms.Label();
            this.LED_SelfTest1Result = new Led();
            this.tmrLEDTimeOut = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblSelftestNote
            // 
            this.lblSelftestNote.Location = new System.Drawing.Point(12, 9);
            this.lblSelftestNote.Name = "lblSelftestNote";
            this.lblSelftestNote.Size = new System.Drawing.Size(260, 37);
            this.lblSelftestNote.Text = "Click the buttons below to perform Self Test 0 and Self Test 1";
            // 
            // btnSelfTest0
            // 
            this.btnSelfTest0.Location = new System.Drawing.Point(12, 62);
            this.btnSelfTest0.Name = "btnSelfTest0";
            this.btnSelfTest0.Size = new System.Drawing.Size(94, 31);
            this.btnSelfTest0.Text = "Self Test 0";
            this.btnSelfTest0.Click += new System.EventHandler(this.btnSelfTest0_Click);
            // 
            // btnSelfTest1
            // 
            this.btnSelfTest1.Location = new System.Drawing.Point(127, 62);
            this.btnSelfTest1.Name = "btnSelfTest1";
            this.btnSelfTest1.Size = new System.Drawing.Size(94, 31);
            this.btnSelfTest1.Text = "Self Test 1";
            this.btnSelfTest1.Click += new System.EventHandler(this.btnSelfTest1_Click);
            // 
            // lblSelfTest0Result
            // 
            this.lblSelfTest0Result.Location = new System.Drawing.Point(12, 110);
            this.lblSelfTest0Result.Name = "lblSelfTest0Result";
            this.lblSelfTest0Result.Size = new System.Drawing.Size(122, 23);
            this.lblSelfTest0Result.Text = "Self Test 0 Result";
            // 
            // LED_SelfTest0Result
            // 
            this.LED_SelfTest0Result.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTest0Result.Location = new System.Drawing.Point(139, 110);
            this.LED_SelfTest0Result.Name = "LED_SelfTest0Result";
            // 
            // lblSelfTest1Result
            // 
            this.lblSelfTest1Result.Location = new System.Drawing.Point(12, 133);
            this.lblSelfTest1Result.Name = "lblSelfTest1Result";
            this.lblSelfTest1Result.Size = new System.Drawing.Size(122, 23);
            this.lblSelfTest1Result.Text = "Self Test 1 Result";
            // 
            // LED_SelfTest1Result
            // 
            this.LED_SelfTest1Result.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTest1Result.Location = new System.Drawing.Point(139, 133);
            this.LED_SelfTest1Result.Name = "LED_SelfTest1Result";
            // 
            // tmrLEDTimeOut
            // 
            this.tmrLEDTimeOut.Interval = 2000;
            this.tmrLEDTimeOut.Tick += new System.EventHandler(this.tmrLEDTimeOut_Tick);
            // 
            // CSelftest_BMA222
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Controls.Add(this.lblSelftestNote);
            this.Controls.Add(this.btnSelfTest0);
            this.Controls.Add(this.btnSelfTest1);
            this.Controls.Add(this.lblSelfTest0Result);
            this.Controls.Add(this.LED_SelfTest0Result);
            this.Controls.Add(this.lblSelfTest1Result);
            this.Controls.Add(this.LED_SelfTest1Result);
            this.Name = "CSelftest_BMA222";
            this.Text = "Self Test - BMA222";
            this.Load += new System.EventHandler(this.cSelftest_Load);
            this.Load += new System.EventHandler(this.CSelftest_BMA222_Load);
            this.ResumeLayout(false);

        }

    }
}
