/*
 * Dialog for reading and writing one sensor register through the owning window, which every
 * transfer casts to CBMA250, so Owner must be set to one before Read or Write is clicked. Address
 * and Data track the two hex spin boxes. Data is also kept in step with the binary text box and
 * the eight bit checkboxes through their change handlers, which feed each other until the values
 * agree. On a COM link with streaming active, Read and Write first stop acquisition, do the
 * transfer, then restart streaming at usReadOutRateInHundredsOfus.
 */
using System;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CRegisterAccess_BMA250 : Form
    {
        const string BMA255ID = "22";
        /// <summary>
        /// Compared with the string form of GetSID() in the Load handler to choose the window
        /// title.
        /// </summary>
        const string BMA250ID = "21";
        const string BMC050ID = "18";

        /// <summary>
        /// Hold the current spin-box values; the checkbox handlers also edit Data directly before
        /// pushing it back to nRegData.
        /// </summary>
        public byte Address = 0x00;
        public byte Data = 0x00;

        /// <summary>
        /// Set only after BMA250_WriteRegister reports success; a failed write leaves it as it was.
        /// </summary>
        public bool bWriteRegDone = false;
        /// <summary>
        /// Passed to BMA250_StartReadingData when streaming resumes; 100 units of 100 µs gives the
        /// 10 ms noted.
        /// </summary>
        public ushort usReadOutRateInHundredsOfus = 100; // 10 ms

        public CRegisterAccess_BMA250()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Streaming is paused only on the COM interface and only while it is running; every other
        /// case writes straight away.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                if (((CBMA250)Owner).GetDataStreamingStatus() == true)
                {
                    ((CBMA250)Owner).M_StopDataAcquisition();
                    ((CBMA250)Owner).M_SetStreamingstatusfalse();
                    // The 2 ms pauses separate the stop, the register command and the restart on
                    // the link.
                    System.Threading.Thread.Sleep(2);
                    m_SendWriteCommand();
                    System.Threading.Thread.Sleep(2);
                    ((CBMA250)Owner).M_SetStreamingstatustrue();
                    ((CBMA250)Owner).BMA250_StartReadingData(usReadOutRateInHundredsOfus);                    
                }
                else
                    m_SendWriteCommand();
            }
            else
                m_SendWriteCommand();
        }

        /// <summary>
        /// A failed write shows a retry message and returns without throwing, so the caller only
        /// learns of success through bWriteRegDone.
        /// </summary>
        private void m_SendWriteCommand()
        {
            if (((CBMA250)Owner).BMA250_WriteRegister(Address, Data))
                bWriteRegDone = true;
            else
                MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
        }

        /// <summary>
        /// Same pause, transfer and restart sequence as btnWrite_Click, around a read instead of a
        /// write.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                if (((CBMA250)Owner).GetDataStreamingStatus() == true)
                {
                    ((CBMA250)Owner).M_StopDataAcquisition();
                    ((CBMA250)Owner).M_SetStreamingstatusfalse();
                    System.Threading.Thread.Sleep(2);
                    m_SendReadCommand();
                    System.Threading.Thread.Sleep(2);
                    ((CBMA250)Owner).M_SetStreamingstatustrue();
                    ((CBMA250)Owner).BMA250_StartReadingData(usReadOutRateInHundredsOfus);
                }
                else
                    m_SendReadCommand();
            }
            else
                m_SendReadCommand();
        }

        private void m_SendReadCommand()
        {
            // The reply carries a status flag and the register address it answers, both checked
            // before the data is used.
            CBMA250.ts_ReadByteWithStatus tsReadByteWithStatus = ((CBMA250)Owner).BMA250_ReadRegister(Address);

            if (tsReadByteWithStatus.b_ReadStatus == true)
            {
                // A reply for another address is rejected. Setting nRegData.Value on a match fires
                // nRegData_ValueChanged, which refreshes Data, the binary text and the checkboxes.
                if (tsReadByteWithStatus.v_RegAddr_u8r == Address)
                    nRegData.Value = tsReadByteWithStatus.v_RegData_u8r;
                else
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
            }
            else
                MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
        }
       
        private void nRegAddress_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte throws outside 0 to 255, and the catch then resets the box to 0,
                // which re-enters this handler with a valid value.
                Address = Convert.ToByte(nRegAddress.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid address in the range 00 to 8F", "Invalid Entry");
                nRegAddress.Value = 0;
                return;
            }
        }

        /// <summary>
        /// This event handler sets the value of Data to the value of the NUD as well as represents 
        /// the individual bits of the Data byte on the respective checboxes for the 8 bits.
        /// </summary>
        private void nRegData_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Data = Convert.ToByte(nRegData.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid hex value for data in the range 00 to FF", "Invalid Entry");
                nRegData.Value = 0;
                return;
            }
                // Shows Data as eight binary digits, e.g. 0x2A becomes "101010", padded to
                // "00101010".
                txtRegData.Text = Convert.ToString(Data, 2).PadLeft(8, '0');
            // Each checkbox change fires its handler, which writes Data back to nRegData. The bit
            // already matches, so the value is unchanged and NumericUpDown raises no further
            // ValueChanged, ending the loop.
            SetIndividualBits(Data);
        }

        /// <summary>
        /// Bit n is checked when Data AND (1 &lt;&lt; n) is non-zero, using masks 0x01 through
        /// 0x80.
        /// </summary>
        private void SetIndividualBits(byte Data)
        {
            if ((Data & 0x01) == (0x01))
                chkBit0.Checked = true;
            else
                chkBit0.Checked = false;

            if ((Data & 0x02) == (0x02))
                chkBit1.Checked = true;
            else
                chkBit1.Checked = false;

            if ((Data & 0x04) == (0x04))
                chkBit2.Checked = true;
            else
                chkBit2.Checked = false;

            if ((Data & 0x08) == (0x08))
                chkBit3.Checked = true;
            else
                chkBit3.Checked = false;

            if ((Data & 0x10) == (0x10))
                chkBit4.Checked = true;
            else
                chkBit4.Checked = false;

            if ((Data & 0x20) == (0x20))
                chkBit5.Checked = true;
            else
                chkBit5.Checked = false;

            if ((Data & 0x40) == (0x40))
                chkBit6.Checked = true;
            else
                chkBit6.Checked = false;
            
            if ((Data & 0x80) == (0x80))
                chkBit7.Checked = true;
            else
                chkBit7.Checked = false;
        }

        /// <summary>
        /// The following events/delegates for the individual checkboxes toggle the individual
        /// bits of the Data according to the checkbox. They also update the Data of the NUD corresponding
        /// to the value of the byte Data.
        /// </summary>
        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            // OR with the mask sets the bit and AND with its complement clears it, e.g. Data 0x05
            // with bit 0 cleared gives 0x05 & 0xFE = 0x04.
            if (chkBit0.Checked==true)
                Data |= (0x01);
            else
                Data &= (0xFE);
            // Pushing Data into the spin box updates the binary text and the other checkboxes
            // through nRegData_ValueChanged.
            nRegData.Value = Data;
        }
       
        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit1.Checked == true)
                Data |= (0x02);
            else
                Data &= (0xFD);
            nRegData.Value = Data;
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit2.Checked == true)
                Data |= (0x04);
            else
                Data &= (0xFB);
            nRegData.Value = Data;
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit3.Checked == true)
                Data |= (0x08);
            else
                Data &= (0xF7);
            nRegData.Value = Data;
        }
        
        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit4.Checked == true)
                Data |= (0x10);
            else
                Data &= (0xEF);
            nRegData.Value = Data;
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit5.Checked == true)
                Data |= (0x20);
            else
                Data &= (0xDF);
            nRegData.Value = Data;
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit6.Checked == true)
                Data |= (0x40);
            else
                Data &= (0xBF);
            nRegData.Value = Data;
        }

        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit7.Checked == true)
                Data |= (0x80);
            else
                Data &= (0x7F);
            nRegData.Value = Data;
        }

        /// <summary>
        /// This is the load event for this form. It sets the window title according to the connected sensor.
        /// </summary>
        private void cRegisterAccess_BMA250_Load(object sender, EventArgs e)
        {
            // Title checks run in order and later ones overwrite earlier ones: first the SID, then
            // CBMM050.STAccelChipID values 11 and 12, then the unknown-sensor check.
            CProtocol mCProtocol = new CProtocol();
            string SID = mCProtocol.GetSID().ToString(); 
            if (SID == BMA250ID)
                  this.Text = "Register Access - BMA250";


            
            if (CBMM050.STAccelChipID == 11)
                this.Text = "Register Access - BMC022 Accelerometer";
            if (CBMM050.STAccelChipID == 12)
                this.Text = "Register Access - BMA250";


            
            // Runs last, so any SID other than BMA250ID or BMC050ID ends as "Unknown Sensor"
            // whatever the chip ID chose. A BMC050ID SID keeps whichever title was already set.
            if (SID != BMA250ID && SID != BMC050ID)
            {
                this.Text = "Register Access - Unknown Sensor";
            }
            
            
        }
    }
}
