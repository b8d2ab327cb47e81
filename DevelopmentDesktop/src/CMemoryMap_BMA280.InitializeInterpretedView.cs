/*
 * Lays out register rows (label, read-only text box, hex spinner capped at 255) and the
 * sensor-settings tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only sets properties and handlers, so every control field must already be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.txt36h.Location = new System.Drawing.Point(445, 86);
            this.txt36h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt36h.MaxLength = 8;
            this.txt36h.Name = "txt36h";
            this.txt36h.ReadOnly = true;
            this.txt36h.Size = new System.Drawing.Size(64, 22);
            this.txt36h.TabIndex = 486;
            this.txt36h.TextChanged += new System.EventHandler(this.txt36h_TextChanged);
            // 
            // lbl0Bh
            // 
            this.lbl0Bh.AutoSize = true;
            this.lbl0Bh.Enabled = false;
            this.lbl0Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Bh.Location = new System.Drawing.Point(15, 234);
            this.lbl0Bh.Name = "lbl0Bh";
            this.lbl0Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Bh.TabIndex = 525;
            this.lbl0Bh.Text = "0Bh";
            // 
            // lbl36h
            // 
            this.lbl36h.AutoSize = true;
            this.lbl36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl36h.Location = new System.Drawing.Point(411, 89);
            this.lbl36h.Name = "lbl36h";
            this.lbl36h.Size = new System.Drawing.Size(29, 16);
            this.lbl36h.TabIndex = 485;
            this.lbl36h.Text = "36h";
            // 
            // txt0Ch
            // 
            this.txt0Ch.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Ch.Location = new System.Drawing.Point(50, 202);
            this.txt0Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Ch.MaxLength = 8;
            this.txt0Ch.Name = "txt0Ch";
            this.txt0Ch.ReadOnly = true;
            this.txt0Ch.Size = new System.Drawing.Size(63, 22);
            this.txt0Ch.TabIndex = 524;
            this.txt0Ch.TextChanged += new System.EventHandler(this.txt0Ch_TextChanged);
            // 
            // lbl0Ch
            // 
            this.lbl0Ch.AutoSize = true;
            this.lbl0Ch.Enabled = false;
            this.lbl0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Ch.Location = new System.Drawing.Point(15, 205);
            this.lbl0Ch.Name = "lbl0Ch";
            this.lbl0Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl0Ch.TabIndex = 523;
            this.lbl0Ch.Text = "0Ch";
            // 
            // txt3Bh
            // 
            this.txt3Bh.BackColor = System.Drawing.Color.White;
            this.txt3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Bh.Location = new System.Drawing.Point(660, 144);
            this.txt3Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Bh.MaxLength = 8;
            this.txt3Bh.Name = "txt3Bh";
            this.txt3Bh.ReadOnly = true;
            this.txt3Bh.Size = new System.Drawing.Size(64, 22);
            this.txt3Bh.TabIndex = 476;
            this.txt3Bh.TextChanged += new System.EventHandler(this.txt3Bh_TextChanged);
            // 
            // lbl00h
            // 
            this.lbl00h.AutoSize = true;
            this.lbl00h.Enabled = false;
            this.lbl00h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl00h.Location = new System.Drawing.Point(15, 553);
            this.lbl00h.Name = "lbl00h";
            this.lbl00h.Size = new System.Drawing.Size(29, 16);
            this.lbl00h.TabIndex = 521;
            this.lbl00h.Text = "00h";
            // 
            // lbl3Bh
            // 
            this.lbl3Bh.AutoSize = true;
            this.lbl3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Bh.Location = new System.Drawing.Point(627, 147);
            this.lbl3Bh.Name = "lbl3Bh";
            this.lbl3Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl3Bh.TabIndex = 475;
            this.lbl3Bh.Text = "3Bh";
            // 
            // lbl01h
            // 
            this.lbl01h.AutoSize = true;
            this.lbl01h.Enabled = false;
            this.lbl01h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl01h.Location = new System.Drawing.Point(15, 524);
            this.lbl01h.Name = "lbl01h";
            this.lbl01h.Size = new System.Drawing.Size(29, 16);
            this.lbl01h.TabIndex = 519;
            this.lbl01h.Text = "01h";
            // 
            // n36h
            this.n36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n36h.Hexadecimal = true;
            this.n36h.Location = new System.Drawing.Point(517, 86);
            this.n36h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n36h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n36h.Name = "n36h";
            this.n36h.Size = new System.Drawing.Size(49, 22);
            this.n36h.TabIndex = 499;
            this.n36h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n36h.ValueChanged += new System.EventHandler(this.n36h_ValueChanged);
            // 
            // txt3Ch
            // 
            this.txt3Ch.BackColor = System.Drawing.Color.White;
            this.txt3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Ch.Location = new System.Drawing.Point(660, 115);
            this.txt3Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Ch.MaxLength = 8;
            this.txt3Ch.Name = "txt3Ch";
            this.txt3Ch.ReadOnly = true;
            this.txt3Ch.Size = new System.Drawing.Size(64, 22);
            this.txt3Ch.TabIndex = 474;
            this.txt3Ch.TextChanged += new System.EventHandler(this.txt3Ch_TextChanged);
            // 
            // lbl02h
            // 
            this.lbl02h.AutoSize = true;
            this.lbl02h.Enabled = false;
            this.lbl02h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl02h.Location = new System.Drawing.Point(15, 495);
            this.lbl02h.Name = "lbl02h";
            this.lbl02h.Size = new System.Drawing.Size(29, 16);
            this.lbl02h.TabIndex = 517;
            this.lbl02h.Text = "02h";
            // 
            // lbl3Ch
            // 
            this.lbl3Ch.AutoSize = true;
            this.lbl3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Ch.Location = new System.Drawing.Point(627, 118);
            this.lbl3Ch.Name = "lbl3Ch";
            this.lbl3Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl3Ch.TabIndex = 473;
            this.lbl3Ch.Text = "3Ch";
            // 
            // n04h
            // 
            this.n04h.BackColor = System.Drawing.Color.LemonChiffon;
            this.n04h.Enabled = false;
            this.n04h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n04h.Hexadecimal = true;
            this.n04h.Location = new System.Drawing.Point(122, 434);
            this.n04h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n04h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n04h.Name = "n04h";
            this.n04h.ReadOnly = true;
            this.n04h.Size = new System.Drawing.Size(48, 22);
            this.n04h.TabIndex = 551;
            this.n04h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n04h.ValueChanged += new System.EventHandler(this.n04h_ValueChanged);
            // 
            // n20h
            this.n20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n20h.Hexadecimal = true;
            this.n20h.Location = new System.Drawing.Point(320, 173);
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
            this.n20h.ValueChanged += new System.EventHandler(this.n20h_ValueChanged);
            // 
            // n05h
            // 
            this.n05h.BackColor = System.Drawing.Color.LemonChiffon;
            this.n05h.Enabled = false;
            this.n05h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n05h.Hexadecimal = true;
            this.n05h.Location = new System.Drawing.Point(122, 405);
            this.n05h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n05h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n05h.Name = "n05h";
            this.n05h.ReadOnly = true;
            this.n05h.Size = new System.Drawing.Size(48, 22);
            this.n05h.TabIndex = 550;
            this.n05h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n05h.ValueChanged += new System.EventHandler(this.hexNumericUpDown5_ValueChanged);
            // 
            // txt20h
            // 
            this.txt20h.BackColor = System.Drawing.Color.White;
            this.txt20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt20h.Location = new System.Drawing.Point(248, 173);
            this.txt20h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt20h.MaxLength = 8;
            this.txt20h.Name = "txt20h";
            this.txt20h.ReadOnly = true;
            this.txt20h.Size = new System.Drawing.Size(63, 22);
            this.txt20h.TabIndex = 467;
            this.txt20h.TextChanged += new System.EventHandler(this.txt20h_TextChanged);
            // 
            // n06h
            // 
            this.n06h.BackColor = System.Drawing.Color.LemonChiffon;
            this.n06h.Enabled = false;
            this.n06h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n06h.Hexadecimal = true;
            this.n06h.Location = new System.Drawing.Point(122, 376);
            this.n06h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n06h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n06h.Name = "n06h";
            this.n06h.ReadOnly = true;
            this.n06h.Size = new System.Drawing.Size(48, 22);
            this.n06h.TabIndex = 549;
            this.n06h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n06h.ValueChanged += new System.EventHandler(this.n06h_ValueChanged);
            // 
            // lbl20h
            // 
            this.lbl20h.AutoSize = true;
            this.lbl20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl20h.Location = new System.Drawing.Point(210, 176);
            this.lbl20h.Name = "lbl20h";
            this.lbl20h.Size = new System.Drawing.Size(29, 16);
            this.lbl20h.TabIndex = 466;
            this.lbl20h.Text = "20h";
            // 
            // n07h
            // 
            this.n07h.BackColor = System.Drawing.Color.LemonChiffon;
            this.n07h.Enabled = false;
            this.n07h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n07h.Hexadecimal = true;
            this.n07h.Location = new System.Drawing.Point(122, 347);
            this.n07h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n07h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n07h.Name = "n07h";
            this.n07h.ReadOnly = true;
            this.n07h.Size = new System.Drawing.Size(48, 22);
            this.n07h.TabIndex = 548;
            this.n07h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n07h.ValueChanged += new System.EventHandler(this.hexNumericUpDown7_ValueChanged);
            // 
            // txt2Dh
            // 
            this.txt2Dh.BackColor = System.Drawing.Color.White;
            this.txt2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Dh.Location = new System.Drawing.Point(445, 347);
            this.txt2Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Dh.MaxLength = 8;
            this.txt2Dh.Name = "txt2Dh";
            this.txt2Dh.ReadOnly = true;
            this.txt2Dh.Size = new System.Drawing.Size(64, 22);
            this.txt2Dh.TabIndex = 464;
            this.txt2Dh.TextChanged += new System.EventHandler(this.txt2Dh_TextChanged);
            // 
            // n08h
            // 
            this.n08h.BackColor = System.Drawing.Color.LemonChiffon;
            this.n08h.Enabled = false;
            this.n08h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n08h.Hexadecimal = true;
            this.n08h.Location = new System.Drawing.Point(122, 318);
            this.n08h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n08h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n08h.Name = "n08h";
            this.n08h.ReadOnly = true;
            this.n08h.Size = new System.Drawing.Size(48, 22);
            this.n08h.TabIndex = 547;
            this.n08h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n08h.ValueChanged += new System.EventHandler(this.n08h_ValueChanged);
            // 
            // lbl2Dh
            // 
            this.lbl2Dh.AutoSize = true;
            this.lbl2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Dh.Location = new System.Drawing.Point(411, 350);
            this.lbl2Dh.Name = "lbl2Dh";
            this.lbl2Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Dh.TabIndex = 463;
            this.lbl2Dh.Text = "2Dh";
            // 
            // n09h
            // 
            this.n09h.BackColor = System.Drawing.Color.LemonChiffon;
            this.n09h.Enabled = false;
            this.n09h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n09h.Hexadecimal = true;
            this.n09h.Location = new System.Drawing.Point(122, 289);
            this.n09h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n09h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n09h.Name = "n09h";
            this.n09h.ReadOnly = true;
            this.n09h.Size = new System.Drawing.Size(48, 22);
            this.n09h.TabIndex = 546;
            this.n09h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n09h.ValueChanged += new System.EventHandler(this.hexNumericUpDown9_ValueChanged);
            // 
            // n2Dh
            this.n2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Dh.Hexadecimal = true;
            this.n2Dh.Location = new System.Drawing.Point(517, 347);
            this.n2Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Dh.Name = "n2Dh";
            this.n2Dh.Size = new System.Drawing.Size(49, 22);
            this.n2Dh.TabIndex = 465;
            this.n2Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Dh.ValueChanged += new System.EventHandler(this.n2Dh_ValueChanged);
            // 
            // n3Bh
            this.n3Bh.BackColor = System.Drawing.Color.White;
            this.n3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Bh.Hexadecimal = true;
            this.n3Bh.Location = new System.Drawing.Point(732, 144);
            this.n3Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Bh.Name = "n3Bh";
            this.n3Bh.Size = new System.Drawing.Size(49, 22);
            this.n3Bh.TabIndex = 494;
            this.n3Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Bh.ValueChanged += new System.EventHandler(this.n3Bh_ValueChanged);
            // 
            // n0Ah
            // 
            this.n0Ah.BackColor = System.Drawing.Color.LemonChiffon;
            this.n0Ah.Enabled = false;
            this.n0Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0Ah.Hexadecimal = true;
            this.n0Ah.Location = new System.Drawing.Point(122, 260);
            this.n0Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n0Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n0Ah.Name = "n0Ah";
            this.n0Ah.ReadOnly = true;
            this.n0Ah.Size = new System.Drawing.Size(48, 22);
            this.n0Ah.TabIndex = 545;
            this.n0Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n0Ah.ValueChanged += new System.EventHandler(this.n0Ah_ValueChanged);
            // 
            // n2Fh
            this.n2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Fh.Hexadecimal = true;
            this.n2Fh.Location = new System.Drawing.Point(517, 289);
            this.n2Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Fh.Name = "n2Fh";
            this.n2Fh.Size = new System.Drawing.Size(49, 22);
            this.n2Fh.TabIndex = 453;
            this.n2Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Fh.ValueChanged += new System.EventHandler(this.n2Fh_ValueChanged);
            // 
            // n3Ch
            this.n3Ch.BackColor = System.Drawing.Color.White;
            this.n3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Ch.Hexadecimal = true;
            this.n3Ch.Location = new System.Drawing.Point(732, 115);
            this.n3Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Ch.Name = "n3Ch";
            this.n3Ch.Size = new System.Drawing.Size(49, 22);
            this.n3Ch.TabIndex = 493;
            this.n3Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Ch.ValueChanged += new System.EventHandler(this.n3Ch_ValueChanged);
            // 
            // n0Bh
            // 
            this.n0Bh.BackColor = System.Drawing.Color.LemonChiffon;
            this.n0Bh.Enabled = false;
            this.n0Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0Bh.Hexadecimal = true;
            this.n0Bh.Location = new System.Drawing.Point(122, 231);
            this.n0Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n0Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n0Bh.Name = "n0Bh";
            this.n0Bh.ReadOnly = true;
            this.n0Bh.Size = new System.Drawing.Size(48, 22);
            this.n0Bh.TabIndex = 544;
            this.n0Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n0Bh.ValueChanged += new System.EventHandler(this.n0Bh_ValueChanged);
            // 
            // n21h
            this.n21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n21h.Hexadecimal = true;
            this.n21h.Location = new System.Drawing.Point(320, 144);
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
            this.n21h.ValueChanged += new System.EventHandler(this.n21h_ValueChanged);
            // 
            // n0Ch
            this.n0Ch.BackColor = System.Drawing.Color.LemonChiffon;
            this.n0Ch.Enabled = false;
            this.n0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0Ch.Hexadecimal = true;
            this.n0Ch.Location = new System.Drawing.Point(122, 202);
            this.n0Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n0Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n0Ch.Name = "n0Ch";
            this.n0Ch.ReadOnly = true;
            this.n0Ch.Size = new System.Drawing.Size(48, 22);
            this.n0Ch.TabIndex = 543;
            this.n0Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n0Ch.ValueChanged += new System.EventHandler(this.n0Ch_ValueChanged);
            // 
            // n22h
            this.n22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n22h.Hexadecimal = true;
            this.n22h.Location = new System.Drawing.Point(320, 115);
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
            this.n22h.ValueChanged += new System.EventHandler(this.n22h_ValueChanged);
            // 
            // lbl03h
            // 
            this.lbl03h.AutoSize = true;
            this.lbl03h.Enabled = false;
            this.lbl03h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl03h.Location = new System.Drawing.Point(15, 466);
            this.lbl03h.Name = "lbl03h";
            this.lbl03h.Size = new System.Drawing.Size(29, 16);
            this.lbl03h.TabIndex = 541;
            this.lbl03h.Text = "03h";
            // 
            // n2Eh
            this.n2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Eh.Hexadecimal = true;
            this.n2Eh.Location = new System.Drawing.Point(517, 318);
            this.n2Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Eh.Name = "n2Eh";
            this.n2Eh.Size = new System.Drawing.Size(49, 22);
            this.n2Eh.TabIndex = 449;
            this.n2Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Eh.ValueChanged += new System.EventHandler(this.n2Eh_ValueChanged);
            // 
            // txt00h
            this.txt00h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt00h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt00h.Location = new System.Drawing.Point(50, 550);
            this.txt00h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt00h.MaxLength = 8;
            this.txt00h.Name = "txt00h";
            this.txt00h.ReadOnly = true;
            this.txt00h.Size = new System.Drawing.Size(63, 22);
            this.txt00h.TabIndex = 522;
            this.txt00h.TextChanged += new System.EventHandler(this.txt00h_TextChanged);
            // 
            // txt01h
            this.txt01h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt01h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt01h.Location = new System.Drawing.Point(50, 521);
            this.txt01h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt01h.MaxLength = 8;
            this.txt01h.Name = "txt01h";
            this.txt01h.ReadOnly = true;
            this.txt01h.Size = new System.Drawing.Size(63, 22);
            this.txt01h.TabIndex = 520;
            this.txt01h.TextChanged += new System.EventHandler(this.txt01h_TextChanged);
            // 
            // txt02h
            this.txt02h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt02h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt02h.Location = new System.Drawing.Point(50, 492);
            this.txt02h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt02h.MaxLength = 8;
            this.txt02h.Name = "txt02h";
            this.txt02h.ReadOnly = true;
            this.txt02h.Size = new System.Drawing.Size(63, 22);
            this.txt02h.TabIndex = 518;
            this.txt02h.TextChanged += new System.EventHandler(this.txt02h_TextChanged);
            // 
            // n03h
            // 
            this.n03h.BackColor = System.Drawing.Color.LemonChiffon;
            this.n03h.Enabled = false;
            this.n03h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n03h.Hexadecimal = true;
            this.n03h.Location = new System.Drawing.Point(122, 463);
            this.n03h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n03h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n03h.Name = "n03h";
            this.n03h.ReadOnly = true;
            this.n03h.Size = new System.Drawing.Size(48, 22);
            this.n03h.TabIndex = 552;
            this.n03h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n03h.ValueChanged += new System.EventHandler(this.n03h_ValueChanged);
            // 
            // txt0Dh
            this.txt0Dh.BackColor = System.Drawing.Color.White;
            this.txt0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Dh.Location = new System.Drawing.Point(50, 173);
            this.txt0Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Dh.MaxLength = 8;
            this.txt0Dh.Name = "txt0Dh";
            this.txt0Dh.ReadOnly = true;
            this.txt0Dh.Size = new System.Drawing.Size(63, 22);
            this.txt0Dh.TabIndex = 341;
            this.txt0Dh.TabStop = false;
            this.txt0Dh.TextChanged += new System.EventHandler(this.txt0Dh_TextChanged);
            // 
            // lbl0Dh
            // 
            this.lbl0Dh.AutoSize = true;
            this.lbl0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Dh.Location = new System.Drawing.Point(15, 176);
            this.lbl0Dh.Name = "lbl0Dh";
            this.lbl0Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Dh.TabIndex = 340;
            this.lbl0Dh.Text = "0Dh";
            // 
            // txt0Eh
            this.txt0Eh.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Eh.Location = new System.Drawing.Point(50, 144);
            this.txt0Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Eh.MaxLength = 8;
            this.txt0Eh.Name = "txt0Eh";
            this.txt0Eh.ReadOnly = true;
            this.txt0Eh.Size = new System.Drawing.Size(63, 22);
            this.txt0Eh.TabIndex = 339;
            this.txt0Eh.TabStop = false;
            this.txt0Eh.TextChanged += new System.EventHandler(this.txt0Eh_TextChanged);
            // 
            // lbl0Eh
            // 
            this.lbl0Eh.AutoSize = true;
            this.lbl0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Eh.Location = new System.Drawing.Point(15, 147);
            this.lbl0Eh.Name = "lbl0Eh";
            this.lbl0Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Eh.TabIndex = 338;
            this.lbl0Eh.Text = "0Eh";
            // 
            // txt0Fh
            this.txt0Fh.BackColor = System.Drawing.Color.White;
            this.txt0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Fh.Location = new System.Drawing.Point(50, 115);
            this.txt0Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Fh.MaxLength = 8;
            this.txt0Fh.Name = "txt0Fh";
            this.txt0Fh.ReadOnly = true;
            this.txt0Fh.Size = new System.Drawing.Size(63, 22);
            this.txt0Fh.TabIndex = 337;
            this.txt0Fh.TabStop = false;
            this.txt0Fh.TextChanged += new System.EventHandler(this.txt0Fh_TextChanged);
            // 
            // lbl0Fh
            // 
            this.lbl0Fh.AutoSize = true;
            this.lbl0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Fh.Location = new System.Drawing.Point(15, 118);
            this.lbl0Fh.Name = "lbl0Fh";
            this.lbl0Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl0Fh.TabIndex = 336;
            this.lbl0Fh.Text = "0Fh";
            // 
            // txt23h
            this.txt23h.BackColor = System.Drawing.Color.White;
            this.txt23h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt23h.Location = new System.Drawing.Point(248, 86);
            this.txt23h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt23h.MaxLength = 8;
            this.txt23h.Name = "txt23h";
            this.txt23h.ReadOnly = true;
            this.txt23h.Size = new System.Drawing.Size(63, 22);
            this.txt23h.TabIndex = 329;
            this.txt23h.TabStop = false;
            this.txt23h.TextChanged += new System.EventHandler(this.txt23h_TextChanged);
            // 
            // lbl23h
            // 
            this.lbl23h.AutoSize = true;
            this.lbl23h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl23h.Location = new System.Drawing.Point(211, 89);
            this.lbl23h.Name = "lbl23h";
            this.lbl23h.Size = new System.Drawing.Size(29, 16);
            this.lbl23h.TabIndex = 328;
            this.lbl23h.Text = "23h";
            // 
            // txt24h
            this.txt24h.BackColor = System.Drawing.Color.White;
            this.txt24h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt24h.Location = new System.Drawing.Point(248, 57);
            this.txt24h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt24h.MaxLength = 8;
            this.txt24h.Name = "txt24h";
            this.txt24h.ReadOnly = true;
            this.txt24h.Size = new System.Drawing.Size(63, 22);
            this.txt24h.TabIndex = 327;
            this.txt24h.TabStop = false;
            this.txt24h.TextChanged += new System.EventHandler(this.txt24h_TextChanged);
            // 
            // lbl24h
            // 
            this.lbl24h.AutoSize = true;
            this.lbl24h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl24h.Location = new System.Drawing.Point(210, 60);
            this.lbl24h.Name = "lbl24h";
            this.lbl24h.Size = new System.Drawing.Size(29, 16);
            this.lbl24h.TabIndex = 326;
            this.lbl24h.Text = "24h";
            // 
            // txt25h
            this.txt25h.BackColor = System.Drawing.Color.White;
            this.txt25h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt25h.Location = new System.Drawing.Point(248, 28);
            this.txt25h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt25h.MaxLength = 8;
            this.txt25h.Name = "txt25h";
            this.txt25h.ReadOnly = true;
            this.txt25h.Size = new System.Drawing.Size(63, 22);
            this.txt25h.TabIndex = 325;
            this.txt25h.TextChanged += new System.EventHandler(this.txt25h_TextChanged);
            // 
            // lbl25h
            // 
            this.lbl25h.AutoSize = true;
            this.lbl25h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl25h.Location = new System.Drawing.Point(211, 31);
            this.lbl25h.Name = "lbl25h";
            this.lbl25h.Size = new System.Drawing.Size(29, 16);
            this.lbl25h.TabIndex = 324;
            this.lbl25h.Text = "25h";
            // 
            // txt28h
            // 
            this.txt28h.BackColor = System.Drawing.Color.White;
            this.txt28h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt28h.Location = new System.Drawing.Point(445, 492);
            this.txt28h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt28h.MaxLength = 8;
            this.txt28h.Name = "txt28h";
            this.txt28h.ReadOnly = true;
            this.txt28h.Size = new System.Drawing.Size(64, 22);
            this.txt28h.TabIndex = 319;
            this.txt28h.TextChanged += new System.EventHandler(this.txt28h_TextChanged);
            // 
            // lbl28h
            // 
            this.lbl28h.AutoSize = true;
            this.lbl28h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl28h.Location = new System.Drawing.Point(411, 495);
            this.lbl28h.Name = "lbl28h";
            this.lbl28h.Size = new System.Drawing.Size(29, 16);
            this.lbl28h.TabIndex = 318;
            this.lbl28h.Text = "28h";
            // 
            // txt29h
            // 
            this.txt29h.BackColor = System.Drawing.Color.White;
            this.txt29h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt29h.Location = new System.Drawing.Point(445, 463);
            this.txt29h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt29h.MaxLength = 8;
            this.txt29h.Name = "txt29h";
            this.txt29h.ReadOnly = true;
            this.txt29h.Size = new System.Drawing.Size(64, 22);
            this.txt29h.TabIndex = 317;
            this.txt29h.TextChanged += new System.EventHandler(this.txt29h_TextChanged);
            // 
            // lbl29h
            // 
            this.lbl29h.AutoSize = true;
            this.lbl29h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl29h.Location = new System.Drawing.Point(411, 466);
            this.lbl29h.Name = "lbl29h";
            this.lbl29h.Size = new System.Drawing.Size(29, 16);
            this.lbl29h.TabIndex = 316;
            this.lbl29h.Text = "29h";
            // 
            // txt2Ah
            // 
            this.txt2Ah.BackColor = System.Drawing.Color.White;
            this.txt2Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Ah.Location = new System.Drawing.Point(445, 434);
            this.txt2Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Ah.MaxLength = 8;
            this.txt2Ah.Name = "txt2Ah";
            this.txt2Ah.ReadOnly = true;
            this.txt2Ah.Size = new System.Drawing.Size(64, 22);
            this.txt2Ah.TabIndex = 315;
            this.txt2Ah.TextChanged += new System.EventHandler(this.txt2Ah_TextChanged);
            // 
            // lbl2Ah
            // 
            this.lbl2Ah.AutoSize = true;
            this.lbl2Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Ah.Location = new System.Drawing.Point(411, 437);
            this.lbl2Ah.Name = "lbl2Ah";
            this.lbl2Ah.Size = new System.Drawing.Size(31, 16);
            this.lbl2Ah.TabIndex = 314;
            this.lbl2Ah.Text = "2Ah";
            // 
            // txt2Bh
            // 
            this.txt2Bh.BackColor = System.Drawing.Color.White;
            this.txt2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Bh.Location = new System.Drawing.Point(445, 405);
            this.txt2Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Bh.MaxLength = 8;
            this.txt2Bh.Name = "txt2Bh";
            this.txt2Bh.ReadOnly = true;
            this.txt2Bh.Size = new System.Drawing.Size(64, 22);
            this.txt2Bh.TabIndex = 313;
            this.txt2Bh.TextChanged += new System.EventHandler(this.txt2Bh_TextChanged);
            // 
            // lbl2Bh
            // 
            this.lbl2Bh.AutoSize = true;
            this.lbl2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Bh.Location = new System.Drawing.Point(411, 408);
            this.lbl2Bh.Name = "lbl2Bh";
            this.lbl2Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Bh.TabIndex = 312;
            this.lbl2Bh.Text = "2Bh";
            // 
            // txt2Ch
            // 
            this.txt2Ch.BackColor = System.Drawing.Color.White;
            this.txt2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Ch.Location = new System.Drawing.Point(445, 376);
            this.txt2Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Ch.MaxLength = 8;
            this.txt2Ch.Name = "txt2Ch";
            this.txt2Ch.ReadOnly = true;
            this.txt2Ch.Size = new System.Drawing.Size(64, 22);
            this.txt2Ch.TabIndex = 311;
            this.txt2Ch.TextChanged += new System.EventHandler(this.txt2Ch_TextChanged);
            // 
            // lbl2Ch
            // 
            this.lbl2Ch.AutoSize = true;
            this.lbl2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Ch.Location = new System.Drawing.Point(411, 379);
            this.lbl2Ch.Name = "lbl2Ch";
            this.lbl2Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl2Ch.TabIndex = 310;
            this.lbl2Ch.Text = "2Ch";
            // 
            // txt2Eh
            // 
            this.txt2Eh.BackColor = System.Drawing.Color.White;
            this.txt2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Eh.Location = new System.Drawing.Point(445, 318);
            this.txt2Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Eh.MaxLength = 8;
            this.txt2Eh.Name = "txt2Eh";
            this.txt2Eh.ReadOnly = true;
            this.txt2Eh.Size = new System.Drawing.Size(64, 22);
            this.txt2Eh.TabIndex = 307;
            this.txt2Eh.TextChanged += new System.EventHandler(this.txt2Eh_TextChanged);
            // 
            // lbl2Eh
            // 
            this.lbl2Eh.AutoSize = true;
            this.lbl2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Eh.Location = new System.Drawing.Point(411, 321);
            this.lbl2Eh.Name = "lbl2Eh";
            this.lbl2Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Eh.TabIndex = 306;
            this.lbl2Eh.Text = "2Eh";
            // 
            // txt2Fh
            // 
            this.txt2Fh.BackColor = System.Drawing.Color.White;
            this.txt2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2Fh.Location = new System.Drawing.Point(445, 289);
            this.txt2Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt2Fh.MaxLength = 8;
            this.txt2Fh.Name = "txt2Fh";
            this.txt2Fh.ReadOnly = true;
            this.txt2Fh.Size = new System.Drawing.Size(64, 22);
            this.txt2Fh.TabIndex = 305;
            this.txt2Fh.TextChanged += new System.EventHandler(this.txt2Fh_TextChanged);
            // 
            // lbl2Fh
            // 
            this.lbl2Fh.AutoSize = true;
            this.lbl2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Fh.Location = new System.Drawing.Point(411, 292);
            this.lbl2Fh.Name = "lbl2Fh";
            this.lbl2Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl2Fh.TabIndex = 304;
            this.lbl2Fh.Text = "2Fh";
            // 
            // txt21h
            // 
            this.txt21h.BackColor = System.Drawing.Color.White;
            this.txt21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt21h.Location = new System.Drawing.Point(248, 144);
            this.txt21h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt21h.MaxLength = 8;
            this.txt21h.Name = "txt21h";
            this.txt21h.ReadOnly = true;
            this.txt21h.Size = new System.Drawing.Size(63, 22);
            this.txt21h.TabIndex = 301;
            this.txt21h.TextChanged += new System.EventHandler(this.txt21h_TextChanged);
            // 
            // lbl21h
            // 
            this.lbl21h.AutoSize = true;
            this.lbl21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl21h.Location = new System.Drawing.Point(211, 147);
            this.lbl21h.Name = "lbl21h";
            this.lbl21h.Size = new System.Drawing.Size(29, 16);
            this.lbl21h.TabIndex = 300;
            this.lbl21h.Text = "21h";
            // 
            // txt22h
            // 
            this.txt22h.BackColor = System.Drawing.Color.White;
            this.txt22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt22h.Location = new System.Drawing.Point(248, 115);
            this.txt22h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt22h.MaxLength = 8;
            this.txt22h.Name = "txt22h";
            this.txt22h.ReadOnly = true;
            this.txt22h.Size = new System.Drawing.Size(63, 22);
            this.txt22h.TabIndex = 299;
            this.txt22h.TextChanged += new System.EventHandler(this.txt22h_TextChanged);
            // 
            // lbl22h
            // 
            this.lbl22h.AutoSize = true;
            this.lbl22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl22h.Location = new System.Drawing.Point(211, 118);
            this.lbl22h.Name = "lbl22h";
            this.lbl22h.Size = new System.Drawing.Size(29, 16);
            this.lbl22h.TabIndex = 298;
            this.lbl22h.Text = "22h";
            // 
            // n0Dh
            this.n0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0Dh.Hexadecimal = true;
            this.n0Dh.Location = new System.Drawing.Point(122, 173);
            this.n0Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n0Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n0Dh.Name = "n0Dh";
            this.n0Dh.Size = new System.Drawing.Size(48, 22);
            this.n0Dh.TabIndex = 414;
            this.n0Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n0Dh.ValueChanged += new System.EventHandler(this.n0Dh_ValueChanged);
            // 
            // n0Eh
            this.n0Eh.BackColor = System.Drawing.Color.LemonChiffon;
            this.n0Eh.Enabled = false;
            this.n0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0Eh.Hexadecimal = true;
            this.n0Eh.Location = new System.Drawing.Point(122, 144);
            this.n0Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n0Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n0Eh.Name = "n0Eh";
            this.n0Eh.ReadOnly = true;
            this.n0Eh.Size = new System.Drawing.Size(48, 22);
            this.n0Eh.TabIndex = 413;
            this.n0Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n0Eh.ValueChanged += new System.EventHandler(this.n0Eh_ValueChanged);
            // 
            // n0Fh
            this.n0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0Fh.Hexadecimal = true;
            this.n0Fh.Location = new System.Drawing.Point(122, 115);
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
            this.n0Fh.ValueChanged += new System.EventHandler(this.n0Fh_ValueChanged);
            // 
            // n23h
            this.n23h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n23h.Hexadecimal = true;
            this.n23h.Location = new System.Drawing.Point(320, 86);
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
            this.n23h.ValueChanged += new System.EventHandler(this.n23h_ValueChanged);
            // 
            // n24h
            this.n24h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n24h.Hexadecimal = true;
            this.n24h.Location = new System.Drawing.Point(320, 57);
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
            this.n24h.ValueChanged += new System.EventHandler(this.n24h_ValueChanged);
            // 
            // n25h
            this.n25h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n25h.Hexadecimal = true;
            this.n25h.Location = new System.Drawing.Point(320, 28);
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
            this.n25h.ValueChanged += new System.EventHandler(this.n25h_ValueChanged);
            // 
            // n28h
            this.n28h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n28h.Hexadecimal = true;
            this.n28h.Location = new System.Drawing.Point(517, 492);
            this.n28h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n28h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n28h.Name = "n28h";
            this.n28h.Size = new System.Drawing.Size(49, 22);
            this.n28h.TabIndex = 403;
            this.n28h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n28h.ValueChanged += new System.EventHandler(this.n28h_ValueChanged);
            // 
            // n29h
            this.n29h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n29h.Hexadecimal = true;
            this.n29h.Location = new System.Drawing.Point(517, 463);
            this.n29h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n29h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n29h.Name = "n29h";
            this.n29h.Size = new System.Drawing.Size(49, 22);
            this.n29h.TabIndex = 402;
            this.n29h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n29h.ValueChanged += new System.EventHandler(this.n29h_ValueChanged);
            // 
            // n2Ah
            this.n2Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Ah.Hexadecimal = true;
            this.n2Ah.Location = new System.Drawing.Point(517, 434);
            this.n2Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Ah.Name = "n2Ah";
            this.n2Ah.Size = new System.Drawing.Size(49, 22);
            this.n2Ah.TabIndex = 401;
            this.n2Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Ah.ValueChanged += new System.EventHandler(this.n2Ah_ValueChanged);
            // 
            // n2Bh
            this.n2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Bh.Hexadecimal = true;
            this.n2Bh.Location = new System.Drawing.Point(517, 405);
            this.n2Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Bh.Name = "n2Bh";
            this.n2Bh.Size = new System.Drawing.Size(49, 22);
            this.n2Bh.TabIndex = 400;
            this.n2Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Bh.ValueChanged += new System.EventHandler(this.n2Bh_ValueChanged);
            // 
            // n2Ch
            this.n2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2Ch.Hexadecimal = true;
            this.n2Ch.Location = new System.Drawing.Point(517, 376);
            this.n2Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n2Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n2Ch.Name = "n2Ch";
            this.n2Ch.Size = new System.Drawing.Size(49, 22);
            this.n2Ch.TabIndex = 399;
            this.n2Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n2Ch.ValueChanged += new System.EventHandler(this.n2Ch_ValueChanged);
            // 
            // txt26h
            this.txt26h.BackColor = System.Drawing.Color.White;
            this.txt26h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt26h.Location = new System.Drawing.Point(445, 550);
            this.txt26h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt26h.MaxLength = 8;
            this.txt26h.Name = "txt26h";
            this.txt26h.ReadOnly = true;
            this.txt26h.Size = new System.Drawing.Size(64, 22);
            this.txt26h.TabIndex = 323;
            this.txt26h.TextChanged += new System.EventHandler(this.txt26h_TextChanged);
            // 
            // lbl26h
            // 
            this.lbl26h.AutoSize = true;
            this.lbl26h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl26h.Location = new System.Drawing.Point(411, 553);
            this.lbl26h.Name = "lbl26h";
            this.lbl26h.Size = new System.Drawing.Size(29, 16);
            this.lbl26h.TabIndex = 322;
            this.lbl26h.Text = "26h";
            // 
            // txt27h
            // 
            this.txt27h.BackColor = System.Drawing.Color.White;
            this.txt27h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt27h.Location = new System.Drawing.Point(445, 521);
            this.txt27h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt27h.MaxLength = 8;
            this.txt27h.Name = "txt27h";
            this.txt27h.ReadOnly = true;
            this.txt27h.Size = new System.Drawing.Size(64, 22);
            this.txt27h.TabIndex = 321;
            this.txt27h.TextChanged += new System.EventHandler(this.txt27h_TextChanged);
            // 
            // lbl27h
            // 
            this.lbl27h.AutoSize = true;
            this.lbl27h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl27h.Location = new System.Drawing.Point(411, 524);
            this.lbl27h.Name = "lbl27h";
            this.lbl27h.Size = new System.Drawing.Size(29, 16);
            this.lbl27h.TabIndex = 320;
            this.lbl27h.Text = "27h";
            // 
            // n26h
            this.n26h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n26h.Hexadecimal = true;
            this.n26h.Location = new System.Drawing.Point(517, 550);
            this.n26h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n26h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n26h.Name = "n26h";
            this.n26h.Size = new System.Drawing.Size(49, 22);
            this.n26h.TabIndex = 405;
            this.n26h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n26h.ValueChanged += new System.EventHandler(this.n26h_ValueChanged);
            // 
            // n27h
            this.n27h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n27h.Hexadecimal = true;
            this.n27h.Location = new System.Drawing.Point(517, 521);
            this.n27h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n27h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n27h.Name = "n27h";
            this.n27h.Size = new System.Drawing.Size(49, 22);
            this.n27h.TabIndex = 404;
            this.n27h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n27h.ValueChanged += new System.EventHandler(this.n27h_ValueChanged);
            // 
            // tabPage1
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.gbSensorSettings250);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(860, 589);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Interpreted View";

            // gbSensorSettings250
            // 
            this.gbSensorSettings250.Controls.Add(this.cmbOperationMode);
            this.gbSensorSettings250.Controls.Add(this.lblOpMode);
            this.gbSensorSettings250.Controls.Add(this.label211);
            this.gbSensorSettings250.Controls.Add(this.label212);
            this.gbSensorSettings250.Controls.Add(this.cmbSelftestAxis280);
            this.gbSensorSettings250.Controls.Add(this.cmbSelftestSign280);
            this.gbSensorSettings250.Controls.Add(this.label213);
            this.gbSensorSettings250.Controls.Add(this.cmbSelftestAmp280);
            this.gbSensorSettings250.Controls.Add(this.btnSoftReset280);
            this.gbSensorSettings250.Controls.Add(this.cmbSleepdur280);
            this.gbSensorSettings250.Controls.Add(this.cmbBandWidth280);
            this.gbSensorSettings250.Controls.Add(this.cmbRange280);
            this.gbSensorSettings250.Controls.Add(this.label214);
            this.gbSensorSettings250.Controls.Add(this.label215);
            this.gbSensorSettings250.Controls.Add(this.label216);
            this.gbSensorSettings250.Location = new System.Drawing.Point(17, 21);
            this.gbSensorSettings250.Name = "gbSensorSettings250";
            this.gbSensorSettings250.Size = new System.Drawing.Size(362, 398);
            this.gbSensorSettings250.TabIndex = 621;
            this.gbSensorSettings250.TabStop = false;
            this.gbSensorSettings250.Text = "Sensor Settings";

            // cmbOperationMode
            // 
            this.cmbOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperationMode.FormattingEnabled = true;
            this.cmbOperationMode.Items.AddRange(new object[] { "Normal", "", "", "", "", "", "", "" });
            this.cmbOperationMode.Location = new System.Drawing.Point(176, 40);
            this.cmbOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbOperationMode.Name = "cmbOperationMode";
            this.cmbOperationMode.Size = new System.Drawing.Size(125, 24);
            this.cmbOperationMode.TabIndex = 617;
            this.cmbOperationMode.SelectedIndexChanged += new System.EventHandler(this.cmbOperationMode_SelectedIndexChanged);
            this.cmbOperationMode.SelectionChangeCommitted += new System.EventHandler(this.cmbOperationMode_SelectionChangeCommitted);
            // lblOpMode
            this.lblOpMode.AutoSize = true;
            this.lblOpMode.Location = new System.Drawing.Point(58, 44);
            this.lblOpMode.Name = "lblOpMode";
            this.lblOpMode.Size = new System.Drawing.Size(100, 16);
            this.lblOpMode.TabIndex = 616;
            this.lblOpMode.Text = "Operation Mode";
            // label211
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.Location = new System.Drawing.Point(58, 269);
            this.label211.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(95, 16);
            this.label211.TabIndex = 613;
            this.label211.Text = "Self Test Mode";
            // label212
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.Location = new System.Drawing.Point(58, 314);
            this.label212.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(89, 16);
            this.label212.TabIndex = 612;
            this.label212.Text = "Self Test Sign";
            // cmbSelftestAxis280
            this.cmbSelftestAxis280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelftestAxis280.FormattingEnabled = true;
            this.cmbSelftestAxis280.Items.AddRange(new object[] { "00 = OFF", "01 = X-axis", "10 = Y-axis", "11 = Z-axis" });
            this.cmbSelftestAxis280.Location = new System.Drawing.Point(176, 265);
            this.cmbSelftestAxis280.Name = "cmbSelftestAxis280";
            this.cmbSelftestAxis280.Size = new System.Drawing.Size(125, 24);
            this.cmbSelftestAxis280.TabIndex = 611;
            this.cmbSelftestAxis280.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestAxis280_SelectedIndexChanged);
            this.cmbSelftestAxis280.SelectionChangeCommitted += new System.EventHandler(this.cmbSelftestAxis280_SelectionChangeCommitted);
            // cmbSelftestSign280
            this.cmbSelftestSign280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelftestSign280.FormattingEnabled = true;
            this.cmbSelftestSign280.Items.AddRange(new object[] { "0 = Negative", "1 = Positive" });
            this.cmbSelftestSign280.Location = new System.Drawing.Point(176, 310);
            this.cmbSelftestSign280.Name = "cmbSelftestSign280";
            this.cmbSelftestSign280.Size = new System.Drawing.Size(125, 24);
            this.cmbSelftestSign280.TabIndex = 610;
            this.cmbSelftestSign280.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestSign280_SelectedIndexChanged);
            this.cmbSelftestSign280.SelectionChangeCommitted += new System.EventHandler(this.cmbSelftestSign280_SelectionChangeCommitted);
            // label213
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.Location = new System.Drawing.Point(58, 224);
            this.label213.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(90, 16);
            this.label213.TabIndex = 609;
            this.label213.Text = "Self Test Amp";
            // cmbSelftestAmp280
            this.cmbSelftestAmp280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelftestAmp280.FormattingEnabled = true;
            this.cmbSelftestAmp280.Items.AddRange(new object[] { "0", "1" });
            this.cmbSelftestAmp280.Location = new System.Drawing.Point(177, 220);
            this.cmbSelftestAmp280.Name = "cmbSelftestAmp280";
            this.cmbSelftestAmp280.Size = new System.Drawing.Size(124, 24);
            this.cmbSelftestAmp280.TabIndex = 608;
            this.cmbSelftestAmp280.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestAmp280_SelectedIndexChanged);
            this.cmbSelftestAmp280.SelectionChangeCommitted += new System.EventHandler(this.cmbSelftestAmp280_SelectionChangeCommitted);
            // btnSoftReset280
            this.btnSoftReset280.Location = new System.Drawing.Point(175, 352);
            this.btnSoftReset280.Name = "btnSoftReset280";
            this.btnSoftReset280.Size = new System.Drawing.Size(120, 32);
            this.btnSoftReset280.TabIndex = 607;
            this.btnSoftReset280.Text = "Soft Reset";
            this.btnSoftReset280.UseVisualStyleBackColor = true;
            this.btnSoftReset280.Click += new System.EventHandler(this.btnSoftReset280_Click);
            // cmbSleepdur280
            this.cmbSleepdur280.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSleepdur280.FormattingEnabled = true;
            this.cmbSleepdur280.Items.AddRange(new object[] { "0101 = 0.5ms", "0110 = 1ms", "0111 = 2ms", "1000 = 4ms", "1001 = 6ms", "1010 = 10ms", "1011 = 25ms", "1100 = 50ms", "1101 = 100ms", "1110 = 500ms", "1111 = 1s" });
        }
    }
}
