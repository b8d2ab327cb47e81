/*
 * Lays out the FIFO tab and form settings, wires their event handlers, then ends initialization
 * and resumes layout of every container.
 */
namespace DevelopmentDesktop
{
    public partial class CMemoryMapNew_BMA255 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMemoryMapNew_BMA255));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // bsT_NudOfffiltZ255
            // 
            this.bsT_NudOfffiltZ255.Location = new System.Drawing.Point(158, 297);
            this.bsT_NudOfffiltZ255.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOfffiltZ255.Maximum = new decimal(new int[] {
127,
0,
0,
0});
            this.bsT_NudOfffiltZ255.Minimum = new decimal(new int[] {
128,
0,
0,
-2147483648});
            this.bsT_NudOfffiltZ255.Name = "bsT_NudOfffiltZ255";
            this.bsT_NudOfffiltZ255.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOfffiltZ255.TabIndex = 696;
            this.bsT_NudOfffiltZ255.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOfffiltZ255.ValueChanged += new System.EventHandler(this.bsT_NudOfffiltZ255_ValueChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabPage5.Controls.Add(this.button4);
            this.tabPage5.Controls.Add(this.button3);
            this.tabPage5.Controls.Add(this.button2);
            this.tabPage5.Controls.Add(this.btnFIFORead);
            this.tabPage5.Controls.Add(this.label2);
            this.tabPage5.Controls.Add(this.FIFODataGrid);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage5.Location = new System.Drawing.Point(0, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(868, 595);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "FIFO View       ";
            // 
            // button4
            // 
            this.button4.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg027;
            this.button4.Location = new System.Drawing.Point(205, 561);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(131, 31);
            this.button4.TabIndex = 365;
            this.button4.Text = "Write Image";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnWriteImage_Click);
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg027;
            this.button3.Location = new System.Drawing.Point(28, 561);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(131, 31);
            this.button3.TabIndex = 364;
            this.button3.Text = "Read Image";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btn_ReadImage_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg027;
            this.button2.Location = new System.Drawing.Point(60, 625);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(131, 31);
            this.button2.TabIndex = 363;
            this.button2.Text = "Read Image";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnFIFORead
            // 
            this.btnFIFORead.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.button_bg027;
            this.btnFIFORead.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFIFORead.Location = new System.Drawing.Point(402, 561);
            this.btnFIFORead.Name = "btnFIFORead";
            this.btnFIFORead.Size = new System.Drawing.Size(131, 31);
            this.btnFIFORead.TabIndex = 362;
            this.btnFIFORead.Text = "FIFO Read";
            this.btnFIFORead.UseVisualStyleBackColor = true;
            this.btnFIFORead.Click += new System.EventHandler(this.btnFIFORead_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(482, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 16);
            this.label2.TabIndex = 361;
            this.label2.Text = "Buffer Data";
            // 
            // FIFODataGrid
            // 
            this.FIFODataGrid.AllowUserToAddRows = false;
            this.FIFODataGrid.AllowUserToDeleteRows = false;
            this.FIFODataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FIFODataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.FIFODataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FIFODataGrid.ColumnHeadersVisible = false;
            this.FIFODataGrid.Enabled = false;
            this.FIFODataGrid.Location = new System.Drawing.Point(358, 25);
            this.FIFODataGrid.Name = "FIFODataGrid";
            this.FIFODataGrid.ReadOnly = true;
            this.FIFODataGrid.RowHeadersWidth = 20;
            this.FIFODataGrid.RowTemplate.Height = 16;
            this.FIFODataGrid.RowTemplate.ReadOnly = true;
            this.FIFODataGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FIFODataGrid.Size = new System.Drawing.Size(332, 531);
            this.FIFODataGrid.TabIndex = 360;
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
            this.groupBox12.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.groupBox12.Location = new System.Drawing.Point(10, 17);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(335, 539);
            this.groupBox12.TabIndex = 359;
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
            this.gr_FIFOInterrupt.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.gr_FIFOInterrupt.Location = new System.Drawing.Point(15, 378);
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
            this.gr_FIFOFULL.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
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
            this.ch_FIFOFULL_INT2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOFULL_INT2.Location = new System.Drawing.Point(65, 24);
            this.ch_FIFOFULL_INT2.Name = "ch_FIFOFULL_INT2";
            this.ch_FIFOFULL_INT2.Size = new System.Drawing.Size(55, 20);
            this.ch_FIFOFULL_INT2.TabIndex = 243;
            this.ch_FIFOFULL_INT2.Text = "INT2";
            this.ch_FIFOFULL_INT2.UseVisualStyleBackColor = true;
            this.ch_FIFOFULL_INT2.Click += new System.EventHandler(this.ch_FIFOFULL_INT2_Click);
            // 
            // ch_FIFOFULL_INT1
            // 
            this.ch_FIFOFULL_INT1.AutoSize = true;
            this.ch_FIFOFULL_INT1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOFULL_INT1.Location = new System.Drawing.Point(10, 24);
            this.ch_FIFOFULL_INT1.Name = "ch_FIFOFULL_INT1";
            this.ch_FIFOFULL_INT1.Size = new System.Drawing.Size(55, 20);
            this.ch_FIFOFULL_INT1.TabIndex = 242;
            this.ch_FIFOFULL_INT1.Text = "INT1";
            this.ch_FIFOFULL_INT1.UseVisualStyleBackColor = true;
            this.ch_FIFOFULL_INT1.Click += new System.EventHandler(this.ch_FIFOFULL_INT1_Click);
            // 
            // ch_FIFO_FULLEnable
            // 
            this.ch_FIFO_FULLEnable.AutoSize = true;
            this.ch_FIFO_FULLEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFO_FULLEnable.Location = new System.Drawing.Point(164, 33);
            this.ch_FIFO_FULLEnable.Name = "ch_FIFO_FULLEnable";
            this.ch_FIFO_FULLEnable.Size = new System.Drawing.Size(142, 20);
            this.ch_FIFO_FULLEnable.TabIndex = 2;
            this.ch_FIFO_FULLEnable.Text = "FIFO FULL Enable";
            this.ch_FIFO_FULLEnable.UseVisualStyleBackColor = true;
            this.ch_FIFO_FULLEnable.CheckedChanged += new System.EventHandler(this.ch_FIFO_FULLEnable_CheckedChanged);
            // 
            // gr_FIFOWM
            // 
            this.gr_FIFOWM.Controls.Add(this.ch_FIFOWM_INT2);
            this.gr_FIFOWM.Controls.Add(this.ch_FIFOWM_INT1);
            this.gr_FIFOWM.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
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
            this.ch_FIFOWM_INT2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOWM_INT2.Location = new System.Drawing.Point(68, 23);
            this.ch_FIFOWM_INT2.Name = "ch_FIFOWM_INT2";
            this.ch_FIFOWM_INT2.Size = new System.Drawing.Size(55, 20);
            this.ch_FIFOWM_INT2.TabIndex = 3;
            this.ch_FIFOWM_INT2.Text = "INT2";
            this.ch_FIFOWM_INT2.UseVisualStyleBackColor = true;
            this.ch_FIFOWM_INT2.Click += new System.EventHandler(this.ch_FIFOWM_INT2_Click);
            // 
            // ch_FIFOWM_INT1
            // 
            this.ch_FIFOWM_INT1.AutoSize = true;
            this.ch_FIFOWM_INT1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOWM_INT1.Location = new System.Drawing.Point(10, 23);
            this.ch_FIFOWM_INT1.Name = "ch_FIFOWM_INT1";
            this.ch_FIFOWM_INT1.Size = new System.Drawing.Size(55, 20);
            this.ch_FIFOWM_INT1.TabIndex = 2;
            this.ch_FIFOWM_INT1.Text = "INT1";
            this.ch_FIFOWM_INT1.UseVisualStyleBackColor = true;
            this.ch_FIFOWM_INT1.Click += new System.EventHandler(this.ch_FIFOWM_INT1_Click);
            // 
            // ch_FIFO_WMEnable
            // 
            this.ch_FIFO_WMEnable.AutoSize = true;
            this.ch_FIFO_WMEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFO_WMEnable.Location = new System.Drawing.Point(17, 33);
            this.ch_FIFO_WMEnable.Name = "ch_FIFO_WMEnable";
            this.ch_FIFO_WMEnable.Size = new System.Drawing.Size(146, 20);
            this.ch_FIFO_WMEnable.TabIndex = 1;
            this.ch_FIFO_WMEnable.Text = "FIFO WM/R Enable";
            this.ch_FIFO_WMEnable.UseVisualStyleBackColor = true;
            this.ch_FIFO_WMEnable.CheckedChanged += new System.EventHandler(this.ch_FIFO_WMEnable_CheckedChanged);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label98.Location = new System.Drawing.Point(15, 208);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(63, 16);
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
            this.label94.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label94.Location = new System.Drawing.Point(15, 22);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(148, 16);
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
            this.label93.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label93.Location = new System.Drawing.Point(15, 84);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(173, 16);
            this.label93.TabIndex = 180;
            this.label93.Text = "WaterMark / Retain Level:";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label92.Location = new System.Drawing.Point(15, 146);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(139, 16);
            this.label92.TabIndex = 181;
            this.label92.Text = "FIFO Frame counter:";
            // 
            // gr_ReadOut
            // 
            this.gr_ReadOut.Controls.Add(this.ch_FIFOXYZ);
            this.gr_ReadOut.Controls.Add(this.ch_FIFOZ);
            this.gr_ReadOut.Controls.Add(this.ch_FIFOY);
            this.gr_ReadOut.Controls.Add(this.ch_FIFOX);
            this.gr_ReadOut.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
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
            this.ch_FIFOXYZ.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOXYZ.Location = new System.Drawing.Point(248, 27);
            this.ch_FIFOXYZ.Name = "ch_FIFOXYZ";
            this.ch_FIFOXYZ.Size = new System.Drawing.Size(51, 20);
            this.ch_FIFOXYZ.TabIndex = 3;
            this.ch_FIFOXYZ.Text = "XYZ";
            this.ch_FIFOXYZ.UseVisualStyleBackColor = true;
            this.ch_FIFOXYZ.Click += new System.EventHandler(this.ch_FIFOXYZ_Click);
            // 
            // ch_FIFOZ
            // 
            this.ch_FIFOZ.AutoSize = true;
            this.ch_FIFOZ.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOZ.Location = new System.Drawing.Point(174, 27);
            this.ch_FIFOZ.Name = "ch_FIFOZ";
            this.ch_FIFOZ.Size = new System.Drawing.Size(34, 20);
            this.ch_FIFOZ.TabIndex = 2;
            this.ch_FIFOZ.Text = "Z";
            this.ch_FIFOZ.UseVisualStyleBackColor = true;
            this.ch_FIFOZ.Click += new System.EventHandler(this.ch_FIFOZ_Click);
            // 
            // ch_FIFOY
            // 
            this.ch_FIFOY.AutoSize = true;
            this.ch_FIFOY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOY.Location = new System.Drawing.Point(98, 27);
            this.ch_FIFOY.Name = "ch_FIFOY";
            this.ch_FIFOY.Size = new System.Drawing.Size(35, 20);
            this.ch_FIFOY.TabIndex = 1;
            this.ch_FIFOY.Text = "Y";
            this.ch_FIFOY.UseVisualStyleBackColor = true;
            this.ch_FIFOY.Click += new System.EventHandler(this.ch_FIFOY_Click);
            // 
            // ch_FIFOX
            // 
            this.ch_FIFOX.AutoSize = true;
            this.ch_FIFOX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ch_FIFOX.Location = new System.Drawing.Point(24, 27);
            this.ch_FIFOX.Name = "ch_FIFOX";
            this.ch_FIFOX.Size = new System.Drawing.Size(36, 20);
            this.ch_FIFOX.TabIndex = 0;
            this.ch_FIFOX.Text = "X";
            this.ch_FIFOX.UseVisualStyleBackColor = true;
            this.ch_FIFOX.Click += new System.EventHandler(this.ch_FIFOX_Click);
            // 
            // CMemoryMapNew_BMA255
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(887, 702);
            this.Controls.Add(this.tabMemoryMap);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CMemoryMapNew_BMA255";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MemoryMap_BMA255";
            this.Load += new System.EventHandler(this.CMemoryMapNew_BMA255_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabMemoryMap.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n10h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n11h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n12h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n14h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n15h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n16h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n17h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n18h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n19h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n13h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n00h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n30h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n01h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n37h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n02h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n31h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n38h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n32h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n39h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n33h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n34h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n35h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n36h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n04h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n20h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n05h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n06h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n07h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n08h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n09h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n21h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n22h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n03h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n0Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n23h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n24h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n25h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n28h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n29h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n26h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n27h)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbSensorSettings250.ResumeLayout(false);
            this.gbSensorSettings250.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.ixdeDex2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr255)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr255)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFlatTheta_dg255)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlowNoMtnDur255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoMtnThreshold255)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta255)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold255)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold255)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltX255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltY255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltZ255)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FIFO_WMLevel)).EndInit();
            this.gr_FIFOInterrupt.ResumeLayout(false);
            this.gr_FIFOInterrupt.PerformLayout();
            this.gr_FIFOFULL.ResumeLayout(false);
            this.gr_FIFOFULL.PerformLayout();
            this.gr_FIFOWM.ResumeLayout(false);
            this.gr_FIFOWM.PerformLayout();
            this.gr_ReadOut.ResumeLayout(false);
            this.gr_ReadOut.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
