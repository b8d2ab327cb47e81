/*
 * Reads or writes a single register from one dialog. The address and data spin boxes feed calls on
 * the owning window, and a read result is written back into the data box. A change to the data box
 * also refreshes an 8-bit binary view of its value. Every access goes through m_Access, which
 * pauses a running data stream on the serial interface. Owner must expose the BMG160 read, write
 * and streaming members, or the call fails at run time.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Reads and writes one BMG160 register through the owning window (CBMG160, or CBMI055 for
    /// RegisterAccessBMG_BMI), reached late-bound.
    /// </summary>
    public class CRegisterAccess_BMG160 : Form
    {
        /// <summary>
        /// Set by any successful write; the owner clears it when it re-reads the image on close.
        /// </summary>
        public bool bWriteRegDone = false;
        /// <summary>
        /// The restart rate after a paused access, in units of 100 µs.
        /// </summary>
        public ushort usReadOutRateInHundredsOfus = 100;

        /// <summary>
        /// The address range is 00h to 7Fh, so the byte cast below cannot overflow.
        /// </summary>
        private HexNumericUpDown nRegAddress;
        private HexNumericUpDown nRegData;
        private TextBox txtRegData;
        private Button btnRead;
        private Button btnWrite;

        public CRegisterAccess_BMG160()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            nRegAddress = new HexNumericUpDown();
            nRegData = new HexNumericUpDown();
            txtRegData = new TextBox();
            btnRead = new Button();
            btnWrite = new Button();
            panel.Dock = DockStyle.Fill;
            nRegAddress.Name = "nRegAddress";
            nRegAddress.Maximum = 0x7F;
            nRegAddress.Hexadecimal = true;
            nRegData.Name = "nRegData";
            nRegData.Maximum = 0xFF;
            nRegData.Hexadecimal = true;
            nRegData.ValueChanged += new EventHandler(nRegData_ValueChanged);
            txtRegData.Name = "txtRegData";
            txtRegData.ReadOnly = true;
            txtRegData.Text = "00000000";
            btnRead.Name = "btnRead";
            btnRead.Text = "Read";
            btnRead.Click += new EventHandler(btnRead_Click);
            btnWrite.Name = "btnWrite";
            btnWrite.Text = "Write";
            btnWrite.Click += new EventHandler(btnWrite_Click);
            panel.Controls.Add(new Label { Text = "Address (hex)", AutoSize = true });
            panel.Controls.Add(nRegAddress);
            panel.Controls.Add(new Label { Text = "Data (hex)", AutoSize = true });
            panel.Controls.Add(nRegData);
            panel.Controls.Add(txtRegData);
            panel.Controls.Add(btnRead);
            panel.Controls.Add(btnWrite);
            Controls.Add(panel);
            ClientSize = new System.Drawing.Size(420, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Text = "Register Access - BMG160";
        }

        /// <summary>
        /// On COM a running stream is stopped around the access and restarted at
        /// usReadOutRateInHundredsOfus; on USB the access goes out directly.
        /// </summary>
        private void m_Access(ThreadStart access)
        {
            // dynamic lets either owner type serve; a missing member throws at run time rather
            // than failing to compile.
            dynamic owner = Owner;
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && owner.GetDataStreamingStatus())
            {
                // 2 ms pauses separate stop, access and restart. With the default rate of 100 the
                // stream restarts at 100 × 100 µs = 10 ms.
                owner.M_StopDataAcquisition();
                Thread.Sleep(2);
                access();
                Thread.Sleep(2);
                owner.BMG160_StartReadingData(usReadOutRateInHundredsOfus);
            }
            else
                access();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            m_Access(delegate
            {
                // bWriteRegDone only ever goes from false to true here; a later failed write does
                // not clear it.
                if (((dynamic)Owner).BMG160_WriteRegister((byte)nRegAddress.Value, (byte)nRegData.Value))
                    bWriteRegDone = true;
                else
                    MessageBox.Show("Write Command Failed \nPlease Retry", "Error");
            });
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            m_Access(delegate
            {
                dynamic data = ((dynamic)Owner).BMG160_ReadRegister((byte)nRegAddress.Value);
                // A response naming a different register is rejected, so nRegData keeps its old
                // value.
                if (!data.b_ReadStatus)
                    MessageBox.Show("Read Command Failed \nPlease Retry", "Error");
                else if (data.v_RegAddr_u8r != (byte)nRegAddress.Value)
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                else
                    nRegData.Value = data.v_RegData_u8r;
            });
        }

        private void nRegData_ValueChanged(object sender, EventArgs e)
        {
            // For example, 0x2A gives "101010", which is padded to "00101010".
            txtRegData.Text = Convert.ToString((byte)nRegData.Value, 2).PadLeft(8, '0');
        }
    }
}
