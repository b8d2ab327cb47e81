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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelftest_BMA222));
            this.SuspendLayout();
            // 
            // CSelftest_BMA222
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CSelftest_BMA222";
            this.ResumeLayout(false);

        }

    }
}
