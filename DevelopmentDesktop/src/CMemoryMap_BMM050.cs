/*
 * Shows the BMM050 register image as 50 hex spin boxes and moves it between those boxes, the
 * cRegisterVariable_BMM050 held in RegVariable, and the sensor through the owning CBMM050. A read
 * goes from the sensor to RegVariable and then to the boxes. A write goes from the boxes to
 * RegVariable and then to the sensor, and is followed by a read-back. RegVariable and Owner must
 * both be set before MemoryMapDlgInit or either button is used.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Memory map of the BMM050: the 50-byte register image (registers 40h to 71h), read from and
    /// written to the sensor through the owning CBMM050 window.
    /// </summary>
    public class CMemoryMap_BMM050 : Form
    {
        public cRegisterVariable_BMM050 RegVariable = null;
        CBMM050.ts_BMM050ImageRegister s_BMM050ImageRegister;
        /// <summary>
        /// Box i stands for register 40h + i, so nRegister[10] is 4Ah; the arrays passed to and
        /// from RegVariable use the same index.
        /// </summary>
        NumericUpDown[] nRegister = new NumericUpDown[50];
        Button btnReadImage;
        Button btnWriteImage;

        public CMemoryMap_BMM050()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel pRegisters = new FlowLayoutPanel();
            pRegisters.Dock = DockStyle.Fill;
            for (int i = 0; i < nRegister.Length; i++)
            {
                Label lblRegister = new Label();
                lblRegister.Text = string.Format("{0:X2}h", 0x40 + i);
                lblRegister.Width = 40;
                nRegister[i] = new NumericUpDown();
                nRegister[i].Name = string.Format("nReg{0:X2}", 0x40 + i);
                nRegister[i].Hexadecimal = true;
                nRegister[i].Maximum = 255;
                nRegister[i].Width = 50;
                pRegisters.Controls.Add(lblRegister);
                pRegisters.Controls.Add(nRegister[i]);
            }
            btnReadImage = new Button();
            btnReadImage.Name = "btnReadImage";
            btnReadImage.Text = "Read Image";
            btnReadImage.Click += new EventHandler(btnReadImage_Click);
            btnWriteImage = new Button();
            btnWriteImage.Name = "btnWriteImage";
            btnWriteImage.Text = "Write Image";
            btnWriteImage.Click += new EventHandler(btnWriteImage_Click);
            pRegisters.Controls.Add(btnReadImage);
            pRegisters.Controls.Add(btnWriteImage);
            this.Controls.Add(pRegisters);
            this.ClientSize = new System.Drawing.Size(960, 280);
            this.Text = "Memory Map - BMM050";
        }

        /// <summary>
        /// Reads the image from the sensor and shows it; false when the read fails.
        /// </summary>
        public bool MemoryMapDlgInit()
        {
            // Owner must be a CBMM050 or the cast throws; the returned struct is stored even when
            // the read fails.
            s_BMM050ImageRegister = ((CBMM050)this.Owner).BMM050_ReadImage();
            if (!s_BMM050ImageRegister.b_readstatus)
            {
                return false;
            }
            // Only a good read reaches RegVariable, so a failed read leaves both RegVariable and
            // the boxes unchanged.
            RegVariable.AssignRegisterValues(s_BMM050ImageRegister.A_ImageRegister_U8R);
            UpdateUI();
            return true;
        }

        private void UpdateUI()
        {
            // The boxes show what RegVariable hands back, not the raw read array.
            byte[] A_ImageRegister_U8R = RegVariable.WriteRegisterToArray();
            for (int i = 0; i < nRegister.Length; i++)
            {
                nRegister[i].Value = A_ImageRegister_U8R[i];
            }
        }

        private void btnReadImage_Click(object sender, EventArgs e)
        {
            if (!MemoryMapDlgInit())
            {
                MessageBox.Show("Failed to read image " + "\n" + "Please Retry", "Error");
            }
        }

        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            byte[] A_TempRegisterValues = new byte[nRegister.Length];
            for (int i = 0; i < nRegister.Length; i++)
            {
                // Minimum 0 and Maximum 255 keep each value in byte range, so the cast cannot
                // wrap.
                A_TempRegisterValues[i] = (byte)nRegister[i].Value;
            }
            RegVariable.AssignRegisterValues(A_TempRegisterValues);
            // What is sent is the array RegVariable returns after taking the box values, not the
            // box values themselves.
            if (((CBMM050)Owner).BMM050_WriteImage(RegVariable.WriteRegisterToArray()))
            {
                // Blocks the UI thread for 500 ms after a successful write, before the read-back.
                Thread.Sleep(500);
                // bFlagWrite is static, so it applies to every cRegisterVariable_BMM050; it is set
                // only for this read-back and cleared before any message box appears.
                cRegisterVariable_BMM050.bFlagWrite = true;
                bool bReadStatus = MemoryMapDlgInit();
                cRegisterVariable_BMM050.bFlagWrite = false;
                if (!bReadStatus)
                {
                    MessageBox.Show("Failed to read image " + "\n" + "Please Retry", "Error");
                }
            }
            else
            {
                MessageBox.Show("Failed to write image." + "\n" + "Please Retry", "Error");
            }
        }
    }
}
