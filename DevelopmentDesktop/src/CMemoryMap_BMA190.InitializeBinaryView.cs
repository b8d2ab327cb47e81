/*
 * Sets the layout, value limits, register tooltips and change handlers for the low-g, tap-sensing,
 * readout and EEPROM register controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : Form
    {
        #region Dynamic declaration of components
        private void InitializeComponentPart3()
        {
            this.txtLGDuration_Ms.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGDuration_Ms.Name = "txtLGDuration_Ms";
            this.txtLGDuration_Ms.ReadOnly = true;
            this.txtLGDuration_Ms.Size = new System.Drawing.Size(74, 22);
            this.txtLGDuration_Ms.TabIndex = 669;
            this.txtLGDuration_Ms.TabStop = false;
            this.txtLGDuration_Ms.Text = "0.000 ms";
            //
            // txtLGHysteresis_g
            //
            this.txtLGHysteresis_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGHysteresis_g.Location = new System.Drawing.Point(209, 71);
            this.txtLGHysteresis_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGHysteresis_g.Name = "txtLGHysteresis_g";
            this.txtLGHysteresis_g.ReadOnly = true;
            this.txtLGHysteresis_g.Size = new System.Drawing.Size(74, 22);
            this.txtLGHysteresis_g.TabIndex = 668;
            this.txtLGHysteresis_g.TabStop = false;
            this.txtLGHysteresis_g.Text = "0.000 g";
            //
            // txtLGThreshold_g
            //
            this.txtLGThreshold_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLGThreshold_g.Location = new System.Drawing.Point(209, 19);
            this.txtLGThreshold_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLGThreshold_g.Name = "txtLGThreshold_g";
            this.txtLGThreshold_g.ReadOnly = true;
            this.txtLGThreshold_g.Size = new System.Drawing.Size(74, 22);
            this.txtLGThreshold_g.TabIndex = 667;
            this.txtLGThreshold_g.TabStop = false;
            this.txtLGThreshold_g.Text = "0.000 g";
            //
            // nLGThreshold
            //
            this.nLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGThreshold.Location = new System.Drawing.Point(6, 20);
            this.nLGThreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGThreshold.Name = "nLGThreshold";
            this.nLGThreshold.Size = new System.Drawing.Size(63, 22);
            this.nLGThreshold.TabIndex = 600;
            this.nLGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.nLGThreshold, "[address 29h..Bits 7-0]");
            this.nLGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGThreshold.ValueChanged += new System.EventHandler(this.nLGThreshold_ValueChanged);
            //
            // lblLGThreshold
            //
            this.lblLGThreshold.AutoSize = true;
            this.lblLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGThreshold.Location = new System.Drawing.Point(75, 22);
            this.lblLGThreshold.Name = "lblLGThreshold";
            this.lblLGThreshold.Size = new System.Drawing.Size(85, 16);
            this.lblLGThreshold.TabIndex = 601;
            this.lblLGThreshold.Text = "LG-Threshold";
            //
            // chkLowFilter
            //
            this.chkLowFilter.AutoSize = true;
            this.chkLowFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowFilter.Location = new System.Drawing.Point(136, 148);
            this.chkLowFilter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowFilter.Name = "chkLowFilter";
            this.chkLowFilter.Size = new System.Drawing.Size(72, 20);
            this.chkLowFilter.TabIndex = 666;
            this.chkLowFilter.Text = "Low-Filt";
            this.TTMemMap.SetToolTip(this.chkLowFilter, "[address 25h..Bit 0]");
            this.chkLowFilter.UseVisualStyleBackColor = true;
            this.chkLowFilter.CheckedChanged += new System.EventHandler(this.chkLowFilter_CheckedChanged);
            //
            // nLGDuration
            //
            this.nLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGDuration.Location = new System.Drawing.Point(6, 46);
            this.nLGDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGDuration.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nLGDuration.Name = "nLGDuration";
            this.nLGDuration.Size = new System.Drawing.Size(63, 22);
            this.nLGDuration.TabIndex = 602;
            this.nLGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.nLGDuration, "[address 26h..Bits 7-1]");
            this.nLGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGDuration.ValueChanged += new System.EventHandler(this.nLGDuration_ValueChanged);
            //
            // chkLowIntZ
            //
            this.chkLowIntZ.AutoSize = true;
            this.chkLowIntZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowIntZ.Location = new System.Drawing.Point(6, 148);
            this.chkLowIntZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowIntZ.Name = "chkLowIntZ";
            this.chkLowIntZ.Size = new System.Drawing.Size(83, 20);
            this.chkLowIntZ.TabIndex = 665;
            this.chkLowIntZ.Text = "Low-Int-Z ";
            this.TTMemMap.SetToolTip(this.chkLowIntZ, "[address 25h..Bit 1]");
            this.chkLowIntZ.UseVisualStyleBackColor = true;
            this.chkLowIntZ.CheckedChanged += new System.EventHandler(this.chkLowIntZ_CheckedChanged);
            //
            // lblLGDuration
            //
            this.lblLGDuration.AutoSize = true;
            this.lblLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGDuration.Location = new System.Drawing.Point(75, 48);
            this.lblLGDuration.Name = "lblLGDuration";
            this.lblLGDuration.Size = new System.Drawing.Size(77, 16);
            this.lblLGDuration.TabIndex = 603;
            this.lblLGDuration.Text = "LG-Duration";
            //
            // chkLowIntY
            //
            this.chkLowIntY.AutoSize = true;
            this.chkLowIntY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowIntY.Location = new System.Drawing.Point(269, 126);
            this.chkLowIntY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowIntY.Name = "chkLowIntY";
            this.chkLowIntY.Size = new System.Drawing.Size(85, 20);
            this.chkLowIntY.TabIndex = 664;
            this.chkLowIntY.Text = "Low-Int-Y ";
            this.TTMemMap.SetToolTip(this.chkLowIntY, "[address 25h..Bit 2]");
            this.chkLowIntY.UseVisualStyleBackColor = true;
            this.chkLowIntY.CheckedChanged += new System.EventHandler(this.chkLowIntY_CheckedChanged);
            //
            // nLGCounter
            //
            this.nLGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGCounter.Location = new System.Drawing.Point(6, 98);
            this.nLGCounter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGCounter.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nLGCounter.Name = "nLGCounter";
            this.nLGCounter.Size = new System.Drawing.Size(63, 22);
            this.nLGCounter.TabIndex = 606;
            this.nLGCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.nLGCounter, "[address 22h..Bits 3-2]");
            this.nLGCounter.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGCounter.ValueChanged += new System.EventHandler(this.nLGCounter_ValueChanged);
            //
            // chkLowIntX
            //
            this.chkLowIntX.AutoSize = true;
            this.chkLowIntX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowIntX.Location = new System.Drawing.Point(136, 126);
            this.chkLowIntX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowIntX.Name = "chkLowIntX";
            this.chkLowIntX.Size = new System.Drawing.Size(83, 20);
            this.chkLowIntX.TabIndex = 663;
            this.chkLowIntX.Text = "Low-Int-X ";
            this.TTMemMap.SetToolTip(this.chkLowIntX, "[address 25h..Bit 3]");
            this.chkLowIntX.UseVisualStyleBackColor = true;
            this.chkLowIntX.CheckedChanged += new System.EventHandler(this.chkLowIntX_CheckedChanged);
            //
            // lblLGCounter
            //
            this.lblLGCounter.AutoSize = true;
            this.lblLGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGCounter.Location = new System.Drawing.Point(75, 100);
            this.lblLGCounter.Name = "lblLGCounter";
            this.lblLGCounter.Size = new System.Drawing.Size(74, 16);
            this.lblLGCounter.TabIndex = 607;
            this.lblLGCounter.Text = "LG-Counter";
            //
            // nLGHysteresis
            //
            this.nLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGHysteresis.Location = new System.Drawing.Point(6, 72);
            this.nLGHysteresis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGHysteresis.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nLGHysteresis.Name = "nLGHysteresis";
            this.nLGHysteresis.Size = new System.Drawing.Size(63, 22);
            this.nLGHysteresis.TabIndex = 604;
            this.nLGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.nLGHysteresis, "[address 22h..Bits 7-6;address 23h..Bits 2-0]");
            this.nLGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGHysteresis.ValueChanged += new System.EventHandler(this.nLGHysteresis_ValueChanged);
            //
            // lblLGHysteresis
            //
            this.lblLGHysteresis.AutoSize = true;
            this.lblLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGHysteresis.Location = new System.Drawing.Point(75, 74);
            this.lblLGHysteresis.Name = "lblLGHysteresis";
            this.lblLGHysteresis.Size = new System.Drawing.Size(91, 16);
            this.lblLGHysteresis.TabIndex = 605;
            this.lblLGHysteresis.Text = "LG-Hysteresis";
            //
            // chkLowInt
            //
            this.chkLowInt.AutoSize = true;
            this.chkLowInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowInt.Location = new System.Drawing.Point(6, 126);
            this.chkLowInt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkLowInt.Name = "chkLowInt";
            this.chkLowInt.Size = new System.Drawing.Size(68, 20);
            this.chkLowInt.TabIndex = 646;
            this.chkLowInt.Text = "Low-Int";
            this.TTMemMap.SetToolTip(this.chkLowInt, "[address 21h..Bit 4]");
            this.chkLowInt.UseVisualStyleBackColor = true;
            this.chkLowInt.CheckedChanged += new System.EventHandler(this.chkLowInt_CheckedChanged);
            //
            // gbTapSensingSettings
            //
            this.gbTapSensingSettings.Controls.Add(this.txtTapSensingThr_g);
            this.gbTapSensingSettings.Controls.Add(this.txtTapSensingDur);
            this.gbTapSensingSettings.Controls.Add(this.nTipTapThreshold);
            this.gbTapSensingSettings.Controls.Add(this.lblTipTapThreshold);
            this.gbTapSensingSettings.Controls.Add(this.lblTipTapDuration);
            this.gbTapSensingSettings.Controls.Add(this.nTipTapDuration);
            this.gbTapSensingSettings.Controls.Add(this.chkTipTapInt);
            this.gbTapSensingSettings.Controls.Add(this.chkTipTapIntX);
            this.gbTapSensingSettings.Controls.Add(this.chkTipTapIntY);
            this.gbTapSensingSettings.Controls.Add(this.chkTipTapFilter);
            this.gbTapSensingSettings.Controls.Add(this.chkTipTapIntZ);
            this.gbTapSensingSettings.Location = new System.Drawing.Point(3, 196);
            this.gbTapSensingSettings.Name = "gbTapSensingSettings";
            this.gbTapSensingSettings.Size = new System.Drawing.Size(397, 130);
            this.gbTapSensingSettings.TabIndex = 676;
            this.gbTapSensingSettings.TabStop = false;
            this.gbTapSensingSettings.Text = "Tap sensing settings";
            //
            // txtTapSensingThr_g
            //
            this.txtTapSensingThr_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTapSensingThr_g.Location = new System.Drawing.Point(210, 19);
            this.txtTapSensingThr_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTapSensingThr_g.Name = "txtTapSensingThr_g";
            this.txtTapSensingThr_g.ReadOnly = true;
            this.txtTapSensingThr_g.Size = new System.Drawing.Size(74, 22);
            this.txtTapSensingThr_g.TabIndex = 663;
            this.txtTapSensingThr_g.TabStop = false;
            this.txtTapSensingThr_g.Text = "0.000 g";
            //
            // txtTapSensingDur
            //
            this.txtTapSensingDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTapSensingDur.Location = new System.Drawing.Point(210, 45);
            this.txtTapSensingDur.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTapSensingDur.Name = "txtTapSensingDur";
            this.txtTapSensingDur.ReadOnly = true;
            this.txtTapSensingDur.Size = new System.Drawing.Size(74, 22);
            this.txtTapSensingDur.TabIndex = 661;
            this.txtTapSensingDur.TabStop = false;
            this.txtTapSensingDur.Text = "50 ms";
            //
            // nTipTapThreshold
            //
            this.nTipTapThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTipTapThreshold.Location = new System.Drawing.Point(6, 20);
            this.nTipTapThreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nTipTapThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nTipTapThreshold.Name = "nTipTapThreshold";
            this.nTipTapThreshold.Size = new System.Drawing.Size(63, 22);
            this.nTipTapThreshold.TabIndex = 634;
            this.nTipTapThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.nTipTapThreshold, "[address 28h..Bits 7-0]");
            this.nTipTapThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nTipTapThreshold.ValueChanged += new System.EventHandler(this.nTipTapThreshold_ValueChanged);
            //
            // lblTipTapThreshold
            //
            this.lblTipTapThreshold.AutoSize = true;
            this.lblTipTapThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipTapThreshold.Location = new System.Drawing.Point(75, 22);
            this.lblTipTapThreshold.Name = "lblTipTapThreshold";
            this.lblTipTapThreshold.Size = new System.Drawing.Size(102, 16);
            this.lblTipTapThreshold.TabIndex = 635;
            this.lblTipTapThreshold.Text = "Tap-Sensing-Thr";
            //
            // lblTipTapDuration
            //
            this.lblTipTapDuration.AutoSize = true;
            this.lblTipTapDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipTapDuration.Location = new System.Drawing.Point(75, 48);
            this.lblTipTapDuration.Name = "lblTipTapDuration";
            this.lblTipTapDuration.Size = new System.Drawing.Size(132, 16);
            this.lblTipTapDuration.TabIndex = 629;
            this.lblTipTapDuration.Text = "Tap-Sensing-Duration";
            //
            // nTipTapDuration
            //
            this.nTipTapDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTipTapDuration.Location = new System.Drawing.Point(6, 46);
            this.nTipTapDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nTipTapDuration.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nTipTapDuration.Name = "nTipTapDuration";
            this.nTipTapDuration.Size = new System.Drawing.Size(63, 22);
            this.nTipTapDuration.TabIndex = 628;
            this.nTipTapDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.nTipTapDuration, "[address 31h..Bits 2-0]");
            this.nTipTapDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nTipTapDuration.ValueChanged += new System.EventHandler(this.nTipTapDuration_ValueChanged);
            //
            // chkTipTapInt
            //
            this.chkTipTapInt.AutoSize = true;
            this.chkTipTapInt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipTapInt.Location = new System.Drawing.Point(5, 77);
            this.chkTipTapInt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkTipTapInt.Name = "chkTipTapInt";
            this.chkTipTapInt.Size = new System.Drawing.Size(121, 20);
            this.chkTipTapInt.TabIndex = 647;
            this.chkTipTapInt.Text = "Tap-Sensing-Int ";
            this.TTMemMap.SetToolTip(this.chkTipTapInt, "[address 21h..Bit 3]");
            this.chkTipTapInt.UseVisualStyleBackColor = true;
            this.chkTipTapInt.CheckedChanged += new System.EventHandler(this.chkTipTapInt_CheckedChanged);
            //
            // chkTipTapIntX
            //
            this.chkTipTapIntX.AutoSize = true;
            this.chkTipTapIntX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipTapIntX.Location = new System.Drawing.Point(137, 77);
            this.chkTipTapIntX.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkTipTapIntX.Name = "chkTipTapIntX";
            this.chkTipTapIntX.Size = new System.Drawing.Size(128, 20);
            this.chkTipTapIntX.TabIndex = 656;
            this.chkTipTapIntX.Text = "Tap-Sensing-Int-X";
            this.TTMemMap.SetToolTip(this.chkTipTapIntX, "[address 24h..Bit 3]");
            this.chkTipTapIntX.UseVisualStyleBackColor = true;
            this.chkTipTapIntX.CheckedChanged += new System.EventHandler(this.chkTipTapIntX_CheckedChanged);
            //
            // chkTipTapIntY
            //
            this.chkTipTapIntY.AutoSize = true;
            this.chkTipTapIntY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipTapIntY.Location = new System.Drawing.Point(267, 77);
            this.chkTipTapIntY.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkTipTapIntY.Name = "chkTipTapIntY";
            this.chkTipTapIntY.Size = new System.Drawing.Size(130, 20);
            this.chkTipTapIntY.TabIndex = 657;
            this.chkTipTapIntY.Text = "Tap-Sensing-Int-Y";
            this.TTMemMap.SetToolTip(this.chkTipTapIntY, "[address 24h..Bit 2]");
            this.chkTipTapIntY.UseVisualStyleBackColor = true;
            this.chkTipTapIntY.CheckedChanged += new System.EventHandler(this.chkTipTapIntY_CheckedChanged);
            //
            // chkTipTapFilter
            //
            this.chkTipTapFilter.AutoSize = true;
            this.chkTipTapFilter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipTapFilter.Location = new System.Drawing.Point(137, 103);
            this.chkTipTapFilter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkTipTapFilter.Name = "chkTipTapFilter";
            this.chkTipTapFilter.Size = new System.Drawing.Size(121, 20);
            this.chkTipTapFilter.TabIndex = 655;
            this.chkTipTapFilter.Text = "Tap-Sensing-Filt";
            this.TTMemMap.SetToolTip(this.chkTipTapFilter, "[address 24h..Bit 0]");
            this.chkTipTapFilter.UseVisualStyleBackColor = true;
            this.chkTipTapFilter.CheckedChanged += new System.EventHandler(this.chkTipTapFilter_CheckedChanged);
            //
            // chkTipTapIntZ
            //
            this.chkTipTapIntZ.AutoSize = true;
            this.chkTipTapIntZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipTapIntZ.Location = new System.Drawing.Point(5, 102);
            this.chkTipTapIntZ.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkTipTapIntZ.Name = "chkTipTapIntZ";
            this.chkTipTapIntZ.Size = new System.Drawing.Size(128, 20);
            this.chkTipTapIntZ.TabIndex = 658;
            this.chkTipTapIntZ.Text = "Tap-Sensing-Int-Z";
            this.TTMemMap.SetToolTip(this.chkTipTapIntZ, "[address 24h..Bit 1]");
            this.chkTipTapIntZ.UseVisualStyleBackColor = true;
            this.chkTipTapIntZ.CheckedChanged += new System.EventHandler(this.chkTipTapIntZ_CheckedChanged);
            //
            // gbAccelerationValues
            //
            this.gbAccelerationValues.Controls.Add(this.txtAccX);
            this.gbAccelerationValues.Controls.Add(this.lblAccX);
            this.gbAccelerationValues.Controls.Add(this.txtAccY);
            this.gbAccelerationValues.Controls.Add(this.txtAlVersionID);
            this.gbAccelerationValues.Controls.Add(this.lblAlVersion);
            this.gbAccelerationValues.Controls.Add(this.txtMlVersionID);
            this.gbAccelerationValues.Controls.Add(this.lblAccY);
            this.gbAccelerationValues.Controls.Add(this.lblMlVersion);
            this.gbAccelerationValues.Controls.Add(this.txtAccZ);
            this.gbAccelerationValues.Controls.Add(this.txtChipID);
            this.gbAccelerationValues.Controls.Add(this.lblAccZ);
            this.gbAccelerationValues.Controls.Add(this.txtTemperature);
            this.gbAccelerationValues.Controls.Add(this.lblChipID);
            this.gbAccelerationValues.Controls.Add(this.lblTemperature);
            this.gbAccelerationValues.Enabled = false;
            this.gbAccelerationValues.Location = new System.Drawing.Point(2, 573);
            this.gbAccelerationValues.Name = "gbAccelerationValues";
            this.gbAccelerationValues.Size = new System.Drawing.Size(878, 71);
            this.gbAccelerationValues.TabIndex = 676;
            this.gbAccelerationValues.TabStop = false;
            //
            // txtAccX
            //
            this.txtAccX.BackColor = System.Drawing.Color.White;
            this.txtAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccX.Location = new System.Drawing.Point(92, 16);
            this.txtAccX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccX.MaxLength = 8;
            this.txtAccX.Name = "txtAccX";
            this.txtAccX.ReadOnly = true;
            this.txtAccX.Size = new System.Drawing.Size(63, 22);
            this.txtAccX.TabIndex = 324;
            this.txtAccX.TabStop = false;
            this.txtAccX.Text = "0";
            this.txtAccX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.txtAccX, "[address 02h..Bits 7-2;address 03h..Bits 7-0]");
            //
            // lblAccX
            //
            this.lblAccX.AutoSize = true;
            this.lblAccX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccX.Location = new System.Drawing.Point(161, 19);
            this.lblAccX.Name = "lblAccX";
            this.lblAccX.Size = new System.Drawing.Size(91, 16);
            this.lblAccX.TabIndex = 322;
            this.lblAccX.Text = "Acceleration X";
            //
            // txtAccY
            //
            this.txtAccY.BackColor = System.Drawing.Color.White;
            this.txtAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccY.Location = new System.Drawing.Point(264, 16);
            this.txtAccY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccY.MaxLength = 8;
            this.txtAccY.Name = "txtAccY";
            this.txtAccY.ReadOnly = true;
            this.txtAccY.Size = new System.Drawing.Size(63, 22);
            this.txtAccY.TabIndex = 325;
            this.txtAccY.TabStop = false;
            this.txtAccY.Text = "0";
            this.txtAccY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.txtAccY, "[address 04h..Bits 7-2;address 05h..Bits 7-0]");
            //
            // txtAlVersionID
            //
            this.txtAlVersionID.BackColor = System.Drawing.Color.White;
            this.txtAlVersionID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlVersionID.Location = new System.Drawing.Point(451, 42);
            this.txtAlVersionID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAlVersionID.MaxLength = 8;
            this.txtAlVersionID.Name = "txtAlVersionID";
            this.txtAlVersionID.ReadOnly = true;
            this.txtAlVersionID.Size = new System.Drawing.Size(63, 22);
            this.txtAlVersionID.TabIndex = 344;
            this.txtAlVersionID.TabStop = false;
            this.txtAlVersionID.Text = "0";
            this.txtAlVersionID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.txtAlVersionID, "[address 01h..Bits 7-4]");
            //
            // lblAlVersion
            //
            this.lblAlVersion.AutoSize = true;
            this.lblAlVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlVersion.Location = new System.Drawing.Point(520, 45);
            this.lblAlVersion.Name = "lblAlVersion";
            this.lblAlVersion.Size = new System.Drawing.Size(111, 16);
            this.lblAlVersion.TabIndex = 334;
            this.lblAlVersion.Text = "al-version (In Hex)";
            //
            // txtMlVersionID
            //
            this.txtMlVersionID.BackColor = System.Drawing.Color.White;
            this.txtMlVersionID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMlVersionID.Location = new System.Drawing.Point(264, 42);
            this.txtMlVersionID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMlVersionID.MaxLength = 8;
            this.txtMlVersionID.Name = "txtMlVersionID";
            this.txtMlVersionID.ReadOnly = true;
            this.txtMlVersionID.Size = new System.Drawing.Size(63, 22);
            this.txtMlVersionID.TabIndex = 345;
            this.txtMlVersionID.TabStop = false;
            this.txtMlVersionID.Text = "0";
            this.txtMlVersionID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.txtMlVersionID, "[address 01h..Bits 3-0]");
            //
            // lblAccY
            //
            this.lblAccY.AutoSize = true;
            this.lblAccY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccY.Location = new System.Drawing.Point(333, 19);
            this.lblAccY.Name = "lblAccY";
            this.lblAccY.Size = new System.Drawing.Size(93, 16);
            this.lblAccY.TabIndex = 323;
            this.lblAccY.Text = "Acceleration Y";
            //
            // lblMlVersion
            //
            this.lblMlVersion.AutoSize = true;
            this.lblMlVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMlVersion.Location = new System.Drawing.Point(333, 45);
            this.lblMlVersion.Name = "lblMlVersion";
            this.lblMlVersion.Size = new System.Drawing.Size(115, 16);
            this.lblMlVersion.TabIndex = 337;
            this.lblMlVersion.Text = "ml-version (In Hex)";
            //
            // txtAccZ
            //
            this.txtAccZ.BackColor = System.Drawing.Color.White;
            this.txtAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccZ.Location = new System.Drawing.Point(451, 16);
            this.txtAccZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAccZ.MaxLength = 8;
            this.txtAccZ.Name = "txtAccZ";
            this.txtAccZ.ReadOnly = true;
            this.txtAccZ.Size = new System.Drawing.Size(63, 22);
            this.txtAccZ.TabIndex = 328;
            this.txtAccZ.TabStop = false;
            this.txtAccZ.Text = "0";
            this.txtAccZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.txtAccZ, "[address 06h..Bits 7-2;address 07h..Bits 7-0]");
            //
            // txtChipID
            //
            this.txtChipID.BackColor = System.Drawing.Color.White;
            this.txtChipID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChipID.Location = new System.Drawing.Point(92, 42);
            this.txtChipID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtChipID.MaxLength = 8;
            this.txtChipID.Name = "txtChipID";
            this.txtChipID.ReadOnly = true;
            this.txtChipID.Size = new System.Drawing.Size(63, 22);
            this.txtChipID.TabIndex = 343;
            this.txtChipID.TabStop = false;
            this.txtChipID.Text = "0";
            this.txtChipID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.txtChipID, "[address 00h..Bits 2-0]");
            //
            // lblAccZ
            //
            this.lblAccZ.AutoSize = true;
            this.lblAccZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccZ.Location = new System.Drawing.Point(520, 19);
            this.lblAccZ.Name = "lblAccZ";
            this.lblAccZ.Size = new System.Drawing.Size(91, 16);
            this.lblAccZ.TabIndex = 326;
            this.lblAccZ.Text = "Acceleration Z";
            //
            // txtTemperature
            //
            this.txtTemperature.BackColor = System.Drawing.Color.White;
            this.txtTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature.Location = new System.Drawing.Point(638, 16);
            this.txtTemperature.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTemperature.MaxLength = 8;
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.ReadOnly = true;
            this.txtTemperature.Size = new System.Drawing.Size(63, 22);
            this.txtTemperature.TabIndex = 329;
            this.txtTemperature.TabStop = false;
            this.txtTemperature.Text = "0";
            this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTMemMap.SetToolTip(this.txtTemperature, "[address 08h..Bits 7-0]");
            //
            // lblChipID
            //
            this.lblChipID.AutoSize = true;
            this.lblChipID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChipID.Location = new System.Drawing.Point(161, 45);
            this.lblChipID.Name = "lblChipID";
            this.lblChipID.Size = new System.Drawing.Size(99, 16);
            this.lblChipID.TabIndex = 333;
            this.lblChipID.Text = "Chip ID (In Hex)";
            //
            // lblTemperature
            //
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(707, 19);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(80, 16);
            this.lblTemperature.TabIndex = 327;
            this.lblTemperature.Text = "Temperature";
            //
            // btnWriteEEPROMIntr
            //
            this.btnWriteEEPROMIntr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteEEPROMIntr.Location = new System.Drawing.Point(467, 647);
            this.btnWriteEEPROMIntr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWriteEEPROMIntr.Name = "btnWriteEEPROMIntr";
            this.btnWriteEEPROMIntr.Size = new System.Drawing.Size(112, 32);
            this.btnWriteEEPROMIntr.TabIndex = 332;
            this.btnWriteEEPROMIntr.Text = "Write EEPROM";
            this.btnWriteEEPROMIntr.UseVisualStyleBackColor = true;
            this.btnWriteEEPROMIntr.Click += new System.EventHandler(this.btnWriteEEPROM_Click);
            //
            // btnWriteImageIntr
            //
            this.btnWriteImageIntr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteImageIntr.Location = new System.Drawing.Point(359, 647);
            this.btnWriteImageIntr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWriteImageIntr.Name = "btnWriteImageIntr";
            this.btnWriteImageIntr.Size = new System.Drawing.Size(102, 32);
            this.btnWriteImageIntr.TabIndex = 331;
            this.btnWriteImageIntr.Text = "Write Image";
            this.btnWriteImageIntr.UseVisualStyleBackColor = true;
            this.btnWriteImageIntr.Click += new System.EventHandler(this.btnWriteImage_Click);
            //
            // btnReadImageIntr
            //
            this.btnReadImageIntr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadImageIntr.Location = new System.Drawing.Point(251, 647);
            this.btnReadImageIntr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReadImageIntr.Name = "btnReadImageIntr";
            this.btnReadImageIntr.Size = new System.Drawing.Size(102, 32);
            this.btnReadImageIntr.TabIndex = 330;
            this.btnReadImageIntr.Text = "Read Image";
            this.btnReadImageIntr.UseVisualStyleBackColor = true;
            this.btnReadImageIntr.Click += new System.EventHandler(this.btnReadImage_Click);
            //
            // tabBinaryView
            //
            this.tabBinaryView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabBinaryView.Controls.Add(this.pEEPROMReg);
            this.tabBinaryView.Controls.Add(this.pImageReg);
            this.tabBinaryView.Controls.Add(this.btnReadImageBinary);
            this.tabBinaryView.Controls.Add(this.btnWriteImageBinary);
            this.tabBinaryView.Controls.Add(this.btnWriteEEPROMBinary);
            this.tabBinaryView.Location = new System.Drawing.Point(4, 26);
            this.tabBinaryView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Name = "tabBinaryView";
            this.tabBinaryView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Size = new System.Drawing.Size(884, 685);
            this.tabBinaryView.TabIndex = 1;
            this.tabBinaryView.Text = "Binary Values View";
            this.tabBinaryView.UseVisualStyleBackColor = true;
            //
            // pEEPROMReg
            //
            this.pEEPROMReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEEPROMReg.Controls.Add(this.nE50h);
            this.pEEPROMReg.Controls.Add(this.nE51h);
            this.pEEPROMReg.Controls.Add(this.nE52h);
            this.pEEPROMReg.Controls.Add(this.txtE53h);
            this.pEEPROMReg.Controls.Add(this.txtE54h);
            this.pEEPROMReg.Controls.Add(this.lblE54h);
            this.pEEPROMReg.Controls.Add(this.txtE55h);
            this.pEEPROMReg.Controls.Add(this.lblE55h);
            this.pEEPROMReg.Controls.Add(this.lblE50h);
            this.pEEPROMReg.Controls.Add(this.lblE51h);
            this.pEEPROMReg.Controls.Add(this.lblE52h);
            this.pEEPROMReg.Controls.Add(this.nE54h);
            this.pEEPROMReg.Controls.Add(this.nE55h);
            this.pEEPROMReg.Controls.Add(this.lblE53h);
            this.pEEPROMReg.Controls.Add(this.txtE50h);
            this.pEEPROMReg.Controls.Add(this.txtE51h);
            this.pEEPROMReg.Controls.Add(this.txtE52h);
            this.pEEPROMReg.Controls.Add(this.nE53h);
            this.pEEPROMReg.Controls.Add(this.nE4Fh);
            this.pEEPROMReg.Controls.Add(this.nE4Eh);
            this.pEEPROMReg.Controls.Add(this.lblE4Eh);
            this.pEEPROMReg.Controls.Add(this.lblE4Fh);
            this.pEEPROMReg.Controls.Add(this.txtE4Eh);
            this.pEEPROMReg.Controls.Add(this.txtE4Fh);
            this.pEEPROMReg.Controls.Add(this.nE5Fh);
            this.pEEPROMReg.Controls.Add(this.lblEEPROMReg);
            this.pEEPROMReg.Controls.Add(this.nE40h);
            this.pEEPROMReg.Controls.Add(this.lblHex42hList);
            this.pEEPROMReg.Controls.Add(this.nE41h);
            this.pEEPROMReg.Controls.Add(this.lblHex35hList);
            this.pEEPROMReg.Controls.Add(this.nE42h);
            this.pEEPROMReg.Controls.Add(this.nE5Eh);
            this.pEEPROMReg.Controls.Add(this.lblBinary42hList);
            this.pEEPROMReg.Controls.Add(this.lblBinary35hList);
            this.pEEPROMReg.Controls.Add(this.lblAddr42hList);
            this.pEEPROMReg.Controls.Add(this.lblAddr35hList);
            this.pEEPROMReg.Controls.Add(this.txtE43h);
            this.pEEPROMReg.Controls.Add(this.txtE44h);
            this.pEEPROMReg.Controls.Add(this.lblE44h);
            this.pEEPROMReg.Controls.Add(this.txtE45h);
            this.pEEPROMReg.Controls.Add(this.lblE45h);
            this.pEEPROMReg.Controls.Add(this.txtE46h);
            this.pEEPROMReg.Controls.Add(this.lblE46h);
            this.pEEPROMReg.Controls.Add(this.txtE47h);
            this.pEEPROMReg.Controls.Add(this.lblE47h);
            this.pEEPROMReg.Controls.Add(this.txtE48h);
            this.pEEPROMReg.Controls.Add(this.lblE48h);
            this.pEEPROMReg.Controls.Add(this.txtE49h);
            this.pEEPROMReg.Controls.Add(this.lblE49h);
            this.pEEPROMReg.Controls.Add(this.txtE4Ah);
            this.pEEPROMReg.Controls.Add(this.lblE4Ah);
            this.pEEPROMReg.Controls.Add(this.txtE4Bh);
            this.pEEPROMReg.Controls.Add(this.lblE4Bh);
            this.pEEPROMReg.Controls.Add(this.txtE4Ch);
            this.pEEPROMReg.Controls.Add(this.lblE4Ch);
            this.pEEPROMReg.Controls.Add(this.txtE4Dh);
            this.pEEPROMReg.Controls.Add(this.lblE4Dh);
            this.pEEPROMReg.Controls.Add(this.lblE58h);
            this.pEEPROMReg.Controls.Add(this.lblE59h);
            this.pEEPROMReg.Controls.Add(this.lblE5Ah);
            this.pEEPROMReg.Controls.Add(this.lblE5Bh);
            this.pEEPROMReg.Controls.Add(this.lblE5Ch);
            this.pEEPROMReg.Controls.Add(this.lblE5Dh);
            this.pEEPROMReg.Controls.Add(this.lblE5Eh);
            this.pEEPROMReg.Controls.Add(this.lblE5Fh);
            this.pEEPROMReg.Controls.Add(this.lblE40h);
            this.pEEPROMReg.Controls.Add(this.lblE41h);
            this.pEEPROMReg.Controls.Add(this.lblE42h);
            this.pEEPROMReg.Controls.Add(this.nE44h);
            this.pEEPROMReg.Controls.Add(this.nE45h);
            this.pEEPROMReg.Controls.Add(this.nE46h);
            this.pEEPROMReg.Controls.Add(this.nE47h);
            this.pEEPROMReg.Controls.Add(this.nE48h);
            this.pEEPROMReg.Controls.Add(this.nE49h);
            this.pEEPROMReg.Controls.Add(this.nE4Ah);
            this.pEEPROMReg.Controls.Add(this.nE4Bh);
            this.pEEPROMReg.Controls.Add(this.nE4Ch);
            this.pEEPROMReg.Controls.Add(this.nE4Dh);
            this.pEEPROMReg.Controls.Add(this.lblE43h);
            this.pEEPROMReg.Controls.Add(this.txtE56h);
            this.pEEPROMReg.Controls.Add(this.lblE56h);
            this.pEEPROMReg.Controls.Add(this.txtE57h);
            this.pEEPROMReg.Controls.Add(this.lblE57h);
            this.pEEPROMReg.Controls.Add(this.txtE58h);
            this.pEEPROMReg.Controls.Add(this.txtE59h);
            this.pEEPROMReg.Controls.Add(this.txtE5Ah);
            this.pEEPROMReg.Controls.Add(this.txtE5Bh);
            this.pEEPROMReg.Controls.Add(this.txtE5Ch);
            this.pEEPROMReg.Controls.Add(this.txtE5Dh);
            this.pEEPROMReg.Controls.Add(this.txtE5Eh);
            this.pEEPROMReg.Controls.Add(this.txtE5Fh);
            this.pEEPROMReg.Controls.Add(this.txtE40h);
            this.pEEPROMReg.Controls.Add(this.txtE41h);
            this.pEEPROMReg.Controls.Add(this.txtE42h);
            this.pEEPROMReg.Controls.Add(this.nE56h);
            this.pEEPROMReg.Controls.Add(this.nE57h);
            this.pEEPROMReg.Controls.Add(this.nE58h);
            this.pEEPROMReg.Controls.Add(this.nE59h);
            this.pEEPROMReg.Controls.Add(this.nE5Ah);
            this.pEEPROMReg.Controls.Add(this.nE5Bh);
            this.pEEPROMReg.Controls.Add(this.nE5Ch);
            this.pEEPROMReg.Controls.Add(this.nE5Dh);
            this.pEEPROMReg.Controls.Add(this.nE43h);
            this.pEEPROMReg.Location = new System.Drawing.Point(441, 11);
            this.pEEPROMReg.Name = "pEEPROMReg";
            this.pEEPROMReg.Size = new System.Drawing.Size(359, 573);
            this.pEEPROMReg.TabIndex = 452;
            //
            // nE50h
            //
            this.nE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE50h.Hexadecimal = true;
            this.nE50h.Location = new System.Drawing.Point(298, 485);
            this.nE50h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE50h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE50h.Name = "nE50h";
            this.nE50h.Size = new System.Drawing.Size(48, 22);
            this.nE50h.TabIndex = 482;
            this.nE50h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE50h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE50h.ValueChanged += new System.EventHandler(this.nE50h_ValueChanged);
            //
            // nE51h
            //
            this.nE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE51h.Hexadecimal = true;
            this.nE51h.Location = new System.Drawing.Point(298, 458);
            this.nE51h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE51h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE51h.Name = "nE51h";
            this.nE51h.Size = new System.Drawing.Size(48, 22);
            this.nE51h.TabIndex = 481;
            this.nE51h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE51h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE51h.ValueChanged += new System.EventHandler(this.nE51h_ValueChanged);
            //
            // nE52h
            //
            this.nE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE52h.Hexadecimal = true;
            this.nE52h.Location = new System.Drawing.Point(298, 431);
            this.nE52h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE52h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE52h.Name = "nE52h";
            this.nE52h.Size = new System.Drawing.Size(48, 22);
            this.nE52h.TabIndex = 480;
            this.nE52h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE52h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE52h.ValueChanged += new System.EventHandler(this.nE52h_ValueChanged);
            //
            // txtE53h
            //
            this.txtE53h.BackColor = System.Drawing.Color.White;
            this.txtE53h.Enabled = false;
            this.txtE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE53h.Location = new System.Drawing.Point(230, 403);
            this.txtE53h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE53h.MaxLength = 8;
            this.txtE53h.Name = "txtE53h";
            this.txtE53h.ReadOnly = true;
            this.txtE53h.Size = new System.Drawing.Size(63, 22);
            this.txtE53h.TabIndex = 476;
            //
            // txtE54h
            //
            this.txtE54h.BackColor = System.Drawing.Color.White;
            this.txtE54h.Enabled = false;
            this.txtE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE54h.Location = new System.Drawing.Point(230, 376);
            this.txtE54h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE54h.MaxLength = 8;
            this.txtE54h.Name = "txtE54h";
            this.txtE54h.ReadOnly = true;
            this.txtE54h.Size = new System.Drawing.Size(63, 22);
            this.txtE54h.TabIndex = 474;
            //
            // lblE54h
            //
            this.lblE54h.AutoSize = true;
            this.lblE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE54h.Location = new System.Drawing.Point(195, 379);
            this.lblE54h.Name = "lblE54h";
            this.lblE54h.Size = new System.Drawing.Size(29, 16);
            this.lblE54h.TabIndex = 473;
            this.lblE54h.Text = "54h";
            //
            // txtE55h
            //
            this.txtE55h.BackColor = System.Drawing.Color.White;
            this.txtE55h.Enabled = false;
            this.txtE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE55h.Location = new System.Drawing.Point(230, 349);
            this.txtE55h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE55h.MaxLength = 8;
            this.txtE55h.Name = "txtE55h";
            this.txtE55h.ReadOnly = true;
            this.txtE55h.Size = new System.Drawing.Size(63, 22);
            this.txtE55h.TabIndex = 472;
            //
            // lblE55h
            //
            this.lblE55h.AutoSize = true;
            this.lblE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE55h.Location = new System.Drawing.Point(195, 352);
            this.lblE55h.Name = "lblE55h";
            this.lblE55h.Size = new System.Drawing.Size(29, 16);
            this.lblE55h.TabIndex = 471;
            this.lblE55h.Text = "55h";
            //
            // lblE50h
            //
            this.lblE50h.AutoSize = true;
            this.lblE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE50h.Location = new System.Drawing.Point(195, 487);
            this.lblE50h.Name = "lblE50h";
            this.lblE50h.Size = new System.Drawing.Size(29, 16);
            this.lblE50h.TabIndex = 469;
            this.lblE50h.Text = "50h";
            //
            // lblE51h
            //
            this.lblE51h.AutoSize = true;
            this.lblE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE51h.Location = new System.Drawing.Point(195, 460);
            this.lblE51h.Name = "lblE51h";
            this.lblE51h.Size = new System.Drawing.Size(29, 16);
            this.lblE51h.TabIndex = 467;
            this.lblE51h.Text = "51h";
            //
            // lblE52h
            //
            this.lblE52h.AutoSize = true;
            this.lblE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE52h.Location = new System.Drawing.Point(195, 433);
            this.lblE52h.Name = "lblE52h";
            this.lblE52h.Size = new System.Drawing.Size(29, 16);
            this.lblE52h.TabIndex = 465;
            this.lblE52h.Text = "52h";
            //
            // nE54h
            //
            this.nE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE54h.Hexadecimal = true;
            this.nE54h.Location = new System.Drawing.Point(298, 377);
            this.nE54h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE54h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE54h.Name = "nE54h";
            this.nE54h.Size = new System.Drawing.Size(48, 22);
            this.nE54h.TabIndex = 478;
            this.nE54h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE54h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE54h.ValueChanged += new System.EventHandler(this.nE54h_ValueChanged);
            //
            // nE55h
            //
            this.nE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE55h.Hexadecimal = true;
            this.nE55h.Location = new System.Drawing.Point(298, 350);
            this.nE55h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE55h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE55h.Name = "nE55h";
            this.nE55h.Size = new System.Drawing.Size(48, 22);
            this.nE55h.TabIndex = 477;
            this.nE55h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE55h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE55h.ValueChanged += new System.EventHandler(this.nE55h_ValueChanged);
            //
            // lblE53h
            //
            this.lblE53h.AutoSize = true;
            this.lblE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE53h.Location = new System.Drawing.Point(195, 406);
            this.lblE53h.Name = "lblE53h";
            this.lblE53h.Size = new System.Drawing.Size(29, 16);
            this.lblE53h.TabIndex = 475;
            this.lblE53h.Text = "53h";
            //
            // txtE50h
            //
            this.txtE50h.BackColor = System.Drawing.Color.White;
            this.txtE50h.Enabled = false;
            this.txtE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE50h.Location = new System.Drawing.Point(230, 484);
            this.txtE50h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE50h.MaxLength = 8;
            this.txtE50h.Name = "txtE50h";
            this.txtE50h.ReadOnly = true;
            this.txtE50h.Size = new System.Drawing.Size(63, 22);
            this.txtE50h.TabIndex = 470;
            //
            // txtE51h
            //
            this.txtE51h.BackColor = System.Drawing.Color.White;
            this.txtE51h.Enabled = false;
            this.txtE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE51h.Location = new System.Drawing.Point(230, 457);
            this.txtE51h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE51h.MaxLength = 8;
            this.txtE51h.Name = "txtE51h";
            this.txtE51h.ReadOnly = true;
            this.txtE51h.Size = new System.Drawing.Size(63, 22);
            this.txtE51h.TabIndex = 468;
            //
            // txtE52h
            //
            this.txtE52h.BackColor = System.Drawing.Color.White;
            this.txtE52h.Enabled = false;
            this.txtE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE52h.Location = new System.Drawing.Point(230, 430);
            this.txtE52h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE52h.MaxLength = 8;
            this.txtE52h.Name = "txtE52h";
            this.txtE52h.ReadOnly = true;
            this.txtE52h.Size = new System.Drawing.Size(63, 22);
            this.txtE52h.TabIndex = 466;
            //
            // nE53h
            //
            this.nE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE53h.Hexadecimal = true;
            this.nE53h.Location = new System.Drawing.Point(298, 404);
            this.nE53h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE53h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE53h.Name = "nE53h";
            this.nE53h.Size = new System.Drawing.Size(48, 22);
            this.nE53h.TabIndex = 479;
            this.nE53h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE53h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE53h.ValueChanged += new System.EventHandler(this.nE53h_ValueChanged);
            //
            // nE4Fh
            //
            this.nE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Fh.Hexadecimal = true;
            this.nE4Fh.Location = new System.Drawing.Point(298, 512);
            this.nE4Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Fh.Name = "nE4Fh";
            this.nE4Fh.Size = new System.Drawing.Size(48, 22);
            this.nE4Fh.TabIndex = 464;
            this.nE4Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE4Fh.ValueChanged += new System.EventHandler(this.nE4Fh_ValueChanged);
            //
            // nE4Eh
            //
            this.nE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Eh.Hexadecimal = true;
            this.nE4Eh.Location = new System.Drawing.Point(298, 539);
            this.nE4Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Eh.Name = "nE4Eh";
            this.nE4Eh.Size = new System.Drawing.Size(48, 22);
            this.nE4Eh.TabIndex = 463;
            this.nE4Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE4Eh.ValueChanged += new System.EventHandler(this.nE4Eh_ValueChanged);
            //
            // lblE4Eh
            //
            this.lblE4Eh.AutoSize = true;
            this.lblE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE4Eh.Location = new System.Drawing.Point(195, 541);
            this.lblE4Eh.Name = "lblE4Eh";
            this.lblE4Eh.Size = new System.Drawing.Size(31, 16);
            this.lblE4Eh.TabIndex = 461;
            this.lblE4Eh.Text = "4Eh";
            //
            // lblE4Fh
            //
            this.lblE4Fh.AutoSize = true;
            this.lblE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE4Fh.Location = new System.Drawing.Point(195, 514);
            this.lblE4Fh.Name = "lblE4Fh";
            this.lblE4Fh.Size = new System.Drawing.Size(30, 16);
            this.lblE4Fh.TabIndex = 459;
            this.lblE4Fh.Text = "4Fh";
            //
            // txtE4Eh
            //
            this.txtE4Eh.BackColor = System.Drawing.Color.White;
            this.txtE4Eh.Enabled = false;
            this.txtE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Eh.Location = new System.Drawing.Point(230, 538);
            this.txtE4Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Eh.MaxLength = 8;
            this.txtE4Eh.Name = "txtE4Eh";
            this.txtE4Eh.ReadOnly = true;
            this.txtE4Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Eh.TabIndex = 462;
            //
            // txtE4Fh
            //
            this.txtE4Fh.BackColor = System.Drawing.Color.White;
            this.txtE4Fh.Enabled = false;
            this.txtE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Fh.Location = new System.Drawing.Point(230, 511);
            this.txtE4Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Fh.MaxLength = 8;
            this.txtE4Fh.Name = "txtE4Fh";
            this.txtE4Fh.ReadOnly = true;
            this.txtE4Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Fh.TabIndex = 460;
            //
            // nE5Fh
            //
            this.nE5Fh.Enabled = false;
            this.nE5Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Fh.Hexadecimal = true;
            this.nE5Fh.Location = new System.Drawing.Point(298, 80);
            this.nE5Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Fh.Name = "nE5Fh";
            this.nE5Fh.Size = new System.Drawing.Size(48, 22);
            this.nE5Fh.TabIndex = 458;
            this.nE5Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE5Fh.ValueChanged += new System.EventHandler(this.nE5Fh_ValueChanged);
            //
            // lblEEPROMReg
            //
            this.lblEEPROMReg.AutoSize = true;
            this.lblEEPROMReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEPROMReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEEPROMReg.Location = new System.Drawing.Point(119, 11);
            this.lblEEPROMReg.Name = "lblEEPROMReg";
            this.lblEEPROMReg.Size = new System.Drawing.Size(126, 18);
            this.lblEEPROMReg.TabIndex = 451;
            this.lblEEPROMReg.Text = "EEPROM Registers";
            //
            // nE40h
            //
            this.nE40h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE40h.Hexadecimal = true;
            this.nE40h.Location = new System.Drawing.Point(118, 430);
            this.nE40h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE40h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE40h.Name = "nE40h";
            this.nE40h.Size = new System.Drawing.Size(48, 22);
            this.nE40h.TabIndex = 457;
            this.nE40h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
        #endregion
    }
}
