/*
 * Sets position, choices and numeric limits for the Interrupt View tab's setting controls, and
 * wires their change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;





namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : Form
    {

        private void InitializeComponentPart4()
        {
            this.cmbSleepdur280.Location = new System.Drawing.Point(176, 175);
            this.cmbSleepdur280.Name = "cmbSleepdur280";
            this.cmbSleepdur280.Size = new System.Drawing.Size(125, 24);
            this.cmbSleepdur280.TabIndex = 606;
            this.cmbSleepdur280.SelectedIndexChanged += new System.EventHandler(this.cmbSleepdur280_SelectedIndexChanged);
            // 
            // cmbBandWidth280
            // 
            this.cmbBandWidth280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBandWidth280.Items.AddRange(new object[] {
            "01000 = 7.8Hz",
            "01001 = 15.6Hz",
            "01010 = 31.3Hz",
            "01011 = 62.5Hz",
            "01100 = 125Hz",
            "01101 = 250Hz",
            "01110 = 500Hz"});
            this.cmbBandWidth280.Location = new System.Drawing.Point(176, 131);
            this.cmbBandWidth280.Name = "cmbBandWidth280";
            this.cmbBandWidth280.Size = new System.Drawing.Size(125, 24);
            this.cmbBandWidth280.TabIndex = 604;
            this.cmbBandWidth280.SelectedIndexChanged += new System.EventHandler(this.cmbBandWidth280_SelectedIndexChanged);
            this.cmbBandWidth280.SelectionChangeCommitted += new System.EventHandler(this.cmbBandWidth280_SelectionChangeCommitted);
            // 
            // cmbRange280
            // 
            this.cmbRange280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRange280.FormattingEnabled = true;
            this.cmbRange280.Items.AddRange(new object[] {
            "0011 = ±2g",
            "0101 = ±4g",
            "1000 = ±8g",
            "1100 = ±16g"});
            this.cmbRange280.Location = new System.Drawing.Point(175, 85);
            this.cmbRange280.Name = "cmbRange280";
            this.cmbRange280.Size = new System.Drawing.Size(124, 24);
            this.cmbRange280.TabIndex = 603;
            this.cmbRange280.SelectedIndexChanged += new System.EventHandler(this.cmbRange280_SelectedIndexChanged);
            this.cmbRange280.SelectionChangeCommitted += new System.EventHandler(this.cmbRange280_SelectionChangeCommitted);
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.Location = new System.Drawing.Point(58, 133);
            this.label214.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(68, 16);
            this.label214.TabIndex = 471;
            this.label214.Text = "Bandwidth";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.Location = new System.Drawing.Point(58, 88);
            this.label215.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(45, 16);
            this.label215.TabIndex = 580;
            this.label215.Text = "Range";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(58, 178);
            this.label216.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(93, 16);
            this.label216.TabIndex = 475;
            this.label216.Text = "Sleep Duration";

            this.tabPage2.BackColor = System.Drawing.Color.White;

            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.button9);
            this.tabPage2.Controls.Add(this.button10);
            this.tabPage2.Controls.Add(this.groupBox18);
            this.tabPage2.Controls.Add(this.groupBox17);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox8);


            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(860, 589);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Interrupt View";

            this.groupBox4.Controls.Add(this.cmbSlopeDur280);
            this.groupBox4.Controls.Add(this.txtSlopeDur_Intr280);
            this.groupBox4.Controls.Add(this.txtSlopeThr_Mg280);
            this.groupBox4.Controls.Add(this.label56);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.nSlopethr280);

            this.groupBox4.Location = new System.Drawing.Point(4, 474);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(293, 106);
            this.groupBox4.TabStop = false;
            this.groupBox4.TabIndex = 639;
            this.groupBox4.Text = "Slope Settings";
            this.cmbSlopeDur280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlopeDur280.FormattingEnabled = true;
            this.cmbSlopeDur280.Items.AddRange(new object[] {
            "00 ",
            "01 ",
            "10 ",
            "11 "});
            this.cmbSlopeDur280.Location = new System.Drawing.Point(110, 66);
            this.cmbSlopeDur280.Name = "cmbSlopeDur280";
            this.cmbSlopeDur280.Size = new System.Drawing.Size(50, 24);
            this.cmbSlopeDur280.TabIndex = 618;
            this.cmbSlopeDur280.SelectedIndexChanged += new System.EventHandler(this.cmbSlopeDur280_SelectedIndexChanged);
            this.cmbSlopeDur280.SelectionChangeCommitted += new System.EventHandler(this.cmbSlopeDur280_SelectionChangeCommitted);
            this.txtSlopeDur_Intr280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlopeDur_Intr280.Location = new System.Drawing.Point(178, 67);
            this.txtSlopeDur_Intr280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSlopeDur_Intr280.Name = "txtSlopeDur_Intr280";
            this.txtSlopeDur_Intr280.ReadOnly = true;
            this.txtSlopeDur_Intr280.Size = new System.Drawing.Size(89, 22);
            this.txtSlopeDur_Intr280.TabIndex = 605;
            this.txtSlopeDur_Intr280.TabStop = false;
            this.txtSlopeDur_Intr280.Text = "1 Period";
            this.txtSlopeThr_Mg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlopeThr_Mg280.Location = new System.Drawing.Point(178, 27);
            this.txtSlopeThr_Mg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSlopeThr_Mg280.Name = "txtSlopeThr_Mg280";
            this.txtSlopeThr_Mg280.ReadOnly = true;
            this.txtSlopeThr_Mg280.Size = new System.Drawing.Size(89, 22);
            this.txtSlopeThr_Mg280.TabIndex = 604;
            this.txtSlopeThr_Mg280.TabStop = false;
            this.txtSlopeThr_Mg280.Text = "0 mg";
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(5, 68);
            this.label56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(93, 16);
            this.label56.TabIndex = 600;
            this.label56.Text = "Slope Duration";
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(5, 28);
            this.label57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(101, 16);
            this.label57.TabIndex = 598;
            this.label57.Text = "Slope Threshold";
            this.nSlopethr280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nSlopethr280.Location = new System.Drawing.Point(110, 27);
            this.nSlopethr280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nSlopethr280.Maximum = new decimal(new int[] {
            280,
            0,
            0,
            0});

            this.nSlopethr280.Name = "nSlopethr280";
            this.nSlopethr280.Size = new System.Drawing.Size(50, 22);
            this.nSlopethr280.TabIndex = 32;
            this.nSlopethr280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nSlopethr280.ValueChanged += new System.EventHandler(this.nSlopethr280_ValueChanged);
            this.nSlopethr280.Validating += new System.ComponentModel.CancelEventHandler(this.nSlopethr280_Validating);

            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.Location = new System.Drawing.Point(589, 594);
            this.button9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(120, 32);
            this.button9.TabIndex = 642;
            this.button9.Text = "Write Image";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.Location = new System.Drawing.Point(121, 594);
            this.button10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(120, 32);
            this.button10.TabIndex = 641;
            this.button10.Text = "Read Image";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.nudSlowNoMtnDur280);
            this.groupBox18.Controls.Add(this.label25);
            this.groupBox18.Controls.Add(this.cmbSlowNoMtn);
            this.groupBox18.Controls.Add(this.txtNoMtnDuration280);
            this.groupBox18.Controls.Add(this.txtNoMtnThreshold280);
            this.groupBox18.Controls.Add(this.label26);
            this.groupBox18.Controls.Add(this.label27);
            this.groupBox18.Controls.Add(this.nudNoMtnThreshold280);

            this.groupBox18.Location = new System.Drawing.Point(589, 474);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(265, 106);
            this.groupBox18.TabStop = false;
            this.groupBox18.TabIndex = 640;
            this.groupBox18.Text = "Slow/No Motion Settings";
            // 
            // nudSlowNoMtnDur280
            // 
            this.nudSlowNoMtnDur280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSlowNoMtnDur280.Location = new System.Drawing.Point(86, 79);
            this.nudSlowNoMtnDur280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nudSlowNoMtnDur280.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});

            this.nudSlowNoMtnDur280.Name = "nudSlowNoMtnDur280";
            this.nudSlowNoMtnDur280.Size = new System.Drawing.Size(68, 22);
            this.nudSlowNoMtnDur280.TabIndex = 621;
            this.nudSlowNoMtnDur280.TabStop = false;
            this.nudSlowNoMtnDur280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSlowNoMtnDur280.ValueChanged += new System.EventHandler(this.nudSlowNoMtnDur280_ValueChanged);
            this.nudSlowNoMtnDur280.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudSlowNoMtnDur280_KeyPress);

            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(4, 24);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 16);
            this.label25.TabIndex = 620;
            this.label25.Text = "Slow / No";
            this.cmbSlowNoMtn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlowNoMtn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSlowNoMtn.FormattingEnabled = true;
            this.cmbSlowNoMtn.Items.AddRange(new object[] {
            "0 = Slow-Motion",
            "1 = No-Motion"});
            this.cmbSlowNoMtn.Location = new System.Drawing.Point(85, 19);
            this.cmbSlowNoMtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbSlowNoMtn.Name = "cmbSlowNoMtn";
            this.cmbSlowNoMtn.Size = new System.Drawing.Size(116, 23);
            this.cmbSlowNoMtn.TabIndex = 619;
            this.cmbSlowNoMtn.SelectedIndexChanged += new System.EventHandler(this.cmbSlowNoMtn_SelectedIndexChanged);
            this.cmbSlowNoMtn.SelectionChangeCommitted += new System.EventHandler(this.cmbSlowNoMtn_SelectionChangeCommitted);
            this.txtNoMtnDuration280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoMtnDuration280.Location = new System.Drawing.Point(168, 79);
            this.txtNoMtnDuration280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNoMtnDuration280.Name = "txtNoMtnDuration280";
            this.txtNoMtnDuration280.ReadOnly = true;
            this.txtNoMtnDuration280.Size = new System.Drawing.Size(91, 22);
            this.txtNoMtnDuration280.TabIndex = 605;
            this.txtNoMtnDuration280.TabStop = false;
            this.txtNoMtnDuration280.Text = "1 s";

            this.txtNoMtnDuration280.TextChanged += new System.EventHandler(this.txtNoMtnDuration280_TextChanged);
            this.txtNoMtnThreshold280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoMtnThreshold280.Location = new System.Drawing.Point(168, 50);
            this.txtNoMtnThreshold280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNoMtnThreshold280.Name = "txtNoMtnThreshold280";
            this.txtNoMtnThreshold280.ReadOnly = true;
            this.txtNoMtnThreshold280.Size = new System.Drawing.Size(91, 22);
            this.txtNoMtnThreshold280.TabIndex = 604;
            this.txtNoMtnThreshold280.TabStop = false;
            this.txtNoMtnThreshold280.Text = "0 mg";
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(5, 81);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 16);
            this.label26.TabIndex = 600;
            this.label26.Text = "Duration";
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(5, 53);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 16);
            this.label27.TabIndex = 598;
            this.label27.Text = "Threshold";
            this.nudNoMtnThreshold280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudNoMtnThreshold280.Location = new System.Drawing.Point(86, 50);
            this.nudNoMtnThreshold280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nudNoMtnThreshold280.Maximum = new decimal(new int[] {
            280,
            0,
            0,
            0});
            this.nudNoMtnThreshold280.Name = "nudNoMtnThreshold280";
            this.nudNoMtnThreshold280.Size = new System.Drawing.Size(68, 22);
            this.nudNoMtnThreshold280.TabIndex = 32;
            this.nudNoMtnThreshold280.TabStop = false;
            this.nudNoMtnThreshold280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNoMtnThreshold280.ValueChanged += new System.EventHandler(this.nudNoMtnThreshold280_ValueChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label24);
            this.groupBox17.Controls.Add(this.cbYAxisUnits);
            this.groupBox17.Controls.Add(this.comboBox21);
            this.groupBox17.Controls.Add(this.textBox21);
            this.groupBox17.Controls.Add(this.textBox22);
            this.groupBox17.Controls.Add(this.label22);
            this.groupBox17.Controls.Add(this.label23);
            this.groupBox17.Controls.Add(this.bsT_NumericUpDown9);
            this.groupBox17.Location = new System.Drawing.Point(589, 474);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(265, 106);
            this.groupBox17.TabStop = false;
            this.groupBox17.TabIndex = 640;
            this.groupBox17.Text = "Slow/No Motion Settings";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(4, 84);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 16);
            this.label24.TabIndex = 620;
            this.label24.Text = "Slow / No";
            this.cbYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits.Enabled = false;
            this.cbYAxisUnits.FormattingEnabled = true;
            this.cbYAxisUnits.Items.AddRange(new object[] {
            "g",
            "m/s²",
            "LSB"});
            this.cbYAxisUnits.Location = new System.Drawing.Point(101, 81);
            this.cbYAxisUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbYAxisUnits.Name = "cbYAxisUnits";
            this.cbYAxisUnits.Size = new System.Drawing.Size(54, 24);
            this.cbYAxisUnits.TabIndex = 619;
            // 
            // comboBox21
            // 
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Items.AddRange(new object[] {
            "00 = 1 period",
            "01 = 2 periods",
            "10 = 3 periods",
            "11 = 4 periods"});
            this.comboBox21.Location = new System.Drawing.Point(101, 50);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(40, 24);
            this.comboBox21.TabIndex = 618;
            // 
            // textBox21
            // 
            this.textBox21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox21.Location = new System.Drawing.Point(180, 48);
            this.textBox21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(65, 22);
            this.textBox21.TabIndex = 605;
            this.textBox21.TabStop = false;
            this.textBox21.Text = "1 Period";
            // 
            // textBox22
            // 
            this.textBox22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox22.Location = new System.Drawing.Point(180, 22);
            this.textBox22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(65, 22);
            this.textBox22.TabIndex = 604;
            this.textBox22.TabStop = false;
            this.textBox22.Text = "0 mg";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(4, 53);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 16);
            this.label22.TabIndex = 600;
            this.label22.Text = "Duration";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(4, 25);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 16);
            this.label23.TabIndex = 598;
            this.label23.Text = "Threshold";
            this.bsT_NumericUpDown9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NumericUpDown9.Location = new System.Drawing.Point(101, 22);
            this.bsT_NumericUpDown9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NumericUpDown9.Maximum = new decimal(new int[] {
            280,
            0,
            0,
            0});
            this.bsT_NumericUpDown9.Name = "bsT_NumericUpDown9";
            this.bsT_NumericUpDown9.Size = new System.Drawing.Size(40, 22);
            this.bsT_NumericUpDown9.TabIndex = 32;
            this.bsT_NumericUpDown9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NumericUpDown9.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_OrientTheta_dg280);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.bsT_NudOrientTheta280);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.cmbOrientHyst280);
            this.groupBox2.Controls.Add(this.cmbOrientBlock280);
            this.groupBox2.Controls.Add(this.cmbOrientMode280);
            this.groupBox2.Location = new System.Drawing.Point(589, 306);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 165);
            this.groupBox2.TabStop = false;
            this.groupBox2.TabIndex = 640;
            this.groupBox2.Text = "Orient Settings";
            // 
            // txt_OrientTheta_dg280
            // 
            this.txt_OrientTheta_dg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_OrientTheta_dg280.Location = new System.Drawing.Point(184, 134);
            this.txt_OrientTheta_dg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OrientTheta_dg280.Name = "txt_OrientTheta_dg280";
            this.txt_OrientTheta_dg280.ReadOnly = true;
            this.txt_OrientTheta_dg280.Size = new System.Drawing.Size(74, 22);
            this.txt_OrientTheta_dg280.TabIndex = 625;
            this.txt_OrientTheta_dg280.TabStop = false;
            this.txt_OrientTheta_dg280.Text = "0 ";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(5, 136);
            this.label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(40, 16);
            this.label50.TabIndex = 625;
            this.label50.Text = "Theta";
            this.bsT_NudOrientTheta280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOrientTheta280.Location = new System.Drawing.Point(85, 134);
            this.bsT_NudOrientTheta280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOrientTheta280.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.bsT_NudOrientTheta280.Name = "bsT_NudOrientTheta280";
            this.bsT_NudOrientTheta280.Size = new System.Drawing.Size(68, 22);
            this.bsT_NudOrientTheta280.TabIndex = 625;
            this.bsT_NudOrientTheta280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOrientTheta280.ValueChanged += new System.EventHandler(this.bsT_NudOrientTheta280_ValueChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(5, 104);
            this.label51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(70, 16);
            this.label51.TabIndex = 629;
            this.label51.Text = "Hysteresis";
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(5, 66);
            this.label52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(58, 16);
            this.label52.TabIndex = 628;
            this.label52.Text = "Blocking";
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(5, 27);
            this.label53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(40, 16);
            this.label53.TabIndex = 625;
            this.label53.Text = "Mode";
            this.cmbOrientHyst280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrientHyst280.FormattingEnabled = true;
            this.cmbOrientHyst280.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.cmbOrientHyst280.Location = new System.Drawing.Point(92, 97);
            this.cmbOrientHyst280.Name = "cmbOrientHyst280";
            this.cmbOrientHyst280.Size = new System.Drawing.Size(166, 24);
            this.cmbOrientHyst280.TabIndex = 627;
            this.cmbOrientHyst280.SelectedIndexChanged += new System.EventHandler(this.cmbOrientHyst280_SelectedIndexChanged);
            this.cmbOrientHyst280.SelectionChangeCommitted += new System.EventHandler(this.cmbOrientHyst280_SelectionChangeCommitted);
            this.cmbOrientBlock280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrientBlock280.FormattingEnabled = true;
            this.cmbOrientBlock280.Items.AddRange(new object[] {
            "00 = No Blocking",
            "01 = Theta",
            "10 = Theta+Slope",
            "11 = Theta +Slope+Delay"});
            this.cmbOrientBlock280.Location = new System.Drawing.Point(92, 60);
            this.cmbOrientBlock280.Name = "cmbOrientBlock280";
            this.cmbOrientBlock280.Size = new System.Drawing.Size(166, 24);
            this.cmbOrientBlock280.TabIndex = 626;
            this.cmbOrientBlock280.SelectedIndexChanged += new System.EventHandler(this.cmbOrientBlock280_SelectedIndexChanged);
            this.cmbOrientBlock280.SelectionChangeCommitted += new System.EventHandler(this.cmbOrientBlock280_SelectionChangeCommitted);
            this.cmbOrientMode280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrientMode280.FormattingEnabled = true;
            this.cmbOrientMode280.Items.AddRange(new object[] {
            "00 = Symmetrical",
            "01 = High Asymmetrical",
            "10 = Low Asymmetrical",
            "11 = Reserved"});
            this.cmbOrientMode280.Location = new System.Drawing.Point(92, 23);
            this.cmbOrientMode280.Name = "cmbOrientMode280";
            this.cmbOrientMode280.Size = new System.Drawing.Size(166, 24);
            this.cmbOrientMode280.TabIndex = 625;
            this.cmbOrientMode280.SelectedIndexChanged += new System.EventHandler(this.cmbOrientMode280_SelectedIndexChanged);
            this.cmbOrientMode280.SelectionChangeCommitted += new System.EventHandler(this.cmbOrientMode280_SelectionChangeCommitted);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmb_FlatHoldTime_Ms280);
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.txt_FlatHdtime_ms280);
            this.groupBox3.Controls.Add(this.nFlatTheta_dg280);
            this.groupBox3.Controls.Add(this.txt_FlatTheta_dg280);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Location = new System.Drawing.Point(309, 474);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(267, 106);
            this.groupBox3.TabStop = false;
            this.groupBox3.TabIndex = 636;
            this.groupBox3.Text = "Flat Settings";
            this.cmb_FlatHoldTime_Ms280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FlatHoldTime_Ms280.FormattingEnabled = true;
            this.cmb_FlatHoldTime_Ms280.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.cmb_FlatHoldTime_Ms280.Location = new System.Drawing.Point(108, 65);
            this.cmb_FlatHoldTime_Ms280.Name = "cmb_FlatHoldTime_Ms280";
            this.cmb_FlatHoldTime_Ms280.Size = new System.Drawing.Size(50, 24);
            this.cmb_FlatHoldTime_Ms280.TabIndex = 624;
            this.cmb_FlatHoldTime_Ms280.SelectedIndexChanged += new System.EventHandler(this.cmb_FlatHoldTime_Ms280_SelectedIndexChanged);
            this.cmb_FlatHoldTime_Ms280.SelectionChangeCommitted += new System.EventHandler(this.cmb_FlatHoldTime_Ms280_SelectionChangeCommitted);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(3, 30);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(66, 16);
            this.label54.TabIndex = 620;
            this.label54.Text = "Flat Theta";
            this.txt_FlatHdtime_ms280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FlatHdtime_ms280.Location = new System.Drawing.Point(191, 65);
            this.txt_FlatHdtime_ms280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FlatHdtime_ms280.Name = "txt_FlatHdtime_ms280";
            this.txt_FlatHdtime_ms280.ReadOnly = true;
            this.txt_FlatHdtime_ms280.Size = new System.Drawing.Size(68, 22);
            this.txt_FlatHdtime_ms280.TabIndex = 623;
            this.txt_FlatHdtime_ms280.TabStop = false;
            this.txt_FlatHdtime_ms280.Text = "0 ms";
            this.nFlatTheta_dg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nFlatTheta_dg280.Location = new System.Drawing.Point(108, 26);
            this.nFlatTheta_dg280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nFlatTheta_dg280.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nFlatTheta_dg280.Name = "nFlatTheta_dg280";
            this.nFlatTheta_dg280.Size = new System.Drawing.Size(50, 22);
            this.nFlatTheta_dg280.TabIndex = 619;
            this.nFlatTheta_dg280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nFlatTheta_dg280.ValueChanged += new System.EventHandler(this.nFlatTheta_dg280_ValueChanged);
            // 
            // txt_FlatTheta_dg280
            // 
            this.txt_FlatTheta_dg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FlatTheta_dg280.Location = new System.Drawing.Point(191, 25);
            this.txt_FlatTheta_dg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FlatTheta_dg280.Name = "txt_FlatTheta_dg280";
            this.txt_FlatTheta_dg280.ReadOnly = true;
            this.txt_FlatTheta_dg280.Size = new System.Drawing.Size(68, 22);
            this.txt_FlatTheta_dg280.TabIndex = 622;
            this.txt_FlatTheta_dg280.TabStop = false;
            this.txt_FlatTheta_dg280.Text = "0 mg";
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(3, 69);
            this.label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(92, 16);
            this.label55.TabIndex = 621;
            this.label55.Text = "Flat Hold Time";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbHGHys280);
            this.groupBox5.Controls.Add(this.txtHGDuration_Ms280);
            this.groupBox5.Controls.Add(this.txtHGHysteresis_Mg280);
            this.groupBox5.Controls.Add(this.txtHGThreshold_Mg280);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.nHGDuration280);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.nHGThreshold280);
            this.groupBox5.Location = new System.Drawing.Point(309, 306);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(267, 165);
            this.groupBox5.TabStop = false;
            this.groupBox5.TabIndex = 638;
            this.groupBox5.Text = "High-g Settings";
            this.cmbHGHys280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHGHys280.DropDownWidth = 500;
            this.cmbHGHys280.FormattingEnabled = true;
            this.cmbHGHys280.Items.AddRange(new object[] {
            "00 = 0mg for 2g/4g/8g & 16g mode.",
            "01 = 125mg for 2g mode, 250mg for 4g mode, 500mg for 8g mode & 1g for 16g mode.",
            "10 = 250mg for 2g mode, 500mg for 4g mode, 1g for 8g mode & 2g for 16g mode.",
            "11 = 375mg  for 2g mode, 750mg for 4g mode, 1.5g for 8g mode & 3g for 16g mode."});
            this.cmbHGHys280.Location = new System.Drawing.Point(6, 97);
            this.cmbHGHys280.Name = "cmbHGHys280";
            this.cmbHGHys280.Size = new System.Drawing.Size(253, 24);
            this.cmbHGHys280.TabIndex = 617;
            this.cmbHGHys280.SelectedIndexChanged += new System.EventHandler(this.cmbHGHys280_SelectedIndexChanged);
            this.cmbHGHys280.SelectionChangeCommitted += new System.EventHandler(this.cmbHGHys280_SelectionChangeCommitted);
            // 
            // txtHGDuration_Ms280
            // 
            this.txtHGDuration_Ms280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGDuration_Ms280.Location = new System.Drawing.Point(185, 60);
            this.txtHGDuration_Ms280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGDuration_Ms280.Name = "txtHGDuration_Ms280";
            this.txtHGDuration_Ms280.ReadOnly = true;
            this.txtHGDuration_Ms280.Size = new System.Drawing.Size(74, 22);
            this.txtHGDuration_Ms280.TabIndex = 554;
            this.txtHGDuration_Ms280.TabStop = false;
            this.txtHGDuration_Ms280.Text = "0.00 ms";

            // 
            // txtHGHysteresis_Mg280
            // 
            this.txtHGHysteresis_Mg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGHysteresis_Mg280.Location = new System.Drawing.Point(185, 134);
            this.txtHGHysteresis_Mg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGHysteresis_Mg280.Name = "txtHGHysteresis_Mg280";
            this.txtHGHysteresis_Mg280.ReadOnly = true;
            this.txtHGHysteresis_Mg280.Size = new System.Drawing.Size(74, 22);
            this.txtHGHysteresis_Mg280.TabIndex = 553;
            this.txtHGHysteresis_Mg280.TabStop = false;
            this.txtHGHysteresis_Mg280.Text = "0 mg";

            // 
            // txtHGThreshold_Mg280
            // 
            this.txtHGThreshold_Mg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGThreshold_Mg280.Location = new System.Drawing.Point(185, 23);
            this.txtHGThreshold_Mg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGThreshold_Mg280.Name = "txtHGThreshold_Mg280";
            this.txtHGThreshold_Mg280.ReadOnly = true;
            this.txtHGThreshold_Mg280.Size = new System.Drawing.Size(74, 22);
            this.txtHGThreshold_Mg280.TabIndex = 552;
            this.txtHGThreshold_Mg280.TabStop = false;
            this.txtHGThreshold_Mg280.Text = "0 mg";
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(3, 136);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(93, 16);
            this.label58.TabIndex = 542;
            this.label58.Text = "HG Hysteresis";
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(3, 66);
            this.label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(79, 16);
            this.label59.TabIndex = 540;
            this.label59.Text = "HG Duration";
            this.nHGDuration280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGDuration280.Location = new System.Drawing.Point(108, 60);
            this.nHGDuration280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nHGDuration280.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGDuration280.Name = "nHGDuration280";
            this.nHGDuration280.Size = new System.Drawing.Size(50, 22);
            this.nHGDuration280.TabIndex = 45;
            this.nHGDuration280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGDuration280.ValueChanged += new System.EventHandler(this.nHGDuration280_ValueChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(3, 27);
            this.label60.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(87, 16);
            this.label60.TabIndex = 538;
            this.label60.Text = "HG Threshold";
            this.nHGThreshold280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGThreshold280.Location = new System.Drawing.Point(108, 23);
            this.nHGThreshold280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nHGThreshold280.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGThreshold280.Name = "nHGThreshold280";
            this.nHGThreshold280.Size = new System.Drawing.Size(50, 22);
            this.nHGThreshold280.TabIndex = 44;
            this.nHGThreshold280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGThreshold280.ValueChanged += new System.EventHandler(this.nHGThreshold280_ValueChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label65);
            this.groupBox7.Controls.Add(this.cmbTapQuiet280);
            this.groupBox7.Controls.Add(this.cmbTapShock280);
            this.groupBox7.Controls.Add(this.label66);
            this.groupBox7.Controls.Add(this.cmbTapSamp280);
            this.groupBox7.Controls.Add(this.cmbTapDur280);
            this.groupBox7.Controls.Add(this.txtTapSensingThr_Mg280);
            this.groupBox7.Controls.Add(this.nTapSensingThr280);
            this.groupBox7.Controls.Add(this.label69);
            this.groupBox7.Controls.Add(this.label68);
            this.groupBox7.Controls.Add(this.label67);
            this.groupBox7.Location = new System.Drawing.Point(657, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(196, 300);
            this.groupBox7.TabStop = false;
            this.groupBox7.TabIndex = 635;
            this.groupBox7.Text = "Tap Sensing Settings";
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(3, 261);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(64, 16);
            this.label65.TabIndex = 657;
            this.label65.Text = "Tap Quiet";
            this.cmbTapQuiet280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTapQuiet280.FormattingEnabled = true;
            this.cmbTapQuiet280.Items.AddRange(new object[] {
            "0 = 30ms",
            "1 = 20ms"});
            this.cmbTapQuiet280.Location = new System.Drawing.Point(89, 255);
            this.cmbTapQuiet280.Name = "cmbTapQuiet280";
            this.cmbTapQuiet280.Size = new System.Drawing.Size(101, 24);
            this.cmbTapQuiet280.TabIndex = 655;
            this.cmbTapQuiet280.SelectionChangeCommitted += new System.EventHandler(this.cmbTapQuiet280_SelectionChangeCommitted);
            this.cmbTapShock280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTapShock280.FormattingEnabled = true;
            this.cmbTapShock280.Items.AddRange(new object[] {
            "0 = 50ms",
            "1 = 75ms"});
            this.cmbTapShock280.Location = new System.Drawing.Point(87, 199);
            this.cmbTapShock280.Name = "cmbTapShock280";
            this.cmbTapShock280.Size = new System.Drawing.Size(103, 24);
            this.cmbTapShock280.TabIndex = 654;
            this.cmbTapShock280.SelectionChangeCommitted += new System.EventHandler(this.cmbTapShock280_SelectionChangeCommitted);
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(3, 204);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(70, 16);
            this.label66.TabIndex = 656;
            this.label66.Text = "Tap Shock";
            this.cmbTapSamp280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTapSamp280.FormattingEnabled = true;
            this.cmbTapSamp280.Items.AddRange(new object[] {
            "00 = 2",
            "01 = 4",
            "10 = 8",
            "11 = 16 "});
            this.cmbTapSamp280.Location = new System.Drawing.Point(89, 143);
            this.cmbTapSamp280.Name = "cmbTapSamp280";
            this.cmbTapSamp280.Size = new System.Drawing.Size(101, 24);
            this.cmbTapSamp280.TabIndex = 653;
            this.cmbTapSamp280.SelectionChangeCommitted += new System.EventHandler(this.cmbTapSamp280_SelectionChangeCommitted);
            this.cmbTapDur280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTapDur280.FormattingEnabled = true;
            this.cmbTapDur280.Items.AddRange(new object[] {
            "000 = 50ms",
            "001 = 100ms",
            "010 = 150ms",
            "011 = 200ms",
            "100 = 250ms",
            "101 = 375ms",
            "110 = 500ms",
            "111 = 700ms"});
            this.cmbTapDur280.Location = new System.Drawing.Point(89, 87);
            this.cmbTapDur280.Name = "cmbTapDur280";
            this.cmbTapDur280.Size = new System.Drawing.Size(101, 24);
            this.cmbTapDur280.TabIndex = 652;
            this.cmbTapDur280.SelectionChangeCommitted += new System.EventHandler(this.cmbTapDur280_SelectionChangeCommitted);
            this.txtTapSensingThr_Mg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTapSensingThr_Mg280.Location = new System.Drawing.Point(112, 37);
            this.txtTapSensingThr_Mg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTapSensingThr_Mg280.Name = "txtTapSensingThr_Mg280";
            this.txtTapSensingThr_Mg280.ReadOnly = true;
            this.txtTapSensingThr_Mg280.Size = new System.Drawing.Size(78, 22);
            this.txtTapSensingThr_Mg280.TabIndex = 608;
            this.txtTapSensingThr_Mg280.TabStop = false;
            this.txtTapSensingThr_Mg280.Text = "0 mg";
            this.nTapSensingThr280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTapSensingThr280.Location = new System.Drawing.Point(70, 37);
            this.nTapSensingThr280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nTapSensingThr280.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nTapSensingThr280.Name = "nTapSensingThr280";
            this.nTapSensingThr280.Size = new System.Drawing.Size(40, 22);
            this.nTapSensingThr280.TabIndex = 50;
            this.nTapSensingThr280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTapSensingThr280.ValueChanged += new System.EventHandler(this.nTapSensingThr280_ValueChanged);
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(2, 41);
            this.label69.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(64, 16);
            this.label69.TabIndex = 586;
            this.label69.Text = "Threshold";
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(3, 90);
            this.label68.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(56, 16);
            this.label68.TabIndex = 588;
            this.label68.Text = "Duration";
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(3, 147);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(59, 16);
            this.label67.TabIndex = 590;
            this.label67.Text = "Samples";

            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label61);
            this.groupBox6.Controls.Add(this.cmbLGMode280);
            this.groupBox6.Controls.Add(this.cmbLGHys280);
            this.groupBox6.Controls.Add(this.txtLGDuration_Ms280);
            this.groupBox6.Controls.Add(this.txtLGHysteresis_Mg280);
            this.groupBox6.Controls.Add(this.txtLGThreshold_Mg280);
            this.groupBox6.Controls.Add(this.label62);
            this.groupBox6.Controls.Add(this.label63);
            this.groupBox6.Controls.Add(this.nLGDuration280);
            this.groupBox6.Controls.Add(this.label64);
            this.groupBox6.Controls.Add(this.nLGThreshold280);
            this.groupBox6.Location = new System.Drawing.Point(4, 306);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(293, 165);
            this.groupBox6.TabStop = false;
            this.groupBox6.TabIndex = 637;
            this.groupBox6.Text = "Low-g Settings";
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(4, 27);
            this.label61.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(61, 16);
            this.label61.TabIndex = 618;
            this.label61.Text = "LG Mode";
            this.cmbLGMode280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLGMode280.FormattingEnabled = true;
            this.cmbLGMode280.Items.AddRange(new object[] {
            "0 = Single",
            "1 = Sum Mode"});
            this.cmbLGMode280.Location = new System.Drawing.Point(110, 23);
            this.cmbLGMode280.Name = "cmbLGMode280";
            this.cmbLGMode280.Size = new System.Drawing.Size(157, 24);
            this.cmbLGMode280.TabIndex = 617;
            this.cmbLGMode280.SelectedIndexChanged += new System.EventHandler(this.cmbLGMode280_SelectedIndexChanged);
            this.cmbLGMode280.SelectionChangeCommitted += new System.EventHandler(this.cmbLGMode280_SelectionChangeCommitted);
            this.cmbLGHys280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLGHys280.FormattingEnabled = true;
            this.cmbLGHys280.Items.AddRange(new object[] {
            "00 = 0mg",
            "01 = 125mg",
            "10 = 250mg",
            "11 = 375mg"});
            this.cmbLGHys280.Location = new System.Drawing.Point(110, 134);
            this.cmbLGHys280.Name = "cmbLGHys280";
            this.cmbLGHys280.Size = new System.Drawing.Size(101, 24);
            this.cmbLGHys280.TabIndex = 616;
            this.cmbLGHys280.SelectedIndexChanged += new System.EventHandler(this.cmbLGHys280_SelectedIndexChanged);
            this.cmbLGHys280.SelectionChangeCommitted += new System.EventHandler(this.cmbLGHys280_SelectionChangeCommitted);
            this.txtLGDuration_Ms280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGDuration_Ms280.Location = new System.Drawing.Point(177, 97);
            this.txtLGDuration_Ms280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGDuration_Ms280.Name = "txtLGDuration_Ms280";
            this.txtLGDuration_Ms280.ReadOnly = true;
            this.txtLGDuration_Ms280.Size = new System.Drawing.Size(90, 22);
            this.txtLGDuration_Ms280.TabIndex = 606;
            this.txtLGDuration_Ms280.TabStop = false;
            this.txtLGDuration_Ms280.Text = "0.00 ms";

            // 
            // txtLGHysteresis_Mg280
            // 
            this.txtLGHysteresis_Mg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGHysteresis_Mg280.Location = new System.Drawing.Point(213, 135);
            this.txtLGHysteresis_Mg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGHysteresis_Mg280.Name = "txtLGHysteresis_Mg280";
            this.txtLGHysteresis_Mg280.ReadOnly = true;
            this.txtLGHysteresis_Mg280.Size = new System.Drawing.Size(74, 22);
            this.txtLGHysteresis_Mg280.TabIndex = 605;
            this.txtLGHysteresis_Mg280.TabStop = false;
            this.txtLGHysteresis_Mg280.Text = "0 mg";

            // 
            // txtLGThreshold_Mg280
            // 
            this.txtLGThreshold_Mg280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGThreshold_Mg280.Location = new System.Drawing.Point(176, 60);
            this.txtLGThreshold_Mg280.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGThreshold_Mg280.Name = "txtLGThreshold_Mg280";
            this.txtLGThreshold_Mg280.ReadOnly = true;
            this.txtLGThreshold_Mg280.Size = new System.Drawing.Size(91, 22);
            this.txtLGThreshold_Mg280.TabIndex = 604;
            this.txtLGThreshold_Mg280.TabStop = false;
            this.txtLGThreshold_Mg280.Text = "0 mg";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(4, 136);
            this.label62.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(91, 16);
            this.label62.TabIndex = 597;
            this.label62.Text = "LG Hysteresis";
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(4, 104);
            this.label63.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(77, 16);
            this.label63.TabIndex = 595;
            this.label63.Text = "LG Duration";
            this.nLGDuration280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGDuration280.Location = new System.Drawing.Point(110, 97);
            this.nLGDuration280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nLGDuration280.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGDuration280.Name = "nLGDuration280";
            this.nLGDuration280.Size = new System.Drawing.Size(50, 22);
            this.nLGDuration280.TabIndex = 29;
            this.nLGDuration280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGDuration280.ValueChanged += new System.EventHandler(this.nLGDuration280_ValueChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(4, 66);
            this.label64.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(85, 16);
            this.label64.TabIndex = 593;
            this.label64.Text = "LG Threshold";
            this.nLGThreshold280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGThreshold280.Location = new System.Drawing.Point(110, 60);
            this.nLGThreshold280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nLGThreshold280.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGThreshold280.Name = "nLGThreshold280";
            this.nLGThreshold280.Size = new System.Drawing.Size(50, 22);
            this.nLGThreshold280.TabIndex = 28;
            this.nLGThreshold280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGThreshold280.ValueChanged += new System.EventHandler(this.nLGThreshold280_ValueChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox13);
            this.groupBox8.Controls.Add(this.groupBox16);
            this.groupBox8.Controls.Add(this.groupBox1);
            this.groupBox8.Controls.Add(this.label73);
            this.groupBox8.Controls.Add(this.btnResetINT280);
            this.groupBox8.Controls.Add(this.cmbLatchINT280);
            this.groupBox8.Location = new System.Drawing.Point(2, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(649, 300);
            this.groupBox8.TabStop = false;
            this.groupBox8.TabIndex = 634;
            this.groupBox8.Text = "Interrupt Setting";
            this.groupBox13.Controls.Add(this.cmbIntsrcSlowMtn280);
            this.groupBox13.Controls.Add(this.label85);
            this.groupBox13.Controls.Add(this.cmbIntsrcData280);
            this.groupBox13.Controls.Add(this.label75);
            this.groupBox13.Controls.Add(this.cmbIntsrcSlope280);
            this.groupBox13.Controls.Add(this.label74);
            this.groupBox13.Controls.Add(this.cmbIntsrcTap280);
            this.groupBox13.Controls.Add(this.label72);
            this.groupBox13.Controls.Add(this.cmbIntsrcLow280);
            this.groupBox13.Controls.Add(this.label71);
            this.groupBox13.Controls.Add(this.cmbIntsrcHigh280);
            this.groupBox13.Controls.Add(this.label84);
            this.groupBox13.Location = new System.Drawing.Point(253, 142);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(389, 115);
            this.groupBox13.TabStop = false;
            this.groupBox13.TabIndex = 722;
            this.groupBox13.Text = " Unfiltered Data";
            this.cmbIntsrcSlowMtn280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntsrcSlowMtn280.FormattingEnabled = true;
            this.cmbIntsrcSlowMtn280.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcSlowMtn280.Location = new System.Drawing.Point(271, 54);
            this.cmbIntsrcSlowMtn280.Name = "cmbIntsrcSlowMtn280";
            this.cmbIntsrcSlowMtn280.Size = new System.Drawing.Size(108, 24);
            this.cmbIntsrcSlowMtn280.TabIndex = 660;

        }
    }
}
