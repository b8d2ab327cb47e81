/*
 * Lays out interrupt and offset controls and wires their change handlers.
 */
namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222:System.Windows.Forms.Form
    {
        /// <summary>
        /// Offset boxes span -128 to 127, since the minimum decimal's sign flag makes 128 negative.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.cmbLatchINT.Items.AddRange(new object[]{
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
            this.cmbLatchINT.Location = new System.Drawing.Point(715, 102);
            this.cmbLatchINT.Name = "cmbLatchINT";
            this.cmbLatchINT.Size = new System.Drawing.Size(184, 24);
            this.cmbLatchINT.TabIndex = 612;
            this.cmbLatchINT.SelectedIndexChanged += new System.EventHandler(this.cmbLatchINT_SelectedIndexChanged);
            // 
            // cmbIntsrcLow
            // 
            this.cmbIntsrcLow.FormattingEnabled = true;
            this.cmbIntsrcLow.Items.AddRange(new object[]{
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcLow.Location = new System.Drawing.Point(553, 175);
            this.cmbIntsrcLow.Name = "cmbIntsrcLow";
            this.cmbIntsrcLow.Size = new System.Drawing.Size(103, 24);
            this.cmbIntsrcLow.TabIndex = 646;
            this.cmbIntsrcLow.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcLow_SelectedIndexChanged);
            // 
            // cmbIntsrcTap
            // 
            this.cmbIntsrcTap.FormattingEnabled = true;
            this.cmbIntsrcTap.Items.AddRange(new object[]{
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcTap.Location = new System.Drawing.Point(553, 70);
            this.cmbIntsrcTap.Name = "cmbIntsrcTap";
            this.cmbIntsrcTap.Size = new System.Drawing.Size(103, 24);
            this.cmbIntsrcTap.TabIndex = 645;
            this.cmbIntsrcTap.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcTap_SelectedIndexChanged);
            // 
            // cmbIntsrcSlope
            // 
            this.cmbIntsrcSlope.FormattingEnabled = true;
            this.cmbIntsrcSlope.Items.AddRange(new object[]{
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcSlope.Location = new System.Drawing.Point(553, 44);
            this.cmbIntsrcSlope.Name = "cmbIntsrcSlope";
            this.cmbIntsrcSlope.Size = new System.Drawing.Size(103, 24);
            this.cmbIntsrcSlope.TabIndex = 644;
            this.cmbIntsrcSlope.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcSlope_SelectedIndexChanged);
            // 
            // cmbIntsrcData
            // 
            this.cmbIntsrcData.FormattingEnabled = true;
            this.cmbIntsrcData.Items.AddRange(new object[]{
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcData.Location = new System.Drawing.Point(553, 18);
            this.cmbIntsrcData.Name = "cmbIntsrcData";
            this.cmbIntsrcData.Size = new System.Drawing.Size(103, 24);
            this.cmbIntsrcData.TabIndex = 616;
            this.cmbIntsrcData.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcData_SelectedIndexChanged);
            // 
            // chkInt2High
            // 
            this.chkInt2High.AutoSize = true;
            this.chkInt2High.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2High.Location = new System.Drawing.Point(466, 205);
            this.chkInt2High.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2High.Name = "chkInt2High";
            this.chkInt2High.Size = new System.Drawing.Size(79, 20);
            this.chkInt2High.TabIndex = 643;
            this.chkInt2High.Text = "int2_high";
            this.chkInt2High.UseVisualStyleBackColor = true;
            this.chkInt2High.CheckedChanged += new System.EventHandler(this.chkInt2High_CheckedChanged);
            // 
            // chkInt2Low
            // 
            this.chkInt2Low.AutoSize = true;
            this.chkInt2Low.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Low.Location = new System.Drawing.Point(466, 179);
            this.chkInt2Low.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Low.Name = "chkInt2Low";
            this.chkInt2Low.Size = new System.Drawing.Size(74, 20);
            this.chkInt2Low.TabIndex = 642;
            this.chkInt2Low.Text = "int2_low";
            this.chkInt2Low.UseVisualStyleBackColor = true;
            this.chkInt2Low.CheckedChanged += new System.EventHandler(this.chkInt2Low_CheckedChanged);
            // 
            // chkInt2Flat
            // 
            this.chkInt2Flat.AutoSize = true;
            this.chkInt2Flat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Flat.Location = new System.Drawing.Point(466, 155);
            this.chkInt2Flat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Flat.Name = "chkInt2Flat";
            this.chkInt2Flat.Size = new System.Drawing.Size(72, 20);
            this.chkInt2Flat.TabIndex = 641;
            this.chkInt2Flat.Text = "int2_flat";
            this.chkInt2Flat.UseVisualStyleBackColor = true;
            this.chkInt2Flat.CheckedChanged += new System.EventHandler(this.chkInt2Flat_CheckedChanged);
            // 
            // chkInt2Orient
            // 
            this.chkInt2Orient.AutoSize = true;
            this.chkInt2Orient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Orient.Location = new System.Drawing.Point(466, 128);
            this.chkInt2Orient.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Orient.Name = "chkInt2Orient";
            this.chkInt2Orient.Size = new System.Drawing.Size(87, 20);
            this.chkInt2Orient.TabIndex = 640;
            this.chkInt2Orient.Text = "int2_orient";
            this.chkInt2Orient.UseVisualStyleBackColor = true;
            this.chkInt2Orient.CheckedChanged += new System.EventHandler(this.chkInt2Orient_CheckedChanged);
            // 
            // chkInt2Dtap
            // 
            this.chkInt2Dtap.AutoSize = true;
            this.chkInt2Dtap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Dtap.Location = new System.Drawing.Point(466, 101);
            this.chkInt2Dtap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Dtap.Name = "chkInt2Dtap";
            this.chkInt2Dtap.Size = new System.Drawing.Size(87, 20);
            this.chkInt2Dtap.TabIndex = 639;
            this.chkInt2Dtap.Text = "int2_d_tap";
            this.chkInt2Dtap.UseVisualStyleBackColor = true;
            this.chkInt2Dtap.CheckedChanged += new System.EventHandler(this.chkInt2Dtap_CheckedChanged);
            // 
            // chkInt2Stap
            // 
            this.chkInt2Stap.AutoSize = true;
            this.chkInt2Stap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Stap.Location = new System.Drawing.Point(467, 74);
            this.chkInt2Stap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Stap.Name = "chkInt2Stap";
            this.chkInt2Stap.Size = new System.Drawing.Size(87, 20);
            this.chkInt2Stap.TabIndex = 638;
            this.chkInt2Stap.Text = "int2_s_tap";
            this.chkInt2Stap.UseVisualStyleBackColor = true;
            this.chkInt2Stap.CheckedChanged += new System.EventHandler(this.chkInt2Stap_CheckedChanged);
            // 
            // chkInt2Slope
            // 
            this.chkInt2Slope.AutoSize = true;
            this.chkInt2Slope.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Slope.Location = new System.Drawing.Point(467, 46);
            this.chkInt2Slope.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Slope.Name = "chkInt2Slope";
            this.chkInt2Slope.Size = new System.Drawing.Size(86, 20);
            this.chkInt2Slope.TabIndex = 637;
            this.chkInt2Slope.Text = "int2_slope";
            this.chkInt2Slope.UseVisualStyleBackColor = true;
            this.chkInt2Slope.CheckedChanged += new System.EventHandler(this.chkInt2Slope_CheckedChanged);
            // 
            // chkInt2Data
            // 
            this.chkInt2Data.AutoSize = true;
            this.chkInt2Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Data.Location = new System.Drawing.Point(468, 20);
            this.chkInt2Data.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Data.Name = "chkInt2Data";
            this.chkInt2Data.Size = new System.Drawing.Size(80, 20);
            this.chkInt2Data.TabIndex = 636;
            this.chkInt2Data.Text = "int2_data";
            this.chkInt2Data.UseVisualStyleBackColor = true;
            this.chkInt2Data.CheckedChanged += new System.EventHandler(this.chkInt2Data_CheckedChanged);
            // 
            // chkInt1High
            // 
            this.chkInt1High.AutoSize = true;
            this.chkInt1High.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1High.Location = new System.Drawing.Point(377, 204);
            this.chkInt1High.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1High.Name = "chkInt1High";
            this.chkInt1High.Size = new System.Drawing.Size(79, 20);
            this.chkInt1High.TabIndex = 635;
            this.chkInt1High.Text = "int1_high";
            this.chkInt1High.UseVisualStyleBackColor = true;
            this.chkInt1High.CheckedChanged += new System.EventHandler(this.chkInt1High_CheckedChanged);
            // 
            // chkInt1Low
            // 
            this.chkInt1Low.AutoSize = true;
            this.chkInt1Low.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Low.Location = new System.Drawing.Point(377, 179);
            this.chkInt1Low.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Low.Name = "chkInt1Low";
            this.chkInt1Low.Size = new System.Drawing.Size(74, 20);
            this.chkInt1Low.TabIndex = 634;
            this.chkInt1Low.Text = "int1_low";
            this.chkInt1Low.UseVisualStyleBackColor = true;
            this.chkInt1Low.CheckedChanged += new System.EventHandler(this.chkInt1Low_CheckedChanged);
            // 
            // chkInt1Flat
            // 
            this.chkInt1Flat.AutoSize = true;
            this.chkInt1Flat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Flat.Location = new System.Drawing.Point(377, 155);
            this.chkInt1Flat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Flat.Name = "chkInt1Flat";
            this.chkInt1Flat.Size = new System.Drawing.Size(72, 20);
            this.chkInt1Flat.TabIndex = 633;
            this.chkInt1Flat.Text = "int1_flat";
            this.chkInt1Flat.UseVisualStyleBackColor = true;
            this.chkInt1Flat.CheckedChanged += new System.EventHandler(this.chkInt1Flat_CheckedChanged);
            // 
            // chkInt1Orient
            // 
            this.chkInt1Orient.AutoSize = true;
            this.chkInt1Orient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Orient.Location = new System.Drawing.Point(377, 128);
            this.chkInt1Orient.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Orient.Name = "chkInt1Orient";
            this.chkInt1Orient.Size = new System.Drawing.Size(87, 20);
            this.chkInt1Orient.TabIndex = 632;
            this.chkInt1Orient.Text = "int1_orient";
            this.chkInt1Orient.UseVisualStyleBackColor = true;
            this.chkInt1Orient.CheckedChanged += new System.EventHandler(this.chkInt1Orient_CheckedChanged);
            // 
            // chkInt1Dtap
            // 
            this.chkInt1Dtap.AutoSize = true;
            this.chkInt1Dtap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Dtap.Location = new System.Drawing.Point(377, 101);
            this.chkInt1Dtap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Dtap.Name = "chkInt1Dtap";
            this.chkInt1Dtap.Size = new System.Drawing.Size(87, 20);
            this.chkInt1Dtap.TabIndex = 631;
            this.chkInt1Dtap.Text = "int1_d_tap";
            this.chkInt1Dtap.UseVisualStyleBackColor = true;
            this.chkInt1Dtap.CheckedChanged += new System.EventHandler(this.chkInt1Dtap_CheckedChanged);
            // 
            // chkInt1Stap
            // 
            this.chkInt1Stap.AutoSize = true;
            this.chkInt1Stap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Stap.Location = new System.Drawing.Point(377, 74);
            this.chkInt1Stap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Stap.Name = "chkInt1Stap";
            this.chkInt1Stap.Size = new System.Drawing.Size(87, 20);
            this.chkInt1Stap.TabIndex = 630;
            this.chkInt1Stap.Text = "int1_s_tap";
            this.chkInt1Stap.UseVisualStyleBackColor = true;
            this.chkInt1Stap.CheckedChanged += new System.EventHandler(this.chkInt1Stap_CheckedChanged);
            // 
            // chkInt1Slope
            // 
            this.chkInt1Slope.AutoSize = true;
            this.chkInt1Slope.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Slope.Location = new System.Drawing.Point(377, 46);
            this.chkInt1Slope.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Slope.Name = "chkInt1Slope";
            this.chkInt1Slope.Size = new System.Drawing.Size(86, 20);
            this.chkInt1Slope.TabIndex = 629;
            this.chkInt1Slope.Text = "int1_slope";
            this.chkInt1Slope.UseVisualStyleBackColor = true;
            this.chkInt1Slope.CheckedChanged += new System.EventHandler(this.chkInt1Slope_CheckedChanged);
            // 
            // chkInt1Data
            // 
            this.chkInt1Data.AutoSize = true;
            this.chkInt1Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Data.Location = new System.Drawing.Point(378, 20);
            this.chkInt1Data.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Data.Name = "chkInt1Data";
            this.chkInt1Data.Size = new System.Drawing.Size(80, 20);
            this.chkInt1Data.TabIndex = 628;
            this.chkInt1Data.Text = "int1_data";
            this.chkInt1Data.UseVisualStyleBackColor = true;
            this.chkInt1Data.CheckedChanged += new System.EventHandler(this.chkInt1Data_CheckedChanged);
            // 
            // chkHighEnZ
            // 
            this.chkHighEnZ.AutoSize = true;
            this.chkHighEnZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnZ.Location = new System.Drawing.Point(281, 201);
            this.chkHighEnZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnZ.Name = "chkHighEnZ";
            this.chkHighEnZ.Size = new System.Drawing.Size(86, 20);
            this.chkHighEnZ.TabIndex = 627;
            this.chkHighEnZ.Text = "high_en_z";
            this.chkHighEnZ.UseVisualStyleBackColor = true;
            this.chkHighEnZ.CheckedChanged += new System.EventHandler(this.chkHighEnZ_CheckedChanged);
            // 
            // chkHighEnY
            // 
            this.chkHighEnY.AutoSize = true;
            this.chkHighEnY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnY.Location = new System.Drawing.Point(187, 201);
            this.chkHighEnY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnY.Name = "chkHighEnY";
            this.chkHighEnY.Size = new System.Drawing.Size(86, 20);
            this.chkHighEnY.TabIndex = 626;
            this.chkHighEnY.Text = "high_en_y";
            this.chkHighEnY.UseVisualStyleBackColor = true;
            this.chkHighEnY.CheckedChanged += new System.EventHandler(this.chkHighEnY_CheckedChanged);
            // 
            // chkHighEnX
            // 
            this.chkHighEnX.AutoSize = true;
            this.chkHighEnX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnX.Location = new System.Drawing.Point(90, 201);
            this.chkHighEnX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnX.Name = "chkHighEnX";
            this.chkHighEnX.Size = new System.Drawing.Size(86, 20);
            this.chkHighEnX.TabIndex = 625;
            this.chkHighEnX.Text = "high_en_x";
            this.chkHighEnX.UseVisualStyleBackColor = true;
            this.chkHighEnX.CheckedChanged += new System.EventHandler(this.chkHighEnX_CheckedChanged);
            // 
            // chkLowEn
            // 
            this.chkLowEn.AutoSize = true;
            this.chkLowEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowEn.Location = new System.Drawing.Point(90, 179);
            this.chkLowEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowEn.Name = "chkLowEn";
            this.chkLowEn.Size = new System.Drawing.Size(67, 20);
            this.chkLowEn.TabIndex = 624;
            this.chkLowEn.Text = "low_en";
            this.chkLowEn.UseVisualStyleBackColor = true;
            this.chkLowEn.CheckedChanged += new System.EventHandler(this.chkLowEn_CheckedChanged);
            // 
            // chkFlatEn
            // 
            this.chkFlatEn.AutoSize = true;
            this.chkFlatEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFlatEn.Location = new System.Drawing.Point(90, 151);
            this.chkFlatEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFlatEn.Name = "chkFlatEn";
            this.chkFlatEn.Size = new System.Drawing.Size(65, 20);
            this.chkFlatEn.TabIndex = 623;
            this.chkFlatEn.Text = "flat_en";
            this.chkFlatEn.UseVisualStyleBackColor = true;
            this.chkFlatEn.CheckedChanged += new System.EventHandler(this.chkFlatEn_CheckedChanged);
            // 
            // chkOrientEn
            // 
            this.chkOrientEn.AutoSize = true;
            this.chkOrientEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrientEn.Location = new System.Drawing.Point(90, 125);
            this.chkOrientEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkOrientEn.Name = "chkOrientEn";
            this.chkOrientEn.Size = new System.Drawing.Size(80, 20);
            this.chkOrientEn.TabIndex = 622;
            this.chkOrientEn.Text = "orient_en";
            this.chkOrientEn.UseVisualStyleBackColor = true;
            this.chkOrientEn.CheckedChanged += new System.EventHandler(this.chkOrientEn_CheckedChanged);
            // 
            // chkDtapEn
            // 
            this.chkDtapEn.AutoSize = true;
            this.chkDtapEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtapEn.Location = new System.Drawing.Point(90, 100);
            this.chkDtapEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkDtapEn.Name = "chkDtapEn";
            this.chkDtapEn.Size = new System.Drawing.Size(80, 20);
            this.chkDtapEn.TabIndex = 621;
            this.chkDtapEn.Text = "d_tap_en";
            this.chkDtapEn.UseVisualStyleBackColor = true;
            this.chkDtapEn.CheckedChanged += new System.EventHandler(this.chkDtapEn_CheckedChanged);
            // 
            // chkStapEn
            // 
            this.chkStapEn.AutoSize = true;
            this.chkStapEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStapEn.Location = new System.Drawing.Point(90, 74);
            this.chkStapEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkStapEn.Name = "chkStapEn";
            this.chkStapEn.Size = new System.Drawing.Size(80, 20);
            this.chkStapEn.TabIndex = 620;
            this.chkStapEn.Text = "s_tap_en";
            this.chkStapEn.UseVisualStyleBackColor = true;
            this.chkStapEn.CheckedChanged += new System.EventHandler(this.chkStapEn_CheckedChanged);
            // 
            // chkSlopeEnZ
            // 
            this.chkSlopeEnZ.AutoSize = true;
            this.chkSlopeEnZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnZ.Location = new System.Drawing.Point(284, 47);
            this.chkSlopeEnZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnZ.Name = "chkSlopeEnZ";
            this.chkSlopeEnZ.Size = new System.Drawing.Size(93, 20);
            this.chkSlopeEnZ.TabIndex = 619;
            this.chkSlopeEnZ.Text = "slope_en_z";
            this.chkSlopeEnZ.UseVisualStyleBackColor = true;
            this.chkSlopeEnZ.CheckedChanged += new System.EventHandler(this.chkSlopeEnZ_CheckedChanged);
            // 
            // chkSlopeEnY
            // 
            this.chkSlopeEnY.AutoSize = true;
            this.chkSlopeEnY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnY.Location = new System.Drawing.Point(187, 47);
            this.chkSlopeEnY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnY.Name = "chkSlopeEnY";
            this.chkSlopeEnY.Size = new System.Drawing.Size(93, 20);
            this.chkSlopeEnY.TabIndex = 618;
            this.chkSlopeEnY.Text = "slope_en_y";
            this.chkSlopeEnY.UseVisualStyleBackColor = true;
            this.chkSlopeEnY.CheckedChanged += new System.EventHandler(this.chkSlopeEnY_CheckedChanged);
            // 
            // chkSlopeEnX
            // 
            this.chkSlopeEnX.AutoSize = true;
            this.chkSlopeEnX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnX.Location = new System.Drawing.Point(90, 46);
            this.chkSlopeEnX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnX.Name = "chkSlopeEnX";
            this.chkSlopeEnX.Size = new System.Drawing.Size(93, 20);
            this.chkSlopeEnX.TabIndex = 617;
            this.chkSlopeEnX.Text = "slope_en_x";
            this.chkSlopeEnX.UseVisualStyleBackColor = true;
            this.chkSlopeEnX.CheckedChanged += new System.EventHandler(this.chkSlopeEnX_CheckedChanged);
            // 
            // chkDataEn
            // 
            this.chkDataEn.AutoSize = true;
            this.chkDataEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataEn.Location = new System.Drawing.Point(90, 20);
            this.chkDataEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkDataEn.Name = "chkDataEn";
            this.chkDataEn.Size = new System.Drawing.Size(73, 20);
            this.chkDataEn.TabIndex = 616;
            this.chkDataEn.Text = "data_en";
            this.chkDataEn.UseVisualStyleBackColor = true;
            this.chkDataEn.CheckedChanged += new System.EventHandler(this.chkDataEn_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 205);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(48, 16);
            this.label32.TabIndex = 7;
            this.label32.Text = "High G";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 183);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(45, 16);
            this.label31.TabIndex = 6;
            this.label31.Text = "Low G";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 155);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(30, 16);
            this.label30.TabIndex = 5;
            this.label30.Text = "Flat";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(14, 125);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 16);
            this.label29.TabIndex = 4;
            this.label29.Text = "Orientation";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 102);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(73, 16);
            this.label28.TabIndex = 3;
            this.label28.Text = "Double Tap";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 74);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(69, 16);
            this.label27.TabIndex = 2;
            this.label27.Text = "Single Tap";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 16);
            this.label26.TabIndex = 1;
            this.label26.Text = "Slope";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 16);
            this.label25.TabIndex = 0;
            this.label25.Text = "Data";
            // 
            // tabOffset
            // 
            this.tabOffset.Controls.Add(this.gbOffsetComp);
            this.tabOffset.Location = new System.Drawing.Point(4, 26);
            this.tabOffset.Name = "tabOffset";
            this.tabOffset.Size = new System.Drawing.Size(913, 630);
            this.tabOffset.TabIndex = 4;
            this.tabOffset.Text = "Offset View";
            this.tabOffset.UseVisualStyleBackColor = true;
            // 
            // gbOffsetComp
            // 
            this.gbOffsetComp.Controls.Add(this.label65);
            this.gbOffsetComp.Controls.Add(this.cmbOfftargZ);
            this.gbOffsetComp.Controls.Add(this.label64);
            this.gbOffsetComp.Controls.Add(this.cmbOfftargY);
            this.gbOffsetComp.Controls.Add(this.btnTriggerOffset);
            this.gbOffsetComp.Controls.Add(this.label58);
            this.gbOffsetComp.Controls.Add(this.label57);
            this.gbOffsetComp.Controls.Add(this.label56);
            this.gbOffsetComp.Controls.Add(this.label55);
            this.gbOffsetComp.Controls.Add(this.label54);
            this.gbOffsetComp.Controls.Add(this.label53);
            this.gbOffsetComp.Controls.Add(this.label52);
            this.gbOffsetComp.Controls.Add(this.label51);
            this.gbOffsetComp.Controls.Add(this.label50);
            this.gbOffsetComp.Controls.Add(this.label49);
            this.gbOffsetComp.Controls.Add(this.label48);
            this.gbOffsetComp.Controls.Add(this.bsT_NudMultiPurp2);
            this.gbOffsetComp.Controls.Add(this.bsT_NudMultiPurp1);
            this.gbOffsetComp.Controls.Add(this.bsT_NudOffunfiltZ);
            this.gbOffsetComp.Controls.Add(this.bsT_NudOffunfiltY);
            this.gbOffsetComp.Controls.Add(this.bsT_NudOffunfiltX);
            this.gbOffsetComp.Controls.Add(this.bsT_NudOfffiltZ);
            this.gbOffsetComp.Controls.Add(this.bsT_NudOfffiltY);
            this.gbOffsetComp.Controls.Add(this.bsT_NudOfffiltX);
            this.gbOffsetComp.Controls.Add(this.cmbOfftargX);
            this.gbOffsetComp.Controls.Add(this.cmbCutoff);
            this.gbOffsetComp.Controls.Add(this.chkHighZEn);
            this.gbOffsetComp.Controls.Add(this.chkHighYEn);
            this.gbOffsetComp.Controls.Add(this.chkHighXEn);
            this.gbOffsetComp.Controls.Add(this.cmbCalTrigger);
            this.gbOffsetComp.Controls.Add(this.btnOffsetReset);
            this.gbOffsetComp.Location = new System.Drawing.Point(216, 12);
            this.gbOffsetComp.Name = "gbOffsetComp";
            this.gbOffsetComp.Size = new System.Drawing.Size(480, 588);
            this.gbOffsetComp.TabIndex = 16;
            this.gbOffsetComp.TabStop = false;
            this.gbOffsetComp.Text = "Offset Compensation";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(229, 180);
            this.label65.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(96, 16);
            this.label65.TabIndex = 680;
            this.label65.Text = "Offset_target_Z";
            // 
            // cmbOfftargZ
            // 
            this.cmbOfftargZ.FormattingEnabled = true;
            this.cmbOfftargZ.Items.AddRange(new object[]{
            "00 = 0g",
            "01 = +1g",
            "10 = -1g",
            "11 = 0g "});
            this.cmbOfftargZ.Location = new System.Drawing.Point(92, 177);
            this.cmbOfftargZ.Name = "cmbOfftargZ";
            this.cmbOfftargZ.Size = new System.Drawing.Size(132, 24);
            this.cmbOfftargZ.TabIndex = 679;
            this.cmbOfftargZ.SelectedIndexChanged += new System.EventHandler(this.cmbOfftargZ_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(229, 150);
            this.label64.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(98, 16);
            this.label64.TabIndex = 678;
            this.label64.Text = "Offset_target_Y";
            // 
            // cmbOfftargY
            // 
            this.cmbOfftargY.FormattingEnabled = true;
            this.cmbOfftargY.Items.AddRange(new object[]{
            "00 = 0g",
            "01 = +1g",
            "10 = -1g",
            "11 = 0g "});
            this.cmbOfftargY.Location = new System.Drawing.Point(92, 147);
            this.cmbOfftargY.Name = "cmbOfftargY";
            this.cmbOfftargY.Size = new System.Drawing.Size(132, 24);
            this.cmbOfftargY.TabIndex = 677;
            this.cmbOfftargY.SelectedIndexChanged += new System.EventHandler(this.cmbOfftargY_SelectedIndexChanged);
            // 
            // btnTriggerOffset
            // 
            this.btnTriggerOffset.Location = new System.Drawing.Point(254, 526);
            this.btnTriggerOffset.Name = "btnTriggerOffset";
            this.btnTriggerOffset.Size = new System.Drawing.Size(75, 31);
            this.btnTriggerOffset.TabIndex = 676;
            this.btnTriggerOffset.Text = "Trigger";
            this.btnTriggerOffset.UseVisualStyleBackColor = true;
            this.btnTriggerOffset.Click += new System.EventHandler(this.btnTriggerOffset_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(229, 479);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(49, 16);
            this.label58.TabIndex = 675;
            this.label58.Text = "Spare1";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(229, 442);
            this.label57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(49, 16);
            this.label57.TabIndex = 674;
            this.label57.Text = "Spare0";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(229, 405);
            this.label56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 16);
            this.label56.TabIndex = 673;
            this.label56.Text = "Offset_unfilt_z";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(229, 368);
            this.label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(90, 16);
            this.label55.TabIndex = 672;
            this.label55.Text = "Offset_unfilt_y";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(229, 331);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(90, 16);
            this.label54.TabIndex = 671;
            this.label54.Text = "Offset_unfilt_x";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(229, 294);
            this.label53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(76, 16);
            this.label53.TabIndex = 670;
            this.label53.Text = "Offset_filt_z";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(229, 257);
            this.label52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(76, 16);
            this.label52.TabIndex = 669;
            this.label52.Text = "Offset_filt_y";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(229, 220);
            this.label51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(76, 16);
            this.label51.TabIndex = 668;
            this.label51.Text = "Offset_filt_x";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(229, 120);
            this.label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(96, 16);
            this.label50.TabIndex = 667;
            this.label50.Text = "Offset_target_X";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(230, 72);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(48, 16);
            this.label49.TabIndex = 666;
            this.label49.Text = "Cut_off";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(229, 42);
            this.label48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(73, 16);
            this.label48.TabIndex = 658;
            this.label48.Text = "Cal_Trigger";
            // 
            // bsT_NudMultiPurp2
            // 
            this.bsT_NudMultiPurp2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudMultiPurp2.Location = new System.Drawing.Point(92, 477);
            this.bsT_NudMultiPurp2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudMultiPurp2.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudMultiPurp2.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudMultiPurp2.Name = "bsT_NudMultiPurp2";
            this.bsT_NudMultiPurp2.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudMultiPurp2.TabIndex = 665;
            this.bsT_NudMultiPurp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudMultiPurp2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudMultiPurp2.ValueChanged += new System.EventHandler(this.bsT_NudMultiPurp2_ValueChanged);
            // 
            // bsT_NudMultiPurp1
            // 
            this.bsT_NudMultiPurp1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudMultiPurp1.Location = new System.Drawing.Point(92, 440);
            this.bsT_NudMultiPurp1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudMultiPurp1.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudMultiPurp1.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudMultiPurp1.Name = "bsT_NudMultiPurp1";
            this.bsT_NudMultiPurp1.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudMultiPurp1.TabIndex = 664;
            this.bsT_NudMultiPurp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudMultiPurp1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudMultiPurp1.ValueChanged += new System.EventHandler(this.bsT_NudMultiPurp1_ValueChanged);
            // 
            // bsT_NudOffunfiltZ
            // 
            this.bsT_NudOffunfiltZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOffunfiltZ.Location = new System.Drawing.Point(92, 403);
            this.bsT_NudOffunfiltZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOffunfiltZ.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOffunfiltZ.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOffunfiltZ.Name = "bsT_NudOffunfiltZ";
            this.bsT_NudOffunfiltZ.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOffunfiltZ.TabIndex = 663;
            this.bsT_NudOffunfiltZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOffunfiltZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudOffunfiltZ.ValueChanged += new System.EventHandler(this.bsT_NudOffunfiltZ_ValueChanged);
            // 
            // bsT_NudOffunfiltY
            // 
            this.bsT_NudOffunfiltY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOffunfiltY.Location = new System.Drawing.Point(92, 366);
            this.bsT_NudOffunfiltY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOffunfiltY.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOffunfiltY.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOffunfiltY.Name = "bsT_NudOffunfiltY";
            this.bsT_NudOffunfiltY.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOffunfiltY.TabIndex = 662;
            this.bsT_NudOffunfiltY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOffunfiltY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudOffunfiltY.ValueChanged += new System.EventHandler(this.bsT_NudOffunfiltY_ValueChanged);
            // 
            // bsT_NudOffunfiltX
            // 
            this.bsT_NudOffunfiltX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOffunfiltX.Location = new System.Drawing.Point(92, 329);
            this.bsT_NudOffunfiltX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOffunfiltX.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOffunfiltX.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOffunfiltX.Name = "bsT_NudOffunfiltX";
            this.bsT_NudOffunfiltX.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOffunfiltX.TabIndex = 661;
            this.bsT_NudOffunfiltX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOffunfiltX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudOffunfiltX.ValueChanged += new System.EventHandler(this.bsT_NudOffunfiltX_ValueChanged);
            // 
            // bsT_NudOfffiltZ
            // 
            this.bsT_NudOfffiltZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltZ.Location = new System.Drawing.Point(92, 292);
            this.bsT_NudOfffiltZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOfffiltZ.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOfffiltZ.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOfffiltZ.Name = "bsT_NudOfffiltZ";
            this.bsT_NudOfffiltZ.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOfffiltZ.TabIndex = 660;
            this.bsT_NudOfffiltZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOfffiltZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudOfffiltZ.ValueChanged += new System.EventHandler(this.bsT_NudOfffiltZ_ValueChanged);
            // 
            // bsT_NudOfffiltY
            // 
            this.bsT_NudOfffiltY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltY.Location = new System.Drawing.Point(92, 255);
            this.bsT_NudOfffiltY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOfffiltY.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOfffiltY.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOfffiltY.Name = "bsT_NudOfffiltY";
            this.bsT_NudOfffiltY.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOfffiltY.TabIndex = 659;
            this.bsT_NudOfffiltY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOfffiltY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudOfffiltY.ValueChanged += new System.EventHandler(this.bsT_NudOfffiltY_ValueChanged);
            // 
            // bsT_NudOfffiltX
            // 
            this.bsT_NudOfffiltX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltX.Location = new System.Drawing.Point(92, 218);
            this.bsT_NudOfffiltX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOfffiltX.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOfffiltX.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOfffiltX.Name = "bsT_NudOfffiltX";
            this.bsT_NudOfffiltX.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOfffiltX.TabIndex = 658;
            this.bsT_NudOfffiltX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOfffiltX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.bsT_NudOfffiltX.ValueChanged += new System.EventHandler(this.bsT_NudOfffiltX_ValueChanged);
            // 
            // cmbOfftargX
            // 
            this.cmbOfftargX.FormattingEnabled = true;
            this.cmbOfftargX.Items.AddRange(new object[]{
            "00 = 0g",
            "01 = +1g",
            "10 = -1g",
            "11 = 0g "});
            this.cmbOfftargX.Location = new System.Drawing.Point(92, 117);
            this.cmbOfftargX.Name = "cmbOfftargX";
            this.cmbOfftargX.Size = new System.Drawing.Size(132, 24);
            this.cmbOfftargX.TabIndex = 657;
            this.cmbOfftargX.SelectedIndexChanged += new System.EventHandler(this.cmbOfftargX_SelectedIndexChanged);
            // 
            // cmbCutoff
            // 
            this.cmbCutoff.FormattingEnabled = true;
            this.cmbCutoff.Items.AddRange(new object[]{
            "0 = 8 Samples",
            "1 = 16 Samples"});
            this.cmbCutoff.Location = new System.Drawing.Point(92, 69);
            this.cmbCutoff.Name = "cmbCutoff";
            this.cmbCutoff.Size = new System.Drawing.Size(132, 24);
            this.cmbCutoff.TabIndex = 656;
            this.cmbCutoff.SelectedIndexChanged += new System.EventHandler(this.cmbCutoff_SelectedIndexChanged);
            // 
            // chkHighZEn
            // 
            this.chkHighZEn.AutoSize = true;
            this.chkHighZEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighZEn.Location = new System.Drawing.Point(370, 347);
            this.chkHighZEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighZEn.Name = "chkHighZEn";
            this.chkHighZEn.Size = new System.Drawing.Size(76, 20);
            this.chkHighZEn.TabIndex = 655;
            this.chkHighZEn.Text = "hp_z_en";
            this.chkHighZEn.UseVisualStyleBackColor = true;
            this.chkHighZEn.CheckedChanged += new System.EventHandler(this.chkHighZEn_CheckedChanged);
            // 
            // chkHighYEn
            // 
            this.chkHighYEn.AutoSize = true;
            this.chkHighYEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighYEn.Location = new System.Drawing.Point(370, 309);
            this.chkHighYEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighYEn.Name = "chkHighYEn";
            this.chkHighYEn.Size = new System.Drawing.Size(76, 20);
            this.chkHighYEn.TabIndex = 654;
            this.chkHighYEn.Text = "hp_y_en";
            this.chkHighYEn.UseVisualStyleBackColor = true;
            this.chkHighYEn.CheckedChanged += new System.EventHandler(this.chkHighYEn_CheckedChanged);
            // 
            // chkHighXEn
            // 
            this.chkHighXEn.AutoSize = true;
            this.chkHighXEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighXEn.Location = new System.Drawing.Point(370, 270);
            this.chkHighXEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighXEn.Name = "chkHighXEn";
            this.chkHighXEn.Size = new System.Drawing.Size(76, 20);
            this.chkHighXEn.TabIndex = 652;
            this.chkHighXEn.Text = "hp_x_en";
            this.chkHighXEn.UseVisualStyleBackColor = true;
            this.chkHighXEn.CheckedChanged += new System.EventHandler(this.chkHighXEn_CheckedChanged);
            // 
            // cmbCalTrigger
            // 
            this.cmbCalTrigger.FormattingEnabled = true;
            this.cmbCalTrigger.Items.AddRange(new object[]{
            "00 = none",
            "01 = x-axis",
            "10 = y-axis",
            "11 = z-axis"});
            this.cmbCalTrigger.Location = new System.Drawing.Point(92, 39);
            this.cmbCalTrigger.Name = "cmbCalTrigger";
            this.cmbCalTrigger.Size = new System.Drawing.Size(132, 24);
            this.cmbCalTrigger.TabIndex = 653;
            this.cmbCalTrigger.SelectedIndexChanged += new System.EventHandler(this.cmbCalTrigger_SelectedIndexChanged);
            // 
            // btnOffsetReset
            // 
            this.btnOffsetReset.Location = new System.Drawing.Point(112, 526);
            this.btnOffsetReset.Name = "btnOffsetReset";
            this.btnOffsetReset.Size = new System.Drawing.Size(92, 31);
            this.btnOffsetReset.TabIndex = 0;
            this.btnOffsetReset.Text = "Offset_Reset";
            this.btnOffsetReset.UseVisualStyleBackColor = true;
            this.btnOffsetReset.Click += new System.EventHandler(this.btnOffsetReset_Click);
            // 
            // btnReadImageBinary
            // 
            this.btnReadImageBinary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadImageBinary.Location = new System.Drawing.Point(307, 668);
            this.btnReadImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReadImageBinary.Name = "btnReadImageBinary";
            this.btnReadImageBinary.Size = new System.Drawing.Size(102, 32);
            this.btnReadImageBinary.TabIndex = 297;
            this.btnReadImageBinary.Text = "Read Image";
            this.btnReadImageBinary.UseVisualStyleBackColor = true;
            this.btnReadImageBinary.Click += new System.EventHandler(this.btnReadImage_Click);
            // 
            // btnWriteImageBinary
            // 
            this.btnWriteImageBinary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteImageBinary.Location = new System.Drawing.Point(429, 668);
            this.btnWriteImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        }
    }
}
