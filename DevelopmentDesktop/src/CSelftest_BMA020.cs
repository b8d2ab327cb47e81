/*
 * Runs two self tests through the owning CBMA020 form and shows each result on an LED. A button
 * click calls the owner's start method and reads the returned ts_STResponse. If the command was
 * sent and a reply came back, the matching LED shows pass or fail, both buttons lock, and a 2000
 * ms timer starts. If not, an error box opens. The timer tick disables the LEDs, unlocks the
 * buttons and stops itself. The form must be shown with a CBMA020 as its Owner.
 */
using System;
using System.Threading;

using System.Windows.Forms;

using DevelopmentDesktop;

namespace DevelopmentDesktop
{
    public class CSelftest_BMA020 : Form
    {
        private System.Windows.Forms.Button btnSelfTest0;
        private System.Windows.Forms.Button btnSelfTest1;
        private Led LED_SelfTest0Result;
        private System.Windows.Forms.Label lblSelfTest0Result;
        private System.Windows.Forms.Label lblSelftestNote;
        private System.Windows.Forms.Label lblSelfTest1Result;
        private Led LED_SelfTest1Result;
        private System.Windows.Forms.Timer tmrLEDTimeOut;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only when Self Test 0 gets a reply, and cleared on every Load; Self Test 1 never
        /// touches it.
        /// </summary>
        public bool g_bSelfTest0Tested = false;

