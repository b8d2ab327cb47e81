/*
 * A dialog that reads and writes one byte register on the device through its owner form, which
 * must be a CBMA020 because every device call casts Owner to that type. The address spinner (0x00
 * to 0x15) and the data spinner (0x00 to 0xFF) feed the Address and Data fields. The data byte is
 * shown three ways, kept in step through nData: the hex spinner, an 8-character binary text and
 * eight bit checkboxes. Read and Write go through the owner. When the interface is E_COM and the
 * owner reports streaming, acquisition is stopped before the register access and restarted
 * afterwards at usReadOutRateInHundredsOfus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public class CRegisterAccess_BMA020 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result of the last read: a status flag, the register address echoed by the device and
        /// the register data.
        /// </summary>
        CBMA020.ts_ReadByteWithStatus s_ReadByteWithStatus;
        private HexNumericUpDown nData;
        private HexNumericUpDown nAddress;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Panel pRegisterAccess;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Panel pDataBits;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.CheckBox chkBit3;
        private System.Windows.Forms.CheckBox chkBit2;
        private System.Windows.Forms.CheckBox chkBit1;
        private System.Windows.Forms.CheckBox chkBit7;
        private System.Windows.Forms.CheckBox chkBit4;
        private System.Windows.Forms.CheckBox chkBit6;
        private System.Windows.Forms.CheckBox chkBit0;
        private System.Windows.Forms.CheckBox chkBit5;
        /// <summary>
        /// Address and Data hold the current register address and byte. Data is shared by the
        /// spinner, the checkbox handlers, the read path and the write path.
        /// </summary>
        byte Address = 0;
        byte Data = 0;

        //This is for reading out the accceleration data after accessing any register
        public UInt16 usReadOutRateInHundredsOfus = 100;


        public CRegisterAccess_BMA020()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any constructor code after InitializeComponent call
        
        }

        //Event to initialize this form's components
        private void cRegisterAccess_Load(System.Object sender, System.EventArgs e)
        {
            // Both spinners are set to zero here. The binary text is then filled directly on the
            // next line, so it shows a value even if no ValueChanged handler has run.
            this.nAddress.Value = 0x00;
            this.nData.Value = 0x00;
            this.txtData.Text = Convert.ToString(Convert.ToByte(this.nData.Value), 2).PadLeft(8, '0');
        }

        //Event function to retrive Address feilds
        private void nAddress_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Convert.ToByte on a decimal rounds fractions and throws above 255. The spinner's
                // Maximum of 21 (0x15) normally keeps the value in range.
                Address = Convert.ToByte(this.nAddress.Value);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Please enter a valid address in the range 00h to 15h", "Invalid Entry");
                // Resetting to zero raises ValueChanged again, this time with a valid value, so
                // Address ends up as 0.
                this.nAddress.Value = 0x00;
            }
        }

        //Event function to retrive Data feilds
        private void nData_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The return skips the display update, because the reset to zero has already
                // re-entered this handler and refreshed the display.
                this.Data = Convert.ToByte(this.nData.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                this.nData.Value = 0x00;
                return;
            }

            //Update the corresponding Bit values 

            txtData.Text = Convert.ToString(this.Data, 2).PadLeft(8, '0');
            // Setting each checkbox raises its CheckedChanged handler. That handler rebuilds the
            // same bit into Data, so nData receives the value it already holds and the loop
            // settles. For example, 0xA5 gives 10100101, which checks bits 7, 5, 2 and 0.
            SetIndividualBits(this.Data);
        }


        //Update the value of the bit fields
        private void SetIndividualBits(byte Data)
        {
            // Each test compares the masked byte with the mask itself, so a bit is checked exactly
            // when it is set.
            if ((Data & 0b00000001) == 1) chkBit0.Checked = true; else chkBit0.Checked = false;
            if ((Data & 0b00000010) == 2) chkBit1.Checked = true; else chkBit1.Checked = false;
            if ((Data & 0b00000100) == 4) chkBit2.Checked = true; else chkBit2.Checked = false;
            if ((Data & 0b00001000) == 8) chkBit3.Checked = true; else chkBit3.Checked = false;
            if ((Data & 0b00010000) == 16) chkBit4.Checked = true; else chkBit4.Checked = false;
            if ((Data & 0b00100000) == 32) chkBit5.Checked = true; else chkBit5.Checked = false;
            if ((Data & 0b01000000) == 64) chkBit6.Checked = true; else chkBit6.Checked = false;
            if ((Data & 0b10000000) == 128) chkBit7.Checked = true; else chkBit7.Checked = false;
        }

        //Send a read command to the device
        private void btnRead_Click(System.Object sender, System.EventArgs e)
        {
            // Streaming is paused only over the COM interface while the owner reports it running.
            // Otherwise the command is sent straight away without stopping or restarting anything.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM  &&  ((CBMA020)this.Owner).GetDataStreamingStatus())
            {
                ((CBMA020)this.Owner).M_StopDataAcquisition();
                // The 2 ms pauses separate the stop, the register command and the restart of
                // acquisition at the form's read-out rate.
                System.Threading.Thread.Sleep(2);
                //Send read command to the device 
                m_SendReadCommand();
                System.Threading.Thread.Sleep(2);
                //Start acquiring acceleration data once read is complete
                ((CBMA020)this.Owner).SMB380_StartReadingData(usReadOutRateInHundredsOfus);
            }
            else
            {
                //Send read command to the device 
                m_SendReadCommand();
            }
        }


        //Send read command to the device and receive the value
        private void m_SendReadCommand()
        {
            // The read request uses the current Address and blocks this UI handler until the owner
            // returns the status, address and data.
            s_ReadByteWithStatus = ((CBMA020)this.Owner).SMB380_ReadRegister(Convert.ToByte(this.Address));
            if (s_ReadByteWithStatus.b_ReadStatus)
            {
                // The data is accepted only if the device echoes the requested address. On a
                // mismatch Data is left unchanged.
                if (s_ReadByteWithStatus.v_RegAddr_u8r == this.Address)
                {
                    this.Data = s_ReadByteWithStatus.v_RegData_u8r;
                    // Assigning the spinner raises nData_ValueChanged, which refreshes the binary
                    // text and the checkboxes from the byte that was read.
                    this.nData.Value = this.Data;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                }
            }
            else
            {
                // A failed read leaves Data and every display unchanged.
                System.Windows.Forms.MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
            }
        }


        //Write value entered in the data field to the register
        private void btnWrite_Click(System.Object sender, System.EventArgs e)
        {
            // Uses the same pause-and-restart sequence as the read path, with the write command in
            // the middle.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM  &&  ((CBMA020)this.Owner).GetDataStreamingStatus())
            {
                ((CBMA020)this.Owner).M_StopDataAcquisition();
                System.Threading.Thread.Sleep(2);
                //Send write command to the device 
                m_SendWriteCommand();
                System.Threading.Thread.Sleep(2);
                //Start acquiring acceleration data once write is complete
                ((CBMA020)this.Owner).SMB380_StartReadingData(usReadOutRateInHundredsOfus);
            }
            else
            {
                //Send write command to the device 
                m_SendWriteCommand();
            }
        }

        //Sned a write command to the device with the value entered in the data field
        private void m_SendWriteCommand()
        {
            // Sends the current Address and Data as they stand. A false return is only reported,
            // with no retry.
            if (!((CBMA020)this.Owner).SMB380_WriteRegister(Convert.ToByte(this.Address), Convert.ToByte(this.Data)))
            {
                System.Windows.Forms.MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
            }
        }

        //Event function for the change of command
        private void chkBit0_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // OR with the mask sets the bit, and AND with the inverted mask clears it. For
            // example, Data 0x04 with bit 0 checked becomes 0x05.
            if (chkBit0.Checked) { this.Data = (byte)(this.Data | 0b00000001); }
            else { this.Data = (byte)(this.Data & 0b11111110); }
            // Pushing the new byte into nData refreshes the binary text. The checkboxes already
            // match, so setting them again raises no further events.
            this.nData.Value = this.Data;
        }

        //Event function for the change of command
        private void chkBit1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mask 0x02 sets or clears bit 1; for example, 0xFF with the box unchecked becomes
            // 0xFD.
            if (chkBit1.Checked) { this.Data = (byte)(this.Data | 0b00000010); }
            else { this.Data = (byte)(this.Data & 0b11111101); }
            this.nData.Value = this.Data;
        }

        //Event function for the change of command
        private void chkBit2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mask 0x04 sets or clears bit 2, the same way as the other bits.
            if (chkBit2.Checked) { this.Data = (byte)(this.Data | 0b00000100); }
            else { this.Data = (byte)(this.Data & 0b11111011); }
            this.nData.Value = this.Data;
        }

        //Event function for the change of command
        private void chkBit3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mask 0x08 sets or clears bit 3; for example, 0x00 with the box checked becomes 0x08.
            if (chkBit3.Checked) { this.Data = (byte)(this.Data | 0b00001000); }
            else { this.Data = (byte)(this.Data & 0b11110111); }
            this.nData.Value = this.Data;
        }

        //Event function for the change of command
        private void chkBit4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mask 0x10 sets or clears bit 4.
            if (chkBit4.Checked) { this.Data = (byte)(this.Data | 0b00010000); }
            else { this.Data = (byte)(this.Data & 0b11101111); }
            this.nData.Value = this.Data;
        }

        //Event function for the change of command
        private void chkBit5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mask 0x20 sets or clears bit 5.
            if (chkBit5.Checked) { this.Data = (byte)(this.Data | 0b00100000); }
            else { this.Data = (byte)(this.Data & 0b11011111); }
            this.nData.Value = this.Data;
        }

        //Event function for the change of command
        private void chkBit6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mask 0x40 sets or clears bit 6.
            if (chkBit6.Checked) { this.Data = (byte)(this.Data | 0b01000000); }
            else { this.Data = (byte)(this.Data & 0b10111111); }
            this.nData.Value = this.Data;
        }

        //Event function for the change of command
        private void chkBit7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Mask 0x80 sets or clears bit 7; for example, 0x80 with the box unchecked becomes
            // 0x00.
            if (chkBit7.Checked) { this.Data = (byte)(this.Data | 0b10000000); }
            else { this.Data = (byte)(this.Data & 0b01111111); }
            this.nData.Value = this.Data;
        }
        

        //Override the base form's dispose method
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit Dispose, not
            // during finalization. The base form is then disposed in either case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components=null;

        //NOTE: The following procedure is required by the Windows Form Designer
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevelopmentDesktop.CRegisterAccess_BMA020));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.pRegisterAccess = new System.Windows.Forms.Panel();
            this.pDataBits = new System.Windows.Forms.Panel();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.chkBit3 = new System.Windows.Forms.CheckBox();
            this.chkBit2 = new System.Windows.Forms.CheckBox();
            this.chkBit1 = new System.Windows.Forms.CheckBox();
            this.chkBit7 = new System.Windows.Forms.CheckBox();
            this.chkBit4 = new System.Windows.Forms.CheckBox();
            this.chkBit6 = new System.Windows.Forms.CheckBox();
            this.chkBit0 = new System.Windows.Forms.CheckBox();
            this.chkBit5 = new System.Windows.Forms.CheckBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.nData = new DevelopmentDesktop.HexNumericUpDown();
            this.nAddress = new DevelopmentDesktop.HexNumericUpDown();
            this.pRegisterAccess.SuspendLayout();
            this.pDataBits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(149, 150);
            this.btnRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(66, 25);
            this.btnRead.TabIndex = 29;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(232, 150);
            this.btnWrite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(66, 25);
            this.btnWrite.TabIndex = 28;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(127, 49);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(54, 16);
            this.lblData.TabIndex = 27;
            this.lblData.Text = "Data [h]";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(126, 18);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(75, 16);
            this.lblAddress.TabIndex = 26;
            this.lblAddress.Text = "Address [h]";
            // 
            // pRegisterAccess
            // 
            this.pRegisterAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRegisterAccess.Controls.Add(this.pDataBits);
            this.pRegisterAccess.Controls.Add(this.txtData);
            this.pRegisterAccess.Controls.Add(this.nData);
            this.pRegisterAccess.Controls.Add(this.nAddress);
            this.pRegisterAccess.Controls.Add(this.btnRead);
            this.pRegisterAccess.Controls.Add(this.btnWrite);
            this.pRegisterAccess.Controls.Add(this.lblData);
            this.pRegisterAccess.Controls.Add(this.lblAddress);
            this.pRegisterAccess.Location = new System.Drawing.Point(2, 2);
            this.pRegisterAccess.Name = "pRegisterAccess";
            this.pRegisterAccess.Size = new System.Drawing.Size(448, 197);
            this.pRegisterAccess.TabIndex = 30;
            // 
            // pDataBits
            // 
            this.pDataBits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDataBits.Controls.Add(this.lblDataBits);
            this.pDataBits.Controls.Add(this.chkBit3);
            this.pDataBits.Controls.Add(this.chkBit2);
            this.pDataBits.Controls.Add(this.chkBit1);
            this.pDataBits.Controls.Add(this.chkBit7);
            this.pDataBits.Controls.Add(this.chkBit4);
            this.pDataBits.Controls.Add(this.chkBit6);
            this.pDataBits.Controls.Add(this.chkBit0);
            this.pDataBits.Controls.Add(this.chkBit5);
            this.pDataBits.Location = new System.Drawing.Point(3, 78);
            this.pDataBits.Name = "pDataBits";
            this.pDataBits.Size = new System.Drawing.Size(441, 55);
            this.pDataBits.TabIndex = 41;
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(7, 6);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(62, 16);
            this.lblDataBits.TabIndex = 48;
            this.lblDataBits.Text = "Data Bits";
            // 
            // chkBit3
            // 
            this.chkBit3.AutoSize = true;
            this.chkBit3.Location = new System.Drawing.Point(227, 25);
            this.chkBit3.Name = "chkBit3";
            this.chkBit3.Size = new System.Drawing.Size(54, 20);
            this.chkBit3.TabIndex = 43;
            this.chkBit3.Text = "Bit 3";
            this.chkBit3.UseVisualStyleBackColor = true;
            this.chkBit3.CheckedChanged += new System.EventHandler(this.chkBit3_CheckedChanged);
            // 
            // chkBit2
            // 
            this.chkBit2.AutoSize = true;
            this.chkBit2.Location = new System.Drawing.Point(281, 25);
            this.chkBit2.Name = "chkBit2";
            this.chkBit2.Size = new System.Drawing.Size(54, 20);
            this.chkBit2.TabIndex = 42;
            this.chkBit2.Text = "Bit 2";
            this.chkBit2.UseVisualStyleBackColor = true;
            this.chkBit2.CheckedChanged += new System.EventHandler(this.chkBit2_CheckedChanged);
            // 
            // chkBit1
            // 
            this.chkBit1.AutoSize = true;
            this.chkBit1.Location = new System.Drawing.Point(335, 25);
            this.chkBit1.Name = "chkBit1";
            this.chkBit1.Size = new System.Drawing.Size(54, 20);
            this.chkBit1.TabIndex = 41;
            this.chkBit1.Text = "Bit 1";
            this.chkBit1.UseVisualStyleBackColor = true;
            this.chkBit1.CheckedChanged += new System.EventHandler(this.chkBit1_CheckedChanged);
            // 
            // chkBit7
            // 
            this.chkBit7.AutoSize = true;
            this.chkBit7.Location = new System.Drawing.Point(11, 25);
            this.chkBit7.Name = "chkBit7";
            this.chkBit7.Size = new System.Drawing.Size(54, 20);
            this.chkBit7.TabIndex = 44;
            this.chkBit7.Text = "Bit 7";
            this.chkBit7.UseVisualStyleBackColor = true;
            this.chkBit7.CheckedChanged += new System.EventHandler(this.chkBit7_CheckedChanged);
            // 
            // chkBit4
            // 
            this.chkBit4.AutoSize = true;
            this.chkBit4.Location = new System.Drawing.Point(173, 25);
            this.chkBit4.Name = "chkBit4";
            this.chkBit4.Size = new System.Drawing.Size(54, 20);
            this.chkBit4.TabIndex = 47;
            this.chkBit4.Text = "Bit 4";
            this.chkBit4.UseVisualStyleBackColor = true;
            this.chkBit4.CheckedChanged += new System.EventHandler(this.chkBit4_CheckedChanged);
            // 
            // chkBit6
            // 
            this.chkBit6.AutoSize = true;
            this.chkBit6.Location = new System.Drawing.Point(65, 25);
            this.chkBit6.Name = "chkBit6";
            this.chkBit6.Size = new System.Drawing.Size(54, 20);
            this.chkBit6.TabIndex = 45;
            this.chkBit6.Text = "Bit 6";
            this.chkBit6.UseVisualStyleBackColor = true;
            this.chkBit6.CheckedChanged += new System.EventHandler(this.chkBit6_CheckedChanged);
            // 
            // chkBit0
            // 
            this.chkBit0.AutoSize = true;
            this.chkBit0.Location = new System.Drawing.Point(389, 25);
            this.chkBit0.Name = "chkBit0";
            this.chkBit0.Size = new System.Drawing.Size(54, 20);
            this.chkBit0.TabIndex = 40;
            this.chkBit0.Text = "Bit 0";
            this.chkBit0.UseVisualStyleBackColor = true;
            this.chkBit0.CheckedChanged += new System.EventHandler(this.chkBit0_CheckedChanged);
            // 
            // chkBit5
            // 
            this.chkBit5.AutoSize = true;
            this.chkBit5.Location = new System.Drawing.Point(119, 25);
            this.chkBit5.Name = "chkBit5";
            this.chkBit5.Size = new System.Drawing.Size(54, 20);
            this.chkBit5.TabIndex = 46;
            this.chkBit5.Text = "Bit 5";
            this.chkBit5.UseVisualStyleBackColor = true;
            this.chkBit5.CheckedChanged += new System.EventHandler(this.chkBit5_CheckedChanged);
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(256, 46);
            this.txtData.MaxLength = 8;
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(65, 22);
            this.txtData.TabIndex = 31;
            // 
            // nData
            // 
            this.nData.Hexadecimal = true;
            this.nData.Location = new System.Drawing.Point(203, 47);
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
            this.nAddress.Location = new System.Drawing.Point(203, 16);
            this.nAddress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nAddress.Maximum = new decimal(new int[] {
            21,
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
            // CRegisterAccess_BMA020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 201);
            this.Controls.Add(this.pRegisterAccess);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CRegisterAccess_BMA020";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access";
            this.Load += new System.EventHandler(this.cRegisterAccess_Load);
            this.pRegisterAccess.ResumeLayout(false);
            this.pRegisterAccess.PerformLayout();
            this.pDataBits.ResumeLayout(false);
            this.pDataBits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddress)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
