/*
 * Lays out part of the BMA280 memory-map form: interrupt-source combos, per-interrupt enable and
 * pin-mapping checkboxes, latch settings and offset-compensation controls, each wired to the
 * form's change handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Sql;
using System.Xml.Linq;
using System.Media;
using System.Web.Services.Protocols;
using IxdeDex;
using System.Timers;
using System.IO.Ports;
namespace DevelopmentDesktop
{
    #region MemoryMap UI
    /// <summary>
    /// Main UI.
    /// </summary>
    public partial class CMemoryMap_BMA280 : Form
{
        /// <summary>
        /// The offset filter spinners span -128 to 127; their Minimum uses decimal's int-array
        /// form, where -2147483648 sets the sign bit, so {128,0,0,-2147483648} is -128.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.cmbIntsrcSlowMtn280.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcSlowMtn280_SelectedIndexChanged);
            this.cmbIntsrcSlowMtn280.SelectionChangeCommitted += new System.EventHandler(this.cmbIntsrcSlowMtn280_SelectionChangeCommitted);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(187, 64);
            this.label85.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(79, 16);
            this.label85.TabIndex = 662;
            this.label85.Text = "Slow Motion";
            // 
            // cmbIntsrcData280
            // 
            this.cmbIntsrcData280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntsrcData280.FormattingEnabled = true;
            this.cmbIntsrcData280.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcData280.Location = new System.Drawing.Point(60, 24);
            this.cmbIntsrcData280.Name = "cmbIntsrcData280";
            this.cmbIntsrcData280.Size = new System.Drawing.Size(108, 24);
            this.cmbIntsrcData280.TabIndex = 616;
            this.cmbIntsrcData280.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcData280_SelectedIndexChanged);
            this.cmbIntsrcData280.SelectionChangeCommitted += new System.EventHandler(this.cmbIntsrcData280_SelectionChangeCommitted);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(7, 26);
            this.label75.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(35, 16);
            this.label75.TabIndex = 616;
            this.label75.Text = "Data";
            // 
            // cmbIntsrcSlope280
            // 
            this.cmbIntsrcSlope280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntsrcSlope280.FormattingEnabled = true;
            this.cmbIntsrcSlope280.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcSlope280.Location = new System.Drawing.Point(60, 85);
            this.cmbIntsrcSlope280.Name = "cmbIntsrcSlope280";
            this.cmbIntsrcSlope280.Size = new System.Drawing.Size(108, 24);
            this.cmbIntsrcSlope280.TabIndex = 644;
            this.cmbIntsrcSlope280.SelectedIndexChanged += new System.EventHandler(this.cmbIntsrcSlope280_SelectedIndexChanged);
            this.cmbIntsrcSlope280.SelectionChangeCommitted += new System.EventHandler(this.cmbIntsrcSlope280_SelectionChangeCommitted);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(9, 91);
            this.label74.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(41, 16);
            this.label74.TabIndex = 648;
            this.label74.Text = "Slope";
            // 
            // cmbIntsrcTap280
            // 
            this.cmbIntsrcTap280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntsrcTap280.FormattingEnabled = true;
            this.cmbIntsrcTap280.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcTap280.Location = new System.Drawing.Point(271, 24);
            this.cmbIntsrcTap280.Name = "cmbIntsrcTap280";
            this.cmbIntsrcTap280.Size = new System.Drawing.Size(108, 24);
            this.cmbIntsrcTap280.TabIndex = 645;
            this.cmbIntsrcTap280.SelectionChangeCommitted += new System.EventHandler(this.cmbIntsrcTap280_SelectionChangeCommitted);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(187, 26);
            this.label72.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(29, 16);
            this.label72.TabIndex = 649;
            this.label72.Text = "Tap";
            // 
            // cmbIntsrcLow280
            // 
            this.cmbIntsrcLow280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntsrcLow280.FormattingEnabled = true;
            this.cmbIntsrcLow280.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcLow280.Location = new System.Drawing.Point(271, 85);
            this.cmbIntsrcLow280.Name = "cmbIntsrcLow280";
            this.cmbIntsrcLow280.Size = new System.Drawing.Size(108, 24);
            this.cmbIntsrcLow280.TabIndex = 646;
            this.cmbIntsrcLow280.SelectionChangeCommitted += new System.EventHandler(this.cmbIntsrcLow280_SelectionChangeCommitted);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(187, 91);
            this.label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(45, 16);
            this.label71.TabIndex = 650;
            this.label71.Text = "Low G";
            // 
            // cmbIntsrcHigh280
            // 
            this.cmbIntsrcHigh280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntsrcHigh280.FormattingEnabled = true;
            this.cmbIntsrcHigh280.Items.AddRange(new object[] {
            "0 = Filtered",
            "1 = UnFiltered"});
            this.cmbIntsrcHigh280.Location = new System.Drawing.Point(60, 54);
            this.cmbIntsrcHigh280.Name = "cmbIntsrcHigh280";
            this.cmbIntsrcHigh280.Size = new System.Drawing.Size(108, 24);
            this.cmbIntsrcHigh280.TabIndex = 661;
            this.cmbIntsrcHigh280.SelectionChangeCommitted += new System.EventHandler(this.cmbIntsrcHigh280_SelectionChangeCommitted);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(7, 58);
            this.label84.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(48, 16);
            this.label84.TabIndex = 663;
            this.label84.Text = "High G";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label83);
            this.groupBox16.Controls.Add(this.label81);
            this.groupBox16.Controls.Add(this.label79);
            this.groupBox16.Controls.Add(this.chkFIFO_WMInt1_280);
            this.groupBox16.Controls.Add(this.label78);
            this.groupBox16.Controls.Add(this.chkFIFO_WMInt2_280);
            this.groupBox16.Controls.Add(this.label77);
            this.groupBox16.Controls.Add(this.chkFIFO_WMEn280);
            this.groupBox16.Controls.Add(this.chkDataEn280);
            this.groupBox16.Controls.Add(this.chkFIFOFullInt1280);
            this.groupBox16.Controls.Add(this.chkStapEn280);
            this.groupBox16.Controls.Add(this.chkFIFOFullInt2280);
            this.groupBox16.Controls.Add(this.chkInt1Data280);
            this.groupBox16.Controls.Add(this.chkFIFOFullEn280);
            this.groupBox16.Controls.Add(this.chkInt2Data280);
            this.groupBox16.Controls.Add(this.chkInt1Low280);
            this.groupBox16.Controls.Add(this.label86);
            this.groupBox16.Controls.Add(this.chkInt2Low280);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Controls.Add(this.chkLowEn280);
            this.groupBox16.Controls.Add(this.label99);
            this.groupBox16.Controls.Add(this.chkInt1Flat280);
            this.groupBox16.Controls.Add(this.label100);
            this.groupBox16.Controls.Add(this.chkInt2Flat280);
            this.groupBox16.Controls.Add(this.chkInt2Stap280);
            this.groupBox16.Controls.Add(this.chkFlatEn280);
            this.groupBox16.Controls.Add(this.chkInt1Stap280);
            this.groupBox16.Controls.Add(this.chkInt1Orient280);
            this.groupBox16.Controls.Add(this.label104);
            this.groupBox16.Controls.Add(this.chkInt2Orient280);
            this.groupBox16.Controls.Add(this.chkDtapEn280);
            this.groupBox16.Controls.Add(this.chkOrientEn280);
            this.groupBox16.Controls.Add(this.chkInt2Dtap280);
            this.groupBox16.Controls.Add(this.chkInt1Dtap280);
            this.groupBox16.Location = new System.Drawing.Point(10, 18);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(235, 271);
            this.groupBox16.TabIndex = 729;
            this.groupBox16.TabStop = false;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 37);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(76, 16);
            this.label83.TabIndex = 0;
            this.label83.Text = "Data Ready";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 66);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(69, 16);
            this.label81.TabIndex = 2;
            this.label81.Text = "Single Tap";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 124);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(71, 16);
            this.label79.TabIndex = 4;
            this.label79.Text = "Orientation";
            // 
            // chkFIFO_WMInt1_280
            // 
            this.chkFIFO_WMInt1_280.AutoSize = true;
            this.chkFIFO_WMInt1_280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFIFO_WMInt1_280.Location = new System.Drawing.Point(167, 242);
            this.chkFIFO_WMInt1_280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFIFO_WMInt1_280.Name = "chkFIFO_WMInt1_280";
            this.chkFIFO_WMInt1_280.Size = new System.Drawing.Size(15, 14);
            this.chkFIFO_WMInt1_280.TabIndex = 703;
            this.chkFIFO_WMInt1_280.UseVisualStyleBackColor = true;
            this.chkFIFO_WMInt1_280.CheckedChanged += new System.EventHandler(this.chkFIFO_WMInt1_280_CheckedChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 153);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(30, 16);
            this.label78.TabIndex = 5;
            this.label78.Text = "Flat";
            // 
            // chkFIFO_WMInt2_280
            // 
            this.chkFIFO_WMInt2_280.AutoSize = true;
            this.chkFIFO_WMInt2_280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFIFO_WMInt2_280.Location = new System.Drawing.Point(205, 242);
            this.chkFIFO_WMInt2_280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFIFO_WMInt2_280.Name = "chkFIFO_WMInt2_280";
            this.chkFIFO_WMInt2_280.Size = new System.Drawing.Size(15, 14);
            this.chkFIFO_WMInt2_280.TabIndex = 702;
            this.chkFIFO_WMInt2_280.UseVisualStyleBackColor = true;
            this.chkFIFO_WMInt2_280.CheckedChanged += new System.EventHandler(this.chkFIFO_WMInt2_280_CheckedChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 182);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(45, 16);
            this.label77.TabIndex = 6;
            this.label77.Text = "Low G";
            // 
            // chkFIFO_WMEn280
            // 
            this.chkFIFO_WMEn280.AutoSize = true;
            this.chkFIFO_WMEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFIFO_WMEn280.Location = new System.Drawing.Point(105, 242);
            this.chkFIFO_WMEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFIFO_WMEn280.Name = "chkFIFO_WMEn280";
            this.chkFIFO_WMEn280.Size = new System.Drawing.Size(15, 14);
            this.chkFIFO_WMEn280.TabIndex = 701;
            this.chkFIFO_WMEn280.UseVisualStyleBackColor = true;
            this.chkFIFO_WMEn280.CheckedChanged += new System.EventHandler(this.chkFIFO_WMEn280_CheckedChanged);
            // 
            // chkDataEn280
            // 
            this.chkDataEn280.AutoSize = true;
            this.chkDataEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataEn280.Location = new System.Drawing.Point(105, 39);
            this.chkDataEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkDataEn280.Name = "chkDataEn280";
            this.chkDataEn280.Size = new System.Drawing.Size(15, 14);
            this.chkDataEn280.TabIndex = 616;
            this.chkDataEn280.UseVisualStyleBackColor = true;
            this.chkDataEn280.CheckedChanged += new System.EventHandler(this.chkDataEn280_CheckedChanged);
            // 
            // chkFIFOFullInt1280
            // 
            this.chkFIFOFullInt1280.AutoSize = true;
            this.chkFIFOFullInt1280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFIFOFullInt1280.Location = new System.Drawing.Point(167, 213);
            this.chkFIFOFullInt1280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFIFOFullInt1280.Name = "chkFIFOFullInt1280";
            this.chkFIFOFullInt1280.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOFullInt1280.TabIndex = 700;
            this.chkFIFOFullInt1280.UseVisualStyleBackColor = true;
            this.chkFIFOFullInt1280.CheckedChanged += new System.EventHandler(this.chkFIFOFullInt1280_CheckedChanged);
            // 
            // chkStapEn280
            // 
            this.chkStapEn280.AutoSize = true;
            this.chkStapEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStapEn280.Location = new System.Drawing.Point(105, 68);
            this.chkStapEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkStapEn280.Name = "chkStapEn280";
            this.chkStapEn280.Size = new System.Drawing.Size(15, 14);
            this.chkStapEn280.TabIndex = 620;
            this.chkStapEn280.UseVisualStyleBackColor = true;
            this.chkStapEn280.CheckedChanged += new System.EventHandler(this.chkStapEn280_CheckedChanged);
            // 
            // chkFIFOFullInt2280
            // 
            this.chkFIFOFullInt2280.AutoSize = true;
            this.chkFIFOFullInt2280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFIFOFullInt2280.Location = new System.Drawing.Point(205, 213);
            this.chkFIFOFullInt2280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFIFOFullInt2280.Name = "chkFIFOFullInt2280";
            this.chkFIFOFullInt2280.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOFullInt2280.TabIndex = 699;
            this.chkFIFOFullInt2280.UseVisualStyleBackColor = true;
            this.chkFIFOFullInt2280.CheckedChanged += new System.EventHandler(this.chkFIFOFullInt2280_CheckedChanged);
            // 
            // chkInt1Data280
            // 
            this.chkInt1Data280.AutoSize = true;
            this.chkInt1Data280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Data280.Location = new System.Drawing.Point(167, 39);
            this.chkInt1Data280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Data280.Name = "chkInt1Data280";
            this.chkInt1Data280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1Data280.TabIndex = 628;
            this.chkInt1Data280.UseVisualStyleBackColor = true;
            this.chkInt1Data280.CheckedChanged += new System.EventHandler(this.chkInt1Data280_CheckedChanged);
            // 
            // chkFIFOFullEn280
            // 
            this.chkFIFOFullEn280.AutoSize = true;
            this.chkFIFOFullEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFIFOFullEn280.Location = new System.Drawing.Point(105, 213);
            this.chkFIFOFullEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFIFOFullEn280.Name = "chkFIFOFullEn280";
            this.chkFIFOFullEn280.Size = new System.Drawing.Size(15, 14);
            this.chkFIFOFullEn280.TabIndex = 698;
            this.chkFIFOFullEn280.UseVisualStyleBackColor = true;
            this.chkFIFOFullEn280.CheckedChanged += new System.EventHandler(this.chkFIFOFullEn280_CheckedChanged);
            // 
            // chkInt2Data280
            // 
            this.chkInt2Data280.AutoSize = true;
            this.chkInt2Data280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Data280.Location = new System.Drawing.Point(205, 39);
            this.chkInt2Data280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Data280.Name = "chkInt2Data280";
            this.chkInt2Data280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2Data280.TabIndex = 636;
            this.chkInt2Data280.UseVisualStyleBackColor = true;
            this.chkInt2Data280.CheckedChanged += new System.EventHandler(this.chkInt2Data280_CheckedChanged);
            // 
            // chkInt1Low280
            // 
            this.chkInt1Low280.AutoSize = true;
            this.chkInt1Low280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Low280.Location = new System.Drawing.Point(167, 184);
            this.chkInt1Low280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Low280.Name = "chkInt1Low280";
            this.chkInt1Low280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1Low280.TabIndex = 697;
            this.chkInt1Low280.UseVisualStyleBackColor = true;
            this.chkInt1Low280.CheckedChanged += new System.EventHandler(this.chkInt1Low280_CheckedChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 240);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(84, 16);
            this.label86.TabIndex = 653;
            this.label86.Text = "FIFO WtrMrk";
            // 
            // chkInt2Low280
            // 
            this.chkInt2Low280.AutoSize = true;
            this.chkInt2Low280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Low280.Location = new System.Drawing.Point(205, 184);
            this.chkInt2Low280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Low280.Name = "chkInt2Low280";
            this.chkInt2Low280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2Low280.TabIndex = 696;
            this.chkInt2Low280.UseVisualStyleBackColor = true;
            this.chkInt2Low280.CheckedChanged += new System.EventHandler(this.chkInt2Low280_CheckedChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(6, 211);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(57, 16);
            this.label90.TabIndex = 664;
            this.label90.Text = "FIFO full";
            // 
            // chkLowEn280
            // 
            this.chkLowEn280.AutoSize = true;
            this.chkLowEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLowEn280.Location = new System.Drawing.Point(105, 184);
            this.chkLowEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkLowEn280.Name = "chkLowEn280";
            this.chkLowEn280.Size = new System.Drawing.Size(15, 14);
            this.chkLowEn280.TabIndex = 695;
            this.chkLowEn280.UseVisualStyleBackColor = true;
            this.chkLowEn280.CheckedChanged += new System.EventHandler(this.chkLowEn280_CheckedChanged);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(157, 11);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(35, 16);
            this.label99.TabIndex = 678;
            this.label99.Text = "Int 1";
            // 
            // chkInt1Flat280
            // 
            this.chkInt1Flat280.AutoSize = true;
            this.chkInt1Flat280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Flat280.Location = new System.Drawing.Point(167, 155);
            this.chkInt1Flat280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Flat280.Name = "chkInt1Flat280";
            this.chkInt1Flat280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1Flat280.TabIndex = 694;
            this.chkInt1Flat280.UseVisualStyleBackColor = true;
            this.chkInt1Flat280.CheckedChanged += new System.EventHandler(this.chkInt1Flat280_CheckedChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(194, 11);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(35, 16);
            this.label100.TabIndex = 679;
            this.label100.Text = "Int 2";
            // 
            // chkInt2Flat280
            // 
            this.chkInt2Flat280.AutoSize = true;
            this.chkInt2Flat280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Flat280.Location = new System.Drawing.Point(205, 155);
            this.chkInt2Flat280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Flat280.Name = "chkInt2Flat280";
            this.chkInt2Flat280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2Flat280.TabIndex = 693;
            this.chkInt2Flat280.UseVisualStyleBackColor = true;
            this.chkInt2Flat280.CheckedChanged += new System.EventHandler(this.chkInt2Flat280_CheckedChanged);
            // 
            // chkInt2Stap280
            // 
            this.chkInt2Stap280.AutoSize = true;
            this.chkInt2Stap280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Stap280.Location = new System.Drawing.Point(205, 68);
            this.chkInt2Stap280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Stap280.Name = "chkInt2Stap280";
            this.chkInt2Stap280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2Stap280.TabIndex = 683;
            this.chkInt2Stap280.UseVisualStyleBackColor = true;
            this.chkInt2Stap280.CheckedChanged += new System.EventHandler(this.chkInt2Stap280_CheckedChanged);
            // 
            // chkFlatEn280
            // 
            this.chkFlatEn280.AutoSize = true;
            this.chkFlatEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFlatEn280.Location = new System.Drawing.Point(105, 155);
            this.chkFlatEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkFlatEn280.Name = "chkFlatEn280";
            this.chkFlatEn280.Size = new System.Drawing.Size(15, 14);
            this.chkFlatEn280.TabIndex = 692;
            this.chkFlatEn280.UseVisualStyleBackColor = true;
            this.chkFlatEn280.CheckedChanged += new System.EventHandler(this.chkFlatEn280_CheckedChanged);
            // 
            // chkInt1Stap280
            // 
            this.chkInt1Stap280.AutoSize = true;
            this.chkInt1Stap280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Stap280.Location = new System.Drawing.Point(167, 68);
            this.chkInt1Stap280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Stap280.Name = "chkInt1Stap280";
            this.chkInt1Stap280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1Stap280.TabIndex = 684;
            this.chkInt1Stap280.UseVisualStyleBackColor = true;
            this.chkInt1Stap280.CheckedChanged += new System.EventHandler(this.chkInt1Stap280_CheckedChanged);
            // 
            // chkInt1Orient280
            // 
            this.chkInt1Orient280.AutoSize = true;
            this.chkInt1Orient280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Orient280.Location = new System.Drawing.Point(167, 126);
            this.chkInt1Orient280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Orient280.Name = "chkInt1Orient280";
            this.chkInt1Orient280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1Orient280.TabIndex = 691;
            this.chkInt1Orient280.UseVisualStyleBackColor = true;
            this.chkInt1Orient280.CheckedChanged += new System.EventHandler(this.chkInt1Orient280_CheckedChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(6, 95);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(73, 16);
            this.label104.TabIndex = 685;
            this.label104.Text = "Double Tap";
            // 
            // chkInt2Orient280
            // 
            this.chkInt2Orient280.AutoSize = true;
            this.chkInt2Orient280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Orient280.Location = new System.Drawing.Point(205, 126);
            this.chkInt2Orient280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Orient280.Name = "chkInt2Orient280";
            this.chkInt2Orient280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2Orient280.TabIndex = 690;
            this.chkInt2Orient280.UseVisualStyleBackColor = true;
            this.chkInt2Orient280.CheckedChanged += new System.EventHandler(this.chkInt2Orient280_CheckedChanged);
            // 
            // chkDtapEn280
            // 
            this.chkDtapEn280.AutoSize = true;
            this.chkDtapEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtapEn280.Location = new System.Drawing.Point(105, 97);
            this.chkDtapEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkDtapEn280.Name = "chkDtapEn280";
            this.chkDtapEn280.Size = new System.Drawing.Size(15, 14);
            this.chkDtapEn280.TabIndex = 686;
            this.chkDtapEn280.UseVisualStyleBackColor = true;
            this.chkDtapEn280.CheckedChanged += new System.EventHandler(this.chkDtapEn280_CheckedChanged);
            // 
            // chkOrientEn280
            // 
            this.chkOrientEn280.AutoSize = true;
            this.chkOrientEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOrientEn280.Location = new System.Drawing.Point(105, 126);
            this.chkOrientEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkOrientEn280.Name = "chkOrientEn280";
            this.chkOrientEn280.Size = new System.Drawing.Size(15, 14);
            this.chkOrientEn280.TabIndex = 689;
            this.chkOrientEn280.UseVisualStyleBackColor = true;
            this.chkOrientEn280.CheckedChanged += new System.EventHandler(this.chkOrientEn280_CheckedChanged);
            // 
            // chkInt2Dtap280
            // 
            this.chkInt2Dtap280.AutoSize = true;
            this.chkInt2Dtap280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Dtap280.Location = new System.Drawing.Point(205, 97);
            this.chkInt2Dtap280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Dtap280.Name = "chkInt2Dtap280";
            this.chkInt2Dtap280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2Dtap280.TabIndex = 687;
            this.chkInt2Dtap280.UseVisualStyleBackColor = true;
            this.chkInt2Dtap280.CheckedChanged += new System.EventHandler(this.chkInt2Dtap280_CheckedChanged);
            // 
            // chkInt1Dtap280
            // 
            this.chkInt1Dtap280.AutoSize = true;
            this.chkInt1Dtap280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Dtap280.Location = new System.Drawing.Point(167, 97);
            this.chkInt1Dtap280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Dtap280.Name = "chkInt1Dtap280";
            this.chkInt1Dtap280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1Dtap280.TabIndex = 688;
            this.chkInt1Dtap280.UseVisualStyleBackColor = true;
            this.chkInt1Dtap280.CheckedChanged += new System.EventHandler(this.chkInt1Dtap280_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label82);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label76);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label88);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.chkInt2Slope280);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.chkInt1Slope280);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.chkSlopeEnX280);
            this.groupBox1.Controls.Add(this.chkSlopeEnZ280);
            this.groupBox1.Controls.Add(this.chkSlopeEnY280);
            this.groupBox1.Controls.Add(this.chkSlowMtnIntYEn280);
            this.groupBox1.Controls.Add(this.chkInt2High280);
            this.groupBox1.Controls.Add(this.chkSlowMtnIntZEn280);
            this.groupBox1.Controls.Add(this.chkInt1High280);
            this.groupBox1.Controls.Add(this.chkSlowMtnIntXEn280);
            this.groupBox1.Controls.Add(this.chkHighEnX280);
            this.groupBox1.Controls.Add(this.chkSlowMtnInt1280);
            this.groupBox1.Controls.Add(this.chkHighEnZ280);
            this.groupBox1.Controls.Add(this.chkSlowMtnInt2_280);
            this.groupBox1.Controls.Add(this.chkHighEnY280);
            this.groupBox1.Location = new System.Drawing.Point(253, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(389, 121);
            this.groupBox1.TabIndex = 728;
            this.groupBox1.TabStop = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(12, 37);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(41, 16);
            this.label82.TabIndex = 1;
            this.label82.Text = "Slope";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(291, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(16, 16);
            this.label17.TabIndex = 727;
            this.label17.Text = "Y";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(12, 66);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(48, 16);
            this.label76.TabIndex = 7;
            this.label76.Text = "High G";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(326, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(15, 16);
            this.label18.TabIndex = 726;
            this.label18.Text = "Z";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(12, 95);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(103, 16);
            this.label88.TabIndex = 652;
            this.label88.Text = "Slow/No  Motion";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(256, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 16);
            this.label19.TabIndex = 725;
            this.label19.Text = "X";
            // 
            // chkInt2Slope280
            // 
            this.chkInt2Slope280.AutoSize = true;
            this.chkInt2Slope280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2Slope280.Location = new System.Drawing.Point(184, 39);
            this.chkInt2Slope280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2Slope280.Name = "chkInt2Slope280";
            this.chkInt2Slope280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2Slope280.TabIndex = 705;
            this.chkInt2Slope280.UseVisualStyleBackColor = true;
            this.chkInt2Slope280.CheckedChanged += new System.EventHandler(this.chkInt2Slope280_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(171, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 16);
            this.label20.TabIndex = 724;
            this.label20.Text = "Int 2";
            // 
            // chkInt1Slope280
            // 
            this.chkInt1Slope280.AutoSize = true;
            this.chkInt1Slope280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1Slope280.Location = new System.Drawing.Point(147, 39);
            this.chkInt1Slope280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1Slope280.Name = "chkInt1Slope280";
            this.chkInt1Slope280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1Slope280.TabIndex = 706;
            this.chkInt1Slope280.UseVisualStyleBackColor = true;
            this.chkInt1Slope280.CheckedChanged += new System.EventHandler(this.chkInt1Slope280_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(135, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 16);
            this.label21.TabIndex = 723;
            this.label21.Text = "Int 1";
            // 
            // chkSlopeEnX280
            // 
            this.chkSlopeEnX280.AutoSize = true;
            this.chkSlopeEnX280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnX280.Location = new System.Drawing.Point(256, 39);
            this.chkSlopeEnX280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnX280.Name = "chkSlopeEnX280";
            this.chkSlopeEnX280.Size = new System.Drawing.Size(15, 14);
            this.chkSlopeEnX280.TabIndex = 707;
            this.chkSlopeEnX280.UseVisualStyleBackColor = true;
            this.chkSlopeEnX280.CheckedChanged += new System.EventHandler(this.chkSlopeEnX280_CheckedChanged);
            // 
            // chkSlopeEnZ280
            // 
            this.chkSlopeEnZ280.AutoSize = true;
            this.chkSlopeEnZ280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnZ280.Location = new System.Drawing.Point(326, 39);
            this.chkSlopeEnZ280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnZ280.Name = "chkSlopeEnZ280";
            this.chkSlopeEnZ280.Size = new System.Drawing.Size(15, 14);
            this.chkSlopeEnZ280.TabIndex = 708;
            this.chkSlopeEnZ280.UseVisualStyleBackColor = true;
            this.chkSlopeEnZ280.CheckedChanged += new System.EventHandler(this.chkSlopeEnZ280_CheckedChanged);
            // 
            // chkSlopeEnY280
            // 
            this.chkSlopeEnY280.AutoSize = true;
            this.chkSlopeEnY280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlopeEnY280.Location = new System.Drawing.Point(291, 39);
            this.chkSlopeEnY280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlopeEnY280.Name = "chkSlopeEnY280";
            this.chkSlopeEnY280.Size = new System.Drawing.Size(15, 14);
            this.chkSlopeEnY280.TabIndex = 709;
            this.chkSlopeEnY280.UseVisualStyleBackColor = true;
            this.chkSlopeEnY280.CheckedChanged += new System.EventHandler(this.chkSlopeEnY280_CheckedChanged);
            // 
            // chkSlowMtnIntYEn280
            // 
            this.chkSlowMtnIntYEn280.AutoSize = true;
            this.chkSlowMtnIntYEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlowMtnIntYEn280.Location = new System.Drawing.Point(291, 97);
            this.chkSlowMtnIntYEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlowMtnIntYEn280.Name = "chkSlowMtnIntYEn280";
            this.chkSlowMtnIntYEn280.Size = new System.Drawing.Size(15, 14);
            this.chkSlowMtnIntYEn280.TabIndex = 720;
            this.chkSlowMtnIntYEn280.UseVisualStyleBackColor = true;
            this.chkSlowMtnIntYEn280.CheckedChanged += new System.EventHandler(this.chkSlowMtnIntYEn280_CheckedChanged);
            // 
            // chkInt2High280
            // 
            this.chkInt2High280.AutoSize = true;
            this.chkInt2High280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt2High280.Location = new System.Drawing.Point(184, 68);
            this.chkInt2High280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt2High280.Name = "chkInt2High280";
            this.chkInt2High280.Size = new System.Drawing.Size(15, 14);
            this.chkInt2High280.TabIndex = 711;
            this.chkInt2High280.UseVisualStyleBackColor = true;
            this.chkInt2High280.CheckedChanged += new System.EventHandler(this.chkInt2High280_CheckedChanged);
            // 
            // chkSlowMtnIntZEn280
            // 
            this.chkSlowMtnIntZEn280.AutoSize = true;
            this.chkSlowMtnIntZEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlowMtnIntZEn280.Location = new System.Drawing.Point(326, 97);
            this.chkSlowMtnIntZEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlowMtnIntZEn280.Name = "chkSlowMtnIntZEn280";
            this.chkSlowMtnIntZEn280.Size = new System.Drawing.Size(15, 14);
            this.chkSlowMtnIntZEn280.TabIndex = 719;
            this.chkSlowMtnIntZEn280.UseVisualStyleBackColor = true;
            this.chkSlowMtnIntZEn280.CheckedChanged += new System.EventHandler(this.chkSlowMtnIntZEn280_CheckedChanged);
            // 
            // chkInt1High280
            // 
            this.chkInt1High280.AutoSize = true;
            this.chkInt1High280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInt1High280.Location = new System.Drawing.Point(147, 68);
            this.chkInt1High280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInt1High280.Name = "chkInt1High280";
            this.chkInt1High280.Size = new System.Drawing.Size(15, 14);
            this.chkInt1High280.TabIndex = 712;
            this.chkInt1High280.UseVisualStyleBackColor = true;
            this.chkInt1High280.CheckedChanged += new System.EventHandler(this.chkInt1High280_CheckedChanged);
            // 
            // chkSlowMtnIntXEn280
            // 
            this.chkSlowMtnIntXEn280.AutoSize = true;
            this.chkSlowMtnIntXEn280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlowMtnIntXEn280.Location = new System.Drawing.Point(256, 97);
            this.chkSlowMtnIntXEn280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlowMtnIntXEn280.Name = "chkSlowMtnIntXEn280";
            this.chkSlowMtnIntXEn280.Size = new System.Drawing.Size(15, 14);
            this.chkSlowMtnIntXEn280.TabIndex = 718;
            this.chkSlowMtnIntXEn280.UseVisualStyleBackColor = true;
            this.chkSlowMtnIntXEn280.CheckedChanged += new System.EventHandler(this.chkSlowMtnIntXEn280_CheckedChanged);
            // 
            // chkHighEnX280
            // 
            this.chkHighEnX280.AutoSize = true;
            this.chkHighEnX280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnX280.Location = new System.Drawing.Point(256, 68);
            this.chkHighEnX280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnX280.Name = "chkHighEnX280";
            this.chkHighEnX280.Size = new System.Drawing.Size(15, 14);
            this.chkHighEnX280.TabIndex = 713;
            this.chkHighEnX280.UseVisualStyleBackColor = true;
            this.chkHighEnX280.CheckedChanged += new System.EventHandler(this.chkHighEnX280_CheckedChanged);
            // 
            // chkSlowMtnInt1280
            // 
            this.chkSlowMtnInt1280.AutoSize = true;
            this.chkSlowMtnInt1280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlowMtnInt1280.Location = new System.Drawing.Point(147, 97);
            this.chkSlowMtnInt1280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlowMtnInt1280.Name = "chkSlowMtnInt1280";
            this.chkSlowMtnInt1280.Size = new System.Drawing.Size(15, 14);
            this.chkSlowMtnInt1280.TabIndex = 717;
            this.chkSlowMtnInt1280.UseVisualStyleBackColor = true;
            this.chkSlowMtnInt1280.CheckedChanged += new System.EventHandler(this.chkSlowMtnInt1280_CheckedChanged);
            // 
            // chkHighEnZ280
            // 
            this.chkHighEnZ280.AutoSize = true;
            this.chkHighEnZ280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnZ280.Location = new System.Drawing.Point(326, 68);
            this.chkHighEnZ280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnZ280.Name = "chkHighEnZ280";
            this.chkHighEnZ280.Size = new System.Drawing.Size(15, 14);
            this.chkHighEnZ280.TabIndex = 714;
            this.chkHighEnZ280.UseVisualStyleBackColor = true;
            this.chkHighEnZ280.CheckedChanged += new System.EventHandler(this.chkHighEnZ280_CheckedChanged);
            // 
            // chkSlowMtnInt2_280
            // 
            this.chkSlowMtnInt2_280.AutoSize = true;
            this.chkSlowMtnInt2_280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSlowMtnInt2_280.Location = new System.Drawing.Point(184, 97);
            this.chkSlowMtnInt2_280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSlowMtnInt2_280.Name = "chkSlowMtnInt2_280";
            this.chkSlowMtnInt2_280.Size = new System.Drawing.Size(15, 14);
            this.chkSlowMtnInt2_280.TabIndex = 716;
            this.chkSlowMtnInt2_280.UseVisualStyleBackColor = true;
            this.chkSlowMtnInt2_280.CheckedChanged += new System.EventHandler(this.chkSlowMtnInt2_280_CheckedChanged);
            // 
            // chkHighEnY280
            // 
            this.chkHighEnY280.AutoSize = true;
            this.chkHighEnY280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighEnY280.Location = new System.Drawing.Point(291, 68);
            this.chkHighEnY280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkHighEnY280.Name = "chkHighEnY280";
            this.chkHighEnY280.Size = new System.Drawing.Size(15, 14);
            this.chkHighEnY280.TabIndex = 715;
            this.chkHighEnY280.UseVisualStyleBackColor = true;
            this.chkHighEnY280.CheckedChanged += new System.EventHandler(this.chkHighEnY280_CheckedChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(250, 268);
            this.label73.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(58, 16);
            this.label73.TabIndex = 614;
            this.label73.Text = "Latch Int";
            // 
            // btnResetINT280
            // 
            this.btnResetINT280.Location = new System.Drawing.Point(524, 264);
            this.btnResetINT280.Name = "btnResetINT280";
            this.btnResetINT280.Size = new System.Drawing.Size(108, 27);
            this.btnResetINT280.TabIndex = 0;
            this.btnResetINT280.Text = "Reset INT";
            this.btnResetINT280.UseVisualStyleBackColor = true;
            this.btnResetINT280.Click += new System.EventHandler(this.btnResetINT280_Click);
            // 
            // cmbLatchINT280
            // 
            this.cmbLatchINT280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLatchINT280.FormattingEnabled = true;
            this.cmbLatchINT280.Items.AddRange(new object[] {
            "0000 = non-latched",
            "0001 = temporary, 250ms",
            "0010 = temporary, 500ms",
            "0011 = temporary, 1s",
            "0100 = temporary, 2s",
            "0101 = temporary, 4s",
            "0110 = temporary, 8s",
            "0111 = latched",
            "1000 = non-latched",
            "1001 = temporary, 250us",
            "1010 = temporary, 500us",
            "1011 = temporary, 1ms",
            "1100 = temporary, 12.5ms",
            "1101 = temporary, 25ms",
            "1110 = temporary, 50ms",
            "1111 = latched "});
            this.cmbLatchINT280.Location = new System.Drawing.Point(313, 264);
            this.cmbLatchINT280.Name = "cmbLatchINT280";
            this.cmbLatchINT280.Size = new System.Drawing.Size(170, 24);
            this.cmbLatchINT280.TabIndex = 612;
            this.cmbLatchINT280.SelectedIndexChanged += new System.EventHandler(this.cmbLatchINT280_SelectedIndexChanged);
            this.cmbLatchINT280.SelectionChangeCommitted += new System.EventHandler(this.cmbLatchINT280_SelectionChangeCommitted);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.gbOffsetComp250);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(860, 589);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "Offset View";
            // 
            // gbOffsetComp250
            // 
            this.gbOffsetComp250.Controls.Add(this.groupBox21);
            this.gbOffsetComp250.Controls.Add(this.groupBox20);
            this.gbOffsetComp250.Controls.Add(this.groupBox19);
            this.gbOffsetComp250.Controls.Add(this.groupBox14);
            this.gbOffsetComp250.Controls.Add(this.btnOffsetReset280);
            this.gbOffsetComp250.Location = new System.Drawing.Point(10, 16);
            this.gbOffsetComp250.Name = "gbOffsetComp250";
            this.gbOffsetComp250.Size = new System.Drawing.Size(502, 310);
            this.gbOffsetComp250.TabIndex = 626;
            this.gbOffsetComp250.TabStop = false;
            this.gbOffsetComp250.Text = "Offset Compensation";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label184);
            this.groupBox21.Controls.Add(this.label183);
            this.groupBox21.Controls.Add(this.cmbCutoff280);
            this.groupBox21.Controls.Add(this.cmbCalTrigger280);
            this.groupBox21.Location = new System.Drawing.Point(11, 25);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(232, 111);
            this.groupBox21.TabIndex = 693;
            this.groupBox21.TabStop = false;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.Location = new System.Drawing.Point(11, 29);
            this.label184.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(70, 16);
            this.label184.TabIndex = 658;
            this.label184.Text = "Cal Trigger";
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.Location = new System.Drawing.Point(11, 64);
            this.label183.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(48, 16);
            this.label183.TabIndex = 666;
            this.label183.Text = "Cut Off";
            // 
            // cmbCutoff280
            // 
            this.cmbCutoff280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCutoff280.FormattingEnabled = true;
            this.cmbCutoff280.Items.AddRange(new object[] {
            "0 = 8 Samples",
            "1 = 16 Samples"});
            this.cmbCutoff280.Location = new System.Drawing.Point(92, 61);
            this.cmbCutoff280.Name = "cmbCutoff280";
            this.cmbCutoff280.Size = new System.Drawing.Size(116, 24);
            this.cmbCutoff280.TabIndex = 688;
            this.cmbCutoff280.SelectionChangeCommitted += new System.EventHandler(this.cmbCutoff280_SelectionChangeCommitted);
            // 
            // cmbCalTrigger280
            // 
            this.cmbCalTrigger280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalTrigger280.FormattingEnabled = true;
            this.cmbCalTrigger280.Items.AddRange(new object[] {
            "00 = none",
            "01 = x-axis",
            "10 = y-axis",
            "11 = z-axis"});
            this.cmbCalTrigger280.Location = new System.Drawing.Point(93, 23);
            this.cmbCalTrigger280.Name = "cmbCalTrigger280";
            this.cmbCalTrigger280.Size = new System.Drawing.Size(115, 24);
            this.cmbCalTrigger280.TabIndex = 687;
            this.cmbCalTrigger280.SelectedIndexChanged += new System.EventHandler(this.cmbCalTrigger280_SelectedIndexChanged);
            this.cmbCalTrigger280.SelectionChangeCommitted += new System.EventHandler(this.cmbCalTrigger280_SelectionChangeCommitted);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label182);
            this.groupBox20.Controls.Add(this.label224);
            this.groupBox20.Controls.Add(this.cmbOffTargY280);
            this.groupBox20.Controls.Add(this.cmbOffTargZ280);
            this.groupBox20.Controls.Add(this.label223);
            this.groupBox20.Controls.Add(this.cmbOffTargX280);
            this.groupBox20.Location = new System.Drawing.Point(267, 25);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(219, 111);
            this.groupBox20.TabIndex = 692;
            this.groupBox20.TabStop = false;
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(8, 18);
            this.label182.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(93, 16);
            this.label182.TabIndex = 667;
            this.label182.Text = "Offset Target X";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.Location = new System.Drawing.Point(9, 50);
            this.label224.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(95, 16);
            this.label224.TabIndex = 682;
            this.label224.Text = "Offset Target Y";
            // 
            // cmbOffTargY280
            // 
            this.cmbOffTargY280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOffTargY280.FormattingEnabled = true;
            this.cmbOffTargY280.Items.AddRange(new object[] {
            "00 = 0g",
            "01 = +1g",
            "10 = -1g",
            "11 = 0g "});
            this.cmbOffTargY280.Location = new System.Drawing.Point(136, 46);
            this.cmbOffTargY280.Name = "cmbOffTargY280";
            this.cmbOffTargY280.Size = new System.Drawing.Size(76, 24);
            this.cmbOffTargY280.TabIndex = 690;
            this.cmbOffTargY280.SelectionChangeCommitted += new System.EventHandler(this.cmbOffTargY280_SelectionChangeCommitted);
            // 
            // cmbOffTargZ280
            // 
            this.cmbOffTargZ280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOffTargZ280.FormattingEnabled = true;
            this.cmbOffTargZ280.Items.AddRange(new object[] {
            "00 = 0g",
            "01 = +1g",
            "10 = -1g",
            "11 = 0g "});
            this.cmbOffTargZ280.Location = new System.Drawing.Point(136, 76);
            this.cmbOffTargZ280.Name = "cmbOffTargZ280";
            this.cmbOffTargZ280.Size = new System.Drawing.Size(76, 24);
            this.cmbOffTargZ280.TabIndex = 691;
            this.cmbOffTargZ280.SelectionChangeCommitted += new System.EventHandler(this.cmbOffTargZ280_SelectionChangeCommitted);
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.Location = new System.Drawing.Point(10, 80);
            this.label223.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(93, 16);
            this.label223.TabIndex = 684;
            this.label223.Text = "Offset Target Z";
            // 
            // cmbOffTargX280
            // 
            this.cmbOffTargX280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOffTargX280.FormattingEnabled = true;
            this.cmbOffTargX280.Items.AddRange(new object[] {
            "00 = 0g",
            "01 = +1g",
            "10 = -1g",
            "11 = 0g "});
            this.cmbOffTargX280.Location = new System.Drawing.Point(136, 14);
            this.cmbOffTargX280.Name = "cmbOffTargX280";
            this.cmbOffTargX280.Size = new System.Drawing.Size(76, 24);
            this.cmbOffTargX280.TabIndex = 689;
            this.cmbOffTargX280.SelectionChangeCommitted += new System.EventHandler(this.cmbOffTargX280_SelectionChangeCommitted);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label181);
            this.groupBox19.Controls.Add(this.bsT_NudOfffiltZ280);
            this.groupBox19.Controls.Add(this.label179);
            this.groupBox19.Controls.Add(this.bsT_NudOfffiltY280);
            this.groupBox19.Controls.Add(this.label180);
            this.groupBox19.Controls.Add(this.bsT_NudOfffiltX280);
            this.groupBox19.Location = new System.Drawing.Point(11, 150);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(475, 62);
            this.groupBox19.TabIndex = 686;
            this.groupBox19.TabStop = false;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.Location = new System.Drawing.Point(5, 27);
            this.label181.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(75, 16);
            this.label181.TabIndex = 668;
            this.label181.Text = "Offset Filt X";
            // 
            // bsT_NudOfffiltZ280
            // 
            this.bsT_NudOfffiltZ280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltZ280.Location = new System.Drawing.Point(418, 24);
            this.bsT_NudOfffiltZ280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOfffiltZ280.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOfffiltZ280.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOfffiltZ280.Name = "bsT_NudOfffiltZ280";
            this.bsT_NudOfffiltZ280.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOfffiltZ280.TabIndex = 660;
            this.bsT_NudOfffiltZ280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOfffiltZ280.ValueChanged += new System.EventHandler(this.bsT_NudOfffiltZ280_ValueChanged);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.Location = new System.Drawing.Point(323, 27);
            this.label179.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(75, 16);
            this.label179.TabIndex = 670;
            this.label179.Text = "Offset Filt Z";
            // 
            // bsT_NudOfffiltY280
            // 
            this.bsT_NudOfffiltY280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltY280.Location = new System.Drawing.Point(255, 24);
            this.bsT_NudOfffiltY280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOfffiltY280.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOfffiltY280.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOfffiltY280.Name = "bsT_NudOfffiltY280";
            this.bsT_NudOfffiltY280.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOfffiltY280.TabIndex = 659;
            this.bsT_NudOfffiltY280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOfffiltY280.ValueChanged += new System.EventHandler(this.bsT_NudOfffiltY280_ValueChanged);
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.Location = new System.Drawing.Point(163, 27);
            this.label180.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(77, 16);
            this.label180.TabIndex = 669;
            this.label180.Text = "Offset Filt Y";
            // 
            // bsT_NudOfffiltX280
            // 
            this.bsT_NudOfffiltX280.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOfffiltX280.Location = new System.Drawing.Point(98, 23);
            this.bsT_NudOfffiltX280.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOfffiltX280.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.bsT_NudOfffiltX280.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.bsT_NudOfffiltX280.Name = "bsT_NudOfffiltX280";
            this.bsT_NudOfffiltX280.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOfffiltX280.TabIndex = 658;
            this.bsT_NudOfffiltX280.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }

    }
    #endregion
}
