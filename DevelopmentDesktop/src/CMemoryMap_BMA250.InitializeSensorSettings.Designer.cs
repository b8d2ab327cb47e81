using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : System.Windows.Forms.Form
    {
        #region InitializeComponent
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMemoryMap_BMA250));
            this.chkInt2Data.Text = "int2_data";
            this.chkInt2Data.UseVisualStyleBackColor = true;

            chkInt1High.AutoSize = true;
            chkInt1High.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1High.Location = new System.Drawing.Point(377, 204);
            chkInt1High.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1High.Name = "chkInt1High";
            chkInt1High.Size = new System.Drawing.Size(79, 20);
            chkInt1High.TabIndex = 635;
            chkInt1High.Text = "int1_high";
            chkInt1High.UseVisualStyleBackColor = true;

            chkInt1Low.AutoSize = true;
            chkInt1Low.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Low.Location = new System.Drawing.Point(377, 179);
            chkInt1Low.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Low.Name = "chkInt1Low";
            chkInt1Low.Size = new System.Drawing.Size(74, 20);
            chkInt1Low.TabIndex = 634;
            chkInt1Low.Text = "int1_low";
            chkInt1Low.UseVisualStyleBackColor = true;

            chkInt1Flat.AutoSize = true;
            chkInt1Flat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Flat.Location = new System.Drawing.Point(377, 155);
            chkInt1Flat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Flat.Name = "chkInt1Flat";
            chkInt1Flat.Size = new System.Drawing.Size(72, 20);
            chkInt1Flat.TabIndex = 633;
            chkInt1Flat.Text = "int1_flat";
            chkInt1Flat.UseVisualStyleBackColor = true;

            chkInt1Orient.AutoSize = true;
            chkInt1Orient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Orient.Location = new System.Drawing.Point(377, 128);
            chkInt1Orient.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Orient.Name = "chkInt1Orient";
            chkInt1Orient.Size = new System.Drawing.Size(87, 20);
            chkInt1Orient.TabIndex = 632;
            chkInt1Orient.Text = "int1_orient";
            chkInt1Orient.UseVisualStyleBackColor = true;

            chkInt1Dtap.AutoSize = true;
            chkInt1Dtap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Dtap.Location = new System.Drawing.Point(377, 101);
            chkInt1Dtap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Dtap.Name = "chkInt1Dtap";
            chkInt1Dtap.Size = new System.Drawing.Size(87, 20);
            chkInt1Dtap.TabIndex = 631;
            chkInt1Dtap.Text = "int1_d_tap";
            chkInt1Dtap.UseVisualStyleBackColor = true;

            chkInt1Stap.AutoSize = true;
            chkInt1Stap.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Stap.Location = new System.Drawing.Point(377, 74);
            chkInt1Stap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Stap.Name = "chkInt1Stap";
            chkInt1Stap.Size = new System.Drawing.Size(87, 20);
            chkInt1Stap.TabIndex = 630;
            chkInt1Stap.Text = "int1_s_tap";
            chkInt1Stap.UseVisualStyleBackColor = true;

            chkInt1Slope.AutoSize = true;
            chkInt1Slope.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Slope.Location = new System.Drawing.Point(377, 46);
            chkInt1Slope.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Slope.Name = "chkInt1Slope";
            chkInt1Slope.Size = new System.Drawing.Size(86, 20);
            chkInt1Slope.TabIndex = 629;
            chkInt1Slope.Text = "int1_slope";
            chkInt1Slope.UseVisualStyleBackColor = true;

            chkInt1Data.AutoSize = true;
            chkInt1Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInt1Data.Location = new System.Drawing.Point(378, 20);
            chkInt1Data.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkInt1Data.Name = "chkInt1Data";
            chkInt1Data.Size = new System.Drawing.Size(80, 20);
            chkInt1Data.TabIndex = 628;
            chkInt1Data.Text = "int1_data";
            chkInt1Data.UseVisualStyleBackColor = true;

            chkHighEnZ.AutoSize = true;
            chkHighEnZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighEnZ.Location = new System.Drawing.Point(281, 201);
            chkHighEnZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighEnZ.Name = "chkHighEnZ";
            chkHighEnZ.Size = new System.Drawing.Size(86, 20);
            chkHighEnZ.TabIndex = 627;
            chkHighEnZ.Text = "high_en_z";
            chkHighEnZ.UseVisualStyleBackColor = true;

            chkHighEnY.AutoSize = true;
            chkHighEnY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighEnY.Location = new System.Drawing.Point(187, 201);
            chkHighEnY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighEnY.Name = "chkHighEnY";
            chkHighEnY.Size = new System.Drawing.Size(86, 20);
            chkHighEnY.TabIndex = 626;
            chkHighEnY.Text = "high_en_y";
            chkHighEnY.UseVisualStyleBackColor = true;

            chkHighEnX.AutoSize = true;
            chkHighEnX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighEnX.Location = new System.Drawing.Point(90, 201);
            chkHighEnX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighEnX.Name = "chkHighEnX";
            chkHighEnX.Size = new System.Drawing.Size(86, 20);
            chkHighEnX.TabIndex = 625;
            chkHighEnX.Text = "high_en_x";
            chkHighEnX.UseVisualStyleBackColor = true;

            chkLowEn.AutoSize = true;
            chkLowEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkLowEn.Location = new System.Drawing.Point(90, 179);
            chkLowEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkLowEn.Name = "chkLowEn";
            chkLowEn.Size = new System.Drawing.Size(67, 20);
            chkLowEn.TabIndex = 624;
            chkLowEn.Text = "low_en";
            chkLowEn.UseVisualStyleBackColor = true;

            chkFlatEn.AutoSize = true;
            chkFlatEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkFlatEn.Location = new System.Drawing.Point(90, 151);
            chkFlatEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkFlatEn.Name = "chkFlatEn";
            chkFlatEn.Size = new System.Drawing.Size(65, 20);
            chkFlatEn.TabIndex = 623;
            chkFlatEn.Text = "flat_en";
            chkFlatEn.UseVisualStyleBackColor = true;

            chkOrientEn.AutoSize = true;
            chkOrientEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkOrientEn.Location = new System.Drawing.Point(90, 125);
            chkOrientEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkOrientEn.Name = "chkOrientEn";
            chkOrientEn.Size = new System.Drawing.Size(80, 20);
            chkOrientEn.TabIndex = 622;
            chkOrientEn.Text = "orient_en";
            chkOrientEn.UseVisualStyleBackColor = true;

            chkDtapEn.AutoSize = true;
            chkDtapEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDtapEn.Location = new System.Drawing.Point(90, 100);
            chkDtapEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkDtapEn.Name = "chkDtapEn";
            chkDtapEn.Size = new System.Drawing.Size(80, 20);
            chkDtapEn.TabIndex = 621;
            chkDtapEn.Text = "d_tap_en";
            chkDtapEn.UseVisualStyleBackColor = true;

            chkStapEn.AutoSize = true;
            chkStapEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkStapEn.Location = new System.Drawing.Point(90, 74);
            chkStapEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkStapEn.Name = "chkStapEn";
            chkStapEn.Size = new System.Drawing.Size(80, 20);
            chkStapEn.TabIndex = 620;
            chkStapEn.Text = "s_tap_en";
            chkStapEn.UseVisualStyleBackColor = true;

            chkSlopeEnZ.AutoSize = true;
            chkSlopeEnZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeEnZ.Location = new System.Drawing.Point(284, 47);
            chkSlopeEnZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeEnZ.Name = "chkSlopeEnZ";
            chkSlopeEnZ.Size = new System.Drawing.Size(93, 20);
            chkSlopeEnZ.TabIndex = 619;
            chkSlopeEnZ.Text = "slope_en_z";
            chkSlopeEnZ.UseVisualStyleBackColor = true;

            chkSlopeEnY.AutoSize = true;
            chkSlopeEnY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeEnY.Location = new System.Drawing.Point(187, 47);
            chkSlopeEnY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeEnY.Name = "chkSlopeEnY";
            chkSlopeEnY.Size = new System.Drawing.Size(93, 20);
            chkSlopeEnY.TabIndex = 618;
            chkSlopeEnY.Text = "slope_en_y";
            chkSlopeEnY.UseVisualStyleBackColor = true;

            chkSlopeEnX.AutoSize = true;
            chkSlopeEnX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeEnX.Location = new System.Drawing.Point(90, 46);
            chkSlopeEnX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeEnX.Name = "chkSlopeEnX";
            chkSlopeEnX.Size = new System.Drawing.Size(93, 20);
            chkSlopeEnX.TabIndex = 617;
            chkSlopeEnX.Text = "slope_en_x";
            chkSlopeEnX.UseVisualStyleBackColor = true;

            chkDataEn.AutoSize = true;
            chkDataEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkDataEn.Location = new System.Drawing.Point(90, 20);
            chkDataEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkDataEn.Name = "chkDataEn";
            chkDataEn.Size = new System.Drawing.Size(73, 20);
            chkDataEn.TabIndex = 616;
            chkDataEn.Text = "data_en";
            chkDataEn.UseVisualStyleBackColor = true;

            label154.AutoSize = true;
            label154.Location = new System.Drawing.Point(15, 205);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(40, 13);
            label154.TabIndex = 7;
            label154.Text = "High G";
            label155.AutoSize = true;
            label155.Location = new System.Drawing.Point(15, 183);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(38, 13);
            label155.TabIndex = 6;
            label155.Text = "Low G";
            label156.AutoSize = true;
            label156.Location = new System.Drawing.Point(14, 155);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(24, 13);
            label156.TabIndex = 5;
            label156.Text = "Flat";
            label157.AutoSize = true;
            label157.Location = new System.Drawing.Point(14, 125);
            label157.Name = "label157";
            label157.Size = new System.Drawing.Size(58, 13);
            label157.TabIndex = 4;
            label157.Text = "Orientation";
            label158.AutoSize = true;
            label158.Location = new System.Drawing.Point(15, 102);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(63, 13);
            label158.TabIndex = 3;
            label158.Text = "Double Tap";
            label159.AutoSize = true;
            label159.Location = new System.Drawing.Point(15, 74);
            label159.Name = "label159";
            label159.Size = new System.Drawing.Size(58, 13);
            label159.TabIndex = 2;
            label159.Text = "Single Tap";
            label160.AutoSize = true;
            label160.Location = new System.Drawing.Point(15, 46);
            label160.Name = "label160";
            label160.Size = new System.Drawing.Size(34, 13);
            label160.TabIndex = 1;
            label160.Text = "Slope";
            label161.AutoSize = true;
            label161.Location = new System.Drawing.Point(15, 20);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(30, 13);
            label161.TabIndex = 0;
            label161.Text = "Data";

            //
            //gbLGSettings
            //
           gbLGSettings.Controls.Add(this.label162);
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
            this.gbLGSettings.Location = new System.Drawing.Point(18, 458);
            this.gbLGSettings.Name = "gbLGSettings";
            this.gbLGSettings.Size = new System.Drawing.Size(241, 162);
            this.gbLGSettings.TabIndex = 615;
            this.gbLGSettings.TabStop = false;
            this.gbLGSettings.Text = "Low-g Settings";
            //
            //label162
            //
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.Location = new System.Drawing.Point(64, 116);
            this.label162.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(61, 16);
            this.label162.TabIndex = 618;
            this.label162.Text = "LG Mode";
            //
            //cmbLGMode
            //
            this.cmbLGMode.FormattingEnabled = true;
            this.cmbLGMode.Items.AddRange(new object[] {
            "0 = Single",
            "1 = Sum Mode"});
            this.cmbLGMode.Location = new System.Drawing.Point(9, 113);
            this.cmbLGMode.Name = "cmbLGMode";
            this.cmbLGMode.Size = new System.Drawing.Size(50, 21);
            this.cmbLGMode.TabIndex = 617;
            //
            //cmbLGHys
            //
            this.cmbLGHys.FormattingEnabled = true;
            this.cmbLGHys.Items.AddRange(new object[] {
            "00 = 0mg",
            "01 = 125mg",
            "10 = 250mg",
            "11 = 375mg"});
            this.cmbLGHys.Location = new System.Drawing.Point(9, 83);
            this.cmbLGHys.Name = "cmbLGHys";
            this.cmbLGHys.Size = new System.Drawing.Size(50, 21);
            this.cmbLGHys.TabIndex = 616;
            //
            //txtLGDuration_Ms
            //
            this.txtLGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGDuration_Ms.Location = new System.Drawing.Point(155, 56);
            this.txtLGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGDuration_Ms.Name = "txtLGDuration_Ms";
            this.txtLGDuration_Ms.ReadOnly = true;
            this.txtLGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtLGDuration_Ms.TabIndex = 606;
            this.txtLGDuration_Ms.TabStop = false;
            this.txtLGDuration_Ms.Text = "0.00 ms";
            //
            //txtLGHysteresis_Mg
            //
            this.txtLGHysteresis_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGHysteresis_Mg.Location = new System.Drawing.Point(155, 83);
            this.txtLGHysteresis_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGHysteresis_Mg.Name = "txtLGHysteresis_Mg";
            this.txtLGHysteresis_Mg.ReadOnly = true;
            this.txtLGHysteresis_Mg.Size = new System.Drawing.Size(74, 22);
            this.txtLGHysteresis_Mg.TabIndex = 605;
            this.txtLGHysteresis_Mg.TabStop = false;
            this.txtLGHysteresis_Mg.Text = "0 mg";
            //
            //txtLGThreshold_Mg
            //
            this.txtLGThreshold_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGThreshold_Mg.Location = new System.Drawing.Point(155, 27);
            this.txtLGThreshold_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGThreshold_Mg.Name = "txtLGThreshold_Mg";
            this.txtLGThreshold_Mg.ReadOnly = true;
            this.txtLGThreshold_Mg.Size = new System.Drawing.Size(74, 22);
            this.txtLGThreshold_Mg.TabIndex = 604;
            this.txtLGThreshold_Mg.TabStop = false;
            this.txtLGThreshold_Mg.Text = "0 mg";
            //
            //lblLGHysteresis
            //
            this.lblLGHysteresis.AutoSize = true;
            this.lblLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGHysteresis.Location = new System.Drawing.Point(64, 87);
            this.lblLGHysteresis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLGHysteresis.Name = "lblLGHysteresis";
            this.lblLGHysteresis.Size = new System.Drawing.Size(91, 16);
            this.lblLGHysteresis.TabIndex = 597;
            this.lblLGHysteresis.Text = "LG Hysteresis";
            //
            //lblLGDuration
            //
            this.lblLGDuration.AutoSize = true;
            this.lblLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGDuration.Location = new System.Drawing.Point(64, 59);
            this.lblLGDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLGDuration.Name = "lblLGDuration";
            this.lblLGDuration.Size = new System.Drawing.Size(77, 16);
            this.lblLGDuration.TabIndex = 595;
            this.lblLGDuration.Text = "LG Duration";
            //
            //nLGDuration
            //
            this.nLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGDuration.Location = new System.Drawing.Point(9, 56);
            this.nLGDuration.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nLGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGDuration.Name = "nLGDuration";
            this.nLGDuration.Size = new System.Drawing.Size(50, 22);
            this.nLGDuration.TabIndex = 29;
            this.nLGDuration.TextAlign = HorizontalAlignment.Right;
            this.nLGDuration.UpDownAlign = LeftRightAlignment.Left;
            //
            //lblLGThreshold
            //
            this.lblLGThreshold.AutoSize = true;
            this.lblLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGThreshold.Location = new System.Drawing.Point(64, 30);
            this.lblLGThreshold.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLGThreshold.Name = "lblLGThreshold";
            this.lblLGThreshold.Size = new System.Drawing.Size(85, 16);
            this.lblLGThreshold.TabIndex = 593;
            this.lblLGThreshold.Text = "LG Threshold";
            //
            //nLGThreshold
            //
            this.nLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGThreshold.Location = new System.Drawing.Point(9, 28);
            this.nLGThreshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nLGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGThreshold.Name = "nLGThreshold";
            this.nLGThreshold.Size = new System.Drawing.Size(50, 22);
            this.nLGThreshold.TabIndex = 28;
            this.nLGThreshold.TextAlign = HorizontalAlignment.Right;
            this.nLGThreshold.UpDownAlign = LeftRightAlignment.Left;

            //
            //gbSensorSettings
            //
            this.gbSensorSettings.Controls.Add(this.txt_selftestamp);
            this.gbSensorSettings.Controls.Add(this.txt_selftestaxis);
            this.gbSensorSettings.Controls.Add(this.label163);
            this.gbSensorSettings.Controls.Add(this.label164);
            this.gbSensorSettings.Controls.Add(this.cmbSelftestAxis);
            this.gbSensorSettings.Controls.Add(this.cmbSelftestSign);
            this.gbSensorSettings.Controls.Add(this.label165);
            this.gbSensorSettings.Controls.Add(this.cmbSelftestAmp);
            this.gbSensorSettings.Controls.Add(this.button11);
            this.gbSensorSettings.Controls.Add(this.cmbSleepdur);
            this.gbSensorSettings.Controls.Add(this.chkSuspend);
            this.gbSensorSettings.Controls.Add(this.cmbBandWidth);
            this.gbSensorSettings.Controls.Add(this.cmbRange);
            this.gbSensorSettings.Controls.Add(this.txtRange_g);
            this.gbSensorSettings.Controls.Add(this.txtSleepDuration_Ms);
            this.gbSensorSettings.Controls.Add(this.txtBandwidth_Hz);
            this.gbSensorSettings.Controls.Add(this.lblBandwidth);
            this.gbSensorSettings.Controls.Add(this.chkLowpowEn);
            this.gbSensorSettings.Controls.Add(this.lblrange);
            this.gbSensorSettings.Controls.Add(this.lblSleepduration);
            this.gbSensorSettings.Controls.Add(this.chkDataHighBW);
            
            this.gbSensorSettings.Location = new System.Drawing.Point(14, 4);
            this.gbSensorSettings.Name = "gbSensorSettings";
            this.gbSensorSettings.Size = new System.Drawing.Size(333, 191);
            this.gbSensorSettings.TabIndex = 11;
            this.gbSensorSettings.TabStop = false;
            this.gbSensorSettings.Text = "Sensor Settings";

            //
            //txt_selftestamp
            //
            this.txt_selftestamp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_selftestamp.Location = new System.Drawing.Point(157, 113);
            this.txt_selftestamp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_selftestamp.Name = "txt_selftestamp";
            this.txt_selftestamp.ReadOnly = true;
            this.txt_selftestamp.Size = new System.Drawing.Size(58, 22);
            this.txt_selftestamp.TabIndex = 615;
            this.txt_selftestamp.TabStop = false;
            this.txt_selftestamp.Text = "0";
            //
            //txt_selftestaxis
            //
            this.txt_selftestaxis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_selftestaxis.Location = new System.Drawing.Point(155, 145);
            this.txt_selftestaxis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_selftestaxis.Name = "txt_selftestaxis";
            this.txt_selftestaxis.ReadOnly = true;
            this.txt_selftestaxis.Size = new System.Drawing.Size(58, 22);
            this.txt_selftestaxis.TabIndex = 614;
            this.txt_selftestaxis.TabStop = false;
            this.txt_selftestaxis.Text = "Off";
            //
            //label163
            //
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.Location = new System.Drawing.Point(65, 145);
            this.label163.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(88, 16);
            this.label163.TabIndex = 613;
            this.label163.Text = "self_test_axis";
            //
            //label164
            //
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(278, 116);
            this.label164.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(50, 16);
            this.label164.TabIndex = 612;
            this.label164.Text = "st_sign";
            //
            //cmbSelftestAxis
            //
            this.cmbSelftestAxis.FormattingEnabled = true;
            this.cmbSelftestAxis.Items.AddRange(new object[] {
            "00 = off",
            "01 = x-axis",
            "10 = y-axis",
            "11 = z-axis"});
            this.cmbSelftestAxis.Location = new System.Drawing.Point(10, 142);
            this.cmbSelftestAxis.Name = "cmbSelftestAxis";
            this.cmbSelftestAxis.Size = new System.Drawing.Size(50, 21);
            this.cmbSelftestAxis.TabIndex = 611;
            //
            //cmbSelftestSign
            //
            this.cmbSelftestSign.FormattingEnabled = true;
            this.cmbSelftestSign.Items.AddRange(new object[] {
            "0 = Positive",
            "1 = Negative"});
            this.cmbSelftestSign.Location = new System.Drawing.Point(223, 113);
            this.cmbSelftestSign.Name = "cmbSelftestSign";
            this.cmbSelftestSign.Size = new System.Drawing.Size(50, 21);
            this.cmbSelftestSign.TabIndex = 610;
            //
            //label165
            //
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.Location = new System.Drawing.Point(63, 116);
            this.label165.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(89, 16);
            this.label165.TabIndex = 609;
            this.label165.Text = "self_test_amp";
            //
            //cmbSelftestAmp
            //
            this.cmbSelftestAmp.FormattingEnabled = true;
            this.cmbSelftestAmp.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
            this.cmbSelftestAmp.Location = new System.Drawing.Point(10, 113);
            this.cmbSelftestAmp.Name = "cmbSelftestAmp";
            this.cmbSelftestAmp.Size = new System.Drawing.Size(50, 21);
            this.cmbSelftestAmp.TabIndex = 608;
            //
            //button11
            //
            this.button11.Location = new System.Drawing.Point(223, 144);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(83, 24);
            this.button11.TabIndex = 607;
            this.button11.Text = "Soft Reset";
            this.button11.UseVisualStyleBackColor = true;
            //
            //cmbSleepdur
            //
            this.cmbSleepdur.FormattingEnabled = true;
            this.cmbSleepdur.Items.AddRange(new object[] {
            "0000 = 0.5ms",
            "0001 = 0.5ms",
            "0010 = 0.5ms",
            "0011 = 0.5ms",
            "0100 = 0.5ms",
            "0101 = 0.5ms",
            "0110 = 1ms",
            "0111 = 2ms",
            "1000 = 4ms",
            "1001 = 6ms",
            "1010 = 10ms",
            "1011 = 25ms",
            "1100 = 50ms",
            "1101 = 100ms",
            "1110 = 500ms",
            "1111 = 1s"});
            this.cmbSleepdur.Location = new System.Drawing.Point(11, 56);
            this.cmbSleepdur.Name = "cmbSleepdur";
            this.cmbSleepdur.Size = new System.Drawing.Size(50, 21);
            this.cmbSleepdur.TabIndex = 606;
            //
            //chkSuspend
            //
            this.chkSuspend.AutoSize = true;
            this.chkSuspend.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuspend.Location = new System.Drawing.Point(228, 26);
            this.chkSuspend.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSuspend.Name = "chkSuspend";
            this.chkSuspend.Size = new System.Drawing.Size(76, 20);
            this.chkSuspend.TabIndex = 605;
            this.chkSuspend.Text = "suspend";
            this.chkSuspend.UseVisualStyleBackColor = true;
            //
            //cmbBandWidth
            //
            this.cmbBandWidth.FormattingEnabled = true;
            this.cmbBandWidth.Items.AddRange(new object[] {
            "00xxx = 7.81Hz",
            "01000 = 7.81Hz",
            "01001 = 15.63Hz",
            "01010 = 31.25Hz",
            "01011 = 62.5Hz",
            "01100 = 125Hz",
            "01101 = 250Hz",
            "01110 = 500Hz",
            "01111 = 1000Hz",
            "1xxxx = 1000Hz"});
            this.cmbBandWidth.Location = new System.Drawing.Point(11, 24);
            this.cmbBandWidth.Name = "cmbBandWidth";
            this.cmbBandWidth.Size = new System.Drawing.Size(50, 21);
            this.cmbBandWidth.TabIndex = 604;

            //
            //cmbRange
            //
            this.cmbRange.FormattingEnabled = true;
            this.cmbRange.Items.AddRange(new object[] {
            "0011 = ±2g",
            "0101 = ±4g",
            "1000 = ±8g",
            "1100 = ±16g",
            "xxxx = ±2g"});
            this.cmbRange.Location = new System.Drawing.Point(11, 85);
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.Size = new System.Drawing.Size(50, 21);
            this.cmbRange.TabIndex = 603;
            //
            //txtRange_g
            //
            this.txtRange_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRange_g.Location = new System.Drawing.Point(157, 85);
            this.txtRange_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRange_g.Name = "txtRange_g";
            this.txtRange_g.ReadOnly = true;
            this.txtRange_g.Size = new System.Drawing.Size(58, 22);
            this.txtRange_g.TabIndex = 601;
            this.txtRange_g.TabStop = false;
            this.txtRange_g.Text = "2 g";
            //
            //txtSleepDuration_Ms
            //
            this.txtSleepDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSleepDuration_Ms.Location = new System.Drawing.Point(157, 57);
            this.txtSleepDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSleepDuration_Ms.Name = "txtSleepDuration_Ms";
            this.txtSleepDuration_Ms.ReadOnly = true;
            this.txtSleepDuration_Ms.Size = new System.Drawing.Size(58, 22);
            this.txtSleepDuration_Ms.TabIndex = 600;
            this.txtSleepDuration_Ms.TabStop = false;
            this.txtSleepDuration_Ms.Text = "0.5 ms";
            //
            //txtBandwidth_Hz
            //
            this.txtBandwidth_Hz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBandwidth_Hz.Location = new System.Drawing.Point(157, 28);
            this.txtBandwidth_Hz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBandwidth_Hz.Name = "txtBandwidth_Hz";
            this.txtBandwidth_Hz.ReadOnly = true;
            this.txtBandwidth_Hz.Size = new System.Drawing.Size(58, 22);
            this.txtBandwidth_Hz.TabIndex = 599;
            this.txtBandwidth_Hz.TabStop = false;
            this.txtBandwidth_Hz.Text = "7.81 Hz";
            //
            //lblBandwidth
            //
            this.lblBandwidth.AutoSize = true;
            this.lblBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBandwidth.Location = new System.Drawing.Point(66, 29);
            this.lblBandwidth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(68, 16);
            this.lblBandwidth.TabIndex = 471;
            this.lblBandwidth.Text = "Bandwidth";
            //
            //chkLowpowEn
            //
            this.chkLowpowEn.AutoSize = true;
            this.chkLowpowEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowpowEn.Location = new System.Drawing.Point(228, 85);
            this.chkLowpowEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowpowEn.Name = "chkLowpowEn";
            this.chkLowpowEn.Size = new System.Drawing.Size(101, 20);
            this.chkLowpowEn.TabIndex = 4;
            this.chkLowpowEn.Text = "lowpower_en";
            this.chkLowpowEn.UseVisualStyleBackColor = true;
            //
            //lblrange
            //
            this.lblrange.AutoSize = true;
            this.lblrange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrange.Location = new System.Drawing.Point(66, 88);
            this.lblrange.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblrange.Name = "lblrange";
            this.lblrange.Size = new System.Drawing.Size(45, 16);
            this.lblrange.TabIndex = 580;
            this.lblrange.Text = "Range";
            //
            //lblSleepduration
            //
            this.lblSleepduration.AutoSize = true;
            this.lblSleepduration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSleepduration.Location = new System.Drawing.Point(66, 60);
            this.lblSleepduration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSleepduration.Name = "lblSleepduration";
            this.lblSleepduration.Size = new System.Drawing.Size(93, 16);
            this.lblSleepduration.TabIndex = 475;
            this.lblSleepduration.Text = "Sleep Duration";
            //
            //chkDataHighBW
            //
            this.chkDataHighBW.AutoSize = true;
            this.chkDataHighBW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataHighBW.Location = new System.Drawing.Point(228, 54);
            this.chkDataHighBW.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkDataHighBW.Name = "chkDataHighBW";
            this.chkDataHighBW.Size = new System.Drawing.Size(106, 20);
            this.chkDataHighBW.TabIndex = 12;
            this.chkDataHighBW.Text = "data_high_bw";
            this.chkDataHighBW.UseVisualStyleBackColor = true;

            //
            //gbAccelerationData
            //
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
            this.gbAccelerationData.Location = new System.Drawing.Point(353, 4);
            this.gbAccelerationData.Name = "gbAccelerationData";
            this.gbAccelerationData.Size = new System.Drawing.Size(192, 191);
            this.gbAccelerationData.TabIndex = 10;
            this.gbAccelerationData.TabStop = false;
            //
            //lblTemp
            //
            this.lblTemp.AutoSize = true;
            this.lblTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemp.Location = new System.Drawing.Point(67, 26);
            this.lblTemp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(40, 16);
            this.lblTemp.TabIndex = 590;
            this.lblTemp.Text = "Temp";
            //
            //txtTemp
            //
            this.txtTemp.BackColor = System.Drawing.Color.White;
            this.txtTemp.Enabled = false;
            this.txtTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemp.Location = new System.Drawing.Point(13, 23);
            this.txtTemp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtTemp.MaxLength = 8;
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.ReadOnly = true;
            this.txtTemp.Size = new System.Drawing.Size(50, 22);
            this.txtTemp.TabIndex = 589;
            this.txtTemp.TabStop = false;
            this.txtTemp.TextAlign = HorizontalAlignment.Right;
            //
            //lblRevisionID
            //
            this.lblRevisionID.AutoSize = true;
            this.lblRevisionID.Location = new System.Drawing.Point(65, 165);
            this.lblRevisionID.Name = "lblRevisionID";
            this.lblRevisionID.Size = new System.Drawing.Size(102, 13);
            this.lblRevisionID.TabIndex = 588;
            this.lblRevisionID.Text = "Revision ID (In Hex)";
            //
            //lblChipID
            //
            this.lblChipID.AutoSize = true;
            this.lblChipID.Location = new System.Drawing.Point(65, 138);
            this.lblChipID.Name = "lblChipID";
            this.lblChipID.Size = new System.Drawing.Size(82, 13);
            this.lblChipID.TabIndex = 587;
            this.lblChipID.Text = "Chip ID (In Hex)";
            //
            //txtRevID
            //
            this.txtRevID.BackColor = System.Drawing.Color.White;
            this.txtRevID.Enabled = false;
            this.txtRevID.Location = new System.Drawing.Point(13, 162);
            this.txtRevID.Name = "txtRevID";
            this.txtRevID.ReadOnly = true;
            this.txtRevID.Size = new System.Drawing.Size(50, 20);
            this.txtRevID.TabIndex = 586;
            this.txtRevID.TabStop = false;
            this.txtRevID.TextAlign = HorizontalAlignment.Right;
            //
            //txtChipID
            //
            this.txtChipID.BackColor = System.Drawing.Color.White;
            this.txtChipID.Enabled = false;
            this.txtChipID.Location = new System.Drawing.Point(13, 135);
            this.txtChipID.Name = "txtChipID";
            this.txtChipID.ReadOnly = true;
            this.txtChipID.Size = new System.Drawing.Size(50, 20);
            this.txtChipID.TabIndex = 585;
            this.txtChipID.TabStop = false;
            this.txtChipID.TextAlign = HorizontalAlignment.Right;
            //
            //txtAccZ
            //
            this.txtAccZ.BackColor = System.Drawing.Color.White;
            this.txtAccZ.Enabled = false;
            this.txtAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccZ.Location = new System.Drawing.Point(13, 107);
            this.txtAccZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAccZ.MaxLength = 8;
            this.txtAccZ.Name = "txtAccZ";
            this.txtAccZ.ReadOnly = true;
            this.txtAccZ.Size = new System.Drawing.Size(50, 22);
            this.txtAccZ.TabIndex = 584;
            this.txtAccZ.TabStop = false;
            this.txtAccZ.TextAlign = HorizontalAlignment.Right;
            //
            //lblAccZ
            //
            this.lblAccZ.AutoSize = true;
            this.lblAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccZ.Location = new System.Drawing.Point(65, 110);
            this.lblAccZ.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAccZ.Name = "lblAccZ";
            this.lblAccZ.Size = new System.Drawing.Size(91, 16);
            this.lblAccZ.TabIndex = 583;
            this.lblAccZ.Text = "Acceleration Z";
            //
            //txtAccY
            //
            this.txtAccY.BackColor = System.Drawing.Color.White;
            this.txtAccY.Enabled = false;
            this.txtAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccY.Location = new System.Drawing.Point(13, 79);
            this.txtAccY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAccY.MaxLength = 8;
            this.txtAccY.Name = "txtAccY";
            this.txtAccY.ReadOnly = true;
            this.txtAccY.Size = new System.Drawing.Size(50, 22);
            this.txtAccY.TabIndex = 582;
            this.txtAccY.TabStop = false;
            this.txtAccY.TextAlign = HorizontalAlignment.Right;
            //
            //txtAccX
            //
            this.txtAccX.BackColor = System.Drawing.Color.White;
            this.txtAccX.Enabled = false;
            this.txtAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccX.Location = new System.Drawing.Point(13, 51);
            this.txtAccX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAccX.MaxLength = 8;
            this.txtAccX.Name = "txtAccX";
            this.txtAccX.ReadOnly = true;
            this.txtAccX.Size = new System.Drawing.Size(50, 22);
            this.txtAccX.TabIndex = 581;
            this.txtAccX.TabStop = false;
            this.txtAccX.TextAlign = HorizontalAlignment.Right;
            //
            //lblAccY
            //
            this.lblAccY.AutoSize = true;
            this.lblAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccY.Location = new System.Drawing.Point(65, 82);
            this.lblAccY.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAccY.Name = "lblAccY";
            this.lblAccY.Size = new System.Drawing.Size(93, 16);
            this.lblAccY.TabIndex = 580;
            this.lblAccY.Text = "Acceleration Y";
            //
            //lblAccX
            //
            this.lblAccX.AutoSize = true;
            this.lblAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccX.Location = new System.Drawing.Point(65, 54);
            this.lblAccX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAccX.Name = "lblAccX";
            this.lblAccX.Size = new System.Drawing.Size(91, 16);
            this.lblAccX.TabIndex = 579;
            this.lblAccX.Text = "Acceleration X";

            //cMemoryMap_BMA250
            // 
            this.AcceptButton = this.btnReadImageBinary;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(929, 703);
            this.Controls.Add(this.tabMemoryMap);
            this.Controls.Add(this.btnReadImageBinary);
            this.Controls.Add(this.btnWriteEEPROMBinary);
            this.Controls.Add(this.btnWriteImageBinary);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "CMemoryMap_BMA250";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memory Map - BMA250";
            this.Load += new System.EventHandler(this.cMemoryMap_Load);
            this.tabMemoryMap.ResumeLayout(false);
            this.tabBinaryView.ResumeLayout(false);
            this.tabBinaryView.PerformLayout();
            this.pEEPROMReg.ResumeLayout(false);
            this.pEEPROMReg.PerformLayout();
            this.nE50h.EndInit();
            this.nE51h.EndInit();
            this.nE52h.EndInit();
            this.nE54h.EndInit();
            this.nE55h.EndInit();
            this.nE53h.EndInit();
            this.nE4Fh.EndInit();
            this.nE4Eh.EndInit();
            this.pImageReg.ResumeLayout(false);
            this.pImageReg.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.n10h.EndInit();
            this.n11h.EndInit();
            this.n12h.EndInit();
            this.n14h.EndInit();
            this.n15h.EndInit();
            this.n16h.EndInit();
            this.n17h.EndInit();
            this.n18h.EndInit();
            this.n19h.EndInit();
            this.n1Ah.EndInit();
            this.n1Bh.EndInit();
            this.n1Ch.EndInit();
            this.n13h.EndInit();
            this.n1Dh.EndInit();
            this.n1Eh.EndInit();
            this.n1Fh.EndInit();
            this.n3Fh.EndInit();
            this.n30h.EndInit();
            this.n3Eh.EndInit();
            this.n37h.EndInit();
            this.n31h.EndInit();
            this.n38h.EndInit();
            this.n32h.EndInit();
            this.n39h.EndInit();
            this.n3Dh.EndInit();
            this.n33h.EndInit();
            this.n3Ah.EndInit();
            this.n34h.EndInit();
            this.n35h.EndInit();
            this.n36h.EndInit();
            this.n20h.EndInit();
            this.nE40h.EndInit();
            this.n2Dh.EndInit();
        }
        #endregion
    }
}
