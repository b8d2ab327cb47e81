/*
 * Provides a small dialog for reading and writing single device registers through its owner form,
 * which must be a CBMA220 instance because both buttons cast Owner to that type. The two hex
 * spinners copy their values into the Address and Data fields through their ValueChanged handlers,
 * and the buttons act on those fields. A read pushes the returned byte back into the data spinner,
 * which then refreshes the binary view. A write is sent only for addresses in the writable set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public class CRegisterAccess_BMA220 : Form
    {
        private HexNumericUpDown nData;
        private HexNumericUpDown nAddress;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Panel pRegisterAccess;
        private System.Windows.Forms.TextBox txtData;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These mirror the spinners, and the button handlers use them instead of reading the
        /// controls.
        /// </summary>
        byte Address = 0x00;
        byte Data = 0x00;
        CBMA220.ts_ReadBytewithStatus s_ReadByteWithStatus;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRegisterAccess_BMA220));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.pRegisterAccess = new System.Windows.Forms.Panel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.nData = new DevelopmentDesktop.HexNumericUpDown();
            this.nAddress = new DevelopmentDesktop.HexNumericUpDown();
            this.pRegisterAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(58, 85);
            this.btnRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(50, 25);
            this.btnRead.TabIndex = 29;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(129, 85);
            this.btnWrite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(50, 25);
            this.btnWrite.TabIndex = 28;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(20, 50);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(54, 16);
            this.lblData.TabIndex = 27;
            this.lblData.Text = "Data [h]";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(19, 19);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(75, 16);
            this.lblAddress.TabIndex = 26;
            this.lblAddress.Text = "Address [h]";
            // 
            // pRegisterAccess
            // 
            this.pRegisterAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRegisterAccess.Controls.Add(this.txtData);
            this.pRegisterAccess.Controls.Add(this.nData);
            this.pRegisterAccess.Controls.Add(this.nAddress);
            this.pRegisterAccess.Controls.Add(this.btnRead);
            this.pRegisterAccess.Controls.Add(this.btnWrite);
            this.pRegisterAccess.Controls.Add(this.lblData);
            this.pRegisterAccess.Controls.Add(this.lblAddress);
            this.pRegisterAccess.Location = new System.Drawing.Point(18, 15);
            this.pRegisterAccess.Name = "pRegisterAccess";
            this.pRegisterAccess.Size = new System.Drawing.Size(238, 125);
            this.pRegisterAccess.TabIndex = 30;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(149, 47);
            this.txtData.MaxLength = 8;
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(63, 22);
            this.txtData.TabIndex = 31;
            // 
            // nData
            // 
            this.nData.Hexadecimal = true;
            this.nData.Location = new System.Drawing.Point(96, 48);
            this.nData.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nData.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nData.Name = "nData";
            this.nData.Size = new System.Drawing.Size(48, 22);
            this.nData.TabIndex = 25;
            this.nData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nData.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nData.ValueChanged += new System.EventHandler(this.nData_ValueChanged);
            // 
            // nAddress
            // 
            this.nAddress.Hexadecimal = true;
            this.nAddress.Location = new System.Drawing.Point(96, 17);
            this.nAddress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nAddress.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nAddress.Name = "nAddress";
            this.nAddress.Size = new System.Drawing.Size(48, 22);
            this.nAddress.TabIndex = 24;
            this.nAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nAddress.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nAddress.ValueChanged += new System.EventHandler(this.nAddress_ValueChanged);
            // 
            // CRegisterAccess_BMA220
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 155);
            this.Controls.Add(this.pRegisterAccess);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CRegisterAccess_BMA220";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access";
            this.Load += new System.EventHandler(this.cRegisterAccess_Load);
            this.pRegisterAccess.ResumeLayout(false);
            this.pRegisterAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddress)).EndInit();
            this.ResumeLayout(false);

        }

        #region Compiler Generated Stuff ...
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        public CRegisterAccess_BMA220()
        {
            InitializeComponent();
        }

        private void cRegisterAccess_Load(object sender, EventArgs e)
        {
            nAddress.Value = 0;
            nData.Value = 0;
            // Convert.ToString drops leading zeros, so PadLeft keeps eight bits on screen; for
            // example 0x05 shows as 00000101.
            txtData.Text = Convert.ToString(Convert.ToByte(nData.Value), 2).PadLeft(8, '0');
        }

        private void nAddress_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Maximum 25 (0x19) keeps the value within byte range; the catch resets the
                // spinner if conversion still fails.
                Address = Convert.ToByte(nAddress.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid address in the range 00 to 19h", "Invalid Entry");
                nAddress.Value = 0;
            }
        }

        private void nData_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Data = Convert.ToByte(nData.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                nData.Value = 0;
                // Returning skips the binary refresh, and setting Value to 0 raises this handler
                // again to show zeros.
                return;
            }

            txtData.Text = Convert.ToString(Data, 2).PadLeft(8, '0');
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            s_ReadByteWithStatus = ((CBMA220)Owner).BMA120_ReadRegister(Address);
            if (s_ReadByteWithStatus.b_ReadStatus == true)
            {
                // The reply echoes its register address, so a mismatch means the data belongs to
                // another register and is discarded.
                if (s_ReadByteWithStatus.v_RegAddress_u8r == Address)
                {
                    Data = s_ReadByteWithStatus.v_RegData_u8r;
                    // Setting Value raises nData_ValueChanged, which updates txtData.
                    nData.Value = Data;
                }
                else
                {
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                }

            }
            else
            {
                MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Writable registers are 5–10 (05h–0Ah) and 13–23 (0Dh–17h), so 0x0B, for example, is
            // rejected.
            if (Address >= 5 && Address <= 23 && Address != 11 && Address != 12)
            {
                if (((CBMA220)Owner).BMA120_WriteRegister(Address, Data) == false)
                {
                    MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
                }
            }
            else
            {
                MessageBox.Show("This register is read-only!\nPlease enter an address in the range 05h to 0Ah or 0Dh to 17h", "Write Failed");
                // Moves the spinner to 05h, the first writable address.
                nAddress.Value = 5;
            }
        }

    }
}
