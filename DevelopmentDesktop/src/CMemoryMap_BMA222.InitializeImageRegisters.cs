/*
 * Lays out the register panel's hex spinners, text boxes, labels and colour legend, and wires up
 * their change handlers.
 */
namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
    {
        /// <summary>
        /// This only sets properties, so every control it touches must already be constructed. Each
        /// box's back colour matches a legend swatch: LemonChiffon for read-only, White for
        /// volatile, PaleTurquoise for non-volatile.
        /// </summary>
        private void InitializeComponentPart2()
        {
            pImageReg.Controls.Add(this.lbl2Eh);
            pImageReg.Controls.Add(this.txt2Fh);
            pImageReg.Controls.Add(this.lbl2Fh);
            pImageReg.Controls.Add(this.txt21h);
            pImageReg.Controls.Add(this.lbl21h);
            pImageReg.Controls.Add(this.txt22h);
            pImageReg.Controls.Add(this.lbl22h);
            pImageReg.Controls.Add(this.n0Fh);
            pImageReg.Controls.Add(this.n23h);
            pImageReg.Controls.Add(this.n24h);
            pImageReg.Controls.Add(this.n25h);
            pImageReg.Controls.Add(this.n28h);
            pImageReg.Controls.Add(this.n29h);
            pImageReg.Controls.Add(this.n2Ah);
            pImageReg.Controls.Add(this.n2Bh);
            pImageReg.Controls.Add(this.n2Ch);
            pImageReg.Controls.Add(this.txt26h);
            pImageReg.Controls.Add(this.lbl26h);
            pImageReg.Controls.Add(this.txt27h);
            pImageReg.Controls.Add(this.lbl27h);
            pImageReg.Controls.Add(this.n26h);
            pImageReg.Controls.Add(this.n27h);
            this.pImageReg.Location = new System.Drawing.Point(2, 5);
            this.pImageReg.Name = "pImageReg";
            this.pImageReg.Size = new System.Drawing.Size(698, 621);
            this.pImageReg.TabIndex = 451;
            this.pImageReg.Paint += new System.Windows.Forms.PaintEventHandler(this.pImageReg_Paint);
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new System.Drawing.Point(549, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 257);
            this.groupBox1.TabIndex = 604;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Legend";
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label21.Location = new System.Drawing.Point(46, 228);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 16);
            this.label21.TabIndex = 614;
            this.label21.Text = "EEPROM";
            this.button5.BackColor = System.Drawing.Color.LightCyan;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(16, 225);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(23, 23);
            this.button5.TabIndex = 613;
            this.button5.UseVisualStyleBackColor = false;
            this.button4.BackColor = System.Drawing.Color.White;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(16, 91);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(23, 23);
            this.button4.TabIndex = 612;
            this.button4.UseVisualStyleBackColor = false;
            this.button2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(16, 158);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 23);
            this.button2.TabIndex = 610;
            this.button2.UseVisualStyleBackColor = false;
            this.button1.BackColor = System.Drawing.Color.LemonChiffon;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(16, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 23);
            this.button1.TabIndex = 609;
            this.button1.UseVisualStyleBackColor = false;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label19.Location = new System.Drawing.Point(46, 140);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 64);
            this.label19.TabIndex = 607;
            this.label19.Text = "ReadWrite,\r\nNon-Volatile,\r\nCustomer\r\nAccess";
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label18.Location = new System.Drawing.Point(46, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 32);
            this.label18.TabIndex = 606;
            this.label18.Text = "ReadWrite,\r\nVolatile";
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label17.Location = new System.Drawing.Point(46, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 16);
            this.label17.TabIndex = 605;
            this.label17.Text = "Read Only";
            this.n10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n10h.Hexadecimal = true;
            this.n10h.Location = new System.Drawing.Point(125, 162);
            this.n10h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n10h.Maximum = new decimal(new[] {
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
            this.n11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n11h.Hexadecimal = true;
            this.n11h.Location = new System.Drawing.Point(125, 135);
            this.n11h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n11h.Maximum = new decimal(new[] {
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
            this.n12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n12h.Hexadecimal = true;
            this.n12h.Location = new System.Drawing.Point(125, 108);
            this.n12h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n12h.Maximum = new decimal(new[] {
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
            this.txt13h.BackColor = System.Drawing.Color.White;
            this.txt13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt13h.Location = new System.Drawing.Point(54, 81);
            this.txt13h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt13h.MaxLength = 8;
            this.txt13h.Name = "txt13h";
            this.txt13h.Size = new System.Drawing.Size(63, 22);
            this.txt13h.TabIndex = 590;
            this.txt13h.TextChanged += new System.EventHandler(this.txt13h_TextChanged);
            this.txt14h.BackColor = System.Drawing.Color.White;
            this.txt14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt14h.Location = new System.Drawing.Point(54, 54);
            this.txt14h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt14h.MaxLength = 8;
            this.txt14h.Name = "txt14h";
            this.txt14h.Size = new System.Drawing.Size(63, 22);
            this.txt14h.TabIndex = 588;
            this.txt14h.TextChanged += new System.EventHandler(this.txt14h_TextChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label1.Location = new System.Drawing.Point(16, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 16);
            this.label1.TabIndex = 587;
            this.label1.Text = "14h";
            this.txt15h.BackColor = System.Drawing.Color.White;
            this.txt15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt15h.Location = new System.Drawing.Point(54, 27);
            this.txt15h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt15h.MaxLength = 8;
            this.txt15h.Name = "txt15h";
            this.txt15h.Size = new System.Drawing.Size(63, 22);
            this.txt15h.TabIndex = 586;
            this.txt15h.TextChanged += new System.EventHandler(this.txt15h_TextChanged);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label2.Location = new System.Drawing.Point(16, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 16);
            this.label2.TabIndex = 585;
            this.label2.Text = "15h";
            this.txt16h.BackColor = System.Drawing.Color.White;
            this.txt16h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt16h.Location = new System.Drawing.Point(231, 592);
            this.txt16h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt16h.MaxLength = 8;
            this.txt16h.Name = "txt16h";
            this.txt16h.Size = new System.Drawing.Size(63, 22);
            this.txt16h.TabIndex = 584;
            this.txt16h.TextChanged += new System.EventHandler(this.txt16h_TextChanged);
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label3.Location = new System.Drawing.Point(193, 596);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 16);
            this.label3.TabIndex = 583;
            this.label3.Text = "16h";
            this.txt17h.BackColor = System.Drawing.Color.White;
            this.txt17h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt17h.Location = new System.Drawing.Point(231, 565);
            this.txt17h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt17h.MaxLength = 8;
            this.txt17h.Name = "txt17h";
            this.txt17h.Size = new System.Drawing.Size(63, 22);
            this.txt17h.TabIndex = 582;
            this.txt17h.TextChanged += new System.EventHandler(this.txt17h_TextChanged);
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label4.Location = new System.Drawing.Point(193, 568);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 16);
            this.label4.TabIndex = 581;
            this.label4.Text = "17h";
            this.txt18h.BackColor = System.Drawing.Color.White;
            this.txt18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt18h.Location = new System.Drawing.Point(231, 538);
            this.txt18h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt18h.MaxLength = 8;
            this.txt18h.Name = "txt18h";
            this.txt18h.Size = new System.Drawing.Size(63, 22);
            this.txt18h.TabIndex = 580;
            this.txt18h.TextChanged += new System.EventHandler(this.txt18h_TextChanged);
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label5.Location = new System.Drawing.Point(193, 542);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 16);
            this.label5.TabIndex = 579;
            this.label5.Text = "18h";
            this.txt19h.BackColor = System.Drawing.Color.White;
            this.txt19h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt19h.Location = new System.Drawing.Point(231, 511);
            this.txt19h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt19h.MaxLength = 8;
            this.txt19h.Name = "txt19h";
            this.txt19h.Size = new System.Drawing.Size(63, 22);
            this.txt19h.TabIndex = 578;
            this.txt19h.TextChanged += new System.EventHandler(this.txt19h_TextChanged);
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label6.Location = new System.Drawing.Point(193, 515);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 16);
            this.label6.TabIndex = 577;
            this.label6.Text = "19h";
            this.txt1Ah.BackColor = System.Drawing.Color.White;
            this.txt1Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt1Ah.Location = new System.Drawing.Point(231, 484);
            this.txt1Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Ah.MaxLength = 8;
            this.txt1Ah.Name = "txt1Ah";
            this.txt1Ah.Size = new System.Drawing.Size(63, 22);
            this.txt1Ah.TabIndex = 576;
            this.txt1Ah.TextChanged += new System.EventHandler(this.txt1Ah_TextChanged);
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label7.Location = new System.Drawing.Point(193, 488);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 16);
            this.label7.TabIndex = 575;
            this.label7.Text = "1Ah";
            this.txt1Bh.BackColor = System.Drawing.Color.White;
            this.txt1Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt1Bh.Location = new System.Drawing.Point(231, 457);
            this.txt1Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Bh.MaxLength = 8;
            this.txt1Bh.Name = "txt1Bh";
            this.txt1Bh.Size = new System.Drawing.Size(63, 22);
            this.txt1Bh.TabIndex = 574;
            this.txt1Bh.TextChanged += new System.EventHandler(this.txt1Bh_TextChanged);
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label8.Location = new System.Drawing.Point(193, 461);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 16);
            this.label8.TabIndex = 573;
            this.label8.Text = "1Bh";
            this.txt1Ch.BackColor = System.Drawing.Color.White;
            this.txt1Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt1Ch.Location = new System.Drawing.Point(231, 430);
            this.txt1Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Ch.MaxLength = 8;
            this.txt1Ch.Name = "txt1Ch";
            this.txt1Ch.Size = new System.Drawing.Size(63, 22);
            this.txt1Ch.TabIndex = 572;
            this.txt1Ch.TextChanged += new System.EventHandler(this.txt1Ch_TextChanged);
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label9.Location = new System.Drawing.Point(193, 434);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 16);
            this.label9.TabIndex = 571;
            this.label9.Text = "1Ch";
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label10.Location = new System.Drawing.Point(16, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 16);
            this.label10.TabIndex = 569;
            this.label10.Text = "10h";
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label11.Location = new System.Drawing.Point(16, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 16);
            this.label11.TabIndex = 567;
            this.label11.Text = "11h";
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label12.Location = new System.Drawing.Point(16, 112);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 16);
            this.label12.TabIndex = 565;
            this.label12.Text = "12h";
            this.n14h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n14h.Hexadecimal = true;
            this.n14h.Location = new System.Drawing.Point(125, 54);
            this.n14h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n14h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n14h.Name = "n14h";
            this.n14h.Size = new System.Drawing.Size(48, 22);
            this.n14h.TabIndex = 599;
            this.n14h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n14h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n14h.ValueChanged += new System.EventHandler(this.n14h_ValueChanged);
            this.n15h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n15h.Hexadecimal = true;
            this.n15h.Location = new System.Drawing.Point(125, 27);
            this.n15h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n15h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n15h.Name = "n15h";
            this.n15h.Size = new System.Drawing.Size(48, 22);
            this.n15h.TabIndex = 598;
            this.n15h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n15h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n15h.ValueChanged += new System.EventHandler(this.n15h_ValueChanged);
            this.n16h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n16h.Hexadecimal = true;
            this.n16h.Location = new System.Drawing.Point(302, 592);
            this.n16h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n16h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n16h.Name = "n16h";
            this.n16h.Size = new System.Drawing.Size(48, 22);
            this.n16h.TabIndex = 597;
            this.n16h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n16h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n16h.ValueChanged += new System.EventHandler(this.n16h_ValueChanged);
            this.n17h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n17h.Hexadecimal = true;
            this.n17h.Location = new System.Drawing.Point(302, 565);
            this.n17h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n17h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n17h.Name = "n17h";
            this.n17h.Size = new System.Drawing.Size(48, 22);
            this.n17h.TabIndex = 596;
            this.n17h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n17h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n17h.ValueChanged += new System.EventHandler(this.n17h_ValueChanged);
            this.n18h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n18h.Hexadecimal = true;
            this.n18h.Location = new System.Drawing.Point(302, 538);
            this.n18h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n18h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n18h.Name = "n18h";
            this.n18h.Size = new System.Drawing.Size(48, 22);
            this.n18h.TabIndex = 595;
            this.n18h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n18h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n18h.ValueChanged += new System.EventHandler(this.n18h_ValueChanged);
            this.n19h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n19h.Hexadecimal = true;
            this.n19h.Location = new System.Drawing.Point(302, 511);
            this.n19h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n19h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n19h.Name = "n19h";
            this.n19h.Size = new System.Drawing.Size(48, 22);
            this.n19h.TabIndex = 594;
            this.n19h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n19h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n19h.ValueChanged += new System.EventHandler(this.n19h_ValueChanged);
            this.n1Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n1Ah.Hexadecimal = true;
            this.n1Ah.Location = new System.Drawing.Point(302, 484);
            this.n1Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Ah.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n1Ah.Name = "n1Ah";
            this.n1Ah.Size = new System.Drawing.Size(48, 22);
            this.n1Ah.TabIndex = 593;
            this.n1Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Ah.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n1Ah.ValueChanged += new System.EventHandler(this.n1Ah_ValueChanged);
            this.n1Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n1Bh.Hexadecimal = true;
            this.n1Bh.Location = new System.Drawing.Point(302, 457);
            this.n1Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Bh.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n1Bh.Name = "n1Bh";
            this.n1Bh.Size = new System.Drawing.Size(48, 22);
            this.n1Bh.TabIndex = 592;
            this.n1Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Bh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n1Bh.ValueChanged += new System.EventHandler(this.hexNumericUpDown12_ValueChanged);
            this.n1Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n1Ch.Hexadecimal = true;
            this.n1Ch.Location = new System.Drawing.Point(302, 430);
            this.n1Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Ch.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n1Ch.Name = "n1Ch";
            this.n1Ch.Size = new System.Drawing.Size(48, 22);
            this.n1Ch.TabIndex = 591;
            this.n1Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Ch.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n1Ch.ValueChanged += new System.EventHandler(this.n1Ch_ValueChanged);
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label13.Location = new System.Drawing.Point(16, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 16);
            this.label13.TabIndex = 589;
            this.label13.Text = "13h";
            this.txt10h.BackColor = System.Drawing.Color.White;
            this.txt10h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt10h.Location = new System.Drawing.Point(54, 162);
            this.txt10h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt10h.MaxLength = 8;
            this.txt10h.Name = "txt10h";
            this.txt10h.Size = new System.Drawing.Size(63, 22);
            this.txt10h.TabIndex = 570;
            this.txt10h.TextChanged += new System.EventHandler(this.txt10h_TextChanged);
            this.txt11h.BackColor = System.Drawing.Color.White;
            this.txt11h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt11h.Location = new System.Drawing.Point(54, 135);
            this.txt11h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt11h.MaxLength = 8;
            this.txt11h.Name = "txt11h";
            this.txt11h.Size = new System.Drawing.Size(63, 22);
            this.txt11h.TabIndex = 568;
            this.txt11h.TextChanged += new System.EventHandler(this.txt11h_TextChanged);
            this.txt12h.BackColor = System.Drawing.Color.White;
            this.txt12h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt12h.Location = new System.Drawing.Point(54, 108);
            this.txt12h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt12h.MaxLength = 8;
            this.txt12h.Name = "txt12h";
            this.txt12h.Size = new System.Drawing.Size(63, 22);
            this.txt12h.TabIndex = 566;
            this.txt12h.TextChanged += new System.EventHandler(this.txt12h_TextChanged);
            this.n13h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n13h.Hexadecimal = true;
            this.n13h.Location = new System.Drawing.Point(125, 81);
            this.n13h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n13h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n13h.Name = "n13h";
            this.n13h.Size = new System.Drawing.Size(48, 22);
            this.n13h.TabIndex = 600;
            this.n13h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n13h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n13h.ValueChanged += new System.EventHandler(this.n13h_ValueChanged);
            this.txt1Dh.BackColor = System.Drawing.Color.White;
            this.txt1Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt1Dh.Location = new System.Drawing.Point(230, 402);
            this.txt1Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Dh.MaxLength = 8;
            this.txt1Dh.Name = "txt1Dh";
            this.txt1Dh.Size = new System.Drawing.Size(63, 22);
            this.txt1Dh.TabIndex = 561;
            this.txt1Dh.TabStop = false;
            this.txt1Dh.TextChanged += new System.EventHandler(this.txt1Dh_TextChanged);
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label14.Location = new System.Drawing.Point(193, 406);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 16);
            this.label14.TabIndex = 560;
            this.label14.Text = "1Dh";
            this.txt1Eh.BackColor = System.Drawing.Color.White;
            this.txt1Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt1Eh.Location = new System.Drawing.Point(230, 375);
            this.txt1Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Eh.MaxLength = 8;
            this.txt1Eh.Name = "txt1Eh";
            this.txt1Eh.Size = new System.Drawing.Size(63, 22);
            this.txt1Eh.TabIndex = 559;
            this.txt1Eh.TabStop = false;
            this.txt1Eh.TextChanged += new System.EventHandler(this.txt1Eh_TextChanged);
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label15.Location = new System.Drawing.Point(193, 379);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 16);
            this.label15.TabIndex = 558;
            this.label15.Text = "1Eh";
            this.txt1Fh.BackColor = System.Drawing.Color.White;
            this.txt1Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt1Fh.Location = new System.Drawing.Point(230, 348);
            this.txt1Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt1Fh.MaxLength = 8;
            this.txt1Fh.Name = "txt1Fh";
            this.txt1Fh.Size = new System.Drawing.Size(63, 22);
            this.txt1Fh.TabIndex = 557;
            this.txt1Fh.TabStop = false;
            this.txt1Fh.TextChanged += new System.EventHandler(this.txt1Fh_TextChanged);
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label16.Location = new System.Drawing.Point(193, 352);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 16);
            this.label16.TabIndex = 556;
            this.label16.Text = "1Fh";
            this.n1Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n1Dh.Hexadecimal = true;
            this.n1Dh.Location = new System.Drawing.Point(302, 403);
            this.n1Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Dh.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n1Dh.Name = "n1Dh";
            this.n1Dh.Size = new System.Drawing.Size(48, 22);
            this.n1Dh.TabIndex = 564;
            this.n1Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Dh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n1Dh.ValueChanged += new System.EventHandler(this.n1Dh_ValueChanged);
            this.n1Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n1Eh.Hexadecimal = true;
            this.n1Eh.Location = new System.Drawing.Point(302, 376);
            this.n1Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Eh.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n1Eh.Name = "n1Eh";
            this.n1Eh.Size = new System.Drawing.Size(48, 22);
            this.n1Eh.TabIndex = 563;
            this.n1Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n1Eh.ValueChanged += new System.EventHandler(this.n1Eh_ValueChanged);
            this.n1Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n1Fh.Hexadecimal = true;
            this.n1Fh.Location = new System.Drawing.Point(302, 349);
            this.n1Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n1Fh.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n1Fh.Name = "n1Fh";
            this.n1Fh.Size = new System.Drawing.Size(48, 22);
            this.n1Fh.TabIndex = 562;
            this.n1Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n1Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n1Fh.ValueChanged += new System.EventHandler(this.n1Fh_ValueChanged);
            this.n3Fh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n3Fh.Hexadecimal = true;
            this.n3Fh.Location = new System.Drawing.Point(476, 79);
            this.n3Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Fh.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n3Fh.Name = "n3Fh";
            this.n3Fh.Size = new System.Drawing.Size(48, 22);
            this.n3Fh.TabIndex = 516;
            this.n3Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Fh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n3Fh.ValueChanged += new System.EventHandler(this.n3Fh_ValueChanged);
            this.n30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n30h.Hexadecimal = true;
            this.n30h.Location = new System.Drawing.Point(476, 484);
            this.n30h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n30h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n30h.Name = "n30h";
            this.n30h.Size = new System.Drawing.Size(48, 22);
            this.n30h.TabIndex = 510;
            this.n30h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n30h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n30h.ValueChanged += new System.EventHandler(this.n30h_ValueChanged);
            this.n3Eh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n3Eh.Hexadecimal = true;
            this.n3Eh.Location = new System.Drawing.Point(476, 106);
            this.n3Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Eh.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n3Eh.Name = "n3Eh";
            this.n3Eh.Size = new System.Drawing.Size(48, 22);
            this.n3Eh.TabIndex = 515;
            this.n3Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Eh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n3Eh.ValueChanged += new System.EventHandler(this.n3Eh_ValueChanged);
            this.txt37h.BackColor = System.Drawing.Color.White;
            this.txt37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt37h.Location = new System.Drawing.Point(404, 291);
            this.txt37h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt37h.MaxLength = 8;
            this.txt37h.Name = "txt37h";
            this.txt37h.Size = new System.Drawing.Size(63, 22);
            this.txt37h.TabIndex = 484;
            this.txt37h.TextChanged += new System.EventHandler(this.txt37h_TextChanged);
            this.n37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n37h.Hexadecimal = true;
            this.n37h.Location = new System.Drawing.Point(476, 291);
            this.n37h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n37h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n37h.Name = "n37h";
            this.n37h.Size = new System.Drawing.Size(48, 22);
            this.n37h.TabIndex = 498;
            this.n37h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n37h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n37h.ValueChanged += new System.EventHandler(this.n37h_ValueChanged);
            this.txt38h.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt38h.Location = new System.Drawing.Point(404, 264);
            this.txt38h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt38h.MaxLength = 8;
            this.txt38h.Name = "txt38h";
            this.txt38h.Size = new System.Drawing.Size(63, 22);
            this.txt38h.TabIndex = 482;
            this.txt38h.TextChanged += new System.EventHandler(this.txt38h_TextChanged);
            this.lbl37h.AutoSize = true;
            this.lbl37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl37h.Location = new System.Drawing.Point(369, 293);
            this.lbl37h.Name = "lbl37h";
            this.lbl37h.Size = new System.Drawing.Size(29, 16);
            this.lbl37h.TabIndex = 483;
            this.lbl37h.Text = "37h";
            this.txt30h.BackColor = System.Drawing.Color.White;
            this.txt30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt30h.Location = new System.Drawing.Point(404, 483);
            this.txt30h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt30h.MaxLength = 8;
            this.txt30h.Name = "txt30h";
            this.txt30h.Size = new System.Drawing.Size(63, 22);
            this.txt30h.TabIndex = 509;
            this.txt30h.TextChanged += new System.EventHandler(this.txt30h_TextChanged);
            this.txt3Eh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt3Eh.Location = new System.Drawing.Point(404, 105);
            this.txt3Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Eh.MaxLength = 8;
            this.txt3Eh.Name = "txt3Eh";
            this.txt3Eh.Size = new System.Drawing.Size(63, 22);
            this.txt3Eh.TabIndex = 514;
            this.txt3Eh.TextChanged += new System.EventHandler(this.txt3Eh_TextChanged);
            this.lbl38h.AutoSize = true;
            this.lbl38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl38h.Location = new System.Drawing.Point(369, 266);
            this.lbl38h.Name = "lbl38h";
            this.lbl38h.Size = new System.Drawing.Size(29, 16);
            this.lbl38h.TabIndex = 481;
            this.lbl38h.Text = "38h";
            this.lbl30h.AutoSize = true;
            this.lbl30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl30h.Location = new System.Drawing.Point(369, 485);
            this.lbl30h.Name = "lbl30h";
            this.lbl30h.Size = new System.Drawing.Size(29, 16);
            this.lbl30h.TabIndex = 508;
            this.lbl30h.Text = "30h";
            this.txt39h.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt39h.Location = new System.Drawing.Point(404, 238);
            this.txt39h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt39h.MaxLength = 8;
            this.txt39h.Name = "txt39h";
            this.txt39h.Size = new System.Drawing.Size(63, 22);
            this.txt39h.TabIndex = 480;
            this.txt39h.TextChanged += new System.EventHandler(this.txt39h_TextChanged);
            this.lbl39h.AutoSize = true;
            this.lbl39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl39h.Location = new System.Drawing.Point(369, 240);
            this.lbl39h.Name = "lbl39h";
            this.lbl39h.Size = new System.Drawing.Size(29, 16);
            this.lbl39h.TabIndex = 479;
            this.lbl39h.Text = "39h";
            this.lbl3Eh.AutoSize = true;
            this.lbl3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl3Eh.Location = new System.Drawing.Point(369, 107);
            this.lbl3Eh.Name = "lbl3Eh";
            this.lbl3Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl3Eh.TabIndex = 513;
            this.lbl3Eh.Text = "3Eh";
            this.txt03h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt03h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt03h.Location = new System.Drawing.Point(55, 512);
            this.txt03h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt03h.MaxLength = 8;
            this.txt03h.Name = "txt03h";
            this.txt03h.ReadOnly = true;
            this.txt03h.Size = new System.Drawing.Size(63, 22);
            this.txt03h.TabIndex = 542;
            this.n31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n31h.Hexadecimal = true;
            this.n31h.Location = new System.Drawing.Point(476, 457);
            this.n31h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n31h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n31h.Name = "n31h";
            this.n31h.Size = new System.Drawing.Size(48, 22);
            this.n31h.TabIndex = 504;
            this.n31h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n31h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n31h.ValueChanged += new System.EventHandler(this.n31h_ValueChanged);
            this.txt3Fh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt3Fh.Location = new System.Drawing.Point(404, 78);
            this.txt3Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Fh.MaxLength = 8;
            this.txt3Fh.Name = "txt3Fh";
            this.txt3Fh.Size = new System.Drawing.Size(63, 22);
            this.txt3Fh.TabIndex = 512;
            this.txt3Fh.TextChanged += new System.EventHandler(this.txt3Fh_TextChanged);
            this.n38h.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n38h.Hexadecimal = true;
            this.n38h.Location = new System.Drawing.Point(476, 265);
            this.n38h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n38h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n38h.Name = "n38h";
            this.n38h.Size = new System.Drawing.Size(48, 22);
            this.n38h.TabIndex = 497;
            this.n38h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n38h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n38h.ValueChanged += new System.EventHandler(this.n38h_ValueChanged);
            this.txt04h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt04h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt04h.Location = new System.Drawing.Point(55, 485);
            this.txt04h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt04h.MaxLength = 8;
            this.txt04h.Name = "txt04h";
            this.txt04h.ReadOnly = true;
            this.txt04h.Size = new System.Drawing.Size(63, 22);
            this.txt04h.TabIndex = 540;
            this.n32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n32h.Hexadecimal = true;
            this.n32h.Location = new System.Drawing.Point(476, 430);
            this.n32h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n32h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n32h.Name = "n32h";
            this.n32h.Size = new System.Drawing.Size(48, 22);
            this.n32h.TabIndex = 503;
            this.n32h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n32h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n32h.ValueChanged += new System.EventHandler(this.n32h_ValueChanged);
            this.n39h.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n39h.Hexadecimal = true;
            this.n39h.Location = new System.Drawing.Point(476, 239);
            this.n39h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n39h.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n39h.Name = "n39h";
            this.n39h.Size = new System.Drawing.Size(48, 22);
            this.n39h.TabIndex = 496;
            this.n39h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n39h.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n39h.ValueChanged += new System.EventHandler(this.n39h_ValueChanged);
            this.lbl3Fh.AutoSize = true;
            this.lbl3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl3Fh.Location = new System.Drawing.Point(369, 80);
            this.lbl3Fh.Name = "lbl3Fh";
            this.lbl3Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl3Fh.TabIndex = 511;
            this.lbl3Fh.Text = "3Fh";
            this.lbl04h.AutoSize = true;
            this.lbl04h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl04h.Location = new System.Drawing.Point(17, 489);
            this.lbl04h.Name = "lbl04h";
            this.lbl04h.Size = new System.Drawing.Size(29, 16);
            this.lbl04h.TabIndex = 539;
            this.lbl04h.Text = "04h";
            this.txt33h.BackColor = System.Drawing.Color.White;
            this.txt33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt33h.Location = new System.Drawing.Point(404, 402);
            this.txt33h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt33h.MaxLength = 8;
            this.txt33h.Name = "txt33h";
            this.txt33h.Size = new System.Drawing.Size(63, 22);
            this.txt33h.TabIndex = 492;
            this.txt33h.TabStop = false;
            this.txt33h.TextChanged += new System.EventHandler(this.txt33h_TextChanged);
            this.txt05h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt05h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt05h.Location = new System.Drawing.Point(55, 458);
            this.txt05h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt05h.MaxLength = 8;
            this.txt05h.Name = "txt05h";
            this.txt05h.ReadOnly = true;
            this.txt05h.Size = new System.Drawing.Size(63, 22);
            this.txt05h.TabIndex = 538;
            this.lbl33h.AutoSize = true;
            this.lbl33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl33h.Location = new System.Drawing.Point(369, 404);
            this.lbl33h.Name = "lbl33h";
            this.lbl33h.Size = new System.Drawing.Size(29, 16);
            this.lbl33h.TabIndex = 491;
            this.lbl33h.Text = "33h";
            this.lbl05h.AutoSize = true;
            this.lbl05h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl05h.Location = new System.Drawing.Point(17, 462);
            this.lbl05h.Name = "lbl05h";
            this.lbl05h.Size = new System.Drawing.Size(29, 16);
            this.lbl05h.TabIndex = 537;
            this.lbl05h.Text = "05h";
            this.txt34h.BackColor = System.Drawing.Color.White;
            this.txt34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt34h.Location = new System.Drawing.Point(404, 375);
            this.txt34h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt34h.MaxLength = 8;
            this.txt34h.Name = "txt34h";
            this.txt34h.Size = new System.Drawing.Size(63, 22);
            this.txt34h.TabIndex = 490;
            this.txt34h.TabStop = false;
            this.txt34h.TextChanged += new System.EventHandler(this.txt34h_TextChanged);
            this.txt06h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt06h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt06h.Location = new System.Drawing.Point(55, 431);
            this.txt06h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt06h.MaxLength = 8;
            this.txt06h.Name = "txt06h";
            this.txt06h.ReadOnly = true;
            this.txt06h.Size = new System.Drawing.Size(63, 22);
            this.txt06h.TabIndex = 536;
            this.lbl34h.AutoSize = true;
            this.lbl34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl34h.Location = new System.Drawing.Point(369, 377);
            this.lbl34h.Name = "lbl34h";
            this.lbl34h.Size = new System.Drawing.Size(29, 16);
            this.lbl34h.TabIndex = 489;
            this.lbl34h.Text = "34h";
            this.lbl06h.AutoSize = true;
            this.lbl06h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl06h.Location = new System.Drawing.Point(17, 435);
            this.lbl06h.Name = "lbl06h";
            this.lbl06h.Size = new System.Drawing.Size(29, 16);
            this.lbl06h.TabIndex = 535;
            this.lbl06h.Text = "06h";
            this.txt3Ah.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt3Ah.Location = new System.Drawing.Point(404, 212);
            this.txt3Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Ah.MaxLength = 8;
            this.txt3Ah.Name = "txt3Ah";
            this.txt3Ah.Size = new System.Drawing.Size(63, 22);
            this.txt3Ah.TabIndex = 478;
            this.txt3Ah.TextChanged += new System.EventHandler(this.txt3Ah_TextChanged);
            this.txt35h.BackColor = System.Drawing.Color.White;
            this.txt35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt35h.Location = new System.Drawing.Point(404, 348);
            this.txt35h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt35h.MaxLength = 8;
            this.txt35h.Name = "txt35h";
            this.txt35h.Size = new System.Drawing.Size(63, 22);
            this.txt35h.TabIndex = 488;
            this.txt35h.TextChanged += new System.EventHandler(this.txt35h_TextChanged);
            this.lbl3Ah.AutoSize = true;
            this.lbl3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl3Ah.Location = new System.Drawing.Point(369, 214);
            this.lbl3Ah.Name = "lbl3Ah";
            this.lbl3Ah.Size = new System.Drawing.Size(31, 16);
            this.lbl3Ah.TabIndex = 477;
            this.lbl3Ah.Text = "3Ah";
            this.txt07h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt07h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt07h.Location = new System.Drawing.Point(55, 404);
            this.txt07h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt07h.MaxLength = 8;
            this.txt07h.Name = "txt07h";
            this.txt07h.ReadOnly = true;
            this.txt07h.Size = new System.Drawing.Size(63, 22);
            this.txt07h.TabIndex = 534;
            this.txt3Dh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.txt3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt3Dh.Location = new System.Drawing.Point(404, 132);
            this.txt3Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt3Dh.MaxLength = 8;
            this.txt3Dh.Name = "txt3Dh";
            this.txt3Dh.Size = new System.Drawing.Size(63, 22);
            this.txt3Dh.TabIndex = 506;
            this.txt3Dh.TextChanged += new System.EventHandler(this.txt3Dh_TextChanged);
            this.lbl35h.AutoSize = true;
            this.lbl35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl35h.Location = new System.Drawing.Point(369, 350);
            this.lbl35h.Name = "lbl35h";
            this.lbl35h.Size = new System.Drawing.Size(29, 16);
            this.lbl35h.TabIndex = 487;
            this.lbl35h.Text = "35h";
            this.lbl3Dh.AutoSize = true;
            this.lbl3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl3Dh.Location = new System.Drawing.Point(369, 134);
            this.lbl3Dh.Name = "lbl3Dh";
            this.lbl3Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl3Dh.TabIndex = 505;
            this.lbl3Dh.Text = "3Dh";
            this.lbl07h.AutoSize = true;
            this.lbl07h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl07h.Location = new System.Drawing.Point(17, 407);
            this.lbl07h.Name = "lbl07h";
            this.lbl07h.Size = new System.Drawing.Size(29, 16);
            this.lbl07h.TabIndex = 533;
            this.lbl07h.Text = "07h";
            this.txt31h.BackColor = System.Drawing.Color.White;
            this.txt31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt31h.Location = new System.Drawing.Point(404, 456);
            this.txt31h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt31h.MaxLength = 8;
            this.txt31h.Name = "txt31h";
            this.txt31h.Size = new System.Drawing.Size(63, 22);
            this.txt31h.TabIndex = 472;
            this.txt31h.TextChanged += new System.EventHandler(this.txt31h_TextChanged);
            this.n3Dh.BackColor = System.Drawing.Color.PaleTurquoise;
            this.n3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.n3Dh.Hexadecimal = true;
            this.n3Dh.Location = new System.Drawing.Point(476, 133);
            this.n3Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.n3Dh.Maximum = new decimal(new[] {
		255,
		0,
		0,
		0});
            this.n3Dh.Name = "n3Dh";
            this.n3Dh.Size = new System.Drawing.Size(48, 22);
            this.n3Dh.TabIndex = 507;
            this.n3Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n3Dh.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.n3Dh.ValueChanged += new System.EventHandler(this.n3Dh_ValueChanged);
            this.txt08h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt08h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt08h.Location = new System.Drawing.Point(55, 377);
            this.txt08h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt08h.MaxLength = 8;
            this.txt08h.Name = "txt08h";
            this.txt08h.ReadOnly = true;
            this.txt08h.Size = new System.Drawing.Size(63, 22);
            this.txt08h.TabIndex = 532;
            this.lbl31h.AutoSize = true;
            this.lbl31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl31h.Location = new System.Drawing.Point(369, 458);
            this.lbl31h.Name = "lbl31h";
            this.lbl31h.Size = new System.Drawing.Size(29, 16);
            this.lbl31h.TabIndex = 471;
            this.lbl31h.Text = "31h";
            this.lbl08h.AutoSize = true;
            this.lbl08h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lbl08h.Location = new System.Drawing.Point(17, 381);
            this.lbl08h.Name = "lbl08h";
            this.lbl08h.Size = new System.Drawing.Size(29, 16);
            this.lbl08h.TabIndex = 531;
            this.lbl08h.Text = "08h";
            this.txt32h.BackColor = System.Drawing.Color.White;
            this.txt32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt32h.Location = new System.Drawing.Point(404, 429);
            this.txt32h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt32h.MaxLength = 8;
            this.txt32h.Name = "txt32h";
            this.txt32h.Size = new System.Drawing.Size(63, 22);
            this.txt32h.TabIndex = 470;
            this.txt32h.TextChanged += new System.EventHandler(this.txt32h_TextChanged);
            this.txt09h.BackColor = System.Drawing.Color.LemonChiffon;
            this.txt09h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt09h.Location = new System.Drawing.Point(55, 350);
        }
    }
}
