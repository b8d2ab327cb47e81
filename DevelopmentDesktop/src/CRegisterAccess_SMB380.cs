/*
 * A form for reading and writing one register through its owner form, which must be a CSMB380
 * because every call casts Owner to that type. The user picks an address from 0x00 to 0x7F and a
 * data byte from 0x00 to 0xFF. The data byte is shown three ways: a hex spinner, an 8-digit binary
 * text box and eight bit checkboxes, all kept in step through the Data field. Read and Write send
 * the current Address and Data. If the COM interface is streaming, acquisition is stopped around
 * the command and then restarted at usReadOutRateInHundredsOfus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Text;

namespace DevelopmentDesktop
{
    public class CRegisterAccess_SMB380 : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Address and Data mirror the two spinners and are the values actually sent, so every
        /// change to a spinner must pass through its ValueChanged handler to keep them current.
        /// </summary>
        private byte Address = 0x00, Data = 0x00;
        /// <summary>
        /// Holds the result of the last read: the status flag, the echoed register address and the
        /// register data.
        /// </summary>
        private CSMB380.ts_ReadByteWithStatus s_ReadByteWithStatus;
        /// <summary>
        /// Passed unchanged to SMB380_StartReadingData whenever streaming is restarted after a read
        /// or write; defaults to 100.
        /// </summary>
        public ushort usReadOutRateInHundredsOfus = 100;

        /// <summary>
        /// Constructor for the automatic generation of the user interface
        /// </summary>
        public CRegisterAccess_SMB380()
        {
            // Creates the controls and wires every event handler below, so it must run before any
            // of them can fire.
            InitializeComponent();            
        }

        /// <summary>
        /// This "magical" function is called on form initialization by the user interface
        /// handler. In here any user interface related initialization routine can be called.    
        /// </summary>
        private void cRegisterAccess_Load(object sender, EventArgs e)
        {
            nAddress.Value = 0x00;
            nData.Value = 0x00;
            // The spinners already hold 0 at load, so assigning 0 raises no ValueChanged and
            // nData_ValueChanged would not fill the text box; it is set here directly to
            // "00000000".
            txtData.Text = Convert.ToString(Convert.ToByte(nData.Value), 2).PadLeft(8, '0');
        }

        /// <summary>
        /// This function has two functions : 
        /// 1) To check Validity of Address entered 
        /// 2)To keep  internal Variable Address consistent with Register Address Numeric Up Down
        /// </summary>
        private void nAddress_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Address = Convert.ToByte(nAddress.Value);
            }
            catch (Exception )
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid address in the range 00 to 7F", "Invalid Entry");
                // Resetting the spinner raises this handler again, which sets Address back to 0.
                nAddress.Value = 0x00;
            }
        }

        /// <summary>
        /// This function has four functions : 
        /// 1) To check Validity of Data entered 
        /// 2)To keep  internal Variable Data consistent with Data Register Value Numeric Up Down
        /// 3)To ensure that the Data Value textbox is always updated as of the value in the Register Value
        /// 4)To implement binary checkbox - Method used for this is SetIndividualBits(Convert.ToByte(nData.Value)
        /// </summary>
        private void nData_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Data = Convert.ToByte(nData.Value);
            }
            catch (Exception )
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                nData.Value = 0x00;
                // The return skips the binary text and checkbox refresh; the reset to 0 above
                // re-enters this handler, which performs them for the new value.
                return;
            }
            // Pads the base-2 string to eight digits, e.g. 0x2A gives "101010", shown as
            // "00101010".
            txtData.Text = Convert.ToString(Data, 2).PadLeft(8, '0');
            // Each Checked change raises that checkbox's handler, which writes back into Data and
            // nData. Because every box is set to match Data, those handlers compute the same byte,
            // nData.Value does not change and no further events follow.
            SetIndividualBits(Data);

        }
        /// <summary>
        /// This function is used to set individual bit values in the checkboxes based on the Register Data Value 
        /// entered in HEX by the user. 
        /// The argument passed to the function would be of the type byte.
        /// </summary>
        private void SetIndividualBits(byte Data)
        {
            // Each box is tested with its own mask, from 0x01 for bit 0 to 0x80 for bit 7; e.g.
            // 0x2A checks bits 1, 3 and 5 and clears the rest.
            if ((Data & 0x01) == 0x01)
                chkBit0.Checked = true;
            else
                chkBit0.Checked = false;

            if ((Data & 0x02) == 0x02)
                chkBit1.Checked = true;
            else
                chkBit1.Checked = false;

            if ((Data & 0x04) == 0x04)
                chkBit2.Checked = true;
            else
                chkBit2.Checked = false;

            if ((Data & 0x08) == 0x08)
                chkBit3.Checked = true;
            else
                chkBit3.Checked = false;

            if ((Data & 0x10) == 0x10)
                chkBit4.Checked = true;
            else
                chkBit4.Checked = false;

            if ((Data & 0x20) == 0x20)
                chkBit5.Checked = true;
            else
                chkBit5.Checked = false;

            if ((Data & 0x40) == 0x40)
                chkBit6.Checked = true;
            else
                chkBit6.Checked = false;

            if ((Data & 0x80) == 0x80)
                chkBit7.Checked = true;
            else
                chkBit7.Checked = false;
        }
        /// <summary>
        /// This function implements the Read Button Click Event
        /// Very Simple !
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // This path is taken only on the COM interface while the owner reports streaming.
            // Acquisition is stopped, and the command is sent between two 2 ms sleeps on the UI
            // thread. Streaming is then restarted even when the read fails.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ((CSMB380)this.Owner).GetDataStreamingStatus() == true)//check if data streaming is in progress
            {
                ((CSMB380)this.Owner).M_StopDataAcquisition();     // stop all the threads that are running
                Thread.Sleep(2);
                m_SendReadCommand();
                Thread.Sleep(2);
                ((CSMB380)this.Owner).SMB380_StartReadingData(usReadOutRateInHundredsOfus);
            }
            else
            {
                // Without streaming, the command is sent directly with no stop or restart.
                m_SendReadCommand();
            }
        }
        /// <summary>
        /// Send Read Command 
        /// </summary>
        private void m_SendReadCommand()
        {
            // Call the appropriate method in the Owner Object .                    
            s_ReadByteWithStatus = ((CSMB380)this.Owner).SMB380_ReadRegister(Convert.ToByte(Address));
            // Data is updated only when the read succeeds and the echoed address equals the
            // requested one; otherwise a message box appears and the spinner keeps its old value.
            if (s_ReadByteWithStatus.b_ReadStatus == true)
            {
                if (s_ReadByteWithStatus.v_RegAddr_u8r == Address)
                {
                    Data = s_ReadByteWithStatus.v_RegData_u8r;
                    // Assigning the spinner raises nData_ValueChanged, which refreshes the binary
                    // text and checkboxes from the new byte.
                    nData.Value = Data;

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// This function implements the write button click event
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Follows the same stop, send, restart sequence as the Read button.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ((CSMB380)this.Owner).GetDataStreamingStatus() == true)//check if data streaming is in progress
            {
                ((CSMB380)this.Owner).M_StopDataAcquisition();     // stop all the threads that are running
                Thread.Sleep(2);
                // Call the appropriate method in the Owner Object .                    
                m_SendWriteCommand();
                Thread.Sleep(2);
                ((CSMB380)this.Owner).SMB380_StartReadingData(usReadOutRateInHundredsOfus);
            }
            else
            {
                m_SendWriteCommand();
            }
        }

        /// <summary>
        /// Send Write Command 
        /// </summary>
        private void m_SendWriteCommand()
        {
            // Call the appropriate method in the Owner Object .                    
            if ((!((CSMB380)this.Owner).SMB380_WriteRegister((Convert.ToByte(Address)), (Convert.ToByte(Data)))))
            {
                // A failure is reported only here; Data and the spinner keep the value the user
                // entered.
                System.Windows.Forms.MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
            }
        }


        #region Check Box Events Handling Methods

        /// <summary>
        /// Each checkbox handler sets or clears one bit of Data. The clear mask is the complement
        /// of the set mask, e.g. 0xFE is ~0x01. The result is pushed to nData, which refreshes the
        /// text and other boxes if the byte changed; e.g. with Data 0x2A, ticking Bit 0 gives 0x2B.
        /// </summary>
        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit0.Checked == true)
                Data = (Data |= 0x01);
            else
                Data = (Data &= 0xFE);
            nData.Value = Data;
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit1.Checked == true)
                Data = (Data |= 0x02);
            else
                Data = (Data &= 0xFD);
            nData.Value = Data;
        }
        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit2.Checked == true)
                Data = (Data |= 0x04);
            else
                Data = (Data &= 0xFB);
            nData.Value = Data;
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit3.Checked == true)
                Data = (Data |= 0x08);
            else
                Data = (Data &= 0xF7);
            nData.Value = Data;
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit4.Checked == true)
                Data = (Data |= 0x10);
            else
                Data = (Data &= 0xEF);
            nData.Value = Data;
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit5.Checked == true)
                Data = (Data |= 0x20);
            else
                Data = (Data &= 0xDF);
            nData.Value = Data;
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit6.Checked == true)
                Data = (Data |= 0x40);
            else
                Data = (Data &= 0xBF);
            nData.Value = Data;
        }

        /// <summary>
        /// Bit 7 uses mask 0x80 to set and 0x7F to clear, e.g. 0x2A becomes 0xAA when ticked.
        /// </summary>
        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit7.Checked == true)
                Data = (Data |= 0x80);
            else
                Data = (Data &= 0x7F);
            nData.Value = Data;
        }



        #endregion Check Box Events Handling Methods        

        #region Windows Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// This function is required for autogeneration of the user interface
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRegisterAccess_SMB380));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.pRegisterAccess = new System.Windows.Forms.Panel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.nData = new HexNumericUpDown();
            this.nAddress = new HexNumericUpDown();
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
            this.pRegisterAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddress)).BeginInit();
            this.pDataBits.SuspendLayout();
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
            this.lblData.Location = new System.Drawing.Point(127, 47);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(54, 16);
            this.lblData.TabIndex = 27;
            this.lblData.Text = "Data [h]";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(126, 16);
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
            this.pRegisterAccess.Controls.Add(this.pDataBits);
            this.pRegisterAccess.Location = new System.Drawing.Point(2, 2);
            this.pRegisterAccess.Name = "pRegisterAccess";
            this.pRegisterAccess.Size = new System.Drawing.Size(448, 197);
            this.pRegisterAccess.TabIndex = 30;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(256, 44);
            this.txtData.MaxLength = 8;
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(65, 22);
            this.txtData.TabIndex = 31;
            // 
            // nData
            // 
            this.nData.Hexadecimal = true;
            this.nData.Location = new System.Drawing.Point(203, 45);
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
            this.nAddress.Location = new System.Drawing.Point(203, 14);
            this.nAddress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nAddress.Maximum = new decimal(new int[] {
            127,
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
            this.pDataBits.TabIndex = 40;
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
            // CRegisterAccess_SMB380
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 201);
            this.Controls.Add(this.pRegisterAccess);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CRegisterAccess_SMB380";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access - BMA150";
            this.Load += new System.EventHandler(this.cRegisterAccess_Load);
            this.pRegisterAccess.ResumeLayout(false);
            this.pRegisterAccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddress)).EndInit();
            this.pDataBits.ResumeLayout(false);
            this.pDataBits.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Both spinners display hexadecimal; nAddress is capped at 127 (0x7F) and nData at 255
        /// (0xFF) in InitializeComponent.
        /// </summary>
        private HexNumericUpDown nData;
        private HexNumericUpDown nAddress;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Panel pRegisterAccess;        
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Panel pDataBits;
        private System.Windows.Forms.CheckBox chkBit3;
        private System.Windows.Forms.CheckBox chkBit2;
        private System.Windows.Forms.CheckBox chkBit1;
        private System.Windows.Forms.CheckBox chkBit7;
        private System.Windows.Forms.CheckBox chkBit4;
        private System.Windows.Forms.CheckBox chkBit6;
        private System.Windows.Forms.CheckBox chkBit0;
        private System.Windows.Forms.CheckBox chkBit5;
        private System.Windows.Forms.Label lblDataBits;
        #endregion        
    }
}
