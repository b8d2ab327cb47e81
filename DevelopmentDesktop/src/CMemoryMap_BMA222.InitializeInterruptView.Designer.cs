namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4( )
        {
            this.txtRange_g.TabIndex = 601;
            this.txtRange_g.TabStop = false;
            this.txtRange_g.Text = "2 g";
            this.txtSleepDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtSleepDuration_Ms.Location = new System.Drawing.Point( 235, 66 );
            this.txtSleepDuration_Ms.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtSleepDuration_Ms.Name = "txtSleepDuration_Ms";
            this.txtSleepDuration_Ms.ReadOnly = true;
            this.txtSleepDuration_Ms.Size = new System.Drawing.Size( 58, 22 );
            this.txtSleepDuration_Ms.TabIndex = 600;
            this.txtSleepDuration_Ms.TabStop = false;
            this.txtSleepDuration_Ms.Text = "0.5 ms";
            this.txtBandwidth_Hz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtBandwidth_Hz.Location = new System.Drawing.Point( 235, 26 );
            this.txtBandwidth_Hz.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtBandwidth_Hz.Name = "txtBandwidth_Hz";
            this.txtBandwidth_Hz.ReadOnly = true;
            this.txtBandwidth_Hz.Size = new System.Drawing.Size( 58, 22 );
            this.txtBandwidth_Hz.TabIndex = 599;
            this.txtBandwidth_Hz.TabStop = false;
            this.txtBandwidth_Hz.Text = "7.81 Hz";
            this.lblBandwidth.AutoSize = true;
            this.lblBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblBandwidth.Location = new System.Drawing.Point( 136, 27 );
            this.lblBandwidth.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size( 68, 16 );
            this.lblBandwidth.TabIndex = 471;
            this.lblBandwidth.Text = "Bandwidth";
            this.chkLowpowEn.AutoSize = true;
            this.chkLowpowEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.chkLowpowEn.Location = new System.Drawing.Point( 316, 78 );
            this.chkLowpowEn.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.chkLowpowEn.Name = "chkLowpowEn";
            this.chkLowpowEn.Size = new System.Drawing.Size( 101, 20 );
            this.chkLowpowEn.TabIndex = 4;
            this.chkLowpowEn.Text = "lowpower_en";
            this.chkLowpowEn.UseVisualStyleBackColor = true;
            this.chkLowpowEn.CheckedChanged += new System.EventHandler(this.chkLowpowEn_CheckedChanged);
            this.lblrange.AutoSize = true;
            this.lblrange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblrange.Location = new System.Drawing.Point( 136, 115 );
            this.lblrange.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblrange.Name = "lblrange";
            this.lblrange.Size = new System.Drawing.Size( 45, 16 );
            this.lblrange.TabIndex = 580;
            this.lblrange.Text = "Range";
            this.lblSleepduration.AutoSize = true;
            this.lblSleepduration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblSleepduration.Location = new System.Drawing.Point( 136, 69 );
            this.lblSleepduration.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblSleepduration.Name = "lblSleepduration";
            this.lblSleepduration.Size = new System.Drawing.Size( 93, 16 );
            this.lblSleepduration.TabIndex = 475;
            this.lblSleepduration.Text = "Sleep Duration";
            this.chkDataHighBW.AutoSize = true;
            this.chkDataHighBW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.chkDataHighBW.Location = new System.Drawing.Point( 316, 52 );
            this.chkDataHighBW.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.chkDataHighBW.Name = "chkDataHighBW";
            this.chkDataHighBW.Size = new System.Drawing.Size( 106, 20 );
            this.chkDataHighBW.TabIndex = 12;
            this.chkDataHighBW.Text = "data_high_bw";
            this.chkDataHighBW.UseVisualStyleBackColor = true;
            this.chkDataHighBW.CheckedChanged += new System.EventHandler(this.chkDataHighBW_CheckedChanged);
            this.gbAccelerationData.Controls.Add(this.lblTemp);
            this.gbAccelerationData.Controls.Add(this.txtTemp);
            this.gbAccelerationData.Controls.Add(this.lblRevisionID);
            this.gbAccelerationData.Controls.Add(this.lblChipID);
            this.gbAccelerationData.Controls.Add(this.txtRevID);
            this.gbAccelerationData.Controls.Add(this.txtChipID);
            this.gbAccelerationData.Controls.Add(this.txtAccZ);
            this.gbAccelerationData.Controls.Add(this.lblAccZ);
            this.gbAccelerationData.Controls.Add(this.txtAccY);
            this.gbAccelerationData.Controls.Add(this.txtAccX);
            this.gbAccelerationData.Controls.Add(this.lblAccY);
            this.gbAccelerationData.Controls.Add(this.lblAccX);
            this.gbAccelerationData.Location = new System.Drawing.Point( 234, 326 );
            this.gbAccelerationData.Name = "gbAccelerationData";
            this.gbAccelerationData.Size = new System.Drawing.Size( 445, 282 );
            this.gbAccelerationData.TabIndex = 10;
            this.gbAccelerationData.TabStop = false;
            this.lblTemp.AutoSize = true;
            this.lblTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblTemp.Location = new System.Drawing.Point( 226, 26 );
            this.lblTemp.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size( 40, 16 );
            this.lblTemp.TabIndex = 590;
            this.lblTemp.Text = "Temp";
            this.txtTemp.BackColor = System.Drawing.Color.White;
            this.txtTemp.Enabled = false;
            this.txtTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtTemp.Location = new System.Drawing.Point( 122, 23 );
            this.txtTemp.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.txtTemp.MaxLength = 8;
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.ReadOnly = true;
            this.txtTemp.Size = new System.Drawing.Size( 50, 22 );
            this.txtTemp.TabIndex = 589;
            this.txtTemp.TabStop = false;
            this.txtTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblRevisionID.AutoSize = true;
            this.lblRevisionID.Location = new System.Drawing.Point( 224, 216 );
            this.lblRevisionID.Name = "lblRevisionID";
            this.lblRevisionID.Size = new System.Drawing.Size( 94, 16 );
            this.lblRevisionID.TabIndex = 588;
            this.lblRevisionID.Text = "Rev ID (In Hex)";
            this.lblChipID.AutoSize = true;
            this.lblChipID.Location = new System.Drawing.Point( 224, 178 );
            this.lblChipID.Name = "lblChipID";
            this.lblChipID.Size = new System.Drawing.Size( 99, 16 );
            this.lblChipID.TabIndex = 587;
            this.lblChipID.Text = "Chip ID (In Hex)";
            this.txtRevID.BackColor = System.Drawing.Color.White;
            this.txtRevID.Enabled = false;
            this.txtRevID.Location = new System.Drawing.Point( 122, 213 );
            this.txtRevID.Name = "txtRevID";
            this.txtRevID.ReadOnly = true;
            this.txtRevID.Size = new System.Drawing.Size( 50, 22 );
            this.txtRevID.TabIndex = 586;
            this.txtRevID.TabStop = false;
            this.txtRevID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChipID.BackColor = System.Drawing.Color.White;
            this.txtChipID.Enabled = false;
            this.txtChipID.Location = new System.Drawing.Point( 122, 175 );
            this.txtChipID.Name = "txtChipID";
            this.txtChipID.ReadOnly = true;
            this.txtChipID.Size = new System.Drawing.Size( 50, 22 );
            this.txtChipID.TabIndex = 585;
            this.txtChipID.TabStop = false;
            this.txtChipID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccZ.BackColor = System.Drawing.Color.White;
            this.txtAccZ.Enabled = false;
            this.txtAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtAccZ.Location = new System.Drawing.Point( 122, 137 );
            this.txtAccZ.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.txtAccZ.MaxLength = 8;
            this.txtAccZ.Name = "txtAccZ";
            this.txtAccZ.ReadOnly = true;
            this.txtAccZ.Size = new System.Drawing.Size( 50, 22 );
            this.txtAccZ.TabIndex = 584;
            this.txtAccZ.TabStop = false;
            this.txtAccZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblAccZ.AutoSize = true;
            this.lblAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblAccZ.Location = new System.Drawing.Point( 224, 140 );
            this.lblAccZ.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblAccZ.Name = "lblAccZ";
            this.lblAccZ.Size = new System.Drawing.Size( 91, 16 );
            this.lblAccZ.TabIndex = 583;
            this.lblAccZ.Text = "Acceleration Z";
            this.txtAccY.BackColor = System.Drawing.Color.White;
            this.txtAccY.Enabled = false;
            this.txtAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtAccY.Location = new System.Drawing.Point( 122, 99 );
            this.txtAccY.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.txtAccY.MaxLength = 8;
            this.txtAccY.Name = "txtAccY";
            this.txtAccY.ReadOnly = true;
            this.txtAccY.Size = new System.Drawing.Size( 50, 22 );
            this.txtAccY.TabIndex = 582;
            this.txtAccY.TabStop = false;
            this.txtAccY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccX.BackColor = System.Drawing.Color.White;
            this.txtAccX.Enabled = false;
            this.txtAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtAccX.Location = new System.Drawing.Point( 122, 61 );
            this.txtAccX.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.txtAccX.MaxLength = 8;
            this.txtAccX.Name = "txtAccX";
            this.txtAccX.ReadOnly = true;
            this.txtAccX.Size = new System.Drawing.Size( 50, 22 );
            this.txtAccX.TabIndex = 581;
            this.txtAccX.TabStop = false;
            this.txtAccX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblAccY.AutoSize = true;
            this.lblAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblAccY.Location = new System.Drawing.Point( 224, 102 );
            this.lblAccY.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblAccY.Name = "lblAccY";
            this.lblAccY.Size = new System.Drawing.Size( 93, 16 );
            this.lblAccY.TabIndex = 580;
            this.lblAccY.Text = "Acceleration Y";
            this.lblAccX.AutoSize = true;
            this.lblAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblAccX.Location = new System.Drawing.Point( 224, 64 );
            this.lblAccX.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblAccX.Name = "lblAccX";
            this.lblAccX.Size = new System.Drawing.Size( 91, 16 );
            this.lblAccX.TabIndex = 579;
            this.lblAccX.Text = "Acceleration X";
            this.tabInterruptview.Controls.Add(this.pTapSensingSettings);
            this.tabInterruptview.Controls.Add(this.gbFlatSetting);
            this.tabInterruptview.Controls.Add(this.gbSlopeSettings);
            this.tabInterruptview.Controls.Add(this.gbLGSettings);
            this.tabInterruptview.Controls.Add(this.gbOrientSetting);
            this.tabInterruptview.Controls.Add(this.gbHGSettings);
            this.tabInterruptview.Controls.Add(this.grpInterruptSetting);
            this.tabInterruptview.Location = new System.Drawing.Point( 4, 26 );
            this.tabInterruptview.Name = "tabInterruptview";
            this.tabInterruptview.Size = new System.Drawing.Size( 913, 630 );
            this.tabInterruptview.TabIndex = 3;
            this.tabInterruptview.Text = "Interrupt view";
            this.tabInterruptview.UseVisualStyleBackColor = true;
            this.pTapSensingSettings.Controls.Add(this.label59);
            this.pTapSensingSettings.Controls.Add(this.label60);
            this.pTapSensingSettings.Controls.Add(this.cmbTapQuiet1);
            this.pTapSensingSettings.Controls.Add(this.cmbTapShock1);
            this.pTapSensingSettings.Controls.Add(this.cmbTapSamp1);
            this.pTapSensingSettings.Controls.Add(this.cmbTapDur1);
            this.pTapSensingSettings.Controls.Add(this.txtTapThr_Mg);
            this.pTapSensingSettings.Controls.Add(this.label61);
            this.pTapSensingSettings.Controls.Add(this.label62);
            this.pTapSensingSettings.Controls.Add(this.nTapSensingThr1);
            this.pTapSensingSettings.Controls.Add(this.label63);
            this.pTapSensingSettings.Location = new System.Drawing.Point( 671, 433 );
            this.pTapSensingSettings.Name = "pTapSensingSettings";
            this.pTapSensingSettings.Size = new System.Drawing.Size( 239, 191 );
            this.pTapSensingSettings.TabIndex = 624;
            this.pTapSensingSettings.TabStop = false;
            this.pTapSensingSettings.Text = "Tap Sensing Settings";
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point( 143, 146 );
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size( 64, 16 );
            this.label59.TabIndex = 657;
            this.label59.Text = "Tap Quiet";
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point( 144, 116 );
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size( 70, 16 );
            this.label60.TabIndex = 656;
            this.label60.Text = "Tap Shock";
            this.cmbTapQuiet1.FormattingEnabled = true;
            this.cmbTapQuiet1.Items.AddRange(new object[] {
            "0 = 30ms",
            "1 = 20ms"});
            this.cmbTapQuiet1.Location = new System.Drawing.Point( 6, 143 );
            this.cmbTapQuiet1.Name = "cmbTapQuiet1";
            this.cmbTapQuiet1.Size = new System.Drawing.Size( 132, 24 );
            this.cmbTapQuiet1.TabIndex = 655;
            this.cmbTapQuiet1.SelectedIndexChanged += new System.EventHandler(this.cmbTapQuiet_SelectedIndexChanged);
            this.cmbTapShock1.FormattingEnabled = true;
            this.cmbTapShock1.Items.AddRange(new object[] {
            "0 = 50ms",
            "1 = 75ms"});
            this.cmbTapShock1.Location = new System.Drawing.Point( 6, 113 );
            this.cmbTapShock1.Name = "cmbTapShock1";
            this.cmbTapShock1.Size = new System.Drawing.Size( 132, 24 );
            this.cmbTapShock1.TabIndex = 654;
            this.cmbTapShock1.SelectedIndexChanged += new System.EventHandler(this.cmbTapShock_SelectedIndexChanged);
            this.cmbTapSamp1.FormattingEnabled = true;
            this.cmbTapSamp1.Items.AddRange(new object[] {
            "00 = 2",
            "01 = 4",
            "10 = 8",
            "11 = 16 "});
            this.cmbTapSamp1.Location = new System.Drawing.Point( 6, 83 );
            this.cmbTapSamp1.Name = "cmbTapSamp1";
            this.cmbTapSamp1.Size = new System.Drawing.Size( 132, 24 );
            this.cmbTapSamp1.TabIndex = 653;
            this.cmbTapSamp1.SelectedIndexChanged += new System.EventHandler(this.cmbTapSamp_SelectedIndexChanged);
            this.cmbTapDur1.FormattingEnabled = true;
            this.cmbTapDur1.Items.AddRange(new object[] {
            "000 = 50ms",
            "001 = 100ms",
            "010 = 150ms",
            "011 = 200ms",
            "100 = 250ms",
            "101 = 375ms",
            "110 = 500ms",
            "111 = 700ms"});
            this.cmbTapDur1.Location = new System.Drawing.Point( 6, 53 );
            this.cmbTapDur1.Name = "cmbTapDur1";
            this.cmbTapDur1.Size = new System.Drawing.Size( 132, 24 );
            this.cmbTapDur1.TabIndex = 652;
            this.cmbTapDur1.SelectedIndexChanged += new System.EventHandler(this.cmbTapDur_SelectedIndexChanged);
            this.txtTapThr_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtTapThr_Mg.Location = new System.Drawing.Point( 140, 19 );
            this.txtTapThr_Mg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtTapThr_Mg.Name = "txtTapThr_Mg";
            this.txtTapThr_Mg.ReadOnly = true;
            this.txtTapThr_Mg.Size = new System.Drawing.Size( 74, 22 );
            this.txtTapThr_Mg.TabIndex = 608;
            this.txtTapThr_Mg.TabStop = false;
            this.txtTapThr_Mg.Text = "0 mg";
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point( 144, 89 );
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size( 84, 16 );
            this.label61.TabIndex = 590;
            this.label61.Text = "Tap Samples";
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label62.Location = new System.Drawing.Point( 143, 58 );
            this.label62.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size( 81, 16 );
            this.label62.TabIndex = 588;
            this.label62.Text = "Tap Duration";
            this.nTapSensingThr1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.nTapSensingThr1.Location = new System.Drawing.Point( 9, 19 );
            this.nTapSensingThr1.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.nTapSensingThr1.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nTapSensingThr1.Name = "nTapSensingThr1";
            this.nTapSensingThr1.Size = new System.Drawing.Size( 50, 22 );
            this.nTapSensingThr1.TabIndex = 50;
            this.nTapSensingThr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTapSensingThr1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nTapSensingThr1.ValueChanged += new System.EventHandler(this.nTapSensingThr_ValueChanged);
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label63.Location = new System.Drawing.Point( 63, 21 );
            this.label63.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size( 64, 16 );
            this.label63.TabIndex = 586;
            this.label63.Text = "Threshold";
            this.gbFlatSetting.Controls.Add(this.comboBox1);
            this.gbFlatSetting.Controls.Add(this.label43);
            this.gbFlatSetting.Controls.Add(this.txt_FlatHdtime_ms);
            this.gbFlatSetting.Controls.Add(this.bsT_NumericUpDown1);
            this.gbFlatSetting.Controls.Add(this.txt_FlatTheta_dg);
            this.gbFlatSetting.Controls.Add(this.label42);
            this.gbFlatSetting.Location = new System.Drawing.Point( 331, 540 );
            this.gbFlatSetting.Name = "gbFlatSetting";
            this.gbFlatSetting.Size = new System.Drawing.Size( 334, 84 );
            this.gbFlatSetting.TabIndex = 619;
            this.gbFlatSetting.TabStop = false;
            this.gbFlatSetting.Text = "Flat Settings";
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "00 = 0ms",
            "01 = 512ms",
            "10 = 1024ms",
            "11 = 2048ms"});
            this.comboBox1.Location = new System.Drawing.Point( 9, 46 );
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size( 134, 24 );
            this.comboBox1.TabIndex = 624;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label43.Location = new System.Drawing.Point( 64, 18 );
            this.label43.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size( 66, 16 );
            this.label43.TabIndex = 620;
            this.label43.Text = "Flat Theta";
            this.txt_FlatHdtime_ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txt_FlatHdtime_ms.Location = new System.Drawing.Point( 254, 46 );
            this.txt_FlatHdtime_ms.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txt_FlatHdtime_ms.Name = "txt_FlatHdtime_ms";
            this.txt_FlatHdtime_ms.ReadOnly = true;
            this.txt_FlatHdtime_ms.Size = new System.Drawing.Size( 74, 22 );
            this.txt_FlatHdtime_ms.TabIndex = 623;
            this.txt_FlatHdtime_ms.TabStop = false;
            this.txt_FlatHdtime_ms.Text = "0 ms";
            this.bsT_NumericUpDown1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bsT_NumericUpDown1.Location = new System.Drawing.Point( 9, 15 );
            this.bsT_NumericUpDown1.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.bsT_NumericUpDown1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.bsT_NumericUpDown1.Name = "bsT_NumericUpDown1";
            this.bsT_NumericUpDown1.Size = new System.Drawing.Size( 50, 22 );
            this.bsT_NumericUpDown1.TabIndex = 619;
            this.bsT_NumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NumericUpDown1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NumericUpDown1.ValueChanged += new System.EventHandler(this.bsT_NumericUpDown1_ValueChanged);
            this.txt_FlatTheta_dg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txt_FlatTheta_dg.Location = new System.Drawing.Point( 254, 15 );
            this.txt_FlatTheta_dg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txt_FlatTheta_dg.Name = "txt_FlatTheta_dg";
            this.txt_FlatTheta_dg.ReadOnly = true;
            this.txt_FlatTheta_dg.Size = new System.Drawing.Size( 74, 22 );
            this.txt_FlatTheta_dg.TabIndex = 622;
            this.txt_FlatTheta_dg.TabStop = false;
            this.txt_FlatTheta_dg.Text = "0 mg";
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label42.Location = new System.Drawing.Point( 149, 49 );
            this.label42.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size( 92, 16 );
            this.label42.TabIndex = 621;
            this.label42.Text = "Flat Hold Time";
            this.gbSlopeSettings.Controls.Add(this.cmbSlopeDur);
            this.gbSlopeSettings.Controls.Add(this.txtSlopeDur_Intr);
            this.gbSlopeSettings.Controls.Add(this.txtSlopeThr_Mg);
            this.gbSlopeSettings.Controls.Add(this.lblSlopeDur);
            this.gbSlopeSettings.Controls.Add(this.lblSlopeThr);
            this.gbSlopeSettings.Controls.Add(this.nSlopethr);
            this.gbSlopeSettings.Location = new System.Drawing.Point( 331, 433 );
            this.gbSlopeSettings.Name = "gbSlopeSettings";
            this.gbSlopeSettings.Size = new System.Drawing.Size( 334, 91 );
            this.gbSlopeSettings.TabIndex = 622;
            this.gbSlopeSettings.TabStop = false;
            this.gbSlopeSettings.Text = "Slope Settings";
            this.cmbSlopeDur.FormattingEnabled = true;
            this.cmbSlopeDur.Items.AddRange(new object[] {
            "00 = 1 period",
            "01 = 2 periods",
            "10 = 3 periods",
            "11 = 4 periods"});
            this.cmbSlopeDur.Location = new System.Drawing.Point( 4, 55 );
            this.cmbSlopeDur.Name = "cmbSlopeDur";
            this.cmbSlopeDur.Size = new System.Drawing.Size( 134, 24 );
            this.cmbSlopeDur.TabIndex = 618;
            this.cmbSlopeDur.SelectedIndexChanged += new System.EventHandler(this.cmbSlopeDur_SelectedIndexChanged);
            this.txtSlopeDur_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtSlopeDur_Intr.Location = new System.Drawing.Point( 239, 55 );
            this.txtSlopeDur_Intr.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtSlopeDur_Intr.Name = "txtSlopeDur_Intr";
            this.txtSlopeDur_Intr.ReadOnly = true;
            this.txtSlopeDur_Intr.Size = new System.Drawing.Size( 89, 22 );
            this.txtSlopeDur_Intr.TabIndex = 605;
            this.txtSlopeDur_Intr.TabStop = false;
            this.txtSlopeDur_Intr.Text = "1 Period";
            this.txtSlopeThr_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtSlopeThr_Mg.Location = new System.Drawing.Point( 239, 19 );
            this.txtSlopeThr_Mg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtSlopeThr_Mg.Name = "txtSlopeThr_Mg";
            this.txtSlopeThr_Mg.ReadOnly = true;
            this.txtSlopeThr_Mg.Size = new System.Drawing.Size( 89, 22 );
            this.txtSlopeThr_Mg.TabIndex = 604;
            this.txtSlopeThr_Mg.TabStop = false;
            this.txtSlopeThr_Mg.Text = "0 mg";
            this.lblSlopeDur.AutoSize = true;
            this.lblSlopeDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblSlopeDur.Location = new System.Drawing.Point( 143, 56 );
            this.lblSlopeDur.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblSlopeDur.Name = "lblSlopeDur";
            this.lblSlopeDur.Size = new System.Drawing.Size( 93, 16 );
            this.lblSlopeDur.TabIndex = 600;
            this.lblSlopeDur.Text = "Slope Duration";
            this.lblSlopeThr.AutoSize = true;
            this.lblSlopeThr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblSlopeThr.Location = new System.Drawing.Point( 135, 21 );
            this.lblSlopeThr.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblSlopeThr.Name = "lblSlopeThr";
            this.lblSlopeThr.Size = new System.Drawing.Size( 101, 16 );
            this.lblSlopeThr.TabIndex = 598;
            this.lblSlopeThr.Text = "Slope Threshold";
            this.nSlopethr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.nSlopethr.Location = new System.Drawing.Point( 4, 22 );
            this.nSlopethr.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.nSlopethr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nSlopethr.Name = "nSlopethr";
            this.nSlopethr.Size = new System.Drawing.Size( 50, 22 );
            this.nSlopethr.TabIndex = 32;
            this.nSlopethr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nSlopethr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nSlopethr.ValueChanged += new System.EventHandler(this.nSlopethr_ValueChanged);
            this.gbLGSettings.Controls.Add(this.label39);
            this.gbLGSettings.Controls.Add(this.cmbLGMode);
            this.gbLGSettings.Controls.Add(this.cmbLGHys);
            this.gbLGSettings.Controls.Add(this.txtLGDuration_Ms);
            this.gbLGSettings.Controls.Add(this.txtLGHysteresis_Mg);
            this.gbLGSettings.Controls.Add(this.txtLGThreshold_Mg);
            this.gbLGSettings.Controls.Add(this.lblLGHysteresis);
            this.gbLGSettings.Controls.Add(this.lblLGDuration);
            this.gbLGSettings.Controls.Add(this.nLGDuration);
            this.gbLGSettings.Controls.Add(this.lblLGThreshold);
            this.gbLGSettings.Controls.Add(this.nLGThreshold);
            this.gbLGSettings.Location = new System.Drawing.Point( 5, 276 );
            this.gbLGSettings.Name = "gbLGSettings";
            this.gbLGSettings.Size = new System.Drawing.Size( 320, 143 );
            this.gbLGSettings.TabIndex = 620;
            this.gbLGSettings.TabStop = false;
            this.gbLGSettings.Text = "Low-g Settings";
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label39.Location = new System.Drawing.Point( 154, 113 );
            this.label39.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size( 61, 16 );
            this.label39.TabIndex = 618;
            this.label39.Text = "LG Mode";
            this.cmbLGMode.FormattingEnabled = true;
            this.cmbLGMode.Items.AddRange(new object[] {
            "0 = Single",
            "1 = Sum Mode"});
            this.cmbLGMode.Location = new System.Drawing.Point( 9, 113 );
            this.cmbLGMode.Name = "cmbLGMode";
            this.cmbLGMode.Size = new System.Drawing.Size( 140, 24 );
            this.cmbLGMode.TabIndex = 617;
            this.cmbLGMode.SelectedIndexChanged += new System.EventHandler(this.cmbLGMode_SelectedIndexChanged);
            this.cmbLGHys.FormattingEnabled = true;
            this.cmbLGHys.Items.AddRange(new object[] {
            "00 = 0mg",
            "01 = 125mg",
            "10 = 250mg",
            "11 = 375mg"});
            this.cmbLGHys.Location = new System.Drawing.Point( 9, 83 );
            this.cmbLGHys.Name = "cmbLGHys";
            this.cmbLGHys.Size = new System.Drawing.Size( 140, 24 );
            this.cmbLGHys.TabIndex = 616;
            this.cmbLGHys.SelectedIndexChanged += new System.EventHandler(this.cmbLGHys_SelectedIndexChanged);
            this.txtLGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtLGDuration_Ms.Location = new System.Drawing.Point( 155, 56 );
            this.txtLGDuration_Ms.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtLGDuration_Ms.Name = "txtLGDuration_Ms";
            this.txtLGDuration_Ms.ReadOnly = true;
            this.txtLGDuration_Ms.Size = new System.Drawing.Size( 74, 22 );
            this.txtLGDuration_Ms.TabIndex = 606;
            this.txtLGDuration_Ms.TabStop = false;
            this.txtLGDuration_Ms.Text = "0.00 ms";
            this.txtLGHysteresis_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtLGHysteresis_Mg.Location = new System.Drawing.Point( 155, 85 );
            this.txtLGHysteresis_Mg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtLGHysteresis_Mg.Name = "txtLGHysteresis_Mg";
            this.txtLGHysteresis_Mg.ReadOnly = true;
            this.txtLGHysteresis_Mg.Size = new System.Drawing.Size( 74, 22 );
            this.txtLGHysteresis_Mg.TabIndex = 605;
            this.txtLGHysteresis_Mg.TabStop = false;
            this.txtLGHysteresis_Mg.Text = "0 mg";
            this.txtLGThreshold_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtLGThreshold_Mg.Location = new System.Drawing.Point( 155, 27 );
            this.txtLGThreshold_Mg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtLGThreshold_Mg.Name = "txtLGThreshold_Mg";
            this.txtLGThreshold_Mg.ReadOnly = true;
            this.txtLGThreshold_Mg.Size = new System.Drawing.Size( 74, 22 );
            this.txtLGThreshold_Mg.TabIndex = 604;
            this.txtLGThreshold_Mg.TabStop = false;
            this.txtLGThreshold_Mg.Text = "0 mg";
            this.lblLGHysteresis.AutoSize = true;
            this.lblLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblLGHysteresis.Location = new System.Drawing.Point( 250, 89 );
            this.lblLGHysteresis.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblLGHysteresis.Name = "lblLGHysteresis";
            this.lblLGHysteresis.Size = new System.Drawing.Size( 56, 16 );
            this.lblLGHysteresis.TabIndex = 597;
            this.lblLGHysteresis.Text = "LG Hyst";
            this.lblLGDuration.AutoSize = true;
            this.lblLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblLGDuration.Location = new System.Drawing.Point( 64, 59 );
            this.lblLGDuration.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblLGDuration.Name = "lblLGDuration";
            this.lblLGDuration.Size = new System.Drawing.Size( 77, 16 );
            this.lblLGDuration.TabIndex = 595;
            this.lblLGDuration.Text = "LG Duration";
            this.nLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.nLGDuration.Location = new System.Drawing.Point( 9, 56 );
            this.nLGDuration.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.nLGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGDuration.Name = "nLGDuration";
            this.nLGDuration.Size = new System.Drawing.Size( 50, 22 );
            this.nLGDuration.TabIndex = 29;
            this.nLGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGDuration.ValueChanged += new System.EventHandler(this.nLGDuration_ValueChanged);
            this.lblLGThreshold.AutoSize = true;
            this.lblLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblLGThreshold.Location = new System.Drawing.Point( 64, 30 );
            this.lblLGThreshold.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblLGThreshold.Name = "lblLGThreshold";
            this.lblLGThreshold.Size = new System.Drawing.Size( 85, 16 );
            this.lblLGThreshold.TabIndex = 593;
            this.lblLGThreshold.Text = "LG Threshold";
            this.nLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.nLGThreshold.Location = new System.Drawing.Point( 9, 28 );
            this.nLGThreshold.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.nLGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGThreshold.Name = "nLGThreshold";
            this.nLGThreshold.Size = new System.Drawing.Size( 50, 22 );
            this.nLGThreshold.TabIndex = 28;
            this.nLGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGThreshold.ValueChanged += new System.EventHandler(this.nLGThreshold_ValueChanged);
            this.gbOrientSetting.Controls.Add(this.txt_OrientTheta_dg);
            this.gbOrientSetting.Controls.Add(this.label47);
            this.gbOrientSetting.Controls.Add(this.bsT_NudOrientTheta);
            this.gbOrientSetting.Controls.Add(this.label46);
            this.gbOrientSetting.Controls.Add(this.label45);
            this.gbOrientSetting.Controls.Add(this.label44);
            this.gbOrientSetting.Controls.Add(this.cmbOrientHyst);
            this.gbOrientSetting.Controls.Add(this.cmbOrientBlock);
            this.gbOrientSetting.Controls.Add(this.cmbOrientMode);
            this.gbOrientSetting.Location = new System.Drawing.Point( 5, 433 );
            this.gbOrientSetting.Name = "gbOrientSetting";
            this.gbOrientSetting.Size = new System.Drawing.Size( 320, 191 );
            this.gbOrientSetting.TabIndex = 623;
            this.gbOrientSetting.TabStop = false;
            this.gbOrientSetting.Text = "Orient Settings";
            this.txt_OrientTheta_dg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txt_OrientTheta_dg.Location = new System.Drawing.Point( 149, 146 );
            this.txt_OrientTheta_dg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txt_OrientTheta_dg.Name = "txt_OrientTheta_dg";
            this.txt_OrientTheta_dg.ReadOnly = true;
            this.txt_OrientTheta_dg.Size = new System.Drawing.Size( 74, 22 );
            this.txt_OrientTheta_dg.TabIndex = 625;
            this.txt_OrientTheta_dg.TabStop = false;
            this.txt_OrientTheta_dg.Text = "0 ";
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label47.Location = new System.Drawing.Point( 81, 149 );
            this.label47.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size( 40, 16 );
            this.label47.TabIndex = 625;
            this.label47.Text = "Theta";
            this.bsT_NudOrientTheta.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.bsT_NudOrientTheta.Location = new System.Drawing.Point( 7, 146 );
            this.bsT_NudOrientTheta.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.bsT_NudOrientTheta.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.bsT_NudOrientTheta.Name = "bsT_NudOrientTheta";
            this.bsT_NudOrientTheta.Size = new System.Drawing.Size( 50, 22 );
            this.bsT_NudOrientTheta.TabIndex = 625;
            this.bsT_NudOrientTheta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOrientTheta.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudOrientTheta.ValueChanged += new System.EventHandler(this.bsT_NudOrientTheta_ValueChanged);
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label46.Location = new System.Drawing.Point( 255, 110 );
            this.label46.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size( 70, 16 );
            this.label46.TabIndex = 629;
            this.label46.Text = "Hysteresis";
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label45.Location = new System.Drawing.Point( 260, 67 );
            this.label45.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size( 58, 16 );
            this.label45.TabIndex = 628;
            this.label45.Text = "Blocking";
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label44.Location = new System.Drawing.Point( 260, 24 );
            this.label44.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size( 40, 16 );
            this.label44.TabIndex = 625;
            this.label44.Text = "Mode";
            this.cmbOrientHyst.FormattingEnabled = true;
            this.cmbOrientHyst.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.cmbOrientHyst.Location = new System.Drawing.Point( 6, 107 );
            this.cmbOrientHyst.Name = "cmbOrientHyst";
            this.cmbOrientHyst.Size = new System.Drawing.Size( 236, 24 );
            this.cmbOrientHyst.TabIndex = 627;
            this.cmbOrientHyst.SelectedIndexChanged += new System.EventHandler(this.cmbOrientHyst_SelectedIndexChanged);
            this.cmbOrientBlock.FormattingEnabled = true;
            this.cmbOrientBlock.Items.AddRange(new object[] {
            "00 = No Blocking",
            "01 = Theta",
            "10 = Theta+Slope",
            "11 = Theta +Slope+Delay"});
            this.cmbOrientBlock.Location = new System.Drawing.Point( 6, 64 );
            this.cmbOrientBlock.Name = "cmbOrientBlock";
            this.cmbOrientBlock.Size = new System.Drawing.Size( 236, 24 );
            this.cmbOrientBlock.TabIndex = 626;
            this.cmbOrientBlock.SelectedIndexChanged += new System.EventHandler(this.cmbOrientBlock_SelectedIndexChanged);
            this.cmbOrientMode.FormattingEnabled = true;
            this.cmbOrientMode.Items.AddRange(new object[] {
            "00 = Symmetrical",
            "01 = High Asymmetrical",
            "10 = Low Asymmetrical",
            "11 = Symmetrical"});
            this.cmbOrientMode.Location = new System.Drawing.Point( 6, 21 );
            this.cmbOrientMode.Name = "cmbOrientMode";
            this.cmbOrientMode.Size = new System.Drawing.Size( 236, 24 );
            this.cmbOrientMode.TabIndex = 625;
            this.cmbOrientMode.SelectedIndexChanged += new System.EventHandler(this.cmbOrientMode_SelectedIndexChanged);
            this.gbHGSettings.Controls.Add(this.cmbHGHys);
            this.gbHGSettings.Controls.Add(this.txtHGDuration_Ms);
            this.gbHGSettings.Controls.Add(this.txtHGHysteresis_Mg);
            this.gbHGSettings.Controls.Add(this.txtHGThreshold_Mg);
            this.gbHGSettings.Controls.Add(this.lblHGHysteresis);
            this.gbHGSettings.Controls.Add(this.lblHGDuration);
            this.gbHGSettings.Controls.Add(this.nHGDuration);
            this.gbHGSettings.Controls.Add(this.lblHGThreshold);
            this.gbHGSettings.Controls.Add(this.nHGThreshold);
            this.gbHGSettings.Location = new System.Drawing.Point( 331, 276 );
            this.gbHGSettings.Name = "gbHGSettings";
            this.gbHGSettings.Size = new System.Drawing.Size( 579, 143 );
            this.gbHGSettings.TabIndex = 621;
            this.gbHGSettings.TabStop = false;
            this.gbHGSettings.Text = "High-g Settings";
            this.cmbHGHys.DropDownWidth = 566;
            this.cmbHGHys.FormattingEnabled = true;
            this.cmbHGHys.Items.AddRange(new object[] {
            "00 = 0mg for 2g/4g/8g & 16g mode.",
            "01 = 125mg for 2g mode, 250mg for 4g mode, 500mg for 8g mode & 1g for 16g mode.",
            "10 = 250mg for 2g mode, 500mg for 4g mode, 1g for 8g mode & 2g for 16g mode.",
            "11 = 375mg  for 2g mode, 750mg for 4g mode, 1.5g for 8g mode & 3g for 16g mode."});
            this.cmbHGHys.Location = new System.Drawing.Point( 9, 86 );
            this.cmbHGHys.Name = "cmbHGHys";
            this.cmbHGHys.Size = new System.Drawing.Size( 90, 24 );
            this.cmbHGHys.TabIndex = 617;
            this.cmbHGHys.SelectedIndexChanged += new System.EventHandler(this.cmbHGHys_SelectedIndexChanged);
            this.txtHGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtHGDuration_Ms.Location = new System.Drawing.Point( 157, 51 );
            this.txtHGDuration_Ms.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtHGDuration_Ms.Name = "txtHGDuration_Ms";
            this.txtHGDuration_Ms.ReadOnly = true;
            this.txtHGDuration_Ms.Size = new System.Drawing.Size( 74, 22 );
            this.txtHGDuration_Ms.TabIndex = 554;
            this.txtHGDuration_Ms.TabStop = false;
            this.txtHGDuration_Ms.Text = "0.00 ms";
            this.txtHGHysteresis_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtHGHysteresis_Mg.Location = new System.Drawing.Point( 157, 115 );
            this.txtHGHysteresis_Mg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtHGHysteresis_Mg.Name = "txtHGHysteresis_Mg";
            this.txtHGHysteresis_Mg.ReadOnly = true;
            this.txtHGHysteresis_Mg.Size = new System.Drawing.Size( 74, 22 );
            this.txtHGHysteresis_Mg.TabIndex = 553;
            this.txtHGHysteresis_Mg.TabStop = false;
            this.txtHGHysteresis_Mg.Text = "0 mg";
            this.txtHGThreshold_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.txtHGThreshold_Mg.Location = new System.Drawing.Point( 157, 25 );
            this.txtHGThreshold_Mg.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.txtHGThreshold_Mg.Name = "txtHGThreshold_Mg";
            this.txtHGThreshold_Mg.ReadOnly = true;
            this.txtHGThreshold_Mg.Size = new System.Drawing.Size( 74, 22 );
            this.txtHGThreshold_Mg.TabIndex = 552;
            this.txtHGThreshold_Mg.TabStop = false;
            this.txtHGThreshold_Mg.Text = "0 mg";
            this.lblHGHysteresis.AutoSize = true;
            this.lblHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblHGHysteresis.Location = new System.Drawing.Point( 6, 121 );
            this.lblHGHysteresis.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblHGHysteresis.Name = "lblHGHysteresis";
            this.lblHGHysteresis.Size = new System.Drawing.Size( 93, 16 );
            this.lblHGHysteresis.TabIndex = 542;
            this.lblHGHysteresis.Text = "HG Hysteresis";
            this.lblHGDuration.AutoSize = true;
            this.lblHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblHGDuration.Location = new System.Drawing.Point( 63, 55 );
            this.lblHGDuration.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblHGDuration.Name = "lblHGDuration";
            this.lblHGDuration.Size = new System.Drawing.Size( 79, 16 );
            this.lblHGDuration.TabIndex = 540;
            this.lblHGDuration.Text = "HG Duration";
            this.nHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.nHGDuration.Location = new System.Drawing.Point( 9, 53 );
            this.nHGDuration.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.nHGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGDuration.Name = "nHGDuration";
            this.nHGDuration.Size = new System.Drawing.Size( 50, 22 );
            this.nHGDuration.TabIndex = 45;
            this.nHGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGDuration.ValueChanged += new System.EventHandler(this.nHGDuration_ValueChanged);
            this.lblHGThreshold.AutoSize = true;
            this.lblHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblHGThreshold.Location = new System.Drawing.Point( 63, 30 );
            this.lblHGThreshold.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.lblHGThreshold.Name = "lblHGThreshold";
            this.lblHGThreshold.Size = new System.Drawing.Size( 87, 16 );
            this.lblHGThreshold.TabIndex = 538;
            this.lblHGThreshold.Text = "HG Threshold";
            this.nHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.nHGThreshold.Location = new System.Drawing.Point( 9, 26 );
            this.nHGThreshold.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 3 );
            this.nHGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGThreshold.Name = "nHGThreshold";
            this.nHGThreshold.Size = new System.Drawing.Size( 50, 22 );
            this.nHGThreshold.TabIndex = 44;
            this.nHGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGThreshold.ValueChanged += new System.EventHandler(this.nHGThreshold_ValueChanged);
            this.grpInterruptSetting.Controls.Add(this.label37);
            this.grpInterruptSetting.Controls.Add(this.label36);
            this.grpInterruptSetting.Controls.Add(this.label35);
            this.grpInterruptSetting.Controls.Add(this.label38);
            this.grpInterruptSetting.Controls.Add(this.btnResetINT);
            this.grpInterruptSetting.Controls.Add(this.label34);
            this.grpInterruptSetting.Controls.Add(this.label33);
            this.grpInterruptSetting.Controls.Add(this.cmbIntsrcHigh);
            this.grpInterruptSetting.Controls.Add(this.cmbLatchINT);
            this.grpInterruptSetting.Controls.Add(this.cmbIntsrcLow);
            this.grpInterruptSetting.Controls.Add(this.cmbIntsrcTap);
            this.grpInterruptSetting.Controls.Add(this.cmbIntsrcSlope);
            this.grpInterruptSetting.Controls.Add(this.cmbIntsrcData);
            this.grpInterruptSetting.Controls.Add(this.chkInt2High);
            this.grpInterruptSetting.Controls.Add(this.chkInt2Low);
            this.grpInterruptSetting.Controls.Add(this.chkInt2Flat);
            this.grpInterruptSetting.Controls.Add(this.chkInt2Orient);
            this.grpInterruptSetting.Controls.Add(this.chkInt2Dtap);
            this.grpInterruptSetting.Controls.Add(this.chkInt2Stap);
            this.grpInterruptSetting.Controls.Add(this.chkInt2Slope);
            this.grpInterruptSetting.Controls.Add(this.chkInt2Data);
            this.grpInterruptSetting.Controls.Add(this.chkInt1High);
            this.grpInterruptSetting.Controls.Add(this.chkInt1Low);
            this.grpInterruptSetting.Controls.Add(this.chkInt1Flat);
            this.grpInterruptSetting.Controls.Add(this.chkInt1Orient);
            this.grpInterruptSetting.Controls.Add(this.chkInt1Dtap);
            this.grpInterruptSetting.Controls.Add(this.chkInt1Stap);
            this.grpInterruptSetting.Controls.Add(this.chkInt1Slope);
            this.grpInterruptSetting.Controls.Add(this.chkInt1Data);
            this.grpInterruptSetting.Controls.Add(this.chkHighEnZ);
            this.grpInterruptSetting.Controls.Add(this.chkHighEnY);
            this.grpInterruptSetting.Controls.Add(this.chkHighEnX);
            this.grpInterruptSetting.Controls.Add(this.chkLowEn);
            this.grpInterruptSetting.Controls.Add(this.chkFlatEn);
            this.grpInterruptSetting.Controls.Add(this.chkOrientEn);
            this.grpInterruptSetting.Controls.Add(this.chkDtapEn);
            this.grpInterruptSetting.Controls.Add(this.chkStapEn);
            this.grpInterruptSetting.Controls.Add(this.chkSlopeEnZ);
            this.grpInterruptSetting.Controls.Add(this.chkSlopeEnY);
            this.grpInterruptSetting.Controls.Add(this.chkSlopeEnX);
            this.grpInterruptSetting.Controls.Add(this.chkDataEn);
            this.grpInterruptSetting.Controls.Add(this.label32);
            this.grpInterruptSetting.Controls.Add(this.label31);
            this.grpInterruptSetting.Controls.Add(this.label30);
            this.grpInterruptSetting.Controls.Add(this.label29);
            this.grpInterruptSetting.Controls.Add(this.label28);
            this.grpInterruptSetting.Controls.Add(this.label27);
            this.grpInterruptSetting.Controls.Add(this.label26);
            this.grpInterruptSetting.Controls.Add(this.label25);
            this.grpInterruptSetting.Location = new System.Drawing.Point( 5, 16 );
            this.grpInterruptSetting.Name = "grpInterruptSetting";
            this.grpInterruptSetting.Size = new System.Drawing.Size( 905, 254 );
            this.grpInterruptSetting.TabIndex = 13;
            this.grpInterruptSetting.TabStop = false;
            this.grpInterruptSetting.Text = "Interrupt Setting";
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label37.Location = new System.Drawing.Point( 661, 206 );
            this.label37.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size( 78, 16 );
            this.label37.TabIndex = 651;
            this.label37.Text = "int_src_high";
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label36.Location = new System.Drawing.Point( 661, 178 );
            this.label36.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size( 73, 16 );
            this.label36.TabIndex = 650;
            this.label36.Text = "int_src_low";
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label35.Location = new System.Drawing.Point( 661, 70 );
            this.label35.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size( 72, 16 );
            this.label35.TabIndex = 649;
            this.label35.Text = "int_src_tap";
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label38.Location = new System.Drawing.Point( 786, 70 );
            this.label38.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size( 57, 16 );
            this.label38.TabIndex = 614;
            this.label38.Text = "latch_int";
            this.btnResetINT.Location = new System.Drawing.Point( 772, 151 );
            this.btnResetINT.Name = "btnResetINT";
            this.btnResetINT.Size = new System.Drawing.Size( 76, 28 );
            this.btnResetINT.TabIndex = 0;
            this.btnResetINT.Text = "Reset_INT";
            this.btnResetINT.UseVisualStyleBackColor = true;
            this.btnResetINT.Click += new System.EventHandler(this.btnResetINT_Click);
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label34.Location = new System.Drawing.Point( 661, 47 );
            this.label34.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size( 85, 16 );
            this.label34.TabIndex = 648;
            this.label34.Text = "int_src_slope";
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.label33.Location = new System.Drawing.Point( 661, 20 );
            this.label33.Margin = new System.Windows.Forms.Padding( 2, 0, 2, 0 );
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size( 79, 16 );
            this.label33.TabIndex = 616;
            this.label33.Text = "int_src_data";
            this.cmbIntsrcHigh.FormattingEnabled = true;
            this.cmbIntsrcHigh.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcHigh.Location = new System.Drawing.Point( 553, 205 );
            this.cmbIntsrcHigh.Name = "cmbIntsrcHigh";
            this.cmbIntsrcHigh.Size = new System.Drawing.Size( 103, 24 );
            this.cmbIntsrcHigh.TabIndex = 647;
            this.cmbIntsrcHigh.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcHigh_SelectedIndexChanged);
            this.cmbLatchINT.FormattingEnabled = true;
        }
    }
}
