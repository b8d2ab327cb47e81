/*
 * A dialog that reads and writes one register of the owning CBMA190 form, taking the address and
 * value from two hex spinners. The public Address and Data fields mirror those spinners, and the
 * data spinner, the binary text box and the eight bit checkboxes update one another, so any of
 * them can edit Data. Before a write, the code rejects read-only addresses and out-of-range field
 * codes. Reads and writes both go through the owner; when the COM interface is streaming,
 * acquisition is stopped first and restarted afterwards at usReadOutRateInHundredsOfus. The owner
 * must be a CBMA190, because every command casts base.Owner to that type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public class CRegisterAccess_BMA190 : Form
    {
        private System.Windows.Forms.Panel pRegisterAccess;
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
        private HexNumericUpDown nRegData;
        private HexNumericUpDown nRegAddress;
        private System.Windows.Forms.TextBox txtRegData;
        private System.Windows.Forms.Label lblRegData;
        private System.Windows.Forms.Label lblRegAddress;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblNote;
        /// <summary>
        /// Address and Data are copies of the two spinners, set in their ValueChanged handlers;
        /// reads and writes use these fields, not the spinner values.
        /// </summary>
        public byte Address;
        public byte Data;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to true by the first successful write and never cleared in this class, so it records
        /// whether any write succeeded while the dialog was open.
        /// </summary>
        public bool bWriteRegDone = false;
        /// <summary>
        /// Rate passed back to BMA190_StartReadingData when streaming is restarted after a read or
        /// write.
        /// </summary>
        public ushort usReadOutRateInHundredsOfus = 100;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog. The address spinner is capped at 143 (8Fh) and the data spinner at
        /// 255, and both show hex. The binary text box is disabled, so it only displays. Every
        /// checkbox and both spinners are wired to the sync handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRegisterAccess_BMA190));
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
            this.nRegData = new HexNumericUpDown();
            this.nRegAddress = new HexNumericUpDown();
            this.txtRegData = new System.Windows.Forms.TextBox();
            this.lblRegData = new System.Windows.Forms.Label();
            this.lblRegAddress = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.pRegisterAccess.SuspendLayout();
            this.pDataBits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nRegData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRegAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // pRegisterAccess
            // 
            this.pRegisterAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRegisterAccess.Controls.Add(this.pDataBits);
            this.pRegisterAccess.Controls.Add(this.nRegData);
            this.pRegisterAccess.Controls.Add(this.nRegAddress);
            this.pRegisterAccess.Controls.Add(this.txtRegData);
            this.pRegisterAccess.Controls.Add(this.lblRegData);
            this.pRegisterAccess.Controls.Add(this.lblRegAddress);
            this.pRegisterAccess.Controls.Add(this.btnWrite);
            this.pRegisterAccess.Controls.Add(this.btnRead);
            this.pRegisterAccess.Location = new System.Drawing.Point(1, 52);
            this.pRegisterAccess.Name = "pRegisterAccess";
            this.pRegisterAccess.Size = new System.Drawing.Size(449, 199);
            this.pRegisterAccess.TabIndex = 315;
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
            this.pDataBits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pDataBits.Location = new System.Drawing.Point(3, 85);
            this.pDataBits.Name = "pDataBits";
            this.pDataBits.Size = new System.Drawing.Size(441, 55);
            this.pDataBits.TabIndex = 322;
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
            // nRegData
            // 
            this.nRegData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRegData.Hexadecimal = true;
            this.nRegData.Location = new System.Drawing.Point(192, 47);
            this.nRegData.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nRegData.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nRegData.Name = "nRegData";
            this.nRegData.Size = new System.Drawing.Size(52, 22);
            this.nRegData.TabIndex = 321;
            this.nRegData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nRegData.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nRegData.ValueChanged += new System.EventHandler(this.nRegData_ValueChanged);
            // 
            // nRegAddress
            // 
            this.nRegAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRegAddress.Hexadecimal = true;
            this.nRegAddress.Location = new System.Drawing.Point(192, 19);
            this.nRegAddress.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nRegAddress.Maximum = new decimal(new int[] { 143, 0, 0, 0 });
            this.nRegAddress.Name = "nRegAddress";
            this.nRegAddress.Size = new System.Drawing.Size(52, 22);
            this.nRegAddress.TabIndex = 320;
            this.nRegAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nRegAddress.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nRegAddress.ValueChanged += new System.EventHandler(this.nRegAddress_ValueChanged);
            // 
            // txtRegData
            // 
            this.txtRegData.Enabled = false;
            this.txtRegData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegData.Location = new System.Drawing.Point(249, 48);
            this.txtRegData.Name = "txtRegData";
            this.txtRegData.Size = new System.Drawing.Size(65, 22);
            this.txtRegData.TabIndex = 319;
            this.txtRegData.Text = "00000000";
            // 
            // lblRegData
            // 
            this.lblRegData.AutoSize = true;
            this.lblRegData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegData.Location = new System.Drawing.Point(118, 51);
            this.lblRegData.Name = "lblRegData";
            this.lblRegData.Size = new System.Drawing.Size(54, 16);
            this.lblRegData.TabIndex = 318;
            this.lblRegData.Text = "Data [h]";
            // 
            // lblRegAddress
            // 
            this.lblRegAddress.AutoSize = true;
            this.lblRegAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegAddress.Location = new System.Drawing.Point(118, 22);
            this.lblRegAddress.Name = "lblRegAddress";
            this.lblRegAddress.Size = new System.Drawing.Size(75, 16);
            this.lblRegAddress.TabIndex = 317;
            this.lblRegAddress.Text = "Address [h]";
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Location = new System.Drawing.Point(236, 153);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(66, 25);
            this.btnWrite.TabIndex = 316;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Location = new System.Drawing.Point(145, 153);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(66, 25);
            this.btnRead.TabIndex = 315;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(2, 9);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(436, 32);
            this.lblNote.TabIndex = 316;
            this.lblNote.Text = "Note: Changes made to registers will be reflected on controls on the main \r\nwindow only after the closure of this dialog.";
            // 
            // CRegisterAccess_BMA190
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 251);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.pRegisterAccess);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CRegisterAccess_BMA190";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access - BMA180";
            this.Load += new System.EventHandler(this.cRegisterAccess_BMA190_Load);
            this.pRegisterAccess.ResumeLayout(false);
            this.pRegisterAccess.PerformLayout();
            this.pDataBits.ResumeLayout(false);
            this.pDataBits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nRegData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRegAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public CRegisterAccess_BMA190()
        {
            InitializeComponent();
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Addresses 0 to 12 and 92 to 95 (5Ch to 5Fh) are refused before any range check, so
            // the write path only sees 0Dh-5Bh and 60h-8Fh.
            if (this.Address < 13 || (this.Address >= 92 && this.Address <= 95))
            {
                MessageBox.Show("The Selected register is read-only \nPlease select a register in the range if 0Dh - 5Bh and 60h - 8Fh", "Invalid register address for Writing");
                return;
            }
            if ((this.Address == 32) || (this.Address == 64))
            {
                // Bits 7-4 must hold 0 to 9. For example, 0x95 masks to 0x90 = 144 and passes,
                // while 0xA5 masks to 0xA0 = 160 and is rejected.
                if ((this.Data & Convert.ToByte(240)) > Convert.ToByte(144))
                {
                    MessageBox.Show("Entered value assigns an un-authorised bandwidth code \nThe valid codes for bandwidth (bits 7-4) are 0-9 \nPlease enter a valid value", "Invalid value");
                    return;
                }
            }
            if ((this.Address == 53) || (this.Address == 85))
            {
                // Bits 3-1 must hold 0 to 6. For example, 0x0C masks to 12 (code 6) and passes,
                // while 0x0E masks to 14 (code 7) and is rejected.
                if ((this.Data & Convert.ToByte(14)) > Convert.ToByte(12))
                {
                    MessageBox.Show("Entered value assigns an un-authorised g range code \nThe valid codes for range (bits 3-1) are 0-6 \nPlease enter a valid value", "Invalid value");
                    return;
                }
            }
            // Over COM with streaming active, the command is sent only after acquisition stops,
            // and streaming resumes afterwards; the 2 ms sleeps space these three steps apart.
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && ((CBMA190)base.Owner).GetDataStreamingStatus())
            {
                ((CBMA190)base.Owner).M_StopDataAcquisition();
                Thread.Sleep(2);
                this.m_SendWriteCommand();
                Thread.Sleep(2);
                ((CBMA190)base.Owner).BMA190_StartReadingData(this.usReadOutRateInHundredsOfus);
            }
            else
            {
                // With any other interface, or when not streaming, the write is sent at once.
                this.m_SendWriteCommand();
            }
        }
        /// <summary>
        /// Sends the current Address and Data through the owner. A failure only shows a message and
        /// leaves bWriteRegDone as it was.
        /// </summary>
        private void m_SendWriteCommand()
        {
            if (((CBMA190)base.Owner).BMA190_WriteRegister(this.Address, this.Data))
            {
                this.bWriteRegDone = true;
            }
            else
            {
                MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
            }
        }
        /// <summary>
        /// Reads use the same stop, send and restart wrapping as writes, but any address the
        /// spinner allows may be read.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && ((CBMA190)base.Owner).GetDataStreamingStatus())
            {
                ((CBMA190)base.Owner).M_StopDataAcquisition();
                Thread.Sleep(2);
                this.m_SendReadCommand();
                Thread.Sleep(2);
                ((CBMA190)base.Owner).BMA190_StartReadingData(this.usReadOutRateInHundredsOfus);
            }
            else
            {
                this.m_SendReadCommand();
            }
        }
        private void m_SendReadCommand()
        {
            // The owner returns a status flag together with the address and data echoed by the
            // response.
            CBMA190.ts_ReadByteWithStatus status = ((CBMA190)base.Owner).BMA190_ReadRegister(this.Address);
            if (status.b_ReadStatus)
            {
                // The value is used only if the echoed address matches the requested one;
                // otherwise the spinner keeps its old value.
                if (status.v_RegAddr_u8r == this.Address)
                {
                    // Setting the spinner fires nRegData_ValueChanged, which updates Data, the
                    // binary text and the checkboxes.
                    this.nRegData.Value = status.v_RegData_u8r;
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
        private void nRegAddress_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps Address in step with the spinner. If the conversion fails, the spinner is
                // reset to 0, which fires this handler again with a valid value.
                this.Address = Convert.ToByte(this.nRegAddress.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid address in the range 00 to 8F", "Invalid Entry");
                this.nRegAddress.Value = 0M;
            }
        }
        private void nRegData_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Data must be assigned before the checkboxes are updated, so that their handlers
                // find Data already holding the new value.
                this.Data = Convert.ToByte(this.nRegData.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                this.nRegData.Value = 0M;
                return;
            }
            // Shows Data as 8 binary digits; for example, 0x05 becomes "101" and is padded to
            // "00000101".
            this.txtRegData.Text = Convert.ToString(this.Data, 2).PadLeft(8, '0');
            this.SetIndividualBits(this.Data);
        }
        /// <summary>
        /// Sets chkBit0 to chkBit7 from bits 0 to 7. A checkbox whose state changes raises its
        /// handler, which sets the same bit Data already has. Data is unchanged, so assigning it
        /// back to the spinner raises no further ValueChanged, and the loop stops.
        /// </summary>
        private void SetIndividualBits(byte Data)
        {
            if ((Data & 1) == 1)
            {
                this.chkBit0.Checked = true;
            }
            else
            {
                this.chkBit0.Checked = false;
            }
            if ((Data & 2) == 2)
            {
                this.chkBit1.Checked = true;
            }
            else
            {
                this.chkBit1.Checked = false;
            }
            if ((Data & 4) == 4)
            {
                this.chkBit2.Checked = true;
            }
            else
            {
                this.chkBit2.Checked = false;
            }
            if ((Data & 8) == 8)
            {
                this.chkBit3.Checked = true;
            }
            else
            {
                this.chkBit3.Checked = false;
            }
            if ((Data & 0x10) == 0x10)
            {
                this.chkBit4.Checked = true;
            }
            else
            {
                this.chkBit4.Checked = false;
            }
            if ((Data & 0x20) == 0x20)
            {
                this.chkBit5.Checked = true;
            }
            else
            {
                this.chkBit5.Checked = false;
            }
            if ((Data & 0x40) == 0x40)
            {
                this.chkBit6.Checked = true;
            }
            else
            {
                this.chkBit6.Checked = false;
            }
            if ((Data & 0x80) == 0x80)
            {
                this.chkBit7.Checked = true;
            }
            else
            {
                this.chkBit7.Checked = false;
            }
        }
        /// <summary>
        /// Sets or clears bit 0 and pushes Data to the spinner, which refreshes the text and the
        /// other boxes. For example, Data 0x02 with Bit 0 checked becomes 0x03.
        /// </summary>
        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit0.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 1));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0xfe));
            }
            this.nRegData.Value = this.Data;
        }
        /// <summary>
        /// Same pattern for bit 1, mask 0x02 to set and 0xFD to clear.
        /// </summary>
        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit1.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 2));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0xfd));
            }
            this.nRegData.Value = this.Data;
        }
        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit2.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 4));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0xfb));
            }
            this.nRegData.Value = this.Data;
        }
        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit3.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 8));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0xf7));
            }
            this.nRegData.Value = this.Data;
        }
        /// <summary>
        /// Bit 4 uses 0x10 and its complement 0xEF; bits 5 to 7 follow with 0x20, 0x40 and 0x80.
        /// </summary>
        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit4.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 0x10));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0xef));
            }
            this.nRegData.Value = this.Data;
        }
        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit5.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 0x20));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0xdf));
            }
            this.nRegData.Value = this.Data;
        }
        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit6.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 0x40));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0xbf));
            }
            this.nRegData.Value = this.Data;
        }
        /// <summary>
        /// Clearing bit 7 with 0x7F is the change that can lower Data by 128, for example 0x85
        /// becomes 0x05.
        /// </summary>
        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBit7.Checked)
            {
                this.Data = Convert.ToByte((int)(this.Data | 0x80));
            }
            else
            {
                this.Data = Convert.ToByte((int)(this.Data & 0x7f));
            }
            this.nRegData.Value = this.Data;
        }
        /// <summary>
        /// Does nothing, so the dialog opens with Address and Data at 0, matching the spinners'
        /// starting value and the "00000000" text.
        /// </summary>
        private void cRegisterAccess_BMA190_Load(object sender, EventArgs e)
        {
        }
    }
}
