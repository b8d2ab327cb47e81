/*
 * Lays out the orientation, flat, slope, offset, tap, high-g and interrupt-setting controls, and
 * sets their option lists and value ranges.
 */
namespace DevelopmentDesktop
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CMemoryMap_BMA250 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Offset spinners span -128 to 127, because the decimal's sign flag makes the minimum of
        /// 128 negative.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.label130.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(70, 16);
            this.label130.TabIndex = 629;
            this.label130.Text = "Hysteresis";
            //
            // label131
            //
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(59, 50);
            this.label131.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(58, 16);
            this.label131.TabIndex = 628;
            this.label131.Text = "Blocking";
            //
            // label132
            //
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(59, 24);
            this.label132.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(40, 16);
            this.label132.TabIndex = 625;
            this.label132.Text = "Mode";
            //
            // cmbOrientHyst
            //
            this.cmbOrientHyst.FormattingEnabled = true;
            this.cmbOrientHyst.Items.AddRange(new object[] {
                "00 = 0ms",
                "01 = 512ms",
                "10 = 1024ms",
                "11 = 2048ms"});
            this.cmbOrientHyst.Location = new System.Drawing.Point(6, 75);
            this.cmbOrientHyst.Name = "cmbOrientHyst";
            this.cmbOrientHyst.Size = new System.Drawing.Size(50, 21);
            this.cmbOrientHyst.TabIndex = 627;
            //
            // cmbOrientBlock
            //
            this.cmbOrientBlock.FormattingEnabled = true;
            this.cmbOrientBlock.Items.AddRange(new object[] {
                "00 = 0ms",
                "01 = 512ms",
                "10 = 1024ms",
                "11 = 2048ms"});
            this.cmbOrientBlock.Location = new System.Drawing.Point(6, 47);
            this.cmbOrientBlock.Name = "cmbOrientBlock";
            this.cmbOrientBlock.Size = new System.Drawing.Size(50, 21);
            this.cmbOrientBlock.TabIndex = 626;
            //
            // cmbOrientMode
            //
            this.cmbOrientMode.FormattingEnabled = true;
            this.cmbOrientMode.Items.AddRange(new object[] {
                "00 = 0ms",
                "01 = 512ms",
                "10 = 1024ms",
                "11 = 2048ms"});
            this.cmbOrientMode.Location = new System.Drawing.Point(6, 21);
            this.cmbOrientMode.Name = "cmbOrientMode";
            this.cmbOrientMode.Size = new System.Drawing.Size(50, 21);
            this.cmbOrientMode.TabIndex = 625;
            //
            // gbFlatSetting
            //
            this.gbFlatSetting.Controls.Add(this.comboBox1);
            this.gbFlatSetting.Controls.Add(this.label133);
            this.gbFlatSetting.Controls.Add(this.txt_FlatHdtime_ms);
            this.gbFlatSetting.Controls.Add(this.bsT_NumericUpDown1);
            this.gbFlatSetting.Controls.Add(this.txt_FlatTheta_dg);
            this.gbFlatSetting.Controls.Add(this.label134);
            this.gbFlatSetting.Location = new System.Drawing.Point(513, 544);
            this.gbFlatSetting.Name = "gbFlatSetting";
            this.gbFlatSetting.Size = new System.Drawing.Size(254, 76);
            this.gbFlatSetting.TabIndex = 15;
            this.gbFlatSetting.TabStop = false;
            this.gbFlatSetting.Text = "Flat Settings";
            //
            // comboBox1
            //
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
                "00 = 0ms",
                "01 = 512ms",
                "10 = 1024ms",
                "11 = 2048ms"});
            this.comboBox1.Location = new System.Drawing.Point(9, 43);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(50, 21);
            this.comboBox1.TabIndex = 624;
            //
            // label133
            //
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(64, 18);
            this.label133.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(66, 16);
            this.label133.TabIndex = 620;
            this.label133.Text = "Flat Theta";
            //
            // txt_FlatHdtime_ms
            //
            this.txt_FlatHdtime_ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FlatHdtime_ms.Location = new System.Drawing.Point(170, 43);
            this.txt_FlatHdtime_ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FlatHdtime_ms.Name = "txt_FlatHdtime_ms";
            this.txt_FlatHdtime_ms.ReadOnly = true;
            this.txt_FlatHdtime_ms.Size = new System.Drawing.Size(74, 22);
            this.txt_FlatHdtime_ms.TabIndex = 623;
            this.txt_FlatHdtime_ms.TabStop = false;
            this.txt_FlatHdtime_ms.Text = "0 ms";
            //
            // bsT_NumericUpDown1
            //
            this.bsT_NumericUpDown1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NumericUpDown1.Location = new System.Drawing.Point(9, 15);
            this.bsT_NumericUpDown1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NumericUpDown1.Maximum = new decimal(new int[] {
                63,
                0,
                0,
                0});
            this.bsT_NumericUpDown1.Name = "bsT_NumericUpDown1";
            this.bsT_NumericUpDown1.Size = new System.Drawing.Size(50, 22);
            this.bsT_NumericUpDown1.TabIndex = 619;
            this.bsT_NumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NumericUpDown1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //
            // txt_FlatTheta_dg
            //
            this.txt_FlatTheta_dg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_FlatTheta_dg.Location = new System.Drawing.Point(170, 15);
            this.txt_FlatTheta_dg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FlatTheta_dg.Name = "txt_FlatTheta_dg";
            this.txt_FlatTheta_dg.ReadOnly = true;
            this.txt_FlatTheta_dg.Size = new System.Drawing.Size(74, 22);
            this.txt_FlatTheta_dg.TabIndex = 622;
            this.txt_FlatTheta_dg.TabStop = false;
            this.txt_FlatTheta_dg.Text = "0 mg";
            //
            // label134
            //
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(64, 47);
            this.label134.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(92, 16);
            this.label134.TabIndex = 621;
            this.label134.Text = "Flat Hold Time";
            //
            // gbSlopeSettings
            //
            this.gbSlopeSettings.Controls.Add(this.cmbSlopeDur);
            this.gbSlopeSettings.Controls.Add(this.txtSlopeDur_Intr);
            this.gbSlopeSettings.Controls.Add(this.txtSlopeThr_Mg);
            this.gbSlopeSettings.Controls.Add(this.lblSlopeDur);
            this.gbSlopeSettings.Controls.Add(this.lblSlopeThr);
            this.gbSlopeSettings.Controls.Add(this.nSlopethr);
            this.gbSlopeSettings.Location = new System.Drawing.Point(513, 458);
            this.gbSlopeSettings.Name = "gbSlopeSettings";
            this.gbSlopeSettings.Size = new System.Drawing.Size(254, 80);
            this.gbSlopeSettings.TabIndex = 617;
            this.gbSlopeSettings.TabStop = false;
            this.gbSlopeSettings.Text = "Slope Settings";
            //
            // cmbSlopeDur
            //
            this.cmbSlopeDur.FormattingEnabled = true;
            this.cmbSlopeDur.Items.AddRange(new object[] {
                "00 = 1 period",
                "01 = 2 periods",
                "10 = 3 periods",
                "11 = 4 periods"});
            this.cmbSlopeDur.Location = new System.Drawing.Point(9, 50);
            this.cmbSlopeDur.Name = "cmbSlopeDur";
            this.cmbSlopeDur.Size = new System.Drawing.Size(50, 21);
            this.cmbSlopeDur.TabIndex = 618;
            //
            // txtSlopeDur_Intr
            //
            this.txtSlopeDur_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlopeDur_Intr.Location = new System.Drawing.Point(172, 50);
            this.txtSlopeDur_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSlopeDur_Intr.Name = "txtSlopeDur_Intr";
            this.txtSlopeDur_Intr.ReadOnly = true;
            this.txtSlopeDur_Intr.Size = new System.Drawing.Size(74, 22);
            this.txtSlopeDur_Intr.TabIndex = 605;
            this.txtSlopeDur_Intr.TabStop = false;
            this.txtSlopeDur_Intr.Text = "1 Period";
            //
            // txtSlopeThr_Mg
            //
            this.txtSlopeThr_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSlopeThr_Mg.Location = new System.Drawing.Point(172, 20);
            this.txtSlopeThr_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSlopeThr_Mg.Name = "txtSlopeThr_Mg";
            this.txtSlopeThr_Mg.ReadOnly = true;
            this.txtSlopeThr_Mg.Size = new System.Drawing.Size(74, 22);
            this.txtSlopeThr_Mg.TabIndex = 604;
            this.txtSlopeThr_Mg.TabStop = false;
            this.txtSlopeThr_Mg.Text = "0 mg";
            //
            // lblSlopeDur
            //
            this.lblSlopeDur.AutoSize = true;
            this.lblSlopeDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlopeDur.Location = new System.Drawing.Point(64, 53);
            this.lblSlopeDur.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSlopeDur.Name = "lblSlopeDur";
            this.lblSlopeDur.Size = new System.Drawing.Size(93, 16);
            this.lblSlopeDur.TabIndex = 600;
            this.lblSlopeDur.Text = "Slope Duration";
            //
            // lblSlopeThr
            //
            this.lblSlopeThr.AutoSize = true;
            this.lblSlopeThr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSlopeThr.Location = new System.Drawing.Point(63, 24);
            this.lblSlopeThr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSlopeThr.Name = "lblSlopeThr";
            this.lblSlopeThr.Size = new System.Drawing.Size(101, 16);
            this.lblSlopeThr.TabIndex = 598;
            this.lblSlopeThr.Text = "Slope Threshold";
            //
            // nSlopethr
            //
            this.nSlopethr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nSlopethr.Location = new System.Drawing.Point(9, 22);
            this.nSlopethr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nSlopethr.Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
            this.nSlopethr.Name = "nSlopethr";
            this.nSlopethr.Size = new System.Drawing.Size(50, 22);
            this.nSlopethr.TabIndex = 32;
            this.nSlopethr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nSlopethr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //
            // gbOffsetComp
            //
            this.gbOffsetComp.Controls.Add(this.btnTriggerOffset);
            this.gbOffsetComp.Controls.Add(this.label135);
            this.gbOffsetComp.Controls.Add(this.label136);
            this.gbOffsetComp.Controls.Add(this.label137);
            this.gbOffsetComp.Controls.Add(this.label138);
            this.gbOffsetComp.Controls.Add(this.label139);
            this.gbOffsetComp.Controls.Add(this.label140);
            this.gbOffsetComp.Controls.Add(this.label141);
            this.gbOffsetComp.Controls.Add(this.label142);
            this.gbOffsetComp.Controls.Add(this.label143);
            this.gbOffsetComp.Controls.Add(this.label144);
            this.gbOffsetComp.Controls.Add(this.label145);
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
            this.gbOffsetComp.Location = new System.Drawing.Point(713, 4);
            this.gbOffsetComp.Name = "gbOffsetComp";
            this.gbOffsetComp.Size = new System.Drawing.Size(197, 451);
            this.gbOffsetComp.TabIndex = 15;
            this.gbOffsetComp.TabStop = false;
            this.gbOffsetComp.Text = "Offset Compensation";
            //
            // btnTriggerOffset
            //
            this.btnTriggerOffset.Location = new System.Drawing.Point(68, 90);
            this.btnTriggerOffset.Name = "btnTriggerOffset";
            this.btnTriggerOffset.Size = new System.Drawing.Size(75, 25);
            this.btnTriggerOffset.TabIndex = 676;
            this.btnTriggerOffset.Text = "Trigger";
            this.btnTriggerOffset.UseVisualStyleBackColor = true;
            //
            // label135
            //
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.Location = new System.Drawing.Point(73, 365);
            this.label135.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(86, 16);
            this.label135.TabIndex = 675;
            this.label135.Text = "multi-purpose";
            //
            // label136
            //
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(73, 343);
            this.label136.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(86, 16);
            this.label136.TabIndex = 674;
            this.label136.Text = "multi-purpose";
            //
            // label137
            //
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(70, 320);
            this.label137.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(90, 16);
            this.label137.TabIndex = 673;
            this.label137.Text = "Offset_unfilt_z";
            //
            // label138
            //
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(70, 290);
            this.label138.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(90, 16);
            this.label138.TabIndex = 672;
            this.label138.Text = "Offset_unfilt_y";
            //
            // label139
            //
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(67, 264);
            this.label139.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(90, 16);
            this.label139.TabIndex = 671;
            this.label139.Text = "Offset_unfilt_x";
            //
            // label140
            //
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(70, 236);
            this.label140.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(76, 16);
            this.label140.TabIndex = 670;
            this.label140.Text = "Offset_filt_z";
            //
            // label141
            //
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(70, 208);
            this.label141.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(76, 16);
            this.label141.TabIndex = 669;
            this.label141.Text = "Offset_filt_y";
            //
            // label142
            //
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(70, 184);
            this.label142.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(76, 16);
            this.label142.TabIndex = 668;
            this.label142.Text = "Offset_filt_x";
            //
            // label143
            //
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(70, 155);
            this.label143.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(96, 16);
            this.label143.TabIndex = 667;
            this.label143.Text = "Offset_target_X";
            //
            // label144
            //
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(70, 126);
            this.label144.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(48, 16);
            this.label144.TabIndex = 666;
            this.label144.Text = "Cut_off";
            //
            // label145
            //
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(70, 61);
            this.label145.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(73, 16);
            this.label145.TabIndex = 658;
            this.label145.Text = "Cal_Trigger";
            //
            // bsT_NudMultiPurp2
            //
            this.bsT_NudMultiPurp2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudMultiPurp2.Location = new System.Drawing.Point(6, 365);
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
            //
            // bsT_NudMultiPurp1
            //
            this.bsT_NudMultiPurp1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudMultiPurp1.Location = new System.Drawing.Point(6, 341);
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
            //
            // bsT_NudOffunfiltZ
            //
            this.bsT_NudOffunfiltZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOffunfiltZ.Location = new System.Drawing.Point(6, 314);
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
            //
            // bsT_NudOffunfiltY
            //
            this.bsT_NudOffunfiltY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOffunfiltY.Location = new System.Drawing.Point(6, 288);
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
            //
            // bsT_NudOffunfiltX
            //
            this.bsT_NudOffunfiltX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOffunfiltX.Location = new System.Drawing.Point(6, 262);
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
            //
            // bsT_NudOfffiltZ
            //
            this.bsT_NudOfffiltZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltZ.Location = new System.Drawing.Point(6, 234);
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
            //
            // bsT_NudOfffiltY
            //
            this.bsT_NudOfffiltY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltY.Location = new System.Drawing.Point(6, 206);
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
            //
            // bsT_NudOfffiltX
            //
            this.bsT_NudOfffiltX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltX.Location = new System.Drawing.Point(6, 178);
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
            //
            // cmbOfftargX
            //
            this.cmbOfftargX.FormattingEnabled = true;
            this.cmbOfftargX.Items.AddRange(new object[] {
                "00 = 0g",
                "01 = +1g",
                "10 = -1g",
                "11 = 0g "});
            this.cmbOfftargX.Location = new System.Drawing.Point(6, 148);
            this.cmbOfftargX.Name = "cmbOfftargX";
            this.cmbOfftargX.Size = new System.Drawing.Size(50, 21);
            this.cmbOfftargX.TabIndex = 657;
            //
            // cmbCutoff
            //
            this.cmbCutoff.FormattingEnabled = true;
            this.cmbCutoff.Items.AddRange(new object[] {
                "0 = 8 Samples",
                "1 = 16 Samples"});
            this.cmbCutoff.Location = new System.Drawing.Point(6, 120);
            this.cmbCutoff.Name = "cmbCutoff";
            this.cmbCutoff.Size = new System.Drawing.Size(50, 21);
            this.cmbCutoff.TabIndex = 656;
            //
            // chkHighZEn
            //
            this.chkHighZEn.AutoSize = true;
            this.chkHighZEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighZEn.Location = new System.Drawing.Point(10, 426);
            this.chkHighZEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighZEn.Name = "chkHighZEn";
            this.chkHighZEn.Size = new System.Drawing.Size(76, 20);
            this.chkHighZEn.TabIndex = 655;
            this.chkHighZEn.Text = "hp_z_en";
            this.chkHighZEn.UseVisualStyleBackColor = true;
            //
            // chkHighYEn
            //
            this.chkHighYEn.AutoSize = true;
            this.chkHighYEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighYEn.Location = new System.Drawing.Point(90, 398);
            this.chkHighYEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighYEn.Name = "chkHighYEn";
            this.chkHighYEn.Size = new System.Drawing.Size(76, 20);
            this.chkHighYEn.TabIndex = 654;
            this.chkHighYEn.Text = "hp_y_en";
            this.chkHighYEn.UseVisualStyleBackColor = true;
            //
            // chkHighXEn
            //
            this.chkHighXEn.AutoSize = true;
            this.chkHighXEn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighXEn.Location = new System.Drawing.Point(10, 398);
            this.chkHighXEn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighXEn.Name = "chkHighXEn";
            this.chkHighXEn.Size = new System.Drawing.Size(76, 20);
            this.chkHighXEn.TabIndex = 652;
            this.chkHighXEn.Text = "hp_x_en";
            this.chkHighXEn.UseVisualStyleBackColor = true;
            //
            // cmbCalTrigger
            //
            this.cmbCalTrigger.FormattingEnabled = true;
            this.cmbCalTrigger.Items.AddRange(new object[] {
                "00 = none",
                "01 = x-axis",
                "10 = y-axis",
                "11 = z-axis"});
            this.cmbCalTrigger.Location = new System.Drawing.Point(6, 58);
            this.cmbCalTrigger.Name = "cmbCalTrigger";
            this.cmbCalTrigger.Size = new System.Drawing.Size(50, 21);
            this.cmbCalTrigger.TabIndex = 653;
            //
            // btnOffsetReset
            //
            this.btnOffsetReset.Location = new System.Drawing.Point(6, 21);
            this.btnOffsetReset.Name = "btnOffsetReset";
            this.btnOffsetReset.Size = new System.Drawing.Size(92, 31);
            this.btnOffsetReset.TabIndex = 0;
            this.btnOffsetReset.Text = "Offset_Reset";
            this.btnOffsetReset.UseVisualStyleBackColor = true;
            //
            // pTapSensingSettings
            //
            this.pTapSensingSettings.Controls.Add(this.label146);
            this.pTapSensingSettings.Controls.Add(this.label147);
            this.pTapSensingSettings.Controls.Add(this.cmbTapQuiet);
            this.pTapSensingSettings.Controls.Add(this.cmbTapShock);
            this.pTapSensingSettings.Controls.Add(this.cmbTapSamp);
            this.pTapSensingSettings.Controls.Add(this.cmbTapDur);
            this.pTapSensingSettings.Controls.Add(this.txtTapSensingThr_Mg);
            this.pTapSensingSettings.Controls.Add(this.lblTapSensingSamples);
            this.pTapSensingSettings.Controls.Add(this.lblTapSensingDur);
            this.pTapSensingSettings.Controls.Add(this.nTapSensingThr);
            this.pTapSensingSettings.Controls.Add(this.lblTapSensingThr);
            this.pTapSensingSettings.Location = new System.Drawing.Point(551, 4);
            this.pTapSensingSettings.Name = "pTapSensingSettings";
            this.pTapSensingSettings.Size = new System.Drawing.Size(156, 191);
            this.pTapSensingSettings.TabIndex = 14;
            this.pTapSensingSettings.TabStop = false;
            this.pTapSensingSettings.Text = "Tap Sensing Settings";
            //
            // label146
            //
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(59, 155);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(54, 13);
            this.label146.TabIndex = 657;
            this.label146.Text = "Tap Quiet";
            //
            // label147
            //
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(59, 129);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(60, 13);
            this.label147.TabIndex = 656;
            this.label147.Text = "Tap Shock";
            //
            // cmbTapQuiet
            //
            this.cmbTapQuiet.FormattingEnabled = true;
            this.cmbTapQuiet.Items.AddRange(new object[] {
                "0 = 30ms",
                "1 = 20ms"});
            this.cmbTapQuiet.Location = new System.Drawing.Point(5, 150);
            this.cmbTapQuiet.Name = "cmbTapQuiet";
            this.cmbTapQuiet.Size = new System.Drawing.Size(50, 21);
            this.cmbTapQuiet.TabIndex = 655;
            //
            // cmbTapShock
            //
            this.cmbTapShock.FormattingEnabled = true;
            this.cmbTapShock.Items.AddRange(new object[] {
                "0 = 50ms",
                "1 = 75ms"});
            this.cmbTapShock.Location = new System.Drawing.Point(6, 123);
            this.cmbTapShock.Name = "cmbTapShock";
            this.cmbTapShock.Size = new System.Drawing.Size(50, 21);
            this.cmbTapShock.TabIndex = 654;
            //
            // cmbTapSamp
            //
            this.cmbTapSamp.FormattingEnabled = true;
            this.cmbTapSamp.Items.AddRange(new object[] {
                "00 = 2",
                "01 = 4",
                "10 = 8",
                "11 = 16 "});
            this.cmbTapSamp.Location = new System.Drawing.Point(6, 97);
            this.cmbTapSamp.Name = "cmbTapSamp";
            this.cmbTapSamp.Size = new System.Drawing.Size(50, 21);
            this.cmbTapSamp.TabIndex = 653;
            //
            // cmbTapDur
            //
            this.cmbTapDur.FormattingEnabled = true;
            this.cmbTapDur.Items.AddRange(new object[] {
                "000 = 50ms",
                "001 = 100ms",
                "010 = 150ms",
                "011 = 200ms",
                "100 = 250ms",
                "101 = 375ms",
                "110 = 500ms",
                "111 = 700ms"});
            this.cmbTapDur.Location = new System.Drawing.Point(6, 71);
            this.cmbTapDur.Name = "cmbTapDur";
            this.cmbTapDur.Size = new System.Drawing.Size(50, 21);
            this.cmbTapDur.TabIndex = 652;
            //
            // txtTapSensingThr_Mg
            //
            this.txtTapSensingThr_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTapSensingThr_Mg.Location = new System.Drawing.Point(9, 47);
            this.txtTapSensingThr_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTapSensingThr_Mg.Name = "txtTapSensingThr_Mg";
            this.txtTapSensingThr_Mg.ReadOnly = true;
            this.txtTapSensingThr_Mg.Size = new System.Drawing.Size(74, 22);
            this.txtTapSensingThr_Mg.TabIndex = 608;
            this.txtTapSensingThr_Mg.TabStop = false;
            this.txtTapSensingThr_Mg.Text = "0 mg";
            //
            // lblTapSensingSamples
            //
            this.lblTapSensingSamples.AutoSize = true;
            this.lblTapSensingSamples.Location = new System.Drawing.Point(61, 102);
            this.lblTapSensingSamples.Name = "lblTapSensingSamples";
            this.lblTapSensingSamples.Size = new System.Drawing.Size(47, 13);
            this.lblTapSensingSamples.TabIndex = 590;
            this.lblTapSensingSamples.Text = "Samples";
            //
            // lblTapSensingDur
            //
            this.lblTapSensingDur.AutoSize = true;
            this.lblTapSensingDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapSensingDur.Location = new System.Drawing.Point(61, 76);
            this.lblTapSensingDur.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTapSensingDur.Name = "lblTapSensingDur";
            this.lblTapSensingDur.Size = new System.Drawing.Size(56, 16);
            this.lblTapSensingDur.TabIndex = 588;
            this.lblTapSensingDur.Text = "Duration";
            //
            // nTapSensingThr
            //
            this.nTapSensingThr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTapSensingThr.Location = new System.Drawing.Point(9, 19);
            this.nTapSensingThr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nTapSensingThr.Maximum = new decimal(new int[] {
                31,
                0,
                0,
                0});
            this.nTapSensingThr.Name = "nTapSensingThr";
            this.nTapSensingThr.Size = new System.Drawing.Size(50, 22);
            this.nTapSensingThr.TabIndex = 50;
            this.nTapSensingThr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nTapSensingThr.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //
            // lblTapSensingThr
            //
            this.lblTapSensingThr.AutoSize = true;
            this.lblTapSensingThr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapSensingThr.Location = new System.Drawing.Point(63, 21);
            this.lblTapSensingThr.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTapSensingThr.Name = "lblTapSensingThr";
            this.lblTapSensingThr.Size = new System.Drawing.Size(64, 16);
            this.lblTapSensingThr.TabIndex = 586;
            this.lblTapSensingThr.Text = "Threshold";
            //
            // gbHGSettings
            //
            this.gbHGSettings.Controls.Add(this.cmbHGHys);
            this.gbHGSettings.Controls.Add(this.txtHGDuration_Ms);
            this.gbHGSettings.Controls.Add(this.txtHGHysteresis_Mg);
            this.gbHGSettings.Controls.Add(this.txtHGThreshold_Mg);
            this.gbHGSettings.Controls.Add(this.lblHGHysteresis);
            this.gbHGSettings.Controls.Add(this.lblHGDuration);
            this.gbHGSettings.Controls.Add(this.nHGDuration);
            this.gbHGSettings.Controls.Add(this.lblHGThreshold);
            this.gbHGSettings.Controls.Add(this.nHGThreshold);
            this.gbHGSettings.Location = new System.Drawing.Point(265, 458);
            this.gbHGSettings.Name = "gbHGSettings";
            this.gbHGSettings.Size = new System.Drawing.Size(241, 162);
            this.gbHGSettings.TabIndex = 616;
            this.gbHGSettings.TabStop = false;
            this.gbHGSettings.Text = "High-g Settings";
            //
            // cmbHGHys
            //
            this.cmbHGHys.FormattingEnabled = true;
            this.cmbHGHys.Items.AddRange(new object[] {
                "00 = 0mg for 2g/4g/8g & 16g mode.",
                "01 = 125mg for 2g mode, 250mg for 4g mode, 500mg for 8g mode & 1g for 16g mode.",
                "10 = 250mg for 2g mode, 500mg for 4g mode, 1g for 8g mode & 2g for 16g mode.",
                "11 = 375mg  for 2g mode, 750mg for 4g mode, 1.5g for 8g mode & 3g for 16g mode."});
            this.cmbHGHys.Location = new System.Drawing.Point(9, 113);
            this.cmbHGHys.Name = "cmbHGHys";
            this.cmbHGHys.Size = new System.Drawing.Size(50, 21);
            this.cmbHGHys.TabIndex = 617;
            //
            // txtHGDuration_Ms
            //
            this.txtHGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGDuration_Ms.Location = new System.Drawing.Point(157, 67);
            this.txtHGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGDuration_Ms.Name = "txtHGDuration_Ms";
            this.txtHGDuration_Ms.ReadOnly = true;
            this.txtHGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtHGDuration_Ms.TabIndex = 554;
            this.txtHGDuration_Ms.TabStop = false;
            this.txtHGDuration_Ms.Text = "0.00 ms";
            //
            // txtHGHysteresis_Mg
            //
            this.txtHGHysteresis_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGHysteresis_Mg.Location = new System.Drawing.Point(157, 113);
            this.txtHGHysteresis_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGHysteresis_Mg.Name = "txtHGHysteresis_Mg";
            this.txtHGHysteresis_Mg.ReadOnly = true;
            this.txtHGHysteresis_Mg.Size = new System.Drawing.Size(74, 22);
            this.txtHGHysteresis_Mg.TabIndex = 553;
            this.txtHGHysteresis_Mg.TabStop = false;
            this.txtHGHysteresis_Mg.Text = "0 mg";
            //
            // txtHGThreshold_Mg
            //
            this.txtHGThreshold_Mg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHGThreshold_Mg.Location = new System.Drawing.Point(157, 25);
            this.txtHGThreshold_Mg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtHGThreshold_Mg.Name = "txtHGThreshold_Mg";
            this.txtHGThreshold_Mg.ReadOnly = true;
            this.txtHGThreshold_Mg.Size = new System.Drawing.Size(74, 22);
            this.txtHGThreshold_Mg.TabIndex = 552;
            this.txtHGThreshold_Mg.TabStop = false;
            this.txtHGThreshold_Mg.Text = "0 mg";
            //
            // lblHGHysteresis
            //
            this.lblHGHysteresis.AutoSize = true;
            this.lblHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHGHysteresis.Location = new System.Drawing.Point(63, 116);
            this.lblHGHysteresis.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHGHysteresis.Name = "lblHGHysteresis";
            this.lblHGHysteresis.Size = new System.Drawing.Size(93, 16);
            this.lblHGHysteresis.TabIndex = 542;
            this.lblHGHysteresis.Text = "HG Hysteresis";
            //
            // lblHGDuration
            //
            this.lblHGDuration.AutoSize = true;
            this.lblHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHGDuration.Location = new System.Drawing.Point(63, 71);
            this.lblHGDuration.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHGDuration.Name = "lblHGDuration";
            this.lblHGDuration.Size = new System.Drawing.Size(79, 16);
            this.lblHGDuration.TabIndex = 540;
            this.lblHGDuration.Text = "HG Duration";
            //
            // nHGDuration
            //
            this.nHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGDuration.Location = new System.Drawing.Point(9, 68);
            this.nHGDuration.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nHGDuration.Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
            this.nHGDuration.Name = "nHGDuration";
            this.nHGDuration.Size = new System.Drawing.Size(50, 22);
            this.nHGDuration.TabIndex = 45;
            this.nHGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //
            // lblHGThreshold
            //
            this.lblHGThreshold.AutoSize = true;
            this.lblHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHGThreshold.Location = new System.Drawing.Point(63, 30);
            this.lblHGThreshold.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHGThreshold.Name = "lblHGThreshold";
            this.lblHGThreshold.Size = new System.Drawing.Size(87, 16);
            this.lblHGThreshold.TabIndex = 538;
            this.lblHGThreshold.Text = "HG Threshold";
            //
            // nHGThreshold
            //
            this.nHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGThreshold.Location = new System.Drawing.Point(9, 26);
            this.nHGThreshold.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.nHGThreshold.Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
            this.nHGThreshold.Name = "nHGThreshold";
            this.nHGThreshold.Size = new System.Drawing.Size(50, 22);
            this.nHGThreshold.TabIndex = 44;
            this.nHGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //
            // grpInterruptSetting
            //
            this.grpInterruptSetting.Controls.Add(this.label148);
            this.grpInterruptSetting.Controls.Add(this.label149);
            this.grpInterruptSetting.Controls.Add(this.label150);
            this.grpInterruptSetting.Controls.Add(this.label151);
            this.grpInterruptSetting.Controls.Add(this.btnResetINT);
            this.grpInterruptSetting.Controls.Add(this.label152);
            this.grpInterruptSetting.Controls.Add(this.label153);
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
            this.grpInterruptSetting.Controls.Add(this.label154);
            this.grpInterruptSetting.Controls.Add(this.label155);
            this.grpInterruptSetting.Controls.Add(this.label156);
            this.grpInterruptSetting.Controls.Add(this.label157);
            this.grpInterruptSetting.Controls.Add(this.label158);
            this.grpInterruptSetting.Controls.Add(this.label159);
            this.grpInterruptSetting.Controls.Add(this.label160);
            this.grpInterruptSetting.Controls.Add(this.label161);
            this.grpInterruptSetting.Location = new System.Drawing.Point(14, 201);
            this.grpInterruptSetting.Name = "grpInterruptSetting";
            this.grpInterruptSetting.Size = new System.Drawing.Size(693, 254);
            this.grpInterruptSetting.TabIndex = 12;
            this.grpInterruptSetting.TabStop = false;
            this.grpInterruptSetting.Text = "Interrupt Setting";
            //
            // label148
            //
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.Location = new System.Drawing.Point(608, 221);
            this.label148.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(78, 16);
            this.label148.TabIndex = 651;
            this.label148.Text = "int_src_high";
            //
            // label149
            //
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.Location = new System.Drawing.Point(608, 194);
            this.label149.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(73, 16);
            this.label149.TabIndex = 650;
            this.label149.Text = "int_src_low";
            //
            // label150
            //
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(608, 89);
            this.label150.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(72, 16);
            this.label150.TabIndex = 649;
            this.label150.Text = "int_src_tap";
            //
            // label151
            //
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.Location = new System.Drawing.Point(188, 229);
            this.label151.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(57, 16);
            this.label151.TabIndex = 614;
            this.label151.Text = "latch_int";
            //
            // btnResetINT
            //
            this.btnResetINT.Location = new System.Drawing.Point(277, 222);
            this.btnResetINT.Name = "btnResetINT";
            this.btnResetINT.Size = new System.Drawing.Size(76, 28);
            this.btnResetINT.TabIndex = 0;
            this.btnResetINT.Text = "Reset_INT";
            this.btnResetINT.UseVisualStyleBackColor = true;
            //
            // label152
            //
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.Location = new System.Drawing.Point(608, 60);
            this.label152.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(85, 16);
            this.label152.TabIndex = 648;
            this.label152.Text = "int_src_slope";
            //
            // label153
            //
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.Location = new System.Drawing.Point(608, 32);
            this.label153.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(79, 16);
            this.label153.TabIndex = 616;
            this.label153.Text = "int_src_data";
            //
            // cmbIntsrcHigh
            //
            this.cmbIntsrcHigh.FormattingEnabled = true;
            this.cmbIntsrcHigh.Items.AddRange(new object[] {
                "0 = Filtered",
                "1 = UnFiltered"});
            this.cmbIntsrcHigh.Location = new System.Drawing.Point(553, 205);
            this.cmbIntsrcHigh.Name = "cmbIntsrcHigh";
            this.cmbIntsrcHigh.Size = new System.Drawing.Size(50, 21);
            this.cmbIntsrcHigh.TabIndex = 647;
            //
            // cmbLatchINT
            //
            this.cmbLatchINT.FormattingEnabled = true;
            this.cmbLatchINT.Items.AddRange(new object[] {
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
            this.cmbLatchINT.Location = new System.Drawing.Point(133, 225);
            this.cmbLatchINT.Name = "cmbLatchINT";
            this.cmbLatchINT.Size = new System.Drawing.Size(50, 21);
            this.cmbLatchINT.TabIndex = 612;
            //
            // cmbIntsrcLow
            //
            this.cmbIntsrcLow.FormattingEnabled = true;
            this.cmbIntsrcLow.Items.AddRange(new object[] {
                "0 = Filtered",
                "1 = UnFiltered"});
            this.cmbIntsrcLow.Location = new System.Drawing.Point(553, 175);
            this.cmbIntsrcLow.Name = "cmbIntsrcLow";
            this.cmbIntsrcLow.Size = new System.Drawing.Size(50, 21);
            this.cmbIntsrcLow.TabIndex = 646;
            //
            // cmbIntsrcTap
            //
            this.cmbIntsrcTap.FormattingEnabled = true;
            this.cmbIntsrcTap.Items.AddRange(new object[] {
                "0 = Filtered",
                "1 = UnFiltered"});
            this.cmbIntsrcTap.Location = new System.Drawing.Point(553, 70);
            this.cmbIntsrcTap.Name = "cmbIntsrcTap";
            this.cmbIntsrcTap.Size = new System.Drawing.Size(50, 21);
            this.cmbIntsrcTap.TabIndex = 645;
            //
            // cmbIntsrcSlope
            //
            this.cmbIntsrcSlope.FormattingEnabled = true;
            this.cmbIntsrcSlope.Items.AddRange(new object[] {
                "0 = Filtered",
                "1 = UnFiltered"});
            this.cmbIntsrcSlope.Location = new System.Drawing.Point(553, 43);
            this.cmbIntsrcSlope.Name = "cmbIntsrcSlope";
            this.cmbIntsrcSlope.Size = new System.Drawing.Size(50, 21);
            this.cmbIntsrcSlope.TabIndex = 644;
            //
            // cmbIntsrcData
            //
            this.cmbIntsrcData.FormattingEnabled = true;
            this.cmbIntsrcData.Items.AddRange(new object[] {
                "0 = Filtered",
                "1 = UnFiltered"});
            this.cmbIntsrcData.Location = new System.Drawing.Point(553, 18);
            this.cmbIntsrcData.Name = "cmbIntsrcData";
            this.cmbIntsrcData.Size = new System.Drawing.Size(50, 21);
            this.cmbIntsrcData.TabIndex = 616;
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
        }
    }
}
