namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMemoryMap_BMA190));

            //
            //txt27h
            //
            txt27h.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt27h.Location = new System.Drawing.Point(51, 240);
            txt27h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txt27h.MaxLength = 8;
            txt27h.Name = "txt27h";
            txt27h.ReadOnly = true;
            txt27h.Size = new System.Drawing.Size(63, 22);
            txt27h.TabIndex = 321;
            //
            //lbl27h
            //
            lbl27h.AutoSize = true;
            lbl27h.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl27h.Location = new System.Drawing.Point(14, 244);
            lbl27h.Name = "lbl27h";
            lbl27h.Size = new System.Drawing.Size(29, 16);
            lbl27h.TabIndex = 320;
            lbl27h.Text = "27h";
            //
            //n26h
            //
            n26h.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            n26h.Hexadecimal = true;
            n26h.Location = new System.Drawing.Point(123, 268);
            n26h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            HexNumericUpDown upDown26h = n26h;
            int[] maximum26h = { 255, 0, 0, 0 };
            upDown26h.Maximum = new decimal(maximum26h);
            n26h.Name = "n26h";
            n26h.Size = new System.Drawing.Size(48, 22);
            n26h.TabIndex = 405;
            n26h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            n26h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            n26h.ValueChanged += new System.EventHandler(n26h_ValueChanged);
            //
            //n27h
            //
            n27h.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            n27h.Hexadecimal = true;
            n27h.Location = new System.Drawing.Point(123, 241);
            n27h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            HexNumericUpDown upDown27h = n27h;
            int[] maximum27h = { 255, 0, 0, 0 };
            upDown27h.Maximum = new decimal(maximum27h);
            n27h.Name = "n27h";
            n27h.Size = new System.Drawing.Size(48, 22);
            n27h.TabIndex = 404;
            n27h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            n27h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            n27h.ValueChanged += new System.EventHandler(n27h_ValueChanged);
            //
            //btnReadImageBinary
            //
            btnReadImageBinary.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnReadImageBinary.Location = new System.Drawing.Point(294, 615);
            btnReadImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnReadImageBinary.Name = "btnReadImageBinary";
            btnReadImageBinary.Size = new System.Drawing.Size(102, 32);
            btnReadImageBinary.TabIndex = 297;
            btnReadImageBinary.Text = "Read Image";
            btnReadImageBinary.UseVisualStyleBackColor = true;
            btnReadImageBinary.Click += new System.EventHandler(btnReadImage_Click);
            //
            //btnWriteImageBinary
            //
            btnWriteImageBinary.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnWriteImageBinary.Location = new System.Drawing.Point(402, 615);
            btnWriteImageBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnWriteImageBinary.Name = "btnWriteImageBinary";
            btnWriteImageBinary.Size = new System.Drawing.Size(102, 32);
            btnWriteImageBinary.TabIndex = 348;
            btnWriteImageBinary.Text = "Write Image";
            btnWriteImageBinary.UseVisualStyleBackColor = true;
            btnWriteImageBinary.Click += new System.EventHandler(btnWriteImage_Click);
            //
            //btnWriteEEPROMBinary
            //
            btnWriteEEPROMBinary.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnWriteEEPROMBinary.Location = new System.Drawing.Point(510, 615);
            btnWriteEEPROMBinary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnWriteEEPROMBinary.Name = "btnWriteEEPROMBinary";
            btnWriteEEPROMBinary.Size = new System.Drawing.Size(112, 32);
            btnWriteEEPROMBinary.TabIndex = 397;
            btnWriteEEPROMBinary.Text = "Write EEPROM";
            btnWriteEEPROMBinary.UseVisualStyleBackColor = true;
            btnWriteEEPROMBinary.Click += new System.EventHandler(btnWriteEEPROM_Click);
            //
            //CMemoryMap_BMA190
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(894, 713);
            this.Controls.Add(this.tabMemoryMap);
            this.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "CMemoryMap_BMA190";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Memory Map - BMA180";
            this.Load += new System.EventHandler(this.cMemoryMap_Load);
            this.tabMemoryMap.ResumeLayout(false);
            this.tabInterpretedView.ResumeLayout(false);
            this.gbOffsetGainSettings.ResumeLayout(false);
            this.gbOffsetGainSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffsetZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nGainT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nGainX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nGainZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nGainY)).EndInit();
            this.gbCRCTrimmingInfo.ResumeLayout(false);
            this.gbCRCTrimmingInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nCustomerData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nCustomerData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nIxdalinTrimInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nCRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTrimEEClkFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTrimVRegD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTrimBias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTrimVRegA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTrimDAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTrimHV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTrimOSC)).EndInit();
            this.gbSensorSettings.ResumeLayout(false);
            this.gbSensorSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nBandwidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nModeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nWakeUpDuration)).EndInit();
            this.gbTempCompensation.ResumeLayout(false);
            this.gbTempCompensation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTCOX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTCOY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTCOZ)).EndInit();
            this.gbInterruptFunctionalSettings.ResumeLayout(false);
            this.gbInterruptSettings.ResumeLayout(false);
            this.gbInterruptSettings.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nHGThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHGCounter)).EndInit();
            this.gbSlopeSettings.ResumeLayout(false);
            this.gbSlopeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopeThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlopeDur)).EndInit();
            this.gbLowGSettings.ResumeLayout(false);
            this.gbLowGSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nLGThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nLGHysteresis)).EndInit();
            this.gbTapSensingSettings.ResumeLayout(false);
            this.gbTapSensingSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTipTapThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nTipTapDuration)).EndInit();
            this.gbAccelerationValues.ResumeLayout(false);
            this.gbAccelerationValues.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.nE5Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE40h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE41h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE42h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE44h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE45h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE46h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE47h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE48h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE49h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE56h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE57h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE58h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE59h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE43h)).EndInit();
            this.pImageReg.ResumeLayout(false);
            this.pImageReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.n3Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n30h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n31h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n32h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n33h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n34h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n35h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n38h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n39h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n36h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n37h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n20h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n21h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n22h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2Eh)).EndInit();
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
            this.ResumeLayout(false);

        }
    }
}
