/*
 * Lays out the register spinners, read-only trim boxes and the hex EEPROM panel.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DevelopmentDesktop 
{
    public partial class CMemoryMap_SMB380 : Form 
    {
        /// <summary>
        /// The sign flag in each offset Minimum makes the range -512 to 511.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //      
            //chkHGIntEnabled
            //      
            this.chkHGIntEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkHGIntEnabled.Name = "chkHGIntEnabled";
            this.chkHGIntEnabled.Size = new System.Drawing.Size(115, 20);
            this.chkHGIntEnabled.TabIndex = 24;
            this.chkHGIntEnabled.Text = "HG-Int-Enabled";
            this.chkHGIntEnabled.UseVisualStyleBackColor = true;
            this.chkHGIntEnabled.CheckedChanged += new System.EventHandler(this.chkHGIntEnabled_CheckedChanged);

            //  
            // chkLGIntEnabled
            //  
            this.chkLGIntEnabled.AutoSize = true; 
            this.chkLGIntEnabled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLGIntEnabled.Location = new System.Drawing.Point(597, 76);
            this.chkLGIntEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkLGIntEnabled.Name = "chkLGIntEnabled";
            this.chkLGIntEnabled.Size = new System.Drawing.Size(113, 20);
            this.chkLGIntEnabled.TabIndex = 23;
            this.chkLGIntEnabled.Text = "LG-Int-Enabled";
            this.chkLGIntEnabled.UseVisualStyleBackColor = true; 
            this.chkLGIntEnabled.CheckedChanged += new System.EventHandler(this.chkLGIntEnabled_CheckedChanged);
            
            //  
            //txtTrimBias
            //  
            this.txtTrimBias.BackColor = System.Drawing.Color.White;
            this.txtTrimBias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimBias.Location = new System.Drawing.Point(314, 432);
            this.txtTrimBias.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrimBias.MaxLength = 8;
            this.txtTrimBias.Name = "txtTrimBias";
            this.txtTrimBias.ReadOnly = true;
            this.txtTrimBias.Size = new System.Drawing.Size(63, 22);
            this.txtTrimBias.TabIndex = 306;
            this.txtTrimBias.TabStop = false;
            this.txtTrimBias.Text = "0";
            this.txtTrimBias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //  
            // txtTrimVReg 
            //  
            this.txtTrimVReg.BackColor = System.Drawing.Color.White;
            this.txtTrimVReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimVReg.Location = new System.Drawing.Point(21, 431);
            this.txtTrimVReg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrimVReg.MaxLength = 8;
            this.txtTrimVReg.Name = "txtTrimVReg";
            this.txtTrimVReg.ReadOnly = true;
            this.txtTrimVReg.Size = new System.Drawing.Size(63, 22);
            this.txtTrimVReg.TabIndex = 305;
            this.txtTrimVReg.TabStop = false;
            this.txtTrimVReg.Text = "0";
            this.txtTrimVReg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //  
            // lblTrimBias
            //  
            this.lblTrimBias.AutoSize = true;
            this.lblTrimBias.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimBias.Location = new System.Drawing.Point(390, 433);
            this.lblTrimBias.Name = "lblTrimBias";
            this.lblTrimBias.Size = new System.Drawing.Size(63, 16);
            this.lblTrimBias.TabIndex = 304; 
            this.lblTrimBias.Text = "Trim Bias";
            //  
            // lblTrimVReg
            //  
            this.lblTrimVReg.AutoSize = true;
            this.lblTrimVReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimVReg.Location = new System.Drawing.Point(97, 434);
            this.lblTrimVReg.Name = "lblTrimVReg";
            this.lblTrimVReg.Size = new System.Drawing.Size(69, 16);
            this.lblTrimVReg.TabIndex = 303; 
            this.lblTrimVReg.Text = "Trim VReg";
            //  
            // txtTrimDAC
            //  
            this.txtTrimDAC.BackColor = System.Drawing.Color.White;
            this.txtTrimDAC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimDAC.Location = new System.Drawing.Point(314, 404);
            this.txtTrimDAC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrimDAC.MaxLength = 8;
            this.txtTrimDAC.Name = "txtTrimDAC";
            this.txtTrimDAC.ReadOnly = true;
            this.txtTrimDAC.Size = new System.Drawing.Size(63, 22);
            this.txtTrimDAC.TabIndex = 302;
            this.txtTrimDAC.TabStop = false;
            this.txtTrimDAC.Text = "0";
            this.txtTrimDAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //  
            // txtTrimVRef
            //  
            this.txtTrimVRef.BackColor = System.Drawing.Color.White;
            this.txtTrimVRef.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimVRef.Location = new System.Drawing.Point(21, 403);
            this.txtTrimVRef.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrimVRef.MaxLength = 8;
            this.txtTrimVRef.Name = "txtTrimVRef";
            this.txtTrimVRef.ReadOnly = true;
            this.txtTrimVRef.Size = new System.Drawing.Size(63, 22);
            this.txtTrimVRef.TabIndex = 301;
            this.txtTrimVRef.TabStop = false;
            this.txtTrimVRef.Text = "0";
            this.txtTrimVRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //  
            // lblTrimDAC
            //  
            this.lblTrimDAC.AutoSize = true;
            this.lblTrimDAC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimDAC.Location = new System.Drawing.Point(390, 406);
            this.lblTrimDAC.Name = "lblTrimDAC";
            this.lblTrimDAC.Size = new System.Drawing.Size(64, 16);
            this.lblTrimDAC.TabIndex = 300; 
            this.lblTrimDAC.Text = "Trim DAC";
            //  
            // lblTrimVRef
            //  
            this.lblTrimVRef.AutoSize = true;
            this.lblTrimVRef.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimVRef.Location = new System.Drawing.Point(97, 407);
            this.lblTrimVRef.Name = "lblTrimVRef";
            this.lblTrimVRef.Size = new System.Drawing.Size(65, 16);
            this.lblTrimVRef.TabIndex = 299; 
            this.lblTrimVRef.Text = "Trim VRef";
            //  
            // txtTrimEEClkFreq
            //  
            this.txtTrimEEClkFreq.BackColor = System.Drawing.Color.White;
            this.txtTrimEEClkFreq.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimEEClkFreq.Location = new System.Drawing.Point(314, 376);
            this.txtTrimEEClkFreq.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrimEEClkFreq.MaxLength = 8;
            this.txtTrimEEClkFreq.Name = "txtTrimEEClkFreq";
            this.txtTrimEEClkFreq.ReadOnly = true;
            this.txtTrimEEClkFreq.Size = new System.Drawing.Size(63, 22);
            this.txtTrimEEClkFreq.TabIndex = 298;
            this.txtTrimEEClkFreq.TabStop = false;
            this.txtTrimEEClkFreq.Text = "0";
            this.txtTrimEEClkFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //  
            // txtTrimOSC
            //  
            this.txtTrimOSC.BackColor = System.Drawing.Color.White;
            this.txtTrimOSC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimOSC.Location = new System.Drawing.Point(21, 376);
            this.txtTrimOSC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrimOSC.MaxLength = 8;
            this.txtTrimOSC.Name = "txtTrimOSC";
            this.txtTrimOSC.ReadOnly = true;
            this.txtTrimOSC.Size = new System.Drawing.Size(63, 22);
            this.txtTrimOSC.TabIndex = 297;
            this.txtTrimOSC.TabStop = false;
            this.txtTrimOSC.Text = "0";
            this.txtTrimOSC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //  
            // lblTrimEEClkFreq
            //  
            this.lblTrimEEClkFreq.AutoSize = true;
            this.lblTrimEEClkFreq.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimEEClkFreq.Location = new System.Drawing.Point(390, 379);
            this.lblTrimEEClkFreq.Name = "lblTrimEEClkFreq";
            this.lblTrimEEClkFreq.Size = new System.Drawing.Size(108, 16);
            this.lblTrimEEClkFreq.TabIndex = 296; 
            this.lblTrimEEClkFreq.Text = "Trim EE Clk Freq";
            //  
            // lblTrimOSC
            //  
            this.lblTrimOSC.AutoSize = true;
            this.lblTrimOSC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimOSC.Location = new System.Drawing.Point(97, 380);
            this.lblTrimOSC.Name = "lblTrimOSC";
            this.lblTrimOSC.Size = new System.Drawing.Size(65, 16);
            this.lblTrimOSC.TabIndex = 295; 
            this.lblTrimOSC.Text = "Trim OSC";
            //  
            // txtTrimHV
            //  
            this.txtTrimHV.BackColor = System.Drawing.Color.White;
            this.txtTrimHV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTrimHV.Location = new System.Drawing.Point(314, 348);
            this.txtTrimHV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTrimHV.MaxLength = 8;
            this.txtTrimHV.Name = "txtTrimHV";
            this.txtTrimHV.ReadOnly = true;
            this.txtTrimHV.Size = new System.Drawing.Size(63, 22);
            this.txtTrimHV.TabIndex = 294;
            this.txtTrimHV.TabStop = false;
            this.txtTrimHV.Text = "0";
            this.txtTrimHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //  
            // txtCRC
            //  
            this.txtCRC.BackColor = System.Drawing.Color.White;
            this.txtCRC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCRC.Location = new System.Drawing.Point(21, 347);
            this.txtCRC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCRC.MaxLength = 8;
            this.txtCRC.Name = "txtCRC";
            this.txtCRC.ReadOnly = true;
            this.txtCRC.Size = new System.Drawing.Size(63, 22);
            this.txtCRC.TabIndex = 293;
            this.txtCRC.TabStop = false;
            this.txtCRC.Text = "0";
            this.txtCRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //  
            // lblTrimHV
            //  
            this.lblTrimHV.AutoSize = true;
            this.lblTrimHV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimHV.Location = new System.Drawing.Point(390, 351);
            this.lblTrimHV.Name = "lblTrimHV";
            this.lblTrimHV.Size = new System.Drawing.Size(55, 16);
            this.lblTrimHV.TabIndex = 292; 
            this.lblTrimHV.Text = "Trim HV"; 
            //  
            // lblCRC
            //  
            this.lblCRC.AutoSize = true;
            this.lblCRC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCRC.Location = new System.Drawing.Point(97, 352);
            this.lblCRC.Name = "lblCRC";
            this.lblCRC.Size = new System.Drawing.Size(35, 16);
            this.lblCRC.TabIndex = 291; 
            this.lblCRC.Text = "CRC";

            //  
            // lblGainT
            //  
            this.lblGainT.AutoSize = true;
            this.lblGainT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainT.Location = new System.Drawing.Point(390, 294);
            this.lblGainT.Name = "lblGainT";
            this.lblGainT.Size = new System.Drawing.Size(46, 16);
            this.lblGainT.TabIndex = 290; 
            this.lblGainT.Text = "Gain T";
            //  
            // nGainT
            //    
            this.nGainT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nGainT.Location = new System.Drawing.Point(314, 293);
            this.nGainT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nGainT.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nGainT.Name = "nGainT";
            this.nGainT.Size = new System.Drawing.Size(63, 22);
            this.nGainT.TabIndex = 21;
            this.nGainT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nGainT.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nGainT.ValueChanged += new System.EventHandler(this.nGainT_ValueChanged);
            //  
            // lblOffsetT
            //  
            this.lblOffsetT.AutoSize = true;
            this.lblOffsetT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetT.Location = new System.Drawing.Point(97, 322);
            this.lblOffsetT.Name = "lblOffsetT";
            this.lblOffsetT.Size = new System.Drawing.Size(53, 16);
            this.lblOffsetT.TabIndex = 288; 
            this.lblOffsetT.Text = "Offset T"; 
            //  
            // nOffsetT
            //  
            this.nOffsetT.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nOffsetT.Location = new System.Drawing.Point(21, 319);
            this.nOffsetT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nOffsetT.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.nOffsetT.Minimum = new decimal(new int[] {
            512,
            0,
            0,
            -2147483648});
            this.nOffsetT.Name = "nOffsetT";
            this.nOffsetT.Size = new System.Drawing.Size(63, 22);
            this.nOffsetT.TabIndex = 22;
            this.nOffsetT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nOffsetT.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nOffsetT.ValueChanged += new System.EventHandler(this.nOffsetT_ValueChanged);
            //  
            // lblGainZ
            //  
            this.lblGainZ.AutoSize = true;
            this.lblGainZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainZ.Location = new System.Drawing.Point(390, 267);
            this.lblGainZ.Name = "lblGainZ";
            this.lblGainZ.Size = new System.Drawing.Size(46, 16);
            this.lblGainZ.TabIndex = 286; 
            this.lblGainZ.Text = "Gain Z";
            //  
            // nGainZ
            //  
            this.nGainZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nGainZ.Location = new System.Drawing.Point(314, 265);
            this.nGainZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nGainZ.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nGainZ.Name = "nGainZ";
            this.nGainZ.Size = new System.Drawing.Size(63, 22);
            this.nGainZ.TabIndex = 19;
            this.nGainZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nGainZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nGainZ.ValueChanged += new System.EventHandler(this.nGainZ_ValueChanged);
            //  
            // lblOffsetZ
            //  
            this.lblOffsetZ.AutoSize = true;
            this.lblOffsetZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetZ.Location = new System.Drawing.Point(97, 295);
            this.lblOffsetZ.Name = "lblOffsetZ";
            this.lblOffsetZ.Size = new System.Drawing.Size(53, 16);
            this.lblOffsetZ.TabIndex = 284; 
            this.lblOffsetZ.Text = "Offset Z";  
            //  
            // nOffsetZ
            //  
            this.nOffsetZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nOffsetZ.Location = new System.Drawing.Point(21, 291);
            this.nOffsetZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nOffsetZ.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.nOffsetZ.Minimum = new decimal(new int[] {
            512,
            0,
            0,
            -2147483648});
            this.nOffsetZ.Name = "nOffsetZ";
            this.nOffsetZ.Size = new System.Drawing.Size(63, 22);
            this.nOffsetZ.TabIndex = 20;
            this.nOffsetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nOffsetZ.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nOffsetZ.ValueChanged += new System.EventHandler(this.nOffsetZ_ValueChanged);
            //  
            // lblGainY
            //  
            this.lblGainY.AutoSize = true;
            this.lblGainY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainY.Location = new System.Drawing.Point(390, 239);
            this.lblGainY.Name = "lblGainY";
            this.lblGainY.Size = new System.Drawing.Size(48, 16);
            this.lblGainY.TabIndex = 282; 
            this.lblGainY.Text = "Gain Y";
            //  
            // nGainY
            //  
            this.nGainY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nGainY.Location = new System.Drawing.Point(314, 236);
            this.nGainY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nGainY.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nGainY.Name = "nGainY";
            this.nGainY.Size = new System.Drawing.Size(63, 22);
            this.nGainY.TabIndex = 17;
            this.nGainY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nGainY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nGainY.ValueChanged += new System.EventHandler(this.nGainY_ValueChanged);
            //  
            // lblOffsetY
            //  
            this.lblOffsetY.AutoSize = true;
            this.lblOffsetY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetY.Location = new System.Drawing.Point(97, 267);
            this.lblOffsetY.Name = "lblOffsetY";
            this.lblOffsetY.Size = new System.Drawing.Size(55, 16);
            this.lblOffsetY.TabIndex = 280; 
            this.lblOffsetY.Text = "Offset Y";
            //  
            // nOffsetY
            //  
            this.nOffsetY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nOffsetY.Location = new System.Drawing.Point(21, 263);
            this.nOffsetY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nOffsetY.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.nOffsetY.Minimum = new decimal(new int[] {
            512,
            0,
            0,
            -2147483648});
            this.nOffsetY.Name = "nOffsetY";
            this.nOffsetY.Size = new System.Drawing.Size(63, 22);
            this.nOffsetY.TabIndex = 18;
            this.nOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nOffsetY.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nOffsetY.ValueChanged += new System.EventHandler(this.nOffsetY_ValueChanged);
            //  
            // lblGainX
            //  
            this.lblGainX.AutoSize = true;
            this.lblGainX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGainX.Location = new System.Drawing.Point(390, 212);
            this.lblGainX.Name = "lblGainX";
            this.lblGainX.Size = new System.Drawing.Size(46, 16);
            this.lblGainX.TabIndex = 278; 
            this.lblGainX.Text = "Gain X";
            //  
            // nGainX
            //  
            this.nGainX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nGainX.Location = new System.Drawing.Point(314, 209);
            this.nGainX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nGainX.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nGainX.Name = "nGainX";
            this.nGainX.Size = new System.Drawing.Size(63, 22);
            this.nGainX.TabIndex = 15;
            this.nGainX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nGainX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nGainX.ValueChanged += new System.EventHandler(this.nGainX_ValueChanged);
            //  
            // lblOffsetX
            //  
            this.lblOffsetX.AutoSize = true;
            this.lblOffsetX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetX.Location = new System.Drawing.Point(97, 240);
            this.lblOffsetX.Name = "lblOffsetX";
            this.lblOffsetX.Size = new System.Drawing.Size(53, 16);
            this.lblOffsetX.TabIndex = 276; 
            this.lblOffsetX.Text = "Offset X"; 
            //  
            // nOffsetX
            //  
            this.nOffsetX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nOffsetX.Location = new System.Drawing.Point(21, 235);
            this.nOffsetX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nOffsetX.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.nOffsetX.Minimum = new decimal(new int[] {
            512,
            0,
            0,
            -2147483648});
            this.nOffsetX.Name = "nOffsetX";
            this.nOffsetX.Size = new System.Drawing.Size(63, 22);
            this.nOffsetX.TabIndex = 16;
            this.nOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nOffsetX.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nOffsetX.ValueChanged += new System.EventHandler(this.nOffsetX_ValueChanged);
            //  
            // lblCustomerData2
            //  
            this.lblCustomerData2.AutoSize = true;
            this.lblCustomerData2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerData2.Location = new System.Drawing.Point(97, 210);
            this.lblCustomerData2.Name = "lblCustomerData2";
            this.lblCustomerData2.Size = new System.Drawing.Size(106, 16);
            this.lblCustomerData2.TabIndex = 274; 
            this.lblCustomerData2.Text = "Customer Data 2";
            //  
            // nCustomerData2
            //  
            this.nCustomerData2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nCustomerData2.Location = new System.Drawing.Point(21, 209);
            this.nCustomerData2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nCustomerData2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nCustomerData2.Name = "nCustomerData2";
            this.nCustomerData2.Size = new System.Drawing.Size(63, 22);
            this.nCustomerData2.TabIndex = 14;
            this.nCustomerData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nCustomerData2.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nCustomerData2.ValueChanged += new System.EventHandler(this.nCustomerData2_ValueChanged);
            //  
            // lblCustomerData1
            //  
            this.lblCustomerData1.AutoSize = true;
            this.lblCustomerData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerData1.Location = new System.Drawing.Point(390, 185);
            this.lblCustomerData1.Name = "lblCustomerData1";
            this.lblCustomerData1.Size = new System.Drawing.Size(106, 16);
            this.lblCustomerData1.TabIndex = 272; 
            this.lblCustomerData1.Text = "Customer Data 1";
            //  
            // nCustomerData1
            //  
            this.nCustomerData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nCustomerData1.Location = new System.Drawing.Point(314, 181);
            this.nCustomerData1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nCustomerData1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nCustomerData1.Name = "nCustomerData1";
            this.nCustomerData1.Size = new System.Drawing.Size(63, 22);
            this.nCustomerData1.TabIndex = 13;
            this.nCustomerData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nCustomerData1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nCustomerData1.ValueChanged += new System.EventHandler(this.nCustomerData1_ValueChanged);
            //  
            // lblWakeUpDuration
            //  
            this.lblWakeUpDuration.AutoSize = true;
            this.lblWakeUpDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWakeUpDuration.Location = new System.Drawing.Point(97, 182);
            this.lblWakeUpDuration.Name = "lblWakeUpDuration";
            this.lblWakeUpDuration.Size = new System.Drawing.Size(114, 16);
            this.lblWakeUpDuration.TabIndex = 270; 
            this.lblWakeUpDuration.Text = "Wake-Up-Duration"; 
            //  
            // nWakeUpDuration
            //  
            this.nWakeUpDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nWakeUpDuration.Location = new System.Drawing.Point(21, 181);
            this.nWakeUpDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nWakeUpDuration.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nWakeUpDuration.Name = "nWakeUpDuration";
            this.nWakeUpDuration.Size = new System.Drawing.Size(63, 22);
            this.nWakeUpDuration.TabIndex = 12;
            this.nWakeUpDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nWakeUpDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nWakeUpDuration.ValueChanged += new System.EventHandler(this.nWakeUpDuration_ValueChanged);
            //  
            // lblTempCompensation
            //  
            this.lblTempCompensation.AutoSize = true;
            this.lblTempCompensation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempCompensation.Location = new System.Drawing.Point(390, 323);
            this.lblTempCompensation.Name = "lblTempCompensation";
            this.lblTempCompensation.Size = new System.Drawing.Size(78, 16);
            this.lblTempCompensation.TabIndex = 268;
            this.lblTempCompensation.Text = "Temp Comp";
            //  
            // lblBandwidth
            //  
            this.lblBandwidth.AutoSize = true;
            this.lblBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBandwidth.Location = new System.Drawing.Point(390, 156);
            this.lblBandwidth.Name = "lblBandwidth";
            this.lblBandwidth.Size = new System.Drawing.Size(68, 16);
            this.lblBandwidth.TabIndex = 266; 
            this.lblBandwidth.Text = "Bandwidth"; 
            //  
            // nBandwidth
            //  
            this.nBandwidth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nBandwidth.Location = new System.Drawing.Point(314, 153);
            this.nBandwidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nBandwidth.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nBandwidth.Name = "nBandwidth";
            this.nBandwidth.Size = new System.Drawing.Size(63, 22);
            this.nBandwidth.TabIndex = 11;
            this.nBandwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nBandwidth.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nBandwidth.ValueChanged += new System.EventHandler(this.nBandwidth_ValueChanged);
            //  
            // lblRange
            //  
            this.lblRange.AutoSize = true;
            this.lblRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange.Location = new System.Drawing.Point(97, 155);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(45, 16);
            this.lblRange.TabIndex = 264; 
            this.lblRange.Text = "Range";
            //  
            // nRange
            //  
            this.nRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nRange.Location = new System.Drawing.Point(21, 151);
            this.nRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nRange.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nRange.Name = "nRange";
            this.nRange.Size = new System.Drawing.Size(63, 22);
            this.nRange.TabIndex = 10;
            this.nRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nRange.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nRange.ValueChanged += new System.EventHandler(this.nRange_ValueChanged);
            //  
            // lblAnyMotionSamples
            //  
            this.lblAnyMotionSamples.AutoSize = true;
            this.lblAnyMotionSamples.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnyMotionSamples.Location = new System.Drawing.Point(390, 128);
            this.lblAnyMotionSamples.Name = "lblAnyMotionSamples";
            this.lblAnyMotionSamples.Size = new System.Drawing.Size(129, 16);
            this.lblAnyMotionSamples.TabIndex = 262; 
            this.lblAnyMotionSamples.Text = "Any-Motion-Samples"; 
            //  
            // nAnyMotionSamples
            //  
            this.nAnyMotionSamples.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nAnyMotionSamples.Location = new System.Drawing.Point(314, 126);
            this.nAnyMotionSamples.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nAnyMotionSamples.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nAnyMotionSamples.Name = "nAnyMotionSamples";
            this.nAnyMotionSamples.Size = new System.Drawing.Size(63, 22);
            this.nAnyMotionSamples.TabIndex = 9;
            this.nAnyMotionSamples.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nAnyMotionSamples.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nAnyMotionSamples.ValueChanged += new System.EventHandler(this.nAnyMotionSamples_ValueChanged);
            //  
            // lblAnyMotionThreshold
            //  
            this.lblAnyMotionThreshold.AutoSize = true;
            this.lblAnyMotionThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnyMotionThreshold.Location = new System.Drawing.Point(97, 127);
            this.lblAnyMotionThreshold.Name = "lblAnyMotionThreshold";
            this.lblAnyMotionThreshold.Size = new System.Drawing.Size(96, 16);
            this.lblAnyMotionThreshold.TabIndex = 260; 
            this.lblAnyMotionThreshold.Text = "Any-Motion-Thr";
            //  
            // nAnyMotionThreshold
            //  
            this.nAnyMotionThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nAnyMotionThreshold.Location = new System.Drawing.Point(21, 123);
            this.nAnyMotionThreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nAnyMotionThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nAnyMotionThreshold.Name = "nAnyMotionThreshold";
            this.nAnyMotionThreshold.Size = new System.Drawing.Size(63, 22);
            this.nAnyMotionThreshold.TabIndex = 8;
            this.nAnyMotionThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nAnyMotionThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nAnyMotionThreshold.ValueChanged += new System.EventHandler(this.nAnyMotionThreshold_ValueChanged);
            //  
            // lblHGCounter
            //  
            this.lblHGCounter.AutoSize = true;
            this.lblHGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHGCounter.Location = new System.Drawing.Point(390, 100);
            this.lblHGCounter.Name = "lblHGCounter";
            this.lblHGCounter.Size = new System.Drawing.Size(76, 16);
            this.lblHGCounter.TabIndex = 258;
            this.lblHGCounter.Text = "HG-Counter";
            //  
            // nHGCounter
            //  
            this.nHGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGCounter.Location = new System.Drawing.Point(314, 98);
            this.nHGCounter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nHGCounter.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nHGCounter.Name = "nHGCounter";
            this.nHGCounter.Size = new System.Drawing.Size(63, 22);
            this.nHGCounter.TabIndex = 7;
            this.nHGCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGCounter.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGCounter.ValueChanged += new System.EventHandler(this.nHGCounter_ValueChanged);
            //  
            // lblHGHysteresis
            //  
            this.lblHGHysteresis.AutoSize = true;
            this.lblHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHGHysteresis.Location = new System.Drawing.Point(97, 99);
            this.lblHGHysteresis.Name = "lblHGHysteresis";
            this.lblHGHysteresis.Size = new System.Drawing.Size(93, 16);
            this.lblHGHysteresis.TabIndex = 256;
            this.lblHGHysteresis.Text = "HG-Hysteresis"; 
            //  
            // nHGHysteresis
            //  
            this.nHGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGHysteresis.Location = new System.Drawing.Point(21, 94);
            this.nHGHysteresis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nHGHysteresis.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nHGHysteresis.Name = "nHGHysteresis";
            this.nHGHysteresis.Size = new System.Drawing.Size(63, 22);
            this.nHGHysteresis.TabIndex = 6;
            this.nHGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGHysteresis.ValueChanged += new System.EventHandler(this.nHGHysteresis_ValueChanged);
            //  
            // lblHGDuration
            //  
            this.lblHGDuration.AutoSize = true;
            this.lblHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHGDuration.Location = new System.Drawing.Point(390, 72);
            this.lblHGDuration.Name = "lblHGDuration";
            this.lblHGDuration.Size = new System.Drawing.Size(79, 16);
            this.lblHGDuration.TabIndex = 254;
            this.lblHGDuration.Text = "HG-Duration"; 
            //  
            // nHGDuration
            //  
            this.nHGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGDuration.Location = new System.Drawing.Point(314, 71);
            this.nHGDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nHGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGDuration.Name = "nHGDuration";
            this.nHGDuration.Size = new System.Drawing.Size(63, 22);
            this.nHGDuration.TabIndex = 5;
            this.nHGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGDuration.ValueChanged += new System.EventHandler(this.nHGDuration_ValueChanged);
            //  
            // lblHGThreshold
            //  
            this.lblHGThreshold.AutoSize = true;
            this.lblHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHGThreshold.Location = new System.Drawing.Point(97, 71);
            this.lblHGThreshold.Name = "lblHGThreshold";
            this.lblHGThreshold.Size = new System.Drawing.Size(87, 16);
            this.lblHGThreshold.TabIndex = 252;
            this.lblHGThreshold.Text = "HG-Threshold"; 
            //  
            // nHGThreshold
            //  
            this.nHGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nHGThreshold.Location = new System.Drawing.Point(21, 67);
            this.nHGThreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nHGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nHGThreshold.Name = "nHGThreshold";
            this.nHGThreshold.Size = new System.Drawing.Size(63, 22);
            this.nHGThreshold.TabIndex = 4;
            this.nHGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nHGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nHGThreshold.ValueChanged += new System.EventHandler(this.nHGThreshold_ValueChanged);
            //  
            // lblLGCounter
            //  
            this.lblLGCounter.AutoSize = true;
            this.lblLGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGCounter.Location = new System.Drawing.Point(390, 44);
            this.lblLGCounter.Name = "lblLGCounter";
            this.lblLGCounter.Size = new System.Drawing.Size(74, 16);
            this.lblLGCounter.TabIndex = 250;
            this.lblLGCounter.Text = "LG-Counter"; 
            //  
            // nLGCounter
            //  
            this.nLGCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGCounter.Location = new System.Drawing.Point(314, 42);
            this.nLGCounter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGCounter.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nLGCounter.Name = "nLGCounter";
            this.nLGCounter.Size = new System.Drawing.Size(63, 22);
            this.nLGCounter.TabIndex = 3;
            this.nLGCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGCounter.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGCounter.ValueChanged += new System.EventHandler(this.nLGCounter_ValueChanged);
            //  
            // lblLGHysteresis
            //  
            this.lblLGHysteresis.AutoSize = true;
            this.lblLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGHysteresis.Location = new System.Drawing.Point(97, 43);
            this.lblLGHysteresis.Name = "lblLGHysteresis";
            this.lblLGHysteresis.Size = new System.Drawing.Size(91, 16);
            this.lblLGHysteresis.TabIndex = 248;
            this.lblLGHysteresis.Text = "LG-Hysteresis"; 
            //  
            // nLGHysteresis
            //  
            this.nLGHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGHysteresis.Location = new System.Drawing.Point(21, 40);
            this.nLGHysteresis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGHysteresis.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nLGHysteresis.Name = "nLGHysteresis";
            this.nLGHysteresis.Size = new System.Drawing.Size(63, 22);
            this.nLGHysteresis.TabIndex = 2;
            this.nLGHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGHysteresis.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGHysteresis.ValueChanged += new System.EventHandler(this.nLGHysteresis_ValueChanged);
            //  
            // lblLGDuration
            //  
            this.lblLGDuration.AutoSize = true;
            this.lblLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGDuration.Location = new System.Drawing.Point(390, 16);
            this.lblLGDuration.Name = "lblLGDuration";
            this.lblLGDuration.Size = new System.Drawing.Size(77, 16);
            this.lblLGDuration.TabIndex = 246;
            this.lblLGDuration.Text = "LG-Duration"; 
            //  
            // nLGDuration
            //  
            this.nLGDuration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGDuration.Location = new System.Drawing.Point(314, 14);
            this.nLGDuration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGDuration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGDuration.Name = "nLGDuration";
            this.nLGDuration.Size = new System.Drawing.Size(63, 22);
            this.nLGDuration.TabIndex = 1;
            this.nLGDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGDuration.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGDuration.ValueChanged += new System.EventHandler(this.nLGDuration_ValueChanged);
            //  
            // lblLGThreshold
            //  
            this.lblLGThreshold.AutoSize = true;
            this.lblLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLGThreshold.Location = new System.Drawing.Point(98, 15);
            this.lblLGThreshold.Name = "lblLGThreshold";
            this.lblLGThreshold.Size = new System.Drawing.Size(85, 16);
            this.lblLGThreshold.TabIndex = 244; 
            this.lblLGThreshold.Text = "LG-Threshold"; 
            //  
            // nLGThreshold
            //  
            this.nLGThreshold.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLGThreshold.Location = new System.Drawing.Point(21, 12);
            this.nLGThreshold.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLGThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nLGThreshold.Name = "nLGThreshold";
            this.nLGThreshold.Size = new System.Drawing.Size(63, 22);
            this.nLGThreshold.TabIndex = 0;
            this.nLGThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nLGThreshold.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nLGThreshold.ValueChanged += new System.EventHandler(this.nLGThreshold_ValueChanged);
            //  
            // tabBinaryView
            //  
            this.tabBinaryView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabBinaryView.Controls.Add(this.panel2);
            this.tabBinaryView.Controls.Add(this.panel1);
            this.tabBinaryView.Controls.Add(this.btnReadImageBinary);
            this.tabBinaryView.Controls.Add(this.btnWriteImageBinary);
            this.tabBinaryView.Controls.Add(this.btnWriteEEPROMBinary);
            this.tabBinaryView.Location = new System.Drawing.Point(4, 26);
            this.tabBinaryView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Name = "tabBinaryView";
            this.tabBinaryView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Size = new System.Drawing.Size(764, 610);
            this.tabBinaryView.TabIndex = 1;
            this.tabBinaryView.Text = "Binary Values View";
            this.tabBinaryView.UseVisualStyleBackColor = true;
            //  
            // panel2
            //  
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.nE3Fh);
            this.panel2.Controls.Add(this.lblEEPROMReg);
            this.panel2.Controls.Add(this.nE40h);
            this.panel2.Controls.Add(this.lblHex42hList);
            this.panel2.Controls.Add(this.nE41h);
            this.panel2.Controls.Add(this.lblHex35hList);
            this.panel2.Controls.Add(this.nE42h);
            this.panel2.Controls.Add(this.nE3Eh);
            this.panel2.Controls.Add(this.lblBinary42hList);
            this.panel2.Controls.Add(this.lblBinary35hList);
            this.panel2.Controls.Add(this.lblAddr42hList);
            this.panel2.Controls.Add(this.lblAddr35hList);
            this.panel2.Controls.Add(this.txtE2Bh);
            this.panel2.Controls.Add(this.txtE2Ch);
            this.panel2.Controls.Add(this.lblE2Ch);
            this.panel2.Controls.Add(this.txtE2Dh);
            this.panel2.Controls.Add(this.lblE2Dh);
            this.panel2.Controls.Add(this.txtE2Eh);
            this.panel2.Controls.Add(this.lblE2Eh);
            this.panel2.Controls.Add(this.txtE2Fh);
            this.panel2.Controls.Add(this.lblE2Fh);
            this.panel2.Controls.Add(this.txtE30h);
            this.panel2.Controls.Add(this.lblE30h);
            this.panel2.Controls.Add(this.txtE31h);
            this.panel2.Controls.Add(this.lblE31h);
            this.panel2.Controls.Add(this.txtE32h);
            this.panel2.Controls.Add(this.lblE32h);
            this.panel2.Controls.Add(this.txtE33h);
            this.panel2.Controls.Add(this.lblE33h);
            this.panel2.Controls.Add(this.txtE34h);
            this.panel2.Controls.Add(this.lblE34h);
            this.panel2.Controls.Add(this.txtE35h);
            this.panel2.Controls.Add(this.lblE35h);
            this.panel2.Controls.Add(this.lblE38h);
            this.panel2.Controls.Add(this.lblE39h);
            this.panel2.Controls.Add(this.lblE3Ah);
            this.panel2.Controls.Add(this.lblE3Bh);
            this.panel2.Controls.Add(this.lblE3Ch);
            this.panel2.Controls.Add(this.lblE3Dh);
            this.panel2.Controls.Add(this.lblE3Eh);
            this.panel2.Controls.Add(this.lblE3Fh);
            this.panel2.Controls.Add(this.lblE40h);
            this.panel2.Controls.Add(this.lblE41h);
            this.panel2.Controls.Add(this.lblE42h);
            this.panel2.Controls.Add(this.nE2Ch);
            this.panel2.Controls.Add(this.nE2Dh);
            this.panel2.Controls.Add(this.nE2Eh);
            this.panel2.Controls.Add(this.nE2Fh);
            this.panel2.Controls.Add(this.nE30h);
            this.panel2.Controls.Add(this.nE31h);
            this.panel2.Controls.Add(this.nE32h);
            this.panel2.Controls.Add(this.nE33h);
            this.panel2.Controls.Add(this.nE34h);
            this.panel2.Controls.Add(this.nE35h);
            this.panel2.Controls.Add(this.lblE2Bh);
            this.panel2.Controls.Add(this.txtE36h);
            this.panel2.Controls.Add(this.lblE36h);
            this.panel2.Controls.Add(this.txtE37h);
            this.panel2.Controls.Add(this.lblE37h);
            this.panel2.Controls.Add(this.txtE38h);
            this.panel2.Controls.Add(this.txtE39h);
            this.panel2.Controls.Add(this.txtE3Ah);
            this.panel2.Controls.Add(this.txtE3Bh);
            this.panel2.Controls.Add(this.txtE3Ch);
            this.panel2.Controls.Add(this.txtE3Dh);
            this.panel2.Controls.Add(this.txtE3Eh);
            this.panel2.Controls.Add(this.txtE3Fh);
            this.panel2.Controls.Add(this.txtE40h);
            this.panel2.Controls.Add(this.txtE41h);
            this.panel2.Controls.Add(this.txtE42h);
            this.panel2.Controls.Add(this.nE36h);
            this.panel2.Controls.Add(this.nE37h);
            this.panel2.Controls.Add(this.nE38h);
            this.panel2.Controls.Add(this.nE39h);
            this.panel2.Controls.Add(this.nE3Ah);
            this.panel2.Controls.Add(this.nE3Bh);
            this.panel2.Controls.Add(this.nE3Ch);
            this.panel2.Controls.Add(this.nE3Dh);
            this.panel2.Controls.Add(this.nE2Bh);
            this.panel2.Location = new System.Drawing.Point(382, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(359, 457);
            this.panel2.TabIndex = 1;
            //  
            // nE3Fh
            //  
            this.nE3Fh.Enabled = false;
            this.nE3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE3Fh.Hexadecimal = true;
            this.nE3Fh.Location = new System.Drawing.Point(295, 170);
            this.nE3Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE3Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE3Fh.Name = "nE3Fh";
            this.nE3Fh.Size = new System.Drawing.Size(48, 22);
            this.nE3Fh.TabIndex = 39;
            this.nE3Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE3Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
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
            this.nE40h.Enabled = false;
            this.nE40h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE40h.Hexadecimal = true;
            this.nE40h.Location = new System.Drawing.Point(295, 142);
            this.nE40h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE40h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE40h.Name = "nE40h";
            this.nE40h.Size = new System.Drawing.Size(48, 22);
            this.nE40h.TabIndex = 38;
            this.nE40h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE40h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //  
            // lblHex42hList
            //  
            this.lblHex42hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHex42hList.Location = new System.Drawing.Point(296, 44);
            this.lblHex42hList.Name = "lblHex42hList";
            this.lblHex42hList.Size = new System.Drawing.Size(50, 34);
            this.lblHex42hList.TabIndex = 450;
            this.lblHex42hList.Text = "Value in Hex";
            //  
            // nE41h
            //  
            this.nE41h.Enabled = false;
            this.nE41h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE41h.Hexadecimal = true;
            this.nE41h.Location = new System.Drawing.Point(295, 114);
            this.nE41h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE41h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE41h.Name = "nE41h";
            this.nE41h.Size = new System.Drawing.Size(48, 22);
            this.nE41h.TabIndex = 37;
            this.nE41h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE41h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //  
            // lblHex35hList
            //  
            this.lblHex35hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHex35hList.Location = new System.Drawing.Point(120, 44);
            this.lblHex35hList.Name = "lblHex35hList";
            this.lblHex35hList.Size = new System.Drawing.Size(50, 34);
            this.lblHex35hList.TabIndex = 449;
            this.lblHex35hList.Text = "Value in Hex";
            //  
            // nE42h
            //  
            this.nE42h.Enabled = false;
            this.nE42h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE42h.Hexadecimal = true;
            this.nE42h.Location = new System.Drawing.Point(295, 86);
            this.nE42h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE42h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE42h.Name = "nE42h";
            this.nE42h.Size = new System.Drawing.Size(48, 22);
            this.nE42h.TabIndex = 36;
            this.nE42h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE42h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //  
            // nE3Eh
            //  
            this.nE3Eh.Enabled = false;
            this.nE3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE3Eh.Hexadecimal = true;
            this.nE3Eh.Location = new System.Drawing.Point(295, 199);
            this.nE3Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE3Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE3Eh.Name = "nE3Eh";
            this.nE3Eh.Size = new System.Drawing.Size(48, 22);
            this.nE3Eh.TabIndex = 40;
            this.nE3Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE3Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            //  
            // lblBinary42hList
            //  
            this.lblBinary42hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinary42hList.Location = new System.Drawing.Point(227, 44);
            this.lblBinary42hList.Name = "lblBinary42hList";
            this.lblBinary42hList.Size = new System.Drawing.Size(62, 34);
            this.lblBinary42hList.TabIndex = 446;
            this.lblBinary42hList.Text = "Value in Binary";
            //  
            // lblBinary35hList
            //  
            this.lblBinary35hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinary35hList.Location = new System.Drawing.Point(50, 44);
            this.lblBinary35hList.Name = "lblBinary35hList";
            this.lblBinary35hList.Size = new System.Drawing.Size(62, 34);
            this.lblBinary35hList.TabIndex = 445;
            this.lblBinary35hList.Text = "Value in Binary";
            //  
            // lblAddr42hList
            //  
            this.lblAddr42hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddr42hList.Location = new System.Drawing.Point(191, 44);
            this.lblAddr42hList.Name = "lblAddr42hList";
            this.lblAddr42hList.Size = new System.Drawing.Size(35, 34);
            this.lblAddr42hList.TabIndex = 442;
            this.lblAddr42hList.Text = "Addr";
            //  
            // lblAddr35hList
            //  
            this.lblAddr35hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddr35hList.Location = new System.Drawing.Point(12, 44);
            this.lblAddr35hList.Name = "lblAddr35hList";
            this.lblAddr35hList.Size = new System.Drawing.Size(35, 34);
            this.lblAddr35hList.TabIndex = 441;
            this.lblAddr35hList.Text = "Addr";
            //  
            // txtE2Bh
            //  
            this.txtE2Bh.BackColor = System.Drawing.Color.White;
            this.txtE2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE2Bh.Location = new System.Drawing.Point(51, 391);
            this.txtE2Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE2Bh.MaxLength = 8;
            this.txtE2Bh.Name = "txtE2Bh";
            this.txtE2Bh.ReadOnly = true;
            this.txtE2Bh.Size = new System.Drawing.Size(63, 22);
            this.txtE2Bh.TabIndex = 396;
            this.txtE2Bh.TabStop = false;
            //  
            // txtE2Ch
            //  
            this.txtE2Ch.BackColor = System.Drawing.Color.White;
            this.txtE2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE2Ch.Location = new System.Drawing.Point(51, 366);
            this.txtE2Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE2Ch.MaxLength = 8;
            this.txtE2Ch.Name = "txtE2Ch";
            this.txtE2Ch.ReadOnly = true;
            this.txtE2Ch.Size = new System.Drawing.Size(63, 22);
            this.txtE2Ch.TabIndex = 394;
            this.txtE2Ch.TabStop = false;
            //  
            // lblE2Ch
            //  
            this.lblE2Ch.AutoSize = true;
            this.lblE2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE2Ch.Location = new System.Drawing.Point(16, 368);
            this.lblE2Ch.Name = "lblE2Ch";
            this.lblE2Ch.Size = new System.Drawing.Size(31, 16);
            this.lblE2Ch.TabIndex = 393;
            this.lblE2Ch.Text = "2Ch";
            //  
            // txtE2Dh
            //  
            this.txtE2Dh.BackColor = System.Drawing.Color.White;
            this.txtE2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE2Dh.Location = new System.Drawing.Point(51, 338);
            this.txtE2Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE2Dh.MaxLength = 8;
            this.txtE2Dh.Name = "txtE2Dh";
            this.txtE2Dh.ReadOnly = true;
            this.txtE2Dh.Size = new System.Drawing.Size(63, 22);
            this.txtE2Dh.TabIndex = 392;
            this.txtE2Dh.TabStop = false;
            //  
            // lblE2Dh
            //  
            this.lblE2Dh.AutoSize = true;
            this.lblE2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE2Dh.Location = new System.Drawing.Point(16, 340);
            this.lblE2Dh.Name = "lblE2Dh";
            this.lblE2Dh.Size = new System.Drawing.Size(31, 16);
            this.lblE2Dh.TabIndex = 391;
            this.lblE2Dh.Text = "2Dh";
            //  
            // txtE2Eh
            //  
            this.txtE2Eh.BackColor = System.Drawing.Color.White;
            this.txtE2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE2Eh.Location = new System.Drawing.Point(51, 308);
            this.txtE2Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE2Eh.MaxLength = 8;
            this.txtE2Eh.Name = "txtE2Eh";
            this.txtE2Eh.ReadOnly = true;
            this.txtE2Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE2Eh.TabIndex = 390;
            this.txtE2Eh.TabStop = false;
            //  
            // lblE2Eh
            //  
            this.lblE2Eh.AutoSize = true;
            this.lblE2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE2Eh.Location = new System.Drawing.Point(16, 312);
            this.lblE2Eh.Name = "lblE2Eh";
            this.lblE2Eh.Size = new System.Drawing.Size(31, 16);
            this.lblE2Eh.TabIndex = 389;
            this.lblE2Eh.Text = "2Eh";

            // 
            // txtE2Fh 
            // 
            this.txtE2Fh.BackColor = System.Drawing.Color.White;
            this.txtE2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE2Fh.Location = new System.Drawing.Point(51, 281);
            this.txtE2Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        }
    }
}
