using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CMemoryMapNew_BMA255 : System.Windows.Forms.Form
	{
        private void InitializeComponentPart2()
        {
            this.n12h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n12h.Name = "n12h";
            this.n12h.Size = new System.Drawing.Size(48, 22);
            this.n12h.TabIndex = 793;
            this.n12h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n12h.ValueChanged += new System.EventHandler(this.n12h_ValueChanged);
            // 
            // txt13h
            // 
            this.txt13h.BackColor = System.Drawing.Color.White;
            this.txt13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13h.Location = new System.Drawing.Point(284, 534);
            this.txt13h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt13h.MaxLength = 8;
            this.txt13h.Name = "txt13h";
            this.txt13h.ReadOnly = true;
            this.txt13h.Size = new System.Drawing.Size(63, 22);
            this.txt13h.TabIndex = 782;
            this.txt13h.TextChanged += new System.EventHandler(this.txt13h_TextChanged);
            // 
            // txt14h
            // 
            this.txt14h.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txt14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt14h.Location = new System.Drawing.Point(284, 505);
            this.txt14h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt14h.MaxLength = 8;
            this.txt14h.Name = "txt14h";
            this.txt14h.ReadOnly = true;
            this.txt14h.Size = new System.Drawing.Size(63, 22);
            this.txt14h.TabIndex = 780;
            this.txt14h.TextChanged += new System.EventHandler(this.txt14h_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(248, 508);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 16);
            this.label6.TabIndex = 779;
            this.label6.Text = "14h";
            // 
            // txt15h
            // 
            this.txt15h.BackColor = System.Drawing.Color.White;
            this.txt15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt15h.Location = new System.Drawing.Point(284, 476);
            this.txt15h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt15h.MaxLength = 8;
            this.txt15h.Name = "txt15h";
            this.txt15h.ReadOnly = true;
            this.txt15h.Size = new System.Drawing.Size(63, 22);
            this.txt15h.TabIndex = 778;
            this.txt15h.TextChanged += new System.EventHandler(this.txt15h_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(248, 479);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 16);
            this.label7.TabIndex = 777;
            this.label7.Text = "15h";
            // 
            // txt16h
            // 
            this.txt16h.BackColor = System.Drawing.Color.White;
            this.txt16h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt16h.Location = new System.Drawing.Point(284, 447);
            this.txt16h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt16h.MaxLength = 8;
            this.txt16h.Name = "txt16h";
            this.txt16h.ReadOnly = true;
            this.txt16h.Size = new System.Drawing.Size(63, 22);
            this.txt16h.TabIndex = 776;
            this.txt16h.TextChanged += new System.EventHandler(this.txt16h_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(247, 450);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.TabIndex = 775;
            this.label8.Text = "16h";
            // 
            // txt17h
            // 
            this.txt17h.BackColor = System.Drawing.Color.White;
            this.txt17h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt17h.Location = new System.Drawing.Point(284, 418);
            this.txt17h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt17h.MaxLength = 8;
            this.txt17h.Name = "txt17h";
            this.txt17h.ReadOnly = true;
            this.txt17h.Size = new System.Drawing.Size(63, 22);
            this.txt17h.TabIndex = 774;
            this.txt17h.TextChanged += new System.EventHandler(this.txt17h_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(247, 421);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 16);
            this.label9.TabIndex = 773;
            this.label9.Text = "17h";
            // 
            // txt18h
            // 
            this.txt18h.BackColor = System.Drawing.Color.White;
            this.txt18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt18h.Location = new System.Drawing.Point(284, 389);
            this.txt18h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt18h.MaxLength = 8;
            this.txt18h.Name = "txt18h";
            this.txt18h.ReadOnly = true;
            this.txt18h.Size = new System.Drawing.Size(63, 22);
            this.txt18h.TabIndex = 772;
            this.txt18h.TextChanged += new System.EventHandler(this.txt18h_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(247, 392);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 16);
            this.label10.TabIndex = 771;
            this.label10.Text = "18h";
            // 
            // txt19h
            // 
            this.txt19h.BackColor = System.Drawing.Color.White;
            this.txt19h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt19h.Location = new System.Drawing.Point(284, 360);
            this.txt19h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt19h.MaxLength = 8;
            this.txt19h.Name = "txt19h";
            this.txt19h.ReadOnly = true;
            this.txt19h.Size = new System.Drawing.Size(63, 22);
            this.txt19h.TabIndex = 770;
            this.txt19h.TextChanged += new System.EventHandler(this.txt19h_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(247, 363);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 769;
            this.label11.Text = "19h";
            // 
            // txt1Ah
            // 
            this.txt1Ah.BackColor = System.Drawing.Color.White;
            this.txt1Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Ah.Location = new System.Drawing.Point(284, 331);
            this.txt1Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Ah.MaxLength = 8;
            this.txt1Ah.Name = "txt1Ah";
            this.txt1Ah.ReadOnly = true;
            this.txt1Ah.Size = new System.Drawing.Size(63, 22);
            this.txt1Ah.TabIndex = 768;
            this.txt1Ah.TextChanged += new System.EventHandler(this.txt1Ah_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(247, 334);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 16);
            this.label12.TabIndex = 767;
            this.label12.Text = "1Ah";
            // 
            // txt1Bh
            // 
            this.txt1Bh.BackColor = System.Drawing.Color.White;
            this.txt1Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Bh.Location = new System.Drawing.Point(284, 302);
            this.txt1Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Bh.MaxLength = 8;
            this.txt1Bh.Name = "txt1Bh";
            this.txt1Bh.ReadOnly = true;
            this.txt1Bh.Size = new System.Drawing.Size(63, 22);
            this.txt1Bh.TabIndex = 766;
            this.txt1Bh.TextChanged += new System.EventHandler(this.txt1Bh_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(247, 305);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 16);
            this.label13.TabIndex = 765;
            this.label13.Text = "1Bh";
            // 
            // txt1Ch
            // 
            this.txt1Ch.BackColor = System.Drawing.Color.White;
            this.txt1Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Ch.Location = new System.Drawing.Point(284, 273);
            this.txt1Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Ch.MaxLength = 8;
            this.txt1Ch.Name = "txt1Ch";
            this.txt1Ch.ReadOnly = true;
            this.txt1Ch.Size = new System.Drawing.Size(63, 22);
            this.txt1Ch.TabIndex = 764;
            this.txt1Ch.TextChanged += new System.EventHandler(this.txt1Ch_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(247, 276);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 16);
            this.label14.TabIndex = 763;
            this.label14.Text = "1Ch";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(51, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 16);
            this.label15.TabIndex = 761;
            this.label15.Text = "10h";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(51, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(32, 16);
            this.label16.TabIndex = 759;
            this.label16.Text = "11h";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(51, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 16);
            this.label20.TabIndex = 757;
            this.label20.Text = "12h";
            // 
            // n14h
            // 
            this.n14h.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.n14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n14h.Hexadecimal = true;
            this.n14h.Location = new System.Drawing.Point(356, 505);
            this.n14h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n14h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n14h.Name = "n14h";
            this.n14h.Size = new System.Drawing.Size(48, 22);
            this.n14h.TabIndex = 791;
            this.n14h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n14h.ValueChanged += new System.EventHandler(this.n14h_ValueChanged);
            // 
            // n15h
            // 
            this.n15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n15h.Hexadecimal = true;
            this.n15h.Location = new System.Drawing.Point(356, 476);
            this.n15h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n15h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n15h.Name = "n15h";
            this.n15h.Size = new System.Drawing.Size(48, 22);
            this.n15h.TabIndex = 790;
            this.n15h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n15h.ValueChanged += new System.EventHandler(this.n15h_ValueChanged);
            // 
            // n16h
            // 
            this.n16h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n16h.Hexadecimal = true;
            this.n16h.Location = new System.Drawing.Point(356, 447);
            this.n16h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n16h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n16h.Name = "n16h";
            this.n16h.Size = new System.Drawing.Size(48, 22);
            this.n16h.TabIndex = 789;
            this.n16h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n16h.ValueChanged += new System.EventHandler(this.n16h_ValueChanged);
            // 
            // n17h
            // 
            this.n17h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n17h.Hexadecimal = true;
            this.n17h.Location = new System.Drawing.Point(356, 418);
            this.n17h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n17h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n17h.Name = "n17h";
            this.n17h.Size = new System.Drawing.Size(48, 22);
            this.n17h.TabIndex = 788;
            this.n17h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n17h.ValueChanged += new System.EventHandler(this.n17h_ValueChanged);
            // 
            // n18h
            // 
            this.n18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n18h.Hexadecimal = true;
            this.n18h.Location = new System.Drawing.Point(356, 389);
            this.n18h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n18h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n18h.Name = "n18h";
            this.n18h.Size = new System.Drawing.Size(48, 22);
            this.n18h.TabIndex = 787;
            this.n18h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n18h.ValueChanged += new System.EventHandler(this.n18h_ValueChanged);
            // 
            // n19h
            // 
            this.n19h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n19h.Hexadecimal = true;
            this.n19h.Location = new System.Drawing.Point(356, 360);
            this.n19h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n19h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n19h.Name = "n19h";
            this.n19h.Size = new System.Drawing.Size(48, 22);
            this.n19h.TabIndex = 786;
            this.n19h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n19h.ValueChanged += new System.EventHandler(this.n19h_ValueChanged);
            // 
            // n1Ah
            // 
            this.n1Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Ah.Hexadecimal = true;
            this.n1Ah.Location = new System.Drawing.Point(356, 331);
            this.n1Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Ah.Name = "n1Ah";
            this.n1Ah.Size = new System.Drawing.Size(48, 22);
            this.n1Ah.TabIndex = 785;
            this.n1Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Ah.ValueChanged += new System.EventHandler(this.n1Ah_ValueChanged);
            // 
            // n1Bh
            // 
            this.n1Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Bh.Hexadecimal = true;
            this.n1Bh.Location = new System.Drawing.Point(356, 302);
            this.n1Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Bh.Name = "n1Bh";
            this.n1Bh.Size = new System.Drawing.Size(48, 22);
            this.n1Bh.TabIndex = 784;
            this.n1Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Bh.ValueChanged += new System.EventHandler(this.hexNumericUpDown12_ValueChanged);
            // 
            // n1Ch
            // 
            this.n1Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Ch.Hexadecimal = true;
            this.n1Ch.Location = new System.Drawing.Point(356, 273);
            this.n1Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Ch.Name = "n1Ch";
            this.n1Ch.Size = new System.Drawing.Size(48, 22);
            this.n1Ch.TabIndex = 783;
            this.n1Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Ch.ValueChanged += new System.EventHandler(this.n1Ch_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(247, 537);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 16);
            this.label21.TabIndex = 781;
            this.label21.Text = "13h";
            // 
            // txt10h
            // 
            this.txt10h.BackColor = System.Drawing.Color.White;
            this.txt10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt10h.Location = new System.Drawing.Point(86, 70);
            this.txt10h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt10h.MaxLength = 8;
            this.txt10h.Name = "txt10h";
            this.txt10h.ReadOnly = true;
            this.txt10h.Size = new System.Drawing.Size(63, 22);
            this.txt10h.TabIndex = 762;
            this.txt10h.TextChanged += new System.EventHandler(this.txt10h_TextChanged);
            // 
            // txt11h
            // 
            this.txt11h.BackColor = System.Drawing.Color.White;
            this.txt11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt11h.Location = new System.Drawing.Point(86, 41);
            this.txt11h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt11h.MaxLength = 8;
            this.txt11h.Name = "txt11h";
            this.txt11h.ReadOnly = true;
            this.txt11h.Size = new System.Drawing.Size(63, 22);
            this.txt11h.TabIndex = 760;
            this.txt11h.TextChanged += new System.EventHandler(this.txt11h_TextChanged);
            // 
            // txt12h
            // 
            this.txt12h.BackColor = System.Drawing.Color.White;
            this.txt12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt12h.Location = new System.Drawing.Point(86, 12);
            this.txt12h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt12h.MaxLength = 8;
            this.txt12h.Name = "txt12h";
            this.txt12h.ReadOnly = true;
            this.txt12h.Size = new System.Drawing.Size(63, 22);
            this.txt12h.TabIndex = 758;
            this.txt12h.TextChanged += new System.EventHandler(this.txt12h_TextChanged);
            // 
            // n13h
            // 
            this.n13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n13h.Hexadecimal = true;
            this.n13h.Location = new System.Drawing.Point(356, 534);
            this.n13h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n13h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n13h.Name = "n13h";
            this.n13h.Size = new System.Drawing.Size(48, 22);
            this.n13h.TabIndex = 792;
            this.n13h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n13h.ValueChanged += new System.EventHandler(this.n13h_ValueChanged);
            // 
            // txt1Dh
            // 
            this.txt1Dh.BackColor = System.Drawing.Color.White;
            this.txt1Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Dh.Location = new System.Drawing.Point(284, 244);
            this.txt1Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Dh.MaxLength = 8;
            this.txt1Dh.Name = "txt1Dh";
            this.txt1Dh.ReadOnly = true;
            this.txt1Dh.Size = new System.Drawing.Size(63, 22);
            this.txt1Dh.TabIndex = 753;
            this.txt1Dh.TabStop = false;
            this.txt1Dh.TextChanged += new System.EventHandler(this.txt1Dh_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(247, 247);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 16);
            this.label22.TabIndex = 752;
            this.label22.Text = "1Dh";
            // 
            // txt1Eh
            // 
            this.txt1Eh.BackColor = System.Drawing.Color.White;
            this.txt1Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Eh.Location = new System.Drawing.Point(284, 215);
            this.txt1Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Eh.MaxLength = 8;
            this.txt1Eh.Name = "txt1Eh";
            this.txt1Eh.ReadOnly = true;
            this.txt1Eh.Size = new System.Drawing.Size(63, 22);
            this.txt1Eh.TabIndex = 751;
            this.txt1Eh.TabStop = false;
            this.txt1Eh.TextChanged += new System.EventHandler(this.txt1Eh_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(247, 218);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(34, 16);
            this.label23.TabIndex = 750;
            this.label23.Text = "1Eh";
            // 
            // txt1Fh
            // 
            this.txt1Fh.BackColor = System.Drawing.Color.White;
            this.txt1Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Fh.Location = new System.Drawing.Point(284, 186);
            this.txt1Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Fh.MaxLength = 8;
            this.txt1Fh.Name = "txt1Fh";
            this.txt1Fh.ReadOnly = true;
            this.txt1Fh.Size = new System.Drawing.Size(63, 22);
            this.txt1Fh.TabIndex = 749;
            this.txt1Fh.TabStop = false;
            this.txt1Fh.TextChanged += new System.EventHandler(this.txt1Fh_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(247, 189);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(33, 16);
            this.label24.TabIndex = 748;
            this.label24.Text = "1Fh";
            // 
            // n1Dh
            // 
            this.n1Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Dh.Hexadecimal = true;
            this.n1Dh.Location = new System.Drawing.Point(356, 244);
            this.n1Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Dh.Name = "n1Dh";
            this.n1Dh.Size = new System.Drawing.Size(48, 22);
            this.n1Dh.TabIndex = 756;
            this.n1Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Dh.ValueChanged += new System.EventHandler(this.n1Dh_ValueChanged);
            // 
            // n1Eh
            // 
            this.n1Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Eh.Hexadecimal = true;
            this.n1Eh.Location = new System.Drawing.Point(356, 215);
            this.n1Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Eh.Name = "n1Eh";
            this.n1Eh.Size = new System.Drawing.Size(48, 22);
            this.n1Eh.TabIndex = 755;
            this.n1Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Eh.ValueChanged += new System.EventHandler(this.n1Eh_ValueChanged);
            // 
            // n1Fh
            // 
            this.n1Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1Fh.Hexadecimal = true;
            this.n1Fh.Location = new System.Drawing.Point(356, 186);
            this.n1Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n1Fh.Name = "n1Fh";
            this.n1Fh.Size = new System.Drawing.Size(48, 22);
            this.n1Fh.TabIndex = 754;
            this.n1Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Fh.ValueChanged += new System.EventHandler(this.n1Fh_ValueChanged);
            // 
            // n3Fh
            // 
            this.n3Fh.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.n3Fh.Enabled = false;
            this.n3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Fh.Hexadecimal = true;
            this.n3Fh.Location = new System.Drawing.Point(768, 12);
            this.n3Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Fh.Name = "n3Fh";
            this.n3Fh.ReadOnly = true;
            this.n3Fh.Size = new System.Drawing.Size(49, 22);
            this.n3Fh.TabIndex = 708;
            this.n3Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Fh.ValueChanged += new System.EventHandler(this.n3Fh_ValueChanged);
            // 
            // n00h
            // 
            this.n00h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.n00h.Enabled = false;
            this.n00h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n00h.Hexadecimal = true;
            this.n00h.Location = new System.Drawing.Point(157, 534);
            this.n00h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n00h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n00h.Name = "n00h";
            this.n00h.ReadOnly = true;
            this.n00h.Size = new System.Drawing.Size(48, 22);
            this.n00h.TabIndex = 747;
            this.n00h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n00h.ValueChanged += new System.EventHandler(this.n00h_ValueChanged);
            // 
            // n30h
            // 
            this.n30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n30h.Hexadecimal = true;
            this.n30h.Location = new System.Drawing.Point(553, 243);
            this.n30h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n30h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n30h.Name = "n30h";
            this.n30h.Size = new System.Drawing.Size(49, 22);
            this.n30h.TabIndex = 702;
            this.n30h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n30h.ValueChanged += new System.EventHandler(this.n30h_ValueChanged);
            // 
            // n3Eh
            // 
            this.n3Eh.BackColor = System.Drawing.Color.White;
            this.n3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Eh.Hexadecimal = true;
            this.n3Eh.Location = new System.Drawing.Point(768, 41);
            this.n3Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Eh.Name = "n3Eh";
            this.n3Eh.Size = new System.Drawing.Size(49, 22);
            this.n3Eh.TabIndex = 707;
            this.n3Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Eh.ValueChanged += new System.EventHandler(this.n3Eh_ValueChanged);
            // 
            // n01h
            // 
            this.n01h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.n01h.Enabled = false;
            this.n01h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n01h.Hexadecimal = true;
            this.n01h.Location = new System.Drawing.Point(158, 505);
            this.n01h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n01h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n01h.Name = "n01h";
            this.n01h.ReadOnly = true;
            this.n01h.Size = new System.Drawing.Size(48, 22);
            this.n01h.TabIndex = 746;
            this.n01h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n01h.ValueChanged += new System.EventHandler(this.hexNumericUpDown2_ValueChanged);
            // 
            // txt37h
            // 
            this.txt37h.BackColor = System.Drawing.Color.White;
            this.txt37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt37h.Location = new System.Drawing.Point(481, 40);
            this.txt37h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt37h.MaxLength = 8;
            this.txt37h.Name = "txt37h";
            this.txt37h.ReadOnly = true;
            this.txt37h.Size = new System.Drawing.Size(64, 22);
            this.txt37h.TabIndex = 676;
            this.txt37h.TextChanged += new System.EventHandler(this.txt37h_TextChanged);
            // 
            // n37h
            // 
            this.n37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n37h.Hexadecimal = true;
            this.n37h.Location = new System.Drawing.Point(553, 40);
            this.n37h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n37h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n37h.Name = "n37h";
            this.n37h.Size = new System.Drawing.Size(49, 22);
            this.n37h.TabIndex = 690;
            this.n37h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n37h.ValueChanged += new System.EventHandler(this.n37h_ValueChanged);
            // 
            // txt38h
            // 
            this.txt38h.BackColor = System.Drawing.Color.White;
            this.txt38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt38h.Location = new System.Drawing.Point(481, 11);
            this.txt38h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt38h.MaxLength = 8;
            this.txt38h.Name = "txt38h";
            this.txt38h.ReadOnly = true;
            this.txt38h.Size = new System.Drawing.Size(64, 22);
            this.txt38h.TabIndex = 674;
            this.txt38h.TextChanged += new System.EventHandler(this.txt38h_TextChanged);
            // 
            // lbl37h
            // 
            this.lbl37h.AutoSize = true;
            this.lbl37h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl37h.Location = new System.Drawing.Point(447, 43);
            this.lbl37h.Name = "lbl37h";
            this.lbl37h.Size = new System.Drawing.Size(32, 16);
            this.lbl37h.TabIndex = 675;
            this.lbl37h.Text = "37h";
            // 
            // txt30h
            // 
            this.txt30h.BackColor = System.Drawing.Color.White;
            this.txt30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt30h.Location = new System.Drawing.Point(481, 243);
            this.txt30h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt30h.MaxLength = 8;
            this.txt30h.Name = "txt30h";
            this.txt30h.ReadOnly = true;
            this.txt30h.Size = new System.Drawing.Size(64, 22);
            this.txt30h.TabIndex = 701;
            this.txt30h.TextChanged += new System.EventHandler(this.txt30h_TextChanged);
            // 
            // txt3Eh
            // 
            this.txt3Eh.BackColor = System.Drawing.Color.White;
            this.txt3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Eh.Location = new System.Drawing.Point(696, 41);
            this.txt3Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Eh.MaxLength = 8;
            this.txt3Eh.Name = "txt3Eh";
            this.txt3Eh.ReadOnly = true;
            this.txt3Eh.Size = new System.Drawing.Size(64, 22);
            this.txt3Eh.TabIndex = 706;
            this.txt3Eh.TextChanged += new System.EventHandler(this.txt3Eh_TextChanged);
            // 
            // lbl38h
            // 
            this.lbl38h.AutoSize = true;
            this.lbl38h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl38h.Location = new System.Drawing.Point(447, 14);
            this.lbl38h.Name = "lbl38h";
            this.lbl38h.Size = new System.Drawing.Size(32, 16);
            this.lbl38h.TabIndex = 673;
            this.lbl38h.Text = "38h";
            // 
            // n02h
            // 
            this.n02h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.n02h.Enabled = false;
            this.n02h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n02h.Hexadecimal = true;
            this.n02h.Location = new System.Drawing.Point(158, 476);
            this.n02h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n02h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n02h.Name = "n02h";
            this.n02h.ReadOnly = true;
            this.n02h.Size = new System.Drawing.Size(48, 22);
            this.n02h.TabIndex = 745;
            this.n02h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n02h.ValueChanged += new System.EventHandler(this.n02h_ValueChanged);
            // 
            // lbl30h
            // 
            this.lbl30h.AutoSize = true;
            this.lbl30h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl30h.Location = new System.Drawing.Point(447, 246);
            this.lbl30h.Name = "lbl30h";
            this.lbl30h.Size = new System.Drawing.Size(32, 16);
            this.lbl30h.TabIndex = 700;
            this.lbl30h.Text = "30h";
            // 
            // txt39h
            // 
            this.txt39h.BackColor = System.Drawing.Color.White;
            this.txt39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt39h.Location = new System.Drawing.Point(696, 186);
            this.txt39h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt39h.MaxLength = 8;
            this.txt39h.Name = "txt39h";
            this.txt39h.ReadOnly = true;
            this.txt39h.Size = new System.Drawing.Size(64, 22);
            this.txt39h.TabIndex = 672;
            this.txt39h.TextChanged += new System.EventHandler(this.txt39h_TextChanged);
            // 
            // lbl39h
            // 
            this.lbl39h.AutoSize = true;
            this.lbl39h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl39h.Location = new System.Drawing.Point(663, 189);
            this.lbl39h.Name = "lbl39h";
            this.lbl39h.Size = new System.Drawing.Size(32, 16);
            this.lbl39h.TabIndex = 671;
            this.lbl39h.Text = "39h";
            // 
            // lbl3Eh
            // 
            this.lbl3Eh.AutoSize = true;
            this.lbl3Eh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Eh.Location = new System.Drawing.Point(663, 44);
            this.lbl3Eh.Name = "lbl3Eh";
            this.lbl3Eh.Size = new System.Drawing.Size(34, 16);
            this.lbl3Eh.TabIndex = 705;
            this.lbl3Eh.Text = "3Eh";
            // 
            // txt03h
            // 
            this.txt03h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt03h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt03h.Location = new System.Drawing.Point(86, 447);
            this.txt03h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt03h.MaxLength = 8;
            this.txt03h.Name = "txt03h";
            this.txt03h.ReadOnly = true;
            this.txt03h.Size = new System.Drawing.Size(63, 22);
            this.txt03h.TabIndex = 734;
            this.txt03h.TextChanged += new System.EventHandler(this.txt03h_TextChanged);
            // 
            // n31h
            // 
            this.n31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n31h.Hexadecimal = true;
            this.n31h.Location = new System.Drawing.Point(553, 214);
            this.n31h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n31h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n31h.Name = "n31h";
            this.n31h.Size = new System.Drawing.Size(49, 22);
            this.n31h.TabIndex = 696;
            this.n31h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n31h.ValueChanged += new System.EventHandler(this.n31h_ValueChanged);
            // 
            // txt3Fh
            // 
            this.txt3Fh.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Fh.Location = new System.Drawing.Point(696, 12);
            this.txt3Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Fh.MaxLength = 8;
            this.txt3Fh.Name = "txt3Fh";
            this.txt3Fh.ReadOnly = true;
            this.txt3Fh.Size = new System.Drawing.Size(64, 22);
            this.txt3Fh.TabIndex = 704;
            this.txt3Fh.TextChanged += new System.EventHandler(this.txt3Fh_TextChanged);
            // 
            // n38h
            // 
            this.n38h.BackColor = System.Drawing.Color.White;
            this.n38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n38h.Hexadecimal = true;
            this.n38h.Location = new System.Drawing.Point(553, 11);
            this.n38h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n38h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n38h.Name = "n38h";
            this.n38h.Size = new System.Drawing.Size(49, 22);
            this.n38h.TabIndex = 689;
            this.n38h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n38h.ValueChanged += new System.EventHandler(this.n38h_ValueChanged);
            // 
            // txt04h
            // 
            this.txt04h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt04h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt04h.Location = new System.Drawing.Point(86, 418);
            this.txt04h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt04h.MaxLength = 8;
            this.txt04h.Name = "txt04h";
            this.txt04h.ReadOnly = true;
            this.txt04h.Size = new System.Drawing.Size(63, 22);
            this.txt04h.TabIndex = 732;
            this.txt04h.TextChanged += new System.EventHandler(this.txt04h_TextChanged);
            // 
            // n32h
            // 
            this.n32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n32h.Hexadecimal = true;
            this.n32h.Location = new System.Drawing.Point(553, 185);
            this.n32h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n32h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n32h.Name = "n32h";
            this.n32h.Size = new System.Drawing.Size(49, 22);
            this.n32h.TabIndex = 695;
            this.n32h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n32h.ValueChanged += new System.EventHandler(this.n32h_ValueChanged);
            // 
            // n39h
            // 
            this.n39h.BackColor = System.Drawing.Color.White;
            this.n39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n39h.Hexadecimal = true;
            this.n39h.Location = new System.Drawing.Point(768, 186);
            this.n39h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n39h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n39h.Name = "n39h";
            this.n39h.Size = new System.Drawing.Size(49, 22);
            this.n39h.TabIndex = 688;
            this.n39h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n39h.ValueChanged += new System.EventHandler(this.n39h_ValueChanged);
            // 
            // lbl3Fh
            // 
            this.lbl3Fh.AutoSize = true;
            this.lbl3Fh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Fh.Location = new System.Drawing.Point(663, 15);
            this.lbl3Fh.Name = "lbl3Fh";
            this.lbl3Fh.Size = new System.Drawing.Size(33, 16);
            this.lbl3Fh.TabIndex = 703;
            this.lbl3Fh.Text = "3Fh";
            // 
            // txt33h
            // 
            this.txt33h.BackColor = System.Drawing.Color.White;
            this.txt33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt33h.Location = new System.Drawing.Point(481, 156);
            this.txt33h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt33h.MaxLength = 8;
            this.txt33h.Name = "txt33h";
            this.txt33h.ReadOnly = true;
            this.txt33h.Size = new System.Drawing.Size(64, 22);
            this.txt33h.TabIndex = 684;
            this.txt33h.TabStop = false;
            this.txt33h.TextChanged += new System.EventHandler(this.txt33h_TextChanged);
            // 
            // txt05h
            // 
            this.txt05h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt05h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt05h.Location = new System.Drawing.Point(86, 389);
            this.txt05h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt05h.MaxLength = 8;
            this.txt05h.Name = "txt05h";
            this.txt05h.ReadOnly = true;
            this.txt05h.Size = new System.Drawing.Size(63, 22);
            this.txt05h.TabIndex = 730;
            this.txt05h.TextChanged += new System.EventHandler(this.txt05h_TextChanged);
            // 
            // lbl33h
            // 
            this.lbl33h.AutoSize = true;
            this.lbl33h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl33h.Location = new System.Drawing.Point(447, 159);
            this.lbl33h.Name = "lbl33h";
            this.lbl33h.Size = new System.Drawing.Size(32, 16);
            this.lbl33h.TabIndex = 683;
            this.lbl33h.Text = "33h";
            // 
            // txt34h
            // 
            this.txt34h.BackColor = System.Drawing.Color.White;
            this.txt34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt34h.Location = new System.Drawing.Point(481, 127);
            this.txt34h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt34h.MaxLength = 8;
            this.txt34h.Name = "txt34h";
            this.txt34h.ReadOnly = true;
            this.txt34h.Size = new System.Drawing.Size(64, 22);
            this.txt34h.TabIndex = 682;
            this.txt34h.TabStop = false;
            this.txt34h.TextChanged += new System.EventHandler(this.txt34h_TextChanged);
            // 
            // txt06h
            // 
            this.txt06h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt06h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt06h.Location = new System.Drawing.Point(86, 360);
            this.txt06h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt06h.MaxLength = 8;
            this.txt06h.Name = "txt06h";
            this.txt06h.ReadOnly = true;
            this.txt06h.Size = new System.Drawing.Size(63, 22);
            this.txt06h.TabIndex = 728;
            this.txt06h.TextChanged += new System.EventHandler(this.txt06h_TextChanged);
            // 
            // lbl34h
            // 
            this.lbl34h.AutoSize = true;
            this.lbl34h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl34h.Location = new System.Drawing.Point(447, 130);
            this.lbl34h.Name = "lbl34h";
            this.lbl34h.Size = new System.Drawing.Size(32, 16);
            this.lbl34h.TabIndex = 681;
            this.lbl34h.Text = "34h";
            // 
            // txt3Ah
            // 
            this.txt3Ah.BackColor = System.Drawing.Color.White;
            this.txt3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Ah.Location = new System.Drawing.Point(696, 157);
            this.txt3Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Ah.MaxLength = 8;
            this.txt3Ah.Name = "txt3Ah";
            this.txt3Ah.ReadOnly = true;
            this.txt3Ah.Size = new System.Drawing.Size(64, 22);
            this.txt3Ah.TabIndex = 670;
            this.txt3Ah.TextChanged += new System.EventHandler(this.txt3Ah_TextChanged);
            // 
            // txt35h
            // 
            this.txt35h.BackColor = System.Drawing.Color.White;
            this.txt35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt35h.Location = new System.Drawing.Point(481, 98);
            this.txt35h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt35h.MaxLength = 8;
            this.txt35h.Name = "txt35h";
            this.txt35h.ReadOnly = true;
            this.txt35h.Size = new System.Drawing.Size(64, 22);
            this.txt35h.TabIndex = 680;
            this.txt35h.TextChanged += new System.EventHandler(this.txt35h_TextChanged);
            // 
            // lbl3Ah
            // 
            this.lbl3Ah.AutoSize = true;
            this.lbl3Ah.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Ah.Location = new System.Drawing.Point(663, 160);
            this.lbl3Ah.Name = "lbl3Ah";
            this.lbl3Ah.Size = new System.Drawing.Size(34, 16);
            this.lbl3Ah.TabIndex = 669;
            this.lbl3Ah.Text = "3Ah";
            // 
            // txt07h
            // 
            this.txt07h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt07h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt07h.Location = new System.Drawing.Point(86, 331);
            this.txt07h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt07h.MaxLength = 8;
            this.txt07h.Name = "txt07h";
            this.txt07h.ReadOnly = true;
            this.txt07h.Size = new System.Drawing.Size(63, 22);
            this.txt07h.TabIndex = 726;
            this.txt07h.TextChanged += new System.EventHandler(this.txt07h_TextChanged);
            // 
            // txt3Dh
            // 
            this.txt3Dh.BackColor = System.Drawing.Color.White;
            this.txt3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Dh.Location = new System.Drawing.Point(696, 70);
            this.txt3Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Dh.MaxLength = 8;
            this.txt3Dh.Name = "txt3Dh";
            this.txt3Dh.ReadOnly = true;
            this.txt3Dh.Size = new System.Drawing.Size(64, 22);
            this.txt3Dh.TabIndex = 698;
            this.txt3Dh.TextChanged += new System.EventHandler(this.txt3Dh_TextChanged);
            // 
            // lbl35h
            // 
            this.lbl35h.AutoSize = true;
            this.lbl35h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl35h.Location = new System.Drawing.Point(447, 101);
            this.lbl35h.Name = "lbl35h";
            this.lbl35h.Size = new System.Drawing.Size(32, 16);
            this.lbl35h.TabIndex = 679;
            this.lbl35h.Text = "35h";
            // 
            // lbl3Dh
            // 
            this.lbl3Dh.AutoSize = true;
            this.lbl3Dh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Dh.Location = new System.Drawing.Point(663, 73);
            this.lbl3Dh.Name = "lbl3Dh";
            this.lbl3Dh.Size = new System.Drawing.Size(35, 16);
            this.lbl3Dh.TabIndex = 697;
            this.lbl3Dh.Text = "3Dh";
            // 
            // txt31h
            // 
            this.txt31h.BackColor = System.Drawing.Color.White;
            this.txt31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt31h.Location = new System.Drawing.Point(481, 214);
            this.txt31h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt31h.MaxLength = 8;
            this.txt31h.Name = "txt31h";
            this.txt31h.ReadOnly = true;
            this.txt31h.Size = new System.Drawing.Size(64, 22);
            this.txt31h.TabIndex = 664;
            this.txt31h.TextChanged += new System.EventHandler(this.txt31h_TextChanged);
            // 
            // n3Dh
            // 
            this.n3Dh.BackColor = System.Drawing.Color.White;
            this.n3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Dh.Hexadecimal = true;
            this.n3Dh.Location = new System.Drawing.Point(768, 70);
            this.n3Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Dh.Name = "n3Dh";
            this.n3Dh.Size = new System.Drawing.Size(49, 22);
            this.n3Dh.TabIndex = 699;
            this.n3Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Dh.ValueChanged += new System.EventHandler(this.n3Dh_ValueChanged);
            // 
            // txt08h
            // 
            this.txt08h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt08h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt08h.Location = new System.Drawing.Point(86, 302);
            this.txt08h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt08h.MaxLength = 8;
            this.txt08h.Name = "txt08h";
            this.txt08h.ReadOnly = true;
            this.txt08h.Size = new System.Drawing.Size(63, 22);
            this.txt08h.TabIndex = 724;
            this.txt08h.TextChanged += new System.EventHandler(this.txt08h_TextChanged);
            // 
            // lbl31h
            // 
            this.lbl31h.AutoSize = true;
            this.lbl31h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl31h.Location = new System.Drawing.Point(447, 217);
            this.lbl31h.Name = "lbl31h";
            this.lbl31h.Size = new System.Drawing.Size(32, 16);
            this.lbl31h.TabIndex = 663;
            this.lbl31h.Text = "31h";
            // 
            // txt32h
            // 
            this.txt32h.BackColor = System.Drawing.Color.White;
            this.txt32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt32h.Location = new System.Drawing.Point(481, 185);
            this.txt32h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt32h.MaxLength = 8;
            this.txt32h.Name = "txt32h";
            this.txt32h.ReadOnly = true;
            this.txt32h.Size = new System.Drawing.Size(64, 22);
            this.txt32h.TabIndex = 662;
            this.txt32h.TextChanged += new System.EventHandler(this.txt33h_TextChanged);
            // 
            // txt09h
            // 
            this.txt09h.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt09h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt09h.Location = new System.Drawing.Point(86, 273);
            this.txt09h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt09h.MaxLength = 8;
            this.txt09h.Name = "txt09h";
            this.txt09h.ReadOnly = true;
            this.txt09h.Size = new System.Drawing.Size(63, 22);
            this.txt09h.TabIndex = 722;
            this.txt09h.TextChanged += new System.EventHandler(this.txt09h_TextChanged);
            // 
            // lbl32h
            // 
            this.lbl32h.AutoSize = true;
            this.lbl32h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl32h.Location = new System.Drawing.Point(447, 188);
            this.lbl32h.Name = "lbl32h";
            this.lbl32h.Size = new System.Drawing.Size(32, 16);
            this.lbl32h.TabIndex = 661;
            this.lbl32h.Text = "32h";
            // 
            // n33h
            // 
            this.n33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n33h.Hexadecimal = true;
            this.n33h.Location = new System.Drawing.Point(553, 156);
            this.n33h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n33h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n33h.Name = "n33h";
            this.n33h.Size = new System.Drawing.Size(49, 22);
            this.n33h.TabIndex = 694;
            this.n33h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n33h.ValueChanged += new System.EventHandler(this.n33h_ValueChanged);
            // 
            // txt0Ah
            // 
            this.txt0Ah.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt0Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Ah.Location = new System.Drawing.Point(86, 244);
            this.txt0Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Ah.MaxLength = 8;
            this.txt0Ah.Name = "txt0Ah";
            this.txt0Ah.ReadOnly = true;
            this.txt0Ah.Size = new System.Drawing.Size(63, 22);
            this.txt0Ah.TabIndex = 720;
            this.txt0Ah.TextChanged += new System.EventHandler(this.txt0Ah_TextChanged);
            // 
            // n3Ah
            // 
            this.n3Ah.BackColor = System.Drawing.Color.White;
            this.n3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3Ah.Hexadecimal = true;
            this.n3Ah.Location = new System.Drawing.Point(768, 157);
            this.n3Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n3Ah.Name = "n3Ah";
            this.n3Ah.Size = new System.Drawing.Size(49, 22);
            this.n3Ah.TabIndex = 687;
            this.n3Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Ah.ValueChanged += new System.EventHandler(this.n3Ah_ValueChanged);
            // 
            // n34h
            // 
            this.n34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n34h.Hexadecimal = true;
            this.n34h.Location = new System.Drawing.Point(553, 127);
            this.n34h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n34h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n34h.Name = "n34h";
            this.n34h.Size = new System.Drawing.Size(49, 22);
            this.n34h.TabIndex = 693;
            this.n34h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n34h.ValueChanged += new System.EventHandler(this.n34h_ValueChanged);
            // 
            // n35h
            // 
            this.n35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n35h.Hexadecimal = true;
            this.n35h.Location = new System.Drawing.Point(553, 98);
            this.n35h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n35h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.n35h.Name = "n35h";
            this.n35h.Size = new System.Drawing.Size(49, 22);
            this.n35h.TabIndex = 692;
            this.n35h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n35h.ValueChanged += new System.EventHandler(this.n35h_ValueChanged);
            // 
            // txt0Bh
            // 
            this.txt0Bh.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt0Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Bh.Location = new System.Drawing.Point(86, 215);
            this.txt0Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Bh.MaxLength = 8;
            this.txt0Bh.Name = "txt0Bh";
            this.txt0Bh.ReadOnly = true;
            this.txt0Bh.Size = new System.Drawing.Size(63, 22);
            this.txt0Bh.TabIndex = 718;
            this.txt0Bh.TextChanged += new System.EventHandler(this.txt0Bh_TextChanged);
            // 
            // txt36h
            // 
            this.txt36h.BackColor = System.Drawing.Color.White;
            this.txt36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt36h.Location = new System.Drawing.Point(481, 69);
            this.txt36h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt36h.MaxLength = 8;
            this.txt36h.Name = "txt36h";
            this.txt36h.ReadOnly = true;
            this.txt36h.Size = new System.Drawing.Size(64, 22);
            this.txt36h.TabIndex = 678;
            this.txt36h.TextChanged += new System.EventHandler(this.txt36h_TextChanged);
            // 
            // lbl36h
            // 
            this.lbl36h.AutoSize = true;
            this.lbl36h.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl36h.Location = new System.Drawing.Point(447, 72);
            this.lbl36h.Name = "lbl36h";
            this.lbl36h.Size = new System.Drawing.Size(32, 16);
            this.lbl36h.TabIndex = 677;
            this.lbl36h.Text = "36h";
            // 
            // txt0Ch
            // 
            this.txt0Ch.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txt0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0Ch.Location = new System.Drawing.Point(86, 186);
            this.txt0Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt0Ch.MaxLength = 8;
            this.txt0Ch.Name = "txt0Ch";
            this.txt0Ch.ReadOnly = true;
            this.txt0Ch.Size = new System.Drawing.Size(63, 22);
            this.txt0Ch.TabIndex = 716;
            this.txt0Ch.TextChanged += new System.EventHandler(this.txt0Ch_TextChanged);
            // 
            // txt3Bh
            // 
            this.txt3Bh.BackColor = System.Drawing.Color.White;
            this.txt3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3Bh.Location = new System.Drawing.Point(696, 128);
            this.txt3Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Bh.MaxLength = 8;
            this.txt3Bh.Name = "txt3Bh";
            this.txt3Bh.ReadOnly = true;
            this.txt3Bh.Size = new System.Drawing.Size(64, 22);
            this.txt3Bh.TabIndex = 668;
            this.txt3Bh.TextChanged += new System.EventHandler(this.txt3Bh_TextChanged);
            // 
            // lbl3Bh
            // 
            this.lbl3Bh.AutoSize = true;
            this.lbl3Bh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Bh.Location = new System.Drawing.Point(663, 131);
            this.lbl3Bh.Name = "lbl3Bh";
            this.lbl3Bh.Size = new System.Drawing.Size(34, 16);
            this.lbl3Bh.TabIndex = 667;
            this.lbl3Bh.Text = "3Bh";
            // 
            // n36h
            // 
            this.n36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n36h.Hexadecimal = true;
        }
    }
}
