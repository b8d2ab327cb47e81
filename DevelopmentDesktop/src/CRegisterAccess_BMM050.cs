/*
 * Lets the user read or write one register byte on the connected sensor through the owning CBMM050
 * window, so the form must be shown with a CBMM050 as Owner. Address and Data mirror the two hex
 * spinners. The data spinner's handler fills a binary text box and eight bit checkboxes, and each
 * checkbox handler flips its bit in Data and writes the byte back to the spinner. When the COM
 * interface is streaming, each read or write first stops acquisition, waits, does the access, then
 * restarts streaming. A successful write to certain addresses also copies values into Global.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CRegisterAccess_BMM050 : Form
    {
        /// <summary>
        /// Accelerometer chip IDs compared with CBMM050.STAccelChipID in the Load handler, only
        /// when the sensor ID equals BMC050ID.
        /// </summary>
        private const byte BMC050_BMA222SID = 11;
        private const byte BMC050_BMA250SID = 12;
        private const byte BMC050_BMA255SID = 13;
        /// <summary>
        /// Sensor IDs kept as strings because the Load handler compares them with the string form
        /// of CProtocol.GetSID().
        /// </summary>
        private const string BMC050ID = "18";
        private const string BMC050EID = "14";
        private const string BMC022EID = "46";
        private const string BMC056ID = "78";

		/// <summary>
		/// Set once any write succeeds and not cleared anywhere in this class.
		/// </summary>
		public bool bWriteRegDone = false;
        /// <summary>
        /// Current register address and data byte, kept in step with the spinners by their
        /// ValueChanged handlers; the checkbox handlers also change Data bit by bit.
        /// </summary>
        public byte Address;
        public byte Data;
		/// <summary>
		/// Passed as both arguments to BMM050_StartReadingData when streaming is restarted after a
		/// paused access.
		/// </summary>
		public ushort usReadOutRateInHundredsOfus =100;

        public CRegisterAccess_BMM050()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While streaming runs on COM, acquisition is stopped and the streaming flag cleared so
        /// the write is not sent while reads are in progress, with 2 ms pauses on each side.
        /// Streaming restarts even if the write failed.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM &&
                ((CBMM050)Owner).GetDataStreamingStatus())
            {
                //Stop data acquisition
                ((CBMM050)Owner).M_StopDataAcquisition();
                //Set data streaming status false
                ((CBMM050)Owner).M_SetStreamingstatusfalse();
                //Sleep for 2ms
                Thread.Sleep(2);
                //Send Write command
                m_SendWriteCommand();
                //Sleep for 2ms
                Thread.Sleep(2);
                //Set data streaming status true
                ((CBMM050)Owner).M_SetStreamingstatustrue();
                //Start Data Reading
                ((CBMM050)Owner).BMM050_StartReadingData(usReadOutRateInHundredsOfus, 
                                                              usReadOutRateInHundredsOfus);
            }
            else
            {
                m_SendWriteCommand();
            }
        }

		/// <summary>
		/// Writes Data to Address through the owner; on success, mirrors the byte or fields of it
		/// into Global for the addresses handled below, and on failure only shows a message.
		/// </summary>
		private void m_SendWriteCommand()
		{
			if( ((CBMM050)Owner).BMM050_WriteRegister(Address, Data))
            {
				bWriteRegDone = true;
				//Update Set threshold low value
				if(Address==0x4F)
				{
				    // The cast keeps the bit pattern, so a byte of 0xF0 is stored as -16.
				    Global.BMMThLow = (sbyte)Data;
				}

				//Update Set threshold high value
				if(Address==0x50)
				{
				    Global.BMMThHigh = (sbyte)Data;
				}	
				//Update Interrupt config value		
				if(Address==0x4D)
				{
				    Global.BMMIntr = Data;
				}	         		
			    //Update Op mode
				if(Address==0x4C)
				{
					 // Address 0x4C updates two values: for Data 0x3A this gives mode (0x3A &
					 // 0x06) >> 1 = 1, and below, data rate (0x3A & 0x38) >> 3 = 7.
					 Global.BMMmode = (byte)((Data &0x06)>>1);
				}
				//Update XY replication
				if(Address==0x51)
				{
				    Global.BMMXYRept = Data;
				}
				//Update Z replication
				if(Address==0x52)
				{
				    Global.BMMZRept = Data;
				}  	
				//Update Data rate
				if(Address==0x4C)
				{
					 Global.DataRate = (byte)((Data &0x38)>>3);
				}
				//Update Data ready interrupt enable
				if(Address==0x4E)
				{
					 // Only bit 6 is kept, so Data 0x40 gives 1 and 0xBF gives 0.
					 Global.BMMIntrEN = (byte)((Data &0x40)>>6);
				}

            }
            else
            {
                MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
            }
		}

        /// <summary>
        /// Same pause, access and restart sequence as btnWrite_Click, used around a read.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM &&
                ((CBMM050)Owner).GetDataStreamingStatus())
            {
                //Stop data acquisition
                ((CBMM050)Owner).M_StopDataAcquisition();
                //Set data streaming status false
                ((CBMM050)Owner).M_SetStreamingstatusfalse();
                //Sleep for 2ms
                Thread.Sleep(2);
                //Send Read command 
                m_SendReadCommand();
                //Sleep for 2ms
                Thread.Sleep(2);
                //Set data streaming status true
                ((CBMM050)Owner).M_SetStreamingstatustrue();
                //Start Data Reading
                ((CBMM050)Owner).BMM050_StartReadingData(usReadOutRateInHundredsOfus,
                                                              usReadOutRateInHundredsOfus);
            }
            else
            {
                m_SendReadCommand(); ;
            }
        }

        /// <summary>
        /// The reply carries a status flag, the echoed register address and the data byte. The
        /// spinner is updated only when the status is set and the echoed address equals the
        /// requested one. Setting nRegData.Value fires nRegData_ValueChanged, which refreshes Data,
        /// the binary text and the checkboxes.
        /// </summary>
        private void m_SendReadCommand()
        {
            /* Read Byte with status structure */
            CBMM050.ts_ReadByteWithStatus v_ReadByteWithStatus_u16r;
            /* Declare and initialize display message variable */
            string v_DispMessage_u08r = "Read Command Failed \nPlease Retry";
            /* Read required Register Value into structure */
            v_ReadByteWithStatus_u16r = ((CBMM050)Owner).BMM050_ReadRegister(Address);
            if (v_ReadByteWithStatus_u16r.b_ReadStatus)
            {
                /* Check for Register and Data values read. */
                if (v_ReadByteWithStatus_u16r.v_RegAddr_u8r == Address)
                {
                    /* Update GUI with Received Data byte */
                    nRegData.Value = (decimal)v_ReadByteWithStatus_u16r.v_RegData_u8r;
                }
                else
                {
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry",
                        "Read Failed");
                }
            }
            else
            {
                MessageBox.Show(v_DispMessage_u08r, "Error");
            }
        }

        private void nRegAddress_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte throws above 255. Resetting to 0 in the catch re-enters this
                // handler with a valid value.
                Address = Convert.ToByte(nRegAddress.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid address in the range 00 to 8F", "Invalid Entry");
                nRegAddress.Value = 0;
            }
        }

        private void nRegData_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // After a failed conversion the value is reset to 0, which re-enters this handler
                // and redraws the display, so the return skips repeating that work here.
                Data = Convert.ToByte(nRegData.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                nRegData.Value = 0;
                return;
            }
            // Shows Data as eight binary digits, most significant first; Data 5 gives "101",
            // padded to "00000101".
            txtRegData.Text = Convert.ToString(Data, 2).PadLeft(8, '0');
            // Each checkbox change fires its handler, which rebuilds the same byte and assigns it
            // to the spinner. NumericUpDown raises ValueChanged only when the value actually
            // changes, so this does not loop.
            SetIndividualBits(Data);
        }

        /// <summary>
        /// Tests each bit with its own mask; for 0xA5 the checkboxes for bits 7, 5, 2 and 0 are
        /// checked and the rest cleared.
        /// </summary>
        void SetIndividualBits(byte Data)
        {
            if ((Data & 0x01) == 0x01) chkBit0.Checked = true;
            else chkBit0.Checked = false;

            if ((Data & 0x02) == 0x02) chkBit1.Checked = true;
            else chkBit1.Checked = false;

            if ((Data & 0x04) == 0x04) chkBit2.Checked = true;
            else chkBit2.Checked = false;

            if ((Data & 0x08) == 0x08) chkBit3.Checked = true;
            else chkBit3.Checked = false;

            if ((Data & 0x10) == 0x10) chkBit4.Checked = true;
            else chkBit4.Checked = false;

            if ((Data & 0x20) == 0x20) chkBit5.Checked = true;
            else chkBit5.Checked = false;

            if ((Data & 0x40) == 0x40) chkBit6.Checked = true;
            else chkBit6.Checked = false;

            if ((Data & 0x80) == 0x80) chkBit7.Checked = true;
            else chkBit7.Checked = false;
        }

        /// <summary>
        /// Sets or clears only bit 0, so Data 0x0F becomes 0x0E when unchecked. Writing the result
        /// back to the spinner refreshes the binary text. The other seven handlers follow the same
        /// pattern with their own masks.
        /// </summary>
        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit0.Checked) Data |= 0x01;
            else Data &= 0xFE;
            nRegData.Value = Data;
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit1.Checked) Data |= 0x02;
            else Data &= 0xFD;
            nRegData.Value = Data;
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit2.Checked) Data |= 0x04;
            else Data &= 0xFB;
            nRegData.Value = Data;
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit3.Checked) Data |= 0x08;
            else Data &= 0xF7;
            nRegData.Value = Data;
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit4.Checked) Data |= 0x10;
            else Data &= 0xEF;
            nRegData.Value = Data;
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit5.Checked) Data |= 0x20;
            else Data &= 0xDF;
            nRegData.Value = Data;
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit6.Checked) Data |= 0x40;
            else Data &= 0xBF;
            nRegData.Value = Data;
        }

        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit7.Checked) Data |= 0x80;
            else Data &= 0x7F;
            nRegData.Value = Data;
        }

        private void cRegisterAccess_BMM050_Load(object sender, EventArgs e)
        {
            // A new CProtocol is created only to read the sensor ID, which is compared as a string
            // with the constants above.
            CProtocol c1 = new CProtocol();
            string v_Chip_ID = c1.GetSID().ToString();
            // For this ID the title depends on the accelerometer chip ID; if none of the three
            // matches, the title set at design time stays.
            if (v_Chip_ID == BMC050ID)
            {
                if (CBMM050.STAccelChipID == BMC050_BMA222SID)
                {
                    this.Text = "Register Access - BMC022";
                }
                if (CBMM050.STAccelChipID == BMC050_BMA250SID)
                {
                    this.Text = "Register Access - BMC050";
                }
                if (CBMM050.STAccelChipID == BMC050_BMA255SID)
                {
                    this.Text = "Register Access - BMC055";
                }
            }
            else if (v_Chip_ID == BMC050EID)
            {
                this.Text = "Register Access - BMC050E";
            }
            else if (v_Chip_ID == BMC022EID)
            {
                this.Text = "Register Access - BMC022E";
            }
            else if (v_Chip_ID == BMC056ID)
            {
                this.Text = "Register Access - BMC056";
            }
            else if ((v_Chip_ID != "9") || (v_Chip_ID != BMC050ID) ||
                     (v_Chip_ID != BMC022EID) || (v_Chip_ID != BMC050EID))
            {
                this.Text = "Register Access - Unknown Sensor";
            }

        }

    }
}
