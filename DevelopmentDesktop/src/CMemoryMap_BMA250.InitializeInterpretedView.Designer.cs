namespace DevelopmentDesktop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using IxdeDex;
	

	
    public partial class CMemoryMap_BMA250:Form
    {		
		private void InitializeComponentPart5()
		{
            // 
            // txtE42h
            // 
            this.txtE42h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE42h.MaxLength = 8;
            this.txtE42h.Name = "txtE42h";
            this.txtE42h.ReadOnly = true;
            this.txtE42h.Size = new System.Drawing.Size(63, 22);
            this.txtE42h.TabIndex = 350;
            this.txtE42h.Visible = false;
            this.txtE42h.TextChanged += new System.EventHandler(this.txtE42h_TextChanged);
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
            // 
            // nE43h
            // 
            this.nE43h.BackColor = System.Drawing.Color.Wheat;
            this.nE43h.Enabled = false;
            this.nE43h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE43h.Hexadecimal = true;
            this.nE43h.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nE43h.Location = new System.Drawing.Point(640, 565);
            this.nE43h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE43h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE43h.Name = "nE43h";
            this.nE43h.ReadOnly = true;
            this.nE43h.Size = new System.Drawing.Size(48, 22);
            this.nE43h.TabIndex = 428;
            this.nE43h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE43h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE43h.Visible = false;
            this.nE43h.ValueChanged += new System.EventHandler(this.nE43h_ValueChanged);
            // 
            // nE63h
            // 
            this.nE63h.BackColor = System.Drawing.Color.LightCyan;
            this.nE63h.Enabled = false;
            this.nE63h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE63h.Hexadecimal = true;
            this.nE63h.Location = new System.Drawing.Point(842, 23);
            this.nE63h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE63h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE63h.Name = "nE63h";
            this.nE63h.Size = new System.Drawing.Size(48, 22);
            this.nE63h.TabIndex = 494;
            this.nE63h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE63h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE63h.Visible = false;
            // 
            // txtE61h
            // 
            this.txtE61h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE61h.Enabled = false;
            this.txtE61h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE61h.Location = new System.Drawing.Point(774, 74);
            this.txtE61h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE61h.MaxLength = 8;
            this.txtE61h.Name = "txtE61h";
            this.txtE61h.ReadOnly = true;
            this.txtE61h.Size = new System.Drawing.Size(63, 22);
            this.txtE61h.TabIndex = 489;
            this.txtE61h.Visible = false;
            // 
            // nE5Dh
            // 
            this.nE5Dh.BackColor = System.Drawing.Color.LightCyan;
            this.nE5Dh.Enabled = false;
            this.nE5Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Dh.Hexadecimal = true;
            this.nE5Dh.Location = new System.Drawing.Point(842, 181);
            this.nE5Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Dh.Name = "nE5Dh";
            this.nE5Dh.Size = new System.Drawing.Size(48, 22);
            this.nE5Dh.TabIndex = 429;
            this.nE5Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Dh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE5Dh.Visible = false;
            this.nE5Dh.ValueChanged += new System.EventHandler(this.nE5Dh_ValueChanged);
            // 
            // txtE63h
            // 
            this.txtE63h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE63h.Enabled = false;
            this.txtE63h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE63h.Location = new System.Drawing.Point(774, 23);
            this.txtE63h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE63h.MaxLength = 8;
            this.txtE63h.Name = "txtE63h";
            this.txtE63h.ReadOnly = true;
            this.txtE63h.Size = new System.Drawing.Size(63, 22);
            this.txtE63h.TabIndex = 493;
            this.txtE63h.Visible = false;
            // 
            // nE5Ch
            // 
            this.nE5Ch.BackColor = System.Drawing.Color.LightCyan;
            this.nE5Ch.Enabled = false;
            this.nE5Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Ch.Hexadecimal = true;
            this.nE5Ch.Location = new System.Drawing.Point(842, 208);
            this.nE5Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Ch.Name = "nE5Ch";
            this.nE5Ch.Size = new System.Drawing.Size(48, 22);
            this.nE5Ch.TabIndex = 430;
            this.nE5Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Ch.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE5Ch.Visible = false;
            this.nE5Ch.ValueChanged += new System.EventHandler(this.nE5Ch_ValueChanged);
            // 
            // nE5Bh
            // 
            this.nE5Bh.BackColor = System.Drawing.Color.LightCyan;
            this.nE5Bh.Enabled = false;
            this.nE5Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Bh.Hexadecimal = true;
            this.nE5Bh.Location = new System.Drawing.Point(842, 235);
            this.nE5Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Bh.Name = "nE5Bh";
            this.nE5Bh.Size = new System.Drawing.Size(48, 22);
            this.nE5Bh.TabIndex = 431;
            this.nE5Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Bh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE5Bh.Visible = false;
            this.nE5Bh.ValueChanged += new System.EventHandler(this.nE5Bh_ValueChanged);
            // 
            // nE62h
            // 
            this.nE62h.BackColor = System.Drawing.Color.LightCyan;
            this.nE62h.Enabled = false;
            this.nE62h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE62h.Hexadecimal = true;
            this.nE62h.Location = new System.Drawing.Point(842, 49);
            this.nE62h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE62h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE62h.Name = "nE62h";
            this.nE62h.Size = new System.Drawing.Size(48, 22);
            this.nE62h.TabIndex = 492;
            this.nE62h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE62h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE62h.Visible = false;
            // 
            // nE5Ah
            // 
            this.nE5Ah.BackColor = System.Drawing.Color.LightCyan;
            this.nE5Ah.Enabled = false;
            this.nE5Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Ah.Hexadecimal = true;
            this.nE5Ah.Location = new System.Drawing.Point(842, 262);
            this.nE5Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Ah.Name = "nE5Ah";
            this.nE5Ah.Size = new System.Drawing.Size(48, 22);
            this.nE5Ah.TabIndex = 432;
            this.nE5Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Ah.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE5Ah.Visible = false;
            this.nE5Ah.ValueChanged += new System.EventHandler(this.nE5Ah_ValueChanged);
            // 
            // nE59h
            // 
            this.nE59h.BackColor = System.Drawing.Color.LightCyan;
            this.nE59h.Enabled = false;
            this.nE59h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE59h.Hexadecimal = true;
            this.nE59h.Location = new System.Drawing.Point(842, 289);
            this.nE59h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE59h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE59h.Name = "nE59h";
            this.nE59h.Size = new System.Drawing.Size(48, 22);
            this.nE59h.TabIndex = 433;
            this.nE59h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE59h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE59h.Visible = false;
            this.nE59h.ValueChanged += new System.EventHandler(this.nE59h_ValueChanged);
            // 
            // txtE62h
            // 
            this.txtE62h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE62h.Enabled = false;
            this.txtE62h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE62h.Location = new System.Drawing.Point(774, 49);
            this.txtE62h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE62h.MaxLength = 8;
            this.txtE62h.Name = "txtE62h";
            this.txtE62h.ReadOnly = true;
            this.txtE62h.Size = new System.Drawing.Size(63, 22);
            this.txtE62h.TabIndex = 491;
            this.txtE62h.Visible = false;
            // 
            // nE58h
            // 
            this.nE58h.BackColor = System.Drawing.Color.LightCyan;
            this.nE58h.Enabled = false;
            this.nE58h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE58h.Hexadecimal = true;
            this.nE58h.Location = new System.Drawing.Point(842, 316);
            this.nE58h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE58h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE58h.Name = "nE58h";
            this.nE58h.Size = new System.Drawing.Size(48, 22);
            this.nE58h.TabIndex = 434;
            this.nE58h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE58h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE58h.Visible = false;
            this.nE58h.ValueChanged += new System.EventHandler(this.nE58h_ValueChanged);
            // 
            // nE57h
            // 
            this.nE57h.BackColor = System.Drawing.Color.LightCyan;
            this.nE57h.Enabled = false;
            this.nE57h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE57h.Hexadecimal = true;
            this.nE57h.Location = new System.Drawing.Point(842, 343);
            this.nE57h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE57h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE57h.Name = "nE57h";
            this.nE57h.Size = new System.Drawing.Size(48, 22);
            this.nE57h.TabIndex = 435;
            this.nE57h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE57h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE57h.Visible = false;
            this.nE57h.ValueChanged += new System.EventHandler(this.nE57h_ValueChanged);
            // 
            // nE61h
            // 
            this.nE61h.BackColor = System.Drawing.Color.LightCyan;
            this.nE61h.Enabled = false;
            this.nE61h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE61h.Hexadecimal = true;
            this.nE61h.Location = new System.Drawing.Point(842, 75);
            this.nE61h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE61h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE61h.Name = "nE61h";
            this.nE61h.Size = new System.Drawing.Size(48, 22);
            this.nE61h.TabIndex = 490;
            this.nE61h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE61h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE61h.Visible = false;
            // 
            // nE56h
            // 
            this.nE56h.BackColor = System.Drawing.Color.LightCyan;
            this.nE56h.Enabled = false;
            this.nE56h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE56h.Hexadecimal = true;
            this.nE56h.Location = new System.Drawing.Point(842, 370);
            this.nE56h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE56h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE56h.Name = "nE56h";
            this.nE56h.Size = new System.Drawing.Size(48, 22);
            this.nE56h.TabIndex = 436;
            this.nE56h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE56h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE56h.Visible = false;
            this.nE56h.ValueChanged += new System.EventHandler(this.nE56h_ValueChanged);
            // 
            // txtE5Fh
            // 
            this.txtE5Fh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE5Fh.Enabled = false;
            this.txtE5Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Fh.Location = new System.Drawing.Point(774, 126);
            this.txtE5Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Fh.MaxLength = 8;
            this.txtE5Fh.Name = "txtE5Fh";
            this.txtE5Fh.ReadOnly = true;
            this.txtE5Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Fh.TabIndex = 356;
            this.txtE5Fh.Visible = false;
            // 
            // txtE5Eh
            // 
            this.txtE5Eh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE5Eh.Enabled = false;
            this.txtE5Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Eh.Location = new System.Drawing.Point(774, 153);
            this.txtE5Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Eh.MaxLength = 8;
            this.txtE5Eh.Name = "txtE5Eh";
            this.txtE5Eh.ReadOnly = true;
            this.txtE5Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Eh.TabIndex = 358;
            this.txtE5Eh.Visible = false;
            // 
            // txtE5Dh
            // 
            this.txtE5Dh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE5Dh.Enabled = false;
            this.txtE5Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Dh.Location = new System.Drawing.Point(774, 180);
            this.txtE5Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Dh.MaxLength = 8;
            this.txtE5Dh.Name = "txtE5Dh";
            this.txtE5Dh.ReadOnly = true;
            this.txtE5Dh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Dh.TabIndex = 360;
            this.txtE5Dh.Visible = false;
            // 
            // nE60h
            // 
            this.nE60h.BackColor = System.Drawing.Color.LightCyan;
            this.nE60h.Enabled = false;
            this.nE60h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE60h.Hexadecimal = true;
            this.nE60h.Location = new System.Drawing.Point(842, 100);
            this.nE60h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE60h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE60h.Name = "nE60h";
            this.nE60h.Size = new System.Drawing.Size(48, 22);
            this.nE60h.TabIndex = 488;
            this.nE60h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE60h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE60h.Visible = false;
            // 
            // txtE5Ch
            // 
            this.txtE5Ch.BackColor = System.Drawing.Color.LightCyan;
            this.txtE5Ch.Enabled = false;
            this.txtE5Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Ch.Location = new System.Drawing.Point(774, 207);
            this.txtE5Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Ch.MaxLength = 8;
            this.txtE5Ch.Name = "txtE5Ch";
            this.txtE5Ch.ReadOnly = true;
            this.txtE5Ch.Size = new System.Drawing.Size(63, 22);
            this.txtE5Ch.TabIndex = 362;
            this.txtE5Ch.Visible = false;
            // 
            // txtE5Bh
            // 
            this.txtE5Bh.BackColor = System.Drawing.Color.LightCyan;
            this.txtE5Bh.Enabled = false;
            this.txtE5Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Bh.Location = new System.Drawing.Point(774, 234);
            this.txtE5Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Bh.MaxLength = 8;
            this.txtE5Bh.Name = "txtE5Bh";
            this.txtE5Bh.ReadOnly = true;
            this.txtE5Bh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Bh.TabIndex = 364;
            this.txtE5Bh.Visible = false;
            // 
            // txtE60h
            // 
            this.txtE60h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE60h.Enabled = false;
            this.txtE60h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE60h.Location = new System.Drawing.Point(774, 99);
            this.txtE60h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE60h.MaxLength = 8;
            this.txtE60h.Name = "txtE60h";
            this.txtE60h.ReadOnly = true;
            this.txtE60h.Size = new System.Drawing.Size(63, 22);
            this.txtE60h.TabIndex = 487;
            this.txtE60h.Visible = false;
            // 
            // txtE5Ah
            // 
            this.txtE5Ah.BackColor = System.Drawing.Color.LightCyan;
            this.txtE5Ah.Enabled = false;
            this.txtE5Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Ah.Location = new System.Drawing.Point(774, 261);
            this.txtE5Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Ah.MaxLength = 8;
            this.txtE5Ah.Name = "txtE5Ah";
            this.txtE5Ah.ReadOnly = true;
            this.txtE5Ah.Size = new System.Drawing.Size(63, 22);
            this.txtE5Ah.TabIndex = 366;
            this.txtE5Ah.Visible = false;
            // 
            // txtE59h
            // 
            this.txtE59h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE59h.Enabled = false;
            this.txtE59h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE59h.Location = new System.Drawing.Point(774, 288);
            this.txtE59h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE59h.MaxLength = 8;
            this.txtE59h.Name = "txtE59h";
            this.txtE59h.ReadOnly = true;
            this.txtE59h.Size = new System.Drawing.Size(63, 22);
            this.txtE59h.TabIndex = 368;
            this.txtE59h.Visible = false;
            // 
            // lblE63h
            // 
            this.lblE63h.AutoSize = true;
            this.lblE63h.Enabled = false;
            this.lblE63h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE63h.Location = new System.Drawing.Point(740, 26);
            this.lblE63h.Name = "lblE63h";
            this.lblE63h.Size = new System.Drawing.Size(29, 16);
            this.lblE63h.TabIndex = 486;
            this.lblE63h.Text = "63h";
            this.lblE63h.Visible = false;
            // 
            // txtE58h
            // 
            this.txtE58h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE58h.Enabled = false;
            this.txtE58h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE58h.Location = new System.Drawing.Point(774, 315);
            this.txtE58h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE58h.MaxLength = 8;
            this.txtE58h.Name = "txtE58h";
            this.txtE58h.ReadOnly = true;
            this.txtE58h.Size = new System.Drawing.Size(63, 22);
            this.txtE58h.TabIndex = 370;
            this.txtE58h.Visible = false;
            // 
            // lblE57h
            // 
            this.lblE57h.AutoSize = true;
            this.lblE57h.Enabled = false;
            this.lblE57h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE57h.Location = new System.Drawing.Point(739, 345);
            this.lblE57h.Name = "lblE57h";
            this.lblE57h.Size = new System.Drawing.Size(29, 16);
            this.lblE57h.TabIndex = 371;
            this.lblE57h.Text = "57h";
            this.lblE57h.Visible = false;
            // 
            // lblE62h
            // 
            this.lblE62h.AutoSize = true;
            this.lblE62h.Enabled = false;
            this.lblE62h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE62h.Location = new System.Drawing.Point(740, 52);
            this.lblE62h.Name = "lblE62h";
            this.lblE62h.Size = new System.Drawing.Size(29, 16);
            this.lblE62h.TabIndex = 485;
            this.lblE62h.Text = "62h";
            this.lblE62h.Visible = false;
            // 
            // txtE57h
            // 
            this.txtE57h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE57h.Enabled = false;
            this.txtE57h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE57h.Location = new System.Drawing.Point(774, 342);
            this.txtE57h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE57h.MaxLength = 8;
            this.txtE57h.Name = "txtE57h";
            this.txtE57h.ReadOnly = true;
            this.txtE57h.Size = new System.Drawing.Size(63, 22);
            this.txtE57h.TabIndex = 372;
            this.txtE57h.Visible = false;
            // 
            // lblE56h
            // 
            this.lblE56h.AutoSize = true;
            this.lblE56h.Enabled = false;
            this.lblE56h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE56h.Location = new System.Drawing.Point(739, 372);
            this.lblE56h.Name = "lblE56h";
            this.lblE56h.Size = new System.Drawing.Size(29, 16);
            this.lblE56h.TabIndex = 373;
            this.lblE56h.Text = "56h";
            this.lblE56h.Visible = false;
            // 
            // lblE61h
            // 
            this.lblE61h.AutoSize = true;
            this.lblE61h.Enabled = false;
            this.lblE61h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE61h.Location = new System.Drawing.Point(740, 77);
            this.lblE61h.Name = "lblE61h";
            this.lblE61h.Size = new System.Drawing.Size(29, 16);
            this.lblE61h.TabIndex = 484;
            this.lblE61h.Text = "61h";
            this.lblE61h.Visible = false;
            // 
            // txtE56h
            // 
            this.txtE56h.BackColor = System.Drawing.Color.LightCyan;
            this.txtE56h.Enabled = false;
            this.txtE56h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE56h.Location = new System.Drawing.Point(774, 369);
            this.txtE56h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE56h.MaxLength = 8;
            this.txtE56h.Name = "txtE56h";
            this.txtE56h.ReadOnly = true;
            this.txtE56h.Size = new System.Drawing.Size(63, 22);
            this.txtE56h.TabIndex = 374;
            this.txtE56h.Visible = false;
            // 
            // lblE5Fh
            // 
            this.lblE5Fh.AutoSize = true;
            this.lblE5Fh.Enabled = false;
            this.lblE5Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE5Fh.Location = new System.Drawing.Point(739, 129);
            this.lblE5Fh.Name = "lblE5Fh";
            this.lblE5Fh.Size = new System.Drawing.Size(30, 16);
            this.lblE5Fh.TabIndex = 355;
            this.lblE5Fh.Text = "5Fh";
            this.lblE5Fh.Visible = false;
            // 
            // lblE60h
            // 
            this.lblE60h.AutoSize = true;
            this.lblE60h.Enabled = false;
            this.lblE60h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE60h.Location = new System.Drawing.Point(740, 102);
            this.lblE60h.Name = "lblE60h";
            this.lblE60h.Size = new System.Drawing.Size(29, 16);
            this.lblE60h.TabIndex = 483;
            this.lblE60h.Text = "60h";
            this.lblE60h.Visible = false;
            // 
            // lblE5Eh
            // 
            this.lblE5Eh.AutoSize = true;
            this.lblE5Eh.Enabled = false;
            this.lblE5Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE5Eh.Location = new System.Drawing.Point(739, 156);
            this.lblE5Eh.Name = "lblE5Eh";
            this.lblE5Eh.Size = new System.Drawing.Size(31, 16);
            this.lblE5Eh.TabIndex = 357;
            this.lblE5Eh.Text = "5Eh";
            this.lblE5Eh.Visible = false;
            // 
            // lblE5Dh
            // 
            this.lblE5Dh.AutoSize = true;
            this.lblE5Dh.Enabled = false;
            this.lblE5Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE5Dh.Location = new System.Drawing.Point(739, 183);
            this.lblE5Dh.Name = "lblE5Dh";
            this.lblE5Dh.Size = new System.Drawing.Size(31, 16);
            this.lblE5Dh.TabIndex = 359;
            this.lblE5Dh.Text = "5Dh";
            this.lblE5Dh.Visible = false;
            // 
            // lblE5Ch
            // 
            this.lblE5Ch.AutoSize = true;
            this.lblE5Ch.Enabled = false;
            this.lblE5Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE5Ch.Location = new System.Drawing.Point(739, 210);
            this.lblE5Ch.Name = "lblE5Ch";
            this.lblE5Ch.Size = new System.Drawing.Size(31, 16);
            this.lblE5Ch.TabIndex = 361;
            this.lblE5Ch.Text = "5Ch";
            this.lblE5Ch.Visible = false;
            // 
            // lblE5Bh
            // 
            this.lblE5Bh.AutoSize = true;
            this.lblE5Bh.Enabled = false;
            this.lblE5Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE5Bh.Location = new System.Drawing.Point(739, 237);
            this.lblE5Bh.Name = "lblE5Bh";
            this.lblE5Bh.Size = new System.Drawing.Size(31, 16);
            this.lblE5Bh.TabIndex = 363;
            this.lblE5Bh.Text = "5Bh";
            this.lblE5Bh.Visible = false;
            // 
            // lblE5Ah
            // 
            this.lblE5Ah.AutoSize = true;
            this.lblE5Ah.Enabled = false;
            this.lblE5Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE5Ah.Location = new System.Drawing.Point(739, 264);
            this.lblE5Ah.Name = "lblE5Ah";
            this.lblE5Ah.Size = new System.Drawing.Size(31, 16);
            this.lblE5Ah.TabIndex = 365;
            this.lblE5Ah.Text = "5Ah";
            this.lblE5Ah.Visible = false;
            // 
            // lblE59h
            // 
            this.lblE59h.AutoSize = true;
            this.lblE59h.Enabled = false;
            this.lblE59h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE59h.Location = new System.Drawing.Point(739, 291);
            this.lblE59h.Name = "lblE59h";
            this.lblE59h.Size = new System.Drawing.Size(29, 16);
            this.lblE59h.TabIndex = 367;
            this.lblE59h.Text = "59h";
            this.lblE59h.Visible = false;
            // 
            // lblE58h
            // 
            this.lblE58h.AutoSize = true;
            this.lblE58h.Enabled = false;
            this.lblE58h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE58h.Location = new System.Drawing.Point(739, 318);
            this.lblE58h.Name = "lblE58h";
            this.lblE58h.Size = new System.Drawing.Size(29, 16);
            this.lblE58h.TabIndex = 369;
            this.lblE58h.Text = "58h";
            this.lblE58h.Visible = false;
            // 
            // nE5Eh
            // 
            this.nE5Eh.BackColor = System.Drawing.Color.LightCyan;
            this.nE5Eh.Enabled = false;
            this.nE5Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Eh.Hexadecimal = true;
            this.nE5Eh.Location = new System.Drawing.Point(842, 154);
            this.nE5Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Eh.Name = "nE5Eh";
            this.nE5Eh.Size = new System.Drawing.Size(48, 22);
            this.nE5Eh.TabIndex = 454;
            this.nE5Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nE5Eh.Visible = false;
            this.nE5Eh.ValueChanged += new System.EventHandler(this.nE5Eh_ValueChanged);
            // 
            // nE5Fh
            // 
            this.nE5Fh.BackColor = System.Drawing.Color.LightCyan;
            this.nE5Fh.Enabled = false;
            this.nE5Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Fh.Hexadecimal = true;
            this.nE5Fh.Location = new System.Drawing.Point(842, 127);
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
            this.nE5Fh.Visible = false;
            this.nE5Fh.ValueChanged += new System.EventHandler(this.nE5Fh_ValueChanged);
            // 
			// tabInterpretedView
			// 
			this.tabInterpretedView.Controls.Add(this.gbSensorSettings250);
			this.tabInterpretedView.Controls.Add(this.gbAccelerationData250);
            this.tabInterpretedView.Location = new System.Drawing.Point(4, 26);
            this.tabInterpretedView.Name = "tabInterpretedView";
            this.tabInterpretedView.Size = new System.Drawing.Size(913, 630);
            this.tabInterpretedView.TabIndex = 2;
            this.tabInterpretedView.Text = "InterpretedView";
            this.tabInterpretedView.UseVisualStyleBackColor = true;
			// 
			// gbSensorSettings250
			// 
			this.gbSensorSettings250.Controls.Add(this.chklownoise);
			this.gbSensorSettings250.Controls.Add(this.chkShadowdis);
			this.gbSensorSettings250.Controls.Add(this.txt_selftestamp250);
			this.gbSensorSettings250.Controls.Add(this.txt_selftestaxis250);
			this.gbSensorSettings250.Controls.Add(this.label211);
			this.gbSensorSettings250.Controls.Add(this.label212);
			this.gbSensorSettings250.Controls.Add(this.cmbSelftestAxis250);
			this.gbSensorSettings250.Controls.Add(this.cmbSelftestSign250);
			this.gbSensorSettings250.Controls.Add(this.label213);
			this.gbSensorSettings250.Controls.Add(this.cmbSelftestAmp250);
			this.gbSensorSettings250.Controls.Add(this.btnSoftReset250);
			this.gbSensorSettings250.Controls.Add(this.cmbSleepdur250);
			this.gbSensorSettings250.Controls.Add(this.chkSuspend250);
			this.gbSensorSettings250.Controls.Add(this.cmbBandWidth250);
			this.gbSensorSettings250.Controls.Add(this.cmbRange250);
			this.gbSensorSettings250.Controls.Add(this.txtRange_g250);
			this.gbSensorSettings250.Controls.Add(this.txtSleepDuration_Ms250);
			this.gbSensorSettings250.Controls.Add(this.txtBandwidth_Hz250);
			this.gbSensorSettings250.Controls.Add(this.label214);
			this.gbSensorSettings250.Controls.Add(this.chkLowpowEn250);
			this.gbSensorSettings250.Controls.Add(this.label215);
			this.gbSensorSettings250.Controls.Add(this.label216);
			this.gbSensorSettings250.Controls.Add(this.chkDataHighBW250);
			this.gbSensorSettings250.Location = new System.Drawing.Point(278, 18);
			this.gbSensorSettings250.Name = "gbSensorSettings250";
			this.gbSensorSettings250.Size = new System.Drawing.Size(472, 327);
			this.gbSensorSettings250.TabIndex = 620;
			this.gbSensorSettings250.TabStop = false;
			this.gbSensorSettings250.Text = "Sensor Settings";
			// 
			// chklownoise
			// 
			this.chklownoise.AutoSize = true;
			this.chklownoise.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chklownoise.Location = new System.Drawing.Point(361, 157);
			this.chklownoise.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chklownoise.Name = "chklownoise";
			this.chklownoise.Size = new System.Drawing.Size(84, 20);
			this.chklownoise.TabIndex = 617;
			this.chklownoise.Text = "low_noise";
			this.chklownoise.UseVisualStyleBackColor = true;
			this.chklownoise.Visible = false;
			this.chklownoise.CheckedChanged += new System.EventHandler(this.chklownoise_CheckedChanged);
			// 
			// chkShadowdis
			// 
			this.chkShadowdis.AutoSize = true;
			this.chkShadowdis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShadowdis.Location = new System.Drawing.Point(361, 122);
			this.chkShadowdis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkShadowdis.Name = "chkShadowdis";
			this.chkShadowdis.Size = new System.Drawing.Size(97, 20);
			this.chkShadowdis.TabIndex = 616;
			this.chkShadowdis.Text = "Shadow_dis";
			this.chkShadowdis.UseVisualStyleBackColor = true;
			this.chkShadowdis.CheckedChanged += new System.EventHandler(this.chkShadowdis_CheckedChanged);
			// 
			// txt_selftestamp250
			// 
			this.txt_selftestamp250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_selftestamp250.Location = new System.Drawing.Point(289, 153);
			this.txt_selftestamp250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txt_selftestamp250.Name = "txt_selftestamp250";
			this.txt_selftestamp250.ReadOnly = true;
			this.txt_selftestamp250.Size = new System.Drawing.Size(58, 22);
			this.txt_selftestamp250.TabIndex = 615;
			this.txt_selftestamp250.TabStop = false;
			this.txt_selftestamp250.Text = "0";
			// 
			// txt_selftestaxis250
			// 
			this.txt_selftestaxis250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_selftestaxis250.Location = new System.Drawing.Point(289, 204);
			this.txt_selftestaxis250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txt_selftestaxis250.Name = "txt_selftestaxis250";
			this.txt_selftestaxis250.ReadOnly = true;
			this.txt_selftestaxis250.Size = new System.Drawing.Size(58, 22);
			this.txt_selftestaxis250.TabIndex = 614;
			this.txt_selftestaxis250.TabStop = false;
			this.txt_selftestaxis250.Text = "Off";
			// 
			// label211
			// 
			this.label211.AutoSize = true;
			this.label211.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label211.Location = new System.Drawing.Point(187, 207);
			this.label211.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label211.Name = "label211";
			this.label211.Size = new System.Drawing.Size(88, 16);
			this.label211.TabIndex = 613;
			this.label211.Text = "self_test_axis";
			// 
			// label212
			// 
			this.label212.AutoSize = true;
			this.label212.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label212.Location = new System.Drawing.Point(188, 261);
			this.label212.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label212.Name = "label212";
			this.label212.Size = new System.Drawing.Size(50, 16);
			this.label212.TabIndex = 612;
			this.label212.Text = "st_sign";
			// 
			// cmbSelftestAxis250
			// 
			this.cmbSelftestAxis250.FormattingEnabled = true;
			this.cmbSelftestAxis250.Items.AddRange(new object[] {
            "00 = off",
            "01 = x-axis",
            "10 = y-axis",
            "11 = z-axis"});
			this.cmbSelftestAxis250.Location = new System.Drawing.Point(11, 204);
			this.cmbSelftestAxis250.Name = "cmbSelftestAxis250";
			this.cmbSelftestAxis250.Size = new System.Drawing.Size(169, 24);
			this.cmbSelftestAxis250.TabIndex = 611;
			this.cmbSelftestAxis250.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestAxis250_SelectedIndexChanged);
			// 
			// cmbSelftestSign250
			// 
			this.cmbSelftestSign250.FormattingEnabled = true;
			this.cmbSelftestSign250.Items.AddRange(new object[] {
            "0 = Positive",
            "1 = Negative"});
			this.cmbSelftestSign250.Location = new System.Drawing.Point(11, 258);
			this.cmbSelftestSign250.Name = "cmbSelftestSign250";
			this.cmbSelftestSign250.Size = new System.Drawing.Size(170, 24);
			this.cmbSelftestSign250.TabIndex = 610;
			this.cmbSelftestSign250.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestSign250_SelectedIndexChanged);
			// 
			// label213
			// 
			this.label213.AutoSize = true;
			this.label213.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label213.Location = new System.Drawing.Point(187, 157);
			this.label213.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label213.Name = "label213";
			this.label213.Size = new System.Drawing.Size(89, 16);
			this.label213.TabIndex = 609;
			this.label213.Text = "self_test_amp";
			// 
			// cmbSelftestAmp250
			// 
			this.cmbSelftestAmp250.FormattingEnabled = true;
			this.cmbSelftestAmp250.Items.AddRange(new object[] {
            "000",
            "001",
            "010",
            "011",
            "100",
            "101",
            "110",
            "111"});
			this.cmbSelftestAmp250.Location = new System.Drawing.Point(12, 153);
			this.cmbSelftestAmp250.Name = "cmbSelftestAmp250";
			this.cmbSelftestAmp250.Size = new System.Drawing.Size(169, 24);
			this.cmbSelftestAmp250.TabIndex = 608;
			this.cmbSelftestAmp250.SelectedIndexChanged += new System.EventHandler(this.cmbSelftestAmp250_SelectedIndexChanged);
			// 
			// btnSoftReset250
			// 
			this.btnSoftReset250.Location = new System.Drawing.Point(381, 290);
			this.btnSoftReset250.Name = "btnSoftReset250";
			this.btnSoftReset250.Size = new System.Drawing.Size(83, 24);
			this.btnSoftReset250.TabIndex = 607;
			this.btnSoftReset250.Text = "Soft Reset";
			this.btnSoftReset250.UseVisualStyleBackColor = true;
			this.btnSoftReset250.Click += new System.EventHandler(this.btnSoftReset250_Click);
			// 
			// cmbSleepdur250
			// 
			this.cmbSleepdur250.FormattingEnabled = true;
			this.cmbSleepdur250.Items.AddRange(new object[] {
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
			this.cmbSleepdur250.Location = new System.Drawing.Point(12, 64);
			this.cmbSleepdur250.Name = "cmbSleepdur250";
			this.cmbSleepdur250.Size = new System.Drawing.Size(169, 24);
			this.cmbSleepdur250.TabIndex = 606;
			this.cmbSleepdur250.SelectedIndexChanged += new System.EventHandler(this.cmbSleepdur250_SelectedIndexChanged);
			// 
			// chkSuspend250
			// 
			this.chkSuspend250.AutoSize = true;
			this.chkSuspend250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSuspend250.Location = new System.Drawing.Point(361, 24);
			this.chkSuspend250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkSuspend250.Name = "chkSuspend250";
			this.chkSuspend250.Size = new System.Drawing.Size(76, 20);
			this.chkSuspend250.TabIndex = 605;
			this.chkSuspend250.Text = "suspend";
			this.chkSuspend250.UseVisualStyleBackColor = true;
			this.chkSuspend250.CheckedChanged += new System.EventHandler(this.chkSuspend250_CheckedChanged);
			// 
			// cmbBandWidth250
			// 
			this.cmbBandWidth250.FormattingEnabled = true;
			this.cmbBandWidth250.Items.AddRange(new object[] {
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
			this.cmbBandWidth250.Location = new System.Drawing.Point(11, 24);
			this.cmbBandWidth250.Name = "cmbBandWidth250";
			this.cmbBandWidth250.Size = new System.Drawing.Size(170, 24);
			this.cmbBandWidth250.TabIndex = 604;
			this.cmbBandWidth250.SelectedIndexChanged += new System.EventHandler(this.cmbBandWidth250_SelectedIndexChanged);
			// 
			// cmbRange250
			// 
			this.cmbRange250.FormattingEnabled = true;
			this.cmbRange250.Items.AddRange(new object[] {
            "0011 = ±2g",
            "0101 = ±4g",
            "1000 = ±8g",
            "1100 = ±16g",
            "xxxx = ±2g"});
			this.cmbRange250.Location = new System.Drawing.Point(12, 104);
			this.cmbRange250.Name = "cmbRange250";
			this.cmbRange250.Size = new System.Drawing.Size(169, 24);
			this.cmbRange250.TabIndex = 603;
			this.cmbRange250.SelectedIndexChanged += new System.EventHandler(this.cmbRange250_SelectedIndexChanged);
			// 
			// txtRange_g250
			// 
			this.txtRange_g250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRange_g250.Location = new System.Drawing.Point(288, 101);
			this.txtRange_g250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtRange_g250.Name = "txtRange_g250";
			this.txtRange_g250.ReadOnly = true;
			this.txtRange_g250.Size = new System.Drawing.Size(58, 22);
			this.txtRange_g250.TabIndex = 601;
			this.txtRange_g250.TabStop = false;
			this.txtRange_g250.Text = "2 g";
			// 
			// txtSleepDuration_Ms250
			// 
			this.txtSleepDuration_Ms250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSleepDuration_Ms250.Location = new System.Drawing.Point(288, 64);
			this.txtSleepDuration_Ms250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtSleepDuration_Ms250.Name = "txtSleepDuration_Ms250";
			this.txtSleepDuration_Ms250.ReadOnly = true;
			this.txtSleepDuration_Ms250.Size = new System.Drawing.Size(58, 22);
			this.txtSleepDuration_Ms250.TabIndex = 600;
			this.txtSleepDuration_Ms250.TabStop = false;
			this.txtSleepDuration_Ms250.Text = "0.5 ms";
			// 
			// txtBandwidth_Hz250
			// 
			this.txtBandwidth_Hz250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBandwidth_Hz250.Location = new System.Drawing.Point(288, 26);
			this.txtBandwidth_Hz250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txtBandwidth_Hz250.Name = "txtBandwidth_Hz250";
			this.txtBandwidth_Hz250.ReadOnly = true;
			this.txtBandwidth_Hz250.Size = new System.Drawing.Size(58, 22);
			this.txtBandwidth_Hz250.TabIndex = 599;
			this.txtBandwidth_Hz250.TabStop = false;
			this.txtBandwidth_Hz250.Text = "7.81 Hz";
			// 
			// label214
			// 
			this.label214.AutoSize = true;
			this.label214.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label214.Location = new System.Drawing.Point(188, 29);
			this.label214.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label214.Name = "label214";
			this.label214.Size = new System.Drawing.Size(68, 16);
			this.label214.TabIndex = 471;
			this.label214.Text = "Bandwidth";
			// 
			// chkLowpowEn250
			// 
			this.chkLowpowEn250.AutoSize = true;
			this.chkLowpowEn250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkLowpowEn250.Location = new System.Drawing.Point(361, 89);
			this.chkLowpowEn250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkLowpowEn250.Name = "chkLowpowEn250";
			this.chkLowpowEn250.Size = new System.Drawing.Size(101, 20);
			this.chkLowpowEn250.TabIndex = 4;
			this.chkLowpowEn250.Text = "lowpower_en";
			this.chkLowpowEn250.UseVisualStyleBackColor = true;
			this.chkLowpowEn250.CheckedChanged += new System.EventHandler(this.chkLowpowEn250_CheckedChanged);
			// 
			// label215
			// 
			this.label215.AutoSize = true;
			this.label215.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label215.Location = new System.Drawing.Point(188, 108);
			this.label215.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label215.Name = "label215";
			this.label215.Size = new System.Drawing.Size(45, 16);
			this.label215.TabIndex = 580;
			this.label215.Text = "Range";
			// 
			// label216
			// 
			this.label216.AutoSize = true;
			this.label216.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label216.Location = new System.Drawing.Point(188, 67);
			this.label216.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label216.Name = "label216";
			this.label216.Size = new System.Drawing.Size(93, 16);
			this.label216.TabIndex = 475;
			this.label216.Text = "Sleep Duration";
			// 
			// chkDataHighBW250
			// 
			this.chkDataHighBW250.AutoSize = true;
			this.chkDataHighBW250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDataHighBW250.Location = new System.Drawing.Point(361, 57);
			this.chkDataHighBW250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.chkDataHighBW250.Name = "chkDataHighBW250";
			this.chkDataHighBW250.Size = new System.Drawing.Size(106, 20);
			this.chkDataHighBW250.TabIndex = 12;
			this.chkDataHighBW250.Text = "data_high_bw";
			this.chkDataHighBW250.UseVisualStyleBackColor = true;
			this.chkDataHighBW250.CheckedChanged += new System.EventHandler(this.chkDataHighBW250_CheckedChanged);
			// 
			// gbAccelerationData250
			// 
			this.gbAccelerationData250.Controls.Add(this.label217);
			this.gbAccelerationData250.Controls.Add(this.txtTemp250);
			this.gbAccelerationData250.Controls.Add(this.label218);
			this.gbAccelerationData250.Controls.Add(this.label219);
			this.gbAccelerationData250.Controls.Add(this.txtRevID250);
			this.gbAccelerationData250.Controls.Add(this.txtChipID250);
			this.gbAccelerationData250.Controls.Add(this.txtAccZ250);
			this.gbAccelerationData250.Controls.Add(this.label220);
			this.gbAccelerationData250.Controls.Add(this.txtAccY250);
			this.gbAccelerationData250.Controls.Add(this.txtAccX250);
			this.gbAccelerationData250.Controls.Add(this.label221);
			this.gbAccelerationData250.Controls.Add(this.label222);
			this.gbAccelerationData250.Location = new System.Drawing.Point(280, 346);
			this.gbAccelerationData250.Name = "gbAccelerationData250";
			this.gbAccelerationData250.Size = new System.Drawing.Size(470, 271);
			this.gbAccelerationData250.TabIndex = 619;
			this.gbAccelerationData250.TabStop = false;
			// 
			// label217
			// 
			this.label217.AutoSize = true;
			this.label217.Enabled = false;
			this.label217.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label217.Location = new System.Drawing.Point(217, 29);
			this.label217.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label217.Name = "label217";
			this.label217.Size = new System.Drawing.Size(40, 16);
			this.label217.TabIndex = 590;
			this.label217.Text = "Temp";
			this.label217.Visible = false;
			// 
			// txtTemp250
			// 
			this.txtTemp250.BackColor = System.Drawing.Color.White;
			this.txtTemp250.Enabled = false;
			this.txtTemp250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTemp250.Location = new System.Drawing.Point(135, 23);
			this.txtTemp250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.txtTemp250.MaxLength = 8;
			this.txtTemp250.Name = "txtTemp250";
			this.txtTemp250.ReadOnly = true;
			this.txtTemp250.Size = new System.Drawing.Size(50, 22);
			this.txtTemp250.TabIndex = 589;
			this.txtTemp250.TabStop = false;
			this.txtTemp250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTemp250.Visible = false;
			// 
			// label218
			// 
			this.label218.AutoSize = true;
			this.label218.Location = new System.Drawing.Point(215, 219);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(121, 16);
			this.label218.TabIndex = 588;
			this.label218.Text = "Revision ID (In Hex)";
			// 
			// label219
			// 
			this.label219.AutoSize = true;
			this.label219.Location = new System.Drawing.Point(215, 181);
			this.label219.Name = "label219";
			this.label219.Size = new System.Drawing.Size(99, 16);
			this.label219.TabIndex = 587;
			this.label219.Text = "Chip ID (In Hex)";
			// 
			// txtRevID250
			// 
			this.txtRevID250.BackColor = System.Drawing.Color.White;
			this.txtRevID250.Enabled = false;
			this.txtRevID250.Location = new System.Drawing.Point(135, 213);
			this.txtRevID250.Name = "txtRevID250";
			this.txtRevID250.ReadOnly = true;
			this.txtRevID250.Size = new System.Drawing.Size(50, 22);
			this.txtRevID250.TabIndex = 586;
			this.txtRevID250.TabStop = false;
			this.txtRevID250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtChipID250
			// 
			this.txtChipID250.BackColor = System.Drawing.Color.White;
			this.txtChipID250.Enabled = false;
			this.txtChipID250.Location = new System.Drawing.Point(135, 175);
			this.txtChipID250.Name = "txtChipID250";
			this.txtChipID250.ReadOnly = true;
			this.txtChipID250.Size = new System.Drawing.Size(50, 22);
			this.txtChipID250.TabIndex = 585;
			this.txtChipID250.TabStop = false;
			this.txtChipID250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAccZ250
			// 
			this.txtAccZ250.BackColor = System.Drawing.Color.White;
			this.txtAccZ250.Enabled = false;
			this.txtAccZ250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccZ250.Location = new System.Drawing.Point(135, 137);
			this.txtAccZ250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.txtAccZ250.MaxLength = 8;
			this.txtAccZ250.Name = "txtAccZ250";
			this.txtAccZ250.ReadOnly = true;
			this.txtAccZ250.Size = new System.Drawing.Size(50, 22);
			this.txtAccZ250.TabIndex = 584;
			this.txtAccZ250.TabStop = false;
			this.txtAccZ250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label220
			// 
			this.label220.AutoSize = true;
			this.label220.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label220.Location = new System.Drawing.Point(215, 143);
			this.label220.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label220.Name = "label220";
			this.label220.Size = new System.Drawing.Size(91, 16);
			this.label220.TabIndex = 583;
			this.label220.Text = "Acceleration Z";
			// 
			// txtAccY250
			// 
			this.txtAccY250.BackColor = System.Drawing.Color.White;
			this.txtAccY250.Enabled = false;
			this.txtAccY250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccY250.Location = new System.Drawing.Point(135, 99);
			this.txtAccY250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.txtAccY250.MaxLength = 8;
			this.txtAccY250.Name = "txtAccY250";
			this.txtAccY250.ReadOnly = true;
			this.txtAccY250.Size = new System.Drawing.Size(50, 22);
			this.txtAccY250.TabIndex = 582;
			this.txtAccY250.TabStop = false;
			this.txtAccY250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAccX250
			// 
			this.txtAccX250.BackColor = System.Drawing.Color.White;
			this.txtAccX250.Enabled = false;
			this.txtAccX250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccX250.Location = new System.Drawing.Point(135, 61);
			this.txtAccX250.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.txtAccX250.MaxLength = 8;
			this.txtAccX250.Name = "txtAccX250";
			this.txtAccX250.ReadOnly = true;
			this.txtAccX250.Size = new System.Drawing.Size(50, 22);
			this.txtAccX250.TabIndex = 581;
			this.txtAccX250.TabStop = false;
			this.txtAccX250.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label221
			// 
			this.label221.AutoSize = true;
			this.label221.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label221.Location = new System.Drawing.Point(215, 105);
			this.label221.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label221.Name = "label221";
			this.label221.Size = new System.Drawing.Size(93, 16);
			this.label221.TabIndex = 580;
			this.label221.Text = "Acceleration Y";
			// 
			// label222
			// 
			this.label222.AutoSize = true;
			this.label222.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label222.Location = new System.Drawing.Point(215, 67);
			this.label222.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label222.Name = "label222";
			this.label222.Size = new System.Drawing.Size(91, 16);
			this.label222.TabIndex = 579;
			this.label222.Text = "Acceleration X";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.gbOrientSetting250);
			this.tabPage3.Controls.Add(this.gbFlatSetting250);
			this.tabPage3.Controls.Add(this.gbSlopeSettings250);
			this.tabPage3.Controls.Add(this.gbHGSettings250);
			this.tabPage3.Controls.Add(this.gbLGSettings250);
			this.tabPage3.Controls.Add(this.gbTapSensingSettings250);
			this.tabPage3.Controls.Add(this.grpInterruptSetting250);
			this.tabPage3.Location = new System.Drawing.Point(4, 26);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(913, 630);
			this.tabPage3.TabIndex = 3;
			this.tabPage3.Text = "Interrupt View";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// gbOrientSetting250
			// 
			this.gbOrientSetting250.Controls.Add(this.txt_OrientTheta_dg250);
			this.gbOrientSetting250.Controls.Add(this.label166);
			this.gbOrientSetting250.Controls.Add(this.bsT_NudOrientTheta250);
			this.gbOrientSetting250.Controls.Add(this.label167);
			this.gbOrientSetting250.Controls.Add(this.label168);
			this.gbOrientSetting250.Controls.Add(this.label169);
			this.gbOrientSetting250.Controls.Add(this.cmbOrientHyst250);
			this.gbOrientSetting250.Controls.Add(this.cmbOrientBlock250);
			this.gbOrientSetting250.Controls.Add(this.cmbOrientMode250);
			this.gbOrientSetting250.Location = new System.Drawing.Point(5, 440);
			this.gbOrientSetting250.Name = "gbOrientSetting250";
			this.gbOrientSetting250.Size = new System.Drawing.Size(337, 177);
			this.gbOrientSetting250.TabIndex = 633;
			this.gbOrientSetting250.TabStop = false;
			this.gbOrientSetting250.Text = "Orient Settings";
			// 
			// txt_OrientTheta_dg250
			// 
			this.txt_OrientTheta_dg250.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_OrientTheta_dg250.Location = new System.Drawing.Point(164, 127);
			this.txt_OrientTheta_dg250.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.txt_OrientTheta_dg250.Name = "txt_OrientTheta_dg250";
			this.txt_OrientTheta_dg250.ReadOnly = true;
			this.txt_OrientTheta_dg250.Size = new System.Drawing.Size(74, 22);
			this.txt_OrientTheta_dg250.TabIndex = 625;
			this.txt_OrientTheta_dg250.TabStop = false;
		}
	}
}
