/*
 * Builds and positions the FIFO view, offset and settings controls, and attaches their change
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevelopmentDesktop.ControlLibs;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : Form
    {
        private void InitializeComponentPart6()
        {
            bsT_NudOfffiltX280.ValueChanged += bsT_NudOfffiltX280_ValueChanged;

            groupBox14.Controls.Add(chkHighZEn280);
            groupBox14.Controls.Add(chkHighYEn280);
            groupBox14.Controls.Add(chkHighXEn280);
            groupBox14.Location = new Point(11, 226);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(312, 62);
            groupBox14.TabIndex = 685;
            groupBox14.TabStop = false;
            groupBox14.Text = "Slow Compensation";
            //
            // chkHighZEn
            //
            chkHighZEn280.AutoSize = true;
            chkHighZEn280.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHighZEn280.Location = new Point(231, 29);
            chkHighZEn280.Margin = new Padding(2, 3, 2, 3);
            chkHighZEn280.Name = "chkHighZEn280";
            chkHighZEn280.Size = new Size(74, 20);
            chkHighZEn280.TabIndex = 655;
            chkHighZEn280.Text = "Hp Z En";
            chkHighZEn280.UseVisualStyleBackColor = true;
            chkHighZEn280.CheckedChanged += chkHighZEn280_CheckedChanged;
            //
            // chkHighYEn
            //
            chkHighYEn280.AutoSize = true;
            chkHighYEn280.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHighYEn280.Location = new Point(122, 29);
            chkHighYEn280.Margin = new Padding(2, 3, 2, 3);
            chkHighYEn280.Name = "chkHighYEn280";
            chkHighYEn280.Size = new Size(76, 20);
            chkHighYEn280.TabIndex = 654;
            chkHighYEn280.Text = "Hp Y En";
            chkHighYEn280.UseVisualStyleBackColor = true;
            chkHighYEn280.CheckedChanged += chkHighYEn280_CheckedChanged;
            //
            // chkHighXEn
            //
            chkHighXEn280.AutoSize = true;
            chkHighXEn280.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkHighXEn280.Location = new Point(15, 29);
            chkHighXEn280.Margin = new Padding(2, 3, 2, 3);
            chkHighXEn280.Name = "chkHighXEn280";
            chkHighXEn280.Size = new Size(74, 20);
            chkHighXEn280.TabIndex = 652;
            chkHighXEn280.Text = "Hp X En";
            chkHighXEn280.UseVisualStyleBackColor = true;
            chkHighXEn280.CheckedChanged += chkHighXEn280_CheckedChanged;
            //
            // btnOffsetReset280
            //
            btnOffsetReset280.Location = new Point(347, 246);
            btnOffsetReset280.Name = "btnOffsetReset280";
            btnOffsetReset280.Size = new Size(139, 31);
            btnOffsetReset280.TabIndex = 0;
            btnOffsetReset280.Text = "Offset Reset";
            btnOffsetReset280.UseVisualStyleBackColor = true;
            btnOffsetReset280.Click += btnOffsetReset280_Click;

            tabPage4.BackColor = Color.White;
            tabPage4.Controls.Add(FIFODataGrid);
            tabPage4.Controls.Add(groupBox12);
            tabPage4.Controls.Add(label29);
            tabPage4.Controls.Add(gr_Trigger);
            tabPage4.Location = new Point(4, 26);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(860, 589);
            tabPage4.TabIndex = 5;
            tabPage4.Text = "FIFO View";
            //
            // FIFODataGrid
            //
            FIFODataGrid.AllowUserToAddRows = false;
            FIFODataGrid.AllowUserToDeleteRows = false;
            FIFODataGrid.BackgroundColor = SystemColors.Control;
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.Transparent;
            dataGridViewCellStyle11.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            FIFODataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            FIFODataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            FIFODataGrid.ColumnHeadersVisible = false;
            FIFODataGrid.Enabled = false;
            FIFODataGrid.Location = new Point(358, 25);
            FIFODataGrid.Name = "FIFODataGrid";
            FIFODataGrid.ReadOnly = true;
            FIFODataGrid.RowHeadersWidth = 20;
            FIFODataGrid.RowTemplate.Height = 16;
            FIFODataGrid.RowTemplate.ReadOnly = true;
            FIFODataGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            FIFODataGrid.Size = new Size(332, 531);
            FIFODataGrid.TabIndex = 359;
            //
            // groupBox12
            //
            groupBox12.Controls.Add(nUD_FIFO_WMLevel);
            groupBox12.Controls.Add(gr_FIFOInterrupt);
            groupBox12.Controls.Add(label98);
            groupBox12.Controls.Add(led_FIFO_Overrun);
            groupBox12.Controls.Add(cb_FIFO_Mode);
            groupBox12.Controls.Add(label94);
            groupBox12.Controls.Add(txt_FIFO_Framecnt);
            groupBox12.Controls.Add(label93);
            groupBox12.Controls.Add(label92);
            groupBox12.Controls.Add(gr_ReadOut);
            groupBox12.Location = new Point(10, 17);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(335, 539);
            groupBox12.TabIndex = 358;
            groupBox12.TabStop = false;
            groupBox12.Text = "FIFO";
            //
            // nUD_FIFO_WMLevel
            //
            nUD_FIFO_WMLevel.Location = new Point(187, 81);
            nUD_FIFO_WMLevel.Maximum = new decimal(new[] { 32, 0, 0, 0 });
            nUD_FIFO_WMLevel.Name = "nUD_FIFO_WMLevel";
            nUD_FIFO_WMLevel.Size = new Size(94, 22);
            nUD_FIFO_WMLevel.TabIndex = 603;
            nUD_FIFO_WMLevel.Value = new decimal(new[] { 1, 0, 0, 0 });
            nUD_FIFO_WMLevel.ValueChanged += nUD_FIFO_WMLevel_ValueChanged;
            //
            // gr_FIFOInterrupt
            //
            gr_FIFOInterrupt.Controls.Add(gr_FIFOFULL);
            gr_FIFOInterrupt.Controls.Add(ch_FIFO_FULLEnable);
            gr_FIFOInterrupt.Controls.Add(gr_FIFOWM);
            gr_FIFOInterrupt.Controls.Add(ch_FIFO_WMEnable);
            gr_FIFOInterrupt.Location = new Point(15, 379);
            gr_FIFOInterrupt.Name = "gr_FIFOInterrupt";
            gr_FIFOInterrupt.Size = new Size(311, 142);
            gr_FIFOInterrupt.TabIndex = 241;
            gr_FIFOInterrupt.TabStop = false;
            gr_FIFOInterrupt.Text = "Interrupt";
            //
            // gr_FIFOFULL
            //
            gr_FIFOFULL.Controls.Add(ch_FIFOFULL_INT2);
            gr_FIFOFULL.Controls.Add(ch_FIFOFULL_INT1);
            gr_FIFOFULL.Location = new Point(164, 73);
            gr_FIFOFULL.Name = "gr_FIFOFULL";
            gr_FIFOFULL.Size = new Size(125, 56);
            gr_FIFOFULL.TabIndex = 241;
            gr_FIFOFULL.TabStop = false;
            gr_FIFOFULL.Text = "FIFO FULL";
            //
            // ch_FIFOFULL_INT2
            //
            ch_FIFOFULL_INT2.AutoSize = true;
            ch_FIFOFULL_INT2.Location = new Point(65, 24);
            ch_FIFOFULL_INT2.Name = "ch_FIFOFULL_INT2";
            ch_FIFOFULL_INT2.Size = new Size(50, 17);
            ch_FIFOFULL_INT2.TabIndex = 243;
            ch_FIFOFULL_INT2.Text = "INT2";
            ch_FIFOFULL_INT2.UseVisualStyleBackColor = true;
            ch_FIFOFULL_INT2.Click += ch_FIFOFULL_INT2_Click;
            //
            // ch_FIFOFULL_INT1
            //
            ch_FIFOFULL_INT1.AutoSize = true;
            ch_FIFOFULL_INT1.Location = new Point(10, 24);
            ch_FIFOFULL_INT1.Name = "ch_FIFOFULL_INT1";
            ch_FIFOFULL_INT1.Size = new Size(50, 17);
            ch_FIFOFULL_INT1.TabIndex = 242;
            ch_FIFOFULL_INT1.Text = "INT1";
            ch_FIFOFULL_INT1.UseVisualStyleBackColor = true;
            ch_FIFOFULL_INT1.Click += ch_FIFOFULL_INT1_Click;
            //
            // ch_FIFO_FULLEnable
            //
            ch_FIFO_FULLEnable.AutoSize = true;
            ch_FIFO_FULLEnable.Location = new Point(164, 33);
            ch_FIFO_FULLEnable.Name = "ch_FIFO_FULLEnable";
            ch_FIFO_FULLEnable.Size = new Size(114, 17);
            ch_FIFO_FULLEnable.TabIndex = 2;
            ch_FIFO_FULLEnable.Text = "FIFO FULL Enable";
            ch_FIFO_FULLEnable.UseVisualStyleBackColor = true;
            ch_FIFO_FULLEnable.CheckedChanged += ch_FIFO_FULLEnable_CheckedChanged;
            //
            // gr_FIFOWM
            //
            gr_FIFOWM.Controls.Add(ch_FIFOWM_INT2);
            gr_FIFOWM.Controls.Add(ch_FIFOWM_INT1);
            gr_FIFOWM.Location = new Point(17, 73);
            gr_FIFOWM.Name = "gr_FIFOWM";
            gr_FIFOWM.Size = new Size(125, 56);
            gr_FIFOWM.TabIndex = 240;
            gr_FIFOWM.TabStop = false;
            gr_FIFOWM.Text = "FIFO WM";
            //
            // ch_FIFOWM_INT2
            //
            ch_FIFOWM_INT2.AutoSize = true;
            ch_FIFOWM_INT2.Location = new Point(68, 23);
            ch_FIFOWM_INT2.Name = "ch_FIFOWM_INT2";
            ch_FIFOWM_INT2.Size = new Size(50, 17);
            ch_FIFOWM_INT2.TabIndex = 3;
            ch_FIFOWM_INT2.Text = "INT2";
            ch_FIFOWM_INT2.UseVisualStyleBackColor = true;
            ch_FIFOWM_INT2.Click += ch_FIFOWM_INT2_Click;
            //
            // ch_FIFOWM_INT1
            //
            ch_FIFOWM_INT1.AutoSize = true;
            ch_FIFOWM_INT1.Location = new Point(10, 23);
            ch_FIFOWM_INT1.Name = "ch_FIFOWM_INT1";
            ch_FIFOWM_INT1.Size = new Size(50, 17);
            ch_FIFOWM_INT1.TabIndex = 2;
            ch_FIFOWM_INT1.Text = "INT1";
            ch_FIFOWM_INT1.UseVisualStyleBackColor = true;
            ch_FIFOWM_INT1.Click += ch_FIFOWM_INT1_Click;
            //
            // ch_FIFO_WMEnable
            //
            ch_FIFO_WMEnable.AutoSize = true;
            ch_FIFO_WMEnable.Location = new Point(17, 33);
            ch_FIFO_WMEnable.Name = "ch_FIFO_WMEnable";
            ch_FIFO_WMEnable.Size = new Size(121, 17);
            ch_FIFO_WMEnable.TabIndex = 1;
            ch_FIFO_WMEnable.Text = "FIFO WM/R Enable";
            ch_FIFO_WMEnable.UseVisualStyleBackColor = true;
            ch_FIFO_WMEnable.CheckedChanged += ch_FIFO_WMEnable_CheckedChanged;
            //
            // label98
            //
            label98.AutoSize = true;
            label98.Location = new Point(15, 208);
            label98.Name = "label98";
            label98.Size = new Size(56, 16);
            label98.TabIndex = 239;
            label98.Text = "Overrun ";
            //
            // led_FIFO_Overrun
            //
            led_FIFO_Overrun.Active = false;
            led_FIFO_Overrun.BackColor = Color.Transparent;
            led_FIFO_Overrun.ColorOff = Color.Red;
            led_FIFO_Overrun.ColorOn = Color.Lime;
            led_FIFO_Overrun.Location = new Point(187, 206);
            led_FIFO_Overrun.Margin = new Padding(2, 3, 2, 3);
            led_FIFO_Overrun.Name = "led_FIFO_Overrun";
            led_FIFO_Overrun.Size = new Size(19, 20);
            led_FIFO_Overrun.TabIndex = 238;
            led_FIFO_Overrun.Text = "led1";
            //
            // cb_FIFO_Mode
            //
            cb_FIFO_Mode.DisplayMember = "2";
            cb_FIFO_Mode.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_FIFO_Mode.FormattingEnabled = true;
            cb_FIFO_Mode.Items.AddRange(new object[] { "BYPASS", "FIFO", "STREAM", "RESERVED" });
            cb_FIFO_Mode.Location = new Point(187, 18);
            cb_FIFO_Mode.Name = "cb_FIFO_Mode";
            cb_FIFO_Mode.Size = new Size(94, 24);
            cb_FIFO_Mode.TabIndex = 178;
            cb_FIFO_Mode.Tag = "";
            cb_FIFO_Mode.ValueMember = "2";
            cb_FIFO_Mode.SelectedIndexChanged += cb_FIFO_Mode_SelectedIndexChanged;
            //
            // label94
            //
            label94.AutoSize = true;
            label94.Location = new Point(15, 22);
            label94.Name = "label94";
            label94.Size = new Size(137, 16);
            label94.TabIndex = 177;
            label94.Text = "FIFO Operating Mode:";
            //
            // txt_FIFO_Framecnt
            //
            txt_FIFO_Framecnt.Location = new Point(187, 143);
            txt_FIFO_Framecnt.Name = "txt_FIFO_Framecnt";
            txt_FIFO_Framecnt.ReadOnly = true;
            txt_FIFO_Framecnt.Size = new Size(94, 22);
            txt_FIFO_Framecnt.TabIndex = 182;
            //
            // label93
            //
            label93.AutoSize = true;
            label93.Location = new Point(15, 84);
            label93.Name = "label93";
            label93.Size = new Size(158, 16);
            label93.TabIndex = 180;
            label93.Text = "WaterMark / Retain Level:";
            //
            // label92
            //
            label92.AutoSize = true;
            label92.Location = new Point(15, 146);
            label92.Name = "label92";
            label92.Size = new Size(129, 16);
            label92.TabIndex = 181;
            label92.Text = "FIFO Frame counter:";
            //
            // gr_ReadOut
            //
            gr_ReadOut.Controls.Add(ch_FIFOXYZ);
            gr_ReadOut.Controls.Add(ch_FIFOZ);
            gr_ReadOut.Controls.Add(ch_FIFOY);
            gr_ReadOut.Controls.Add(ch_FIFOX);
            gr_ReadOut.Location = new Point(15, 270);
            gr_ReadOut.Name = "gr_ReadOut";
            gr_ReadOut.Size = new Size(311, 63);
            gr_ReadOut.TabIndex = 179;
            gr_ReadOut.TabStop = false;
            gr_ReadOut.Text = "Read Out Axis";
            //
            // ch_FIFOXYZ
            //
            ch_FIFOXYZ.AutoSize = true;
            ch_FIFOXYZ.Location = new Point(248, 27);
            ch_FIFOXYZ.Name = "ch_FIFOXYZ";
            ch_FIFOXYZ.Size = new Size(47, 17);
            ch_FIFOXYZ.TabIndex = 3;
            ch_FIFOXYZ.Text = "XYZ";
            ch_FIFOXYZ.UseVisualStyleBackColor = true;
            ch_FIFOXYZ.Click += ch_FIFOXYZ_Click;
            //
            // ch_FIFOZ
            //
            ch_FIFOZ.AutoSize = true;
            ch_FIFOZ.Location = new Point(174, 27);
            ch_FIFOZ.Name = "ch_FIFOZ";
            ch_FIFOZ.Size = new Size(33, 17);
            ch_FIFOZ.TabIndex = 2;
            ch_FIFOZ.Text = "Z";
            ch_FIFOZ.UseVisualStyleBackColor = true;
            ch_FIFOZ.Click += ch_FIFOZ_Click;
            //
            // ch_FIFOY
            //
            ch_FIFOY.AutoSize = true;
            ch_FIFOY.Location = new Point(98, 27);
            ch_FIFOY.Name = "ch_FIFOY";
            ch_FIFOY.Size = new Size(33, 17);
            ch_FIFOY.TabIndex = 1;
            ch_FIFOY.Text = "Y";
            ch_FIFOY.UseVisualStyleBackColor = true;
            ch_FIFOY.Click += ch_FIFOY_Click;
            //
            // ch_FIFOX
            //
            ch_FIFOX.AutoSize = true;
            ch_FIFOX.Location = new Point(24, 27);
            ch_FIFOX.Name = "ch_FIFOX";
            ch_FIFOX.Size = new Size(33, 17);
            ch_FIFOX.TabIndex = 0;
            ch_FIFOX.Text = "X";
            ch_FIFOX.UseVisualStyleBackColor = true;
            ch_FIFOX.Click += ch_FIFOX_Click;
            //
            // label29
            //
            label29.AutoSize = true;
            label29.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.Location = new Point(488, 5);
            label29.Name = "label29";
            label29.Size = new Size(72, 16);
            label29.TabIndex = 360;
            label29.Text = "Buffer Data";
            //
            // gr_Trigger
            //
            gr_Trigger.Controls.Add(label70);
            gr_Trigger.Controls.Add(cb_FIFO_TrgSource);
            gr_Trigger.Controls.Add(ch_TrgAction);
            gr_Trigger.Location = new Point(731, 222);
            gr_Trigger.Name = "gr_Trigger";
            gr_Trigger.Size = new Size(123, 66);
            gr_Trigger.TabIndex = 195;
            gr_Trigger.TabStop = false;
            gr_Trigger.Text = "Trigger";
            gr_Trigger.Visible = false;
            //
            // label70
            //
            label70.AutoSize = true;
            label70.Location = new Point(23, 30);
            label70.Name = "label70";
            label70.Size = new Size(53, 16);
            label70.TabIndex = 192;
            label70.Text = "Source:";
            label70.Visible = false;
            //
            // cb_FIFO_TrgSource
            //
            cb_FIFO_TrgSource.DisplayMember = "2";
            cb_FIFO_TrgSource.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_FIFO_TrgSource.FormattingEnabled = true;
            cb_FIFO_TrgSource.Items.AddRange(new object[] { "INT1", "INT2" });
            cb_FIFO_TrgSource.Location = new Point(88, 26);
            cb_FIFO_TrgSource.Name = "cb_FIFO_TrgSource";
            cb_FIFO_TrgSource.Size = new Size(66, 24);
            cb_FIFO_TrgSource.TabIndex = 193;
            cb_FIFO_TrgSource.Tag = "";
            cb_FIFO_TrgSource.ValueMember = "2";
            cb_FIFO_TrgSource.Visible = false;
            cb_FIFO_TrgSource.SelectedIndexChanged += cb_FIFO_TrgSource_SelectedIndexChanged;
            //
            // ch_TrgAction
            //
            ch_TrgAction.AutoSize = true;
            ch_TrgAction.Location = new Point(195, 28);
            ch_TrgAction.Name = "ch_TrgAction";
            ch_TrgAction.Size = new Size(92, 17);
            ch_TrgAction.TabIndex = 194;
            ch_TrgAction.Text = "Action-Enable";
            ch_TrgAction.UseVisualStyleBackColor = true;
            ch_TrgAction.Visible = false;
            ch_TrgAction.Click += ch_TrgAction_Click;

            gbOrientSetting250.Controls.Add(txt_OrientTheta_dg250);
            gbOrientSetting250.Controls.Add(label166);
            gbOrientSetting250.Controls.Add(bsT_NudOrientTheta250);
            gbOrientSetting250.Controls.Add(label167);
            gbOrientSetting250.Controls.Add(label168);
            gbOrientSetting250.Controls.Add(label169);
            gbOrientSetting250.Controls.Add(cmbOrientHyst250);
            gbOrientSetting250.Controls.Add(cmbOrientBlock250);
            gbOrientSetting250.Controls.Add(cmbOrientMode250);
            gbOrientSetting250.Location = new Point(5, 440);
            gbOrientSetting250.Name = "gbOrientSetting250";
            gbOrientSetting250.Size = new Size(337, 177);
            gbOrientSetting250.TabIndex = 633;
            gbOrientSetting250.TabStop = false;
            gbOrientSetting250.Text = "Orient Settings";
            //
            // txt_OrientTheta_dg250
            //
            txt_OrientTheta_dg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_OrientTheta_dg250.Location = new Point(164, 127);
            txt_OrientTheta_dg250.Margin = new Padding(3, 2, 3, 2);
            txt_OrientTheta_dg250.Name = "txt_OrientTheta_dg250";
            txt_OrientTheta_dg250.ReadOnly = true;
            txt_OrientTheta_dg250.Size = new Size(74, 22);
            txt_OrientTheta_dg250.TabIndex = 625;
            txt_OrientTheta_dg250.TabStop = false;
            txt_OrientTheta_dg250.Text = "0 ";
            //
            // label166
            //
            label166.AutoSize = true;
            label166.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label166.Location = new Point(63, 126);
            label166.Margin = new Padding(2, 0, 2, 0);
            label166.Name = "label166";
            label166.Size = new Size(40, 16);
            label166.TabIndex = 625;
            label166.Text = "Theta";
            //
            // bsT_NudOrientTheta250
            //
            bsT_NudOrientTheta250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bsT_NudOrientTheta250.Location = new Point(6, 123);
            bsT_NudOrientTheta250.Margin = new Padding(2, 3, 2, 3);
            bsT_NudOrientTheta250.Maximum = new decimal(new[] { 63, 0, 0, 0 });
            bsT_NudOrientTheta250.Name = "bsT_NudOrientTheta250";
            bsT_NudOrientTheta250.Size = new Size(50, 22);
            bsT_NudOrientTheta250.TabIndex = 625;
            bsT_NudOrientTheta250.TextAlign = HorizontalAlignment.Right;
            bsT_NudOrientTheta250.UpDownAlign = LeftRightAlignment.Left;
            //
            // label167
            //
            label167.AutoSize = true;
            label167.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label167.Location = new Point(256, 90);
            label167.Margin = new Padding(2, 0, 2, 0);
            label167.Name = "label167";
            label167.Size = new Size(70, 16);
            label167.TabIndex = 629;
            label167.Text = "Hysteresis";
            //
            // label168
            //
            label168.AutoSize = true;
            label168.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label168.Location = new Point(256, 55);
            label168.Margin = new Padding(2, 0, 2, 0);
            label168.Name = "label168";
            label168.Size = new Size(58, 16);
            label168.TabIndex = 628;
            label168.Text = "Blocking";
            //
            // label169
            //
            label169.AutoSize = true;
            label169.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label169.Location = new Point(256, 24);
            label169.Margin = new Padding(2, 0, 2, 0);
            label169.Name = "label169";
            label169.Size = new Size(40, 16);
            label169.TabIndex = 625;
            label169.Text = "Mode";
            //
            // cmbOrientHyst250
            //
            cmbOrientHyst250.FormattingEnabled = true;
            cmbOrientHyst250.Items.AddRange(new object[] { "000", "001", "010", "011", "100", "101", "110", "111" });
            cmbOrientHyst250.Location = new Point(6, 87);
            cmbOrientHyst250.Name = "cmbOrientHyst250";
            cmbOrientHyst250.Size = new Size(245, 21);
            cmbOrientHyst250.TabIndex = 627;
            //
            // cmbOrientBlock250
            //
            cmbOrientBlock250.FormattingEnabled = true;
            cmbOrientBlock250.Items.AddRange(new object[] { "00 = No Blocking", "01 = Theta", "10 = Theta+Slope", "11 = Theta +Slope+Delay" });
            cmbOrientBlock250.Location = new Point(6, 52);
            cmbOrientBlock250.Name = "cmbOrientBlock250";
            cmbOrientBlock250.Size = new Size(245, 21);
            cmbOrientBlock250.TabIndex = 626;
            //
            // cmbOrientMode250
            //
            cmbOrientMode250.FormattingEnabled = true;
            cmbOrientMode250.Items.AddRange(new object[] { "00 = Symmetrical", "01 = High Asymmetrical", "10 = Low Asymmetrical", "11 = Symmetrical" });
            cmbOrientMode250.Location = new Point(6, 21);
            cmbOrientMode250.Name = "cmbOrientMode250";
            cmbOrientMode250.Size = new Size(245, 21);
            cmbOrientMode250.TabIndex = 625;

            gbFlatSetting250.Controls.Add(cmb_FlatHoldTime_Ms250);
            gbFlatSetting250.Controls.Add(label170);
            gbFlatSetting250.Controls.Add(txt_FlatHdtime_ms250);
            gbFlatSetting250.Controls.Add(nFlatTheta_dg250);
            gbFlatSetting250.Controls.Add(txt_FlatTheta_dg250);
            gbFlatSetting250.Controls.Add(label171);
            gbFlatSetting250.Location = new Point(348, 530);
            gbFlatSetting250.Name = "gbFlatSetting250";
            gbFlatSetting250.Size = new Size(320, 87);
            gbFlatSetting250.TabIndex = 629;
            gbFlatSetting250.TabStop = false;
            gbFlatSetting250.Text = "Flat Settings";
            //
            // cmb_FlatHoldTime_Ms250
            //
            cmb_FlatHoldTime_Ms250.FormattingEnabled = true;
            cmb_FlatHoldTime_Ms250.Items.AddRange(new object[] { "00 = 0ms", "01 = 512ms", "10 = 1024ms", "11 = 2048ms" });
            cmb_FlatHoldTime_Ms250.Location = new Point(9, 54);
            cmb_FlatHoldTime_Ms250.Name = "cmb_FlatHoldTime_Ms250";
            cmb_FlatHoldTime_Ms250.Size = new Size(135, 21);
            cmb_FlatHoldTime_Ms250.TabIndex = 624;
            //
            // label170
            //
            label170.AutoSize = true;
            label170.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label170.Location = new Point(63, 26);
            label170.Margin = new Padding(2, 0, 2, 0);
            label170.Name = "label170";
            label170.Size = new Size(66, 16);
            label170.TabIndex = 620;
            label170.Text = "Flat Theta";
            //
            // txt_FlatHdtime_ms250
            //
            txt_FlatHdtime_ms250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_FlatHdtime_ms250.Location = new Point(240, 53);
            txt_FlatHdtime_ms250.Margin = new Padding(3, 2, 3, 2);
            txt_FlatHdtime_ms250.Name = "txt_FlatHdtime_ms250";
            txt_FlatHdtime_ms250.ReadOnly = true;
            txt_FlatHdtime_ms250.Size = new Size(74, 22);
            txt_FlatHdtime_ms250.TabIndex = 623;
            txt_FlatHdtime_ms250.TabStop = false;
            txt_FlatHdtime_ms250.Text = "0 ms";
            //
            // nFlatTheta_dg250
            //
            nFlatTheta_dg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nFlatTheta_dg250.Location = new Point(9, 23);
            nFlatTheta_dg250.Margin = new Padding(2, 3, 2, 3);
            nFlatTheta_dg250.Maximum = new decimal(new[] { 63, 0, 0, 0 });
            nFlatTheta_dg250.Name = "nFlatTheta_dg250";
            nFlatTheta_dg250.Size = new Size(50, 22);
            nFlatTheta_dg250.TabIndex = 619;
            nFlatTheta_dg250.TextAlign = HorizontalAlignment.Right;
            nFlatTheta_dg250.UpDownAlign = LeftRightAlignment.Left;
            //
            // txt_FlatTheta_dg250
            //
            txt_FlatTheta_dg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_FlatTheta_dg250.Location = new Point(239, 22);
            txt_FlatTheta_dg250.Margin = new Padding(3, 2, 3, 2);
            txt_FlatTheta_dg250.Name = "txt_FlatTheta_dg250";
            txt_FlatTheta_dg250.ReadOnly = true;
            txt_FlatTheta_dg250.Size = new Size(74, 22);
            txt_FlatTheta_dg250.TabIndex = 622;
            txt_FlatTheta_dg250.TabStop = false;
            txt_FlatTheta_dg250.Text = "0 mg";
            //
            // label171
            //
            label171.AutoSize = true;
            label171.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label171.Location = new Point(146, 57);
            label171.Margin = new Padding(2, 0, 2, 0);
            label171.Name = "label171";
            label171.Size = new Size(92, 16);
            label171.TabIndex = 621;
            label171.Text = "Flat Hold Time";

            gbSlopeSettings250.Controls.Add(cmbSlopeDur250);
            gbSlopeSettings250.Controls.Add(txtSlopeDur_Intr250);
            gbSlopeSettings250.Controls.Add(txtSlopeThr_Mg250);
            gbSlopeSettings250.Controls.Add(label172);
            gbSlopeSettings250.Controls.Add(label173);
            gbSlopeSettings250.Controls.Add(nSlopethr250);
            gbSlopeSettings250.Location = new Point(348, 442);
            gbSlopeSettings250.Name = "gbSlopeSettings250";
            gbSlopeSettings250.Size = new Size(320, 87);
            gbSlopeSettings250.TabIndex = 632;
            gbSlopeSettings250.TabStop = false;
            gbSlopeSettings250.Text = "Slope Settings";
            //
            // cmbSlopeDur250
            //
            cmbSlopeDur250.FormattingEnabled = true;
            cmbSlopeDur250.Items.AddRange(new object[] { "00 = 1 period", "01 = 2 periods", "10 = 3 periods", "11 = 4 periods" });
            cmbSlopeDur250.Location = new Point(5, 54);
            cmbSlopeDur250.Name = "cmbSlopeDur250";
            cmbSlopeDur250.Size = new Size(124, 21);
            cmbSlopeDur250.TabIndex = 618;
            //
            // txtSlopeDur_Intr250
            //
            txtSlopeDur_Intr250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSlopeDur_Intr250.Location = new Point(229, 54);
            txtSlopeDur_Intr250.Margin = new Padding(3, 2, 3, 2);
            txtSlopeDur_Intr250.Name = "txtSlopeDur_Intr250";
            txtSlopeDur_Intr250.ReadOnly = true;
            txtSlopeDur_Intr250.Size = new Size(83, 22);
            txtSlopeDur_Intr250.TabIndex = 605;
            txtSlopeDur_Intr250.TabStop = false;
            txtSlopeDur_Intr250.Text = "1 Period";
            //
            // txtSlopeThr_Mg250
            //
            txtSlopeThr_Mg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSlopeThr_Mg250.Location = new Point(229, 20);
            txtSlopeThr_Mg250.Margin = new Padding(3, 2, 3, 2);
            txtSlopeThr_Mg250.Name = "txtSlopeThr_Mg250";
            txtSlopeThr_Mg250.ReadOnly = true;
            txtSlopeThr_Mg250.Size = new Size(83, 22);
            txtSlopeThr_Mg250.TabIndex = 604;
            txtSlopeThr_Mg250.TabStop = false;
            txtSlopeThr_Mg250.Text = "0 mg";
            //
            // label172
            //
            label172.AutoSize = true;
            label172.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label172.Location = new Point(134, 57);
            label172.Margin = new Padding(2, 0, 2, 0);
            label172.Name = "label172";
            label172.Size = new Size(93, 16);
            label172.TabIndex = 600;
            label172.Text = "Slope Duration";
            //
            // label173
            //
            label173.AutoSize = true;
            label173.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label173.Location = new Point(126, 24);
            label173.Margin = new Padding(2, 0, 2, 0);
            label173.Name = "label173";
            label173.Size = new Size(101, 16);
            label173.TabIndex = 598;
            label173.Text = "Slope Threshold";
            //
            // nSlopethr250
            //
            nSlopethr250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nSlopethr250.Location = new Point(5, 22);
            nSlopethr250.Margin = new Padding(2, 3, 2, 3);
            nSlopethr250.Maximum = new decimal(new[] { 255, 0, 0, 0 });
            nSlopethr250.Name = "nSlopethr250";
            nSlopethr250.Size = new Size(50, 22);
            nSlopethr250.TabIndex = 32;
            nSlopethr250.TextAlign = HorizontalAlignment.Right;
            nSlopethr250.UpDownAlign = LeftRightAlignment.Left;

            gbHGSettings250.Controls.Add(cmbHGHys250);
            gbHGSettings250.Controls.Add(txtHGDuration_Ms250);
            gbHGSettings250.Controls.Add(txtHGHysteresis_Mg250);
            gbHGSettings250.Controls.Add(txtHGThreshold_Mg250);
            gbHGSettings250.Controls.Add(label190);
            gbHGSettings250.Controls.Add(label191);
            gbHGSettings250.Controls.Add(nHGDuration250);
            gbHGSettings250.Controls.Add(label192);
            gbHGSettings250.Controls.Add(nHGThreshold250);
            gbHGSettings250.Location = new Point(383, 275);
            gbHGSettings250.Name = "gbHGSettings250";
            gbHGSettings250.Size = new Size(520, 162);
            gbHGSettings250.TabIndex = 631;
            gbHGSettings250.TabStop = false;
            gbHGSettings250.Text = "High-g Settings";
            //
            // cmbHGHys250
            //
            cmbHGHys250.FormattingEnabled = true;
            cmbHGHys250.Items.AddRange(new object[] { "00 = 0mg for 2g/4g/8g & 16g mode.", "01 = 125mg for 2g mode, 250mg for 4g mode, 500mg for 8g mode & 1g for 16g mode.", "10 = 250mg for 2g mode, 500mg for 4g mode, 1g for 8g mode & 2g for 16g mode.", "11 = 375mg  for 2g mode, 750mg for 4g mode, 1.5g for 8g mode & 3g for 16g mode." });
            cmbHGHys250.Location = new Point(9, 90);
            cmbHGHys250.Name = "cmbHGHys250";
            cmbHGHys250.Size = new Size(505, 21);
            cmbHGHys250.TabIndex = 617;
            //
            // txtHGDuration_Ms250
            //
            txtHGDuration_Ms250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHGDuration_Ms250.Location = new Point(194, 61);
            txtHGDuration_Ms250.Margin = new Padding(3, 2, 3, 2);
            txtHGDuration_Ms250.Name = "txtHGDuration_Ms250";
            txtHGDuration_Ms250.ReadOnly = true;
            txtHGDuration_Ms250.Size = new Size(74, 22);
            txtHGDuration_Ms250.TabIndex = 554;
            txtHGDuration_Ms250.TabStop = false;
            txtHGDuration_Ms250.Text = "0.00 ms";
            //
            // txtHGHysteresis_Mg250
            //
            txtHGHysteresis_Mg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHGHysteresis_Mg250.Location = new Point(194, 118);
            txtHGHysteresis_Mg250.Margin = new Padding(3, 2, 3, 2);
            txtHGHysteresis_Mg250.Name = "txtHGHysteresis_Mg250";
            txtHGHysteresis_Mg250.ReadOnly = true;
            txtHGHysteresis_Mg250.Size = new Size(74, 22);
            txtHGHysteresis_Mg250.TabIndex = 553;
            txtHGHysteresis_Mg250.TabStop = false;
            txtHGHysteresis_Mg250.Text = "0 mg";
            //
            // txtHGThreshold_Mg250
            //
            txtHGThreshold_Mg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHGThreshold_Mg250.Location = new Point(194, 25);
            txtHGThreshold_Mg250.Margin = new Padding(3, 2, 3, 2);
            txtHGThreshold_Mg250.Name = "txtHGThreshold_Mg250";
            txtHGThreshold_Mg250.ReadOnly = true;
            txtHGThreshold_Mg250.Size = new Size(74, 22);
            txtHGThreshold_Mg250.TabIndex = 552;
            txtHGThreshold_Mg250.TabStop = false;
            txtHGThreshold_Mg250.Text = "0 mg";
            //
            // label190
            //
            label190.AutoSize = true;
            label190.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label190.Location = new Point(84, 121);
            label190.Margin = new Padding(2, 0, 2, 0);
            label190.Name = "label190";
            label190.Size = new Size(93, 16);
            label190.TabIndex = 542;
            label190.Text = "HG Hysteresis";
            //
            // label191
            //
            label191.AutoSize = true;
            label191.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label191.Location = new Point(84, 61);
            label191.Margin = new Padding(2, 0, 2, 0);
            label191.Name = "label191";
            label191.Size = new Size(79, 16);
            label191.TabIndex = 540;
            label191.Text = "HG Duration";
            //
            // nHGDuration250
            //
            nHGDuration250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nHGDuration250.Location = new Point(9, 58);
            nHGDuration250.Margin = new Padding(2, 3, 2, 3);
            nHGDuration250.Maximum = new decimal(new[] { 255, 0, 0, 0 });
            nHGDuration250.Name = "nHGDuration250";
            nHGDuration250.Size = new Size(50, 22);
            nHGDuration250.TabIndex = 45;
            nHGDuration250.TextAlign = HorizontalAlignment.Right;
            nHGDuration250.UpDownAlign = LeftRightAlignment.Left;
            //
            // label192
            //
            label192.AutoSize = true;
            label192.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label192.Location = new Point(84, 27);
            label192.Margin = new Padding(2, 0, 2, 0);
            label192.Name = "label192";
            label192.Size = new Size(87, 16);
            label192.TabIndex = 538;
            label192.Text = "HG Threshold";
            //
            // nHGThreshold250
            //
            nHGThreshold250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nHGThreshold250.Location = new Point(9, 26);
            nHGThreshold250.Margin = new Padding(2, 3, 2, 3);
            nHGThreshold250.Maximum = new decimal(new[] { 255, 0, 0, 0 });
            nHGThreshold250.Name = "nHGThreshold250";
            nHGThreshold250.Size = new Size(50, 22);
            nHGThreshold250.TabIndex = 44;
            nHGThreshold250.TextAlign = HorizontalAlignment.Right;
            nHGThreshold250.UpDownAlign = LeftRightAlignment.Left;

            gbLGSettings250.Controls.Add(label207);
            gbLGSettings250.Controls.Add(cmbLGMode250);
            gbLGSettings250.Controls.Add(cmbLGHys250);
            gbLGSettings250.Controls.Add(txtLGDuration_Ms250);
            gbLGSettings250.Controls.Add(txtLGHysteresis_Mg250);
            gbLGSettings250.Controls.Add(txtLGThreshold_Mg250);
            gbLGSettings250.Controls.Add(label208);
            gbLGSettings250.Controls.Add(label209);
            gbLGSettings250.Controls.Add(nLGDuration250);
            gbLGSettings250.Controls.Add(label210);
            gbLGSettings250.Controls.Add(nLGThreshold250);
            gbLGSettings250.Location = new Point(5, 274);
            gbLGSettings250.Name = "gbLGSettings250";
            gbLGSettings250.Size = new Size(371, 162);
            gbLGSettings250.TabIndex = 630;
            gbLGSettings250.TabStop = false;
            gbLGSettings250.Text = "Low-g Settings";
            //
            // label207
            //
            label207.AutoSize = true;
            label207.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label207.Location = new Point(189, 124);
            label207.Margin = new Padding(2, 0, 2, 0);
            label207.Name = "label207";
            label207.Size = new Size(61, 16);
            label207.TabIndex = 618;
            label207.Text = "LG Mode";
            //
            // cmbLGMode250
            //
            cmbLGMode250.FormattingEnabled = true;
            cmbLGMode250.Items.AddRange(new object[] { "0 = Single", "1 = Sum Mode" });
            cmbLGMode250.Location = new Point(9, 121);
            cmbLGMode250.Name = "cmbLGMode250";
            cmbLGMode250.Size = new Size(168, 21);
            cmbLGMode250.TabIndex = 617;
            //
            // cmbLGHys250
            //
            cmbLGHys250.FormattingEnabled = true;
            cmbLGHys250.Items.AddRange(new object[] { "00 = 0mg", "01 = 125mg", "10 = 250mg", "11 = 375mg" });
            cmbLGHys250.Location = new Point(9, 83);
            cmbLGHys250.Name = "cmbLGHys250";
            cmbLGHys250.Size = new Size(168, 21);
            cmbLGHys250.TabIndex = 616;
            //
            // txtLGDuration_Ms250
            //
            txtLGDuration_Ms250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtLGDuration_Ms250.Location = new Point(286, 55);
            txtLGDuration_Ms250.Margin = new Padding(3, 2, 3, 2);
            txtLGDuration_Ms250.Name = "txtLGDuration_Ms250";
            txtLGDuration_Ms250.ReadOnly = true;
            txtLGDuration_Ms250.Size = new Size(74, 22);
            txtLGDuration_Ms250.TabIndex = 606;
            txtLGDuration_Ms250.TabStop = false;
            txtLGDuration_Ms250.Text = "0.00 ms";
            //
            // txtLGHysteresis_Mg250
            //
            txtLGHysteresis_Mg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtLGHysteresis_Mg250.Location = new Point(286, 82);
            txtLGHysteresis_Mg250.Margin = new Padding(3, 2, 3, 2);
            txtLGHysteresis_Mg250.Name = "txtLGHysteresis_Mg250";
            txtLGHysteresis_Mg250.ReadOnly = true;
            txtLGHysteresis_Mg250.Size = new Size(74, 22);
            txtLGHysteresis_Mg250.TabIndex = 605;
            txtLGHysteresis_Mg250.TabStop = false;
            txtLGHysteresis_Mg250.Text = "0 mg";
            //
            // txtLGThreshold_Mg250
            //
            txtLGThreshold_Mg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtLGThreshold_Mg250.Location = new Point(286, 26);
            txtLGThreshold_Mg250.Margin = new Padding(3, 2, 3, 2);
            txtLGThreshold_Mg250.Name = "txtLGThreshold_Mg250";
            txtLGThreshold_Mg250.ReadOnly = true;
            txtLGThreshold_Mg250.Size = new Size(74, 22);
            txtLGThreshold_Mg250.TabIndex = 604;
            txtLGThreshold_Mg250.TabStop = false;
            txtLGThreshold_Mg250.Text = "0 mg";
            //
            // label208
            //
            label208.AutoSize = true;
            label208.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label208.Location = new Point(189, 88);
            label208.Margin = new Padding(2, 0, 2, 0);
            label208.Name = "label208";
            label208.Size = new Size(91, 16);
            label208.TabIndex = 597;
            label208.Text = "LG Hysteresis";
            //
            // label209
            //
            label209.AutoSize = true;
            label209.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label209.Location = new Point(187, 59);
            label209.Margin = new Padding(2, 0, 2, 0);
            label209.Name = "label209";
            label209.Size = new Size(77, 16);
            label209.TabIndex = 595;
            label209.Text = "LG Duration";
            //
            // nLGDuration250
            //
            nLGDuration250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nLGDuration250.Location = new Point(9, 56);
            nLGDuration250.Margin = new Padding(2, 3, 2, 3);
            nLGDuration250.Maximum = new decimal(new[] { 255, 0, 0, 0 });
            nLGDuration250.Name = "nLGDuration250";
            nLGDuration250.Size = new Size(50, 22);
            nLGDuration250.TabIndex = 29;
            nLGDuration250.TextAlign = HorizontalAlignment.Right;
            nLGDuration250.UpDownAlign = LeftRightAlignment.Left;
            //
            // label210
            //
            label210.AutoSize = true;
            label210.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label210.Location = new Point(187, 30);
            label210.Margin = new Padding(2, 0, 2, 0);
            label210.Name = "label210";
            label210.Size = new Size(85, 16);
            label210.TabIndex = 593;
            label210.Text = "LG Threshold";
            //
            // nLGThreshold250
            //
            nLGThreshold250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nLGThreshold250.Location = new Point(9, 28);
            nLGThreshold250.Margin = new Padding(2, 3, 2, 3);
            nLGThreshold250.Maximum = new decimal(new[] { 255, 0, 0, 0 });
            nLGThreshold250.Name = "nLGThreshold250";
            nLGThreshold250.Size = new Size(50, 22);
            nLGThreshold250.TabIndex = 28;
            nLGThreshold250.TextAlign = HorizontalAlignment.Right;
            nLGThreshold250.UpDownAlign = LeftRightAlignment.Left;

            gbTapSensingSettings250.Controls.Add(label185);
            gbTapSensingSettings250.Controls.Add(label186);
            gbTapSensingSettings250.Controls.Add(cmbTapQuiet250);
            gbTapSensingSettings250.Controls.Add(cmbTapShock250);
            gbTapSensingSettings250.Controls.Add(cmbTapSamp250);
            gbTapSensingSettings250.Controls.Add(cmbTapDur250);
            gbTapSensingSettings250.Controls.Add(txtTapSensingThr_Mg250);
            gbTapSensingSettings250.Controls.Add(label187);
            gbTapSensingSettings250.Controls.Add(label188);
            gbTapSensingSettings250.Controls.Add(nTapSensingThr250);
            gbTapSensingSettings250.Controls.Add(label189);
            gbTapSensingSettings250.Location = new Point(674, 443);
            gbTapSensingSettings250.Name = "gbTapSensingSettings250";
            gbTapSensingSettings250.Size = new Size(227, 175);
            gbTapSensingSettings250.TabIndex = 623;
            gbTapSensingSettings250.TabStop = false;
            gbTapSensingSettings250.Text = "Tap Sensing Settings";
            //
            // label185
            //
            label185.AutoSize = true;
            label185.Location = new Point(162, 142);
            label185.Name = "label185";
            label185.Size = new Size(54, 13);
            label185.TabIndex = 657;
            label185.Text = "Tap Quiet";
            //
            // label186
            //
            label186.AutoSize = true;
            label186.Location = new Point(162, 113);
            label186.Name = "label186";
            label186.Size = new Size(60, 13);
            label186.TabIndex = 656;
            label186.Text = "Tap Shock";
            //
            // cmbTapQuiet250
            //
            cmbTapQuiet250.FormattingEnabled = true;
            cmbTapQuiet250.Items.AddRange(new object[] { "0 = 30ms", "1 = 20ms" });
            cmbTapQuiet250.Location = new Point(9, 138);
            cmbTapQuiet250.Name = "cmbTapQuiet250";
            cmbTapQuiet250.Size = new Size(142, 21);
            cmbTapQuiet250.TabIndex = 655;
            //
            // cmbTapShock250
            //
            cmbTapShock250.FormattingEnabled = true;
            cmbTapShock250.Items.AddRange(new object[] { "0 = 50ms", "1 = 75ms" });
            cmbTapShock250.Location = new Point(9, 105);
            cmbTapShock250.Name = "cmbTapShock250";
            cmbTapShock250.Size = new Size(142, 21);
            cmbTapShock250.TabIndex = 654;
            //
            // cmbTapSamp250
            //
            cmbTapSamp250.FormattingEnabled = true;
            cmbTapSamp250.Items.AddRange(new object[] { "00 = 2", "01 = 4", "10 = 8", "11 = 16 " });
            cmbTapSamp250.Location = new Point(9, 76);
            cmbTapSamp250.Name = "cmbTapSamp250";
            cmbTapSamp250.Size = new Size(142, 21);
            cmbTapSamp250.TabIndex = 653;
            //
            // cmbTapDur250
            //
            cmbTapDur250.FormattingEnabled = true;
            cmbTapDur250.Items.AddRange(new object[] { "000 = 50ms", "001 = 100ms", "010 = 150ms", "011 = 200ms", "100 = 250ms", "101 = 375ms", "110 = 500ms", "111 = 700ms" });
            cmbTapDur250.Location = new Point(9, 49);
            cmbTapDur250.Name = "cmbTapDur250";
            cmbTapDur250.Size = new Size(142, 21);
            cmbTapDur250.TabIndex = 652;
            //
            // txtTapSensingThr_Mg250
            //
            txtTapSensingThr_Mg250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTapSensingThr_Mg250.Location = new Point(144, 19);
            txtTapSensingThr_Mg250.Margin = new Padding(3, 2, 3, 2);
            txtTapSensingThr_Mg250.Name = "txtTapSensingThr_Mg250";
            txtTapSensingThr_Mg250.ReadOnly = true;
            txtTapSensingThr_Mg250.Size = new Size(74, 22);
            txtTapSensingThr_Mg250.TabIndex = 608;
            txtTapSensingThr_Mg250.TabStop = false;
            txtTapSensingThr_Mg250.Text = "0 mg";
            //
            // label187
            //
            label187.AutoSize = true;
            label187.Location = new Point(162, 81);
            label187.Name = "label187";
            label187.Size = new Size(47, 13);
            label187.TabIndex = 590;
            label187.Text = "Samples";
            //
            // label188
            //
            label188.AutoSize = true;
            label188.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label188.Location = new Point(162, 51);
            label188.Margin = new Padding(2, 0, 2, 0);
            label188.Name = "label188";
            label188.Size = new Size(56, 16);
            label188.TabIndex = 588;
            label188.Text = "Duration";
            //
            // nTapSensingThr250
            //
            nTapSensingThr250.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nTapSensingThr250.Location = new Point(9, 19);
            nTapSensingThr250.Margin = new Padding(2, 3, 2, 3);
            nTapSensingThr250.Maximum = new decimal(new[] { 31, 0, 0, 0 });
            nTapSensingThr250.Name = "nTapSensingThr250";
            nTapSensingThr250.Size = new Size(50, 22);
            nTapSensingThr250.TabIndex = 50;
            nTapSensingThr250.TextAlign = HorizontalAlignment.Right;
            nTapSensingThr250.UpDownAlign = LeftRightAlignment.Left;
            //
            // label189
            //
            label189.AutoSize = true;
            label189.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label189.Location = new Point(63, 21);
            label189.Margin = new Padding(2, 0, 2, 0);
            label189.Name = "label189";
            label189.Size = new Size(64, 16);
            label189.TabIndex = 586;
            label189.Text = "Threshold";

            grpInterruptSetting250.Controls.Add(label193);
            grpInterruptSetting250.Controls.Add(label194);
            grpInterruptSetting250.Controls.Add(label195);
            grpInterruptSetting250.Controls.Add(label196);
            grpInterruptSetting250.Controls.Add(btnResetINT250);
            grpInterruptSetting250.Controls.Add(label197);
            grpInterruptSetting250.Controls.Add(label198);
            grpInterruptSetting250.Controls.Add(cmbIntsrcHigh250);
            grpInterruptSetting250.Controls.Add(cmbLatchINT250);
            grpInterruptSetting250.Controls.Add(cmbIntsrcLow250);
            grpInterruptSetting250.Controls.Add(cmbIntsrcTap250);
            grpInterruptSetting250.Controls.Add(cmbIntsrcSlope250);
            grpInterruptSetting250.Controls.Add(cmbIntsrcData250);
            grpInterruptSetting250.Controls.Add(chkInt2High250);
            grpInterruptSetting250.Controls.Add(chkInt2Low250);
            grpInterruptSetting250.Controls.Add(chkInt2Flat250);
            grpInterruptSetting250.Controls.Add(chkInt2Orient250);
            grpInterruptSetting250.Controls.Add(chkInt2Dtap250);
            grpInterruptSetting250.Controls.Add(chkInt2Stap250);
            grpInterruptSetting250.Controls.Add(chkInt2Slope250);
            grpInterruptSetting250.Controls.Add(chkInt2Data250);
            grpInterruptSetting250.Controls.Add(chkInt1High250);
            grpInterruptSetting250.Controls.Add(chkInt1Low250);
            grpInterruptSetting250.Controls.Add(chkInt1Flat250);
            grpInterruptSetting250.Controls.Add(chkInt1Orient250);
            grpInterruptSetting250.Controls.Add(chkInt1Dtap250);
            grpInterruptSetting250.Controls.Add(chkInt1Stap250);
            grpInterruptSetting250.Controls.Add(chkInt1Slope250);
            grpInterruptSetting250.Controls.Add(chkInt1Data250);
            grpInterruptSetting250.Controls.Add(chkHighEnZ250);
            grpInterruptSetting250.Controls.Add(chkHighEnY250);
            grpInterruptSetting250.Controls.Add(chkHighEnX250);
            grpInterruptSetting250.Controls.Add(chkLowEn250);
            grpInterruptSetting250.Controls.Add(chkFlatEn250);
            grpInterruptSetting250.Controls.Add(chkOrientEn250);
            grpInterruptSetting250.Controls.Add(chkDtapEn250);
            grpInterruptSetting250.Controls.Add(chkStapEn250);
            grpInterruptSetting250.Controls.Add(chkSlopeEnZ250);
            grpInterruptSetting250.Controls.Add(chkSlopeEnY250);
            grpInterruptSetting250.Controls.Add(chkSlopeEnX250);
            grpInterruptSetting250.Controls.Add(chkDataEn250);
            grpInterruptSetting250.Controls.Add(label199);
        }
    }
}
