#region File Description
//-----------------------------------------------------------------------------
// MemoryMap_BMA222.cs
//
//	An User Interface to Configure the BMA222 Accelerometer.
//
#endregion File Description


#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevelopmentDesktop;


#endregion Using Directives

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : Form
    {
        /// <summary>
        /// Sets layout, fonts and handlers for per-address register controls: read-only yellow text
        /// boxes, editable text boxes, and hexadecimal spinners capped at 255; then it fills the
        /// interpreted-values tab's settings group with combo boxes, checkboxes and a reset button.
        /// </summary>
        private void InitializeComponentPart3()
        {

            this.txt09h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt09h.MaxLength = 8;
            this.txt09h.Name = "txt09h";
            this.txt09h.ReadOnly = true;
            this.txt09h.Size = new System.Drawing.Size(63, 22);
            this.txt09h.TabIndex = 530;
            // 
            // lbl32h
            // 
            this.lbl32h.AutoSize = true;
            this.lbl32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl32h.Location = new System.Drawing.Point(369, 431);
            this.lbl32h.Name = "lbl32h";
            this.lbl32h.Size = new System.Drawing.Size(29, 16);
            this.lbl32h.TabIndex = 469;
            this.lbl32h.Text = "32h";
            // 
            // lbl09h
            // 
            this.lbl09h.AutoSize = true;
            this.lbl09h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl09h.Location = new System.Drawing.Point(17, 354);
            this.lbl09h.Name = "lbl09h";
            this.lbl09h.Size = new System.Drawing.Size(29, 16);
            this.lbl09h.TabIndex = 529;
            this.lbl09h.Text = "09h";
            // 
            // n33h
            // 
            this.n33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n33h.Hexadecimal = true;
            this.n33h.Location = new System.Drawing.Point(476, 403);
            this.n33h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n33h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n33h.Name = "n33h";
            this.n33h.Size = new System.Drawing.Size(48, 22);
            this.n33h.TabIndex = 502;
            this.n33h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n33h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n33h.ValueChanged += new System.EventHandler(this.n33h_ValueChanged);
            // 
            // txt0Ah
            // 
            this.txt0Ah.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt0Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Ah.Location = new System.Drawing.Point(55, 323);
            this.txt0Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Ah.MaxLength = 8;
            this.txt0Ah.Name = "txt0Ah";
            this.txt0Ah.ReadOnly = true;
            this.txt0Ah.Size = new System.Drawing.Size(63, 22);
            this.txt0Ah.TabIndex = 528;
            // 
            // n3Ah
            // 
            this.n3Ah.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Ah.Hexadecimal = true;
            this.n3Ah.Location = new System.Drawing.Point(476, 213);
            this.n3Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Ah.Name = "n3Ah";
            this.n3Ah.Size = new System.Drawing.Size(48, 22);
            this.n3Ah.TabIndex = 495;
            this.n3Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Ah.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n3Ah.ValueChanged += new System.EventHandler(this.n3Ah_ValueChanged);
            // 
            // n34h
            // 
            this.n34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n34h.Hexadecimal = true;
            this.n34h.Location = new System.Drawing.Point(476, 376);
            this.n34h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n34h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n34h.Name = "n34h";
            this.n34h.Size = new System.Drawing.Size(48, 22);
            this.n34h.TabIndex = 501;
            this.n34h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n34h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n34h.ValueChanged += new System.EventHandler(this.n34h_ValueChanged);
            // 
            // lbl0Ah
            // 
            this.lbl0Ah.AutoSize = true;
            this.lbl0Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Ah.Location = new System.Drawing.Point(17, 327);
            this.lbl0Ah.Name = "lbl0Ah";
            this.lbl0Ah.Size = new System.Drawing.Size(31, 16);
            this.lbl0Ah.TabIndex = 527;
            this.lbl0Ah.Text = "0Ah";
            // 
            // n35h
            // 
            this.n35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n35h.Hexadecimal = true;
            this.n35h.Location = new System.Drawing.Point(476, 348);
            this.n35h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n35h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n35h.Name = "n35h";
            this.n35h.Size = new System.Drawing.Size(48, 22);
            this.n35h.TabIndex = 500;
            this.n35h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n35h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n35h.ValueChanged += new System.EventHandler(this.n35h_ValueChanged);
            // 
            // txt0Bh
            // 
            this.txt0Bh.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt0Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Bh.Location = new System.Drawing.Point(55, 296);
            this.txt0Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Bh.MaxLength = 8;
            this.txt0Bh.Name = "txt0Bh";
            this.txt0Bh.ReadOnly = true;
            this.txt0Bh.Size = new System.Drawing.Size(63, 22);
            this.txt0Bh.TabIndex = 526;
            // 
            // txt36h
            // 
            this.txt36h.BackColor = System.Drawing.Color.White;
            this.txt36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt36h.Location = new System.Drawing.Point(404, 321);
            this.txt36h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt36h.MaxLength = 8;
            this.txt36h.Name = "txt36h";
            this.txt36h.Size = new System.Drawing.Size(63, 22);
            this.txt36h.TabIndex = 486;
            this.txt36h.TextChanged += new System.EventHandler(this.txt36h_TextChanged);
            // 
            // lbl0Bh
            // 
            this.lbl0Bh.AutoSize = true;
            this.lbl0Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Bh.Location = new System.Drawing.Point(17, 300);
            this.lbl0Bh.Name = "lbl0Bh";
            this.lbl0Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Bh.TabIndex = 525;
            this.lbl0Bh.Text = "0Bh";
            // 
            // lbl36h
            // 
            this.lbl36h.AutoSize = true;
            this.lbl36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl36h.Location = new System.Drawing.Point(369, 323);
            this.lbl36h.Name = "lbl36h";
            this.lbl36h.Size = new System.Drawing.Size(29, 16);
            this.lbl36h.TabIndex = 485;
            this.lbl36h.Text = "36h";
            // 
            // txt0Ch
            // 
            this.txt0Ch.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Ch.Location = new System.Drawing.Point(55, 269);
            this.txt0Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Ch.MaxLength = 8;
            this.txt0Ch.Name = "txt0Ch";
            this.txt0Ch.ReadOnly = true;
            this.txt0Ch.Size = new System.Drawing.Size(63, 22);
            this.txt0Ch.TabIndex = 524;
            // 
            // lbl0Ch
            // 
            this.lbl0Ch.AutoSize = true;
            this.lbl0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Ch.Location = new System.Drawing.Point(17, 273);
            this.lbl0Ch.Name = "lbl0Ch";
            this.lbl0Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl0Ch.TabIndex = 523;
            this.lbl0Ch.Text = "0Ch";
            // 
            // txt3Bh
            // 
            this.txt3Bh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Bh.Location = new System.Drawing.Point(404, 186);
            this.txt3Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Bh.MaxLength = 8;
            this.txt3Bh.Name = "txt3Bh";
            this.txt3Bh.Size = new System.Drawing.Size(63, 22);
            this.txt3Bh.TabIndex = 476;
            this.txt3Bh.TextChanged += new System.EventHandler(this.txt3Bh_TextChanged);
            // 
            // lbl00h
            // 
            this.lbl00h.AutoSize = true;
            this.lbl00h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl00h.Location = new System.Drawing.Point(17, 597);
            this.lbl00h.Name = "lbl00h";
            this.lbl00h.Size = new System.Drawing.Size(29, 16);
            this.lbl00h.TabIndex = 521;
            this.lbl00h.Text = "00h";
            // 
            // lbl3Bh
            // 
            this.lbl3Bh.AutoSize = true;
            this.lbl3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Bh.Location = new System.Drawing.Point(369, 188);
            this.lbl3Bh.Name = "lbl3Bh";
            this.lbl3Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl3Bh.TabIndex = 475;
            this.lbl3Bh.Text = "3Bh";
            // 
            // lbl01h
            // 
            this.lbl01h.AutoSize = true;
            this.lbl01h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl01h.Location = new System.Drawing.Point(17, 570);
            this.lbl01h.Name = "lbl01h";
            this.lbl01h.Size = new System.Drawing.Size(29, 16);
            this.lbl01h.TabIndex = 519;
            this.lbl01h.Text = "01h";
            // 
            // n36h
            // 
            this.n36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n36h.Hexadecimal = true;
            this.n36h.Location = new System.Drawing.Point(476, 321);
            this.n36h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n36h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n36h.Name = "n36h";
            this.n36h.Size = new System.Drawing.Size(48, 22);
            this.n36h.TabIndex = 499;
            this.n36h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n36h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n36h.ValueChanged += new System.EventHandler(this.n36h_ValueChanged);
            // 
            // txt3Ch
            // 
            this.txt3Ch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Ch.Location = new System.Drawing.Point(404, 159);
            this.txt3Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Ch.MaxLength = 8;
            this.txt3Ch.Name = "txt3Ch";
            this.txt3Ch.Size = new System.Drawing.Size(63, 22);
            this.txt3Ch.TabIndex = 474;
            this.txt3Ch.TextChanged += new System.EventHandler(this.txt3Ch_TextChanged);
            // 
            // lbl02h
            // 
            this.lbl02h.AutoSize = true;
            this.lbl02h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl02h.Location = new System.Drawing.Point(17, 543);
            this.lbl02h.Name = "lbl02h";
            this.lbl02h.Size = new System.Drawing.Size(29, 16);
            this.lbl02h.TabIndex = 517;
            this.lbl02h.Text = "02h";
            // 
            // lbl3Ch
            // 
            this.lbl3Ch.AutoSize = true;
            this.lbl3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Ch.Location = new System.Drawing.Point(369, 161);
            this.lbl3Ch.Name = "lbl3Ch";
            this.lbl3Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl3Ch.TabIndex = 473;
            this.lbl3Ch.Text = "3Ch";
            // 
            // n20h
            // 
            this.n20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n20h.Hexadecimal = true;
            this.n20h.Location = new System.Drawing.Point(302, 323);
            this.n20h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n20h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n20h.Name = "n20h";
            this.n20h.Size = new System.Drawing.Size(48, 22);
            this.n20h.TabIndex = 468;
            this.n20h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n20h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n20h.ValueChanged += new System.EventHandler(this.n20h_ValueChanged);
            // 
            // txt20h
            // 
            this.txt20h.BackColor = System.Drawing.Color.White;
            this.txt20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt20h.Location = new System.Drawing.Point(230, 322);
            this.txt20h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt20h.MaxLength = 8;
            this.txt20h.Name = "txt20h";
            this.txt20h.Size = new System.Drawing.Size(63, 22);
            this.txt20h.TabIndex = 467;
            this.txt20h.TextChanged += new System.EventHandler(this.txt20h_TextChanged);
            // 
            // lbl20h
            // 
            this.lbl20h.AutoSize = true;
            this.lbl20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl20h.Location = new System.Drawing.Point(192, 325);
            this.lbl20h.Name = "lbl20h";
            this.lbl20h.Size = new System.Drawing.Size(29, 16);
            this.lbl20h.TabIndex = 466;
            this.lbl20h.Text = "20h";
            // 
            // txt2Dh
            // 
            this.txt2Dh.BackColor = System.Drawing.Color.White;
            this.txt2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Dh.Location = new System.Drawing.Point(404, 565);
            this.txt2Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Dh.MaxLength = 8;
            this.txt2Dh.Name = "txt2Dh";
            this.txt2Dh.Size = new System.Drawing.Size(63, 22);
            this.txt2Dh.TabIndex = 464;
            this.txt2Dh.TextChanged += new System.EventHandler(this.txt2Dh_TextChanged);
            // 
            // lbl2Dh
            // 
            this.lbl2Dh.AutoSize = true;
            this.lbl2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Dh.Location = new System.Drawing.Point(371, 568);
            this.lbl2Dh.Name = "lbl2Dh";
            this.lbl2Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Dh.TabIndex = 463;
            this.lbl2Dh.Text = "2Dh";
            // 
            // n2Dh
            // 
            this.n2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Dh.Hexadecimal = true;
            this.n2Dh.Location = new System.Drawing.Point(476, 566);
            this.n2Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Dh.Name = "n2Dh";
            this.n2Dh.Size = new System.Drawing.Size(48, 22);
            this.n2Dh.TabIndex = 465;
            this.n2Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Dh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n2Dh.ValueChanged += new System.EventHandler(this.n2Dh_ValueChanged);
            // 
            // n3Bh
            // 
            this.n3Bh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Bh.Hexadecimal = true;
            this.n3Bh.Location = new System.Drawing.Point(476, 187);
            this.n3Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Bh.Name = "n3Bh";
            this.n3Bh.Size = new System.Drawing.Size(48, 22);
            this.n3Bh.TabIndex = 494;
            this.n3Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Bh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n3Bh.ValueChanged += new System.EventHandler(this.n3Bh_ValueChanged);
            // 
            // n2Fh
            // 
            this.n2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Fh.Hexadecimal = true;
            this.n2Fh.Location = new System.Drawing.Point(476, 511);
            this.n2Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Fh.Name = "n2Fh";
            this.n2Fh.Size = new System.Drawing.Size(48, 22);
            this.n2Fh.TabIndex = 453;
            this.n2Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n2Fh.ValueChanged += new System.EventHandler(this.n2Fh_ValueChanged);
            // 
            // n3Ch
            // 
            this.n3Ch.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Ch.Hexadecimal = true;
            this.n3Ch.Location = new System.Drawing.Point(476, 160);
            this.n3Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Ch.Name = "n3Ch";
            this.n3Ch.Size = new System.Drawing.Size(48, 22);
            this.n3Ch.TabIndex = 493;
            this.n3Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Ch.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n3Ch.ValueChanged += new System.EventHandler(this.n3Ch_ValueChanged);
            // 
            // n21h
            // 
            this.n21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n21h.Hexadecimal = true;
            this.n21h.Location = new System.Drawing.Point(302, 296);
            this.n21h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n21h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n21h.Name = "n21h";
            this.n21h.Size = new System.Drawing.Size(48, 22);
            this.n21h.TabIndex = 451;
            this.n21h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n21h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n21h.ValueChanged += new System.EventHandler(this.n21h_ValueChanged);
            // 
            // n22h
            // 
            this.n22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n22h.Hexadecimal = true;
            this.n22h.Location = new System.Drawing.Point(302, 268);
            this.n22h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n22h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n22h.Name = "n22h";
            this.n22h.Size = new System.Drawing.Size(48, 22);
            this.n22h.TabIndex = 450;
            this.n22h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n22h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n22h.ValueChanged += new System.EventHandler(this.n22h_ValueChanged);
            // 
            // lbl03h
            // 
            this.lbl03h.AutoSize = true;
            this.lbl03h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl03h.Location = new System.Drawing.Point(17, 516);
            this.lbl03h.Name = "lbl03h";
            this.lbl03h.Size = new System.Drawing.Size(29, 16);
            this.lbl03h.TabIndex = 541;
            this.lbl03h.Text = "03h";
            // 
            // n2Eh
            // 
            this.n2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Eh.Hexadecimal = true;
            this.n2Eh.Location = new System.Drawing.Point(476, 538);
            this.n2Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Eh.Name = "n2Eh";
            this.n2Eh.Size = new System.Drawing.Size(48, 22);
            this.n2Eh.TabIndex = 449;
            this.n2Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n2Eh.ValueChanged += new System.EventHandler(this.n2Eh_ValueChanged);
            // 
            // txt00h
            // 
            this.txt00h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt00h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt00h.Location = new System.Drawing.Point(55, 593);
            this.txt00h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt00h.MaxLength = 8;
            this.txt00h.Name = "txt00h";
            this.txt00h.ReadOnly = true;
            this.txt00h.Size = new System.Drawing.Size(63, 22);
            this.txt00h.TabIndex = 522;
            // 
            // txt01h
            // 
            this.txt01h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt01h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt01h.Location = new System.Drawing.Point(55, 566);
            this.txt01h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt01h.MaxLength = 8;
            this.txt01h.Name = "txt01h";
            this.txt01h.ReadOnly = true;
            this.txt01h.Size = new System.Drawing.Size(63, 22);
            this.txt01h.TabIndex = 520;
            // 
            // txt02h
            // 
            this.txt02h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt02h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt02h.Location = new System.Drawing.Point(55, 539);
            this.txt02h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt02h.MaxLength = 8;
            this.txt02h.Name = "txt02h";
            this.txt02h.ReadOnly = true;
            this.txt02h.Size = new System.Drawing.Size(63, 22);
            this.txt02h.TabIndex = 518;
            // 
            // lblImageReg
            // 
            this.lblImageReg.AutoSize = true;
            this.lblImageReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblImageReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageReg.Location = new System.Drawing.Point(287, 1);
            this.lblImageReg.Name = "lblImageReg";
            this.lblImageReg.Size = new System.Drawing.Size(104, 18);
            this.lblImageReg.TabIndex = 437;
            this.lblImageReg.Text = "Image Registers";
            // 
            // txt0Dh
            // 
            this.txt0Dh.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Dh.Location = new System.Drawing.Point(54, 241);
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
            this.lbl0Dh.Location = new System.Drawing.Point(17, 245);
            this.lbl0Dh.Name = "lbl0Dh";
            this.lbl0Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Dh.TabIndex = 340;
            this.lbl0Dh.Text = "0Dh";
            // 
            // txt0Eh
            // 
            this.txt0Eh.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Eh.Location = new System.Drawing.Point(54, 214);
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
            this.lbl0Eh.Location = new System.Drawing.Point(17, 218);
            this.lbl0Eh.Name = "lbl0Eh";
            this.lbl0Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Eh.TabIndex = 338;
            this.lbl0Eh.Text = "0Eh";
            // 
            // txt0Fh
            // 
            this.txt0Fh.BackColor = System.Drawing.Color.White;
            this.txt0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Fh.Location = new System.Drawing.Point(54, 187);
            this.txt0Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Fh.MaxLength = 8;
            this.txt0Fh.Name = "txt0Fh";
            this.txt0Fh.Size = new System.Drawing.Size(63, 22);
            this.txt0Fh.TabIndex = 337;
            this.txt0Fh.TabStop = false;
            this.txt0Fh.TextChanged += new System.EventHandler(this.txt0Fh_TextChanged);
            // 
            // lbl0Fh
            // 
            this.lbl0Fh.AutoSize = true;
            this.lbl0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Fh.Location = new System.Drawing.Point(17, 191);
            this.lbl0Fh.Name = "lbl0Fh";
            this.lbl0Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl0Fh.TabIndex = 336;
            this.lbl0Fh.Text = "0Fh";
            // 
            // txt23h
            // 
            this.txt23h.BackColor = System.Drawing.Color.White;
            this.txt23h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt23h.Location = new System.Drawing.Point(230, 241);
            this.txt23h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt23h.MaxLength = 8;
            this.txt23h.Name = "txt23h";
            this.txt23h.Size = new System.Drawing.Size(63, 22);
            this.txt23h.TabIndex = 329;
            this.txt23h.TabStop = false;
            this.txt23h.TextChanged += new System.EventHandler(this.txt23h_TextChanged);
            // 
            // lbl23h
            // 
            this.lbl23h.AutoSize = true;
            this.lbl23h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl23h.Location = new System.Drawing.Point(193, 245);
            this.lbl23h.Name = "lbl23h";
            this.lbl23h.Size = new System.Drawing.Size(29, 16);
            this.lbl23h.TabIndex = 328;
            this.lbl23h.Text = "23h";
            // 
            // txt24h
            // 
            this.txt24h.BackColor = System.Drawing.Color.White;
            this.txt24h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt24h.Location = new System.Drawing.Point(230, 214);
            this.txt24h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt24h.MaxLength = 8;
            this.txt24h.Name = "txt24h";
            this.txt24h.Size = new System.Drawing.Size(63, 22);
            this.txt24h.TabIndex = 327;
            this.txt24h.TabStop = false;
            this.txt24h.TextChanged += new System.EventHandler(this.txt24h_TextChanged);
            // 
            // lbl24h
            // 
            this.lbl24h.AutoSize = true;
            this.lbl24h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl24h.Location = new System.Drawing.Point(193, 218);
            this.lbl24h.Name = "lbl24h";
            this.lbl24h.Size = new System.Drawing.Size(29, 16);
            this.lbl24h.TabIndex = 326;
            this.lbl24h.Text = "24h";
            // 
            // txt25h
            // 
            this.txt25h.BackColor = System.Drawing.Color.White;
            this.txt25h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt25h.Location = new System.Drawing.Point(230, 187);
            this.txt25h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt25h.MaxLength = 8;
            this.txt25h.Name = "txt25h";
            this.txt25h.Size = new System.Drawing.Size(63, 22);
            this.txt25h.TabIndex = 325;
            this.txt25h.TextChanged += new System.EventHandler(this.txt25h_TextChanged);
            // 
            // lbl25h
            // 
            this.lbl25h.AutoSize = true;
            this.lbl25h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl25h.Location = new System.Drawing.Point(193, 191);
            this.lbl25h.Name = "lbl25h";
            this.lbl25h.Size = new System.Drawing.Size(29, 16);
            this.lbl25h.TabIndex = 324;
            this.lbl25h.Text = "25h";
            // 
            // txt28h
            // 
            this.txt28h.BackColor = System.Drawing.Color.White;
            this.txt28h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt28h.Location = new System.Drawing.Point(230, 106);
            this.txt28h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt28h.MaxLength = 8;
            this.txt28h.Name = "txt28h";
            this.txt28h.Size = new System.Drawing.Size(63, 22);
            this.txt28h.TabIndex = 319;
            this.txt28h.TextChanged += new System.EventHandler(this.txt28h_TextChanged);
            // 
            // lbl28h
            // 
            this.lbl28h.AutoSize = true;
            this.lbl28h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl28h.Location = new System.Drawing.Point(192, 109);
            this.lbl28h.Name = "lbl28h";
            this.lbl28h.Size = new System.Drawing.Size(29, 16);
            this.lbl28h.TabIndex = 318;
            this.lbl28h.Text = "28h";
            // 
            // txt29h
            // 
            this.txt29h.BackColor = System.Drawing.Color.White;
            this.txt29h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt29h.Location = new System.Drawing.Point(230, 79);
            this.txt29h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt29h.MaxLength = 8;
            this.txt29h.Name = "txt29h";
            this.txt29h.Size = new System.Drawing.Size(63, 22);
            this.txt29h.TabIndex = 317;
            this.txt29h.TextChanged += new System.EventHandler(this.txt29h_TextChanged);
            // 
            // lbl29h
            // 
            this.lbl29h.AutoSize = true;
            this.lbl29h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl29h.Location = new System.Drawing.Point(192, 82);
            this.lbl29h.Name = "lbl29h";
            this.lbl29h.Size = new System.Drawing.Size(29, 16);
            this.lbl29h.TabIndex = 316;
            this.lbl29h.Text = "29h";
            // 
            // txt2Ah
            // 
            this.txt2Ah.BackColor = System.Drawing.Color.White;
            this.txt2Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Ah.Location = new System.Drawing.Point(230, 52);
            this.txt2Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Ah.MaxLength = 8;
            this.txt2Ah.Name = "txt2Ah";
            this.txt2Ah.Size = new System.Drawing.Size(63, 22);
            this.txt2Ah.TabIndex = 315;
            this.txt2Ah.TextChanged += new System.EventHandler(this.txt2Ah_TextChanged);
            // 
            // lbl2Ah
            // 
            this.lbl2Ah.AutoSize = true;
            this.lbl2Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Ah.Location = new System.Drawing.Point(192, 55);
            this.lbl2Ah.Name = "lbl2Ah";
            this.lbl2Ah.Size = new System.Drawing.Size(31, 16);
            this.lbl2Ah.TabIndex = 314;
            this.lbl2Ah.Text = "2Ah";
            // 
            // txt2Bh
            // 
            this.txt2Bh.BackColor = System.Drawing.Color.White;
            this.txt2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Bh.Location = new System.Drawing.Point(230, 25);
            this.txt2Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Bh.MaxLength = 8;
            this.txt2Bh.Name = "txt2Bh";
            this.txt2Bh.Size = new System.Drawing.Size(63, 22);
            this.txt2Bh.TabIndex = 313;
            this.txt2Bh.TextChanged += new System.EventHandler(this.txt2Bh_TextChanged);
            // 
            // lbl2Bh
            // 
            this.lbl2Bh.AutoSize = true;
            this.lbl2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Bh.Location = new System.Drawing.Point(192, 28);
            this.lbl2Bh.Name = "lbl2Bh";
            this.lbl2Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Bh.TabIndex = 312;
            this.lbl2Bh.Text = "2Bh";
            // 
            // txt2Ch
            // 
            this.txt2Ch.BackColor = System.Drawing.Color.White;
            this.txt2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Ch.Location = new System.Drawing.Point(404, 592);
            this.txt2Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Ch.MaxLength = 8;
            this.txt2Ch.Name = "txt2Ch";
            this.txt2Ch.Size = new System.Drawing.Size(63, 22);
            this.txt2Ch.TabIndex = 311;
            this.txt2Ch.TextChanged += new System.EventHandler(this.txt2Ch_TextChanged);
            // 
            // lbl2Ch
            // 
            this.lbl2Ch.AutoSize = true;
            this.lbl2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Ch.Location = new System.Drawing.Point(371, 595);
            this.lbl2Ch.Name = "lbl2Ch";
            this.lbl2Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl2Ch.TabIndex = 310;
            this.lbl2Ch.Text = "2Ch";
            // 
            // txt2Eh
            // 
            this.txt2Eh.BackColor = System.Drawing.Color.White;
            this.txt2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Eh.Location = new System.Drawing.Point(404, 537);
            this.txt2Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Eh.MaxLength = 8;
            this.txt2Eh.Name = "txt2Eh";
            this.txt2Eh.Size = new System.Drawing.Size(63, 22);
            this.txt2Eh.TabIndex = 307;
            this.txt2Eh.TextChanged += new System.EventHandler(this.txt2Eh_TextChanged);
            // 
            // lbl2Eh
            // 
            this.lbl2Eh.AutoSize = true;
            this.lbl2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Eh.Location = new System.Drawing.Point(369, 539);
            this.lbl2Eh.Name = "lbl2Eh";
            this.lbl2Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Eh.TabIndex = 306;
            this.lbl2Eh.Text = "2Eh";
            // 
            // txt2Fh
            // 
            this.txt2Fh.BackColor = System.Drawing.Color.White;
            this.txt2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Fh.Location = new System.Drawing.Point(404, 510);
            this.txt2Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Fh.MaxLength = 8;
            this.txt2Fh.Name = "txt2Fh";
            this.txt2Fh.Size = new System.Drawing.Size(63, 22);
            this.txt2Fh.TabIndex = 305;
            this.txt2Fh.TextChanged += new System.EventHandler(this.txt2Fh_TextChanged);
            // 
            // lbl2Fh
            // 
            this.lbl2Fh.AutoSize = true;
            this.lbl2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Fh.Location = new System.Drawing.Point(369, 512);
            this.lbl2Fh.Name = "lbl2Fh";
            this.lbl2Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl2Fh.TabIndex = 304;
            this.lbl2Fh.Text = "2Fh";
            // 
            // txt21h
            // 
            this.txt21h.BackColor = System.Drawing.Color.White;
            this.txt21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt21h.Location = new System.Drawing.Point(230, 295);
            this.txt21h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt21h.MaxLength = 8;
            this.txt21h.Name = "txt21h";
            this.txt21h.Size = new System.Drawing.Size(63, 22);
            this.txt21h.TabIndex = 301;
            this.txt21h.TextChanged += new System.EventHandler(this.txt21h_TextChanged);
            // 
            // lbl21h
            // 
            this.lbl21h.AutoSize = true;
            this.lbl21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl21h.Location = new System.Drawing.Point(193, 299);
            this.lbl21h.Name = "lbl21h";
            this.lbl21h.Size = new System.Drawing.Size(29, 16);
            this.lbl21h.TabIndex = 300;
            this.lbl21h.Text = "21h";
            // 
            // txt22h
            // 
            this.txt22h.BackColor = System.Drawing.Color.White;
            this.txt22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt22h.Location = new System.Drawing.Point(230, 268);
            this.txt22h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt22h.MaxLength = 8;
            this.txt22h.Name = "txt22h";
            this.txt22h.Size = new System.Drawing.Size(63, 22);
            this.txt22h.TabIndex = 299;
            this.txt22h.TextChanged += new System.EventHandler(this.txt22h_TextChanged);
            // 
            // lbl22h
            // 
            this.lbl22h.AutoSize = true;
            this.lbl22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl22h.Location = new System.Drawing.Point(193, 272);
            this.lbl22h.Name = "lbl22h";
            this.lbl22h.Size = new System.Drawing.Size(29, 16);
            this.lbl22h.TabIndex = 298;
            this.lbl22h.Text = "22h";
            // 
            // n0Fh
            // 
            this.n0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0Fh.Hexadecimal = true;
            this.n0Fh.Location = new System.Drawing.Point(126, 188);
            this.n0Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n0Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n0Fh.Name = "n0Fh";
            this.n0Fh.Size = new System.Drawing.Size(48, 22);
            this.n0Fh.TabIndex = 412;
            this.n0Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n0Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n0Fh.ValueChanged += new System.EventHandler(this.n0Fh_ValueChanged);
            // 
            // n23h
            // 
            this.n23h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n23h.Hexadecimal = true;
            this.n23h.Location = new System.Drawing.Point(302, 241);
            this.n23h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n23h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n23h.Name = "n23h";
            this.n23h.Size = new System.Drawing.Size(48, 22);
            this.n23h.TabIndex = 408;
            this.n23h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n23h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n23h.ValueChanged += new System.EventHandler(this.n23h_ValueChanged);
            // 
            // n24h
            // 
            this.n24h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n24h.Hexadecimal = true;
            this.n24h.Location = new System.Drawing.Point(302, 215);
            this.n24h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n24h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n24h.Name = "n24h";
            this.n24h.Size = new System.Drawing.Size(48, 22);
            this.n24h.TabIndex = 407;
            this.n24h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n24h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n24h.ValueChanged += new System.EventHandler(this.n24h_ValueChanged);
            // 
            // n25h
            // 
            this.n25h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n25h.Hexadecimal = true;
            this.n25h.Location = new System.Drawing.Point(302, 188);
            this.n25h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n25h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n25h.Name = "n25h";
            this.n25h.Size = new System.Drawing.Size(48, 22);
            this.n25h.TabIndex = 406;
            this.n25h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n25h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n25h.ValueChanged += new System.EventHandler(this.n25h_ValueChanged);
            // 
            // n28h
            // 
            this.n28h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n28h.Hexadecimal = true;
            this.n28h.Location = new System.Drawing.Point(302, 107);
            this.n28h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n28h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n28h.Name = "n28h";
            this.n28h.Size = new System.Drawing.Size(48, 22);
            this.n28h.TabIndex = 403;
            this.n28h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n28h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n28h.ValueChanged += new System.EventHandler(this.n28h_ValueChanged);
            // 
            // n29h
            // 
            this.n29h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n29h.Hexadecimal = true;
            this.n29h.Location = new System.Drawing.Point(302, 80);
            this.n29h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n29h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n29h.Name = "n29h";
            this.n29h.Size = new System.Drawing.Size(48, 22);
            this.n29h.TabIndex = 402;
            this.n29h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n29h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n29h.ValueChanged += new System.EventHandler(this.n29h_ValueChanged);
            // 
            // n2Ah
            // 
            this.n2Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Ah.Hexadecimal = true;
            this.n2Ah.Location = new System.Drawing.Point(302, 53);
            this.n2Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Ah.Name = "n2Ah";
            this.n2Ah.Size = new System.Drawing.Size(48, 22);
            this.n2Ah.TabIndex = 401;
            this.n2Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Ah.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n2Ah.ValueChanged += new System.EventHandler(this.n2Ah_ValueChanged);
            // 
            // n2Bh
            // 
            this.n2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Bh.Hexadecimal = true;
            this.n2Bh.Location = new System.Drawing.Point(302, 26);
            this.n2Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Bh.Name = "n2Bh";
            this.n2Bh.Size = new System.Drawing.Size(48, 22);
            this.n2Bh.TabIndex = 400;
            this.n2Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Bh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n2Bh.ValueChanged += new System.EventHandler(this.n2Bh_ValueChanged);
            // 
            // n2Ch
            // 
            this.n2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Ch.Hexadecimal = true;
            this.n2Ch.Location = new System.Drawing.Point(476, 593);
            this.n2Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Ch.Name = "n2Ch";
            this.n2Ch.Size = new System.Drawing.Size(48, 22);
            this.n2Ch.TabIndex = 399;
            this.n2Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Ch.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n2Ch.ValueChanged += new System.EventHandler(this.n2Ch_ValueChanged);
            // 
            // txt26h
            // 
            this.txt26h.BackColor = System.Drawing.Color.White;
            this.txt26h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt26h.Location = new System.Drawing.Point(230, 160);
            this.txt26h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt26h.MaxLength = 8;
            this.txt26h.Name = "txt26h";
            this.txt26h.Size = new System.Drawing.Size(63, 22);
            this.txt26h.TabIndex = 323;
            this.txt26h.TextChanged += new System.EventHandler(this.txt26h_TextChanged);
            // 
            // lbl26h
            // 
            this.lbl26h.AutoSize = true;
            this.lbl26h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl26h.Location = new System.Drawing.Point(192, 163);
            this.lbl26h.Name = "lbl26h";
            this.lbl26h.Size = new System.Drawing.Size(29, 16);
            this.lbl26h.TabIndex = 322;
            this.lbl26h.Text = "26h";
            // 
            // txt27h
            // 
            this.txt27h.BackColor = System.Drawing.Color.White;
            this.txt27h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt27h.Location = new System.Drawing.Point(230, 133);
            this.txt27h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt27h.MaxLength = 8;
            this.txt27h.Name = "txt27h";
            this.txt27h.Size = new System.Drawing.Size(63, 22);
            this.txt27h.TabIndex = 321;
            this.txt27h.TextChanged += new System.EventHandler(this.txt27h_TextChanged);
            // 
            // lbl27h
            // 
            this.lbl27h.AutoSize = true;
            this.lbl27h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl27h.Location = new System.Drawing.Point(192, 136);
            this.lbl27h.Name = "lbl27h";
            this.lbl27h.Size = new System.Drawing.Size(29, 16);
            this.lbl27h.TabIndex = 320;
            this.lbl27h.Text = "27h";
            // 
            // n26h
            // 
            this.n26h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n26h.Hexadecimal = true;
            this.n26h.Location = new System.Drawing.Point(302, 161);
            this.n26h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n26h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n26h.Name = "n26h";
            this.n26h.Size = new System.Drawing.Size(48, 22);
            this.n26h.TabIndex = 405;
            this.n26h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n26h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n26h.ValueChanged += new System.EventHandler(this.n26h_ValueChanged);
            // 
            // n27h
            // 
            this.n27h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n27h.Hexadecimal = true;
            this.n27h.Location = new System.Drawing.Point(302, 134);
            this.n27h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n27h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n27h.Name = "n27h";
            this.n27h.Size = new System.Drawing.Size(48, 22);
            this.n27h.TabIndex = 404;
            this.n27h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n27h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n27h.ValueChanged += new System.EventHandler(this.n27h_ValueChanged);


            this.tabInterpretedView.Controls.Add(this.gbSensorSettings);
            this.tabInterpretedView.Controls.Add(this.gbAccelerationData);
            this.tabInterpretedView.Location = new System.Drawing.Point(4, 26);
            this.tabInterpretedView.Name = "tabInterpretedView";
            this.tabInterpretedView.Size = new System.Drawing.Size(913, 630);
            this.tabInterpretedView.TabIndex = 2;
            this.tabInterpretedView.Text = "Interpreted Values View";
            this.tabInterpretedView.UseVisualStyleBackColor = true;
            // 
            // gbSensorSettings
            // 
            this.gbSensorSettings.Controls.Add(this.txt_selftestamp);
            this.gbSensorSettings.Controls.Add(this.txt_selftestaxis);
            this.gbSensorSettings.Controls.Add(this.label24);
            this.gbSensorSettings.Controls.Add(this.label23);
            this.gbSensorSettings.Controls.Add(this.cmbSelftestAxis);
            this.gbSensorSettings.Controls.Add(this.cmbSelftestSign);
            this.gbSensorSettings.Controls.Add(this.button6);
            this.gbSensorSettings.Controls.Add(this.cmbSleepdur);
            this.gbSensorSettings.Controls.Add(this.label22);
            this.gbSensorSettings.Controls.Add(this.cmbSelftestAmp);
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
            this.gbSensorSettings.Location = new System.Drawing.Point(234, 23);
            this.gbSensorSettings.Name = "gbSensorSettings";
            this.gbSensorSettings.Size = new System.Drawing.Size(445, 297);
            this.gbSensorSettings.TabIndex = 11;
            this.gbSensorSettings.TabStop = false;
            this.gbSensorSettings.Text = "Sensor Settings";
            // 
            // txt_selftestamp
            // 
            this.txt_selftestamp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_selftestamp.Location = new System.Drawing.Point(235, 160);
            this.txt_selftestamp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_selftestamp.Name = "txt_selftestamp";
            this.txt_selftestamp.ReadOnly = true;
            this.txt_selftestamp.Size = new System.Drawing.Size(58, 22);
            this.txt_selftestamp.TabIndex = 615;
            this.txt_selftestamp.TabStop = false;
            this.txt_selftestamp.Text = "0";
            // 
            // txt_selftestaxis
            // 
            this.txt_selftestaxis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_selftestaxis.Location = new System.Drawing.Point(235, 240);
            this.txt_selftestaxis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_selftestaxis.Name = "txt_selftestaxis";
            this.txt_selftestaxis.ReadOnly = true;
            this.txt_selftestaxis.Size = new System.Drawing.Size(58, 22);
            this.txt_selftestaxis.TabIndex = 614;
            this.txt_selftestaxis.TabStop = false;
            this.txt_selftestaxis.Text = "Off";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(136, 243);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 16);
            this.label24.TabIndex = 613;
            this.label24.Text = "self_test_axis";

            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(136, 201);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 16);
            this.label23.TabIndex = 612;
            this.label23.Text = "st_sign";

            // 
            // cmbSelftestAxis
            // 
            this.cmbSelftestAxis.FormattingEnabled = true;
            this.cmbSelftestAxis.Items.AddRange(new object[] {
            "00 = off",
            "01 = x-axis",
            "10 = y-axis",
            "11 = z-axis"});
            this.cmbSelftestAxis.Location = new System.Drawing.Point(10, 240);
            this.cmbSelftestAxis.Name = "cmbSelftestAxis";
            this.cmbSelftestAxis.Size = new System.Drawing.Size(121, 24);
            this.cmbSelftestAxis.TabIndex = 611;
            this.cmbSelftestAxis.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestAxis_SelectedIndexChanged);
            // 
            // cmbSelftestSign
            // 
            this.cmbSelftestSign.FormattingEnabled = true;
            this.cmbSelftestSign.Items.AddRange(new object[] {
            "0 = Positive",
            "1 = Negative"});
            this.cmbSelftestSign.Location = new System.Drawing.Point(10, 198);
            this.cmbSelftestSign.Name = "cmbSelftestSign";
            this.cmbSelftestSign.Size = new System.Drawing.Size(121, 24);
            this.cmbSelftestSign.TabIndex = 610;
            this.cmbSelftestSign.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestSign_SelectedIndexChanged);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(339, 267);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(83, 24);
            this.button6.TabIndex = 607;
            this.button6.Text = "Soft Reset";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // cmbSleepdur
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
            this.cmbSleepdur.Location = new System.Drawing.Point(11, 66);
            this.cmbSleepdur.Name = "cmbSleepdur";
            this.cmbSleepdur.Size = new System.Drawing.Size(120, 24);
            this.cmbSleepdur.TabIndex = 606;
            this.cmbSleepdur.SelectedIndexChanged += new System.EventHandler(this.cmbSleepdur_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(136, 160);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 16);
            this.label22.TabIndex = 609;
            this.label22.Text = "self_test_amp";
            // 
            // cmbSelftestAmp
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
            this.cmbSelftestAmp.Location = new System.Drawing.Point(10, 157);
            this.cmbSelftestAmp.Name = "cmbSelftestAmp";
            this.cmbSelftestAmp.Size = new System.Drawing.Size(121, 24);
            this.cmbSelftestAmp.TabIndex = 608;
            this.cmbSelftestAmp.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestAmp_SelectedIndexChanged);

            // 
            // chkSuspend
            // 
            this.chkSuspend.AutoSize = true;
            this.chkSuspend.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuspend.Location = new System.Drawing.Point(316, 26);
            this.chkSuspend.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkSuspend.Name = "chkSuspend";
            this.chkSuspend.Size = new System.Drawing.Size(76, 20);
            this.chkSuspend.TabIndex = 605;
            this.chkSuspend.Text = "suspend";
            this.chkSuspend.UseVisualStyleBackColor = true;
            this.chkSuspend.CheckedChanged += new System.EventHandler(this.chkSuspend_CheckedChanged);
            // 
            // cmbBandWidth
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
            this.cmbBandWidth.Size = new System.Drawing.Size(120, 24);
            this.cmbBandWidth.TabIndex = 604;
            this.cmbBandWidth.SelectedIndexChanged += new System.EventHandler(this.cmbBandWidth_SelectedIndexChanged);
            // 
            // cmbRange
            // 
            this.cmbRange.FormattingEnabled = true;
            this.cmbRange.Items.AddRange(new object[] {
            "0011 = ±2g",
            "0101 = ±4g",
            "1000 = ±8g",
            "1100 = ±16g",
            "xxxx = ±2g"});
            this.cmbRange.Location = new System.Drawing.Point(11, 112);
            this.cmbRange.Name = "cmbRange";
            this.cmbRange.Size = new System.Drawing.Size(120, 24);
            this.cmbRange.TabIndex = 603;
            this.cmbRange.SelectedIndexChanged += new System.EventHandler(this.cmbRange_SelectedIndexChanged);
            // 
            // txtRange_g
            // 
            this.txtRange_g.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRange_g.Location = new System.Drawing.Point(235, 109);
            this.txtRange_g.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRange_g.Name = "txtRange_g";
            this.txtRange_g.ReadOnly = true;
            this.txtRange_g.Size = new System.Drawing.Size(58, 22);

        }
    }
}
