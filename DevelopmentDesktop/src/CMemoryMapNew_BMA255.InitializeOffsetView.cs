/*
 * Lays out the remaining Other Settings groups and the Offset View tab. Group gives each settings
 * box its caption and bounds, and Cell adds each control to its parent with defaults by type. Item
 * lists, ranges, wider widths and event handlers are set after that.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMapNew_BMA255
    {
        /// <summary>
        /// The rest of the Other Settings page (tap shock and the slope, flat, slow/no motion,
        /// orient, high-g and low-g groups) and the Offset View page, laid out plainly; item lists,
        /// ranges and texts as in CMemoryMap_BMA255. Each handler is wired to the control its name names.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.cmbTapQuiet255.SelectionChangeCommitted += new EventHandler(this.cmbTapQuiet255_SelectionChangeCommitted);
            this.label68.Location = new Point(3, 0x17);
            this.label68.Text = "Duration";
            this.label66.Location = new Point(0x178, 0x34);
            this.label66.Text = "Tap Shock";
            this.label68.Font = this.label66.Font = this.label69.Font;
            this.label68.ForeColor = this.label66.ForeColor = this.label69.ForeColor;
            this.cmbTapShock255.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTapShock255.Items.AddRange(new object[] { "0 = 50ms", "1 = 75ms" });
            this.cmbTapShock255.Location = new Point(0x1c1, 0x31);
            this.cmbTapShock255.SelectionChangeCommitted += new EventHandler(this.cmbTapShock255_SelectionChangeCommitted);

            // The six settings groups in two rows above the tap group.
            Group(this.groupBox6, "Low-g Settings", 4, 40, 0x125, 0xa5);
            Group(this.groupBox5, "High-g Settings", 0x135, 40, 0x10b, 0xa5);
            Group(this.groupBox2, "Orient Settings", 0x24d, 40, 0x109, 0xa5);
            Group(this.groupBox4, "Slope Settings", 4, 230, 0x125, 0x6a);
            Group(this.groupBox3, "Flat Settings", 0x135, 230, 0x10b, 0x6a);
            Group(this.groupBox18, "Slow/No Motion Settings", 0x24d, 230, 0x109, 0x6a);

            Cell(this.groupBox4, this.label57, 5, 0x1c, "Slope Threshold");
            Cell(this.groupBox4, this.nSlopethr255, 110, 27, null);
            Cell(this.groupBox4, this.txtSlopeThr_Mg255, 0xb2, 0x1b, "0 mg");
            Cell(this.groupBox4, this.label56, 5, 0x44, "Slope Duration");
            Cell(this.groupBox4, this.cmbSlopeDur255, 110, 66, null);
            Cell(this.groupBox4, this.txtSlopeDur_Intr255, 0xb2, 0x43, "1 Period");
            this.cmbSlopeDur255.Items.AddRange(new object[] { "00 ", "01 ", "10 ", "11 " });
            this.nSlopethr255.Maximum = 0xff;
            this.cmbSlopeDur255.SelectedIndexChanged += new EventHandler(this.cmbSlopeDur255_SelectedIndexChanged);
            this.cmbSlopeDur255.SelectionChangeCommitted += new EventHandler(this.cmbSlopeDur255_SelectionChangeCommitted);
            this.nSlopethr255.ValueChanged += new EventHandler(this.nSlopethr255_ValueChanged);
            this.nSlopethr255.Validating += new System.ComponentModel.CancelEventHandler(this.nSlopethr255_Validating);

            Cell(this.groupBox3, this.label54, 3, 30, "Flat Theta");
            Cell(this.groupBox3, this.nFlatTheta_dg255, 0x6c, 0x1a, null);
            Cell(this.groupBox3, this.txt_FlatTheta_dg255, 0xbf, 0x19, "0 mg");
            Cell(this.groupBox3, this.label55, 3, 0x45, "Flat Hold Time");
            Cell(this.groupBox3, this.cmb_FlatHoldTime_Ms255, 0x6c, 0x41, null);
            Cell(this.groupBox3, this.txt_FlatHdtime_ms255, 0xbf, 0x41, "0 ms");
            this.cmb_FlatHoldTime_Ms255.Items.AddRange(new object[] { "00", "01", "10", "11" });
            this.nFlatTheta_dg255.Maximum = 0x3f;
            this.cmb_FlatHoldTime_Ms255.SelectedIndexChanged += new EventHandler(this.cmb_FlatHoldTime_Ms255_SelectedIndexChanged);
            this.cmb_FlatHoldTime_Ms255.SelectionChangeCommitted += new EventHandler(this.cmb_FlatHoldTime_Ms255_SelectionChangeCommitted);
            this.nFlatTheta_dg255.ValueChanged += new EventHandler(this.nFlatTheta_dg255_ValueChanged);

            Cell(this.groupBox18, this.label25, 4, 0x18, "Slow / No");
            Cell(this.groupBox18, this.cmbSlowNoMtn, 0x55, 0x13, null);
            Cell(this.groupBox18, this.label27, 5, 0x35, "Threshold");
            Cell(this.groupBox18, this.nudNoMtnThreshold255, 0x56, 50, null);
            Cell(this.groupBox18, this.txtNoMtnThreshold255, 0xa8, 50, "0 mg");
            Cell(this.groupBox18, this.label26, 5, 0x51, "Duration");
            Cell(this.groupBox18, this.nudSlowNoMtnDur255, 0x56, 0x4f, null);
            Cell(this.groupBox18, this.txtNoMtnDuration255, 0xa8, 0x4f, "1 s");
            this.cmbSlowNoMtn.Items.AddRange(new object[] { "0 = Slow-Motion", "1 = No-Motion" });
            this.cmbSlowNoMtn.Width = 0x74;
            this.nudNoMtnThreshold255.Maximum = 0xff;
            this.nudSlowNoMtnDur255.Maximum = 0x3f;
            this.cmbSlowNoMtn.SelectedIndexChanged += new EventHandler(this.cmbSlowNoMtn_SelectedIndexChanged);
            this.cmbSlowNoMtn.SelectionChangeCommitted += new EventHandler(this.cmbSlowNoMtn_SelectionChangeCommitted);
            this.nudNoMtnThreshold255.ValueChanged += new EventHandler(this.nudNoMtnThreshold255_ValueChanged);
            this.nudSlowNoMtnDur255.ValueChanged += new EventHandler(this.nudSlowNoMtnDur255_ValueChanged);
            this.nudSlowNoMtnDur255.KeyPress += new KeyPressEventHandler(this.nudSlowNoMtnDur255_KeyPress);

            Cell(this.groupBox2, this.label53, 5, 0x1b, "Mode");
            Cell(this.groupBox2, this.cmbOrientMode255, 0x5c, 0x17, null);
            Cell(this.groupBox2, this.label52, 5, 0x42, "Blocking");
            Cell(this.groupBox2, this.cmbOrientBlock255, 0x5c, 60, null);
            Cell(this.groupBox2, this.label51, 5, 0x68, "Hysteresis");
            Cell(this.groupBox2, this.cmbOrientHyst255, 0x5c, 0x61, null);
            Cell(this.groupBox2, this.label50, 5, 0x88, "Theta");
            Cell(this.groupBox2, this.bsT_NudOrientTheta255, 0x55, 0x86, null);
            Cell(this.groupBox2, this.txt_OrientTheta_dg255, 0xb8, 0x86, "0 ");
            this.cmbOrientMode255.Items.AddRange(new object[] { "00 = Symmetrical", "01 = High Asymmetrical", "10 = Low Asymmetrical", "11 = Reserved" });
            this.cmbOrientBlock255.Items.AddRange(new object[] { "00 = No Blocking", "01 = Theta", "10 = Theta+Slope", "11 = Theta +Slope+Delay" });
            this.cmbOrientHyst255.Items.AddRange(new object[] { "000", "001", "010", "011", "100", "101", "110", "111" });
            this.cmbOrientMode255.Width = this.cmbOrientBlock255.Width = this.cmbOrientHyst255.Width = 0xa6;
            this.bsT_NudOrientTheta255.Maximum = 0x3f;
            this.cmbOrientMode255.SelectedIndexChanged += new EventHandler(this.cmbOrientMode255_SelectedIndexChanged);
            this.cmbOrientMode255.SelectionChangeCommitted += new EventHandler(this.cmbOrientMode255_SelectionChangeCommitted);
            this.cmbOrientBlock255.SelectedIndexChanged += new EventHandler(this.cmbOrientBlock255_SelectedIndexChanged);
            this.cmbOrientBlock255.SelectionChangeCommitted += new EventHandler(this.cmbOrientBlock255_SelectionChangeCommitted);
            this.cmbOrientHyst255.SelectedIndexChanged += new EventHandler(this.cmbOrientHyst255_SelectedIndexChanged);
            this.cmbOrientHyst255.SelectionChangeCommitted += new EventHandler(this.cmbOrientHyst255_SelectionChangeCommitted);
            this.bsT_NudOrientTheta255.ValueChanged += new EventHandler(this.bsT_NudOrientTheta255_ValueChanged);

            Cell(this.groupBox5, this.label60, 3, 0x1b, "HG Threshold");
            Cell(this.groupBox5, this.nHGThreshold255, 0x6c, 0x17, null);
            Cell(this.groupBox5, this.txtHGThreshold_Mg255, 0xb9, 0x17, "0 mg");
            Cell(this.groupBox5, this.label59, 3, 0x42, "HG Duration");
            Cell(this.groupBox5, this.nHGDuration255, 0x6c, 60, null);
            Cell(this.groupBox5, this.txtHGDuration_Ms255, 0xb9, 60, "0.00 ms");
            Cell(this.groupBox5, this.cmbHGHys255, 6, 0x61, null);
            Cell(this.groupBox5, this.label58, 3, 0x88, "HG Hysteresis");
            Cell(this.groupBox5, this.txtHGHysteresis_Mg255, 0xb9, 0x86, "0 mg");
            this.cmbHGHys255.Items.AddRange(new object[] { "00 = 0mg for 2g/4g/8g & 16g mode.", "01 = 125mg for 2g mode, 250mg for 4g mode, 500mg for 8g mode & 1g for 16g mode.", "10 = 250mg for 2g mode, 500mg for 4g mode, 1g for 8g mode & 2g for 16g mode.", "11 = 375mg  for 2g mode, 750mg for 4g mode, 1.5g for 8g mode & 3g for 16g mode." });
            this.cmbHGHys255.Width = 0xfd;
            this.cmbHGHys255.DropDownWidth = 500;
            this.nHGThreshold255.Maximum = 0xff;
            this.nHGDuration255.Maximum = 0xff;
            this.cmbHGHys255.SelectedIndexChanged += new EventHandler(this.cmbHGHys255_SelectedIndexChanged);
            this.cmbHGHys255.SelectionChangeCommitted += new EventHandler(this.cmbHGHys255_SelectionChangeCommitted);
            this.nHGThreshold255.ValueChanged += new EventHandler(this.nHGThreshold255_ValueChanged);
            this.nHGDuration255.ValueChanged += new EventHandler(this.nHGDuration255_ValueChanged);

            Cell(this.groupBox6, this.label61, 4, 0x1b, "LG Mode");
            Cell(this.groupBox6, this.cmbLGMode255, 110, 0x17, null);
            Cell(this.groupBox6, this.label64, 4, 0x42, "LG Threshold");
            Cell(this.groupBox6, this.nLGThreshold255, 110, 60, null);
            Cell(this.groupBox6, this.txtLGThreshold_Mg255, 0xb0, 60, "0 mg");
            Cell(this.groupBox6, this.label63, 4, 0x68, "LG Duration");
            Cell(this.groupBox6, this.nLGDuration255, 110, 0x61, null);
            Cell(this.groupBox6, this.txtLGDuration_Ms255, 0xb1, 0x61, "0.00 ms");
            Cell(this.groupBox6, this.label62, 4, 0x88, "LG Hysteresis");
            Cell(this.groupBox6, this.cmbLGHys255, 110, 0x86, null);
            Cell(this.groupBox6, this.txtLGHysteresis_Mg255, 0xd5, 0x87, "0 mg");
            this.cmbLGMode255.Items.AddRange(new object[] { "0 = Single", "1 = Sum Mode" });
            this.cmbLGHys255.Items.AddRange(new object[] { "00 = 0mg", "01 = 125mg", "10 = 250mg", "11 = 375mg" });
            this.cmbLGMode255.Width = 0x9d;
            this.cmbLGHys255.Width = 0x65;
            this.nLGThreshold255.Maximum = 0xff;
            this.nLGDuration255.Maximum = 0xff;
            this.cmbLGMode255.SelectedIndexChanged += new EventHandler(this.cmbLGMode255_SelectedIndexChanged);
            this.cmbLGMode255.SelectionChangeCommitted += new EventHandler(this.cmbLGMode255_SelectionChangeCommitted);
            this.cmbLGHys255.SelectedIndexChanged += new EventHandler(this.cmbLGHys255_SelectedIndexChanged);
            this.cmbLGHys255.SelectionChangeCommitted += new EventHandler(this.cmbLGHys255_SelectionChangeCommitted);
            this.nLGThreshold255.ValueChanged += new EventHandler(this.nLGThreshold255_ValueChanged);
            this.nLGThreshold255.KeyPress += new KeyPressEventHandler(this.nLGThreshold255_KeyPress);
            this.nLGDuration255.ValueChanged += new EventHandler(this.nLGDuration255_ValueChanged);

            // Offset View: targets, calibration trigger and cut-off, high-pass enables, filtered
            // offsets (bsT_NudOfffiltZ255 is placed by Part6), offset reset and the image buttons.
            this.tabPage4.BackColor = Color.White;
            this.tabPage4.Location = new Point(0, 24);
            this.tabPage4.Size = new Size(868, 595);
            this.tabPage4.Text = "Offset View       ";
            Cell(this.tabPage4, this.label182, 20, 24, "Offset Target X");
            Cell(this.tabPage4, this.cmbOffTargX255, 158, 20, null);
            Cell(this.tabPage4, this.label224, 20, 54, "Offset Target Y");
            Cell(this.tabPage4, this.cmbOffTargY255, 158, 50, null);
            Cell(this.tabPage4, this.label223, 20, 84, "Offset Target Z");
            Cell(this.tabPage4, this.cmbOffTargZ255, 158, 80, null);
            Cell(this.tabPage4, this.label184, 20, 130, "Cal Trigger");
            Cell(this.tabPage4, this.cmbCalTrigger255, 158, 126, null);
            Cell(this.tabPage4, this.label183, 20, 160, "Cut Off");
            Cell(this.tabPage4, this.cmbCutoff255, 158, 156, null);
            Cell(this.tabPage4, this.chkHighXEn255, 20, 200, "Hp X En");
            Cell(this.tabPage4, this.chkHighYEn255, 130, 200, "Hp Y En");
            Cell(this.tabPage4, this.chkHighZEn255, 240, 200, "Hp Z En");
            Cell(this.tabPage4, this.label181, 20, 245, "Offset Filt X");
            Cell(this.tabPage4, this.bsT_NudOfffiltX255, 158, 241, null);
            Cell(this.tabPage4, this.label180, 20, 273, "Offset Filt Y");
            Cell(this.tabPage4, this.bsT_NudOfffiltY255, 158, 269, null);
            Cell(this.tabPage4, this.label179, 20, 301, "Offset Filt Z");
            this.tabPage4.Controls.Add(this.bsT_NudOfffiltZ255);
            Cell(this.tabPage4, this.btnOffsetReset255, 20, 340, "Offset Reset");
            Cell(this.tabPage4, this.button10, 159, 559, "Read Image");
            Cell(this.tabPage4, this.button9, 597, 559, "Write Image");
            this.btnOffsetReset255.Size = this.button10.Size = this.button9.Size = new Size(139, 31);
            object[] targets = new object[] { "00 = 0g", "01 = +1g", "10 = -1g", "11 = 0g " };
            this.cmbOffTargX255.Items.AddRange(targets);
            this.cmbOffTargY255.Items.AddRange(targets);
            this.cmbOffTargZ255.Items.AddRange(targets);
            this.cmbCalTrigger255.Items.AddRange(new object[] { "00 = none", "01 = x-axis", "10 = y-axis", "11 = z-axis" });
            this.cmbCutoff255.Items.AddRange(new object[] { "0 = 8 Samples", "1 = 16 Samples" });
            this.cmbOffTargX255.Width = this.cmbOffTargY255.Width = this.cmbOffTargZ255.Width = 76;
            this.cmbCalTrigger255.Width = this.cmbCutoff255.Width = 116;
            this.bsT_NudOfffiltX255.Maximum = this.bsT_NudOfffiltY255.Maximum = 127;
            this.bsT_NudOfffiltX255.Minimum = this.bsT_NudOfffiltY255.Minimum = -128;
            this.cmbOffTargX255.SelectionChangeCommitted += new EventHandler(this.cmbOffTargX255_SelectionChangeCommitted);
            this.cmbOffTargY255.SelectionChangeCommitted += new EventHandler(this.cmbOffTargY255_SelectionChangeCommitted);
            this.cmbOffTargZ255.SelectionChangeCommitted += new EventHandler(this.cmbOffTargZ255_SelectionChangeCommitted);
            this.cmbCalTrigger255.SelectedIndexChanged += new EventHandler(this.cmbCalTrigger255_SelectedIndexChanged);
            this.cmbCalTrigger255.SelectionChangeCommitted += new EventHandler(this.cmbCalTrigger255_SelectionChangeCommitted);
            this.cmbCutoff255.SelectionChangeCommitted += new EventHandler(this.cmbCutoff255_SelectionChangeCommitted);
            this.chkHighXEn255.CheckedChanged += new EventHandler(this.chkHighXEn255_CheckedChanged);
            this.chkHighYEn255.CheckedChanged += new EventHandler(this.chkHighYEn255_CheckedChanged);
            this.chkHighZEn255.CheckedChanged += new EventHandler(this.chkHighZEn255_CheckedChanged);
            this.bsT_NudOfffiltX255.ValueChanged += new EventHandler(this.bsT_NudOfffiltX255_ValueChanged);
            this.bsT_NudOfffiltY255.ValueChanged += new EventHandler(this.bsT_NudOfffiltY255_ValueChanged);
            this.btnOffsetReset255.Click += new EventHandler(this.btnOffsetReset255_Click);
            this.button10.Click += new EventHandler(this.btn_ReadImage_Click);
            this.button9.Click += new EventHandler(this.btnWriteImage_Click);
        }

        private static void Group(GroupBox box, string text, int x, int y, int width, int height)
        {
            box.Text = text;
            box.Location = new Point(x, y);
            box.Size = new Size(width, height);
        }

        /// <summary>
        /// Adds a control to its parent at (x, y); a label gets its text, a combo box is a drop-down
        /// list, a text box is read only and a numeric box stays narrow.
        /// </summary>
        private static void Cell(Control parent, Control control, int x, int y, string text)
        {
            parent.Controls.Add(control);
            control.Location = new Point(x, y);
            // A null text leaves the control's own text, as for spin boxes and combo boxes.
            if (text != null) control.Text = text;
            if (control is Label || control is CheckBox) control.AutoSize = true;
            // This width replaces any width set before the call, which is why wider combo widths
            // are set after placement.
            if (control is ComboBox) { ((ComboBox)control).DropDownStyle = ComboBoxStyle.DropDownList; control.Width = 50; }
            if (control is TextBox) { ((TextBox)control).ReadOnly = true; control.Width = 0x4a; }
            if (control is NumericUpDown) control.Width = 50;
        }
    }
}