        public CSelftest_BMA020()
        {
             InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tmrLEDTimeOut is created with this.components, so Dispose(true) also releases the timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSelftest_BMA020));
            this.btnSelfTest0 = new System.Windows.Forms.Button();
            this.btnSelfTest1 = new System.Windows.Forms.Button();
            this.lblSelfTest0Result = new System.Windows.Forms.Label();
            this.lblSelftestNote = new System.Windows.Forms.Label();
            this.LED_SelfTest0Result = new Led();
            this.lblSelfTest1Result = new System.Windows.Forms.Label();
            this.LED_SelfTest1Result = new Led();
            this.tmrLEDTimeOut = new System.Windows.Forms.Timer(this.components);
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
            this.btnSelfTest1.Location = new System.Drawing.Point(122, 62);
            this.btnSelfTest1.Name = "btnSelfTest1";
            this.btnSelfTest1.Size = new System.Drawing.Size(94, 31);
            this.btnSelfTest1.TabIndex = 1;
            this.btnSelfTest1.Text = "Self Test 1";
            this.btnSelfTest1.UseVisualStyleBackColor = true;
            this.btnSelfTest1.Click += new System.EventHandler(this.btnSelfTest1_Click);
            // 
            // lblSelfTest0Result
            // 
            this.lblSelfTest0Result.AutoSize = true;
            this.lblSelfTest0Result.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTest0Result.Location = new System.Drawing.Point(12, 114);
            this.lblSelfTest0Result.Name = "lblSelfTest0Result";
            this.lblSelfTest0Result.Size = new System.Drawing.Size(111, 16);
            this.lblSelfTest0Result.TabIndex = 31;
            this.lblSelfTest0Result.Text = "Self Test 0 Result";
            // 
            // lblSelftestNote
            // 
            this.lblSelftestNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSelftestNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelftestNote.Location = new System.Drawing.Point(12, 9);
            this.lblSelftestNote.Name = "lblSelftestNote";
            this.lblSelftestNote.Size = new System.Drawing.Size(211, 36);
            this.lblSelftestNote.TabIndex = 32;
            this.lblSelftestNote.Text = "Click the buttons below to perform Self Test 0 and Self test 1";
            // 
            // LED_SelfTest0Result
            // 
            this.LED_SelfTest0Result.Active = false;
            this.LED_SelfTest0Result.BackColor = System.Drawing.Color.Transparent;
            this.LED_SelfTest0Result.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTest0Result.ColorOn = System.Drawing.Color.Lime;
            this.LED_SelfTest0Result.Location = new System.Drawing.Point(128, 111);
            this.LED_SelfTest0Result.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SelfTest0Result.Name = "LED_SelfTest0Result";
            this.LED_SelfTest0Result.Size = new System.Drawing.Size(19, 19);
            this.LED_SelfTest0Result.TabIndex = 30;
            this.LED_SelfTest0Result.Text = "led1";
            // 
            // lblSelfTest1Result
            // 
            this.lblSelfTest1Result.AutoSize = true;
            this.lblSelfTest1Result.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTest1Result.Location = new System.Drawing.Point(12, 135);
            this.lblSelfTest1Result.Name = "lblSelfTest1Result";
            this.lblSelfTest1Result.Size = new System.Drawing.Size(111, 16);
            this.lblSelfTest1Result.TabIndex = 34;
            this.lblSelfTest1Result.Text = "Self Test 1 Result";
            // 
            // LED_SelfTest1Result
            // 
            this.LED_SelfTest1Result.Active = false;
            this.LED_SelfTest1Result.BackColor = System.Drawing.Color.Transparent;
            this.LED_SelfTest1Result.ColorOff = System.Drawing.Color.Red;
            this.LED_SelfTest1Result.ColorOn = System.Drawing.Color.Lime;
            this.LED_SelfTest1Result.Location = new System.Drawing.Point(128, 135);
            this.LED_SelfTest1Result.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_SelfTest1Result.Name = "LED_SelfTest1Result";
            this.LED_SelfTest1Result.Size = new System.Drawing.Size(19, 19);
            this.LED_SelfTest1Result.TabIndex = 33;
            this.LED_SelfTest1Result.Text = "led1";
            // 
            // tmrLEDTimeOut
            // 
            this.tmrLEDTimeOut.Interval = 2000;
            this.tmrLEDTimeOut.Tick += new System.EventHandler(this.tmrLEDTimeOut_Tick);
            // 
            // CSelftest_BMA020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(235, 158);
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
            this.Name = "CSelftest_BMA020";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Self Test - BMA02x";
            this.Load += new System.EventHandler(this.cSelftest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSelfTest0_Click(object sender, EventArgs e)
        {
            CBMA020.ts_STResponse s=new CBMA020.ts_STResponse();
            // The cast needs Owner to be a CBMA020; with no owner the call throws.
            s = ((CBMA020)this.Owner).SMB380_StartST0();
            // There are three outcomes: the send failed (retry message), it was sent but got no
            // reply (not responding), or a result came back and is shown.
            if (s.bTxSuccessful == true)
            {
                if (s.bResponseRecd == true)
                {
                    LED_SelfTest0Result.Active = false;
                    // Re-enables the LED that Load or the last timer tick disabled, so this run's
                    // result becomes visible.
                    LED_SelfTest0Result.Enabled = true;
                    if (s.bSTResult == true)
                    {
                        LED_SelfTest0Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest0Result.Active = false;
                    }
                    // Both buttons stay locked until the 2000 ms timer ticks, so only one test
                    // runs at a time and each result stays on screen.
                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    tmrLEDTimeOut.Start();
                    this.g_bSelfTest0Tested = true;
                }
                else
                {
                    LED_SelfTest0Result.Active = false;
                    System.Windows.Forms.MessageBox.Show("Board is not responding", "Error");
                }
            }
            else
            {
                LED_SelfTest0Result.Active = false;
                System.Windows.Forms.MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }
        }

        private void btnSelfTest1_Click(object sender, EventArgs e)
        {
            CBMA020.ts_STResponse s=new CBMA020.ts_STResponse();
            // Same flow as Self Test 0, except that g_bSelfTest0Tested is left unchanged.
            s = ((CBMA020)this.Owner).SMB380_StartST1();
            if (s.bTxSuccessful == true)
            {
                if (s.bResponseRecd == true)
                {
                    LED_SelfTest1Result.Active = false;
                    LED_SelfTest1Result.Enabled = true;
                    if (s.bSTResult == true)
                    {
                        LED_SelfTest1Result.Active = true;
                    }
                    else
                    {
                        LED_SelfTest1Result.Active = false;
                    }
                    btnSelfTest0.Enabled = false;
                    btnSelfTest1.Enabled = false;
                    tmrLEDTimeOut.Start();
                }
                else
                {
                    LED_SelfTest1Result.Active = false;
                    System.Windows.Forms.MessageBox.Show("Board is not responding", "Error");
                }
            }
            else
            {
                LED_SelfTest1Result.Active = false;
                System.Windows.Forms.MessageBox.Show("Selftest command failed \nPlease retry", "Error");
            }
        }

        private void cSelftest_Load(object sender, EventArgs e)
        {
            // Both LEDs start disabled, so no result shows until a test replies.
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            this.g_bSelfTest0Tested = false;
        }

        private void tmrLEDTimeOut_Tick(object sender, EventArgs e)
        {
            LED_SelfTest0Result.Enabled = false;
            LED_SelfTest1Result.Enabled = false;
            btnSelfTest0.Enabled = true;
            btnSelfTest1.Enabled = true;
            // Stopping here makes the timer fire once per test instead of repeating every 2000 ms.
            tmrLEDTimeOut.Stop();
        }
    }
}
