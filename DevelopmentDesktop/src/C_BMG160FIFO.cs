/*
 * Mirrors the BMG160 FIFO configuration and dumps stored FIFO frames, with all sensor access going
 * through methods of the owning CBMG160 form. Each list is filled from a CBMG160 FIFO enum, so a
 * list index equals the enum value. FIFO_dialogInit reads each setting into the controls, the Set
 * button writes every control back, and the Read button fetches the count, overrun flag, frame
 * bytes and both pins. Each of these casts Owner, so the form must be shown with a CBMG160 as its
 * Owner before they run.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// FIFO demo: shows the BMG160 FIFO settings, sends changed ones, and reads the frame count,
    /// overrun flag, stored frames and the two interrupt pins through the owning CBMG160 window.
    /// </summary>
    public class C_BMG160FIFO : Form
    {
        private ComboBox cbFIFOMode;
        private ComboBox cbDataSelection;
        private CheckBox chkTag;
        /// <summary>
        /// Watermark level, held to 0–127 by its Maximum; FIFO_dialogInit skips larger read-backs,
        /// and Set sends the value as one byte.
        /// </summary>
        private NumericUpDown nWMLevel;
        private CheckBox chkWMEnable;
        private CheckBox chkFIFOInt1;
        private CheckBox chkFIFOInt2;
        private CheckBox chkFIFOEnable;
        private ComboBox cbTriggerAction;
        private ComboBox cbTriggerSource;
        private Button btnSetFIFO;
        private Button btnReadFIFO;
        private TextBox txtFrameCount;
        private Led ledOverrun;
        private Led ledInt1;
        private Led ledInt2;
        private DataGridView FIFODataGrid;

        public C_BMG160FIFO()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            cbFIFOMode = new ComboBox();
            cbDataSelection = new ComboBox();
            chkTag = new CheckBox();
            nWMLevel = new NumericUpDown();
            chkWMEnable = new CheckBox();
            chkFIFOInt1 = new CheckBox();
            chkFIFOInt2 = new CheckBox();
            chkFIFOEnable = new CheckBox();
            cbTriggerAction = new ComboBox();
            cbTriggerSource = new ComboBox();
            btnSetFIFO = new Button();
            btnReadFIFO = new Button();
            txtFrameCount = new TextBox();
            ledOverrun = new Led();
            ledInt1 = new Led();
            ledInt2 = new Led();
            FIFODataGrid = new DataGridView();
            panel.Dock = DockStyle.Top;
            panel.Height = 100;
            cbFIFOMode.Name = "cbFIFOMode";
            cbFIFOMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFIFOMode.Items.AddRange(Enum.GetNames(typeof(CBMG160.te_BMG160_FIFO_OperatingMode)));
            cbDataSelection.Name = "cbDataSelection";
            cbDataSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDataSelection.Items.AddRange(Enum.GetNames(typeof(CBMG160.te_BMG160_FIFO_DataSelection)));
            chkTag.Name = "chkTag";
            chkTag.Text = "Interrupt tag";
            nWMLevel.Name = "nWMLevel";
            nWMLevel.Maximum = 127;
            chkWMEnable.Name = "chkWMEnable";
            chkWMEnable.Text = "Watermark";
            chkFIFOInt1.Name = "chkFIFOInt1";
            chkFIFOInt1.Text = "to INT1";
            chkFIFOInt2.Name = "chkFIFOInt2";
            chkFIFOInt2.Text = "to INT2";
            chkFIFOEnable.Name = "chkFIFOEnable";
            chkFIFOEnable.Text = "FIFO interrupt";
            cbTriggerAction.Name = "cbTriggerAction";
            cbTriggerAction.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTriggerAction.Items.AddRange(Enum.GetNames(typeof(CBMG160.te_BMG160_FIFO_TriggerAction)));
            cbTriggerSource.Name = "cbTriggerSource";
            cbTriggerSource.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTriggerSource.Items.AddRange(Enum.GetNames(typeof(CBMG160.te_BMG160_FIFO_TriggerSource)));
            btnSetFIFO.Name = "btnSetFIFO";
            btnSetFIFO.Text = "Set";
            btnSetFIFO.Click += new EventHandler(btnSetFIFO_Click);
            btnReadFIFO.Name = "btnReadFIFO";
            btnReadFIFO.Text = "Read FIFO";
            btnReadFIFO.Click += new EventHandler(btnReadFIFO_Click);
            txtFrameCount.Name = "txtFrameCount";
            txtFrameCount.ReadOnly = true;
            ledOverrun.Name = "ledOverrun";
            ledInt1.Name = "ledInt1";
            ledInt2.Name = "ledInt2";
            panel.Controls.AddRange(new Control[] {
                new Label { Text = "Mode", AutoSize = true }, cbFIFOMode,
                new Label { Text = "Data", AutoSize = true }, cbDataSelection, chkTag,
                new Label { Text = "Watermark level", AutoSize = true }, nWMLevel, chkWMEnable, chkFIFOInt1, chkFIFOInt2, chkFIFOEnable,
                new Label { Text = "Trigger", AutoSize = true }, cbTriggerAction, cbTriggerSource, btnSetFIFO,
                new Label { Text = "Frames", AutoSize = true }, txtFrameCount,
                new Label { Text = "Overrun", AutoSize = true }, ledOverrun,
                new Label { Text = "INT1", AutoSize = true }, ledInt1,
                new Label { Text = "INT2", AutoSize = true }, ledInt2, btnReadFIFO });
            FIFODataGrid.Name = "FIFODataGrid";
            FIFODataGrid.Dock = DockStyle.Fill;
            FIFODataGrid.ReadOnly = true;
            FIFODataGrid.AllowUserToAddRows = false;
            FIFODataGrid.RowHeadersVisible = false;
            Controls.Add(FIFODataGrid);
            Controls.Add(panel);
            ClientSize = new System.Drawing.Size(760, 480);
            Text = "FIFO Demo - BMG160";
        }

        /// <summary>
        /// Shows the sensor's current FIFO settings. A query that fails returns 5, which fits no
        /// list, so that control keeps what it showed.
        /// </summary>
        public void FIFO_dialogInit()
        {
            CBMG160 owner = (CBMG160)Owner;
            m_Select(cbFIFOMode, owner.BMG160_GET_FIFOMode());
            m_Select(cbDataSelection, owner.BMG160_GET_FIFODataSel());
            chkTag.Checked = owner.BMG160_GET_FIFOTag() == 1;
            byte byLevel = owner.BMG160_GET_FIFOWMLevel();
            // Assigning a value above Maximum would throw, so an out-of-range read-back leaves the
            // previous level shown.
            if (byLevel <= nWMLevel.Maximum)
                nWMLevel.Value = byLevel;
            chkWMEnable.Checked = owner.BMG160_GET_FIFOWMEnable() == 1;
            chkFIFOInt1.Checked = owner.BMG160_GET_FIFOInt1() == 1;
            chkFIFOInt2.Checked = owner.BMG160_GET_FIFOInt2() == 1;
            chkFIFOEnable.Checked = owner.BMG160_GET_FIFOEnable() == 1;
            m_Select(cbTriggerAction, owner.BMG160_GET_FIFOTriggerAction());
            m_Select(cbTriggerSource, owner.BMG160_GET_FIFOTriggerSource());
        }

        /// <summary>
        /// Selects the item whose index equals value; a value at or past the item count is ignored
        /// rather than throwing, which is how a failed query leaves the list as it was.
        /// </summary>
        private static void m_Select(ComboBox box, byte value)
        {
            if (value < box.Items.Count)
                box.SelectedIndex = value;
        }

        private void btnSetFIFO_Click(object sender, EventArgs e)
        {
            CBMG160 owner = (CBMG160)Owner;
            // Bitwise & rather than && means every setter is still sent after an earlier one
            // fails, and one message reports any failure. Each SelectedIndex is cast straight to
            // its enum, which relies on the items having been added in enum-name order.
            bool bStatus = owner.BMG160_SetFIFO_OperatingMode((CBMG160.te_BMG160_FIFO_OperatingMode)cbFIFOMode.SelectedIndex)
                & owner.BMG160_SetFIFO_DataSelection((CBMG160.te_BMG160_FIFO_DataSelection)cbDataSelection.SelectedIndex)
                & owner.BMG160_SetFIFO_Tag(chkTag.Checked ? CBMG160.te_BMG160_FIFO_Tag.Set : CBMG160.te_BMG160_FIFO_Tag.Clear)
                & owner.BMG160_SetFIFO_WMLevel((byte)nWMLevel.Value)
                & owner.BMG160_SetFIFO_WMEnable(chkWMEnable.Checked ? CBMG160.te_BMG160_FIFO_WMENABLE.Set : CBMG160.te_BMG160_FIFO_WMENABLE.Clear)
                & owner.BMG160_SetFIFO_Int1(chkFIFOInt1.Checked ? CBMG160.te_BMG160_FIFO_Int1.Set : CBMG160.te_BMG160_FIFO_Int1.Clear)
                & owner.BMG160_SetFIFO_Int2(chkFIFOInt2.Checked ? CBMG160.te_BMG160_FIFO_Int2.Set : CBMG160.te_BMG160_FIFO_Int2.Clear)
                & owner.BMG160_SetFIFO_ENABLE(chkFIFOEnable.Checked ? CBMG160.te_BMG160_FIFO_Enable.Set : CBMG160.te_BMG160_FIFO_Enable.Clear)
                & owner.BMG160_SetFIFO_TriggerAction((CBMG160.te_BMG160_FIFO_TriggerAction)cbTriggerAction.SelectedIndex)
                & owner.BMG160_SetFIFO_TriggerSource((CBMG160.te_BMG160_FIFO_TriggerSource)cbTriggerSource.SelectedIndex);
            if (!bStatus)
                MessageBox.Show("FIFO Settings Failed \nPlease retry", "Error");
        }

        /// <summary>
        /// The data query names the selected axes, "FIFOXYZ" or "FIFOX" and so on, with "I" when
        /// the interrupt tag is on; the reply holds 100 frames of 2 bytes per axis (LSB first)
        /// plus INT1 and INT2 when tagged. The grid shows the first frame-count frames.
        /// </summary>
        private void btnReadFIFO_Click(object sender, EventArgs e)
        {
            CBMG160 owner = (CBMG160)Owner;
            byte byFrames = owner.BMG160_GET_FIFOCount();
            txtFrameCount.Text = byFrames.ToString();
            ledOverrun.Active = owner.BMG160_GET_FIFOOverrun() == 1;
            // No selection (-1) or the first entry reads all three axes; otherwise the entry's own
            // name is the axis letters, with one LSB/MSB column pair per letter.
            string strAxes = cbDataSelection.SelectedIndex <= 0 ? "XYZ" : cbDataSelection.Text;
            byte[] A_FIFOData = owner.BMG160_GET_FIFOData("FIFO" + strAxes + (chkTag.Checked ? "I" : ""));
            // Bytes per frame come from the fixed 100-frame reply: XYZ with the tag gives 800
            // bytes, so 8 per frame (6 axis bytes plus INT1 and INT2).
            int iFrameBytes = A_FIFOData.Length / 100;

            FIFODataGrid.Rows.Clear();
            // Column 0 holds the frame number, and each following column holds one byte of the
            // frame.
            FIFODataGrid.ColumnCount = 1 + iFrameBytes;
            FIFODataGrid.Columns[0].HeaderText = "Frame";
            for (int i = 0; i < strAxes.Length; i++)
            {
                FIFODataGrid.Columns[1 + 2 * i].HeaderText = strAxes[i] + "LSB";
                FIFODataGrid.Columns[2 + 2 * i].HeaderText = strAxes[i] + "MSB";
            }
            if (chkTag.Checked)
            {
                // With 8 bytes per frame the grid has columns 0–8, so INT1 lands in column 7 and
                // INT2 in column 8, right after the axis pairs.
                FIFODataGrid.Columns[iFrameBytes - 1].HeaderText = "INT1";
                FIFODataGrid.Columns[iFrameBytes].HeaderText = "INT2";
            }
            // Stops at the reported count but never goes past the 100 frames the reply holds, so a
            // count above 100 cannot index beyond the array.
            for (int iFrame = 0; iFrame < byFrames && iFrame < 100; iFrame++)
            {
                object[] row = new object[1 + iFrameBytes];
                row[0] = iFrame + 1;
                for (int j = 0; j < iFrameBytes; j++)
                    row[1 + j] = String.Format("{0:X2}", A_FIFOData[iFrame * iFrameBytes + j]);
                FIFODataGrid.Rows.Add(row);
            }

            // The pins are read from the board after the dump, so the LEDs show their state at
            // that moment.
            ledInt1.Active = owner.Board_GET_IO(1) == 1;
            ledInt2.Active = owner.Board_GET_IO(2) == 1;
        }
    }
}
