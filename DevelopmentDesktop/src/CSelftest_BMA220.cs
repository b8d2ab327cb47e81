/*
 * Dialog that lets the user pick a self test mode from a drop-down and passes it to the owning
 * CBMA220 form. On load the first entry is selected with the handler suppressed; each later user
 * change maps the list index to a te_BMA120Selftest value, calls the owner's BMA120SelfTest and
 * shows an error box if that returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public class CSelftest_BMA220 : Form
	{
		private ComboBox cbSelfTest;
		private Label lblSelfTestMode;
		private Panel panel1;
        /// Suppresses the self test request while the selection is set by code
        private bool V_bManuallyChanged = false;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CSelftest_BMA220()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		private void cSelftest_Load(object sender, System.EventArgs e)
		{
            // Setting SelectedIndex raises SelectedIndexChanged, so the flag keeps the initial
            // selection from sending a self test request to the owner.
            V_bManuallyChanged = true;
			cbSelfTest.SelectedIndex = 0;
            V_bManuallyChanged = false;

		}
		private void cbSelfTest_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (V_bManuallyChanged)
            {
                return;
            }
			DevelopmentDesktop.CBMA220.te_BMA120Selftest eBMA120Selftest;
			bool bResult;
			// Indices follow the item order in InitializeComponent, e.g. index 4 is "-X" and maps
			// to E_STNegativeX; any other index, such as -1 for no selection, falls back to
			// E_STOff.
			switch(this.cbSelfTest.SelectedIndex)
			{
				case (int)(0):
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STOff;
					break;

				case (int)(1):
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STPositiveX;
					break;

				case (int)(2):
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STPositiveY;
					break;

				case (int)(3):
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STPositiveZ;
					break;

				case (int)(4):
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STNegativeX;
					break;

				case (int)(5):
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STNegativeY;
					break;

				case (int)(6):
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STNegativeZ;
					break;
				default:
					eBMA120Selftest = DevelopmentDesktop.CBMA220.te_BMA120Selftest.E_STOff;
					break;
			}		

			// The form must be shown with a CBMA220 as Owner; otherwise this cast or call throws.
			bResult = ((DevelopmentDesktop.CBMA220)this.Owner).BMA120SelfTest(eBMA120Selftest);
			if(bResult == false)
			{
				MessageBox.Show("Self test failed","Error");
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelftest_BMA220));
			this.cbSelfTest = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblSelfTestMode = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbSelfTest
			// 
			this.cbSelfTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelfTest.Items.AddRange(new object[] {
															"Selftest Off",
															"+X",
															"+Y",
															"+Z",
															"-X",
															"-Y",
															"-Z"});
			this.cbSelfTest.Location = new System.Drawing.Point(144, 15);
			this.cbSelfTest.Name = "cbSelfTest";
			this.cbSelfTest.Size = new System.Drawing.Size(95, 24);
			this.cbSelfTest.TabIndex = 1;
			this.cbSelfTest.SelectedIndexChanged += new System.EventHandler(this.cbSelfTest_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.lblSelfTestMode);
			this.panel1.Controls.Add(this.cbSelfTest);
			this.panel1.Location = new System.Drawing.Point(6, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(253, 61);
			this.panel1.TabIndex = 43;
			// 
			// lblSelfTestMode
			// 
			this.lblSelfTestMode.AutoSize = true;
			this.lblSelfTestMode.Location = new System.Drawing.Point(5, 18);
			this.lblSelfTestMode.Name = "lblSelfTestMode";
			this.lblSelfTestMode.Size = new System.Drawing.Size(133, 16);
			this.lblSelfTestMode.TabIndex = 2;
			this.lblSelfTestMode.Text = "Select Self test mode";
			// 
			// CSelftest_BMA220
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(271, 82);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "CSelftest_BMA220";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Self Test";
			this.Load += new System.EventHandler(this.cSelftest_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
