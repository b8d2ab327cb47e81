/*
 * Lays out the FIFO View tab, the slow compensation checkboxes and the orient, flat, slope,
 * high-g, low-g and tap settings groups, and hooks up their change handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.Design;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA255 : Form
    {
        /// <summary>
        /// Every control used here must already be constructed, because this only sets properties,
        /// adds children and attaches handlers.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsT_NudOfffiltX255.ValueChanged += new System.EventHandler(this.bsT_NudOfffiltX255_ValueChanged);
            this.groupBox14.Controls.Add(this.chkHighZEn255);
            this.groupBox14.Controls.Add(this.chkHighYEn255);
            this.groupBox14.Controls.Add(this.chkHighXEn255);
            this.groupBox14.Location = new System.Drawing.Point(11, 226);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(312, 62);
            this.groupBox14.TabIndex = 685;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Slow Compensation";
            // 
            // chkHighZEn255
            // 
            this.chkHighZEn255.AutoSize = true;
            this.chkHighZEn255.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighZEn255.Location = new System.Drawing.Point(231, 29);
            this.chkHighZEn255.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighZEn255.Name = "chkHighZEn255";
            this.chkHighZEn255.Size = new System.Drawing.Size(74, 20);
            this.chkHighZEn255.TabIndex = 655;
            this.chkHighZEn255.Text = "Hp Z En";
            this.chkHighZEn255.UseVisualStyleBackColor = true;
            this.chkHighZEn255.CheckedChanged += new System.EventHandler(this.chkHighZEn255_CheckedChanged);
            // 
            // chkHighYEn255
            // 
            this.chkHighYEn255.AutoSize = true;
            this.chkHighYEn255.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighYEn255.Location = new System.Drawing.Point(122, 29);
            this.chkHighYEn255.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighYEn255.Name = "chkHighYEn255";
            this.chkHighYEn255.Size = new System.Drawing.Size(76, 20);
            this.chkHighYEn255.TabIndex = 654;
            this.chkHighYEn255.Text = "Hp Y En";
            this.chkHighYEn255.UseVisualStyleBackColor = true;
            this.chkHighYEn255.CheckedChanged += new System.EventHandler(this.chkHighYEn255_CheckedChanged);
            // 
            // chkHighXEn255
            // 
            this.chkHighXEn255.AutoSize = true;
            this.chkHighXEn255.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighXEn255.Location = new System.Drawing.Point(15, 29);
            this.chkHighXEn255.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighXEn255.Name = "chkHighXEn255";
            this.chkHighXEn255.Size = new System.Drawing.Size(74, 20);
            this.chkHighXEn255.TabIndex = 652;
            this.chkHighXEn255.Text = "Hp X En";
            this.chkHighXEn255.UseVisualStyleBackColor = true;
            this.chkHighXEn255.CheckedChanged += new System.EventHandler(this.chkHighXEn255_CheckedChanged);
            // 
            // btnOffsetReset255
            // 
            this.btnOffsetReset255.Location = new System.Drawing.Point(347, 246);
            this.btnOffsetReset255.Name = "btnOffsetReset255";
            this.btnOffsetReset255.Size = new System.Drawing.Size(139, 31);
            this.btnOffsetReset255.TabIndex = 0;
            this.btnOffsetReset255.Text = "Offset Reset";
            this.btnOffsetReset255.UseVisualStyleBackColor = true;
            this.btnOffsetReset255.Click += new System.EventHandler(this.btnOffsetReset255_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.FIFODataGrid);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.gr_Trigger);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(860, 589);
            this.tabPage4.TabIndex = 5;
            this.tabPage4.Text = "FIFO View";
            // 
            // FIFODataGrid
            // 
            this.FIFODataGrid.AllowUserToAddRows = false;
            this.FIFODataGrid.AllowUserToDeleteRows = false;
            this.FIFODataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.FIFODataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.FIFODataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FIFODataGrid.ColumnHeadersVisible = false;
            this.FIFODataGrid.Enabled = false;
            this.FIFODataGrid.Location = new System.Drawing.Point(358, 25);
            this.FIFODataGrid.Name = "FIFODataGrid";
            this.FIFODataGrid.ReadOnly = true;
            this.FIFODataGrid.RowHeadersWidth = 20;
            this.FIFODataGrid.RowTemplate.Height = 16;
            this.FIFODataGrid.RowTemplate.ReadOnly = true;
            this.FIFODataGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            this.FIFODataGrid.Size = new System.Drawing.Size(332, 531);
            this.FIFODataGrid.TabIndex = 359;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.nUD_FIFO_WMLevel);
            this.groupBox12.Controls.Add(this.gr_FIFOInterrupt);
            this.groupBox12.Controls.Add(this.label98);
            this.groupBox12.Controls.Add(this.led_FIFO_Overrun);
            this.groupBox12.Controls.Add(this.cb_FIFO_Mode);
            this.groupBox12.Controls.Add(this.label94);
            this.groupBox12.Controls.Add(this.txt_FIFO_Framecnt);
            this.groupBox12.Controls.Add(this.label93);
            this.groupBox12.Controls.Add(this.label92);
            this.groupBox12.Controls.Add(this.gr_ReadOut);
            this.groupBox12.Location = new System.Drawing.Point(10, 17);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(335, 539);
            this.groupBox12.TabIndex = 358;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "FIFO";
            // 
            // nUD_FIFO_WMLevel
            // 
            this.nUD_FIFO_WMLevel.Location = new System.Drawing.Point(187, 81);
            this.nUD_FIFO_WMLevel.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nUD_FIFO_WMLevel.Name = "nUD_FIFO_WMLevel";
            this.nUD_FIFO_WMLevel.Size = new System.Drawing.Size(94, 22);
            this.nUD_FIFO_WMLevel.TabIndex = 603;
            this.nUD_FIFO_WMLevel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUD_FIFO_WMLevel.ValueChanged += new System.EventHandler(this.nUD_FIFO_WMLevel_ValueChanged);
            // 
            // gr_FIFOInterrupt
            // 
            this.gr_FIFOInterrupt.Controls.Add(this.gr_FIFOFULL);
            this.gr_FIFOInterrupt.Controls.Add(this.ch_FIFO_FULLEnable);
            this.gr_FIFOInterrupt.Controls.Add(this.gr_FIFOWM);
            this.gr_FIFOInterrupt.Controls.Add(this.ch_FIFO_WMEnable);
            this.gr_FIFOInterrupt.Location = new System.Drawing.Point(15, 379);
            this.gr_FIFOInterrupt.Name = "gr_FIFOInterrupt";
            this.gr_FIFOInterrupt.Size = new System.Drawing.Size(311, 142);
            this.gr_FIFOInterrupt.TabIndex = 241;
            this.gr_FIFOInterrupt.TabStop = false;
            this.gr_FIFOInterrupt.Text = "Interrupt";
            // 
            // gr_FIFOFULL
            // 
            this.gr_FIFOFULL.Controls.Add(this.ch_FIFOFULL_INT2);
            this.gr_FIFOFULL.Controls.Add(this.ch_FIFOFULL_INT1);
            this.gr_FIFOFULL.Location = new System.Drawing.Point(164, 73);
            this.gr_FIFOFULL.Name = "gr_FIFOFULL";
            this.gr_FIFOFULL.Size = new System.Drawing.Size(125, 56);
            this.gr_FIFOFULL.TabIndex = 241;
            this.gr_FIFOFULL.TabStop = false;
            this.gr_FIFOFULL.Text = "FIFO FULL";
            // 
            // ch_FIFOFULL_INT2
            // 
            this.ch_FIFOFULL_INT2.AutoSize = true;
            this.ch_FIFOFULL_INT2.Location = new System.Drawing.Point(65, 24);
            this.ch_FIFOFULL_INT2.Name = "ch_FIFOFULL_INT2";
            this.ch_FIFOFULL_INT2.Size = new System.Drawing.Size(50, 17);
            this.ch_FIFOFULL_INT2.TabIndex = 243;
            this.ch_FIFOFULL_INT2.Text = "INT2";
            this.ch_FIFOFULL_INT2.UseVisualStyleBackColor = true;
            this.ch_FIFOFULL_INT2.Click += new System.EventHandler(this.ch_FIFOFULL_INT2_Click);
            // 
            // ch_FIFOFULL_INT1
            // 
            this.ch_FIFOFULL_INT1.AutoSize = true;
            this.ch_FIFOFULL_INT1.Location = new System.Drawing.Point(10, 24);
            this.ch_FIFOFULL_INT1.Name = "ch_FIFOFULL_INT1";
            this.ch_FIFOFULL_INT1.Size = new System.Drawing.Size(50, 17);
            this.ch_FIFOFULL_INT1.TabIndex = 242;
            this.ch_FIFOFULL_INT1.Text = "INT1";
            this.ch_FIFOFULL_INT1.UseVisualStyleBackColor = true;
            this.ch_FIFOFULL_INT1.Click += new System.EventHandler(this.ch_FIFOFULL_INT1_Click);
            // 
            // ch_FIFO_FULLEnable
            // 
            this.ch_FIFO_FULLEnable.AutoSize = true;
            this.ch_FIFO_FULLEnable.Location = new System.Drawing.Point(164, 33);
            this.ch_FIFO_FULLEnable.Name = "ch_FIFO_FULLEnable";
            this.ch_FIFO_FULLEnable.Size = new System.Drawing.Size(114, 17);
            this.ch_FIFO_FULLEnable.TabIndex = 2;
            this.ch_FIFO_FULLEnable.Text = "FIFO FULL Enable";
            this.ch_FIFO_FULLEnable.UseVisualStyleBackColor = true;
            this.ch_FIFO_FULLEnable.CheckedChanged += new System.EventHandler(this.ch_FIFO_FULLEnable_CheckedChanged);
            // 
            // gr_FIFOWM
            // 
            this.gr_FIFOWM.Controls.Add(this.ch_FIFOWM_INT2);
            this.gr_FIFOWM.Controls.Add(this.ch_FIFOWM_INT1);
            this.gr_FIFOWM.Location = new System.Drawing.Point(17, 73);
            this.gr_FIFOWM.Name = "gr_FIFOWM";
            this.gr_FIFOWM.Size = new System.Drawing.Size(125, 56);
            this.gr_FIFOWM.TabIndex = 240;
            this.gr_FIFOWM.TabStop = false;
            this.gr_FIFOWM.Text = "FIFO WM";
            // 
            // ch_FIFOWM_INT2
            // 
            this.ch_FIFOWM_INT2.AutoSize = true;
            this.ch_FIFOWM_INT2.Location = new System.Drawing.Point(68, 23);
            this.ch_FIFOWM_INT2.Name = "ch_FIFOWM_INT2";
            this.ch_FIFOWM_INT2.Size = new System.Drawing.Size(50, 17);
            this.ch_FIFOWM_INT2.TabIndex = 3;
            this.ch_FIFOWM_INT2.Text = "INT2";
            this.ch_FIFOWM_INT2.UseVisualStyleBackColor = true;
            this.ch_FIFOWM_INT2.Click += new System.EventHandler(this.ch_FIFOWM_INT2_Click);
            // 
            // ch_FIFOWM_INT1
            // 
            this.ch_FIFOWM_INT1.AutoSize = true;
            this.ch_FIFOWM_INT1.Location = new System.Drawing.Point(10, 23);
            this.ch_FIFOWM_INT1.Name = "ch_FIFOWM_INT1";
            this.ch_FIFOWM_INT1.Size = new System.Drawing.Size(50, 17);
            this.ch_FIFOWM_INT1.TabIndex = 2;
            this.ch_FIFOWM_INT1.Text = "INT1";
            this.ch_FIFOWM_INT1.UseVisualStyleBackColor = true;
            this.ch_FIFOWM_INT1.Click += new System.EventHandler(this.ch_FIFOWM_INT1_Click);
            // 
            // ch_FIFO_WMEnable
            // 
            this.ch_FIFO_WMEnable.AutoSize = true;
            this.ch_FIFO_WMEnable.Location = new System.Drawing.Point(17, 33);
            this.ch_FIFO_WMEnable.Name = "ch_FIFO_WMEnable";
            this.ch_FIFO_WMEnable.Size = new System.Drawing.Size(121, 17);
            this.ch_FIFO_WMEnable.TabIndex = 1;
            this.ch_FIFO_WMEnable.Text = "FIFO WM/R Enable";
            this.ch_FIFO_WMEnable.UseVisualStyleBackColor = true;
            this.ch_FIFO_WMEnable.CheckedChanged += new System.EventHandler(this.ch_FIFO_WMEnable_CheckedChanged);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(15, 208);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(56, 16);
            this.label98.TabIndex = 239;
            this.label98.Text = "Overrun ";
            // 
            // led_FIFO_Overrun
            // 
            this.led_FIFO_Overrun.Active = false;
            this.led_FIFO_Overrun.BackColor = System.Drawing.Color.Transparent;
            this.led_FIFO_Overrun.ColorOff = System.Drawing.Color.Red;
            this.led_FIFO_Overrun.ColorOn = System.Drawing.Color.Lime;
            this.led_FIFO_Overrun.Location = new System.Drawing.Point(187, 206);
            this.led_FIFO_Overrun.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.led_FIFO_Overrun.Name = "led_FIFO_Overrun";
            this.led_FIFO_Overrun.Size = new System.Drawing.Size(19, 20);
            this.led_FIFO_Overrun.TabIndex = 238;
            this.led_FIFO_Overrun.Text = "led1";
            // 
            // cb_FIFO_Mode
            // 
            this.cb_FIFO_Mode.DisplayMember = "2";
            this.cb_FIFO_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_FIFO_Mode.FormattingEnabled = true;
            this.cb_FIFO_Mode.Items.AddRange(new object[] {
            "BYPASS",
            "FIFO",
            "STREAM",
            "RESERVED"});
            this.cb_FIFO_Mode.Location = new System.Drawing.Point(187, 18);
            this.cb_FIFO_Mode.Name = "cb_FIFO_Mode";
            this.cb_FIFO_Mode.Size = new System.Drawing.Size(94, 24);
            this.cb_FIFO_Mode.TabIndex = 178;
            this.cb_FIFO_Mode.Tag = "";
            this.cb_FIFO_Mode.ValueMember = "2";
            this.cb_FIFO_Mode.SelectedIndexChanged += new System.EventHandler(this.cb_FIFO_Mode_SelectedIndexChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(15, 22);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(137, 16);
            this.label94.TabIndex = 177;
            this.label94.Text = "FIFO Operating Mode:";
            // 
            // txt_FIFO_Framecnt
            // 
            this.txt_FIFO_Framecnt.Location = new System.Drawing.Point(187, 143);
            this.txt_FIFO_Framecnt.Name = "txt_FIFO_Framecnt";
            this.txt_FIFO_Framecnt.ReadOnly = true;
            this.txt_FIFO_Framecnt.Size = new System.Drawing.Size(94, 22);
            this.txt_FIFO_Framecnt.TabIndex = 182;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(15, 84);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(158, 16);
            this.label93.TabIndex = 180;
            this.label93.Text = "WaterMark / Retain Level:";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(15, 146);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(129, 16);
            this.label92.TabIndex = 181;
            this.label92.Text = "FIFO Frame counter:";
            // 
            // gr_ReadOut
            // 
            this.gr_ReadOut.Controls.Add(this.ch_FIFOXYZ);
            this.gr_ReadOut.Controls.Add(this.ch_FIFOZ);
            this.gr_ReadOut.Controls.Add(this.ch_FIFOY);
            this.gr_ReadOut.Controls.Add(this.ch_FIFOX);
            this.gr_ReadOut.Location = new System.Drawing.Point(15, 270);
            this.gr_ReadOut.Name = "gr_ReadOut";
            this.gr_ReadOut.Size = new System.Drawing.Size(311, 63);
            this.gr_ReadOut.TabIndex = 179;
            this.gr_ReadOut.TabStop = false;
            this.gr_ReadOut.Text = "Read Out Axis";
            // 
            // ch_FIFOXYZ
            // 
            this.ch_FIFOXYZ.AutoSize = true;
            this.ch_FIFOXYZ.Location = new System.Drawing.Point(248, 27);
            this.ch_FIFOXYZ.Name = "ch_FIFOXYZ";
            this.ch_FIFOXYZ.Size = new System.Drawing.Size(47, 17);
            this.ch_FIFOXYZ.TabIndex = 3;
            this.ch_FIFOXYZ.Text = "XYZ";
            this.ch_FIFOXYZ.UseVisualStyleBackColor = true;
            this.ch_FIFOXYZ.Click += new System.EventHandler(this.ch_FIFOXYZ_Click);
            // 
            // ch_FIFOZ
            // 
            this.ch_FIFOZ.AutoSize = true;
            this.ch_FIFOZ.Location = new System.Drawing.Point(174, 27);
            this.ch_FIFOZ.Name = "ch_FIFOZ";
            this.ch_FIFOZ.Size = new System.Drawing.Size(33, 17);
            this.ch_FIFOZ.TabIndex = 2;
            this.ch_FIFOZ.Text = "Z";
            this.ch_FIFOZ.UseVisualStyleBackColor = true;
            this.ch_FIFOZ.Click += new System.EventHandler(this.ch_FIFOZ_Click);
            // 
            // ch_FIFOY
            // 
            this.ch_FIFOY.AutoSize = true;
            this.ch_FIFOY.Location = new System.Drawing.Point(98, 27);
            this.ch_FIFOY.Name = "ch_FIFOY";
            this.ch_FIFOY.Size = new System.Drawing.Size(33, 17);
            this.ch_FIFOY.TabIndex = 1;
            this.ch_FIFOY.Text = "Y";
            this.ch_FIFOY.UseVisualStyleBackColor = true;
            this.ch_FIFOY.Click += new System.EventHandler(this.ch_FIFOY_Click);
            // 
            // ch_FIFOX
            // 
            this.ch_FIFOX.AutoSize = true;
            this.ch_FIFOX.Location = new System.Drawing.Point(24, 27);
            this.ch_FIFOX.Name = "ch_FIFOX";
            this.ch_FIFOX.Size = new System.Drawing.Size(33, 17);
            this.ch_FIFOX.TabIndex = 0;
            this.ch_FIFOX.Text = "X";
            this.ch_FIFOX.UseVisualStyleBackColor = true;
            this.ch_FIFOX.Click += new System.EventHandler(this.ch_FIFOX_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(488, 5);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 16);
            this.label29.TabIndex = 360;
            this.label29.Text = "Buffer Data";
            // 
            // gr_Trigger
            // 
            this.gr_Trigger.Controls.Add(this.label70);
            this.gr_Trigger.Controls.Add(this.cb_FIFO_TrgSource);
            this.gr_Trigger.Controls.Add(this.ch_TrgAction);
            this.gr_Trigger.Location = new System.Drawing.Point(736, 166);
            this.gr_Trigger.Name = "gr_Trigger";
            this.gr_Trigger.Size = new System.Drawing.Size(79, 66);
            this.gr_Trigger.TabIndex = 195;
            this.gr_Trigger.TabStop = false;
            this.gr_Trigger.Text = "Trigger";
            this.gr_Trigger.Visible = false;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(23, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(53, 16);
            this.label70.TabIndex = 192;
            this.label70.Text = "Source:";
            this.label70.Visible = false;
            // 
            // cb_FIFO_TrgSource
            // 
            this.cb_FIFO_TrgSource.DisplayMember = "2";
            this.cb_FIFO_TrgSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_FIFO_TrgSource.FormattingEnabled = true;
            this.cb_FIFO_TrgSource.Items.AddRange(new object[] {
            "INT1",
            "INT2"});
            this.cb_FIFO_TrgSource.Location = new System.Drawing.Point(88, 26);
            this.cb_FIFO_TrgSource.Name = "cb_FIFO_TrgSource";
            this.cb_FIFO_TrgSource.Size = new System.Drawing.Size(66, 24);
            this.cb_FIFO_TrgSource.TabIndex = 193;
            this.cb_FIFO_TrgSource.Tag = "";
            this.cb_FIFO_TrgSource.ValueMember = "2";
            this.cb_FIFO_TrgSource.Visible = false;
            this.cb_FIFO_TrgSource.SelectedIndexChanged += new System.EventHandler(this.cb_FIFO_TrgSource_SelectedIndexChanged);
            // 
            // ch_TrgAction
            // 
            this.ch_TrgAction.AutoSize = true;
            this.ch_TrgAction.Location = new System.Drawing.Point(195, 28);
            this.ch_TrgAction.Name = "ch_TrgAction";
            this.ch_TrgAction.Size = new System.Drawing.Size(92, 17);
            this.ch_TrgAction.TabIndex = 194;
            this.ch_TrgAction.Text = "Action-Enable";
            this.ch_TrgAction.UseVisualStyleBackColor = true;
            this.ch_TrgAction.Visible = false;
            this.ch_TrgAction.Click += new System.EventHandler(this.ch_TrgAction_Click);
            // 
            // gbOrientSetting250
            // 
            this.gbOrientSetting250.Controls.Add(this.txt_OrientTheta_dg250);
            this.gbOrientSetting250.Controls.Add(this.label166);
            this.gbOrientSetting250.Controls.Add(this.bsT_NudOrientTheta250);
            this.gbOrientSetting250.Controls.Add(this.label167);
            this.gbOrientSetting250.Controls.Add(this.label168);
            this.gbOrientSetting250.Controls.Add(this.label169);
            this.gbOrientSetting250.Controls.Add(this.cmbOrientHyst250);
            this.gbOrientSetting250.Controls.Add(this.cmbOrientBlock250);
            this.gbOrientSetting250.Controls.Add(this.cmbOrientMode250);
            this.gbOrientSetting250.Location = new System.Drawing.Point(5, 440);
            this.gbOrientSetting250.Name = "gbOrientSetting250";
            this.gbOrientSetting250.Size = new System.Drawing.Size(337, 177);
            this.gbOrientSetting250.TabIndex = 633;
            this.gbOrientSetting250.TabStop = false;
            this.gbOrientSetting250.Text = "Orient Settings";
            // 
            // txt_OrientTheta_dg250
            // 
            this.txt_OrientTheta_dg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_OrientTheta_dg250.Location = new System.Drawing.Point(164, 127);
            this.txt_OrientTheta_dg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OrientTheta_dg250.Name = "txt_OrientTheta_dg250";
            this.txt_OrientTheta_dg250.ReadOnly = true;
            this.txt_OrientTheta_dg250.Size = new System.Drawing.Size(74, 22);
            this.txt_OrientTheta_dg250.TabIndex = 625;
            this.txt_OrientTheta_dg250.TabStop = false;
            this.txt_OrientTheta_dg250.Text = "0 ";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.Location = new System.Drawing.Point(63, 126);
            this.label166.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(40, 16);
            this.label166.TabIndex = 625;
            this.label166.Text = "Theta";
            // 
            // bsT_NudOrientTheta250
            // 
            this.bsT_NudOrientTheta250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOrientTheta250.Location = new System.Drawing.Point(6, 123);
            this.bsT_NudOrientTheta250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOrientTheta250.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.bsT_NudOrientTheta250.Name = "bsT_NudOrientTheta250";
            this.bsT_NudOrientTheta250.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOrientTheta250.TabIndex = 625;
            this.bsT_NudOrientTheta250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOrientTheta250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(256, 90);
            this.label167.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(70, 16);
            this.label167.TabIndex = 629;
            this.label167.Text = "Hysteresis";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(256, 55);
            this.label168.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(58, 16);
            this.label168.TabIndex = 628;
            this.label168.Text = "Blocking";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.Location = new System.Drawing.Point(256, 24);
            this.label169.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(40, 16);
            this.label169.TabIndex = 625;
            this.label169.Text = "Mode";
            // 
            // cmbOrientHyst250
            // 
            this.cmbOrientHyst250.FormattingEnabled = true;
            this.cmbOrientHyst250.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.cmbOrientHyst250.Location = new System.Drawing.Point(6, 87);
            this.cmbOrientHyst250.Name = "cmbOrientHyst250";
            this.cmbOrientHyst250.Size = new System.Drawing.Size(245, 21);
            this.cmbOrientHyst250.TabIndex = 627;
            // 
            // cmbOrientBlock250
            // 
            this.cmbOrientBlock250.FormattingEnabled = true;
            this.cmbOrientBlock250.Items.AddRange(new object[] {
            "00 = No Blocking",
            "01 = Theta",
            "10 = Theta+Slope",
            "11 = Theta +Slope+Delay"});
            this.cmbOrientBlock250.Location = new System.Drawing.Point(6, 52);
            this.cmbOrientBlock250.Name = "cmbOrientBlock250";
            this.cmbOrientBlock250.Size = new System.Drawing.Size(245, 21);
            this.cmbOrientBlock250.TabIndex = 626;
            // 
            // cmbOrientMode250
            // 
            this.cmbOrientMode250.FormattingEnabled = true;
            this.cmbOrientMode250.Items.AddRange(new object[] {
            "00 = Symmetrical",
            "01 = High Asymmetrical",
            "10 = Low Asymmetrical",
            "11 = Symmetrical"});
            this.cmbOrientMode250.Location = new System.Drawing.Point(6, 21);
            this.cmbOrientMode250.Name = "cmbOrientMode250";
            this.cmbOrientMode250.Size = new System.Drawing.Size(245, 21);
            this.cmbOrientMode250.TabIndex = 625;
            // 
            // gbFlatSetting250
            // 
            this.gbFlatSetting250.Controls.Add(this.cmb_FlatHoldTime_Ms250);
            this.gbFlatSetting250.Controls.Add(this.label170);
            this.gbFlatSetting250.Controls.Add(this.txt_FlatHdtime_ms250);
            this.gbFlatSetting250.Controls.Add(this.nFlatTheta_dg250);
            this.gbFlatSetting250.Controls.Add(this.txt_FlatTheta_dg250);
            this.gbFlatSetting250.Controls.Add(this.label171);
            this.gbFlatSetting250.Location = new System.Drawing.Point(348, 530);
            this.gbFlatSetting250.Name = "gbFlatSetting250";
            this.gbFlatSetting250.Size = new System.Drawing.Size(320, 87);
            this.gbFlatSetting250.TabIndex = 629;
            this.gbFlatSetting250.TabStop = false;
            this.gbFlatSetting250.Text = "Flat Settings";
            // 
            // cmb_FlatHoldTime_Ms250
            // 
            this.cmb_FlatHoldTime_Ms250.FormattingEnabled = true;
            this.cmb_FlatHoldTime_Ms250.Items.AddRange(new object[] {
            "00 = 0ms",
            "01 = 512ms",
            "10 = 1024ms",
            "11 = 2048ms"});
            this.cmb_FlatHoldTime_Ms250.Location = new System.Drawing.Point(9, 54);
            this.cmb_FlatHoldTime_Ms250.Name = "cmb_FlatHoldTime_Ms250";
            this.cmb_FlatHoldTime_Ms250.Size = new System.Drawing.Size(135, 21);
            this.cmb_FlatHoldTime_Ms250.TabIndex = 624;
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.Location = new System.Drawing.Point(63, 26);
            this.label170.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(66, 16);
            this.label170.TabIndex = 620;
            this.label170.Text = "Flat Theta";
            // 
            // txt_FlatHdtime_ms250
            // 
            this.txt_FlatHdtime_ms250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FlatHdtime_ms250.Location = new System.Drawing.Point(240, 53);
            this.txt_FlatHdtime_ms250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FlatHdtime_ms250.Name = "txt_FlatHdtime_ms250";
            this.txt_FlatHdtime_ms250.ReadOnly = true;
            this.txt_FlatHdtime_ms250.Size = new System.Drawing.Size(74, 22);
            this.txt_FlatHdtime_ms250.TabIndex = 623;
            this.txt_FlatHdtime_ms250.TabStop = false;
            this.txt_FlatHdtime_ms250.Text = "0 ms";
            // 
            // nFlatTheta_dg250
            // 
            this.nFlatTheta_dg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nFlatTheta_dg250.Location = new System.Drawing.Point(9, 23);
            this.nFlatTheta_dg250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nFlatTheta_dg250.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nFlatTheta_dg250.Name = "nFlatTheta_dg250";
            this.nFlatTheta_dg250.Size = new System.Drawing.Size(50, 22);
            this.nFlatTheta_dg250.TabIndex = 619;
            this.nFlatTheta_dg250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nFlatTheta_dg250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // txt_FlatTheta_dg250
            // 
            this.txt_FlatTheta_dg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FlatTheta_dg250.Location = new System.Drawing.Point(239, 22);
            this.txt_FlatTheta_dg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FlatTheta_dg250.Name = "txt_FlatTheta_dg250";
            this.txt_FlatTheta_dg250.ReadOnly = true;
            this.txt_FlatTheta_dg250.Size = new System.Drawing.Size(74, 22);
            this.txt_FlatTheta_dg250.TabIndex = 622;
            this.txt_FlatTheta_dg250.TabStop = false;
            this.txt_FlatTheta_dg250.Text = "0 mg";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label171.Location = new System.Drawing.Point(146, 57);
            this.label171.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(92, 16);
            this.label171.TabIndex = 621;
            this.label171.Text = "Flat Hold Time";
            // 
            // gbSlopeSettings250
            // 
            this.gbSlopeSettings250.Controls.Add(this.cmbSlopeDur250);
            this.gbSlopeSettings250.Controls.Add(this.txtSlopeDur_Intr250);
            this.gbSlopeSettings250.Controls.Add(this.txtSlopeThr_Mg250);
            this.gbSlopeSettings250.Controls.Add(this.label172);
            this.gbSlopeSettings250.Controls.Add(this.label173);
            this.gbSlopeSettings250.Controls.Add(this.nSlopethr250);
            this.gbSlopeSettings250.Location = new System.Drawing.Point(348, 442);
            this.gbSlopeSettings250.Name = "gbSlopeSettings250";
            this.gbSlopeSettings250.Size = new System.Drawing.Size(320, 87);
            this.gbSlopeSettings250.TabIndex = 632;
            this.gbSlopeSettings250.TabStop = false;
            this.gbSlopeSettings250.Text = "Slope Settings";
            // 
            // cmbSlopeDur250
            // 
            this.cmbSlopeDur250.FormattingEnabled = true;
            this.cmbSlopeDur250.Items.AddRange(new object[] {
            "00 = 1 period",
            "01 = 2 periods",
            "10 = 3 periods",
            "11 = 4 periods"});
            this.cmbSlopeDur250.Location = new System.Drawing.Point(5, 54);
            this.cmbSlopeDur250.Name = "cmbSlopeDur250";
            this.cmbSlopeDur250.Size = new System.Drawing.Size(124, 21);
            this.cmbSlopeDur250.TabIndex = 618;
            // 
            // txtSlopeDur_Intr250
            // 
            this.txtSlopeDur_Intr250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlopeDur_Intr250.Location = new System.Drawing.Point(229, 54);
            this.txtSlopeDur_Intr250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSlopeDur_Intr250.Name = "txtSlopeDur_Intr250";
            this.txtSlopeDur_Intr250.ReadOnly = true;
            this.txtSlopeDur_Intr250.Size = new System.Drawing.Size(83, 22);
            this.txtSlopeDur_Intr250.TabIndex = 605;
            this.txtSlopeDur_Intr250.TabStop = false;
            this.txtSlopeDur_Intr250.Text = "1 Period";
            // 
            // txtSlopeThr_Mg250
            // 
            this.txtSlopeThr_Mg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlopeThr_Mg250.Location = new System.Drawing.Point(229, 20);
            this.txtSlopeThr_Mg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSlopeThr_Mg250.Name = "txtSlopeThr_Mg250";
            this.txtSlopeThr_Mg250.ReadOnly = true;
            this.txtSlopeThr_Mg250.Size = new System.Drawing.Size(83, 22);
            this.txtSlopeThr_Mg250.TabIndex = 604;
            this.txtSlopeThr_Mg250.TabStop = false;
            this.txtSlopeThr_Mg250.Text = "0 mg";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.Location = new System.Drawing.Point(134, 57);
            this.label172.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(93, 16);
            this.label172.TabIndex = 600;
            this.label172.Text = "Slope Duration";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.Location = new System.Drawing.Point(126, 24);
            this.label173.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(101, 16);
            this.label173.TabIndex = 598;
            this.label173.Text = "Slope Threshold";
            // 
            // nSlopethr250
            // 
            this.nSlopethr250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nSlopethr250.Location = new System.Drawing.Point(5, 22);
            this.nSlopethr250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nSlopethr250.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nSlopethr250.Name = "nSlopethr250";
            this.nSlopethr250.Size = new System.Drawing.Size(50, 22);
            this.nSlopethr250.TabIndex = 32;
            this.nSlopethr250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nSlopethr250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // gbHGSettings250
            // 
            this.gbHGSettings250.Controls.Add(this.cmbHGHys250);
            this.gbHGSettings250.Controls.Add(this.txtHGDuration_Ms250);
            this.gbHGSettings250.Controls.Add(this.txtHGHysteresis_Mg250);
            this.gbHGSettings250.Controls.Add(this.txtHGThreshold_Mg250);
            this.gbHGSettings250.Controls.Add(this.label190);
            this.gbHGSettings250.Controls.Add(this.label191);
            this.gbHGSettings250.Controls.Add(this.nHGDuration250);
            this.gbHGSettings250.Controls.Add(this.label192);
            this.gbHGSettings250.Controls.Add(this.nHGThreshold250);
            this.gbHGSettings250.Location = new System.Drawing.Point(383, 275);
            this.gbHGSettings250.Name = "gbHGSettings250";
            this.gbHGSettings250.Size = new System.Drawing.Size(520, 162);
            this.gbHGSettings250.TabIndex = 631;
            this.gbHGSettings250.TabStop = false;
            this.gbHGSettings250.Text = "High-g Settings";
            // 
            // cmbHGHys250
            // 
            this.cmbHGHys250.FormattingEnabled = true;
            this.cmbHGHys250.Items.AddRange(new object[] {
            "00 = 0mg for 2g/4g/8g & 16g mode.",
            "01 = 125mg for 2g mode, 250mg for 4g mode, 500mg for 8g mode & 1g for 16g mode.",
            "10 = 250mg for 2g mode, 500mg for 4g mode, 1g for 8g mode & 2g for 16g mode.",
            "11 = 375mg  for 2g mode, 750mg for 4g mode, 1.5g for 8g mode & 3g for 16g mode."});
            this.cmbHGHys250.Location = new System.Drawing.Point(9, 90);
            this.cmbHGHys250.Name = "cmbHGHys250";
            this.cmbHGHys250.Size = new System.Drawing.Size(505, 21);
            this.cmbHGHys250.TabIndex = 617;
            // 
            // txtHGDuration_Ms250
            // 
            this.txtHGDuration_Ms250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGDuration_Ms250.Location = new System.Drawing.Point(194, 61);
            this.txtHGDuration_Ms250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGDuration_Ms250.Name = "txtHGDuration_Ms250";
            this.txtHGDuration_Ms250.ReadOnly = true;
            this.txtHGDuration_Ms250.Size = new System.Drawing.Size(74, 22);
            this.txtHGDuration_Ms250.TabIndex = 554;
            this.txtHGDuration_Ms250.TabStop = false;
            this.txtHGDuration_Ms250.Text = "0.00 ms";
            // 
            // txtHGHysteresis_Mg250
            // 
            this.txtHGHysteresis_Mg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGHysteresis_Mg250.Location = new System.Drawing.Point(194, 118);
            this.txtHGHysteresis_Mg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGHysteresis_Mg250.Name = "txtHGHysteresis_Mg250";
            this.txtHGHysteresis_Mg250.ReadOnly = true;
            this.txtHGHysteresis_Mg250.Size = new System.Drawing.Size(74, 22);
            this.txtHGHysteresis_Mg250.TabIndex = 553;
            this.txtHGHysteresis_Mg250.TabStop = false;
            this.txtHGHysteresis_Mg250.Text = "0 mg";
            // 
            // txtHGThreshold_Mg250
            // 
            this.txtHGThreshold_Mg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGThreshold_Mg250.Location = new System.Drawing.Point(194, 25);
            this.txtHGThreshold_Mg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGThreshold_Mg250.Name = "txtHGThreshold_Mg250";
            this.txtHGThreshold_Mg250.ReadOnly = true;
            this.txtHGThreshold_Mg250.Size = new System.Drawing.Size(74, 22);
            this.txtHGThreshold_Mg250.TabIndex = 552;
            this.txtHGThreshold_Mg250.TabStop = false;
            this.txtHGThreshold_Mg250.Text = "0 mg";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label190.Location = new System.Drawing.Point(84, 121);
            this.label190.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(93, 16);
            this.label190.TabIndex = 542;
            this.label190.Text = "HG Hysteresis";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label191.Location = new System.Drawing.Point(84, 61);
            this.label191.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(79, 16);
            this.label191.TabIndex = 540;
            this.label191.Text = "HG Duration";
            // 
            // nHGDuration250
            // 
            this.nHGDuration250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGDuration250.Location = new System.Drawing.Point(9, 58);
            this.nHGDuration250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nHGDuration250.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGDuration250.Name = "nHGDuration250";
            this.nHGDuration250.Size = new System.Drawing.Size(50, 22);
            this.nHGDuration250.TabIndex = 45;
            this.nHGDuration250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGDuration250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label192.Location = new System.Drawing.Point(84, 27);
            this.label192.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(87, 16);
            this.label192.TabIndex = 538;
            this.label192.Text = "HG Threshold";
            // 
            // nHGThreshold250
            // 
            this.nHGThreshold250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGThreshold250.Location = new System.Drawing.Point(9, 26);
            this.nHGThreshold250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nHGThreshold250.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGThreshold250.Name = "nHGThreshold250";
            this.nHGThreshold250.Size = new System.Drawing.Size(50, 22);
            this.nHGThreshold250.TabIndex = 44;
            this.nHGThreshold250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGThreshold250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // gbLGSettings250
            // 
            this.gbLGSettings250.Controls.Add(this.label207);
            this.gbLGSettings250.Controls.Add(this.cmbLGMode250);
            this.gbLGSettings250.Controls.Add(this.cmbLGHys250);
            this.gbLGSettings250.Controls.Add(this.txtLGDuration_Ms250);
            this.gbLGSettings250.Controls.Add(this.txtLGHysteresis_Mg250);
            this.gbLGSettings250.Controls.Add(this.txtLGThreshold_Mg250);
            this.gbLGSettings250.Controls.Add(this.label208);
            this.gbLGSettings250.Controls.Add(this.label209);
            this.gbLGSettings250.Controls.Add(this.nLGDuration250);
            this.gbLGSettings250.Controls.Add(this.label210);
            this.gbLGSettings250.Controls.Add(this.nLGThreshold250);
            this.gbLGSettings250.Location = new System.Drawing.Point(5, 274);
            this.gbLGSettings250.Name = "gbLGSettings250";
            this.gbLGSettings250.Size = new System.Drawing.Size(371, 162);
            this.gbLGSettings250.TabIndex = 630;
            this.gbLGSettings250.TabStop = false;
            this.gbLGSettings250.Text = "Low-g Settings";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.Location = new System.Drawing.Point(189, 124);
            this.label207.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(61, 16);
            this.label207.TabIndex = 618;
            this.label207.Text = "LG Mode";
            // 
            // cmbLGMode250
            // 
            this.cmbLGMode250.FormattingEnabled = true;
            this.cmbLGMode250.Items.AddRange(new object[] {
            "0 = Single",
            "1 = Sum Mode"});
            this.cmbLGMode250.Location = new System.Drawing.Point(9, 121);
            this.cmbLGMode250.Name = "cmbLGMode250";
            this.cmbLGMode250.Size = new System.Drawing.Size(168, 21);
            this.cmbLGMode250.TabIndex = 617;
            // 
            // cmbLGHys250
            // 
            this.cmbLGHys250.FormattingEnabled = true;
            this.cmbLGHys250.Items.AddRange(new object[] {
            "00 = 0mg",
            "01 = 125mg",
            "10 = 250mg",
            "11 = 375mg"});
            this.cmbLGHys250.Location = new System.Drawing.Point(9, 83);
            this.cmbLGHys250.Name = "cmbLGHys250";
            this.cmbLGHys250.Size = new System.Drawing.Size(168, 21);
            this.cmbLGHys250.TabIndex = 616;
            // 
            // txtLGDuration_Ms250
            // 
            this.txtLGDuration_Ms250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGDuration_Ms250.Location = new System.Drawing.Point(286, 55);
            this.txtLGDuration_Ms250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGDuration_Ms250.Name = "txtLGDuration_Ms250";
            this.txtLGDuration_Ms250.ReadOnly = true;
            this.txtLGDuration_Ms250.Size = new System.Drawing.Size(74, 22);
            this.txtLGDuration_Ms250.TabIndex = 606;
            this.txtLGDuration_Ms250.TabStop = false;
            this.txtLGDuration_Ms250.Text = "0.00 ms";
            // 
            // txtLGHysteresis_Mg250
            // 
            this.txtLGHysteresis_Mg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGHysteresis_Mg250.Location = new System.Drawing.Point(286, 82);
            this.txtLGHysteresis_Mg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGHysteresis_Mg250.Name = "txtLGHysteresis_Mg250";
            this.txtLGHysteresis_Mg250.ReadOnly = true;
            this.txtLGHysteresis_Mg250.Size = new System.Drawing.Size(74, 22);
            this.txtLGHysteresis_Mg250.TabIndex = 605;
            this.txtLGHysteresis_Mg250.TabStop = false;
            this.txtLGHysteresis_Mg250.Text = "0 mg";
            // 
            // txtLGThreshold_Mg250
            // 
            this.txtLGThreshold_Mg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGThreshold_Mg250.Location = new System.Drawing.Point(286, 26);
            this.txtLGThreshold_Mg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGThreshold_Mg250.Name = "txtLGThreshold_Mg250";
            this.txtLGThreshold_Mg250.ReadOnly = true;
            this.txtLGThreshold_Mg250.Size = new System.Drawing.Size(74, 22);
            this.txtLGThreshold_Mg250.TabIndex = 604;
            this.txtLGThreshold_Mg250.TabStop = false;
            this.txtLGThreshold_Mg250.Text = "0 mg";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label208.Location = new System.Drawing.Point(189, 88);
            this.label208.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(91, 16);
            this.label208.TabIndex = 597;
            this.label208.Text = "LG Hysteresis";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.Location = new System.Drawing.Point(187, 59);
            this.label209.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(77, 16);
            this.label209.TabIndex = 595;
            this.label209.Text = "LG Duration";
            // 
            // nLGDuration250
            // 
            this.nLGDuration250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGDuration250.Location = new System.Drawing.Point(9, 56);
            this.nLGDuration250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nLGDuration250.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGDuration250.Name = "nLGDuration250";
            this.nLGDuration250.Size = new System.Drawing.Size(50, 22);
            this.nLGDuration250.TabIndex = 29;
            this.nLGDuration250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGDuration250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.Location = new System.Drawing.Point(187, 30);
            this.label210.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(85, 16);
            this.label210.TabIndex = 593;
            this.label210.Text = "LG Threshold";
            // 
            // nLGThreshold250
            // 
            this.nLGThreshold250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGThreshold250.Location = new System.Drawing.Point(9, 28);
            this.nLGThreshold250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nLGThreshold250.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGThreshold250.Name = "nLGThreshold250";
            this.nLGThreshold250.Size = new System.Drawing.Size(50, 22);
            this.nLGThreshold250.TabIndex = 28;
            this.nLGThreshold250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGThreshold250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // gbTapSensingSettings250
            // 
            this.gbTapSensingSettings250.Controls.Add(this.label185);
            this.gbTapSensingSettings250.Controls.Add(this.label186);
            this.gbTapSensingSettings250.Controls.Add(this.cmbTapQuiet250);
            this.gbTapSensingSettings250.Controls.Add(this.cmbTapShock250);
            this.gbTapSensingSettings250.Controls.Add(this.cmbTapSamp250);
            this.gbTapSensingSettings250.Controls.Add(this.cmbTapDur250);
            this.gbTapSensingSettings250.Controls.Add(this.txtTapSensingThr_Mg250);
            this.gbTapSensingSettings250.Controls.Add(this.label187);
            this.gbTapSensingSettings250.Controls.Add(this.label188);
            this.gbTapSensingSettings250.Controls.Add(this.nTapSensingThr250);
            this.gbTapSensingSettings250.Controls.Add(this.label189);
            this.gbTapSensingSettings250.Location = new System.Drawing.Point(674, 443);
            this.gbTapSensingSettings250.Name = "gbTapSensingSettings250";
            this.gbTapSensingSettings250.Size = new System.Drawing.Size(227, 175);
            this.gbTapSensingSettings250.TabIndex = 623;
            this.gbTapSensingSettings250.TabStop = false;
            this.gbTapSensingSettings250.Text = "Tap Sensing Settings";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(162, 142);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(54, 13);
            this.label185.TabIndex = 657;
            this.label185.Text = "Tap Quiet";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(162, 113);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(60, 13);
            this.label186.TabIndex = 656;
            this.label186.Text = "Tap Shock";
            // 
            // cmbTapQuiet250
            // 
            this.cmbTapQuiet250.FormattingEnabled = true;
            this.cmbTapQuiet250.Items.AddRange(new object[] {
            "0 = 30ms",
            "1 = 20ms"});
            this.cmbTapQuiet250.Location = new System.Drawing.Point(9, 138);
            this.cmbTapQuiet250.Name = "cmbTapQuiet250";
            this.cmbTapQuiet250.Size = new System.Drawing.Size(142, 21);
            this.cmbTapQuiet250.TabIndex = 655;
            // 
            // cmbTapShock250
            // 
            this.cmbTapShock250.FormattingEnabled = true;
            this.cmbTapShock250.Items.AddRange(new object[] {
            "0 = 50ms",
            "1 = 75ms"});
            this.cmbTapShock250.Location = new System.Drawing.Point(9, 105);
            this.cmbTapShock250.Name = "cmbTapShock250";
            this.cmbTapShock250.Size = new System.Drawing.Size(142, 21);
            this.cmbTapShock250.TabIndex = 654;
            // 
            // cmbTapSamp250
            // 
            this.cmbTapSamp250.FormattingEnabled = true;
            this.cmbTapSamp250.Items.AddRange(new object[] {
            "00 = 2",
            "01 = 4",
            "10 = 8",
            "11 = 16 "});
            this.cmbTapSamp250.Location = new System.Drawing.Point(9, 76);
            this.cmbTapSamp250.Name = "cmbTapSamp250";
            this.cmbTapSamp250.Size = new System.Drawing.Size(142, 21);
            this.cmbTapSamp250.TabIndex = 653;
            // 
            // cmbTapDur250
            // 
            this.cmbTapDur250.FormattingEnabled = true;
            this.cmbTapDur250.Items.AddRange(new object[] {
            "000 = 50ms",
            "001 = 100ms",
            "010 = 150ms",
            "011 = 200ms",
            "100 = 250ms",
            "101 = 375ms",
            "110 = 500ms",
            "111 = 700ms"});
            this.cmbTapDur250.Location = new System.Drawing.Point(9, 49);
            this.cmbTapDur250.Name = "cmbTapDur250";
            this.cmbTapDur250.Size = new System.Drawing.Size(142, 21);
            this.cmbTapDur250.TabIndex = 652;
            // 
            // txtTapSensingThr_Mg250
            // 
            this.txtTapSensingThr_Mg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTapSensingThr_Mg250.Location = new System.Drawing.Point(144, 19);
            this.txtTapSensingThr_Mg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTapSensingThr_Mg250.Name = "txtTapSensingThr_Mg250";
            this.txtTapSensingThr_Mg250.ReadOnly = true;
            this.txtTapSensingThr_Mg250.Size = new System.Drawing.Size(74, 22);
            this.txtTapSensingThr_Mg250.TabIndex = 608;
            this.txtTapSensingThr_Mg250.TabStop = false;
            this.txtTapSensingThr_Mg250.Text = "0 mg";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(162, 81);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(47, 13);
            this.label187.TabIndex = 590;
            this.label187.Text = "Samples";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.Location = new System.Drawing.Point(162, 51);
            this.label188.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(56, 16);
            this.label188.TabIndex = 588;
            this.label188.Text = "Duration";
            // 
            // nTapSensingThr250
            // 
            this.nTapSensingThr250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTapSensingThr250.Location = new System.Drawing.Point(9, 19);
            this.nTapSensingThr250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nTapSensingThr250.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nTapSensingThr250.Name = "nTapSensingThr250";
            this.nTapSensingThr250.Size = new System.Drawing.Size(50, 22);
            this.nTapSensingThr250.TabIndex = 50;
            this.nTapSensingThr250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTapSensingThr250.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label189.Location = new System.Drawing.Point(63, 21);
            this.label189.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(64, 16);
            this.label189.TabIndex = 586;
            this.label189.Text = "Threshold";
            // 
            // grpInterruptSetting250
            // 
            this.grpInterruptSetting250.Controls.Add(this.label193);
            this.grpInterruptSetting250.Controls.Add(this.label194);
            this.grpInterruptSetting250.Controls.Add(this.label195);
            this.grpInterruptSetting250.Controls.Add(this.label196);
            this.grpInterruptSetting250.Controls.Add(this.btnResetINT250);
            this.grpInterruptSetting250.Controls.Add(this.label197);
            this.grpInterruptSetting250.Controls.Add(this.label198);
            this.grpInterruptSetting250.Controls.Add(this.cmbIntsrcHigh250);
            this.grpInterruptSetting250.Controls.Add(this.cmbLatchINT250);
            this.grpInterruptSetting250.Controls.Add(this.cmbIntsrcLow250);
            this.grpInterruptSetting250.Controls.Add(this.cmbIntsrcTap250);
            this.grpInterruptSetting250.Controls.Add(this.cmbIntsrcSlope250);
            this.grpInterruptSetting250.Controls.Add(this.cmbIntsrcData250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2High250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2Low250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2Flat250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2Orient250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2Dtap250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2Stap250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2Slope250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt2Data250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1High250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1Low250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1Flat250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1Orient250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1Dtap250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1Stap250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1Slope250);
            this.grpInterruptSetting250.Controls.Add(this.chkInt1Data250);
            this.grpInterruptSetting250.Controls.Add(this.chkHighEnZ250);
            this.grpInterruptSetting250.Controls.Add(this.chkHighEnY250);
            this.grpInterruptSetting250.Controls.Add(this.chkHighEnX250);
            this.grpInterruptSetting250.Controls.Add(this.chkLowEn250);
            this.grpInterruptSetting250.Controls.Add(this.chkFlatEn250);
            this.grpInterruptSetting250.Controls.Add(this.chkOrientEn250);
            this.grpInterruptSetting250.Controls.Add(this.chkDtapEn250);
            this.grpInterruptSetting250.Controls.Add(this.chkStapEn250);
            this.grpInterruptSetting250.Controls.Add(this.chkSlopeEnZ250);
            this.grpInterruptSetting250.Controls.Add(this.chkSlopeEnY250);
            this.grpInterruptSetting250.Controls.Add(this.chkSlopeEnX250);
            this.grpInterruptSetting250.Controls.Add(this.chkDataEn250);
            this.grpInterruptSetting250.Controls.Add(this.label199);
        }
    }
}
