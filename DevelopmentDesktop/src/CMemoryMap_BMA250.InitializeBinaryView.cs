/*
 * Lays out the register-map tabs, pairing hex spinners (0–255) with per-address text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta250)).BeginInit();
            this.gbFlatSetting250.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nFlatTheta_dg250)).BeginInit();
            this.gbSlopeSettings250.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr250)).BeginInit();
            this.gbHGSettings250.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold250)).BeginInit();
            this.gbLGSettings250.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold250)).BeginInit();
            this.gbTapSensingSettings250.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr250)).BeginInit();
            this.grpInterruptSetting250.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbOffsetComp250.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp2250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp1250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltZ250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltY250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltX250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltZ250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltY250)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltX250)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown22)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hexNumericUpDown85)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbOrientSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta)).BeginInit();
            this.gbFlatSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NumericUpDown1)).BeginInit();
            this.gbSlopeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr)).BeginInit();
            this.gbOffsetComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltX)).BeginInit();
            this.pTapSensingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr)).BeginInit();
            this.gbHGSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).BeginInit();
            this.grpInterruptSetting.SuspendLayout();
            this.gbLGSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).BeginInit();
            this.gbSensorSettings.SuspendLayout();
            this.gbAccelerationData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMemoryMap
            // 
            this.tabMemoryMap.Controls.Add(this.tabBinaryView);
            this.tabMemoryMap.Controls.Add(this.tabInterpretedView);
            this.tabMemoryMap.Controls.Add(this.tabPage3);
            this.tabMemoryMap.Controls.Add(this.tabPage4);
            this.tabMemoryMap.ItemSize = new System.Drawing.Size(444, 22);
            this.tabMemoryMap.Location = new System.Drawing.Point(3, 1);
            this.tabMemoryMap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabMemoryMap.Name = "tabMemoryMap";
            this.tabMemoryMap.SelectedIndex = 0;
            this.tabMemoryMap.Size = new System.Drawing.Size(921, 660);
            this.tabMemoryMap.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabMemoryMap.TabIndex = 243;
            // 
            // tabBinaryView
            // 
            this.tabBinaryView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabBinaryView.Controls.Add(this.pEEPROMReg);
            this.tabBinaryView.Controls.Add(this.pImageReg);
            this.tabBinaryView.Controls.Add(this.nE63h);
            this.tabBinaryView.Controls.Add(this.txtE61h);
            this.tabBinaryView.Controls.Add(this.nE5Dh);
            this.tabBinaryView.Controls.Add(this.txtE63h);
            this.tabBinaryView.Controls.Add(this.nE5Ch);
            this.tabBinaryView.Controls.Add(this.nE5Bh);
            this.tabBinaryView.Controls.Add(this.nE62h);
            this.tabBinaryView.Controls.Add(this.nE5Ah);
            this.tabBinaryView.Controls.Add(this.nE59h);
            this.tabBinaryView.Controls.Add(this.txtE62h);
            this.tabBinaryView.Controls.Add(this.nE58h);
            this.tabBinaryView.Controls.Add(this.nE57h);
            this.tabBinaryView.Controls.Add(this.nE61h);
            this.tabBinaryView.Controls.Add(this.nE56h);
            this.tabBinaryView.Controls.Add(this.txtE5Fh);
            this.tabBinaryView.Controls.Add(this.txtE5Eh);
            this.tabBinaryView.Controls.Add(this.txtE5Dh);
            this.tabBinaryView.Controls.Add(this.nE60h);
            this.tabBinaryView.Controls.Add(this.txtE5Ch);
            this.tabBinaryView.Controls.Add(this.txtE5Bh);
            this.tabBinaryView.Controls.Add(this.txtE60h);
            this.tabBinaryView.Controls.Add(this.txtE5Ah);
            this.tabBinaryView.Controls.Add(this.txtE59h);
            this.tabBinaryView.Controls.Add(this.lblE63h);
            this.tabBinaryView.Controls.Add(this.txtE58h);
            this.tabBinaryView.Controls.Add(this.lblE57h);
            this.tabBinaryView.Controls.Add(this.lblE62h);
            this.tabBinaryView.Controls.Add(this.txtE57h);
            this.tabBinaryView.Controls.Add(this.lblE56h);
            this.tabBinaryView.Controls.Add(this.lblE61h);
            this.tabBinaryView.Controls.Add(this.txtE56h);
            this.tabBinaryView.Controls.Add(this.lblE5Fh);
            this.tabBinaryView.Controls.Add(this.lblE60h);
            this.tabBinaryView.Controls.Add(this.lblE5Eh);
            this.tabBinaryView.Controls.Add(this.lblE5Dh);
            this.tabBinaryView.Controls.Add(this.lblE5Ch);
            this.tabBinaryView.Controls.Add(this.lblE5Bh);
            this.tabBinaryView.Controls.Add(this.lblE5Ah);
            this.tabBinaryView.Controls.Add(this.lblE59h);
            this.tabBinaryView.Controls.Add(this.lblE58h);
            this.tabBinaryView.Controls.Add(this.nE5Eh);
            this.tabBinaryView.Controls.Add(this.nE5Fh);
            this.tabBinaryView.Location = new System.Drawing.Point(4, 26);
            this.tabBinaryView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Name = "tabBinaryView";
            this.tabBinaryView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabBinaryView.Size = new System.Drawing.Size(913, 630);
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
            this.pEEPROMReg.Controls.Add(this.lblEEPROMReg);
            this.pEEPROMReg.Enabled = false;
            this.pEEPROMReg.Location = new System.Drawing.Point(724, 5);
            this.pEEPROMReg.Name = "pEEPROMReg";
            this.pEEPROMReg.Size = new System.Drawing.Size(174, 620);
            this.pEEPROMReg.TabIndex = 452;
            // 
            // nE50h
            // 
            this.nE50h.BackColor = System.Drawing.Color.LightCyan;
            this.nE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE50h.Hexadecimal = true;
            this.nE50h.Location = new System.Drawing.Point(118, 409);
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
            this.nE51h.BackColor = System.Drawing.Color.LightCyan;
            this.nE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE51h.Hexadecimal = true;
            this.nE51h.Location = new System.Drawing.Point(118, 349);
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
            this.nE52h.BackColor = System.Drawing.Color.LightCyan;
            this.nE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE52h.Hexadecimal = true;
            this.nE52h.Location = new System.Drawing.Point(118, 289);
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
            this.txtE53h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE53h.Enabled = false;
            this.txtE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE53h.Location = new System.Drawing.Point(48, 229);
            this.txtE53h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE53h.MaxLength = 8;
            this.txtE53h.Name = "txtE53h";
            this.txtE53h.ReadOnly = true;
            this.txtE53h.Size = new System.Drawing.Size(63, 22);
            this.txtE53h.TabIndex = 476;
            // 
            // txtE54h
            // 
            this.txtE54h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE54h.Enabled = false;
            this.txtE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE54h.Location = new System.Drawing.Point(48, 169);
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
            this.lblE54h.Location = new System.Drawing.Point(14, 172);
            this.lblE54h.Name = "lblE54h";
            this.lblE54h.Size = new System.Drawing.Size(29, 16);
            this.lblE54h.TabIndex = 473;
            this.lblE54h.Text = "54h";
            // 
            // txtE55h
            // 
            this.txtE55h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE55h.Enabled = false;
            this.txtE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE55h.Location = new System.Drawing.Point(48, 109);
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
            this.lblE55h.Location = new System.Drawing.Point(14, 112);
            this.lblE55h.Name = "lblE55h";
            this.lblE55h.Size = new System.Drawing.Size(29, 16);
            this.lblE55h.TabIndex = 471;
            this.lblE55h.Text = "55h";
            // 
            // lblE50h
            // 
            this.lblE50h.AutoSize = true;
            this.lblE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE50h.Location = new System.Drawing.Point(14, 412);
            this.lblE50h.Name = "lblE50h";
            this.lblE50h.Size = new System.Drawing.Size(29, 16);
            this.lblE50h.TabIndex = 469;
            this.lblE50h.Text = "50h";
            // 
            // lblE51h
            // 
            this.lblE51h.AutoSize = true;
            this.lblE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE51h.Location = new System.Drawing.Point(14, 352);
            this.lblE51h.Name = "lblE51h";
            this.lblE51h.Size = new System.Drawing.Size(29, 16);
            this.lblE51h.TabIndex = 467;
            this.lblE51h.Text = "51h";
            // 
            // lblE52h
            // 
            this.lblE52h.AutoSize = true;
            this.lblE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE52h.Location = new System.Drawing.Point(14, 292);
            this.lblE52h.Name = "lblE52h";
            this.lblE52h.Size = new System.Drawing.Size(29, 16);
            this.lblE52h.TabIndex = 465;
            this.lblE52h.Text = "52h";
            // 
            // nE54h
            // 
            this.nE54h.BackColor = System.Drawing.Color.LightCyan;
            this.nE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE54h.Hexadecimal = true;
            this.nE54h.Location = new System.Drawing.Point(118, 169);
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
            this.nE55h.BackColor = System.Drawing.Color.LightCyan;
            this.nE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE55h.Hexadecimal = true;
            this.nE55h.Location = new System.Drawing.Point(118, 109);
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
            this.lblE53h.Location = new System.Drawing.Point(14, 232);
            this.lblE53h.Name = "lblE53h";
            this.lblE53h.Size = new System.Drawing.Size(29, 16);
            this.lblE53h.TabIndex = 475;
            this.lblE53h.Text = "53h";
            // 
            // txtE50h
            // 
            this.txtE50h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE50h.Enabled = false;
            this.txtE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE50h.Location = new System.Drawing.Point(48, 409);
            this.txtE50h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE50h.MaxLength = 8;
            this.txtE50h.Name = "txtE50h";
            this.txtE50h.ReadOnly = true;
            this.txtE50h.Size = new System.Drawing.Size(63, 22);
            this.txtE50h.TabIndex = 470;
            // 
            // txtE51h
            // 
            this.txtE51h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE51h.Enabled = false;
            this.txtE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE51h.Location = new System.Drawing.Point(48, 349);
            this.txtE51h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE51h.MaxLength = 8;
            this.txtE51h.Name = "txtE51h";
            this.txtE51h.ReadOnly = true;
            this.txtE51h.Size = new System.Drawing.Size(63, 22);
            this.txtE51h.TabIndex = 468;
            // 
            // txtE52h
            // 
            this.txtE52h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE52h.Enabled = false;
            this.txtE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE52h.Location = new System.Drawing.Point(48, 289);
            this.txtE52h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE52h.MaxLength = 8;
            this.txtE52h.Name = "txtE52h";
            this.txtE52h.ReadOnly = true;
            this.txtE52h.Size = new System.Drawing.Size(63, 22);
            this.txtE52h.TabIndex = 466;
            // 
            // nE53h
            // 
            this.nE53h.BackColor = System.Drawing.Color.LightCyan;
            this.nE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE53h.Hexadecimal = true;
            this.nE53h.Location = new System.Drawing.Point(118, 229);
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
            this.nE4Fh.BackColor = System.Drawing.Color.LightCyan;
            this.nE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Fh.Hexadecimal = true;
            this.nE4Fh.Location = new System.Drawing.Point(118, 469);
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
            this.nE4Eh.BackColor = System.Drawing.Color.LightCyan;
            this.nE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Eh.Hexadecimal = true;
            this.nE4Eh.Location = new System.Drawing.Point(118, 529);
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
            this.lblE4Eh.Location = new System.Drawing.Point(14, 532);
            this.lblE4Eh.Name = "lblE4Eh";
            this.lblE4Eh.Size = new System.Drawing.Size(31, 16);
            this.lblE4Eh.TabIndex = 461;
            this.lblE4Eh.Text = "4Eh";
            // 
            // lblE4Fh
            // 
            this.lblE4Fh.AutoSize = true;
            this.lblE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE4Fh.Location = new System.Drawing.Point(14, 472);
            this.lblE4Fh.Name = "lblE4Fh";
            this.lblE4Fh.Size = new System.Drawing.Size(30, 16);
            this.lblE4Fh.TabIndex = 459;
            this.lblE4Fh.Text = "4Fh";
            // 
            // txtE4Eh
            // 
            this.txtE4Eh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE4Eh.Enabled = false;
            this.txtE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Eh.Location = new System.Drawing.Point(48, 529);
            this.txtE4Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Eh.MaxLength = 8;
            this.txtE4Eh.Name = "txtE4Eh";
            this.txtE4Eh.ReadOnly = true;
            this.txtE4Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Eh.TabIndex = 462;
            // 
            // txtE4Fh
            // 
            this.txtE4Fh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE4Fh.Enabled = false;
            this.txtE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Fh.Location = new System.Drawing.Point(48, 469);
            this.txtE4Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Fh.MaxLength = 8;
            this.txtE4Fh.Name = "txtE4Fh";
            this.txtE4Fh.ReadOnly = true;
            this.txtE4Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Fh.TabIndex = 460;
            // 
            // lblEEPROMReg
            // 
            this.lblEEPROMReg.AutoSize = true;
            this.lblEEPROMReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEPROMReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEEPROMReg.Location = new System.Drawing.Point(22, 7);
            this.lblEEPROMReg.Name = "lblEEPROMReg";
            this.lblEEPROMReg.Size = new System.Drawing.Size(126, 18);
            this.lblEEPROMReg.TabIndex = 451;
            this.lblEEPROMReg.Text = "EEPROM Registers";
            // 
            // pImageReg
            // 
            this.pImageReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pImageReg.Controls.Add(this.groupBox1);
            this.pImageReg.Controls.Add(this.n10h);
            this.pImageReg.Controls.Add(this.n11h);
            this.pImageReg.Controls.Add(this.n12h);
            this.pImageReg.Controls.Add(this.txt13h);
            this.pImageReg.Controls.Add(this.txt14h);
            this.pImageReg.Controls.Add(this.label1);
            this.pImageReg.Controls.Add(this.txt15h);
            this.pImageReg.Controls.Add(this.label2);
            this.pImageReg.Controls.Add(this.txt16h);
            this.pImageReg.Controls.Add(this.label3);
            this.pImageReg.Controls.Add(this.txt17h);
            this.pImageReg.Controls.Add(this.label4);
            this.pImageReg.Controls.Add(this.txt18h);
            this.pImageReg.Controls.Add(this.label5);
            this.pImageReg.Controls.Add(this.txt19h);
            this.pImageReg.Controls.Add(this.label6);
            this.pImageReg.Controls.Add(this.txt1Ah);
            this.pImageReg.Controls.Add(this.label7);
            this.pImageReg.Controls.Add(this.txt1Bh);
            this.pImageReg.Controls.Add(this.label8);
            this.pImageReg.Controls.Add(this.txt1Ch);
            this.pImageReg.Controls.Add(this.label9);
            this.pImageReg.Controls.Add(this.label10);
            this.pImageReg.Controls.Add(this.label11);
            this.pImageReg.Controls.Add(this.label12);
            this.pImageReg.Controls.Add(this.n14h);
            this.pImageReg.Controls.Add(this.n15h);
            this.pImageReg.Controls.Add(this.n16h);
            this.pImageReg.Controls.Add(this.n17h);
            this.pImageReg.Controls.Add(this.n18h);
            this.pImageReg.Controls.Add(this.n19h);
            this.pImageReg.Controls.Add(this.n1Ah);
            this.pImageReg.Controls.Add(this.n1Bh);
            this.pImageReg.Controls.Add(this.n1Ch);
            this.pImageReg.Controls.Add(this.label13);
            this.pImageReg.Controls.Add(this.txt10h);
            this.pImageReg.Controls.Add(this.txt11h);
            this.pImageReg.Controls.Add(this.txt12h);
            this.pImageReg.Controls.Add(this.n13h);
            this.pImageReg.Controls.Add(this.txt1Dh);
            this.pImageReg.Controls.Add(this.label14);
            this.pImageReg.Controls.Add(this.txt1Eh);
            this.pImageReg.Controls.Add(this.label15);
            this.pImageReg.Controls.Add(this.txt1Fh);
            this.pImageReg.Controls.Add(this.label16);
            this.pImageReg.Controls.Add(this.n1Dh);
            this.pImageReg.Controls.Add(this.n1Eh);
            this.pImageReg.Controls.Add(this.n1Fh);
            this.pImageReg.Controls.Add(this.n3Fh);
            this.pImageReg.Controls.Add(this.n30h);
            this.pImageReg.Controls.Add(this.n3Eh);
            this.pImageReg.Controls.Add(this.txt37h);
            this.pImageReg.Controls.Add(this.n37h);
            this.pImageReg.Controls.Add(this.txt38h);
            this.pImageReg.Controls.Add(this.lbl37h);
            this.pImageReg.Controls.Add(this.txt30h);
            this.pImageReg.Controls.Add(this.txt3Eh);
            this.pImageReg.Controls.Add(this.lbl38h);
            this.pImageReg.Controls.Add(this.lbl30h);
            this.pImageReg.Controls.Add(this.txt39h);
            this.pImageReg.Controls.Add(this.lbl39h);
            this.pImageReg.Controls.Add(this.lbl3Eh);
            this.pImageReg.Controls.Add(this.txt03h);
            this.pImageReg.Controls.Add(this.n31h);
            this.pImageReg.Controls.Add(this.txt3Fh);
            this.pImageReg.Controls.Add(this.n38h);
            this.pImageReg.Controls.Add(this.txt04h);
            this.pImageReg.Controls.Add(this.n32h);
            this.pImageReg.Controls.Add(this.n39h);
            this.pImageReg.Controls.Add(this.lbl3Fh);
            this.pImageReg.Controls.Add(this.lbl04h);
            this.pImageReg.Controls.Add(this.txt33h);
            this.pImageReg.Controls.Add(this.txt05h);
            this.pImageReg.Controls.Add(this.lbl33h);
            this.pImageReg.Controls.Add(this.lbl05h);
            this.pImageReg.Controls.Add(this.txt34h);
            this.pImageReg.Controls.Add(this.txt06h);
            this.pImageReg.Controls.Add(this.lbl34h);
            this.pImageReg.Controls.Add(this.lbl06h);
            this.pImageReg.Controls.Add(this.txt3Ah);
            this.pImageReg.Controls.Add(this.txt35h);
            this.pImageReg.Controls.Add(this.lbl3Ah);
            this.pImageReg.Controls.Add(this.txt07h);
            this.pImageReg.Controls.Add(this.txt3Dh);
            this.pImageReg.Controls.Add(this.lbl35h);
            this.pImageReg.Controls.Add(this.lbl3Dh);
            this.pImageReg.Controls.Add(this.lbl07h);
            this.pImageReg.Controls.Add(this.txt31h);
            this.pImageReg.Controls.Add(this.n3Dh);
            this.pImageReg.Controls.Add(this.txt08h);
            this.pImageReg.Controls.Add(this.lbl31h);
            this.pImageReg.Controls.Add(this.lbl08h);
            this.pImageReg.Controls.Add(this.txt32h);
            this.pImageReg.Controls.Add(this.txt09h);
            this.pImageReg.Controls.Add(this.lbl32h);
            this.pImageReg.Controls.Add(this.lbl09h);
            this.pImageReg.Controls.Add(this.n33h);
            this.pImageReg.Controls.Add(this.txt0Ah);
            this.pImageReg.Controls.Add(this.n3Ah);
            this.pImageReg.Controls.Add(this.n34h);
            this.pImageReg.Controls.Add(this.lbl0Ah);
            this.pImageReg.Controls.Add(this.n35h);
            this.pImageReg.Controls.Add(this.txt0Bh);
            this.pImageReg.Controls.Add(this.txt36h);
            this.pImageReg.Controls.Add(this.lbl0Bh);
            this.pImageReg.Controls.Add(this.lbl36h);
            this.pImageReg.Controls.Add(this.txt0Ch);
            this.pImageReg.Controls.Add(this.lbl0Ch);
            this.pImageReg.Controls.Add(this.txt3Bh);
            this.pImageReg.Controls.Add(this.lbl00h);
            this.pImageReg.Controls.Add(this.lbl3Bh);
            this.pImageReg.Controls.Add(this.lbl01h);
            this.pImageReg.Controls.Add(this.n36h);
            this.pImageReg.Controls.Add(this.txt3Ch);
            this.pImageReg.Controls.Add(this.lbl02h);
            this.pImageReg.Controls.Add(this.lbl3Ch);
            this.pImageReg.Controls.Add(this.n20h);
            this.pImageReg.Controls.Add(this.txt20h);
            this.pImageReg.Controls.Add(this.lbl20h);
            this.pImageReg.Controls.Add(this.txt2Dh);
            this.pImageReg.Controls.Add(this.lbl2Dh);
            this.pImageReg.Controls.Add(this.nE40h);
            this.pImageReg.Controls.Add(this.n2Dh);
            this.pImageReg.Controls.Add(this.n3Bh);
            this.pImageReg.Controls.Add(this.nE41h);
            this.pImageReg.Controls.Add(this.n2Fh);
            this.pImageReg.Controls.Add(this.n3Ch);
            this.pImageReg.Controls.Add(this.nE42h);
            this.pImageReg.Controls.Add(this.n21h);
            this.pImageReg.Controls.Add(this.txtE43h);
            this.pImageReg.Controls.Add(this.n22h);
            this.pImageReg.Controls.Add(this.txtE44h);
            this.pImageReg.Controls.Add(this.lbl03h);
            this.pImageReg.Controls.Add(this.lblE44h);
            this.pImageReg.Controls.Add(this.n2Eh);
            this.pImageReg.Controls.Add(this.txtE45h);
            this.pImageReg.Controls.Add(this.txt00h);
            this.pImageReg.Controls.Add(this.lblE45h);
            this.pImageReg.Controls.Add(this.txtE46h);
            this.pImageReg.Controls.Add(this.txt01h);
            this.pImageReg.Controls.Add(this.lblE46h);
            this.pImageReg.Controls.Add(this.txtE47h);
            this.pImageReg.Controls.Add(this.txt02h);
            this.pImageReg.Controls.Add(this.lblE47h);
            this.pImageReg.Controls.Add(this.txtE48h);
            this.pImageReg.Controls.Add(this.lblE48h);
            this.pImageReg.Controls.Add(this.txtE49h);
            this.pImageReg.Controls.Add(this.lblE49h);
            this.pImageReg.Controls.Add(this.txtE4Ah);
            this.pImageReg.Controls.Add(this.lblImageReg);
            this.pImageReg.Controls.Add(this.lblE4Ah);
            this.pImageReg.Controls.Add(this.txt0Dh);
            this.pImageReg.Controls.Add(this.txtE4Bh);
            this.pImageReg.Controls.Add(this.lbl0Dh);
            this.pImageReg.Controls.Add(this.lblE4Bh);
            this.pImageReg.Controls.Add(this.txt0Eh);
            this.pImageReg.Controls.Add(this.txtE4Ch);
            this.pImageReg.Controls.Add(this.lbl0Eh);
            this.pImageReg.Controls.Add(this.lblE4Ch);
            this.pImageReg.Controls.Add(this.txt0Fh);
            this.pImageReg.Controls.Add(this.txtE4Dh);
            this.pImageReg.Controls.Add(this.lblE4Dh);
            this.pImageReg.Controls.Add(this.lbl0Fh);
            this.pImageReg.Controls.Add(this.txt23h);
            this.pImageReg.Controls.Add(this.lbl23h);
            this.pImageReg.Controls.Add(this.txt24h);
            this.pImageReg.Controls.Add(this.lbl24h);
            this.pImageReg.Controls.Add(this.txt25h);
            this.pImageReg.Controls.Add(this.lbl25h);
            this.pImageReg.Controls.Add(this.txt28h);
            this.pImageReg.Controls.Add(this.lbl28h);
            this.pImageReg.Controls.Add(this.lblE40h);
            this.pImageReg.Controls.Add(this.txt29h);
            this.pImageReg.Controls.Add(this.lblE41h);
            this.pImageReg.Controls.Add(this.lbl29h);
            this.pImageReg.Controls.Add(this.lblE42h);
            this.pImageReg.Controls.Add(this.txt2Ah);
            this.pImageReg.Controls.Add(this.nE44h);
            this.pImageReg.Controls.Add(this.lbl2Ah);
            this.pImageReg.Controls.Add(this.nE45h);
            this.pImageReg.Controls.Add(this.txt2Bh);
            this.pImageReg.Controls.Add(this.nE46h);
            this.pImageReg.Controls.Add(this.lbl2Bh);
            this.pImageReg.Controls.Add(this.nE47h);
            this.pImageReg.Controls.Add(this.txt2Ch);
            this.pImageReg.Controls.Add(this.nE48h);
            this.pImageReg.Controls.Add(this.lbl2Ch);
            this.pImageReg.Controls.Add(this.nE49h);
            this.pImageReg.Controls.Add(this.txt2Eh);
            this.pImageReg.Controls.Add(this.nE4Ah);
            this.pImageReg.Controls.Add(this.lbl2Eh);
            this.pImageReg.Controls.Add(this.nE4Bh);
            this.pImageReg.Controls.Add(this.txt2Fh);
            this.pImageReg.Controls.Add(this.nE4Ch);
            this.pImageReg.Controls.Add(this.lbl2Fh);
            this.pImageReg.Controls.Add(this.nE4Dh);
            this.pImageReg.Controls.Add(this.txt21h);
            this.pImageReg.Controls.Add(this.lblE43h);
            this.pImageReg.Controls.Add(this.lbl21h);
            this.pImageReg.Controls.Add(this.txt22h);
            this.pImageReg.Controls.Add(this.lbl22h);
            this.pImageReg.Controls.Add(this.n0Fh);
            this.pImageReg.Controls.Add(this.n23h);
            this.pImageReg.Controls.Add(this.n24h);
            this.pImageReg.Controls.Add(this.n25h);
            this.pImageReg.Controls.Add(this.n28h);
            this.pImageReg.Controls.Add(this.n29h);
            this.pImageReg.Controls.Add(this.n2Ah);
            this.pImageReg.Controls.Add(this.n2Bh);
            this.pImageReg.Controls.Add(this.txtE40h);
            this.pImageReg.Controls.Add(this.n2Ch);
            this.pImageReg.Controls.Add(this.txtE41h);
            this.pImageReg.Controls.Add(this.txt26h);
            this.pImageReg.Controls.Add(this.txtE42h);
            this.pImageReg.Controls.Add(this.lbl26h);
            this.pImageReg.Controls.Add(this.txt27h);
            this.pImageReg.Controls.Add(this.lbl27h);
            this.pImageReg.Controls.Add(this.n26h);
            this.pImageReg.Controls.Add(this.n27h);
            this.pImageReg.Controls.Add(this.nE43h);
            this.pImageReg.Location = new System.Drawing.Point(2, 5);
            this.pImageReg.Name = "pImageReg";
            this.pImageReg.Size = new System.Drawing.Size(698, 620);
            this.pImageReg.TabIndex = 451;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LemonChiffon;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(555, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 257);
            this.groupBox1.TabIndex = 604;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Legend";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(50, 230);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 16);
            this.label21.TabIndex = 614;
            this.label21.Text = "EEPROM";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.LightCyan;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(16, 225);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(23, 23);
            this.button5.TabIndex = 613;
            this.button5.UseVisualStyleBackColor = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(16, 91);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(23, 23);
            this.button4.TabIndex = 612;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(16, 158);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 23);
            this.button2.TabIndex = 610;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LemonChiffon;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(16, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 609;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(50, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 64);
            this.label19.TabIndex = 607;
            this.label19.Text = "ReadWrite,\r\nNon-Volatile,\r\nCustomer\r\nAccess";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(50, 87);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 32);
            this.label18.TabIndex = 606;
            this.label18.Text = "ReadWrite,\r\nVolatile";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(50, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 16);
            this.label17.TabIndex = 605;
            this.label17.Text = "Read Only";
            // 
            // n10h
            // 
            this.n10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n10h.Hexadecimal = true;
            this.n10h.Location = new System.Drawing.Point(125, 162);
            this.n10h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n10h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n10h.Name = "n10h";
            this.n10h.Size = new System.Drawing.Size(48, 22);
            this.n10h.TabIndex = 603;
            this.n10h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n10h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n10h.ValueChanged += new System.EventHandler(this.n10h_ValueChanged);
            // 
            // n11h
            // 
            this.n11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n11h.Hexadecimal = true;
            this.n11h.Location = new System.Drawing.Point(125, 135);
            this.n11h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n11h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n11h.Name = "n11h";
            this.n11h.Size = new System.Drawing.Size(48, 22);
            this.n11h.TabIndex = 602;
            this.n11h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n11h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n11h.ValueChanged += new System.EventHandler(this.n11h_ValueChanged);
            // 
            // n12h
            // 
            this.n12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n12h.Hexadecimal = true;
            this.n12h.Location = new System.Drawing.Point(125, 108);
            this.n12h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n12h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n12h.Name = "n12h";
            this.n12h.Size = new System.Drawing.Size(48, 22);
            this.n12h.TabIndex = 601;
            this.n12h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n12h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n12h.ValueChanged += new System.EventHandler(this.n12h_ValueChanged);
            // 
            // txt13h
            // 
            this.txt13h.BackColor = System.Drawing.Color.White;
            this.txt13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13h.Location = new System.Drawing.Point(54, 81);
            this.txt13h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt13h.MaxLength = 8;
            this.txt13h.Name = "txt13h";
            this.txt13h.Size = new System.Drawing.Size(63, 22);
            this.txt13h.TabIndex = 590;
            this.txt13h.TextChanged += new System.EventHandler(this.txt13h_TextChanged);
            // 
            // txt14h
            // 
            this.txt14h.BackColor = System.Drawing.Color.White;
            this.txt14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt14h.Location = new System.Drawing.Point(54, 54);
            this.txt14h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt14h.MaxLength = 8;
            this.txt14h.Name = "txt14h";
            this.txt14h.Size = new System.Drawing.Size(63, 22);
            this.txt14h.TabIndex = 588;
            this.txt14h.TextChanged += new System.EventHandler(this.txt14h_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 16);
            this.label1.TabIndex = 587;
            this.label1.Text = "14h";
            // 
            // txt15h
            // 
            this.txt15h.BackColor = System.Drawing.Color.White;
            this.txt15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt15h.Location = new System.Drawing.Point(54, 27);
            this.txt15h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt15h.MaxLength = 8;
            this.txt15h.Name = "txt15h";
            this.txt15h.Size = new System.Drawing.Size(63, 22);
            this.txt15h.TabIndex = 586;
            this.txt15h.TextChanged += new System.EventHandler(this.txt15h_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 16);
            this.label2.TabIndex = 585;
            this.label2.Text = "15h";
            // 
            // txt16h
            // 
            this.txt16h.BackColor = System.Drawing.Color.White;
            this.txt16h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt16h.Location = new System.Drawing.Point(231, 592);
            this.txt16h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt16h.MaxLength = 8;
            this.txt16h.Name = "txt16h";
            this.txt16h.Size = new System.Drawing.Size(63, 22);
            this.txt16h.TabIndex = 584;
            this.txt16h.TextChanged += new System.EventHandler(this.txt16h_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(193, 596);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 16);
            this.label3.TabIndex = 583;
            this.label3.Text = "16h";
            // 
            // txt17h
            // 
            this.txt17h.BackColor = System.Drawing.Color.White;
            this.txt17h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt17h.Location = new System.Drawing.Point(231, 565);
            this.txt17h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt17h.MaxLength = 8;
            this.txt17h.Name = "txt17h";
            this.txt17h.Size = new System.Drawing.Size(63, 22);
            this.txt17h.TabIndex = 582;
            this.txt17h.TextChanged += new System.EventHandler(this.txt17h_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(193, 568);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 16);
            this.label4.TabIndex = 581;
            this.label4.Text = "17h";
            // 
            // txt18h
            // 
            this.txt18h.BackColor = System.Drawing.Color.White;
            this.txt18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt18h.Location = new System.Drawing.Point(231, 538);
        }
    }
}
