#pragma warning disable 1591

namespace DevelopmentDesktop
{
    partial class CMemoryMap_BMA222
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMemoryMap_BMA222));
            // 
            // btnWriteImageBinary
            // 
            this.btnWriteImageBinary.Name = "btnWriteImageBinary";
            this.btnWriteImageBinary.Size = new System.Drawing.Size(102, 32);
            this.btnWriteImageBinary.TabIndex = 348;
            this.btnWriteImageBinary.Text = "Write Image";
            this.btnWriteImageBinary.UseVisualStyleBackColor = true;
            this.btnWriteImageBinary.Click += new System.EventHandler(this.btnWriteImage_Click);
            // 
            // btnWriteEEPROMBinary
            // 
            this.btnWriteEEPROMBinary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteEEPROMBinary.Location = new System.Drawing.Point(551, 668);
            this.btnWriteEEPROMBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWriteEEPROMBinary.Name = "btnWriteEEPROMBinary";
            this.btnWriteEEPROMBinary.Size = new System.Drawing.Size(112, 32);
            this.btnWriteEEPROMBinary.TabIndex = 397;
            this.btnWriteEEPROMBinary.Text = "Write EEPROM";
            this.btnWriteEEPROMBinary.UseVisualStyleBackColor = true;
            this.btnWriteEEPROMBinary.Click += new System.EventHandler(this.btnWriteEEPROM_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(84, 155);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(54, 13);
            this.label41.TabIndex = 657;
            this.label41.Text = "Tap Quiet";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(84, 126);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 13);
            this.label40.TabIndex = 656;
            this.label40.Text = "Tap Shock";
            // 
            // cmbTapQuiet
            // 
            this.cmbTapQuiet.FormattingEnabled = true;
            this.cmbTapQuiet.Items.AddRange(new object[] {
            "0 = 30ms",
            "1 = 20ms"});
            this.cmbTapQuiet.Location = new System.Drawing.Point(6, 148);
            this.cmbTapQuiet.Name = "cmbTapQuiet";
            this.cmbTapQuiet.Size = new System.Drawing.Size(73, 21);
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
            this.cmbTapShock.Size = new System.Drawing.Size(72, 21);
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
            this.cmbTapSamp.Size = new System.Drawing.Size(72, 21);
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
            this.cmbTapDur.Size = new System.Drawing.Size(73, 21);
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
            this.lblTapSensingSamples.Location = new System.Drawing.Point(84, 100);
            this.lblTapSensingSamples.Name = "lblTapSensingSamples";
            this.lblTapSensingSamples.Size = new System.Drawing.Size(47, 13);
            this.lblTapSensingSamples.TabIndex = 590;
            this.lblTapSensingSamples.Text = "Samples";
            // 
            // lblTapSensingDur
            // 
            this.lblTapSensingDur.AutoSize = true;
            this.lblTapSensingDur.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTapSensingDur.Location = new System.Drawing.Point(84, 74);
            this.lblTapSensingDur.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTapSensingDur.Name = "lblTapSensingDur";
            this.lblTapSensingDur.Size = new System.Drawing.Size(56, 16);
            this.lblTapSensingDur.TabIndex = 588;
            this.lblTapSensingDur.Text = "Duration";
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
            // CMemoryMap_BMA222
            // 
            this.AcceptButton = this.btnReadImageBinary;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(929, 703);
            this.Controls.Add(this.tabMemoryMap);
            this.Controls.Add(this.btnReadImageBinary);
            this.Controls.Add(this.btnWriteEEPROMBinary);
            this.Controls.Add(this.btnWriteImageBinary);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "CMemoryMap_BMA222";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memory Map - BMA222";
            this.Load += new System.EventHandler(this.cMemoryMap_Load);
            this.tabMemoryMap.ResumeLayout(false);
            this.tabBinaryView.ResumeLayout(false);
            this.pEEPROMReg.ResumeLayout(false);
            this.pEEPROMReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nE50h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE51h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE52h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE54h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE55h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE53h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Eh)).EndInit();
            this.pImageReg.ResumeLayout(false);
            this.pImageReg.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.n30h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n37h)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.n20h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n21h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n22h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Eh)).EndInit();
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
            this.tabInterpretedView.ResumeLayout(false);
            this.gbSensorSettings.ResumeLayout(false);
            this.gbSensorSettings.PerformLayout();
            this.gbAccelerationData.ResumeLayout(false);
            this.gbAccelerationData.PerformLayout();
            this.tabInterruptview.ResumeLayout(false);
            this.pTapSensingSettings.ResumeLayout(false);
            this.pTapSensingSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr1)).EndInit();
            this.gbFlatSetting.ResumeLayout(false);
            this.gbFlatSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NumericUpDown1)).EndInit();
            this.gbSlopeSettings.ResumeLayout(false);
            this.gbSlopeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopethr)).EndInit();
            this.gbLGSettings.ResumeLayout(false);
            this.gbLGSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).EndInit();
            this.gbOrientSetting.ResumeLayout(false);
            this.gbOrientSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOrientTheta)).EndInit();
            this.gbHGSettings.ResumeLayout(false);
            this.gbHGSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).EndInit();
            this.grpInterruptSetting.ResumeLayout(false);
            this.grpInterruptSetting.PerformLayout();
            this.tabOffset.ResumeLayout(false);
            this.gbOffsetComp.ResumeLayout(false);
            this.gbOffsetComp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudMultiPurp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOffunfiltX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsT_NudOfffiltX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTapSensingThr)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

#pragma warning restore 1591
