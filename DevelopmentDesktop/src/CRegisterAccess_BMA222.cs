/*
 * Shows a dialog for reading or writing one register through the owner form, which is cast to
 * CBMA222 for every device call. The Address and Data fields hold the bytes that get sent. The hex
 * spinners, the binary text box and eight bit checkboxes keep Data in step in both directions, and
 * change handlers feed into one another. On the COM interface, if the owner is streaming, Read and
 * Write stop acquisition, wait, send the single command, wait again and restart streaming at
 * usReadOutRateInHundredsOfus. On any other interface the command is sent directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Form for single-register access. Owner must be set to a CBMA222 before Read or Write is
    /// clicked: the casts throw if Owner is null or of another type.
    /// </summary>
    public class CRegisterAccess_BMA222 : System.Windows.Forms.Form
    {
        #region Declarations
        private const string BMA255ID = "22";

        /// <summary>
        /// Register address sent by both commands. It is set only from the address spinner, whose
        /// range is 0x00 to 0x8F.
        /// </summary>
        public byte Address;
        /// <summary>
        /// Byte sent by Write. The spinner handler and each bit checkbox handler assign it, so it
        /// always matches what is displayed after an edit settles.
        /// </summary>
        public byte Data;
        #endregion

        public CRegisterAccess_BMA222()
        {

            InitializeComponent();
        }
        #region VariableDeclarations
        public bool bWriteRegDone = false;
        /// <summary>
        /// Rate passed to BMA222_StartReadingData when streaming is restarted after a command. It
        /// is public so the owner can set it to its own rate.
        /// </summary>
        public System.UInt16 usReadOutRateInHundredsOfus = 100;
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
        #endregion
        /// <summary>
        /// Streaming is paused only on the COM interface. Under any other interface the write goes
        /// out while streaming continues.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            // Note: Any register write when data streaming is on for the part will get signalled to stop temporarily, just for the Write Command, and then restarted
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                if (((CBMA222)this.Owner).GetDataStreamingStatus()) // only when streaming
                {
                    ((CBMA222)this.Owner).M_StopDataAcquisition();
                    ((CBMA222)this.Owner).M_SetStreamingstatusfalse();
                    // Stop, command and restart are separated by 2 ms pauses on the UI thread, so
                    // the form does not respond during the exchange.
                    System.Threading.Thread.Sleep(2);
                    m_SendWriteCommand();
                    System.Threading.Thread.Sleep(2);
                    ((CBMA222)this.Owner).M_SetStreamingstatustrue();
                    ((CBMA222)this.Owner).BMA222_StartReadingData(usReadOutRateInHundredsOfus);
                }
                else // not streaming
                {
                    m_SendWriteCommand();
                }
            }
            else // If USB 
            {
            m_SendWriteCommand();
            }
        }

        /// <summary>
        /// Writes the Address and Data fields, not the spinner values, so it relies on the
        /// ValueChanged handlers having already copied them. A failed write leaves bWriteRegDone as
        /// it was. Once the flag is true, nothing here clears it.
        /// </summary>
        private void m_SendWriteCommand()
        {
            if (((CBMA222)this.Owner).BMA222_WriteRegister(Address, Data))
            {
                // The flag bWriteRegDone records that a register was written, so the owner can refresh its display
                bWriteRegDone = true;
            }
            else
            {
                MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Same stop, send, restart sequence as btnWrite_Click, with the read command in the
        /// middle.
        /// </summary>
        private void btnRead_Click(object sender, System.EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                if (((CBMA222)this.Owner).GetDataStreamingStatus()) // only when streaming
                {
                    ((CBMA222)this.Owner).M_StopDataAcquisition();
                    ((CBMA222)this.Owner).M_SetStreamingstatusfalse();
                    System.Threading.Thread.Sleep(2);
                    m_SendReadCommand();
                    System.Threading.Thread.Sleep(2);
                    ((CBMA222)this.Owner).M_SetStreamingstatustrue();
                    ((CBMA222)this.Owner).BMA222_StartReadingData(usReadOutRateInHundredsOfus);
                }
                else
                {
                    m_SendReadCommand();
                }
            }
            else // If USB 
            {
            m_SendReadCommand();
            }
        }
        private void m_SendReadCommand()
        {
            CBMA222.ts_ReadByteWithStatus ReadStatus;
            // The returned struct carries a status flag, the register address echoed by the device
            // and the data byte.
            ReadStatus = ((CBMA222)this.Owner).BMA222_ReadRegister(Address);
            if (ReadStatus.b_ReadStatus)
            {
                // Assigning nRegData.Value raises nRegData_ValueChanged only if the value differs.
                // That handler then updates Data, the binary text and the checkboxes. If the read
                // value equals the current one, nothing further runs.
                if (ReadStatus.v_RegAddr_u8r == Address) // Make sure register address read back matches issued register address
                    nRegData.Value = (decimal)ReadStatus.v_RegData_u8r;
                else
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
            }
            else
            {
                MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
            }
        }

        private void nRegAddress_ValueChanged(object sender, System.EventArgs e)
        {
          
                try
                {
                    // Convert.ToByte throws OverflowException outside 0 to 255. The reset to 0
                    // below raises this handler again with a valid value.
                    Address = Convert.ToByte(nRegAddress.Value);
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid address in the range 00 to 8F", "Invalid Entry");
                    nRegAddress.Value = 0x00;
                }
           
        }

        private void nRegData_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Every data change arrives here, whether typed in, read from the device or set by
                // a bit checkbox. This is the single place the text and checkboxes are refreshed.
                Data = Convert.ToByte(nRegData.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                nRegData.Value = 0x00;
                return;
            }

            // Shows Data as eight binary digits: for example, 0x05 formats as "101" and is padded
            // to "00000101".
            txtRegData.Text = Convert.ToString(Data, 2).PadLeft(8, '0');
            SetIndividualBits(Data);
        }

        /// <summary>
        /// The parameter hides the Data field. Each Checked assignment that changes a box raises
        /// its CheckedChanged handler. That handler applies the same bit to the field, which
        /// already holds this value, so the spinner value is unchanged and no further event fires.
        /// </summary>
        private void SetIndividualBits(byte Data)
        {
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
        /// Each bit handler sets or clears one bit with OR or with an AND mask that has that bit
        /// cleared, then pushes the result to the spinner. Example: Data 0x05 with Bit 0 unchecked
        /// gives 0x05 &amp; 0xFE = 0x04. The spinner becomes 4, the text becomes "00000100" and
        /// SetIndividualBits finds every box already correct.
        /// </summary>
        private void chkBit0_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBit0.Checked)
                this.Data = (byte)(this.Data | 0x01);
            else
                this.Data = (byte)(this.Data & 0xFE);

            this.nRegData.Value = (decimal)this.Data;
        }

        private void chkBit1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBit1.Checked)
                this.Data = (byte)(this.Data | 0x02);
            else
                this.Data = (byte)(this.Data & 0xFD);

            this.nRegData.Value = (decimal)this.Data;
        }

        private void chkBit2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBit2.Checked)
                this.Data = (byte)(this.Data | 0x04);
            else
                this.Data = (byte)(this.Data & 0xFB);

            this.nRegData.Value = (decimal)this.Data;
        }

        private void chkBit3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBit3.Checked)
                this.Data = (byte)(this.Data | 0x08);
            else
                this.Data = (byte)(this.Data & 0xF7);
            this.nRegData.Value = (decimal)this.Data;
        }

        private void chkBit4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBit4.Checked)
                this.Data = (byte)(this.Data | 0x10);
            else
                this.Data = (byte)(this.Data & 0xEF);
            this.nRegData.Value = (decimal)this.Data;
        }

        private void chkBit5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBit5.Checked)
                this.Data = (byte)(this.Data | 0x20);
            else
                this.Data = (byte)(this.Data & 0xDF);
            this.nRegData.Value = (decimal)this.Data;
        }

        private void chkBit6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBit6.Checked)
                this.Data = (byte)(this.Data | 0x40);
            else
                this.Data = (byte)(this.Data & 0xBF);
            this.nRegData.Value = (decimal)this.Data;
        }

        private void chkBit7_CheckedChanged(object sender, System.EventArgs e)
        {
            // 0x80 is the top bit. 0x7F clears only that bit and keeps the other seven.
            if (chkBit7.Checked)
                this.Data = (byte)(this.Data | 0x80);
            else
                this.Data = (byte)(this.Data & 0x7F);
            this.nRegData.Value = (decimal)this.Data;
        }

        private void cRegisterAccess_BMA222_Load(object sender, System.EventArgs e)
        {
            CProtocol protocol = new CProtocol();
            String SIDasString = protocol.GetSID().ToString();
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;


        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRegisterAccess_BMA222));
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
            this.nRegData = new DevelopmentDesktop.HexNumericUpDown();
            this.nRegAddress = new DevelopmentDesktop.HexNumericUpDown();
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
            this.nRegData.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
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
            this.nRegAddress.Maximum = new decimal(new int[] {
            143,
            0,
            0,
            0});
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
            this.lblNote.Text = "Note: Changes made to registers will be reflected on controls on the main \r\nwindow" +
                " only after the closure of this dialog.";
            // 
            // CRegisterAccess_BMA222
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
            this.Name = "CRegisterAccess_BMA222";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access - BMA222";
            this.Load += new System.EventHandler(this.cRegisterAccess_BMA222_Load);
            this.pRegisterAccess.ResumeLayout(false);
            this.pRegisterAccess.PerformLayout();
            this.pDataBits.ResumeLayout(false);
            this.pDataBits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nRegData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRegAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
