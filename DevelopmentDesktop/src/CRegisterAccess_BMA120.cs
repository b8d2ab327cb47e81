/*
 * Dialog that lets a user read or write one register byte through the CBMA120 form that owns it.
 * Two hex up-down controls feed the Address and Data fields through their change handlers, and a
 * read-only text box shows Data in binary. Read and Write pass those fields to the owner's
 * BMA120_ReadRegister and BMA120_WriteRegister. The form must therefore be shown with a CBMA120 as
 * its Owner, or the cast in either click handler throws.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CRegisterAccess_BMA120 : Form
    {
        private HexNumericUpDown nData;
        private HexNumericUpDown nAddress;
        private Button btnRead;
        private Button btnWrite;
        private Label lblData;
        private Label lblAddress;
        private Panel pRegisterAccess;
        private TextBox txtData;

        private IContainer components = null;
        /// <summary>
        /// Result of the last read: a status flag, the register address echoed back, and the data
        /// byte.
        /// </summary>
        private CBMA120.ts_ReadBytewithStatus s_ReadByteWithStatus;

        // Variables to store address and data values
        byte Address = 0x00;
        byte Data = 0x00;

        public CRegisterAccess_BMA120()
        {
            InitializeComponent();
        }

        private void cRegisterAccess_Load(object sender, EventArgs e)
        {
            nAddress.Value = 0;
            nData.Value = 0;
            // The binary text is set here directly because assigning 0 to a control that already
            // holds 0 raises no ValueChanged event; an initial 0 shows as 00000000.
            txtData.Text = Convert.ToString(Convert.ToByte(nData.Value), 2).PadLeft(8, '0');
        }

        private void nAddress_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte throws for values outside 0 to 255, and the catch answers by
                // resetting the address to 0.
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
                return;
            }

            // Example: Data 0x2A gives "101010" from Convert.ToString, which is padded to
            // "00101010".
            txtData.Text = Convert.ToString(Data, 2).PadLeft(8, '0'); //Convert received data to binary format
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            s_ReadByteWithStatus = ((CBMA120)Owner).BMA120_ReadRegister(Address);
            if (s_ReadByteWithStatus.b_ReadStatus == true)
            {
                // The data is taken only when the address echoed in the response matches the one
                // requested.
                if (s_ReadByteWithStatus.v_RegAddress_u8r == Address)
                {
                    Data = s_ReadByteWithStatus.v_RegData_u8r;
                    // Setting the control raises nData_ValueChanged, which stores Data again and
                    // refreshes the binary text.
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
            // Writes are allowed only for 05h to 17h, except 0Bh and 0Ch; for example 0x0B or 0x18
            // falls to the else branch and nothing is sent.
            if ((Address >= 0x05) && (Address <= 0x17) && (Address != 0x0B) && (Address != 0x0C)) //Check that user is not trying to write to read-only registers
            {
                if (!((CBMA120)Owner).BMA120_WriteRegister(Address, Data))
                {
                    MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
                }
            }
            else
            {
                MessageBox.Show("This register is read-only!\nPlease enter an address in the range 05h to 0Ah or 0Dh to 17h", "Write Failed");
                // Setting the control raises nAddress_ValueChanged, so Address becomes 5 as well.
                nAddress.Value = 5;
            }
        }

        #region Windows Form Designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRegisterAccess_BMA120));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.pRegisterAccess = new System.Windows.Forms.Panel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.nData = new HexNumericUpDown();
            this.nAddress = new HexNumericUpDown();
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
            // CRegisterAccess_BMA120
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 155);
            this.Controls.Add(this.pRegisterAccess);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CRegisterAccess_BMA120";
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

        #endregion
    }
}
