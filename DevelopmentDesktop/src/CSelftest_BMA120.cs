/*
 * A dialog whose drop-down picks a self-test mode (off, or plus or minus on X, Y or Z) and sends
 * it to the owning CBMA120 form as soon as the selection changes. On load, it selects "Selftest
 * Off" while a guard flag is set, so opening the dialog sends no command. The owner must be a
 * CBMA120, because the handler casts base.Owner to that type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public class CSelftest_BMA120 : Form
    {
        private System.Windows.Forms.ComboBox cbSelfTest;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSelfTestMode;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// While true, selection changes only update the display and send nothing to the device.
        /// </summary>
        private bool V_bManuallyChanged = false;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelftest_BMA120));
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
            // CSelftest_BMA120
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 82);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CSelftest_BMA120";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Self Test";
            this.Load += new System.EventHandler(this.cSelftest_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        public CSelftest_BMA120()
        {
            InitializeComponent();
        }
        private void cSelftest_Load(object sender, EventArgs e)
        {
            // The flag surrounds the initial selection, because setting SelectedIndex raises
            // SelectedIndexChanged.
            this.V_bManuallyChanged = true;
            this.cbSelfTest.SelectedIndex = 0;
            this.V_bManuallyChanged = false;
        }
        private void cbSelfTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.V_bManuallyChanged)
            {
                return;
            }
            CBMA120.te_BMA120Selftest v_u8argSelftest;
            // The combo indexes follow the item order: 0 is off, 1 to 3 are +X, +Y and +Z, and 4
            // to 6 are -X, -Y and -Z.
            switch (this.cbSelfTest.SelectedIndex)
            {
                case 0:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STOff;
                        break;
                    }
                case 1:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STPositiveX;
                        break;
                    }
                case 2:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STPositiveY;
                        break;
                    }
                case 3:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STPositiveZ;
                        break;
                    }
                case 4:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STNegativeX;
                        break;
                    }
                case 5:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STNegativeY;
                        break;
                    }
                case 6:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STNegativeZ;
                        break;
                    }
                // Any other index, such as -1 when nothing is selected, falls back to off.
                default:
                    {
                        v_u8argSelftest = CBMA120.te_BMA120Selftest.E_STOff;
                        break;
                    }
            }
            // A false result only shows a message; the combo keeps the mode the user chose.
            bool v_b_OperationStatus_l8r = ((CBMA120)base.Owner).BMA120SelfTest(v_u8argSelftest);
            if (!v_b_OperationStatus_l8r)
            {
                MessageBox.Show("Self test failed", "Error");
            }
        }
    }
}
