using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA255 : Form
    {

        private void InitializeComponentPart7()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMemoryMap_BMA255));

            grpInterruptSetting250.Controls.Add(label200);
            grpInterruptSetting250.Controls.Add(label201);
            grpInterruptSetting250.Controls.Add(label202);
            grpInterruptSetting250.Controls.Add(label203);
            grpInterruptSetting250.Controls.Add(label204);
            grpInterruptSetting250.Controls.Add(label205);
            grpInterruptSetting250.Controls.Add(label206);
            //
            // grpInterruptSetting250
            // 
            grpInterruptSetting250.Location = new System.Drawing.Point(5, 8);
            grpInterruptSetting250.Name = "grpInterruptSetting250";
            grpInterruptSetting250.Size = new System.Drawing.Size(898, 264);
            grpInterruptSetting250.TabIndex = 622;
            grpInterruptSetting250.TabStop = false;
            grpInterruptSetting250.Text = "Interrupt Setting";


            label193.AutoSize = true;
            label193.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label193.Location = new System.Drawing.Point(667, 233);
            label193.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(78, 16);
            label193.TabIndex = 651;
            label193.Text = "int_src_high";
            // 
            // label194
            // 
            label194.AutoSize = true;
            label194.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label194.Location = new System.Drawing.Point(667, 196);
            label194.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label194.Name = "label194";
            label194.Size = new System.Drawing.Size(73, 16);
            label194.TabIndex = 650;
            label194.Text = "int_src_low";
            // 
            // label195
            // 
            label195.AutoSize = true;
            label195.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label195.Location = new System.Drawing.Point(667, 96);
            label195.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label195.Name = "label195";
            label195.Size = new System.Drawing.Size(72, 16);
            label195.TabIndex = 649;
            label195.Text = "int_src_tap";
            // 
            // label196
            // 
            label196.AutoSize = true;
            label196.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label196.Location = new System.Drawing.Point(754, 119);
            label196.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label196.Name = "label196";
            label196.Size = new System.Drawing.Size(57, 16);
            label196.TabIndex = 614;
            label196.Text = "latch_int";
            // 
            // btnResetINT250
            // 
            btnResetINT250.Location = new System.Drawing.Point(757, 193);
            btnResetINT250.Name = "btnResetINT250";
            btnResetINT250.Size = new System.Drawing.Size(76, 28);
            btnResetINT250.TabIndex = 0;
            btnResetINT250.Text = "Reset_INT";
            btnResetINT250.UseVisualStyleBackColor = true;
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label197.Location = new System.Drawing.Point(667, 65);
            label197.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label197.Name = "label197";
            label197.Size = new System.Drawing.Size(85, 16);
            label197.TabIndex = 648;
            label197.Text = "int_src_slope";
            // 
            // label198
            // 
            label198.AutoSize = true;
            label198.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label198.Location = new System.Drawing.Point(667, 38);
            label198.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label198.Name = "label198";
            label198.Size = new System.Drawing.Size(79, 16);
            label198.TabIndex = 616;
            label198.Text = "int_src_data";
            // 
            // cmbIntsrcHigh250
            // 
            cmbIntsrcHigh250.FormattingEnabled = true;
            cmbIntsrcHigh250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            cmbIntsrcHigh250.Location = new System.Drawing.Point(554, 224);
            cmbIntsrcHigh250.Name = "cmbIntsrcHigh250";
            cmbIntsrcHigh250.Size = new System.Drawing.Size(108, 21);
            cmbIntsrcHigh250.TabIndex = 647;
            // 
            // cmbLatchINT250
            // 
            cmbLatchINT250.FormattingEnabled = true;
            cmbLatchINT250.Items.AddRange(new object[] {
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
            cmbLatchINT250.Location = new System.Drawing.Point(684, 150);
            cmbLatchINT250.Name = "cmbLatchINT250";
            cmbLatchINT250.Size = new System.Drawing.Size(207, 21);
            cmbLatchINT250.TabIndex = 612;
            // 
            // cmbIntsrcLow250
            // 
            cmbIntsrcLow250.FormattingEnabled = true;
            cmbIntsrcLow250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            cmbIntsrcLow250.Location = new System.Drawing.Point(554, 194);
            cmbIntsrcLow250.Name = "cmbIntsrcLow250";
            cmbIntsrcLow250.Size = new System.Drawing.Size(108, 21);
            cmbIntsrcLow250.TabIndex = 646;
            // 
            // cmbIntsrcTap250
            // 
            cmbIntsrcTap250.FormattingEnabled = true;
            cmbIntsrcTap250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            cmbIntsrcTap250.Location = new System.Drawing.Point(554, 89);
            cmbIntsrcTap250.Name = "cmbIntsrcTap250";
            cmbIntsrcTap250.Size = new System.Drawing.Size(108, 21);
            cmbIntsrcTap250.TabIndex = 645;
            // 
            // cmbIntsrcSlope250
            // 
            cmbIntsrcSlope250.FormattingEnabled = true;
            cmbIntsrcSlope250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            cmbIntsrcSlope250.Location = new System.Drawing.Point(554, 62);
            cmbIntsrcSlope250.Name = "cmbIntsrcSlope250";
            cmbIntsrcSlope250.Size = new System.Drawing.Size(108, 21);
            cmbIntsrcSlope250.TabIndex = 644;
            // 
            // cmbIntsrcData250
            // 
            cmbIntsrcData250.FormattingEnabled = true;
            cmbIntsrcData250.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            cmbIntsrcData250.Location = new System.Drawing.Point(554, 37);
            cmbIntsrcData250.Name = "cmbIntsrcData250";
            cmbIntsrcData250.Size = new System.Drawing.Size(108, 21);
            cmbIntsrcData250.TabIndex = 616;
            // 
            // chkInt2High250
            // 
            chkInt2High250.AutoSize = true;
            chkInt2High250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2High250.Location = new System.Drawing.Point(467, 224);
            chkInt2High250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2High250.Name = "chkInt2High250";
            chkInt2High250.Size = new System.Drawing.Size(79, 20);
            chkInt2High250.TabIndex = 643;
            chkInt2High250.Text = "int2_high";
            chkInt2High250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Low250
            // 
            chkInt2Low250.AutoSize = true;
            chkInt2Low250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2Low250.Location = new System.Drawing.Point(467, 198);
            chkInt2Low250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2Low250.Name = "chkInt2Low250";
            chkInt2Low250.Size = new System.Drawing.Size(74, 20);
            chkInt2Low250.TabIndex = 642;
            chkInt2Low250.Text = "int2_low";
            chkInt2Low250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Flat250
            // 
            chkInt2Flat250.AutoSize = true;
            chkInt2Flat250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2Flat250.Location = new System.Drawing.Point(467, 174);
            chkInt2Flat250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2Flat250.Name = "chkInt2Flat250";
            chkInt2Flat250.Size = new System.Drawing.Size(72, 20);
            chkInt2Flat250.TabIndex = 641;
            chkInt2Flat250.Text = "int2_flat";
            chkInt2Flat250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Orient250
            // 
            chkInt2Orient250.AutoSize = true;
            chkInt2Orient250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2Orient250.Location = new System.Drawing.Point(467, 147);
            chkInt2Orient250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2Orient250.Name = "chkInt2Orient250";
            chkInt2Orient250.Size = new System.Drawing.Size(87, 20);
            chkInt2Orient250.TabIndex = 640;
            chkInt2Orient250.Text = "int2_orient";
            chkInt2Orient250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Dtap250
            // 
            chkInt2Dtap250.AutoSize = true;
            chkInt2Dtap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2Dtap250.Location = new System.Drawing.Point(467, 120);
            chkInt2Dtap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2Dtap250.Name = "chkInt2Dtap250";
            chkInt2Dtap250.Size = new System.Drawing.Size(87, 20);
            chkInt2Dtap250.TabIndex = 639;
            chkInt2Dtap250.Text = "int2_d_tap";
            chkInt2Dtap250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Stap250
            // 
            chkInt2Stap250.AutoSize = true;
            chkInt2Stap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2Stap250.Location = new System.Drawing.Point(468, 93);
            chkInt2Stap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2Stap250.Name = "chkInt2Stap250";
            chkInt2Stap250.Size = new System.Drawing.Size(87, 20);
            chkInt2Stap250.TabIndex = 638;
            chkInt2Stap250.Text = "int2_s_tap";
            chkInt2Stap250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Slope250
            // 
            chkInt2Slope250.AutoSize = true;
            chkInt2Slope250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2Slope250.Location = new System.Drawing.Point(468, 65);
            chkInt2Slope250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2Slope250.Name = "chkInt2Slope250";
            chkInt2Slope250.Size = new System.Drawing.Size(86, 20);
            chkInt2Slope250.TabIndex = 637;
            chkInt2Slope250.Text = "int2_slope";
            chkInt2Slope250.UseVisualStyleBackColor = true;
            // 
            // chkInt2Data250
            // 
            chkInt2Data250.AutoSize = true;
            chkInt2Data250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt2Data250.Location = new System.Drawing.Point(469, 39);
            chkInt2Data250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt2Data250.Name = "chkInt2Data250";
            chkInt2Data250.Size = new System.Drawing.Size(80, 20);
            chkInt2Data250.TabIndex = 636;
            chkInt2Data250.Text = "int2_data";
            chkInt2Data250.UseVisualStyleBackColor = true;
            // 
            // chkInt1High250
            // 
            chkInt1High250.AutoSize = true;
            chkInt1High250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1High250.Location = new System.Drawing.Point(378, 223);
            chkInt1High250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1High250.Name = "chkInt1High250";
            chkInt1High250.Size = new System.Drawing.Size(79, 20);
            chkInt1High250.TabIndex = 635;
            chkInt1High250.Text = "int1_high";
            chkInt1High250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Low250
            // 
            chkInt1Low250.AutoSize = true;
            chkInt1Low250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Low250.Location = new System.Drawing.Point(378, 198);
            chkInt1Low250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Low250.Name = "chkInt1Low250";
            chkInt1Low250.Size = new System.Drawing.Size(74, 20);
            chkInt1Low250.TabIndex = 634;
            chkInt1Low250.Text = "int1_low";
            chkInt1Low250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Flat250
            // 
            chkInt1Flat250.AutoSize = true;
            chkInt1Flat250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Flat250.Location = new System.Drawing.Point(378, 174);
            chkInt1Flat250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Flat250.Name = "chkInt1Flat250";
            chkInt1Flat250.Size = new System.Drawing.Size(72, 20);
            chkInt1Flat250.TabIndex = 633;
            chkInt1Flat250.Text = "int1_flat";
            chkInt1Flat250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Orient250
            // 
            chkInt1Orient250.AutoSize = true;
            chkInt1Orient250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Orient250.Location = new System.Drawing.Point(378, 147);
            chkInt1Orient250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Orient250.Name = "chkInt1Orient250";
            chkInt1Orient250.Size = new System.Drawing.Size(87, 20);
            chkInt1Orient250.TabIndex = 632;
            chkInt1Orient250.Text = "int1_orient";
            chkInt1Orient250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Dtap250
            // 
            chkInt1Dtap250.AutoSize = true;
            chkInt1Dtap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Dtap250.Location = new System.Drawing.Point(378, 120);
            chkInt1Dtap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Dtap250.Name = "chkInt1Dtap250";
            chkInt1Dtap250.Size = new System.Drawing.Size(87, 20);
            chkInt1Dtap250.TabIndex = 631;
            chkInt1Dtap250.Text = "int1_d_tap";
            chkInt1Dtap250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Stap250
            // 
            chkInt1Stap250.AutoSize = true;
            chkInt1Stap250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Stap250.Location = new System.Drawing.Point(378, 93);
            chkInt1Stap250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Stap250.Name = "chkInt1Stap250";
            chkInt1Stap250.Size = new System.Drawing.Size(87, 20);
            chkInt1Stap250.TabIndex = 630;
            chkInt1Stap250.Text = "int1_s_tap";
            chkInt1Stap250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Slope250
            // 
            chkInt1Slope250.AutoSize = true;
            chkInt1Slope250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Slope250.Location = new System.Drawing.Point(378, 65);
            chkInt1Slope250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Slope250.Name = "chkInt1Slope250";
            chkInt1Slope250.Size = new System.Drawing.Size(86, 20);
            chkInt1Slope250.TabIndex = 629;
            chkInt1Slope250.Text = "int1_slope";
            chkInt1Slope250.UseVisualStyleBackColor = true;
            // 
            // chkInt1Data250
            // 
            chkInt1Data250.AutoSize = true;
            chkInt1Data250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Data250.Location = new System.Drawing.Point(379, 39);
            chkInt1Data250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Data250.Name = "chkInt1Data250";
            chkInt1Data250.Size = new System.Drawing.Size(80, 20);
            chkInt1Data250.TabIndex = 628;
            chkInt1Data250.Text = "int1_data";
            chkInt1Data250.UseVisualStyleBackColor = true;
            // 
            // chkHighEnZ250
            // 
            chkHighEnZ250.AutoSize = true;
            chkHighEnZ250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighEnZ250.Location = new System.Drawing.Point(282, 220);
            chkHighEnZ250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighEnZ250.Name = "chkHighEnZ250";
            chkHighEnZ250.Size = new System.Drawing.Size(86, 20);
            chkHighEnZ250.TabIndex = 627;
            chkHighEnZ250.Text = "high_en_z";
            chkHighEnZ250.UseVisualStyleBackColor = true;
            // 
            // chkHighEnY250
            // 
            chkHighEnY250.AutoSize = true;
            chkHighEnY250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighEnY250.Location = new System.Drawing.Point(188, 220);
            chkHighEnY250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighEnY250.Name = "chkHighEnY250";
            chkHighEnY250.Size = new System.Drawing.Size(86, 20);
            chkHighEnY250.TabIndex = 626;
            chkHighEnY250.Text = "high_en_y";
            chkHighEnY250.UseVisualStyleBackColor = true;
            // 
            // chkHighEnX250
            // 
            chkHighEnX250.AutoSize = true;
            chkHighEnX250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighEnX250.Location = new System.Drawing.Point(91, 220);
            chkHighEnX250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighEnX250.Name = "chkHighEnX250";
            chkHighEnX250.Size = new System.Drawing.Size(86, 20);
            chkHighEnX250.TabIndex = 625;
            chkHighEnX250.Text = "high_en_x";
            chkHighEnX250.UseVisualStyleBackColor = true;
            // 
            // chkLowEn250
            // 
            chkLowEn250.AutoSize = true;
            chkLowEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkLowEn250.Location = new System.Drawing.Point(91, 198);
            chkLowEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkLowEn250.Name = "chkLowEn250";
            chkLowEn250.Size = new System.Drawing.Size(67, 20);
            chkLowEn250.TabIndex = 624;
            chkLowEn250.Text = "low_en";
            chkLowEn250.UseVisualStyleBackColor = true;
            // 
            // chkFlatEn250
            // 
            chkFlatEn250.AutoSize = true;
            chkFlatEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkFlatEn250.Location = new System.Drawing.Point(91, 170);
            chkFlatEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkFlatEn250.Name = "chkFlatEn250";
            chkFlatEn250.Size = new System.Drawing.Size(65, 20);
            chkFlatEn250.TabIndex = 623;
            chkFlatEn250.Text = "flat_en";
            chkFlatEn250.UseVisualStyleBackColor = true;
            // 
            // chkOrientEn250
            // 
            chkOrientEn250.AutoSize = true;
            chkOrientEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkOrientEn250.Location = new System.Drawing.Point(91, 144);
            chkOrientEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkOrientEn250.Name = "chkOrientEn250";
            chkOrientEn250.Size = new System.Drawing.Size(80, 20);
            chkOrientEn250.TabIndex = 622;
            chkOrientEn250.Text = "orient_en";
            chkOrientEn250.UseVisualStyleBackColor = true;
            // 
            // chkDtapEn250
            // 
            chkDtapEn250.AutoSize = true;
            chkDtapEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDtapEn250.Location = new System.Drawing.Point(91, 119);
            chkDtapEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkDtapEn250.Name = "chkDtapEn250";
            chkDtapEn250.Size = new System.Drawing.Size(80, 20);
            chkDtapEn250.TabIndex = 621;
            chkDtapEn250.Text = "d_tap_en";
            chkDtapEn250.UseVisualStyleBackColor = true;
            // 
            // chkStapEn250
            // 
            chkStapEn250.AutoSize = true;
            chkStapEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkStapEn250.Location = new System.Drawing.Point(91, 93);
            chkStapEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkStapEn250.Name = "chkStapEn250";
            chkStapEn250.Size = new System.Drawing.Size(80, 20);
            chkStapEn250.TabIndex = 620;
            chkStapEn250.Text = "s_tap_en";
            chkStapEn250.UseVisualStyleBackColor = true;
            // 
            // chkSlopeEnZ250
            // 
            chkSlopeEnZ250.AutoSize = true;
            chkSlopeEnZ250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeEnZ250.Location = new System.Drawing.Point(285, 66);
            chkSlopeEnZ250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeEnZ250.Name = "chkSlopeEnZ250";
            chkSlopeEnZ250.Size = new System.Drawing.Size(93, 20);
            chkSlopeEnZ250.TabIndex = 619;
            chkSlopeEnZ250.Text = "slope_en_z";
            chkSlopeEnZ250.UseVisualStyleBackColor = true;
            // 
            // chkSlopeEnY250
            // 
            chkSlopeEnY250.AutoSize = true;
            chkSlopeEnY250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeEnY250.Location = new System.Drawing.Point(188, 66);
            chkSlopeEnY250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeEnY250.Name = "chkSlopeEnY250";
            chkSlopeEnY250.Size = new System.Drawing.Size(93, 20);
            chkSlopeEnY250.TabIndex = 618;
            chkSlopeEnY250.Text = "slope_en_y";
            chkSlopeEnY250.UseVisualStyleBackColor = true;
            // 
            // chkSlopeEnX250
            // 
            chkSlopeEnX250.AutoSize = true;
            chkSlopeEnX250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeEnX250.Location = new System.Drawing.Point(91, 65);
            chkSlopeEnX250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeEnX250.Name = "chkSlopeEnX250";
            chkSlopeEnX250.Size = new System.Drawing.Size(93, 20);
            chkSlopeEnX250.TabIndex = 617;
            chkSlopeEnX250.Text = "slope_en_x";
            chkSlopeEnX250.UseVisualStyleBackColor = true;
            // 
            // chkDataEn250
            // 
            chkDataEn250.AutoSize = true;
            chkDataEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDataEn250.Location = new System.Drawing.Point(91, 39);
            chkDataEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkDataEn250.Name = "chkDataEn250";
            chkDataEn250.Size = new System.Drawing.Size(73, 20);
            chkDataEn250.TabIndex = 616;
            chkDataEn250.Text = "data_en";
            chkDataEn250.UseVisualStyleBackColor = true;

            label199.AutoSize = true;
            label199.Location = new System.Drawing.Point(16, 224);
            label199.Name = "label199";
            label199.Size = new System.Drawing.Size(40, 13);
            label199.TabIndex = 7;
            label199.Text = "High G";
            // 
            // label200
            // 
            label200.AutoSize = true;
            label200.Location = new System.Drawing.Point(16, 202);
            label200.Name = "label200";
            label200.Size = new System.Drawing.Size(38, 13);
            label200.TabIndex = 6;
            label200.Text = "Low G";
            // 
            // label201
            // 
            label201.AutoSize = true;
            label201.Location = new System.Drawing.Point(15, 174);
            label201.Name = "label201";
            label201.Size = new System.Drawing.Size(24, 13);
            label201.TabIndex = 5;
            label201.Text = "Flat";
            // 
            // label202
            // 
            label202.AutoSize = true;
            label202.Location = new System.Drawing.Point(15, 144);
            label202.Name = "label202";
            label202.Size = new System.Drawing.Size(58, 13);
            label202.TabIndex = 4;
            label202.Text = "Orientation";
            // 
            // label203
            // 
            label203.AutoSize = true;
            label203.Location = new System.Drawing.Point(16, 121);
            label203.Name = "label203";
            label203.Size = new System.Drawing.Size(63, 13);
            label203.TabIndex = 3;
            label203.Text = "Double Tap";
            // 
            // label204
            // 
            label204.AutoSize = true;
            label204.Location = new System.Drawing.Point(16, 93);
            label204.Name = "label204";
            label204.Size = new System.Drawing.Size(58, 13);
            label204.TabIndex = 2;
            label204.Text = "Single Tap";
            // 
            // label205
            // 
            label205.AutoSize = true;
            label205.Location = new System.Drawing.Point(16, 65);
            label205.Name = "label205";
            label205.Size = new System.Drawing.Size(34, 13);
            label205.TabIndex = 1;
            label205.Text = "Slope";
            // 
            // label206
            // 
            label206.AutoSize = true;
            label206.Location = new System.Drawing.Point(16, 39);
            label206.Name = "label206";
            label206.Size = new System.Drawing.Size(30, 13);
            label206.TabIndex = 0;
            label206.Text = "Data";

            btnReadImageBinary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnReadImageBinary.Location = new System.Drawing.Point(99, 626);
            btnReadImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnReadImageBinary.Name = "btnReadImageBinary";
            btnReadImageBinary.Size = new System.Drawing.Size(10, 26);
            btnReadImageBinary.TabIndex = 0;
            btnReadImageBinary.TabStop = false;
            btnReadImageBinary.Text = "Read Image";
            btnReadImageBinary.UseVisualStyleBackColor = true;
            btnReadImageBinary.Click += new System.EventHandler(btnReadImage_Click);
            // 
            // btnWriteImageBinary
            // 
            btnWriteImageBinary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnWriteImageBinary.Location = new System.Drawing.Point(693, 626);
            btnWriteImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnWriteImageBinary.Name = "btnWriteImageBinary";
            btnWriteImageBinary.Size = new System.Drawing.Size(154, 26);
            btnWriteImageBinary.TabIndex = 348;
            btnWriteImageBinary.TabStop = false;
            btnWriteImageBinary.Text = "Write Image";
            btnWriteImageBinary.UseVisualStyleBackColor = true;
            btnWriteImageBinary.Click += new System.EventHandler(btnWriteImage_Click);
            // 
            // btnFIFORead
            // 
            btnFIFORead.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFIFORead.Location = new System.Drawing.Point(460, 626);
            btnFIFORead.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnFIFORead.Name = "btnFIFORead";
            btnFIFORead.Size = new System.Drawing.Size(154, 26);
            btnFIFORead.TabIndex = 349;
            btnFIFORead.TabStop = false;
            btnFIFORead.Text = "FIFO Read";
            btnFIFORead.UseVisualStyleBackColor = true;
            btnFIFORead.Visible = false;
            btnFIFORead.Click += new System.EventHandler(btnFIFORead_Click);
            // 
            // btn_ReadImage
            // 
            btn_ReadImage.Location = new System.Drawing.Point(60, 625);
            btn_ReadImage.Name = "btn_ReadImage";
            btn_ReadImage.Size = new System.Drawing.Size(154, 26);
            btn_ReadImage.TabIndex = 350;
            btn_ReadImage.Text = "Read Image";
            btn_ReadImage.UseVisualStyleBackColor = true;
            btn_ReadImage.Click += new System.EventHandler(btn_ReadImage_Click);
            // 
            // CMemoryMap_BMA255
            // 
            AcceptButton = btnReadImageBinary;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(874, 659);
            this.Controls.Add(btn_ReadImage);
            this.Controls.Add(btnWriteImageBinary);
            this.Controls.Add(btnFIFORead);
            this.Controls.Add(tabMemoryMap);
            this.Controls.Add(btnReadImageBinary);
            Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            Name = "CMemoryMap_BMA255";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Memory Map - BMA255";
            Load += new System.EventHandler(this.CMemoryMap_BMA255_Load);
            tabMemoryMap.ResumeLayout(false);
            tabBinaryView.ResumeLayout(false);
            pImageReg.ResumeLayout(false);
            pImageReg.PerformLayout();
            groupBox22.ResumeLayout(false);
            groupBox22.PerformLayout();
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
            tabPage1.ResumeLayout(false);
            gbSensorSettings250.ResumeLayout(false);
            gbSensorSettings250.PerformLayout();
            tabPage2.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr255)).EndInit();
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlowNoMtnDur255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoMtnThreshold255)).EndInit();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NumericUpDown9)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta255)).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFlatTheta_dg255)).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold255)).EndInit();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr255)).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold255)).EndInit();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage3.ResumeLayout(false);
            gbOffsetComp250.ResumeLayout(false);
            groupBox21.ResumeLayout(false);
            groupBox21.PerformLayout();
            groupBox20.ResumeLayout(false);
            groupBox20.PerformLayout();
            groupBox19.ResumeLayout(false);
            groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltZ255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltY255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltX255)).EndInit();
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FIFODataGrid)).EndInit();
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_FIFO_WMLevel)).EndInit();
            gr_FIFOInterrupt.ResumeLayout(false);
            gr_FIFOInterrupt.PerformLayout();
            gr_FIFOFULL.ResumeLayout(false);
            gr_FIFOFULL.PerformLayout();
            gr_FIFOWM.ResumeLayout(false);
            gr_FIFOWM.PerformLayout();
            gr_ReadOut.ResumeLayout(false);
            gr_ReadOut.PerformLayout();
            gr_Trigger.ResumeLayout(false);
            gr_Trigger.PerformLayout();
            gbOrientSetting250.ResumeLayout(false);
            gbOrientSetting250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta250)).EndInit();
            gbFlatSetting250.ResumeLayout(false);
            gbFlatSetting250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFlatTheta_dg250)).EndInit();
            gbSlopeSettings250.ResumeLayout(false);
            gbSlopeSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr250)).EndInit();
            gbHGSettings250.ResumeLayout(false);
            gbHGSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration250)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold250)).EndInit();
            gbLGSettings250.ResumeLayout(false);
            gbLGSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration250)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold250)).EndInit();
            gbTapSensingSettings250.ResumeLayout(false);
            gbTapSensingSettings250.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr250)).EndInit();
            grpInterruptSetting250.ResumeLayout(false);
            grpInterruptSetting250.PerformLayout();
            ResumeLayout(false);
        }
    }
}
