/*
 * Lays out register-mapped controls, giving each a tooltip with its address and bits and wiring
 * its change handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop {
    public partial class CMemoryMap_BMA190 : Form {
        private void InitializeComponentPart2() {
            lblTrimOSC.Size = new System.Drawing.Size(65, 16);
            lblTrimOSC.TabIndex = 622;
            lblTrimOSC.Text = "Trim OSC";
            //
            // lblTrimVRegD
            //
            lblTrimVRegD.AutoSize = true;
            lblTrimVRegD.Enabled = false;
            lblTrimVRegD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTrimVRegD.Location = new System.Drawing.Point(73, 100);
            lblTrimVRegD.Name = "lblTrimVRegD";
            lblTrimVRegD.Size = new System.Drawing.Size(82, 16);
            lblTrimVRegD.TabIndex = 626;
            lblTrimVRegD.Text = "Trim VReg D";
            //
            // lblTrimDAC
            //
            lblTrimDAC.AutoSize = true;
            lblTrimDAC.Enabled = false;
            lblTrimDAC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTrimDAC.Location = new System.Drawing.Point(73, 48);
            lblTrimDAC.Name = "lblTrimDAC";
            lblTrimDAC.Size = new System.Drawing.Size(64, 16);
            lblTrimDAC.TabIndex = 625;
            lblTrimDAC.Text = "Trim DAC";
            //
            // lblTrimVRegA
            //
            lblTrimVRegA.AutoSize = true;
            lblTrimVRegA.Enabled = false;
            lblTrimVRegA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTrimVRegA.Location = new System.Drawing.Point(73, 74);
            lblTrimVRegA.Name = "lblTrimVRegA";
            lblTrimVRegA.Size = new System.Drawing.Size(82, 16);
            lblTrimVRegA.TabIndex = 624;
            lblTrimVRegA.Text = "Trim VReg A";
            //
            // nTrimHV
            //
            nTrimHV.Enabled = false;
            nTrimHV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nTrimHV.Location = new System.Drawing.Point(155, 72);
            nTrimHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nTrimHV.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            nTrimHV.Name = "nTrimHV";
            nTrimHV.Size = new System.Drawing.Size(63, 22);
            nTrimHV.TabIndex = 634;
            nTrimHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nTrimHV, "[address 3Eh..Bits 7-4]");
            nTrimHV.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nTrimHV.ValueChanged += new System.EventHandler(nTrimHV_ValueChanged);
            //
            // lblTrimEEClkFreq
            //
            lblTrimEEClkFreq.AutoSize = true;
            lblTrimEEClkFreq.Enabled = false;
            lblTrimEEClkFreq.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTrimEEClkFreq.Location = new System.Drawing.Point(368, 23);
            lblTrimEEClkFreq.Name = "lblTrimEEClkFreq";
            lblTrimEEClkFreq.Size = new System.Drawing.Size(108, 16);
            lblTrimEEClkFreq.TabIndex = 623;
            lblTrimEEClkFreq.Text = "Trim EE Clk Freq";
            //
            // lblTrimBias
            //
            lblTrimBias.AutoSize = true;
            lblTrimBias.Enabled = false;
            lblTrimBias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTrimBias.Location = new System.Drawing.Point(224, 48);
            lblTrimBias.Name = "lblTrimBias";
            lblTrimBias.Size = new System.Drawing.Size(63, 16);
            lblTrimBias.TabIndex = 627;
            lblTrimBias.Text = "Trim Bias";
            //
            // nTrimOSC
            //
            nTrimOSC.Enabled = false;
            nTrimOSC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nTrimOSC.Location = new System.Drawing.Point(155, 20);
            nTrimOSC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nTrimOSC.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nTrimOSC.Name = "nTrimOSC";
            nTrimOSC.Size = new System.Drawing.Size(63, 22);
            nTrimOSC.TabIndex = 631;
            nTrimOSC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nTrimOSC, "[address 3Fh..Bits 7-0]");
            nTrimOSC.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nTrimOSC.ValueChanged += new System.EventHandler(nTrimOSC_ValueChanged);
            //
            // gbSensorSettings
            //
            gbSensorSettings.Controls.Add(txtModeConfig);
            gbSensorSettings.Controls.Add(txtBandwidth_Hz);
            gbSensorSettings.Controls.Add(txtWakeUpDuration_Ms);
            gbSensorSettings.Controls.Add(txtRange_g);
            gbSensorSettings.Controls.Add(lblModeConfig);
            gbSensorSettings.Controls.Add(nBandwidth);
            gbSensorSettings.Controls.Add(nModeConfig);
            gbSensorSettings.Controls.Add(chkEEWFlag);
            gbSensorSettings.Controls.Add(lblBandwidth);
            gbSensorSettings.Controls.Add(nRange);
            gbSensorSettings.Controls.Add(chkEEW);
            gbSensorSettings.Controls.Add(chkWakeUp);
            gbSensorSettings.Controls.Add(lblRange);
            gbSensorSettings.Controls.Add(chkSleep);
            gbSensorSettings.Controls.Add(nWakeUpDuration);
            gbSensorSettings.Controls.Add(lblWakeUpDuration);
            gbSensorSettings.Location = new System.Drawing.Point(2, 6);
            gbSensorSettings.Name = "gbSensorSettings";
            gbSensorSettings.Size = new System.Drawing.Size(396, 130);
            gbSensorSettings.TabIndex = 640;
            gbSensorSettings.TabStop = false;
            gbSensorSettings.Text = "Sensor Settings";
            //
            // txtModeConfig
            //
            txtModeConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtModeConfig.Location = new System.Drawing.Point(169, 100);
            txtModeConfig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtModeConfig.Name = "txtModeConfig";
            txtModeConfig.ReadOnly = true;
            txtModeConfig.Size = new System.Drawing.Size(130, 22);
            txtModeConfig.TabIndex = 675;
            txtModeConfig.TabStop = false;
            txtModeConfig.Text = "Real low noise mode";
            //
            // txtBandwidth_Hz
            //
            txtBandwidth_Hz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBandwidth_Hz.Location = new System.Drawing.Point(169, 19);
            txtBandwidth_Hz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtBandwidth_Hz.Name = "txtBandwidth_Hz";
            txtBandwidth_Hz.ReadOnly = true;
            txtBandwidth_Hz.Size = new System.Drawing.Size(83, 22);
            txtBandwidth_Hz.TabIndex = 674;
            txtBandwidth_Hz.TabStop = false;
            txtBandwidth_Hz.Text = "Band-Pass";
            //
            // txtWakeUpDuration_Ms
            //
            txtWakeUpDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtWakeUpDuration_Ms.Location = new System.Drawing.Point(169, 73);
            txtWakeUpDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtWakeUpDuration_Ms.Name = "txtWakeUpDuration_Ms";
            txtWakeUpDuration_Ms.ReadOnly = true;
            txtWakeUpDuration_Ms.Size = new System.Drawing.Size(83, 22);
            txtWakeUpDuration_Ms.TabIndex = 673;
            txtWakeUpDuration_Ms.TabStop = false;
            txtWakeUpDuration_Ms.Text = "20 ms";
            //
            // txtRange_g
            //
            txtRange_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRange_g.Location = new System.Drawing.Point(169, 46);
            txtRange_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtRange_g.Name = "txtRange_g";
            txtRange_g.ReadOnly = true;
            txtRange_g.Size = new System.Drawing.Size(83, 22);
            txtRange_g.TabIndex = 672;
            txtRange_g.TabStop = false;
            txtRange_g.Text = "2 g";
            //
            // lblModeConfig
            //
            lblModeConfig.AutoSize = true;
            lblModeConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblModeConfig.Location = new System.Drawing.Point(75, 103);
            lblModeConfig.Name = "lblModeConfig";
            lblModeConfig.Size = new System.Drawing.Size(80, 16);
            lblModeConfig.TabIndex = 639;
            lblModeConfig.Text = "Mode-Config";
            //
            // nBandwidth
            //
            nBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nBandwidth.Location = new System.Drawing.Point(6, 20);
            nBandwidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nBandwidth.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            nBandwidth.Name = "nBandwidth";
            nBandwidth.Size = new System.Drawing.Size(63, 22);
            nBandwidth.TabIndex = 620;
            nBandwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nBandwidth, "[address 20h..Bits 7-4]");
            nBandwidth.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nBandwidth.ValueChanged += new System.EventHandler(nBandwidth_ValueChanged);
            //
            // nModeConfig
            //
            nModeConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nModeConfig.Location = new System.Drawing.Point(6, 98);
            nModeConfig.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nModeConfig.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            nModeConfig.Name = "nModeConfig";
            nModeConfig.Size = new System.Drawing.Size(63, 22);
            nModeConfig.TabIndex = 638;
            nModeConfig.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nModeConfig, "[address 30h..Bits 1-0]");
            nModeConfig.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nModeConfig.ValueChanged += new System.EventHandler(nModeConfig_ValueChanged);
            //
            // chkEEWFlag
            //
            chkEEWFlag.AutoSize = true;
            chkEEWFlag.Enabled = false;
            chkEEWFlag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkEEWFlag.Location = new System.Drawing.Point(302, 102);
            chkEEWFlag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkEEWFlag.Name = "chkEEWFlag";
            chkEEWFlag.Size = new System.Drawing.Size(97, 20);
            chkEEWFlag.TabIndex = 671;
            chkEEWFlag.Text = "EE_W_Flag";
            TTMemMap.SetToolTip(this.chkEEWFlag, "[address 3Ch..Bit 4]");
            chkEEWFlag.UseVisualStyleBackColor = true;
            chkEEWFlag.CheckedChanged += new System.EventHandler(chkEEWFlag_CheckedChanged);
            //
            // lblBandwidth
            //
            lblBandwidth.AutoSize = true;
            lblBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBandwidth.Location = new System.Drawing.Point(75, 22);
            lblBandwidth.Name = "lblBandwidth";
            lblBandwidth.Size = new System.Drawing.Size(68, 16);
            lblBandwidth.TabIndex = 621;
            lblBandwidth.Text = "Bandwidth";
            //
            // nRange
            //
            nRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nRange.Location = new System.Drawing.Point(6, 46);
            nRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nRange.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            nRange.Name = "nRange";
            nRange.Size = new System.Drawing.Size(63, 22);
            nRange.TabIndex = 602;
            nRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nRange, "[address 35h..Bits 3-1]");
            nRange.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nRange.ValueChanged += new System.EventHandler(nRange_ValueChanged);
            //
            // chkEEW
            //
            chkEEW.AutoSize = true;
            chkEEW.Enabled = false;
            chkEEW.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkEEW.Location = new System.Drawing.Point(302, 73);
            chkEEW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkEEW.Name = "chkEEW";
            chkEEW.Size = new System.Drawing.Size(65, 20);
            chkEEW.TabIndex = 669;
            chkEEW.Text = "EE_W";
            TTMemMap.SetToolTip(this.chkEEW, "[address 0Dh..Bit 4]");
            chkEEW.UseVisualStyleBackColor = true;
            chkEEW.CheckedChanged += new System.EventHandler(chkEEW_CheckedChanged);
            //
            // chkWakeUp
            //
            chkWakeUp.AutoSize = true;
            chkWakeUp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkWakeUp.Location = new System.Drawing.Point(302, 47);
            chkWakeUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkWakeUp.Name = "chkWakeUp";
            chkWakeUp.Size = new System.Drawing.Size(75, 20);
            chkWakeUp.TabIndex = 668;
            chkWakeUp.Text = "Wakeup";
            TTMemMap.SetToolTip(this.chkWakeUp, "[address 34h..Bit 0]");
            chkWakeUp.UseVisualStyleBackColor = true;
            chkWakeUp.CheckedChanged += new System.EventHandler(chkWakeUp_CheckedChanged);
            //
            // lblRange
            //
            lblRange.AutoSize = true;
            lblRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRange.Location = new System.Drawing.Point(75, 49);
            lblRange.Name = "lblRange";
            lblRange.Size = new System.Drawing.Size(45, 16);
            lblRange.TabIndex = 603;
            lblRange.Text = "Range";
            //
            // chkSleep
            //
            chkSleep.AutoSize = true;
            chkSleep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSleep.Location = new System.Drawing.Point(302, 21);
            chkSleep.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkSleep.Name = "chkSleep";
            chkSleep.Size = new System.Drawing.Size(60, 20);
            chkSleep.TabIndex = 667;
            chkSleep.Text = "Sleep";
            TTMemMap.SetToolTip(this.chkSleep, "[address 0Dh..Bit 1]");
            chkSleep.UseVisualStyleBackColor = true;
            chkSleep.CheckedChanged += new System.EventHandler(chkSleep_CheckedChanged);
            //
            // nWakeUpDuration
            //
            nWakeUpDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nWakeUpDuration.Location = new System.Drawing.Point(6, 72);
            nWakeUpDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nWakeUpDuration.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            nWakeUpDuration.Name = "nWakeUpDuration";
            nWakeUpDuration.Size = new System.Drawing.Size(63, 22);
            nWakeUpDuration.TabIndex = 624;
            nWakeUpDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nWakeUpDuration, "[address 2Fh..Bits 1-0]");
            nWakeUpDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nWakeUpDuration.ValueChanged += new System.EventHandler(nWakeUpDuration_ValueChanged);
            //
            // lblWakeUpDuration
            //
            lblWakeUpDuration.AutoSize = true;
            lblWakeUpDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblWakeUpDuration.Location = new System.Drawing.Point(75, 76);
            lblWakeUpDuration.Name = "lblWakeUpDuration";
            lblWakeUpDuration.Size = new System.Drawing.Size(86, 16);
            lblWakeUpDuration.TabIndex = 625;
            lblWakeUpDuration.Text = "Wake-Up-Dur";
            //
            // gbTempCompensation
            //
            gbTempCompensation.Controls.Add(txtTCO_Z);
            gbTempCompensation.Controls.Add(txtTCO_X);
            gbTempCompensation.Controls.Add(txtTCO_Y);
            gbTempCompensation.Controls.Add(txtTCS);
            gbTempCompensation.Controls.Add(nTCOX);
            gbTempCompensation.Controls.Add(lblTCS);
            gbTempCompensation.Controls.Add(nTCOY);
            gbTempCompensation.Controls.Add(nTCS);
            gbTempCompensation.Controls.Add(chkTCSOnlyZ);
            gbTempCompensation.Controls.Add(lblTempCompX);
            gbTempCompensation.Controls.Add(lblTempCompY);
            gbTempCompensation.Controls.Add(lblTempCompZ);
            gbTempCompensation.Controls.Add(nTCOZ);
            gbTempCompensation.Location = new System.Drawing.Point(2, 142);
            gbTempCompensation.Name = "gbTempCompensation";
            gbTempCompensation.Size = new System.Drawing.Size(396, 94);
            gbTempCompensation.TabIndex = 674;
            gbTempCompensation.TabStop = false;
            gbTempCompensation.Text = "Temperature Compensation Settings";
            //
            // txtTCO_Z
            //
            txtTCO_Z.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTCO_Z.Location = new System.Drawing.Point(318, 45);
            txtTCO_Z.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtTCO_Z.Name = "txtTCO_Z";
            txtTCO_Z.ReadOnly = true;
            txtTCO_Z.Size = new System.Drawing.Size(74, 22);
            txtTCO_Z.TabIndex = 678;
            txtTCO_Z.TabStop = false;
            txtTCO_Z.Text = "-1.55 mg/K";
            //
            // txtTCO_X
            //
            txtTCO_X.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTCO_X.Location = new System.Drawing.Point(318, 19);
            txtTCO_X.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtTCO_X.Name = "txtTCO_X";
            txtTCO_X.ReadOnly = true;
            txtTCO_X.Size = new System.Drawing.Size(74, 22);
            txtTCO_X.TabIndex = 677;
            txtTCO_X.TabStop = false;
            txtTCO_X.Text = "1.55 mg/K";
            //
            // txtTCO_Y
            //
            txtTCO_Y.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTCO_Y.Location = new System.Drawing.Point(125, 45);
            txtTCO_Y.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtTCO_Y.Name = "txtTCO_Y";
            txtTCO_Y.ReadOnly = true;
            txtTCO_Y.Size = new System.Drawing.Size(74, 22);
            txtTCO_Y.TabIndex = 676;
            txtTCO_Y.TabStop = false;
            txtTCO_Y.Text = "1.55 mg/K";
            //
            // txtTCS
            //
            txtTCS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTCS.Location = new System.Drawing.Point(125, 19);
            txtTCS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtTCS.Name = "txtTCS";
            txtTCS.ReadOnly = true;
            txtTCS.Size = new System.Drawing.Size(74, 22);
            txtTCS.TabIndex = 675;
            txtTCS.TabStop = false;
            txtTCS.Text = "-4.0%";
            //
            // nTCOX
            //
            nTCOX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nTCOX.Location = new System.Drawing.Point(205, 20);
            nTCOX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nTCOX.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            nTCOX.Name = "nTCOX";
            nTCOX.Size = new System.Drawing.Size(63, 22);
            nTCOX.TabIndex = 630;
            nTCOX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nTCOX, "[address 2Eh..Bits 7-2]");
            nTCOX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nTCOX.ValueChanged += new System.EventHandler(nTCOX_ValueChanged);
            //
            // lblTCS
            //
            lblTCS.AutoSize = true;
            lblTCS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTCS.Location = new System.Drawing.Point(75, 22);
            lblTCS.Name = "lblTCS";
            lblTCS.Size = new System.Drawing.Size(33, 16);
            lblTCS.TabIndex = 637;
            lblTCS.Text = "TCS";
            //
            // nTCOY
            //
            nTCOY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nTCOY.Location = new System.Drawing.Point(8, 46);
            nTCOY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nTCOY.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            nTCOY.Name = "nTCOY";
            nTCOY.Size = new System.Drawing.Size(63, 22);
            nTCOY.TabIndex = 622;
            nTCOY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nTCOY, "[address 2Fh..Bits 7-2]");
            nTCOY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nTCOY.ValueChanged += new System.EventHandler(nTCOY_ValueChanged);
            //
            // nTCS
            //
            nTCS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nTCS.Location = new System.Drawing.Point(8, 20);
            nTCS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nTCS.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            nTCS.Name = "nTCS";
            nTCS.Size = new System.Drawing.Size(63, 22);
            nTCS.TabIndex = 636;
            nTCS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nTCS, "[address 20h..Bits 3-0]");
            nTCS.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nTCS.ValueChanged += new System.EventHandler(nTCS_ValueChanged);
            //
            // chkTCSOnlyZ
            //
            chkTCSOnlyZ.AutoSize = true;
            chkTCSOnlyZ.Enabled = false;
            chkTCSOnlyZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkTCSOnlyZ.Location = new System.Drawing.Point(8, 72);
            chkTCSOnlyZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkTCSOnlyZ.Name = "chkTCSOnlyZ";
            chkTCSOnlyZ.Size = new System.Drawing.Size(94, 20);
            chkTCSOnlyZ.TabIndex = 673;
            chkTCSOnlyZ.Text = "TCS-Only-Z";
            TTMemMap.SetToolTip(this.chkTCSOnlyZ, "[address 3Ch..Bit 7]");
            chkTCSOnlyZ.UseVisualStyleBackColor = true;
            chkTCSOnlyZ.CheckedChanged += new System.EventHandler(chkTCSOnlyZ_CheckedChanged);
            //
            // lblTempCompX
            //
            lblTempCompX.AutoSize = true;
            lblTempCompX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTempCompX.Location = new System.Drawing.Point(270, 22);
            lblTempCompX.Name = "lblTempCompX";
            lblTempCompX.Size = new System.Drawing.Size(48, 16);
            lblTempCompX.TabIndex = 623;
            lblTempCompX.Text = "TCO_X";
            //
            // lblTempCompY
            //
            lblTempCompY.AutoSize = true;
            lblTempCompY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTempCompY.Location = new System.Drawing.Point(75, 48);
            lblTempCompY.Name = "lblTempCompY";
            lblTempCompY.Size = new System.Drawing.Size(50, 16);
            lblTempCompY.TabIndex = 631;
            lblTempCompY.Text = "TCO_Y";
            //
            // lblTempCompZ
            //
            lblTempCompZ.AutoSize = true;
            lblTempCompZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTempCompZ.Location = new System.Drawing.Point(270, 48);
            lblTempCompZ.Name = "lblTempCompZ";
            lblTempCompZ.Size = new System.Drawing.Size(48, 16);
            lblTempCompZ.TabIndex = 633;
            lblTempCompZ.Text = "TCO_Z";
            //
            // nTCOZ
            //
            nTCOZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nTCOZ.Location = new System.Drawing.Point(205, 46);
            nTCOZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nTCOZ.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            nTCOZ.Name = "nTCOZ";
            nTCOZ.Size = new System.Drawing.Size(63, 22);
            nTCOZ.TabIndex = 632;
            nTCOZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nTCOZ, "[address 30h..Bits 7-2]");
            nTCOZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nTCOZ.ValueChanged += new System.EventHandler(nTCOZ_ValueChanged);
            //
            // gbInterruptFunctionalSettings
            //
            gbInterruptFunctionalSettings.Controls.Add(gbInterruptSettings);
            gbInterruptFunctionalSettings.Controls.Add(groupBox2);
            gbInterruptFunctionalSettings.Controls.Add(gbSlopeSettings);
            gbInterruptFunctionalSettings.Controls.Add(gbLowGSettings);
            gbInterruptFunctionalSettings.Controls.Add(gbTapSensingSettings);
            gbInterruptFunctionalSettings.Location = new System.Drawing.Point(2, 242);
            gbInterruptFunctionalSettings.Name = "gbInterruptFunctionalSettings";
            gbInterruptFunctionalSettings.Size = new System.Drawing.Size(878, 332);
            gbInterruptFunctionalSettings.TabIndex = 675;
            gbInterruptFunctionalSettings.TabStop = false;
            gbInterruptFunctionalSettings.Text = "Interrupt and Functional Settings";
            //
            // gbInterruptSettings
            //
            gbInterruptSettings.Controls.Add(chkNewDataInt);
            gbInterruptSettings.Controls.Add(chkShadowDisabled);
            gbInterruptSettings.Controls.Add(chkReadout12bit);
            gbInterruptSettings.Controls.Add(chkLatchInt);
            gbInterruptSettings.Location = new System.Drawing.Point(713, 21);
            gbInterruptSettings.Name = "gbInterruptSettings";
            gbInterruptSettings.Size = new System.Drawing.Size(161, 174);
            gbInterruptSettings.TabIndex = 678;
            gbInterruptSettings.TabStop = false;
            //
            // chkNewDataInt
            //
            chkNewDataInt.AutoSize = true;
            chkNewDataInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkNewDataInt.Location = new System.Drawing.Point(17, 63);
            chkNewDataInt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkNewDataInt.Name = "chkNewDataInt";
            chkNewDataInt.Size = new System.Drawing.Size(101, 20);
            chkNewDataInt.TabIndex = 649;
            chkNewDataInt.Text = "New-Data-Int";
            TTMemMap.SetToolTip(this.chkNewDataInt, "[address 21h..Bit 1]");
            chkNewDataInt.UseVisualStyleBackColor = true;
            chkNewDataInt.CheckedChanged += new System.EventHandler(chkNewDataInt_CheckedChanged);
            //
            // chkShadowDisabled
            //
            chkShadowDisabled.AutoSize = true;
            chkShadowDisabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkShadowDisabled.Location = new System.Drawing.Point(17, 121);
            chkShadowDisabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkShadowDisabled.Name = "chkShadowDisabled";
            chkShadowDisabled.Size = new System.Drawing.Size(127, 20);
            chkShadowDisabled.TabIndex = 670;
            chkShadowDisabled.Text = "Shadow-Disabled";
            TTMemMap.SetToolTip(this.chkShadowDisabled, "[address 33h..Bit 0]");
            chkShadowDisabled.UseVisualStyleBackColor = true;
            chkShadowDisabled.CheckedChanged += new System.EventHandler(chkShadowDisabled_CheckedChanged);
            //
            // chkReadout12bit
            //
            chkReadout12bit.AutoSize = true;
            chkReadout12bit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkReadout12bit.Location = new System.Drawing.Point(17, 92);
            chkReadout12bit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkReadout12bit.Name = "chkReadout12bit";
            chkReadout12bit.Size = new System.Drawing.Size(113, 20);
            chkReadout12bit.TabIndex = 672;
            chkReadout12bit.Text = "Readout-12-Bit";
            TTMemMap.SetToolTip(this.chkReadout12bit, "[address 37h..Bit 0]");
            chkReadout12bit.UseVisualStyleBackColor = true;
            chkReadout12bit.CheckedChanged += new System.EventHandler(chkReadout12bit_CheckedChanged);
            //
            // chkLatchInt
            //
            chkLatchInt.AutoSize = true;
            chkLatchInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkLatchInt.Location = new System.Drawing.Point(17, 34);
            chkLatchInt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkLatchInt.Name = "chkLatchInt";
            chkLatchInt.Size = new System.Drawing.Size(77, 20);
            chkLatchInt.TabIndex = 650;
            chkLatchInt.Text = "Latch-Int";
            TTMemMap.SetToolTip(this.chkLatchInt, "[address 21h..Bit 0]");
            chkLatchInt.UseVisualStyleBackColor = true;
            chkLatchInt.CheckedChanged += new System.EventHandler(chkLatchInt_CheckedChanged);
            //
            // groupBox2
            //
            groupBox2.Controls.Add(txtHGCounter_Intr);
            groupBox2.Controls.Add(txtHGDuration_Ms);
            groupBox2.Controls.Add(txtHGHysteresis_g);
            groupBox2.Controls.Add(txtHGThreshold_g);
            groupBox2.Controls.Add(nHGThreshold);
            groupBox2.Controls.Add(lblHGThreshold);
            groupBox2.Controls.Add(nHGDuration);
            groupBox2.Controls.Add(lblHGDuration);
            groupBox2.Controls.Add(chkHighFilter);
            groupBox2.Controls.Add(chkHighIntZ);
            groupBox2.Controls.Add(nHGHysteresis);
            groupBox2.Controls.Add(lblHGHysteresis);
            groupBox2.Controls.Add(chkHighIntY);
            groupBox2.Controls.Add(nHGCounter);
            groupBox2.Controls.Add(chkHighIntX);
            groupBox2.Controls.Add(lblHGCounter);
            groupBox2.Controls.Add(chkHighInt);
            groupBox2.Location = new System.Drawing.Point(407, 21);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(302, 174);
            groupBox2.TabIndex = 677;
            groupBox2.TabStop = false;
            groupBox2.Text = "High-g settings";
            //
            // txtHGCounter_Intr
            //
            txtHGCounter_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtHGCounter_Intr.Location = new System.Drawing.Point(199, 97);
            txtHGCounter_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtHGCounter_Intr.Name = "txtHGCounter_Intr";
            txtHGCounter_Intr.ReadOnly = true;
            txtHGCounter_Intr.Size = new System.Drawing.Size(74, 22);
            txtHGCounter_Intr.TabIndex = 671;
            txtHGCounter_Intr.TabStop = false;
            txtHGCounter_Intr.Text = "Reset";
            //
            // txtHGDuration_Ms
            //
            txtHGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtHGDuration_Ms.Location = new System.Drawing.Point(199, 45);
            txtHGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtHGDuration_Ms.Name = "txtHGDuration_Ms";
            txtHGDuration_Ms.ReadOnly = true;
            txtHGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            txtHGDuration_Ms.TabIndex = 665;
            txtHGDuration_Ms.TabStop = false;
            txtHGDuration_Ms.Text = "0.000 ms";
            //
            // txtHGHysteresis_g
            //
            txtHGHysteresis_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtHGHysteresis_g.Location = new System.Drawing.Point(199, 71);
            txtHGHysteresis_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtHGHysteresis_g.Name = "txtHGHysteresis_g";
            txtHGHysteresis_g.ReadOnly = true;
            txtHGHysteresis_g.Size = new System.Drawing.Size(74, 22);
            txtHGHysteresis_g.TabIndex = 664;
            txtHGHysteresis_g.TabStop = false;
            txtHGHysteresis_g.Text = "0.000 g";
            //
            // txtHGThreshold_g
            //
            txtHGThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtHGThreshold_g.Location = new System.Drawing.Point(199, 19);
            txtHGThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtHGThreshold_g.Name = "txtHGThreshold_g";
            txtHGThreshold_g.ReadOnly = true;
            txtHGThreshold_g.Size = new System.Drawing.Size(74, 22);
            txtHGThreshold_g.TabIndex = 663;
            txtHGThreshold_g.TabStop = false;
            txtHGThreshold_g.Text = "0.000 g";
            //
            // nHGThreshold
            //
            nHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nHGThreshold.Location = new System.Drawing.Point(16, 20);
            nHGThreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nHGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nHGThreshold.Name = "nHGThreshold";
            nHGThreshold.Size = new System.Drawing.Size(63, 22);
            nHGThreshold.TabIndex = 608;
            nHGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nHGThreshold, "[address 2Ah..Bits 7-0]");
            nHGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nHGThreshold.ValueChanged += new System.EventHandler(nHGThreshold_ValueChanged);
            //
            // lblHGThreshold
            //
            lblHGThreshold.AutoSize = true;
            lblHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHGThreshold.Location = new System.Drawing.Point(85, 22);
            lblHGThreshold.Name = "lblHGThreshold";
            lblHGThreshold.Size = new System.Drawing.Size(87, 16);
            lblHGThreshold.TabIndex = 609;
            lblHGThreshold.Text = "HG-Threshold";
            //
            // nHGDuration
            //
            nHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nHGDuration.Location = new System.Drawing.Point(16, 46);
            nHGDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nHGDuration.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            nHGDuration.Name = "nHGDuration";
            nHGDuration.Size = new System.Drawing.Size(63, 22);
            nHGDuration.TabIndex = 610;
            nHGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nHGDuration, "[address 27h..Bits 7-1]");
            nHGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nHGDuration.ValueChanged += new System.EventHandler(nHGDuration_ValueChanged);
            //
            // lblHGDuration
            //
            lblHGDuration.AutoSize = true;
            lblHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHGDuration.Location = new System.Drawing.Point(85, 48);
            lblHGDuration.Name = "lblHGDuration";
            lblHGDuration.Size = new System.Drawing.Size(79, 16);
            lblHGDuration.TabIndex = 611;
            lblHGDuration.Text = "HG-Duration";
            //
            // chkHighFilter
            //
            chkHighFilter.AutoSize = true;
            chkHighFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighFilter.Location = new System.Drawing.Point(117, 148);
            chkHighFilter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighFilter.Name = "chkHighFilter";
            chkHighFilter.Size = new System.Drawing.Size(75, 20);
            chkHighFilter.TabIndex = 662;
            chkHighFilter.Text = "High-Filt";
            TTMemMap.SetToolTip(this.chkHighFilter, "[address 25h..Bit 4]");
            chkHighFilter.UseVisualStyleBackColor = true;
            chkHighFilter.CheckedChanged += new System.EventHandler(chkHighFilter_CheckedChanged);
            //
            // chkHighIntZ
            //
            chkHighIntZ.AutoSize = true;
            chkHighIntZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighIntZ.Location = new System.Drawing.Point(16, 148);
            chkHighIntZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighIntZ.Name = "chkHighIntZ";
            chkHighIntZ.Size = new System.Drawing.Size(82, 20);
            chkHighIntZ.TabIndex = 661;
            chkHighIntZ.Text = "High-Int-Z";
            TTMemMap.SetToolTip(this.chkHighIntZ, "[address 25h..Bit 5]");
            chkHighIntZ.UseVisualStyleBackColor = true;
            chkHighIntZ.CheckedChanged += new System.EventHandler(chkHighIntZ_CheckedChanged);
            //
            // nHGHysteresis
            //
            nHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nHGHysteresis.Location = new System.Drawing.Point(16, 72);
            nHGHysteresis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nHGHysteresis.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            nHGHysteresis.Name = "nHGHysteresis";
            nHGHysteresis.Size = new System.Drawing.Size(63, 22);
            nHGHysteresis.TabIndex = 612;
            nHGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nHGHysteresis, "[address 23h..Bits 7-3]");
            nHGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nHGHysteresis.ValueChanged += new System.EventHandler(nHGHysteresis_ValueChanged);
            //
            // lblHGHysteresis
            //
            lblHGHysteresis.AutoSize = true;
            lblHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHGHysteresis.Location = new System.Drawing.Point(85, 74);
            lblHGHysteresis.Name = "lblHGHysteresis";
            lblHGHysteresis.Size = new System.Drawing.Size(93, 16);
            lblHGHysteresis.TabIndex = 613;
            lblHGHysteresis.Text = "HG-Hysteresis";
            //
            // chkHighIntY
            //
            chkHighIntY.AutoSize = true;
            chkHighIntY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighIntY.Location = new System.Drawing.Point(213, 126);
            chkHighIntY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighIntY.Name = "chkHighIntY";
            chkHighIntY.Size = new System.Drawing.Size(84, 20);
            chkHighIntY.TabIndex = 660;
            chkHighIntY.Text = "High-Int-Y";
            TTMemMap.SetToolTip(this.chkHighIntY, "[address 25h..Bit 6]");
            chkHighIntY.UseVisualStyleBackColor = true;
            chkHighIntY.CheckedChanged += new System.EventHandler(chkHighIntY_CheckedChanged);
            //
            // nHGCounter
            //
            nHGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nHGCounter.Location = new System.Drawing.Point(16, 98);
            nHGCounter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nHGCounter.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            nHGCounter.Name = "nHGCounter";
            nHGCounter.Size = new System.Drawing.Size(63, 22);
            nHGCounter.TabIndex = 614;
            nHGCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nHGCounter, "[address 22h..Bits 5-4]");
            nHGCounter.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nHGCounter.ValueChanged += new System.EventHandler(nHGCounter_ValueChanged);
            //
            // chkHighIntX
            //
            chkHighIntX.AutoSize = true;
            chkHighIntX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighIntX.Location = new System.Drawing.Point(117, 126);
            chkHighIntX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkHighIntX.Name = "chkHighIntX";
            chkHighIntX.Size = new System.Drawing.Size(86, 20);
            chkHighIntX.TabIndex = 659;
            chkHighIntX.Text = "High-Int-X ";
            TTMemMap.SetToolTip(this.chkHighIntX, "[address 25h..Bit 7]");
            chkHighIntX.UseVisualStyleBackColor = true;
            chkHighIntX.CheckedChanged += new System.EventHandler(chkHighIntX_CheckedChanged);
            //
            // lblHGCounter
            //
            lblHGCounter.AutoSize = true;
            lblHGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHGCounter.Location = new System.Drawing.Point(85, 100);
            lblHGCounter.Name = "lblHGCounter";
            lblHGCounter.Size = new System.Drawing.Size(76, 16);
            lblHGCounter.TabIndex = 615;
            lblHGCounter.Text = "HG-Counter";
            //
            // chkHighInt
            //
            chkHighInt.AutoSize = true;
            chkHighInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkHighInt.Location = new System.Drawing.Point(16, 126);
            chkHighInt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkHighInt.Name = "chkHighInt";
            chkHighInt.Size = new System.Drawing.Size(71, 20);
            chkHighInt.TabIndex = 645;
            chkHighInt.Text = "High-Int";
            TTMemMap.SetToolTip(this.chkHighInt, "[address 21h..Bit 5]");
            chkHighInt.UseVisualStyleBackColor = true;
            chkHighInt.CheckedChanged += new System.EventHandler(chkHighInt_CheckedChanged);
            //
            // gbSlopeSettings
            //
            gbSlopeSettings.Controls.Add(txtSlopeDur);
            gbSlopeSettings.Controls.Add(txtSlopeThr_g);
            gbSlopeSettings.Controls.Add(nSlopeThreshold);
            gbSlopeSettings.Controls.Add(lblSlopeThreshold);
            gbSlopeSettings.Controls.Add(nSlopeDur);
            gbSlopeSettings.Controls.Add(lblSlopeDur);
            gbSlopeSettings.Controls.Add(chkSlopeAlert);
            gbSlopeSettings.Controls.Add(chkSlopeInt);
            gbSlopeSettings.Controls.Add(chkAdvInt);
            gbSlopeSettings.Controls.Add(chkSlopeIntZ);
            gbSlopeSettings.Controls.Add(chkSlopeFilter);
            gbSlopeSettings.Controls.Add(chkSlopeIntX);
            gbSlopeSettings.Controls.Add(chkSlopeIntY);
            gbSlopeSettings.Location = new System.Drawing.Point(407, 196);
            gbSlopeSettings.Name = "gbSlopeSettings";
            gbSlopeSettings.Size = new System.Drawing.Size(467, 130);
            gbSlopeSettings.TabIndex = 616;
            gbSlopeSettings.TabStop = false;
            gbSlopeSettings.Text = "Slope settings";
            //
            // txtSlopeDur
            //
            txtSlopeDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSlopeDur.Location = new System.Drawing.Point(199, 45);
            txtSlopeDur.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtSlopeDur.Name = "txtSlopeDur";
            txtSlopeDur.ReadOnly = true;
            txtSlopeDur.Size = new System.Drawing.Size(74, 22);
            txtSlopeDur.TabIndex = 662;
            txtSlopeDur.TabStop = false;
            txtSlopeDur.Text = "1 Sample";
            //
            // txtSlopeThr_g
            //
            txtSlopeThr_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSlopeThr_g.Location = new System.Drawing.Point(199, 19);
            txtSlopeThr_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtSlopeThr_g.Name = "txtSlopeThr_g";
            txtSlopeThr_g.ReadOnly = true;
            txtSlopeThr_g.Size = new System.Drawing.Size(74, 22);
            txtSlopeThr_g.TabIndex = 662;
            txtSlopeThr_g.TabStop = false;
            txtSlopeThr_g.Text = "0.000 g";
            //
            // nSlopeThreshold
            //
            nSlopeThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nSlopeThreshold.Location = new System.Drawing.Point(16, 22);
            nSlopeThreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nSlopeThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            nSlopeThreshold.Name = "nSlopeThreshold";
            nSlopeThreshold.Size = new System.Drawing.Size(63, 22);
            nSlopeThreshold.TabIndex = 616;
            nSlopeThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nSlopeThreshold, "[address 2Bh..Bits 7-0]");
            nSlopeThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nSlopeThreshold.ValueChanged += new System.EventHandler(nSlopeThreshold_ValueChanged);
            //
            // lblSlopeThreshold
            //
            lblSlopeThreshold.AutoSize = true;
            lblSlopeThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSlopeThreshold.Location = new System.Drawing.Point(85, 24);
            lblSlopeThreshold.Name = "lblSlopeThreshold";
            lblSlopeThreshold.Size = new System.Drawing.Size(101, 16);
            lblSlopeThreshold.TabIndex = 617;
            lblSlopeThreshold.Text = "Slope-Threshold";
            //
            // nSlopeDur
            //
            nSlopeDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nSlopeDur.Location = new System.Drawing.Point(16, 46);
            nSlopeDur.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            nSlopeDur.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            nSlopeDur.Name = "nSlopeDur";
            nSlopeDur.Size = new System.Drawing.Size(63, 22);
            nSlopeDur.TabIndex = 618;
            nSlopeDur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            TTMemMap.SetToolTip(this.nSlopeDur, "[address 2Eh..Bits 1-0]");
            nSlopeDur.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            nSlopeDur.ValueChanged += new System.EventHandler(nSlopeDur_ValueChanged);
            //
            // lblSlopeDur
            //
            lblSlopeDur.AutoSize = true;
            lblSlopeDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSlopeDur.Location = new System.Drawing.Point(85, 48);
            lblSlopeDur.Name = "lblSlopeDur";
            lblSlopeDur.Size = new System.Drawing.Size(93, 16);
            lblSlopeDur.TabIndex = 619;
            lblSlopeDur.Text = "Slope-Duration";
            //
            // chkSlopeAlert
            //
            chkSlopeAlert.AutoSize = true;
            chkSlopeAlert.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeAlert.Location = new System.Drawing.Point(213, 77);
            chkSlopeAlert.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkSlopeAlert.Name = "chkSlopeAlert";
            chkSlopeAlert.Size = new System.Drawing.Size(91, 20);
            chkSlopeAlert.TabIndex = 644;
            chkSlopeAlert.Text = "Slope-Alert";
            TTMemMap.SetToolTip(this.chkSlopeAlert, "[address 21h..Bit 7]");
            chkSlopeAlert.UseVisualStyleBackColor = true;
            chkSlopeAlert.CheckedChanged += new System.EventHandler(chkSlopeAlert_CheckedChanged);
            //
            // chkSlopeInt
            //
            chkSlopeInt.AutoSize = true;
            chkSlopeInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeInt.Location = new System.Drawing.Point(118, 77);
            chkSlopeInt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkSlopeInt.Name = "chkSlopeInt";
            chkSlopeInt.Size = new System.Drawing.Size(78, 20);
            chkSlopeInt.TabIndex = 643;
            chkSlopeInt.Text = "Slope-Int";
            TTMemMap.SetToolTip(this.chkSlopeInt, "[address 21h..Bit 6]");
            chkSlopeInt.UseVisualStyleBackColor = true;
            chkSlopeInt.CheckedChanged += new System.EventHandler(chkSlopeInt_CheckedChanged);
            //
            // chkAdvInt
            //
            chkAdvInt.AutoSize = true;
            chkAdvInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkAdvInt.Location = new System.Drawing.Point(16, 77);
            chkAdvInt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            chkAdvInt.Name = "chkAdvInt";
            chkAdvInt.Size = new System.Drawing.Size(66, 20);
            chkAdvInt.TabIndex = 648;
            chkAdvInt.Text = "Adv-Int";
            TTMemMap.SetToolTip(this.chkAdvInt, "[address 21h..Bit 2]");
            chkAdvInt.UseVisualStyleBackColor = true;
            chkAdvInt.CheckedChanged += new System.EventHandler(chkAdvInt_CheckedChanged);
            //
            // chkSlopeIntZ
            //
            chkSlopeIntZ.AutoSize = true;
            chkSlopeIntZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeIntZ.Location = new System.Drawing.Point(213, 102);
            chkSlopeIntZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeIntZ.Name = "chkSlopeIntZ";
            chkSlopeIntZ.Size = new System.Drawing.Size(89, 20);
            chkSlopeIntZ.TabIndex = 654;
            chkSlopeIntZ.Text = "Slope-Int-Z";
            TTMemMap.SetToolTip(this.chkSlopeIntZ, "[address 24h..Bit 5]");
            chkSlopeIntZ.UseVisualStyleBackColor = true;
            chkSlopeIntZ.CheckedChanged += new System.EventHandler(chkSlopeIntZ_CheckedChanged);
            //
            // chkSlopeFilter
            //
            chkSlopeFilter.AutoSize = true;
            chkSlopeFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeFilter.Location = new System.Drawing.Point(323, 102);
            chkSlopeFilter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeFilter.Name = "chkSlopeFilter";
            chkSlopeFilter.Size = new System.Drawing.Size(82, 20);
            chkSlopeFilter.TabIndex = 651;
            chkSlopeFilter.Text = "Slope-Filt";
            TTMemMap.SetToolTip(this.chkSlopeFilter, "[address 24h..Bit 4]");
            chkSlopeFilter.UseVisualStyleBackColor = true;
            chkSlopeFilter.CheckedChanged += new System.EventHandler(chkSlopeFilter_CheckedChanged);
            //
            // chkSlopeIntX
            //
            chkSlopeIntX.AutoSize = true;
            chkSlopeIntX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeIntX.Location = new System.Drawing.Point(16, 102);
            chkSlopeIntX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeIntX.Name = "chkSlopeIntX";
            chkSlopeIntX.Size = new System.Drawing.Size(93, 20);
            chkSlopeIntX.TabIndex = 652;
            chkSlopeIntX.Text = "Slope-Int-X ";
            TTMemMap.SetToolTip(this.chkSlopeIntX, "[address 24h..Bit 7]");
            chkSlopeIntX.UseVisualStyleBackColor = true;
            chkSlopeIntX.CheckedChanged += new System.EventHandler(chkSlopeIntX_CheckedChanged);
            //
            // chkSlopeIntY
            //
            chkSlopeIntY.AutoSize = true;
            chkSlopeIntY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSlopeIntY.Location = new System.Drawing.Point(118, 102);
            chkSlopeIntY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            chkSlopeIntY.Name = "chkSlopeIntY";
            chkSlopeIntY.Size = new System.Drawing.Size(91, 20);
            chkSlopeIntY.TabIndex = 653;
            chkSlopeIntY.Text = "Slope-Int-Y";
            TTMemMap.SetToolTip(this.chkSlopeIntY, "[address 24h..Bit 6]");
            chkSlopeIntY.UseVisualStyleBackColor = true;
            chkSlopeIntY.CheckedChanged += new System.EventHandler(chkSlopeIntY_CheckedChanged);
            //
            // gbLowGSettings
            //
            gbLowGSettings.Controls.Add(txtLGCounter_Intr);
            gbLowGSettings.Controls.Add(txtLGDuration_Ms);
            gbLowGSettings.Controls.Add(txtLGHysteresis_g);
            gbLowGSettings.Controls.Add(txtLGThreshold_g);
            gbLowGSettings.Controls.Add(nLGThreshold);
            gbLowGSettings.Controls.Add(lblLGThreshold);
            gbLowGSettings.Controls.Add(chkLowFilter);
            gbLowGSettings.Controls.Add(nLGDuration);
            gbLowGSettings.Controls.Add(chkLowIntZ);
            gbLowGSettings.Controls.Add(lblLGDuration);
            gbLowGSettings.Controls.Add(chkLowIntY);
            gbLowGSettings.Controls.Add(nLGCounter);
            gbLowGSettings.Controls.Add(chkLowIntX);
            gbLowGSettings.Controls.Add(lblLGCounter);
            gbLowGSettings.Controls.Add(nLGHysteresis);
            gbLowGSettings.Controls.Add(lblLGHysteresis);
            gbLowGSettings.Controls.Add(chkLowInt);
            gbLowGSettings.Location = new System.Drawing.Point(4, 21);
            gbLowGSettings.Name = "gbLowGSettings";
            gbLowGSettings.Size = new System.Drawing.Size(397, 174);
            gbLowGSettings.TabIndex = 676;
            gbLowGSettings.TabStop = false;
            gbLowGSettings.Text = "Low-g settings";
            //
            // txtLGCounter_Intr
            //
            txtLGCounter_Intr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtLGCounter_Intr.Location = new System.Drawing.Point(209, 97);
            txtLGCounter_Intr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtLGCounter_Intr.Name = "txtLGCounter_Intr";
            txtLGCounter_Intr.ReadOnly = true;
            txtLGCounter_Intr.Size = new System.Drawing.Size(74, 22);
            txtLGCounter_Intr.TabIndex = 670;
            txtLGCounter_Intr.TabStop = false;
            txtLGCounter_Intr.Text = "Reset";
            //
            // txtLGDuration_Ms
            //
            txtLGDuration_Ms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtLGDuration_Ms.Location = new System.Drawing.Point(209, 45);
        }
    }
}
