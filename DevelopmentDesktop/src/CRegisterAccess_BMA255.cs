/*
 * A register peek/poke dialog that reads and writes one byte at a chosen address through its owner
 * form. The owner is called late-bound (dynamic) for every device operation. Address and Data are
 * the shared state: the address box fills Address, and the data box, the binary text and the eight
 * bit checkboxes all stay in step with Data. The Read and Write buttons act on those fields. If
 * the owner is streaming over the COM interface, streaming is paused around each command and then
 * restarted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace DevelopmentDesktop
{
    public partial class CRegisterAccess_BMA255 : Form
    {
        #region DECLARATIONS
        /// <summary>
        /// Kept equal to nRegAddress by its ValueChanged handler; both buttons read it.
        /// </summary>
        public byte Address;
        /// <summary>
        /// The byte that Write sends and Read overwrites; the data box, binary text and checkboxes
        /// all mirror it.
        /// </summary>
        public byte Data;
        /// <summary>
        /// Set to true only after a successful write, and never cleared in this class.
        /// </summary>
        public bool bWriteRegDone = false;
        /// <summary>
        /// Rate handed back to BMA255_StartReadingData when streaming restarts after a command.
        /// </summary>
        public ushort usReadOutRateInHundredsOfus = 100;
        #endregion

        #region CONSTRUCTOR
        public CRegisterAccess_BMA255()
        {
            InitializeComponent();
        }
        #endregion

        #region EVENT HANDLERS
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Refuses writes to 00h–0Ch, 0Eh and 3Fh, so 0Dh passes and 0Eh is blocked; addresses
            // from 40h upward are not refused here.
            if (Address <= 0xC || Address == 0xE || Address == 0x3F)
            {
                MessageBox.Show("The Selected register is read-only \nPlease select a register in the range 0Fh - 3Eh and 0Dh", "Invalid register address for Writing");
                return;
            }
            // While streaming over COM, acquisition is stopped and a 2 ms pause follows. The
            // command is then sent, a second 2 ms pause follows, and streaming is restarted at
            // usReadOutRateInHundredsOfus.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ((dynamic)this.Owner).GetDataStreamingStatus())
            {
                ((dynamic)this.Owner).M_StopDataAcquisition();
                Thread.Sleep(2);
                m_SendWriteCommand();
                Thread.Sleep(2);
                ((dynamic)this.Owner).BMA255_StartReadingData(usReadOutRateInHundredsOfus);
            }
            else
                m_SendWriteCommand();
        }

        /// <summary>
        /// Uses the current Address and Data fields and sets bWriteRegDone only when the owner
        /// reports success.
        /// </summary>
        private void m_SendWriteCommand()
        {
            if (((dynamic)this.Owner).BMA255_WriteRegister(Address, Data))
            {
                bWriteRegDone = true;
            }
            else
            {
                MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Only 14h is refused for reading.
            if (Address == 0x14)
            {
                MessageBox.Show("The Selected register is Write-only \nPlease select a register in the range 00h - 3Fh except 14h", "Invalid register address for Reading");
                return;
            }

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ((dynamic)this.Owner).GetDataStreamingStatus())
            {
                ((dynamic)this.Owner).M_StopDataAcquisition();
                Thread.Sleep(2);
                m_SendReadCommand();
                Thread.Sleep(2);
                ((dynamic)this.Owner).BMA255_StartReadingData(usReadOutRateInHundredsOfus);
            }
            else 
                m_SendReadCommand();
        }

        private void m_SendReadCommand()
        {
            dynamic data;
            // The result is accepted only if its status flag is set and the address it echoes
            // matches the one requested.
            data = ((dynamic)this.Owner).BMA255_ReadRegister(Address);
            if (data.b_ReadStatus)
            {
                // Setting nRegData.Value runs nRegData_ValueChanged, which refreshes Data, the
                // binary text and the checkboxes. For example, A5h shows "10100101" and ticks bits
                // 7, 5, 2 and 0.
                if (data.v_RegAddr_u8r == Address)
                    nRegData.Value = data.v_RegData_u8r;
                else
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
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
                // Convert.ToByte rounds the decimal and throws above 255; the address box tops out
                // at 128, so its values fit.
                Address = Convert.ToByte(nRegAddress.Value);
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid address in the range 00 to 7F", "Invalid Entry");
                nRegAddress.Value = 0;
            }
        }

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
            // Data 5 gives "101" from Convert.ToString, which is padded to "00000101".
            txtRegData.Text = Convert.ToString(Data, 2).PadLeft(8, '0');    //Set the individual checkboxes values
            SetIndividualBits(Data);
        }

        /// <summary>
        /// Each Checked change fires that checkbox's handler. Data already holds this value, so
        /// those handlers leave it unchanged and reassign the same nRegData.Value, which raises no
        /// further ValueChanged.
        /// </summary>
        private void SetIndividualBits(byte Data)
        {
            if ((Data & 0x01) == 0x01) chkBit0.Checked = true; else chkBit0.Checked = false;
            if ((Data & 0x02) == 0x02) chkBit1.Checked = true; else chkBit1.Checked = false;
            if ((Data & 0x04) == 0x04) chkBit2.Checked = true; else chkBit2.Checked = false;
            if ((Data & 0x08) == 0x08) chkBit3.Checked = true; else chkBit3.Checked = false;
            if ((Data & 0x10) == 0x10) chkBit4.Checked = true; else chkBit4.Checked = false;
            if ((Data & 0x20) == 0x20) chkBit5.Checked = true; else chkBit5.Checked = false;
            if ((Data & 0x40) == 0x40) chkBit6.Checked = true; else chkBit6.Checked = false;
            if ((Data & 0x80) == 0x80) chkBit7.Checked = true; else chkBit7.Checked = false;
        }

        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 0 is ORed in or masked out. For example, 0Fh with bit 0 cleared becomes 0Eh, and
            // writing it back to nRegData refreshes the text and the other boxes.
            if (chkBit0.Checked) Data |= 0x01; else Data &= 0xFE;
            nRegData.Value = Data;     //default decimal place of Value property is 0. 
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit1.Checked) Data |= 0x02; else Data &= 0xFD;
            nRegData.Value = Data; 
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit2.Checked) Data |= 0x04; else Data &= 0xFB;
            nRegData.Value = Data; 
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit3.Checked) Data |= 0x08; else Data &= 0xF7;
            nRegData.Value = Data; 
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit4.Checked) Data |= 0x10; else Data &= 0xEF;
            nRegData.Value = Data; 
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit5.Checked) Data |= 0x20; else Data &= 0xDF;
            nRegData.Value = Data; 
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit6.Checked) Data |= 0x40; else Data &= 0xBF;
            nRegData.Value = Data; 
        }

        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBit7.Checked) Data |= 0x80; else Data &= 0x7F;
            nRegData.Value = Data; 
        }

        #endregion

        /// <summary>
        /// Chooses the title by comparing CBMA255.strSID with these ID strings. An unmatched ID
        /// keeps the designer title "Register Access - BMA255".
        /// </summary>
        private void cRegisterAccess_BMA255_Load(object sender, EventArgs e)
        {
            const string strBMA220_ID = "22";
            const string strBMA222_ID = "1";
            const string strBMA250_ID = "33";
            const string strBMA255_ID = "18";
            const string strBMA254_ID = "65";
            const string strBMA250E_ID = "14";
            const string strBMA222E_ID = "46";

            if ((CBMA255.strSID == strBMA220_ID) || (CBMA255.strSID == strBMA255_ID))
                this.Text = "Register Access - BMA255";
            else if (CBMA255.strSID == strBMA250E_ID)
                this.Text = "Register Access - BMA250E";
            else if (CBMA255.strSID == strBMA222E_ID)
                this.Text = "Register Access - BMA222E";
            else if (CBMA255.strSID == strBMA222_ID)
                this.Text = "Register Access - BMA222E";
            else if (CBMA255.strSID == strBMA250_ID)
                this.Text = "Register Access - BMA250E";
            else if (CBMA255.strSID == strBMA254_ID)
                this.Text = "Register Access - BMA254";
        }

        private void nRegAddress_Validating(object sender, CancelEventArgs e)
        {
            // The box allows up to 128, so 80h is reset to 0 when the box validates.
            if (nRegAddress.Value > 127)
            {
                nRegAddress.Value = 0;
            }
        }
    }
}
