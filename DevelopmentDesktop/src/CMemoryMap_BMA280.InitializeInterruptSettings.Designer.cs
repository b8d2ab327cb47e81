#pragma warning disable 1591

namespace DevelopmentDesktop
{
    partial class CMemoryMap_BMA280
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMemoryMap_BMA280));
            this.grpInterruptSetting250.Controls.Add(this.label200);
            this.grpInterruptSetting250.Controls.Add(this.label201);
            this.grpInterruptSetting250.Controls.Add(this.label202);
            this.grpInterruptSetting250.Controls.Add(this.label203);
            this.grpInterruptSetting250.Controls.Add(this.label204);
            this.grpInterruptSetting250.Controls.Add(this.label205);
            this.grpInterruptSetting250.Controls.Add(this.label206);
            this.grpInterruptSetting250.Location = new System.Drawing.Point(5, 8);
            this.grpInterruptSetting250.Name = "grpInterruptSetting250";
            this.grpInterruptSetting250.Size = new System.Drawing.Size(898, 264);
            this.grpInterruptSetting250.TabIndex = 622;
            this.grpInterruptSetting250.TabStop = false;
            this.grpInterruptSetting250.Text = "Interrupt Setting";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.Location = new System.Drawing.Point(667, 233);
            this.label193.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(78, 16);
            this.label193.TabIndex = 651;
            this.label193.Text = "int_src_high";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label194.Location = new System.Drawing.Point(667, 196);
            this.label194.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(73, 16);
            this.label194.TabIndex = 650;
            this.label194.Text = "int_src_low";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label195.Location = new System.Drawing.Point(667, 96);
            this.label195.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(72, 16);
            this.label195.TabIndex = 649;
            this.label195.Text = "int_src_tap";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.Location = new System.Drawing.Point(754, 119);
            this.label196.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(57, 16);
            this.label196.TabIndex = 614;
            this.label196.Text = "latch_int";
            // 
            // btnResetINT250
            // 
            this.btnResetINT250.Location = new System.Drawing.Point(757, 193);
            this.btnResetINT250.Name = "btnResetINT250";
            this.btnResetINT250.Size = new System.Drawing.Size(76, 28);
            this.btnResetINT250.TabIndex = 0;
            this.btnResetINT250.Text = "Reset_INT";
            this.btnResetINT250.UseVisualStyleBackColor = true;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.Location = new System.Drawing.Point(667, 65);
            this.label197.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(85, 16);
            this.label197.TabIndex = 648;
            this.label197.Text = "int_src_slope";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(667, 38);
            this.label198.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(79, 16);
            this.label198.TabIndex = 616;
            this.label198.Text = "int_src_data";
            // 
            // cmbIntsrcHigh250
            // 
            this.cmbIntsrcHigh250.FormattingEnabled = true;
            this.cmbIntsrcHigh250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcHigh250.Location = new System.Drawing.Point(554, 224);
            this.cmbIntsrcHigh250.Name = "cmbIntsrcHigh250";
            this.cmbIntsrcHigh250.Size = new System.Drawing.Size(108, 21);
            this.cmbIntsrcHigh250.TabIndex = 647;
            // 
            // cmbLatchINT250
            // 
            this.cmbLatchINT250.FormattingEnabled = true;
            this.cmbLatchINT250.Items.AddRange(new object[] {
            "0000 = non-latched",
            "0001 = temporary, 250ms",
            "0010 = temporary, 500ms",
            "0011 = temporary, 1s",
            "0100 = temporary, 2s",
            "0101 = temporary, 4s",
            "0110 = temporary, 8s",
            "0111 = latched",
            "1000 = non-latched",
            "1001 = temporary, 500us",
            "1010 = temporary, 500us",
            "1011 = temporary, 1ms",
            "1100 = temporary, 12.5ms",
            "1101 = temporary, 25ms",
            "1110 = temporary, 50ms",
            "1111 = latched "});
            this.cmbLatchINT250.Location = new System.Drawing.Point(684, 150);
            this.cmbLatchINT250.Name = "cmbLatchINT250";
            this.cmbLatchINT250.Size = new System.Drawing.Size(207, 21);
            this.cmbLatchINT250.TabIndex = 612;
            // 
            // cmbIntsrcLow250
            // 
            this.cmbIntsrcLow250.FormattingEnabled = true;
            this.cmbIntsrcLow250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcLow250.Location = new System.Drawing.Point(554, 194);
            this.cmbIntsrcLow250.Name = "cmbIntsrcLow250";
            this.cmbIntsrcLow250.Size = new System.Drawing.Size(108, 21);
            this.cmbIntsrcLow250.TabIndex = 646;
            // 
            // cmbIntsrcTap250
            // 
            this.cmbIntsrcTap250.FormattingEnabled = true;
            this.cmbIntsrcTap250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcTap250.Location = new System.Drawing.Point(554, 89);
            this.cmbIntsrcTap250.Name = "cmbIntsrcTap250";
            this.cmbIntsrcTap250.Size = new System.Drawing.Size(108, 21);
            this.cmbIntsrcTap250.TabIndex = 645;
            // 
            // cmbIntsrcSlope250
            // 
            this.cmbIntsrcSlope250.FormattingEnabled = true;
            this.cmbIntsrcSlope250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcSlope250.Location = new System.Drawing.Point(554, 62);
            this.cmbIntsrcSlope250.Name = "cmbIntsrcSlope250";
            this.cmbIntsrcSlope250.Size = new System.Drawing.Size(108, 21);
            this.cmbIntsrcSlope250.TabIndex = 644;
            // 
            // cmbIntsrcData250
            // 
            this.cmbIntsrcData250.FormattingEnabled = true;
            this.cmbIntsrcData250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcData250.Location = new System.Drawing.Point(554, 37);
            this.cmbIntsrcData250.Name = "cmbIntsrcData250";
            this.cmbIntsrcData250.Size = new System.Drawing.Size(108, 21);
            this.cmbIntsrcData250.TabIndex = 616;
            // 
            // chkInt2High250
            // 
            this.chkInt2High250.AutoSize = true;
            this.chkInt2High250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2High250.Location = new System.Drawing.Point(467, 224);
            this.chkInt2High250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2High250.Name = "chkInt2High250";
            this.chkInt2High250.Size = new System.Drawing.Size(79, 20);
            this.chkInt2High250.TabIndex = 643;
            this.chkInt2High250.Text = "int2_high";
            this.chkInt2High250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Low250
            // 
            this.chkInt2Low250.AutoSize = true;
            this.chkInt2Low250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Low250.Location = new System.Drawing.Point(467, 198);
            this.chkInt2Low250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Low250.Name = "chkInt2Low250";
            this.chkInt2Low250.Size = new System.Drawing.Size(74, 20);
            this.chkInt2Low250.TabIndex = 642;
            this.chkInt2Low250.Text = "int2_low";
            this.chkInt2Low250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Flat250
            // 
            this.chkInt2Flat250.AutoSize = true;
            this.chkInt2Flat250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Flat250.Location = new System.Drawing.Point(467, 174);
            this.chkInt2Flat250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Flat250.Name = "chkInt2Flat250";
            this.chkInt2Flat250.Size = new System.Drawing.Size(72, 20);
            this.chkInt2Flat250.TabIndex = 641;
            this.chkInt2Flat250.Text = "int2_flat";
            this.chkInt2Flat250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Orient250
            // 
            this.chkInt2Orient250.AutoSize = true;
            this.chkInt2Orient250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Orient250.Location = new System.Drawing.Point(467, 147);
            this.chkInt2Orient250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Orient250.Name = "chkInt2Orient250";
            this.chkInt2Orient250.Size = new System.Drawing.Size(87, 20);
            this.chkInt2Orient250.TabIndex = 640;
            this.chkInt2Orient250.Text = "int2_orient";
            this.chkInt2Orient250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Dtap250
            // 
            this.chkInt2Dtap250.AutoSize = true;
            this.chkInt2Dtap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Dtap250.Location = new System.Drawing.Point(467, 120);
            this.chkInt2Dtap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Dtap250.Name = "chkInt2Dtap250";
            this.chkInt2Dtap250.Size = new System.Drawing.Size(87, 20);
            this.chkInt2Dtap250.TabIndex = 639;
            this.chkInt2Dtap250.Text = "int2_d_tap";
            this.chkInt2Dtap250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Stap250
            // 
            this.chkInt2Stap250.AutoSize = true;
            this.chkInt2Stap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Stap250.Location = new System.Drawing.Point(468, 93);
            this.chkInt2Stap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Stap250.Name = "chkInt2Stap250";
            this.chkInt2Stap250.Size = new System.Drawing.Size(87, 20);
            this.chkInt2Stap250.TabIndex = 638;
            this.chkInt2Stap250.Text = "int2_s_tap";
            this.chkInt2Stap250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Slope250
            // 
            this.chkInt2Slope250.AutoSize = true;
            this.chkInt2Slope250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Slope250.Location = new System.Drawing.Point(468, 65);
            this.chkInt2Slope250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Slope250.Name = "chkInt2Slope250";
            this.chkInt2Slope250.Size = new System.Drawing.Size(86, 20);
            this.chkInt2Slope250.TabIndex = 637;
            this.chkInt2Slope250.Text = "int2_slope";
            this.chkInt2Slope250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Data250
            // 
            this.chkInt2Data250.AutoSize = true;
            this.chkInt2Data250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Data250.Location = new System.Drawing.Point(469, 39);
            this.chkInt2Data250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Data250.Name = "chkInt2Data250";
            this.chkInt2Data250.Size = new System.Drawing.Size(80, 20);
            this.chkInt2Data250.TabIndex = 636;
            this.chkInt2Data250.Text = "int2_data";
            this.chkInt2Data250.UseVisualStyleBackColor = true;
            // 
            // chkInt1High250
            // 
            this.chkInt1High250.AutoSize = true;
            this.chkInt1High250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1High250.Location = new System.Drawing.Point(378, 223);
            this.chkInt1High250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1High250.Name = "chkInt1High250";
            this.chkInt1High250.Size = new System.Drawing.Size(79, 20);
            this.chkInt1High250.TabIndex = 635;
            this.chkInt1High250.Text = "int1_high";
            this.chkInt1High250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Low250
            // 
            this.chkInt1Low250.AutoSize = true;
            this.chkInt1Low250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Low250.Location = new System.Drawing.Point(378, 198);
            this.chkInt1Low250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Low250.Name = "chkInt1Low250";
            this.chkInt1Low250.Size = new System.Drawing.Size(74, 20);
            this.chkInt1Low250.TabIndex = 634;
            this.chkInt1Low250.Text = "int1_low";
            this.chkInt1Low250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Flat250
            // 
            this.chkInt1Flat250.AutoSize = true;
            this.chkInt1Flat250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Flat250.Location = new System.Drawing.Point(378, 174);
            this.chkInt1Flat250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Flat250.Name = "chkInt1Flat250";
            this.chkInt1Flat250.Size = new System.Drawing.Size(72, 20);
            this.chkInt1Flat250.TabIndex = 633;
            this.chkInt1Flat250.Text = "int1_flat";
            this.chkInt1Flat250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Orient250
            // 
            this.chkInt1Orient250.AutoSize = true;
            this.chkInt1Orient250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Orient250.Location = new System.Drawing.Point(378, 147);
            this.chkInt1Orient250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Orient250.Name = "chkInt1Orient250";
            this.chkInt1Orient250.Size = new System.Drawing.Size(87, 20);
            this.chkInt1Orient250.TabIndex = 632;
            this.chkInt1Orient250.Text = "int1_orient";
            this.chkInt1Orient250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Dtap250
            // 
            this.chkInt1Dtap250.AutoSize = true;
            this.chkInt1Dtap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Dtap250.Location = new System.Drawing.Point(378, 120);
            this.chkInt1Dtap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Dtap250.Name = "chkInt1Dtap250";
            this.chkInt1Dtap250.Size = new System.Drawing.Size(87, 20);
            this.chkInt1Dtap250.TabIndex = 631;
            this.chkInt1Dtap250.Text = "int1_d_tap";
            this.chkInt1Dtap250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Stap250
            // 
            this.chkInt1Stap250.AutoSize = true;
            this.chkInt1Stap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Stap250.Location = new System.Drawing.Point(378, 93);
            this.chkInt1Stap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Stap250.Name = "chkInt1Stap250";
            this.chkInt1Stap250.Size = new System.Drawing.Size(87, 20);
            this.chkInt1Stap250.TabIndex = 630;
            this.chkInt1Stap250.Text = "int1_s_tap";
            this.chkInt1Stap250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Slope250
            // 
            this.chkInt1Slope250.AutoSize = true;
            this.chkInt1Slope250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Slope250.Location = new System.Drawing.Point(378, 65);
            this.chkInt1Slope250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Slope250.Name = "chkInt1Slope250";
            this.chkInt1Slope250.Size = new System.Drawing.Size(86, 20);
            this.chkInt1Slope250.TabIndex = 629;
            this.chkInt1Slope250.Text = "int1_slope";
            this.chkInt1Slope250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Data250
            // 
            this.chkInt1Data250.AutoSize = true;
            this.chkInt1Data250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Data250.Location = new System.Drawing.Point(379, 39);
            this.chkInt1Data250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Data250.Name = "chkInt1Data250";
            this.chkInt1Data250.Size = new System.Drawing.Size(80, 20);
            this.chkInt1Data250.TabIndex = 628;
            this.chkInt1Data250.Text = "int1_data";
            this.chkInt1Data250.UseVisualStyleBackColor = true;
            // 
            // chkHighEnZ250
            // 
            this.chkHighEnZ250.AutoSize = true;
            this.chkHighEnZ250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnZ250.Location = new System.Drawing.Point(282, 220);
            this.chkHighEnZ250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnZ250.Name = "chkHighEnZ250";
            this.chkHighEnZ250.Size = new System.Drawing.Size(86, 20);
            this.chkHighEnZ250.TabIndex = 627;
            this.chkHighEnZ250.Text = "high_en_z";
            this.chkHighEnZ250.UseVisualStyleBackColor = true;
            // 
            // chkHighEnY250
            // 
            this.chkHighEnY250.AutoSize = true;
            this.chkHighEnY250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnY250.Location = new System.Drawing.Point(188, 220);
            this.chkHighEnY250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnY250.Name = "chkHighEnY250";
            this.chkHighEnY250.Size = new System.Drawing.Size(86, 20);
            this.chkHighEnY250.TabIndex = 626;
            this.chkHighEnY250.Text = "high_en_y";
            this.chkHighEnY250.UseVisualStyleBackColor = true;
            // 
            // chkHighEnX250
            // 
            this.chkHighEnX250.AutoSize = true;
            this.chkHighEnX250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnX250.Location = new System.Drawing.Point(91, 220);
            this.chkHighEnX250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnX250.Name = "chkHighEnX250";
            this.chkHighEnX250.Size = new System.Drawing.Size(86, 20);
            this.chkHighEnX250.TabIndex = 625;
            this.chkHighEnX250.Text = "high_en_x";
            this.chkHighEnX250.UseVisualStyleBackColor = true;
            // 
            // chkLowEn250
            // 
            this.chkLowEn250.AutoSize = true;
            this.chkLowEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowEn250.Location = new System.Drawing.Point(91, 198);
            this.chkLowEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowEn250.Name = "chkLowEn250";
            this.chkLowEn250.Size = new System.Drawing.Size(67, 20);
            this.chkLowEn250.TabIndex = 624;
            this.chkLowEn250.Text = "low_en";
            this.chkLowEn250.UseVisualStyleBackColor = true;
            // 
            // chkFlatEn250
            // 
            this.chkFlatEn250.AutoSize = true;
            this.chkFlatEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFlatEn250.Location = new System.Drawing.Point(91, 170);
            this.chkFlatEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFlatEn250.Name = "chkFlatEn250";
            this.chkFlatEn250.Size = new System.Drawing.Size(65, 20);
            this.chkFlatEn250.TabIndex = 623;
            this.chkFlatEn250.Text = "flat_en";
            this.chkFlatEn250.UseVisualStyleBackColor = true;
            // 
            // chkOrientEn250
            // 
            this.chkOrientEn250.AutoSize = true;
            this.chkOrientEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrientEn250.Location = new System.Drawing.Point(91, 144);
            this.chkOrientEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkOrientEn250.Name = "chkOrientEn250";
            this.chkOrientEn250.Size = new System.Drawing.Size(80, 20);
            this.chkOrientEn250.TabIndex = 622;
            this.chkOrientEn250.Text = "orient_en";
            this.chkOrientEn250.UseVisualStyleBackColor = true;
            // 
            // chkDtapEn250
            // 
            this.chkDtapEn250.AutoSize = true;
            this.chkDtapEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtapEn250.Location = new System.Drawing.Point(91, 119);
            this.chkDtapEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkDtapEn250.Name = "chkDtapEn250";
            this.chkDtapEn250.Size = new System.Drawing.Size(80, 20);
            this.chkDtapEn250.TabIndex = 621;
            this.chkDtapEn250.Text = "d_tap_en";
            this.chkDtapEn250.UseVisualStyleBackColor = true;
            // 
            // chkStapEn250
            // 
            this.chkStapEn250.AutoSize = true;
            this.chkStapEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStapEn250.Location = new System.Drawing.Point(91, 93);
            this.chkStapEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkStapEn250.Name = "chkStapEn250";
            this.chkStapEn250.Size = new System.Drawing.Size(80, 20);
            this.chkStapEn250.TabIndex = 620;
            this.chkStapEn250.Text = "s_tap_en";
            this.chkStapEn250.UseVisualStyleBackColor = true;
            // 
            // chkSlopeEnZ250
            // 
            this.chkSlopeEnZ250.AutoSize = true;
            this.chkSlopeEnZ250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnZ250.Location = new System.Drawing.Point(285, 66);
            this.chkSlopeEnZ250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnZ250.Name = "chkSlopeEnZ250";
            this.chkSlopeEnZ250.Size = new System.Drawing.Size(93, 20);
            this.chkSlopeEnZ250.TabIndex = 619;
            this.chkSlopeEnZ250.Text = "slope_en_z";
            this.chkSlopeEnZ250.UseVisualStyleBackColor = true;
            // 
            // chkSlopeEnY250
            // 
            this.chkSlopeEnY250.AutoSize = true;
            this.chkSlopeEnY250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnY250.Location = new System.Drawing.Point(188, 66);
            this.chkSlopeEnY250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnY250.Name = "chkSlopeEnY250";
            this.chkSlopeEnY250.Size = new System.Drawing.Size(93, 20);
            this.chkSlopeEnY250.TabIndex = 618;
            this.chkSlopeEnY250.Text = "slope_en_y";
            this.chkSlopeEnY250.UseVisualStyleBackColor = true;
            // 
            // chkSlopeEnX250
            // 
            this.chkSlopeEnX250.AutoSize = true;
            this.chkSlopeEnX250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnX250.Location = new System.Drawing.Point(91, 65);
            this.chkSlopeEnX250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnX250.Name = "chkSlopeEnX250";
            this.chkSlopeEnX250.Size = new System.Drawing.Size(93, 20);
            this.chkSlopeEnX250.TabIndex = 617;
            this.chkSlopeEnX250.Text = "slope_en_x";
            this.chkSlopeEnX250.UseVisualStyleBackColor = true;
            // 
            // chkDataEn250
            // 
            this.chkDataEn250.AutoSize = true;
            this.chkDataEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataEn250.Location = new System.Drawing.Point(91, 39);
            this.chkDataEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkDataEn250.Name = "chkDataEn250";
            this.chkDataEn250.Size = new System.Drawing.Size(73, 20);
            this.chkDataEn250.TabIndex = 616;
            this.chkDataEn250.Text = "data_en";
            this.chkDataEn250.UseVisualStyleBackColor = true;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(16, 224);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(40, 13);
            this.label199.TabIndex = 7;
            this.label199.Text = "High G";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(16, 202);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(38, 13);
            this.label200.TabIndex = 6;
            this.label200.Text = "Low G";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(15, 174);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(24, 13);
            this.label201.TabIndex = 5;
            this.label201.Text = "Flat";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(15, 144);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(58, 13);
            this.label202.TabIndex = 4;
            this.label202.Text = "Orientation";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(16, 121);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(63, 13);
            this.label203.TabIndex = 3;
            this.label203.Text = "Double Tap";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(16, 93);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(58, 13);
            this.label204.TabIndex = 2;
            this.label204.Text = "Single Tap";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(16, 65);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(34, 13);
            this.label205.TabIndex = 1;
            this.label205.Text = "Slope";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(16, 39);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(30, 13);
            this.label206.TabIndex = 0;
            this.label206.Text = "Data";
            // 
            // btnReadImageBinary
            // 
            this.btnReadImageBinary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadImageBinary.Location = new System.Drawing.Point(99, 626);
            this.btnReadImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReadImageBinary.Name = "btnReadImageBinary";
            this.btnReadImageBinary.Size = new System.Drawing.Size(10, 26);
            this.btnReadImageBinary.TabIndex = 0;
            this.btnReadImageBinary.TabStop = false;
            this.btnReadImageBinary.Text = "Read Image";
            this.btnReadImageBinary.UseVisualStyleBackColor = true;
            this.btnReadImageBinary.Click += new System.EventHandler(this.btnReadImage_Click);
            // 
            // btnWriteImageBinary
            // 
            this.btnWriteImageBinary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteImageBinary.Location = new System.Drawing.Point(693, 626);
            this.btnWriteImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWriteImageBinary.Name = "btnWriteImageBinary";
            this.btnWriteImageBinary.Size = new System.Drawing.Size(154, 26);
            this.btnWriteImageBinary.TabIndex = 348;
            this.btnWriteImageBinary.TabStop = false;
            this.btnWriteImageBinary.Text = "Write Image";
            this.btnWriteImageBinary.UseVisualStyleBackColor = true;
            this.btnWriteImageBinary.Click += new System.EventHandler(this.btnWriteImage_Click);
            // 
            // btnFIFORead
            // 
            this.btnFIFORead.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFIFORead.Location = new System.Drawing.Point(460, 626);
            this.btnFIFORead.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFIFORead.Name = "btnFIFORead";
            this.btnFIFORead.Size = new System.Drawing.Size(154, 26);
            this.btnFIFORead.TabIndex = 349;
            this.btnFIFORead.TabStop = false;
            this.btnFIFORead.Text = "FIFO Read";
            this.btnFIFORead.UseVisualStyleBackColor = true;
            this.btnFIFORead.Visible = false;
            this.btnFIFORead.Click += new System.EventHandler(this.btnFIFORead_Click);
            // 
            // btn_ReadImage
            // 
            this.btn_ReadImage.Location = new System.Drawing.Point(60, 625);
            this.btn_ReadImage.Name = "btn_ReadImage";
            this.btn_ReadImage.Size = new System.Drawing.Size(154, 26);
            this.btn_ReadImage.TabIndex = 350;
            this.btn_ReadImage.Text = "Read Image";
            this.btn_ReadImage.UseVisualStyleBackColor = true;
            this.btn_ReadImage.Click += new System.EventHandler(this.btn_ReadImage_Click);
            // 
            // CMemoryMap_BMA280
            // 
            this.AcceptButton = this.btnReadImageBinary;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(874, 659);
            this.Controls.Add(this.btn_ReadImage);
            this.Controls.Add(this.btnWriteImageBinary);
            this.Controls.Add(this.btnFIFORead);
            this.Controls.Add(this.tabMemoryMap);
            this.Controls.Add(this.btnReadImageBinary);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "CMemoryMap_BMA280";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memory Map - BMA280";
            this.Load += new System.EventHandler(this.CMemoryMap_BMA280_Load);
            this.tabMemoryMap.ResumeLayout(false);
            this.tabBinaryView.ResumeLayout(false);
            this.pImageReg.ResumeLayout(false);
            this.pImageReg.PerformLayout();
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
            this.tabPage1.ResumeLayout(false);
            this.gbSensorSettings250.ResumeLayout(false);
            this.gbSensorSettings250.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr280)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlowNoMtnDur280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoMtnThreshold280)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NumericUpDown9)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta280)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFlatTheta_dg280)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold280)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr280)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold280)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbOffsetComp250.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltZ280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltY280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltX280)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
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
            this.gr_Trigger.ResumeLayout(false);
            this.gr_Trigger.PerformLayout();
            this.gbOrientSetting250.ResumeLayout(false);
            this.gbOrientSetting250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta250)).EndInit();
            this.gbFlatSetting250.ResumeLayout(false);
            this.gbFlatSetting250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFlatTheta_dg250)).EndInit();
            this.gbSlopeSettings250.ResumeLayout(false);
            this.gbSlopeSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr250)).EndInit();
            this.gbHGSettings250.ResumeLayout(false);
            this.gbHGSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration250)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold250)).EndInit();
            this.gbLGSettings250.ResumeLayout(false);
            this.gbLGSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration250)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold250)).EndInit();
            this.gbTapSensingSettings250.ResumeLayout(false);
            this.gbTapSensingSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr250)).EndInit();
            this.grpInterruptSetting250.ResumeLayout(false);
            this.grpInterruptSetting250.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
#pragma warning restore 1591
