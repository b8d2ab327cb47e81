/*
 * Shows the eleven calibration coefficients held in a 32-byte EEPROM image that is fetched through
 * the owning CBMP085 form, and sets an LED by whether a CRC over that image matches its stored
 * byte. GetEEPROMData runs the two USB reads through the owner and caches whether they succeeded.
 * The Load handler then takes the bytes from the owner, unpacks big-endian words starting at byte
 * 10, checks the CRC and fills the read-only text boxes. If GetEEPROMData was not called or
 * failed, Load only shows an error message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public class CPROMData : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        #region Windows Form Designer generated code
        
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblB1;
        private System.Windows.Forms.TextBox txtB1;
        private System.Windows.Forms.Label lblNote1;
        private System.Windows.Forms.Label lblB2;
        private System.Windows.Forms.TextBox txtB2;
        private System.Windows.Forms.Label lblMB;
        private System.Windows.Forms.TextBox txtMB;
        private System.Windows.Forms.Label lblMC;
        private System.Windows.Forms.TextBox txtMC;
        private System.Windows.Forms.Label lblAC1;
        private System.Windows.Forms.TextBox txtAC1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAC2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAC3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAC4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAC5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAC6;
        private System.Windows.Forms.Label lblMD;
        private System.Windows.Forms.TextBox txtMD;
        private System.Windows.Forms.Label lblCRCResult;
        private System.Windows.Forms.Panel pCRCResult;
        private System.Windows.Forms.Panel pRegisters;
        public Led LED_CRC;



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPROMData));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblB1 = new System.Windows.Forms.Label();
            this.txtB1 = new System.Windows.Forms.TextBox();
            this.lblNote1 = new System.Windows.Forms.Label();
            this.lblB2 = new System.Windows.Forms.Label();
            this.txtB2 = new System.Windows.Forms.TextBox();
            this.lblMB = new System.Windows.Forms.Label();
            this.txtMB = new System.Windows.Forms.TextBox();
            this.lblMC = new System.Windows.Forms.Label();
            this.txtMC = new System.Windows.Forms.TextBox();
            this.lblAC1 = new System.Windows.Forms.Label();
            this.txtAC1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAC2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAC3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAC4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAC5 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAC6 = new System.Windows.Forms.TextBox();
            this.lblMD = new System.Windows.Forms.Label();
            this.txtMD = new System.Windows.Forms.TextBox();
            this.lblCRCResult = new System.Windows.Forms.Label();
            this.pCRCResult = new System.Windows.Forms.Panel();
            this.pCRCResult.SuspendLayout();
            this.pRegisters = new System.Windows.Forms.Panel();
            this.pRegisters.SuspendLayout();
            this.LED_CRC = new Led();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(173, 193);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(102, 33);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // lblB1
            // 
            this.lblB1.AutoSize = true;
            this.lblB1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblB1.Location = new System.Drawing.Point(34, 72);
            this.lblB1.Name = "lblB1";
            this.lblB1.Size = new System.Drawing.Size(24, 16);
            this.lblB1.TabIndex = 29;
            this.lblB1.Text = "B1";
            this.lblB1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtB1
            // 
            this.txtB1.Enabled = false;
            this.txtB1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtB1.Location = new System.Drawing.Point(20, 88);
            this.txtB1.Multiline = true;
            this.txtB1.Name = "txtB1";
            this.txtB1.Size = new System.Drawing.Size(51, 25);
            this.txtB1.TabIndex = 28;
            // 
            // lblNote1
            // 
            this.lblNote1.AutoSize = true;
            this.lblNote1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNote1.Location = new System.Drawing.Point(5, 10);
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Size = new System.Drawing.Size(439, 32);
            this.lblNote1.TabIndex = 27;
            this.lblNote1.Text = "The following are the eleven calibration coefficients stored in the EEPROM.\r\nThe" +
                " 176 bit EEPROM is partitioned in 11 words of 16 bits each.";
            this.lblNote1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblB2
            // 
            this.lblB2.AutoSize = true;
            this.lblB2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblB2.Location = new System.Drawing.Point(102, 72);
            this.lblB2.Name = "lblB2";
            this.lblB2.Size = new System.Drawing.Size(24, 16);
            this.lblB2.TabIndex = 32;
            this.lblB2.Text = "B2";
            this.lblB2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtB2
            // 
            this.txtB2.Enabled = false;
            this.txtB2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtB2.Location = new System.Drawing.Point(87, 88);
            this.txtB2.Multiline = true;
            this.txtB2.Name = "txtB2";
            this.txtB2.Size = new System.Drawing.Size(51, 25);
            this.txtB2.TabIndex = 31;
            // 
            // lblMB
            // 
            this.lblMB.AutoSize = true;
            this.lblMB.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMB.Location = new System.Drawing.Point(167, 70);
            this.lblMB.Name = "lblMB";
            this.lblMB.Size = new System.Drawing.Size(28, 16);
            this.lblMB.TabIndex = 34;
            this.lblMB.Text = "MB";
            this.lblMB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMB
            // 
            this.txtMB.Enabled = false;
            this.txtMB.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMB.Location = new System.Drawing.Point(154, 88);
            this.txtMB.Multiline = true;
            this.txtMB.Name = "txtMB";
            this.txtMB.Size = new System.Drawing.Size(51, 25);
            this.txtMB.TabIndex = 33;
            // 
            // lblMC
            // 
            this.lblMC.AutoSize = true;
            this.lblMC.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMC.Location = new System.Drawing.Point(229, 70);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(28, 16);
            this.lblMC.TabIndex = 36;
            this.lblMC.Text = "MC";
            this.lblMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMC
            // 
            this.txtMC.Enabled = false;
            this.txtMC.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMC.Location = new System.Drawing.Point(219, 88);
            this.txtMC.Multiline = true;
            this.txtMC.Name = "txtMC";
            this.txtMC.Size = new System.Drawing.Size(51, 25);
            this.txtMC.TabIndex = 35;
            // 
            // lblAC1
            // 
            this.lblAC1.AutoSize = true;
            this.lblAC1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAC1.Location = new System.Drawing.Point(30, 12);
            this.lblAC1.Name = "lblAC1";
            this.lblAC1.Size = new System.Drawing.Size(33, 16);
            this.lblAC1.TabIndex = 38;
            this.lblAC1.Text = "AC1";
            this.lblAC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAC1
            // 
            this.txtAC1.Enabled = false;
            this.txtAC1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAC1.Location = new System.Drawing.Point(20, 30);
            this.txtAC1.Multiline = true;
            this.txtAC1.Name = "txtAC1";
            this.txtAC1.Size = new System.Drawing.Size(51, 25);
            this.txtAC1.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(96, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "AC2";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAC2
            // 
            this.txtAC2.Enabled = false;
            this.txtAC2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAC2.Location = new System.Drawing.Point(87, 30);
            this.txtAC2.Multiline = true;
            this.txtAC2.Name = "txtAC2";
            this.txtAC2.Size = new System.Drawing.Size(51, 25);
            this.txtAC2.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(164, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 16);
            this.label2.TabIndex = 42;
            this.label2.Text = "AC3";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAC3
            // 
            this.txtAC3.Enabled = false;
            this.txtAC3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAC3.Location = new System.Drawing.Point(154, 30);
            this.txtAC3.Multiline = true;
            this.txtAC3.Name = "txtAC3";
            this.txtAC3.Size = new System.Drawing.Size(51, 25);
            this.txtAC3.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(229, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 16);
            this.label3.TabIndex = 44;
            this.label3.Text = "AC4";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAC4
            // 
            this.txtAC4.Enabled = false;
            this.txtAC4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAC4.Location = new System.Drawing.Point(219, 30);
            this.txtAC4.Multiline = true;
            this.txtAC4.Name = "txtAC4";
            this.txtAC4.Size = new System.Drawing.Size(51, 25);
            this.txtAC4.TabIndex = 43;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(293, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 16);
            this.label4.TabIndex = 46;
            this.label4.Text = "AC5";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAC5
            // 
            this.txtAC5.Enabled = false;
            this.txtAC5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAC5.Location = new System.Drawing.Point(284, 30);
            this.txtAC5.Multiline = true;
            this.txtAC5.Name = "txtAC5";
            this.txtAC5.Size = new System.Drawing.Size(51, 25);
            this.txtAC5.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(359, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 16);
            this.label5.TabIndex = 48;
            this.label5.Text = "AC6";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAC6
            // 
            this.txtAC6.Enabled = false;
            this.txtAC6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAC6.Location = new System.Drawing.Point(349, 30);
            this.txtAC6.Multiline = true;
            this.txtAC6.Name = "txtAC6";
            this.txtAC6.Size = new System.Drawing.Size(51, 25);
            this.txtAC6.TabIndex = 47;
            // 
            // lblMD
            // 
            this.lblMD.AutoSize = true;
            this.lblMD.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMD.Location = new System.Drawing.Point(296, 70);
            this.lblMD.Name = "lblMD";
            this.lblMD.Size = new System.Drawing.Size(28, 16);
            this.lblMD.TabIndex = 50;
            this.lblMD.Text = "MD";
            this.lblMD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMD
            // 
            this.txtMD.Enabled = false;
            this.txtMD.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtMD.Location = new System.Drawing.Point(284, 88);
            this.txtMD.Multiline = true;
            this.txtMD.Name = "txtMD";
            this.txtMD.Size = new System.Drawing.Size(51, 25);
            this.txtMD.TabIndex = 49;
            // 
            // lblCRCResult
            // 
            this.lblCRCResult.AutoSize = true;
            this.lblCRCResult.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCRCResult.Location = new System.Drawing.Point(32, 8);
            this.lblCRCResult.Name = "lblCRCResult";
            this.lblCRCResult.Size = new System.Drawing.Size(76, 16);
            this.lblCRCResult.TabIndex = 52;
            this.lblCRCResult.Text = "CRC Result";
            // 
            // pCRCResult
            // 
            this.pCRCResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pCRCResult.Controls.Add(this.LED_CRC);
            this.pCRCResult.Controls.Add(this.lblCRCResult);
            this.pCRCResult.Location = new System.Drawing.Point(8, 193);
            this.pCRCResult.Name = "pCRCResult";
            this.pCRCResult.Size = new System.Drawing.Size(114, 33);
            this.pCRCResult.TabIndex = 53;
            // 
            // LED_CRC
            // 
            this.LED_CRC.BackColor = System.Drawing.Color.Transparent;
            this.LED_CRC.ColorOff = System.Drawing.Color.Red;
            this.LED_CRC.ColorOn = System.Drawing.Color.LimeGreen;
            this.LED_CRC.Location = new System.Drawing.Point(6, 4);
            this.LED_CRC.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.LED_CRC.Name = "LED_CRC";
            this.LED_CRC.Size = new System.Drawing.Size(22, 22);
            this.LED_CRC.TabIndex = 53;
            this.LED_CRC.Text = "LED_CRC";
            // 
            // pRegisters
            // 
            this.pRegisters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRegisters.Controls.Add(this.lblMD);
            this.pRegisters.Controls.Add(this.txtMD);
            this.pRegisters.Controls.Add(this.label5);
            this.pRegisters.Controls.Add(this.txtAC6);
            this.pRegisters.Controls.Add(this.label4);
            this.pRegisters.Controls.Add(this.txtAC5);
            this.pRegisters.Controls.Add(this.label3);
            this.pRegisters.Controls.Add(this.txtAC4);
            this.pRegisters.Controls.Add(this.label2);
            this.pRegisters.Controls.Add(this.txtAC3);
            this.pRegisters.Controls.Add(this.label1);
            this.pRegisters.Controls.Add(this.txtAC2);
            this.pRegisters.Controls.Add(this.lblAC1);
            this.pRegisters.Controls.Add(this.txtAC1);
            this.pRegisters.Controls.Add(this.lblMC);
            this.pRegisters.Controls.Add(this.txtMC);
            this.pRegisters.Controls.Add(this.lblMB);
            this.pRegisters.Controls.Add(this.txtMB);
            this.pRegisters.Controls.Add(this.lblB2);
            this.pRegisters.Controls.Add(this.txtB2);
            this.pRegisters.Controls.Add(this.lblB1);
            this.pRegisters.Controls.Add(this.txtB1);
            this.pRegisters.Location = new System.Drawing.Point(8, 52);
            this.pRegisters.Name = "pRegisters";
            this.pRegisters.Size = new System.Drawing.Size(427, 129);
            this.pRegisters.TabIndex = 54;
            // 
            // CPROMData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(439, 234);
            this.Controls.Add(this.pRegisters);
            this.Controls.Add(this.pCRCResult);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblNote1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "CPROMData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PROM Data BMP085";
            this.Load += new EventHandler(frmPROMData_Load);
            this.pCRCResult.ResumeLayout(false);
            this.pCRCResult.PerformLayout();
            this.pRegisters.ResumeLayout(false);
            this.pRegisters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    
        #endregion
        private System.ComponentModel.IContainer components = null;
    
        /// <summary>
        /// Only the first call to GetEEPROMData talks to the device; later calls return the cached
        /// bDataObtained.
        /// </summary>
        public bool bFirstTime = true;
        public bool bDataObtained = false;
        private CProtocol ProtocolHandler;
        /// <summary>
        /// Decoded words in display order: AC1 to AC6, then B1, B2, MB, MC, MD.
        /// </summary>
        private short[] A_BMP085Param_short;
        private byte[] A_BMP085EEPROM;
    
        public CPROMData()
        {
            InitializeComponent();
            ProtocolHandler = new CProtocol();
            A_BMP085Param_short = new short[11];
            A_BMP085EEPROM = new byte[32];
        }
    
        private void frmPROMData_Load(object sender, EventArgs e)
        {
            if (bDataObtained)
            {
                CProtocol proto = new CProtocol();
                string sid = proto.GetSID().ToString();
                if (sid == "15") //BMP180
                {
                    this.Text = "PROM Data BMP180";
                }
    
                // Owner must be a CBMP085: any other owner type makes the cast throw, and no owner
                // gives a null reference.
                A_BMP085EEPROM = ((CBMP085)Owner).GetBMP085EEPROM();
                A_BMP085Param_short = RetrieveEEPROMCoefficients();
                if (CheckCRC())
                    LED_CRC.Active = true;
                else
                    LED_CRC.Active = false;
    
                txtAC1.Text = Convert.ToString(A_BMP085Param_short[0]);
                txtAC2.Text = Convert.ToString(A_BMP085Param_short[1]);
                txtAC3.Text = Convert.ToString(A_BMP085Param_short[2]);
                // AC4, AC5 and AC6 are unsigned values
                txtAC4.Text = Convert.ToString((UInt16)A_BMP085Param_short[3]);
                txtAC5.Text = Convert.ToString((UInt16)A_BMP085Param_short[4]);
                txtAC6.Text = Convert.ToString((UInt16)A_BMP085Param_short[5]);
                // From B1 on the values are shown signed, so the word 0xFF38 prints as -200, while
                // the same word in AC4 prints as 65336.
                txtB1.Text = Convert.ToString(A_BMP085Param_short[6]);
                txtB2.Text = Convert.ToString(A_BMP085Param_short[7]);
                txtMB.Text = Convert.ToString(A_BMP085Param_short[8]);
                txtMC.Text = Convert.ToString(A_BMP085Param_short[9]);
                txtMD.Text = Convert.ToString(A_BMP085Param_short[10]);
            }
            else
            {
                MessageBox.Show("Failed to retrieve EEPROM data \nPlease retry", "Error");
            }
        }
    
        public bool GetEEPROMData()
        {
            if (bFirstTime)
            {
                if (((CBMP085)Owner).USB_GetEEPROM1Data())
                {
                    // Waits 200 ms between the two requests; the second read is only sent when the
                    // first one succeeded.
                    System.Threading.Thread.Sleep(200);
                    if (((CBMP085)Owner).USB_GetEEPROM2Data())
                    {
                        bDataObtained = true;
                    }
                    else
                        bDataObtained = false;
                }
                else
                    bDataObtained = false;
                // Cleared on failure as well, so a failed read stays cached for the life of this
                // form instance.
                bFirstTime = false;
            }
            return bDataObtained;
        }
    
        private short[] RetrieveEEPROMCoefficients()
        {
            // Coefficient words start at byte 10: 11 words of 2 bytes use bytes 10 to 31, the last
            // word reading bytes 30 and 31.
            int index = 10;
            for (int arrayIndex = 0; arrayIndex < 11; arrayIndex++)
            {
                if (index == 32)
                    break;
                // Big-endian unpacking: the first byte becomes the high half, e.g. 0x1F then 0x40
                // gives 0x1F40 = 8000.
                A_BMP085Param_short[arrayIndex] = A_BMP085EEPROM[index];
                A_BMP085Param_short[arrayIndex] <<= 8;
                A_BMP085Param_short[arrayIndex] |= A_BMP085EEPROM[index + 1];
                index += 2;
            }
            // Returns the same field array it filled, so the assignment in Load stores the array
            // back into itself.
            return A_BMP085Param_short;
        }
    
        private bool CheckCRC()
        {
            bool results = false;
            byte bySeedCRC = 0xFF;
            byte byDataCRC;
            // Every byte except byte 4 goes into the CRC, starting from seed 0xFF; byte 4 holds
            // the expected value.
            for (int index = 0; index < 32; index++)
            {
                byDataCRC = A_BMP085EEPROM[index];
                if (index != 4)
                    bySeedCRC = CalculateCRC(bySeedCRC, byDataCRC);
            }
            // The running CRC is inverted before it is compared with byte 4.
            bySeedCRC = Convert.ToByte(bySeedCRC ^ 0xff);
            if (bySeedCRC == A_BMP085EEPROM[4])
                results = true;
            else
                results = false;
            return results;
        }
    
        /// <summary>
        /// Bitwise CRC-8 with polynomial 0x1D, taking the most significant bit first. On each of 8
        /// steps the top bits of seed and data are compared, both are shifted left, and 0x1D is
        /// XORed into the seed when they differ. Example: seed 0xFF with data 0x00 differs on the
        /// first step, giving 0xFE ^ 0x1D = 0xE3.
        /// </summary>
        private byte CalculateCRC(byte seed, byte data)
        {
            // Begin CRC calculation
            for (byte bitcount = 0; bitcount < 8; bitcount++)  // calculate 8 bits
            {
                byte sign;
                if ((seed & 128) > 0 != (data & 128) > 0)
                    sign = 1;
                else
                    sign = 0;
    
                // Clearing bit 7 before the shift keeps the value at most 0xFE, so Convert.ToByte
                // cannot overflow.
                seed = Convert.ToByte((seed & 0x7f) << 1);  // mask off top bit
                data = Convert.ToByte((data & 0x7f) << 1);
                seed = Convert.ToByte(seed ^ (0x1D * sign));
            }
            // End CRC calculation
            return seed;
        }
    
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
