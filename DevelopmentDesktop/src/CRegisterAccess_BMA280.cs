/*
 * Runs a dialog that reads or writes one register of the owning CBMA280 window. The Address and
 * Data fields mirror the two hex spin boxes, and the eight bit checkboxes and the binary text box
 * are kept in step with Data through their change handlers. Read and Write first reject certain
 * addresses. On the COM interface while data is streaming, they stop acquisition, wait, send the
 * command, wait again and restart streaming. Owner must be a CBMA280, because every command casts
 * Owner to that type. bWriteRegDone lets the caller know after the dialog closes that a write
 * succeeded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CRegisterAccess_BMA280 : Form
    {
        // Constructors

        public CRegisterAccess_BMA280()
        {
            InitializeComponent();
        }

        // Public Variables
        public Byte Address = 0;
        /// <summary>
        /// Working register value, changed by the data spin box and by each bit checkbox, and sent
        /// by Write.
        /// </summary>
        public Byte Data = 0;
        /// <summary>
        /// Set to true after any successful write and never cleared in this class.
        /// </summary>
        public bool bWriteRegDone = false;
        /// <summary>
        /// Passed to BMA280_StartReadingData when streaming restarts; the default 100 gives 100 ×
        /// 100 µs = 10 ms.
        /// </summary>
        public ushort usReadOutRateInHundredsOfus = 100; // Read out rate in 100's of microseconds

        // Custom Methods

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Writes are refused for addresses 0x00–0x0C, 0x0E and 0x3F; 0x0D and 0x0F–0x3E pass
            // this check.
            if(Address <= 0X0C || Address == 0x0E || Address == 0x3F)
            { 
                MessageBox.Show("The Selected register is read-only \nPlease select a register in the range 0Fh - 3Eh and 0Dh", "Invalid register address for Writing");
            }
            else
			{
                if (Address == 0x10)
                {
                    // For register 0x10, when the low four bits are all set, bit 0 is cleared
                    // before sending: 0x0F becomes 0x0E and 0x2F becomes 0x2E. The spin box still
                    // shows the old value.
                    if (((Data & 0x1F) == 0x1F) || (( Data & 0x0F) == 0x0F))
                    {
                        Data = (byte)(Data & 0XFE);
                    }
                }

				// Acquisition is stopped before the command and restarted after it, so the
				// streaming thread is not using the link while the write runs.
				if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ((CBMA280)Owner).GetDataStreamingStatus())					
				{
					((CBMA280)Owner).M_StopDataAcquisition(); // block thread
					System.Threading.Thread.Sleep(2);	// Wait for the thread to stop executions
					m_SendWriteCommand();				// Send write command
					System.Threading.Thread.Sleep(2);	// Wait for the write command to complete
					((CBMA280)Owner).BMA280_StartReadingData(usReadOutRateInHundredsOfus); // unblock thread
				}
				else // No need to monitor the data streaming in case of HID interface
					m_SendWriteCommand();
            }               
        }

        private void m_SendWriteCommand()
        {
 			if(((CBMA280)Owner).BMA280_WriteRegister(Address, Data)==true)
				bWriteRegDone = true; // For refreshing controls on main form
            else
                MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
        }
         
        private void btnRead_Click(object sender, EventArgs e)
        {       
            // Only address 0x14 is refused for reading.
            if(Address == 0x14)
            { 
                MessageBox.Show("The Selected register is Write-only \nPlease select a register in the range 00h - 3Fh except 14h", "Invalid register address for Reading");
            }
            else
                if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ((CBMA280)Owner).GetDataStreamingStatus())					
				{
					((CBMA280)Owner).M_StopDataAcquisition(); // block thread
					System.Threading.Thread.Sleep(2);	// Wait for the thread to stop executions
					m_SendReadCommand();				// Send read command	
					System.Threading.Thread.Sleep(2);	// Wait for the read command to complete
					((CBMA280)Owner).BMA280_StartReadingData(usReadOutRateInHundredsOfus); // unblock thread
				}
				else // No need to monitor the data streaming in case of HID interface
					m_SendReadCommand();
        }

        /// <summary>
        /// The returned byte is accepted only when the reply echoes the requested address. Setting
        /// nRegData.Value runs nRegData_ValueChanged, which updates Data, the binary text and the
        /// checkboxes.
        /// </summary>
        private void m_SendReadCommand()
        {
            CBMA280.ts_ReadByteWithStatus stResponse = new CBMA280.ts_ReadByteWithStatus();
            stResponse = ((CBMA280)Owner).BMA280_ReadRegister(Address);
            if (stResponse.b_ReadStatus ==  true)
              { 
                if(stResponse.v_RegAddr_u8r == Address)
                  {
                    nRegData.Value = (decimal)stResponse.v_RegData_u8r;
                  }
                else
                   MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
              }
            else
                 MessageBox.Show("Read Command Failed \nPlease Retry", "Error");          
        }

        /// <summary>
        /// If the conversion throws, the box is reset to 0, and that change runs this handler again
        /// with 0.
        /// </summary>
        private void nRegAddress_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Address = Convert.ToByte(nRegAddress.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid address in the range 00 to 7F", "Invalid Entry");
                nRegAddress.Value = 0x00;
            }
        }

        private void nRegData_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // On failure the handler returns before touching the binary text or checkboxes,
                // and resetting the box to 0 re-enters this handler.
                Data = Convert.ToByte(nRegData.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                nRegData.Value = 0x00;
                return;
            }
            // Shows the byte as eight binary digits, e.g. 0x2A → "101010" → "00101010".
            txtRegData.Text = Convert.ToString(Data,2).PadLeft(8,'0');
            SetIndividualBits(Data);
        }

        /// <summary>
        /// The parameter shadows the Data field. Each checkbox that changes state raises its
        /// CheckedChanged handler, which sets or clears the same bit in Data and writes it back to
        /// nRegData.
        /// </summary>
        private void SetIndividualBits(Byte Data)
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
        /// Each bit handler sets or clears one bit of Data and pushes the result to nRegData, whose
        /// handler refreshes the binary text. For example, checking bit 4 with Data 0x05 gives
        /// 0x15.
        /// </summary>
        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit0.Checked == true)
                Data = (Byte)(Data | 1);
            else
                Data = (Byte)(Data & ~1);

            nRegData.Value = (decimal)Data;
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit1.Checked)
                Data = (Byte)(Data | 2);
            else
                Data = (Byte)(Data & ~2);

            nRegData.Value = (decimal)Data;
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit2.Checked)
                Data = (Byte)(Data | 4);
            else
                Data = (Byte)(Data & ~4);

            nRegData.Value = (decimal)Data;
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit3.Checked)
                Data = (Byte)(Data | 8);
            else
                Data = (Byte)(Data & ~8);

            nRegData.Value = (decimal)Data;
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit4.Checked)
                Data = (Byte)(Data | (1 << 4));
            else
                Data = (Byte)(Data & ~(1 << 4));

            nRegData.Value = (decimal)Data;
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit5.Checked)
                Data = (Byte)(Data | (1 << 5));
            else
                Data = (Byte)(Data & ~(1 << 5));

            nRegData.Value = (decimal)Data;
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit6.Checked)
                Data = (Byte)(Data | (1 << 6));
            else
                Data = (Byte)(Data & ~(1 << 6));

            nRegData.Value = (decimal)Data;
        }

        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit7.Checked)
                Data = (Byte)(Data | (1 << 7));
            else
                Data = (Byte)(Data & ~(1 << 7));

            nRegData.Value = (decimal)Data;
        }

        private void cRegisterAccess_BMA280_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The spin box maximum is 0x80, so 0x80 is the only value this check can catch; it is
        /// reset to 0x00.
        /// </summary>
        private void nRegAddress_Validating(object sender, CancelEventArgs e)
        {
            if (nRegAddress.Value > 0x7F)
            {
                nRegAddress.Value = 0x00;
            }
        }
       
       
    }
}
