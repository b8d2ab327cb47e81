/*
 * Sets fonts, positions and tab order for register rows; hexadecimal spinners are capped at 255.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_SMB380 : Form
    {
        /// <summary>
        /// Every control it touches must already exist, or this throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // txtE2Fh
            // 
            this.txtE2Fh.MaxLength = 8;
            this.txtE2Fh.Name = "txtE2Fh";
            this.txtE2Fh.ReadOnly = true;
            this.txtE2Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE2Fh.TabIndex = 388;
            this.txtE2Fh.TabStop = false;
            // 
            // lblE2Fh
            // 
            this.lblE2Fh.AutoSize = true;
            this.lblE2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE2Fh.Location = new System.Drawing.Point(16, 284);
            this.lblE2Fh.Name = "lblE2Fh";
            this.lblE2Fh.Size = new System.Drawing.Size(30, 16);
            this.lblE2Fh.TabIndex = 387;
            this.lblE2Fh.Text = "2Fh";
            // 
            // txtE30h
            // 
            this.txtE30h.BackColor = System.Drawing.Color.White;
            this.txtE30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE30h.Location = new System.Drawing.Point(51, 253);
            this.txtE30h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE30h.MaxLength = 8;
            this.txtE30h.Name = "txtE30h";
            this.txtE30h.ReadOnly = true;
            this.txtE30h.Size = new System.Drawing.Size(63, 22);
            this.txtE30h.TabIndex = 386;
            this.txtE30h.TabStop = false;
            // 
            // lblE30h
            // 
            this.lblE30h.AutoSize = true;
            this.lblE30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE30h.Location = new System.Drawing.Point(15, 256);
            this.lblE30h.Name = "lblE30h";
            this.lblE30h.Size = new System.Drawing.Size(29, 16);
            this.lblE30h.TabIndex = 385;
            this.lblE30h.Text = "30h";
            // 
            // txtE31h
            // 
            this.txtE31h.BackColor = System.Drawing.Color.White;
            this.txtE31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE31h.Location = new System.Drawing.Point(51, 226);
            this.txtE31h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE31h.MaxLength = 8;
            this.txtE31h.Name = "txtE31h";
            this.txtE31h.ReadOnly = true;
            this.txtE31h.Size = new System.Drawing.Size(63, 22);
            this.txtE31h.TabIndex = 384;
            this.txtE31h.TabStop = false;
            // 
            // lblE31h
            // 
            this.lblE31h.AutoSize = true;
            this.lblE31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE31h.Location = new System.Drawing.Point(16, 228);
            this.lblE31h.Name = "lblE31h";
            this.lblE31h.Size = new System.Drawing.Size(29, 16);
            this.lblE31h.TabIndex = 383;
            this.lblE31h.Text = "31h";
            // 
            // txtE32h
            // 
            this.txtE32h.BackColor = System.Drawing.Color.White;
            this.txtE32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE32h.Location = new System.Drawing.Point(51, 197);
            this.txtE32h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE32h.MaxLength = 8;
            this.txtE32h.Name = "txtE32h";
            this.txtE32h.ReadOnly = true;
            this.txtE32h.Size = new System.Drawing.Size(63, 22);
            this.txtE32h.TabIndex = 382;
            this.txtE32h.TabStop = false;
            // 
            // lblE32h
            // 
            this.lblE32h.AutoSize = true;
            this.lblE32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE32h.Location = new System.Drawing.Point(15, 199);
            this.lblE32h.Name = "lblE32h";
            this.lblE32h.Size = new System.Drawing.Size(29, 16);
            this.lblE32h.TabIndex = 381;
            this.lblE32h.Text = "32h";
            // 
            // txtE33h
            // 
            this.txtE33h.BackColor = System.Drawing.Color.White;
            this.txtE33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE33h.Location = new System.Drawing.Point(51, 169);
            this.txtE33h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE33h.MaxLength = 8;
            this.txtE33h.Name = "txtE33h";
            this.txtE33h.ReadOnly = true;
            this.txtE33h.Size = new System.Drawing.Size(63, 22);
            this.txtE33h.TabIndex = 380;
            this.txtE33h.TabStop = false;
            // 
            // lblE33h
            // 
            this.lblE33h.AutoSize = true;
            this.lblE33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE33h.Location = new System.Drawing.Point(15, 172);
            this.lblE33h.Name = "lblE33h";
            this.lblE33h.Size = new System.Drawing.Size(29, 16);
            this.lblE33h.TabIndex = 379;
            this.lblE33h.Text = "33h";
            // 
            // txtE34h
            // 
            this.txtE34h.BackColor = System.Drawing.Color.White;
            this.txtE34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE34h.Location = new System.Drawing.Point(51, 141);
            this.txtE34h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE34h.MaxLength = 8;
            this.txtE34h.Name = "txtE34h";
            this.txtE34h.ReadOnly = true;
            this.txtE34h.Size = new System.Drawing.Size(63, 22);
            this.txtE34h.TabIndex = 378;
            this.txtE34h.TabStop = false;
            // 
            // lblE34h
            // 
            this.lblE34h.AutoSize = true;
            this.lblE34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE34h.Location = new System.Drawing.Point(15, 145);
            this.lblE34h.Name = "lblE34h";
            this.lblE34h.Size = new System.Drawing.Size(29, 16);
            this.lblE34h.TabIndex = 377;
            this.lblE34h.Text = "34h";
            // 
            // txtE35h
            // 
            this.txtE35h.BackColor = System.Drawing.Color.White;
            this.txtE35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE35h.Location = new System.Drawing.Point(51, 112);
            this.txtE35h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE35h.MaxLength = 8;
            this.txtE35h.Name = "txtE35h";
            this.txtE35h.ReadOnly = true;
            this.txtE35h.Size = new System.Drawing.Size(63, 22);
            this.txtE35h.TabIndex = 376;
            this.txtE35h.TabStop = false;
            // 
            // lblE35h
            // 
            this.lblE35h.AutoSize = true;
            this.lblE35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE35h.Location = new System.Drawing.Point(16, 116);
            this.lblE35h.Name = "lblE35h";
            this.lblE35h.Size = new System.Drawing.Size(29, 16);
            this.lblE35h.TabIndex = 375;
            this.lblE35h.Text = "35h";
            // 
            // lblE38h
            // 
            this.lblE38h.AutoSize = true;
            this.lblE38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE38h.Location = new System.Drawing.Point(191, 368);
            this.lblE38h.Name = "lblE38h";
            this.lblE38h.Size = new System.Drawing.Size(29, 16);
            this.lblE38h.TabIndex = 369;
            this.lblE38h.Text = "38h";
            // 
            // lblE39h
            // 
            this.lblE39h.AutoSize = true;
            this.lblE39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE39h.Location = new System.Drawing.Point(191, 340);
            this.lblE39h.Name = "lblE39h";
            this.lblE39h.Size = new System.Drawing.Size(29, 16);
            this.lblE39h.TabIndex = 367;
            this.lblE39h.Text = "39h";
            // 
            // lblE3Ah
            // 
            this.lblE3Ah.AutoSize = true;
            this.lblE3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE3Ah.Location = new System.Drawing.Point(190, 312);
            this.lblE3Ah.Name = "lblE3Ah";
            this.lblE3Ah.Size = new System.Drawing.Size(31, 16);
            this.lblE3Ah.TabIndex = 365;
            this.lblE3Ah.Text = "3Ah";
            // 
            // lblE3Bh
            // 
            this.lblE3Bh.AutoSize = true;
            this.lblE3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE3Bh.Location = new System.Drawing.Point(191, 284);
            this.lblE3Bh.Name = "lblE3Bh";
            this.lblE3Bh.Size = new System.Drawing.Size(31, 16);
            this.lblE3Bh.TabIndex = 363;
            this.lblE3Bh.Text = "3Bh";
            // 
            // lblE3Ch
            // 
            this.lblE3Ch.AutoSize = true;
            this.lblE3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE3Ch.Location = new System.Drawing.Point(189, 256);
            this.lblE3Ch.Name = "lblE3Ch";
            this.lblE3Ch.Size = new System.Drawing.Size(31, 16);
            this.lblE3Ch.TabIndex = 361;
            this.lblE3Ch.Text = "3Ch";
            // 
            // lblE3Dh
            // 
            this.lblE3Dh.AutoSize = true;
            this.lblE3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE3Dh.Location = new System.Drawing.Point(189, 228);
            this.lblE3Dh.Name = "lblE3Dh";
            this.lblE3Dh.Size = new System.Drawing.Size(31, 16);
            this.lblE3Dh.TabIndex = 359;
            this.lblE3Dh.Text = "3Dh";
            // 
            // lblE3Eh
            // 
            this.lblE3Eh.AutoSize = true;
            this.lblE3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE3Eh.Location = new System.Drawing.Point(190, 200);
            this.lblE3Eh.Name = "lblE3Eh";
            this.lblE3Eh.Size = new System.Drawing.Size(31, 16);
            this.lblE3Eh.TabIndex = 357;
            this.lblE3Eh.Text = "3Eh";
            // 
            // lblE3Fh
            // 
            this.lblE3Fh.AutoSize = true;
            this.lblE3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE3Fh.Location = new System.Drawing.Point(190, 172);
            this.lblE3Fh.Name = "lblE3Fh";
            this.lblE3Fh.Size = new System.Drawing.Size(30, 16);
            this.lblE3Fh.TabIndex = 355;
            this.lblE3Fh.Text = "3Fh";
            // 
            // lblE40h
            // 
            this.lblE40h.AutoSize = true;
            this.lblE40h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE40h.Location = new System.Drawing.Point(191, 144);
            this.lblE40h.Name = "lblE40h";
            this.lblE40h.Size = new System.Drawing.Size(29, 16);
            this.lblE40h.TabIndex = 353;
            this.lblE40h.Text = "40h";
            // 
            // lblE41h
            // 
            this.lblE41h.AutoSize = true;
            this.lblE41h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE41h.Location = new System.Drawing.Point(191, 116);
            this.lblE41h.Name = "lblE41h";
            this.lblE41h.Size = new System.Drawing.Size(29, 16);
            this.lblE41h.TabIndex = 351;
            this.lblE41h.Text = "41h";
            // 
            // lblE42h
            // 
            this.lblE42h.AutoSize = true;
            this.lblE42h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE42h.Location = new System.Drawing.Point(191, 88);
            this.lblE42h.Name = "lblE42h";
            this.lblE42h.Size = new System.Drawing.Size(29, 16);
            this.lblE42h.TabIndex = 349;
            this.lblE42h.Text = "42h";
            // 
            // nE2Ch
            // 
            this.nE2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE2Ch.Hexadecimal = true;
            this.nE2Ch.Location = new System.Drawing.Point(120, 366);
            this.nE2Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE2Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE2Ch.Name = "nE2Ch";
            this.nE2Ch.Size = new System.Drawing.Size(48, 22);
            this.nE2Ch.TabIndex = 34;
            this.nE2Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE2Ch.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE2Ch.ValueChanged += new System.EventHandler(this.nE2Ch_ValueChanged);
            // 
            // nE2Dh
            // 
            this.nE2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE2Dh.Hexadecimal = true;
            this.nE2Dh.Location = new System.Drawing.Point(120, 338);
            this.nE2Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE2Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE2Dh.Name = "nE2Dh";
            this.nE2Dh.Size = new System.Drawing.Size(48, 22);
            this.nE2Dh.TabIndex = 33;
            this.nE2Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE2Dh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE2Dh.ValueChanged += new System.EventHandler(this.nE2Dh_ValueChanged);
            // 
            // nE2Eh
            // 
            this.nE2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE2Eh.Hexadecimal = true;
            this.nE2Eh.Location = new System.Drawing.Point(120, 308);
            this.nE2Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE2Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE2Eh.Name = "nE2Eh";
            this.nE2Eh.Size = new System.Drawing.Size(48, 22);
            this.nE2Eh.TabIndex = 32;
            this.nE2Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE2Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE2Eh.ValueChanged += new System.EventHandler(this.nE2Eh_ValueChanged);
            // 
            // nE2Fh
            // 
            this.nE2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE2Fh.Hexadecimal = true;
            this.nE2Fh.Location = new System.Drawing.Point(120, 281);
            this.nE2Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE2Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE2Fh.Name = "nE2Fh";
            this.nE2Fh.Size = new System.Drawing.Size(48, 22);
            this.nE2Fh.TabIndex = 31;
            this.nE2Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE2Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE2Fh.ValueChanged += new System.EventHandler(this.nE2Fh_ValueChanged);
            // 
            // nE30h
            // 
            this.nE30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE30h.Hexadecimal = true;
            this.nE30h.Location = new System.Drawing.Point(120, 253);
            this.nE30h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE30h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE30h.Name = "nE30h";
            this.nE30h.Size = new System.Drawing.Size(48, 22);
            this.nE30h.TabIndex = 30;
            this.nE30h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE30h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE30h.ValueChanged += new System.EventHandler(this.nE30h_ValueChanged);
            // 
            // nE31h
            // 
            this.nE31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE31h.Hexadecimal = true;
            this.nE31h.Location = new System.Drawing.Point(120, 226);
            this.nE31h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE31h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE31h.Name = "nE31h";
            this.nE31h.Size = new System.Drawing.Size(48, 22);
            this.nE31h.TabIndex = 29;
            this.nE31h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE31h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE31h.ValueChanged += new System.EventHandler(this.nE31h_ValueChanged);
            // 
            // nE32h
            // 
            this.nE32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE32h.Hexadecimal = true;
            this.nE32h.Location = new System.Drawing.Point(120, 197);
            this.nE32h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE32h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE32h.Name = "nE32h";
            this.nE32h.Size = new System.Drawing.Size(48, 22);
            this.nE32h.TabIndex = 28;
            this.nE32h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE32h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE32h.ValueChanged += new System.EventHandler(this.nE32h_ValueChanged);
            // 
            // nE33h
            // 
            this.nE33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE33h.Hexadecimal = true;
            this.nE33h.Location = new System.Drawing.Point(120, 169);
            this.nE33h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE33h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE33h.Name = "nE33h";
            this.nE33h.Size = new System.Drawing.Size(48, 22);
            this.nE33h.TabIndex = 27;
            this.nE33h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE33h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE33h.ValueChanged += new System.EventHandler(this.nE33h_ValueChanged);
            // 
            // nE34h
            // 
            this.nE34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE34h.Hexadecimal = true;
            this.nE34h.Location = new System.Drawing.Point(120, 141);
            this.nE34h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE34h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE34h.Name = "nE34h";
            this.nE34h.Size = new System.Drawing.Size(48, 22);
            this.nE34h.TabIndex = 26;
            this.nE34h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE34h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE34h.ValueChanged += new System.EventHandler(this.nE34h_ValueChanged);
            // 
            // nE35h
            // 
            this.nE35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE35h.Hexadecimal = true;
            this.nE35h.Location = new System.Drawing.Point(120, 112);
            this.nE35h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE35h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE35h.Name = "nE35h";
            this.nE35h.Size = new System.Drawing.Size(48, 22);
            this.nE35h.TabIndex = 25;
            this.nE35h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE35h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE35h.ValueChanged += new System.EventHandler(this.nE35h_ValueChanged);
            // 
            // lblE2Bh
            // 
            this.lblE2Bh.AutoSize = true;
            this.lblE2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE2Bh.Location = new System.Drawing.Point(16, 393);
            this.lblE2Bh.Name = "lblE2Bh";
            this.lblE2Bh.Size = new System.Drawing.Size(31, 16);
            this.lblE2Bh.TabIndex = 395;
            this.lblE2Bh.Text = "2Bh";
            // 
            // txtE36h
            // 
            this.txtE36h.BackColor = System.Drawing.Color.White;
            this.txtE36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE36h.Location = new System.Drawing.Point(226, 421);
            this.txtE36h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE36h.MaxLength = 8;
            this.txtE36h.Name = "txtE36h";
            this.txtE36h.ReadOnly = true;
            this.txtE36h.Size = new System.Drawing.Size(63, 22);
            this.txtE36h.TabIndex = 374;
            this.txtE36h.TabStop = false;
            // 
            // lblE36h
            // 
            this.lblE36h.AutoSize = true;
            this.lblE36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE36h.Location = new System.Drawing.Point(191, 424);
            this.lblE36h.Name = "lblE36h";
            this.lblE36h.Size = new System.Drawing.Size(29, 16);
            this.lblE36h.TabIndex = 373;
            this.lblE36h.Text = "36h";
            // 
            // txtE37h
            // 
            this.txtE37h.BackColor = System.Drawing.Color.White;
            this.txtE37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE37h.Location = new System.Drawing.Point(226, 393);
            this.txtE37h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE37h.MaxLength = 8;
            this.txtE37h.Name = "txtE37h";
            this.txtE37h.ReadOnly = true;
            this.txtE37h.Size = new System.Drawing.Size(63, 22);
            this.txtE37h.TabIndex = 372;
            this.txtE37h.TabStop = false;
            // 
            // lblE37h
            // 
            this.lblE37h.AutoSize = true;
            this.lblE37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE37h.Location = new System.Drawing.Point(191, 396);
            this.lblE37h.Name = "lblE37h";
            this.lblE37h.Size = new System.Drawing.Size(29, 16);
            this.lblE37h.TabIndex = 371;
            this.lblE37h.Text = "37h";
            // 
            // txtE38h
            // 
            this.txtE38h.BackColor = System.Drawing.Color.White;
            this.txtE38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE38h.Location = new System.Drawing.Point(226, 365);
            this.txtE38h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE38h.MaxLength = 8;
            this.txtE38h.Name = "txtE38h";
            this.txtE38h.ReadOnly = true;
            this.txtE38h.Size = new System.Drawing.Size(63, 22);
            this.txtE38h.TabIndex = 370;
            this.txtE38h.TabStop = false;
            // 
            // txtE39h
            // 
            this.txtE39h.BackColor = System.Drawing.Color.White;
            this.txtE39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE39h.Location = new System.Drawing.Point(226, 337);
            this.txtE39h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE39h.MaxLength = 8;
            this.txtE39h.Name = "txtE39h";
            this.txtE39h.ReadOnly = true;
            this.txtE39h.Size = new System.Drawing.Size(63, 22);
            this.txtE39h.TabIndex = 368;
            this.txtE39h.TabStop = false;
            // 
            // txtE3Ah
            // 
            this.txtE3Ah.BackColor = System.Drawing.Color.White;
            this.txtE3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3Ah.Location = new System.Drawing.Point(226, 309);
            this.txtE3Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE3Ah.MaxLength = 8;
            this.txtE3Ah.Name = "txtE3Ah";
            this.txtE3Ah.ReadOnly = true;
            this.txtE3Ah.Size = new System.Drawing.Size(63, 22);
            this.txtE3Ah.TabIndex = 366;
            this.txtE3Ah.TabStop = false;
            // 
            // txtE3Bh
            // 
            this.txtE3Bh.BackColor = System.Drawing.Color.White;
            this.txtE3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3Bh.Location = new System.Drawing.Point(226, 281);
            this.txtE3Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE3Bh.MaxLength = 8;
            this.txtE3Bh.Name = "txtE3Bh";
            this.txtE3Bh.ReadOnly = true;
            this.txtE3Bh.Size = new System.Drawing.Size(63, 22);
            this.txtE3Bh.TabIndex = 364;
            this.txtE3Bh.TabStop = false;
            // 
            // txtE3Ch
            // 
            this.txtE3Ch.BackColor = System.Drawing.Color.White;
            this.txtE3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3Ch.Location = new System.Drawing.Point(226, 253);
            this.txtE3Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE3Ch.MaxLength = 8;
            this.txtE3Ch.Name = "txtE3Ch";
            this.txtE3Ch.ReadOnly = true;
            this.txtE3Ch.Size = new System.Drawing.Size(63, 22);
            this.txtE3Ch.TabIndex = 362;
            this.txtE3Ch.TabStop = false;
            // 
            // txtE3Dh
            // 
            this.txtE3Dh.BackColor = System.Drawing.Color.White;
            this.txtE3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3Dh.Location = new System.Drawing.Point(226, 225);
            this.txtE3Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE3Dh.MaxLength = 8;
            this.txtE3Dh.Name = "txtE3Dh";
            this.txtE3Dh.ReadOnly = true;
            this.txtE3Dh.Size = new System.Drawing.Size(63, 22);
            this.txtE3Dh.TabIndex = 360;
            this.txtE3Dh.TabStop = false;
            // 
            // txtE3Eh
            // 
            this.txtE3Eh.BackColor = System.Drawing.Color.White;
            this.txtE3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3Eh.Location = new System.Drawing.Point(226, 197);
            this.txtE3Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE3Eh.MaxLength = 8;
            this.txtE3Eh.Name = "txtE3Eh";
            this.txtE3Eh.ReadOnly = true;
            this.txtE3Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE3Eh.TabIndex = 358;
            this.txtE3Eh.TabStop = false;
            // 
            // txtE3Fh
            // 
            this.txtE3Fh.BackColor = System.Drawing.Color.White;
            this.txtE3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3Fh.Location = new System.Drawing.Point(226, 169);
            this.txtE3Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE3Fh.MaxLength = 8;
            this.txtE3Fh.Name = "txtE3Fh";
            this.txtE3Fh.ReadOnly = true;
            this.txtE3Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE3Fh.TabIndex = 356;
            this.txtE3Fh.TabStop = false;
            // 
            // txtE40h
            // 
            this.txtE40h.BackColor = System.Drawing.Color.White;
            this.txtE40h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE40h.Location = new System.Drawing.Point(226, 141);
            this.txtE40h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE40h.MaxLength = 8;
            this.txtE40h.Name = "txtE40h";
            this.txtE40h.ReadOnly = true;
            this.txtE40h.Size = new System.Drawing.Size(63, 22);
            this.txtE40h.TabIndex = 354;
            this.txtE40h.TabStop = false;
            // 
            // txtE41h
            // 
            this.txtE41h.BackColor = System.Drawing.Color.White;
            this.txtE41h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE41h.Location = new System.Drawing.Point(226, 113);
            this.txtE41h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE41h.MaxLength = 8;
            this.txtE41h.Name = "txtE41h";
            this.txtE41h.ReadOnly = true;
            this.txtE41h.Size = new System.Drawing.Size(63, 22);
            this.txtE41h.TabIndex = 352;
            this.txtE41h.TabStop = false;
            // 
            // txtE42h
            // 
            this.txtE42h.BackColor = System.Drawing.Color.White;
            this.txtE42h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE42h.Location = new System.Drawing.Point(226, 85);
            this.txtE42h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE42h.MaxLength = 8;
            this.txtE42h.Name = "txtE42h";
            this.txtE42h.ReadOnly = true;
            this.txtE42h.Size = new System.Drawing.Size(63, 22);
            this.txtE42h.TabIndex = 350;
            this.txtE42h.TabStop = false;
            // 
            // nE36h
            // 
            this.nE36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE36h.Hexadecimal = true;
            this.nE36h.Location = new System.Drawing.Point(295, 422);
            this.nE36h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE36h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE36h.Name = "nE36h";
            this.nE36h.Size = new System.Drawing.Size(48, 22);
            this.nE36h.TabIndex = 48;
            this.nE36h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE36h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE36h.ValueChanged += new System.EventHandler(this.nE36h_ValueChanged);
            // 
            // nE37h
            // 
            this.nE37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE37h.Hexadecimal = true;
            this.nE37h.Location = new System.Drawing.Point(295, 393);
            this.nE37h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE37h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE37h.Name = "nE37h";
            this.nE37h.Size = new System.Drawing.Size(48, 22);
            this.nE37h.TabIndex = 47;
            this.nE37h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE37h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE37h.ValueChanged += new System.EventHandler(this.nE37h_ValueChanged);
            // 
            // nE38h
            // 
            this.nE38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE38h.Hexadecimal = true;
            this.nE38h.Location = new System.Drawing.Point(295, 365);
            this.nE38h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE38h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE38h.Name = "nE38h";
            this.nE38h.Size = new System.Drawing.Size(48, 22);
            this.nE38h.TabIndex = 46;
            this.nE38h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE38h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE38h.ValueChanged += new System.EventHandler(this.nE38h_ValueChanged);
            // 
            // nE39h
            // 
            this.nE39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE39h.Hexadecimal = true;
            this.nE39h.Location = new System.Drawing.Point(295, 337);
            this.nE39h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE39h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE39h.Name = "nE39h";
            this.nE39h.Size = new System.Drawing.Size(48, 22);
            this.nE39h.TabIndex = 45;
            this.nE39h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE39h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE39h.ValueChanged += new System.EventHandler(this.nE39h_ValueChanged);
            // 
            // nE3Ah
            // 
            this.nE3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE3Ah.Hexadecimal = true;
            this.nE3Ah.Location = new System.Drawing.Point(295, 309);
            this.nE3Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE3Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE3Ah.Name = "nE3Ah";
            this.nE3Ah.Size = new System.Drawing.Size(48, 22);
            this.nE3Ah.TabIndex = 44;
            this.nE3Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE3Ah.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE3Ah.ValueChanged += new System.EventHandler(this.nE3Ah_ValueChanged);
            // 
            // nE3Bh
            // 
            this.nE3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE3Bh.Hexadecimal = true;
            this.nE3Bh.Location = new System.Drawing.Point(295, 281);
            this.nE3Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE3Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE3Bh.Name = "nE3Bh";
            this.nE3Bh.Size = new System.Drawing.Size(48, 22);
            this.nE3Bh.TabIndex = 43;
            this.nE3Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE3Bh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE3Bh.ValueChanged += new System.EventHandler(this.nE3Bh_ValueChanged);
            // 
            // nE3Ch
            // 
            this.nE3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE3Ch.Hexadecimal = true;
            this.nE3Ch.Location = new System.Drawing.Point(295, 253);
            this.nE3Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE3Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE3Ch.Name = "nE3Ch";
            this.nE3Ch.Size = new System.Drawing.Size(48, 22);
            this.nE3Ch.TabIndex = 42;
            this.nE3Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE3Ch.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE3Ch.ValueChanged += new System.EventHandler(this.nE3Ch_ValueChanged);
            // 
            // nE3Dh
            // 
            this.nE3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE3Dh.Hexadecimal = true;
            this.nE3Dh.Location = new System.Drawing.Point(295, 225);
            this.nE3Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE3Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE3Dh.Name = "nE3Dh";
            this.nE3Dh.Size = new System.Drawing.Size(48, 22);
            this.nE3Dh.TabIndex = 41;
            this.nE3Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE3Dh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE3Dh.ValueChanged += new System.EventHandler(this.nE3Dh_ValueChanged);
            // 
            // nE2Bh
            // 
            this.nE2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE2Bh.Hexadecimal = true;
            this.nE2Bh.Location = new System.Drawing.Point(120, 391);
            this.nE2Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE2Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE2Bh.Name = "nE2Bh";
            this.nE2Bh.Size = new System.Drawing.Size(48, 22);
            this.nE2Bh.TabIndex = 35;
            this.nE2Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE2Bh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE2Bh.ValueChanged += new System.EventHandler(this.nE2Bh_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.n1Fh);
            this.panel1.Controls.Add(this.n20h);
            this.panel1.Controls.Add(this.n21h);
            this.panel1.Controls.Add(this.n22h);
            this.panel1.Controls.Add(this.n1Eh);
            this.panel1.Controls.Add(this.lblHex22hList);
            this.panel1.Controls.Add(this.lblHex15hList);
            this.panel1.Controls.Add(this.lblBinary22hList);
            this.panel1.Controls.Add(this.lblBinary15hList);
            this.panel1.Controls.Add(this.lblAddr22hList);
            this.panel1.Controls.Add(this.lblAddr15hList);
            this.panel1.Controls.Add(this.lblImageReg);
            this.panel1.Controls.Add(this.txt0Ch);
            this.panel1.Controls.Add(this.lbl0Ch);
            this.panel1.Controls.Add(this.txt0Dh);
            this.panel1.Controls.Add(this.lbl0Dh);
            this.panel1.Controls.Add(this.txt0Eh);
            this.panel1.Controls.Add(this.lbl0Eh);
            this.panel1.Controls.Add(this.txt0Fh);
            this.panel1.Controls.Add(this.lbl0Fh);
            this.panel1.Controls.Add(this.txt10h);
            this.panel1.Controls.Add(this.lbl10h);
            this.panel1.Controls.Add(this.txt11h);
            this.panel1.Controls.Add(this.lbl11h);
            this.panel1.Controls.Add(this.txt12h);
            this.panel1.Controls.Add(this.lbl12h);
            this.panel1.Controls.Add(this.txt13h);
            this.panel1.Controls.Add(this.lbl13h);
            this.panel1.Controls.Add(this.txt14h);
            this.panel1.Controls.Add(this.lbl14h);
            this.panel1.Controls.Add(this.txt15h);
            this.panel1.Controls.Add(this.lbl15h);
            this.panel1.Controls.Add(this.txt18h);
            this.panel1.Controls.Add(this.lbl18h);
            this.panel1.Controls.Add(this.txt19h);
            this.panel1.Controls.Add(this.lbl19h);
            this.panel1.Controls.Add(this.txt1Ah);
            this.panel1.Controls.Add(this.lbl1Ah);
            this.panel1.Controls.Add(this.txt1Bh);
            this.panel1.Controls.Add(this.lbl1Bh);
            this.panel1.Controls.Add(this.txt1Ch);
            this.panel1.Controls.Add(this.lbl1Ch);
            this.panel1.Controls.Add(this.txt1Dh);
            this.panel1.Controls.Add(this.lbl1Dh);
            this.panel1.Controls.Add(this.txt1Eh);
            this.panel1.Controls.Add(this.lbl1Eh);
            this.panel1.Controls.Add(this.txt1Fh);
            this.panel1.Controls.Add(this.lbl1Fh);
            this.panel1.Controls.Add(this.txt20h);
            this.panel1.Controls.Add(this.lbl20h);
            this.panel1.Controls.Add(this.txt21h);
            this.panel1.Controls.Add(this.lbl21h);
            this.panel1.Controls.Add(this.txt22h);
            this.panel1.Controls.Add(this.lbl22h);
            this.panel1.Controls.Add(this.n0Ch);
            this.panel1.Controls.Add(this.n0Dh);
            this.panel1.Controls.Add(this.n0Eh);
            this.panel1.Controls.Add(this.n0Fh);
            this.panel1.Controls.Add(this.n10h);
            this.panel1.Controls.Add(this.n11h);
            this.panel1.Controls.Add(this.n12h);
            this.panel1.Controls.Add(this.n13h);
            this.panel1.Controls.Add(this.n14h);
            this.panel1.Controls.Add(this.n15h);
            this.panel1.Controls.Add(this.n18h);
            this.panel1.Controls.Add(this.n19h);
            this.panel1.Controls.Add(this.n1Ah);
            this.panel1.Controls.Add(this.n1Bh);
            this.panel1.Controls.Add(this.n1Ch);
            this.panel1.Controls.Add(this.n1Dh);
            this.panel1.Controls.Add(this.txt0Ah);
            this.panel1.Controls.Add(this.lbl0Ah);
            this.panel1.Controls.Add(this.txt0Bh);
            this.panel1.Controls.Add(this.lbl0Bh);
            this.panel1.Controls.Add(this.txt16h);
            this.panel1.Controls.Add(this.lbl16h);
            this.panel1.Controls.Add(this.txt17h);
            this.panel1.Controls.Add(this.lbl17h);
            this.panel1.Controls.Add(this.n0Ah);
            this.panel1.Controls.Add(this.n0Bh);
            this.panel1.Controls.Add(this.n16h);
            this.panel1.Controls.Add(this.n17h);
            this.panel1.Location = new System.Drawing.Point(22, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(352, 457);
            this.panel1.TabIndex = 0;
            // 
            // n1Fh
            // 
            this.n1Fh.Enabled = false;
            this.n1Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Fh.Hexadecimal = true;
            this.n1Fh.Location = new System.Drawing.Point(292, 170);
            this.n1Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Fh.Name = "n1Fh";
            this.n1Fh.Size = new System.Drawing.Size(48, 22);
            this.n1Fh.TabIndex = 15;
            this.n1Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // n20h
            // 
            this.n20h.Enabled = false;
            this.n20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n20h.Hexadecimal = true;
            this.n20h.Location = new System.Drawing.Point(292, 142);
            this.n20h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n20h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n20h.Name = "n20h";
            this.n20h.Size = new System.Drawing.Size(48, 22);
            this.n20h.TabIndex = 14;
            this.n20h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n20h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // n21h
            // 
            this.n21h.Enabled = false;
            this.n21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n21h.Hexadecimal = true;
            this.n21h.Location = new System.Drawing.Point(292, 114);
            this.n21h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n21h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n21h.Name = "n21h";
            this.n21h.Size = new System.Drawing.Size(48, 22);
            this.n21h.TabIndex = 13;
            this.n21h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n21h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // n22h
            // 
            this.n22h.Enabled = false;
            this.n22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n22h.Hexadecimal = true;
            this.n22h.Location = new System.Drawing.Point(292, 86);
            this.n22h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n22h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n22h.Name = "n22h";
            this.n22h.Size = new System.Drawing.Size(48, 22);
            this.n22h.TabIndex = 12;
            this.n22h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n22h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // n1Eh
            // 
            this.n1Eh.Enabled = false;
            this.n1Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Eh.Hexadecimal = true;
            this.n1Eh.Location = new System.Drawing.Point(292, 199);
            this.n1Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Eh.Name = "n1Eh";
            this.n1Eh.Size = new System.Drawing.Size(48, 22);
            this.n1Eh.TabIndex = 16;
            this.n1Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // lblHex22hList
            // 
            this.lblHex22hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHex22hList.Location = new System.Drawing.Point(292, 44);
            this.lblHex22hList.Name = "lblHex22hList";
            this.lblHex22hList.Size = new System.Drawing.Size(50, 34);
            this.lblHex22hList.TabIndex = 448;
            this.lblHex22hList.Text = "Value in Hex";
            // 
            // lblHex15hList
            // 
            this.lblHex15hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHex15hList.Location = new System.Drawing.Point(122, 44);
            this.lblHex15hList.Name = "lblHex15hList";
            this.lblHex15hList.Size = new System.Drawing.Size(50, 34);
            this.lblHex15hList.TabIndex = 447;
            this.lblHex15hList.Text = "Value in Hex";
            // 
            // lblBinary22hList
            // 
            this.lblBinary22hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinary22hList.Location = new System.Drawing.Point(222, 44);
            this.lblBinary22hList.Name = "lblBinary22hList";
            this.lblBinary22hList.Size = new System.Drawing.Size(62, 34);
            this.lblBinary22hList.TabIndex = 444;
            this.lblBinary22hList.Text = "Value in Binary";
            // 
            // lblBinary15hList
            // 
            this.lblBinary15hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBinary15hList.Location = new System.Drawing.Point(52, 44);
            this.lblBinary15hList.Name = "lblBinary15hList";
            this.lblBinary15hList.Size = new System.Drawing.Size(62, 34);
            this.lblBinary15hList.TabIndex = 443;
            this.lblBinary15hList.Text = "Value in Binary";
            // 
            // lblAddr22hList
            // 
            this.lblAddr22hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddr22hList.Location = new System.Drawing.Point(184, 44);
            this.lblAddr22hList.Name = "lblAddr22hList";
            this.lblAddr22hList.Size = new System.Drawing.Size(35, 34);
            this.lblAddr22hList.TabIndex = 440;
            this.lblAddr22hList.Text = "Addr";
            // 
            // lblAddr15hList
            // 
            this.lblAddr15hList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddr15hList.Location = new System.Drawing.Point(11, 44);
            this.lblAddr15hList.Name = "lblAddr15hList";
            this.lblAddr15hList.Size = new System.Drawing.Size(35, 34);
            this.lblAddr15hList.TabIndex = 439;
            this.lblAddr15hList.Text = "Addr";
            // 
            // lblImageReg
            // 
            this.lblImageReg.AutoSize = true;
            this.lblImageReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblImageReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageReg.Location = new System.Drawing.Point(120, 11);
            this.lblImageReg.Name = "lblImageReg";
            this.lblImageReg.Size = new System.Drawing.Size(104, 18);
            this.lblImageReg.TabIndex = 437;
            this.lblImageReg.Text = "Image Registers";
            // 
            // txt0Ch
            // 
            this.txt0Ch.BackColor = System.Drawing.Color.White;
            this.txt0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Ch.Location = new System.Drawing.Point(52, 364);
            this.txt0Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Ch.MaxLength = 8;
            this.txt0Ch.Name = "txt0Ch";
            this.txt0Ch.ReadOnly = true;
            this.txt0Ch.Size = new System.Drawing.Size(63, 22);
            this.txt0Ch.TabIndex = 343;
            this.txt0Ch.TabStop = false;
            // 
            // lbl0Ch
            // 
            this.lbl0Ch.AutoSize = true;
            this.lbl0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Ch.Location = new System.Drawing.Point(14, 368);
            this.lbl0Ch.Name = "lbl0Ch";
            this.lbl0Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl0Ch.TabIndex = 342;
            this.lbl0Ch.Text = "0Ch";
            // 
            // txt0Dh
            // 
            this.txt0Dh.BackColor = System.Drawing.Color.White;
            this.txt0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Dh.Location = new System.Drawing.Point(52, 336);
            this.txt0Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Dh.MaxLength = 8;
            this.txt0Dh.Name = "txt0Dh";
            this.txt0Dh.ReadOnly = true;
            this.txt0Dh.Size = new System.Drawing.Size(63, 22);
            this.txt0Dh.TabIndex = 341;
            this.txt0Dh.TabStop = false;
            // 
            // lbl0Dh
            // 
            this.lbl0Dh.AutoSize = true;
            this.lbl0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Dh.Location = new System.Drawing.Point(14, 340);
            this.lbl0Dh.Name = "lbl0Dh";
            this.lbl0Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Dh.TabIndex = 340;
            this.lbl0Dh.Text = "0Dh";
            // 
            // txt0Eh
            // 
            this.txt0Eh.BackColor = System.Drawing.Color.White;
            this.txt0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Eh.Location = new System.Drawing.Point(52, 308);
            this.txt0Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Eh.MaxLength = 8;
            this.txt0Eh.Name = "txt0Eh";
            this.txt0Eh.ReadOnly = true;
            this.txt0Eh.Size = new System.Drawing.Size(63, 22);
            this.txt0Eh.TabIndex = 339;
            this.txt0Eh.TabStop = false;
            // 
            // lbl0Eh
            // 
            this.lbl0Eh.AutoSize = true;
            this.lbl0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Eh.Location = new System.Drawing.Point(15, 312);
            this.lbl0Eh.Name = "lbl0Eh";
            this.lbl0Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Eh.TabIndex = 338;
            this.lbl0Eh.Text = "0Eh";
            // 
            // txt0Fh
            // 
            this.txt0Fh.BackColor = System.Drawing.Color.White;
            this.txt0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Fh.Location = new System.Drawing.Point(52, 280);
            this.txt0Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Fh.MaxLength = 8;
            this.txt0Fh.Name = "txt0Fh";
            this.txt0Fh.ReadOnly = true;
            this.txt0Fh.Size = new System.Drawing.Size(63, 22);
            this.txt0Fh.TabIndex = 337;
            this.txt0Fh.TabStop = false;
            // 
            // lbl0Fh
            // 
            this.lbl0Fh.AutoSize = true;
            this.lbl0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Fh.Location = new System.Drawing.Point(15, 284);
            this.lbl0Fh.Name = "lbl0Fh";
            this.lbl0Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl0Fh.TabIndex = 336;
            this.lbl0Fh.Text = "0Fh";
            // 
            // txt10h
            // 
            this.txt10h.BackColor = System.Drawing.Color.White;
            this.txt10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt10h.Location = new System.Drawing.Point(52, 252);
            this.txt10h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt10h.MaxLength = 8;
            this.txt10h.Name = "txt10h";
            this.txt10h.ReadOnly = true;
            this.txt10h.Size = new System.Drawing.Size(63, 22);
            this.txt10h.TabIndex = 335;
            this.txt10h.TabStop = false;
            // 
            // lbl10h
            // 
            this.lbl10h.AutoSize = true;
            this.lbl10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl10h.Location = new System.Drawing.Point(16, 256);
            this.lbl10h.Name = "lbl10h";
            this.lbl10h.Size = new System.Drawing.Size(29, 16);
            this.lbl10h.TabIndex = 334;
            this.lbl10h.Text = "10h";
            // 
            // txt11h
            // 
            this.txt11h.BackColor = System.Drawing.Color.White;
            this.txt11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt11h.Location = new System.Drawing.Point(52, 224);
            this.txt11h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt11h.MaxLength = 8;
            this.txt11h.Name = "txt11h";
            this.txt11h.ReadOnly = true;
            this.txt11h.Size = new System.Drawing.Size(63, 22);
            this.txt11h.TabIndex = 333;
            this.txt11h.TabStop = false;
            // 
            // lbl11h
            // 
            this.lbl11h.AutoSize = true;
            this.lbl11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl11h.Location = new System.Drawing.Point(16, 228);
            this.lbl11h.Name = "lbl11h";
            this.lbl11h.Size = new System.Drawing.Size(29, 16);
            this.lbl11h.TabIndex = 332;
            this.lbl11h.Text = "11h";
            // 
            // txt12h
            // 
            this.txt12h.BackColor = System.Drawing.Color.White;
            this.txt12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt12h.Location = new System.Drawing.Point(52, 196);
            this.txt12h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt12h.MaxLength = 8;
            this.txt12h.Name = "txt12h";
            this.txt12h.ReadOnly = true;
            this.txt12h.Size = new System.Drawing.Size(63, 22);
            this.txt12h.TabIndex = 331;
            this.txt12h.TabStop = false;
            // 
            // lbl12h
            // 
            this.lbl12h.AutoSize = true;
            this.lbl12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl12h.Location = new System.Drawing.Point(16, 200);
            this.lbl12h.Name = "lbl12h";
            this.lbl12h.Size = new System.Drawing.Size(29, 16);
            this.lbl12h.TabIndex = 330;
            this.lbl12h.Text = "12h";
            // 
            // txt13h
            // 
            this.txt13h.BackColor = System.Drawing.Color.White;
            this.txt13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13h.Location = new System.Drawing.Point(52, 168);
            this.txt13h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt13h.MaxLength = 8;
            this.txt13h.Name = "txt13h";
            this.txt13h.ReadOnly = true;
            this.txt13h.Size = new System.Drawing.Size(63, 22);
            this.txt13h.TabIndex = 329;
            this.txt13h.TabStop = false;
            // 
            // lbl13h
            // 
            this.lbl13h.AutoSize = true;
            this.lbl13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl13h.Location = new System.Drawing.Point(16, 172);
            this.lbl13h.Name = "lbl13h";
            this.lbl13h.Size = new System.Drawing.Size(29, 16);
            this.lbl13h.TabIndex = 328;
            this.lbl13h.Text = "13h";
            // 
            // txt14h
            // 
            this.txt14h.BackColor = System.Drawing.Color.White;
            this.txt14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt14h.Location = new System.Drawing.Point(52, 140);
            this.txt14h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt14h.MaxLength = 8;
            this.txt14h.Name = "txt14h";
            this.txt14h.ReadOnly = true;
            this.txt14h.Size = new System.Drawing.Size(63, 22);
            this.txt14h.TabIndex = 327;
            this.txt14h.TabStop = false;
            // 
            // lbl14h
            // 
            this.lbl14h.AutoSize = true;
            this.lbl14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl14h.Location = new System.Drawing.Point(16, 144);
            this.lbl14h.Name = "lbl14h";
            this.lbl14h.Size = new System.Drawing.Size(29, 16);
            this.lbl14h.TabIndex = 326;
            this.lbl14h.Text = "14h";
            // 
            // txt15h
            // 
            this.txt15h.BackColor = System.Drawing.Color.White;
            this.txt15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt15h.Location = new System.Drawing.Point(52, 112);
            this.txt15h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt15h.MaxLength = 8;
            this.txt15h.Name = "txt15h";
            this.txt15h.ReadOnly = true;
            this.txt15h.Size = new System.Drawing.Size(63, 22);
            this.txt15h.TabIndex = 325;
            this.txt15h.TabStop = false;
            // 
            // lbl15h
            // 
            this.lbl15h.AutoSize = true;
            this.lbl15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl15h.Location = new System.Drawing.Point(16, 116);
            this.lbl15h.Name = "lbl15h";
            this.lbl15h.Size = new System.Drawing.Size(29, 16);
            this.lbl15h.TabIndex = 324;
            this.lbl15h.Text = "15h";
            // 
            // txt18h
            // 
            this.txt18h.BackColor = System.Drawing.Color.White;
            this.txt18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt18h.Location = new System.Drawing.Point(223, 365);
            this.txt18h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt18h.MaxLength = 8;
            this.txt18h.Name = "txt18h";
            this.txt18h.ReadOnly = true;
            this.txt18h.Size = new System.Drawing.Size(63, 22);
            this.txt18h.TabIndex = 319;
            this.txt18h.TabStop = false;
            // 
            // lbl18h
            // 
            this.lbl18h.AutoSize = true;
            this.lbl18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl18h.Location = new System.Drawing.Point(187, 368);
            this.lbl18h.Name = "lbl18h";
            this.lbl18h.Size = new System.Drawing.Size(29, 16);
            this.lbl18h.TabIndex = 318;
            this.lbl18h.Text = "18h";
            // 
            // txt19h
            // 
            this.txt19h.BackColor = System.Drawing.Color.White;
            this.txt19h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt19h.Location = new System.Drawing.Point(223, 337);
            this.txt19h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt19h.MaxLength = 8;
            this.txt19h.Name = "txt19h";
            this.txt19h.ReadOnly = true;
            this.txt19h.Size = new System.Drawing.Size(63, 22);
        }
    }
}
