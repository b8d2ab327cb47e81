namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart10()
        {
            // 
            // hexNumericUpDown58
            // 
            this.hexNumericUpDown58.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown58.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown59
            // 
            this.hexNumericUpDown59.BackColor = System.Drawing.Color.White;
            this.hexNumericUpDown59.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown59.Hexadecimal = true;
            this.hexNumericUpDown59.Location = new System.Drawing.Point(476, 160);
            this.hexNumericUpDown59.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown59.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown59.Name = "hexNumericUpDown59";
            this.hexNumericUpDown59.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown59.TabIndex = 493;
            this.hexNumericUpDown59.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown59.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown60
            // 
            this.hexNumericUpDown60.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown60.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown60.Hexadecimal = true;
            this.hexNumericUpDown60.Location = new System.Drawing.Point(640, 592);
            this.hexNumericUpDown60.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown60.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown60.Name = "hexNumericUpDown60";
            this.hexNumericUpDown60.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown60.TabIndex = 455;
            this.hexNumericUpDown60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown60.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown61
            // 
            this.hexNumericUpDown61.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown61.Hexadecimal = true;
            this.hexNumericUpDown61.Location = new System.Drawing.Point(302, 296);
            this.hexNumericUpDown61.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown61.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown61.Name = "hexNumericUpDown61";
            this.hexNumericUpDown61.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown61.TabIndex = 451;
            this.hexNumericUpDown61.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown61.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox67
            // 
            this.textBox67.BackColor = System.Drawing.Color.Wheat;
            this.textBox67.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox67.Location = new System.Drawing.Point(573, 565);
            this.textBox67.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox67.MaxLength = 8;
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new System.Drawing.Size(63, 22);
            this.textBox67.TabIndex = 396;
            // 
            // hexNumericUpDown62
            // 
            this.hexNumericUpDown62.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown62.Hexadecimal = true;
            this.hexNumericUpDown62.Location = new System.Drawing.Point(302, 268);
            this.hexNumericUpDown62.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown62.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown62.Name = "hexNumericUpDown62";
            this.hexNumericUpDown62.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown62.TabIndex = 450;
            this.hexNumericUpDown62.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown62.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox68
            // 
            this.textBox68.BackColor = System.Drawing.Color.Wheat;
            this.textBox68.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox68.Location = new System.Drawing.Point(573, 537);
            this.textBox68.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox68.MaxLength = 8;
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new System.Drawing.Size(63, 22);
            this.textBox68.TabIndex = 394;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(17, 516);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(29, 16);
            this.label96.TabIndex = 541;
            this.label96.Text = "03h";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(538, 541);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(29, 16);
            this.label97.TabIndex = 393;
            this.label97.Text = "44h";
            // 
            // hexNumericUpDown63
            // 
            this.hexNumericUpDown63.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown63.Hexadecimal = true;
            this.hexNumericUpDown63.Location = new System.Drawing.Point(476, 538);
            this.hexNumericUpDown63.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown63.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown63.Name = "hexNumericUpDown63";
            this.hexNumericUpDown63.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown63.TabIndex = 449;
            this.hexNumericUpDown63.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown63.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox69
            // 
            this.textBox69.BackColor = System.Drawing.Color.Wheat;
            this.textBox69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox69.Location = new System.Drawing.Point(573, 510);
            this.textBox69.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox69.MaxLength = 8;
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new System.Drawing.Size(63, 22);
            this.textBox69.TabIndex = 392;
            // 
            // textBox70
            // 
            this.textBox70.BackColor = System.Drawing.Color.White;
            this.textBox70.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox70.Location = new System.Drawing.Point(55, 593);
            this.textBox70.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox70.MaxLength = 8;
            this.textBox70.Name = "textBox70";
            this.textBox70.ReadOnly = true;
            this.textBox70.Size = new System.Drawing.Size(63, 22);
            this.textBox70.TabIndex = 522;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(538, 514);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(29, 16);
            this.label98.TabIndex = 391;
            this.label98.Text = "45h";
            // 
            // textBox71
            // 
            this.textBox71.BackColor = System.Drawing.Color.Wheat;
            this.textBox71.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox71.Location = new System.Drawing.Point(573, 483);
            this.textBox71.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox71.MaxLength = 8;
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new System.Drawing.Size(63, 22);
            this.textBox71.TabIndex = 390;
            // 
            // textBox72
            // 
            this.textBox72.BackColor = System.Drawing.Color.White;
            this.textBox72.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox72.Location = new System.Drawing.Point(55, 566);
            this.textBox72.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox72.MaxLength = 8;
            this.textBox72.Name = "textBox72";
            this.textBox72.ReadOnly = true;
            this.textBox72.Size = new System.Drawing.Size(63, 22);
            this.textBox72.TabIndex = 520;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(538, 487);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(29, 16);
            this.label99.TabIndex = 389;
            this.label99.Text = "46h";
            // 
            // textBox73
            // 
            this.textBox73.BackColor = System.Drawing.Color.Wheat;
            this.textBox73.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox73.Location = new System.Drawing.Point(573, 456);
            this.textBox73.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox73.MaxLength = 8;
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new System.Drawing.Size(63, 22);
            this.textBox73.TabIndex = 388;
            // 
            // textBox74
            // 
            this.textBox74.BackColor = System.Drawing.Color.White;
            this.textBox74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox74.Location = new System.Drawing.Point(55, 539);
            this.textBox74.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox74.MaxLength = 8;
            this.textBox74.Name = "textBox74";
            this.textBox74.ReadOnly = true;
            this.textBox74.Size = new System.Drawing.Size(63, 22);
            this.textBox74.TabIndex = 518;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(538, 459);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(29, 16);
            this.label100.TabIndex = 387;
            this.label100.Text = "47h";
            // 
            // textBox75
            // 
            this.textBox75.BackColor = System.Drawing.Color.Wheat;
            this.textBox75.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox75.Location = new System.Drawing.Point(573, 429);
            this.textBox75.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox75.MaxLength = 8;
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new System.Drawing.Size(63, 22);
            this.textBox75.TabIndex = 386;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(538, 433);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(29, 16);
            this.label101.TabIndex = 385;
            this.label101.Text = "48h";
            // 
            // textBox76
            // 
            this.textBox76.BackColor = System.Drawing.Color.Wheat;
            this.textBox76.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox76.Location = new System.Drawing.Point(573, 402);
            this.textBox76.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox76.MaxLength = 8;
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new System.Drawing.Size(63, 22);
            this.textBox76.TabIndex = 384;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(538, 406);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(29, 16);
            this.label102.TabIndex = 383;
            this.label102.Text = "49h";
            // 
            // textBox77
            // 
            this.textBox77.BackColor = System.Drawing.Color.Wheat;
            this.textBox77.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox77.Location = new System.Drawing.Point(573, 375);
            this.textBox77.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox77.MaxLength = 8;
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new System.Drawing.Size(63, 22);
            this.textBox77.TabIndex = 382;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label103.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(287, 1);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(104, 18);
            this.label103.TabIndex = 437;
            this.label103.Text = "Image Registers";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(538, 379);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(31, 16);
            this.label104.TabIndex = 381;
            this.label104.Text = "4Ah";
            // 
            // textBox78
            // 
            this.textBox78.BackColor = System.Drawing.Color.White;
            this.textBox78.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox78.Location = new System.Drawing.Point(54, 241);
            this.textBox78.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox78.MaxLength = 8;
            this.textBox78.Name = "textBox78";
            this.textBox78.ReadOnly = true;
            this.textBox78.Size = new System.Drawing.Size(63, 22);
            this.textBox78.TabIndex = 341;
            this.textBox78.TabStop = false;
            // 
            // textBox79
            // 
            this.textBox79.BackColor = System.Drawing.Color.Wheat;
            this.textBox79.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox79.Location = new System.Drawing.Point(573, 348);
            this.textBox79.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox79.MaxLength = 8;
            this.textBox79.Name = "textBox79";
            this.textBox79.Size = new System.Drawing.Size(63, 22);
            this.textBox79.TabIndex = 380;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(17, 245);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(31, 16);
            this.label105.TabIndex = 340;
            this.label105.Text = "0Dh";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(538, 352);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(31, 16);
            this.label106.TabIndex = 379;
            this.label106.Text = "4Bh";
            // 
            // textBox80
            // 
            this.textBox80.BackColor = System.Drawing.Color.White;
            this.textBox80.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox80.Location = new System.Drawing.Point(54, 214);
            this.textBox80.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox80.MaxLength = 8;
            this.textBox80.Name = "textBox80";
            this.textBox80.ReadOnly = true;
            this.textBox80.Size = new System.Drawing.Size(63, 22);
            this.textBox80.TabIndex = 339;
            this.textBox80.TabStop = false;
            // 
            // textBox81
            // 
            this.textBox81.BackColor = System.Drawing.Color.Wheat;
            this.textBox81.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox81.Location = new System.Drawing.Point(573, 321);
            this.textBox81.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox81.MaxLength = 8;
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new System.Drawing.Size(63, 22);
            this.textBox81.TabIndex = 378;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(17, 218);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(31, 16);
            this.label107.TabIndex = 338;
            this.label107.Text = "0Eh";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(538, 325);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(31, 16);
            this.label108.TabIndex = 377;
            this.label108.Text = "4Ch";
            // 
            // textBox82
            // 
            this.textBox82.BackColor = System.Drawing.Color.White;
            this.textBox82.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox82.Location = new System.Drawing.Point(54, 187);
            this.textBox82.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox82.MaxLength = 8;
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new System.Drawing.Size(63, 22);
            this.textBox82.TabIndex = 337;
            this.textBox82.TabStop = false;
            // 
            // textBox83
            // 
            this.textBox83.BackColor = System.Drawing.Color.Wheat;
            this.textBox83.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox83.Location = new System.Drawing.Point(573, 294);
            this.textBox83.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox83.MaxLength = 8;
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new System.Drawing.Size(63, 22);
            this.textBox83.TabIndex = 376;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(538, 298);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(31, 16);
            this.label109.TabIndex = 375;
            this.label109.Text = "4Dh";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(17, 191);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(30, 16);
            this.label110.TabIndex = 336;
            this.label110.Text = "0Fh";
            // 
            // textBox84
            // 
            this.textBox84.BackColor = System.Drawing.Color.White;
            this.textBox84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox84.Location = new System.Drawing.Point(230, 241);
            this.textBox84.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox84.MaxLength = 8;
            this.textBox84.Name = "textBox84";
            this.textBox84.Size = new System.Drawing.Size(63, 22);
            this.textBox84.TabIndex = 329;
            this.textBox84.TabStop = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(193, 245);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(29, 16);
            this.label111.TabIndex = 328;
            this.label111.Text = "23h";
            // 
            // textBox85
            // 
            this.textBox85.BackColor = System.Drawing.Color.White;
            this.textBox85.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox85.Location = new System.Drawing.Point(230, 214);
            this.textBox85.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox85.MaxLength = 8;
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new System.Drawing.Size(63, 22);
            this.textBox85.TabIndex = 327;
            this.textBox85.TabStop = false;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(193, 218);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(29, 16);
            this.label112.TabIndex = 326;
            this.label112.Text = "24h";
            // 
            // textBox86
            // 
            this.textBox86.BackColor = System.Drawing.Color.White;
            this.textBox86.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox86.Location = new System.Drawing.Point(230, 187);
            this.textBox86.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox86.MaxLength = 8;
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new System.Drawing.Size(63, 22);
            this.textBox86.TabIndex = 325;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(193, 191);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(29, 16);
            this.label113.TabIndex = 324;
            this.label113.Text = "25h";
            // 
            // textBox87
            // 
            this.textBox87.BackColor = System.Drawing.Color.White;
            this.textBox87.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox87.Location = new System.Drawing.Point(230, 106);
            this.textBox87.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox87.MaxLength = 8;
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new System.Drawing.Size(63, 22);
            this.textBox87.TabIndex = 319;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(192, 109);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(29, 16);
            this.label114.TabIndex = 318;
            this.label114.Text = "28h";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(369, 56);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(29, 16);
            this.label115.TabIndex = 353;
            this.label115.Text = "40h";
            this.label115.Visible = false;
            // 
            // textBox88
            // 
            this.textBox88.BackColor = System.Drawing.Color.White;
            this.textBox88.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox88.Location = new System.Drawing.Point(230, 79);
            this.textBox88.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox88.MaxLength = 8;
            this.textBox88.Name = "textBox88";
            this.textBox88.Size = new System.Drawing.Size(63, 22);
            this.textBox88.TabIndex = 317;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(369, 29);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(29, 16);
            this.label116.TabIndex = 351;
            this.label116.Text = "41h";
            this.label116.Visible = false;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(192, 82);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(29, 16);
            this.label117.TabIndex = 316;
            this.label117.Text = "29h";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(538, 596);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(29, 16);
            this.label118.TabIndex = 349;
            this.label118.Text = "42h";
            // 
            // textBox89
            // 
            this.textBox89.BackColor = System.Drawing.Color.White;
            this.textBox89.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox89.Location = new System.Drawing.Point(230, 52);
            this.textBox89.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox89.MaxLength = 8;
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new System.Drawing.Size(63, 22);
            this.textBox89.TabIndex = 315;
            // 
            // hexNumericUpDown64
            // 
            this.hexNumericUpDown64.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown64.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown64.Hexadecimal = true;
            this.hexNumericUpDown64.Location = new System.Drawing.Point(640, 537);
            this.hexNumericUpDown64.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown64.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown64.Name = "hexNumericUpDown64";
            this.hexNumericUpDown64.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown64.TabIndex = 427;
            this.hexNumericUpDown64.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown64.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(192, 55);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(31, 16);
            this.label119.TabIndex = 314;
            this.label119.Text = "2Ah";
            // 
            // hexNumericUpDown65
            // 
            this.hexNumericUpDown65.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown65.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown65.Hexadecimal = true;
            this.hexNumericUpDown65.Location = new System.Drawing.Point(640, 510);
            this.hexNumericUpDown65.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown65.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown65.Name = "hexNumericUpDown65";
            this.hexNumericUpDown65.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown65.TabIndex = 426;
            this.hexNumericUpDown65.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown65.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox90
            // 
            this.textBox90.BackColor = System.Drawing.Color.White;
            this.textBox90.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox90.Location = new System.Drawing.Point(230, 25);
            this.textBox90.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox90.MaxLength = 8;
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new System.Drawing.Size(63, 22);
            this.textBox90.TabIndex = 313;
            // 
            // hexNumericUpDown66
            // 
            this.hexNumericUpDown66.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown66.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown66.Hexadecimal = true;
            this.hexNumericUpDown66.Location = new System.Drawing.Point(640, 483);
            this.hexNumericUpDown66.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown66.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown66.Name = "hexNumericUpDown66";
            this.hexNumericUpDown66.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown66.TabIndex = 425;
            this.hexNumericUpDown66.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown66.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(192, 28);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(31, 16);
            this.label120.TabIndex = 312;
            this.label120.Text = "2Bh";
            // 
            // hexNumericUpDown67
            // 
            this.hexNumericUpDown67.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown67.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown67.Hexadecimal = true;
            this.hexNumericUpDown67.Location = new System.Drawing.Point(640, 456);
            this.hexNumericUpDown67.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown67.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown67.Name = "hexNumericUpDown67";
            this.hexNumericUpDown67.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown67.TabIndex = 424;
            this.hexNumericUpDown67.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown67.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox91
            // 
            this.textBox91.BackColor = System.Drawing.Color.White;
            this.textBox91.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox91.Location = new System.Drawing.Point(404, 592);
            this.textBox91.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox91.MaxLength = 8;
            this.textBox91.Name = "textBox91";
            this.textBox91.Size = new System.Drawing.Size(63, 22);
            this.textBox91.TabIndex = 311;
            // 
            // hexNumericUpDown68
            // 
            this.hexNumericUpDown68.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown68.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown68.Hexadecimal = true;
            this.hexNumericUpDown68.Location = new System.Drawing.Point(640, 429);
            this.hexNumericUpDown68.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown68.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown68.Name = "hexNumericUpDown68";
            this.hexNumericUpDown68.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown68.TabIndex = 423;
            this.hexNumericUpDown68.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown68.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(371, 595);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(31, 16);
            this.label121.TabIndex = 310;
            this.label121.Text = "2Ch";
            // 
            // hexNumericUpDown69
            // 
            this.hexNumericUpDown69.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown69.Hexadecimal = true;
            this.hexNumericUpDown69.Location = new System.Drawing.Point(640, 402);
            this.hexNumericUpDown69.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown69.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown69.Name = "hexNumericUpDown69";
            this.hexNumericUpDown69.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown69.TabIndex = 422;
            this.hexNumericUpDown69.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown69.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox92
            // 
            this.textBox92.BackColor = System.Drawing.Color.White;
            this.textBox92.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox92.Location = new System.Drawing.Point(404, 537);
            this.textBox92.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox92.MaxLength = 8;
            this.textBox92.Name = "textBox92";
            this.textBox92.Size = new System.Drawing.Size(63, 22);
            this.textBox92.TabIndex = 307;
            // 
            // hexNumericUpDown70
            // 
            this.hexNumericUpDown70.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown70.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown70.Hexadecimal = true;
            this.hexNumericUpDown70.Location = new System.Drawing.Point(640, 375);
            this.hexNumericUpDown70.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown70.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown70.Name = "hexNumericUpDown70";
            this.hexNumericUpDown70.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown70.TabIndex = 421;
            this.hexNumericUpDown70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown70.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(369, 539);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(31, 16);
            this.label122.TabIndex = 306;
            this.label122.Text = "2Eh";
            // 
            // hexNumericUpDown71
            // 
            this.hexNumericUpDown71.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown71.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown71.Hexadecimal = true;
            this.hexNumericUpDown71.Location = new System.Drawing.Point(640, 348);
            this.hexNumericUpDown71.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown71.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown71.Name = "hexNumericUpDown71";
            this.hexNumericUpDown71.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown71.TabIndex = 420;
            this.hexNumericUpDown71.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown71.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox93
            // 
            this.textBox93.BackColor = System.Drawing.Color.White;
            this.textBox93.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox93.Location = new System.Drawing.Point(404, 510);
            this.textBox93.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox93.MaxLength = 8;
            this.textBox93.Name = "textBox93";
            this.textBox93.Size = new System.Drawing.Size(63, 22);
            this.textBox93.TabIndex = 305;
            // 
            // hexNumericUpDown72
            // 
            this.hexNumericUpDown72.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown72.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown72.Hexadecimal = true;
            this.hexNumericUpDown72.Location = new System.Drawing.Point(640, 321);
            this.hexNumericUpDown72.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown72.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown72.Name = "hexNumericUpDown72";
            this.hexNumericUpDown72.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown72.TabIndex = 419;
            this.hexNumericUpDown72.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown72.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(369, 512);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(30, 16);
            this.label123.TabIndex = 304;
            this.label123.Text = "2Fh";
            // 
            // hexNumericUpDown73
            // 
            this.hexNumericUpDown73.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown73.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown73.Hexadecimal = true;
            this.hexNumericUpDown73.Location = new System.Drawing.Point(640, 294);
            this.hexNumericUpDown73.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown73.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown73.Name = "hexNumericUpDown73";
            this.hexNumericUpDown73.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown73.TabIndex = 418;
            this.hexNumericUpDown73.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown73.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox94
            // 
            this.textBox94.BackColor = System.Drawing.Color.White;
            this.textBox94.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox94.Location = new System.Drawing.Point(230, 295);
            this.textBox94.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox94.MaxLength = 8;
            this.textBox94.Name = "textBox94";
            this.textBox94.Size = new System.Drawing.Size(63, 22);
            this.textBox94.TabIndex = 301;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(538, 569);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(29, 16);
            this.label124.TabIndex = 395;
            this.label124.Text = "43h";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(193, 299);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(29, 16);
            this.label125.TabIndex = 300;
            this.label125.Text = "21h";
            // 
            // textBox95
            // 
            this.textBox95.BackColor = System.Drawing.Color.White;
            this.textBox95.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox95.Location = new System.Drawing.Point(230, 268);
            this.textBox95.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox95.MaxLength = 8;
            this.textBox95.Name = "textBox95";
            this.textBox95.Size = new System.Drawing.Size(63, 22);
            this.textBox95.TabIndex = 299;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(193, 272);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(29, 16);
            this.label126.TabIndex = 298;
            this.label126.Text = "22h";
            // 
            // hexNumericUpDown74
            // 
            this.hexNumericUpDown74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown74.Hexadecimal = true;
            this.hexNumericUpDown74.Location = new System.Drawing.Point(126, 188);
            this.hexNumericUpDown74.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown74.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown74.Name = "hexNumericUpDown74";
            this.hexNumericUpDown74.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown74.TabIndex = 412;
            this.hexNumericUpDown74.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown74.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown75
            // 
            this.hexNumericUpDown75.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown75.Hexadecimal = true;
            this.hexNumericUpDown75.Location = new System.Drawing.Point(302, 241);
            this.hexNumericUpDown75.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown75.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown75.Name = "hexNumericUpDown75";
            this.hexNumericUpDown75.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown75.TabIndex = 408;
            this.hexNumericUpDown75.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown75.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown76
            // 
            this.hexNumericUpDown76.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown76.Hexadecimal = true;
            this.hexNumericUpDown76.Location = new System.Drawing.Point(302, 215);
            this.hexNumericUpDown76.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown76.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown76.Name = "hexNumericUpDown76";
            this.hexNumericUpDown76.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown76.TabIndex = 407;
            this.hexNumericUpDown76.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown76.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown77
            // 
            this.hexNumericUpDown77.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown77.Hexadecimal = true;
            this.hexNumericUpDown77.Location = new System.Drawing.Point(302, 188);
            this.hexNumericUpDown77.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown77.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown77.Name = "hexNumericUpDown77";
            this.hexNumericUpDown77.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown77.TabIndex = 406;
            this.hexNumericUpDown77.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown77.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown78
            // 
            this.hexNumericUpDown78.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown78.Hexadecimal = true;
            this.hexNumericUpDown78.Location = new System.Drawing.Point(302, 107);
            this.hexNumericUpDown78.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown78.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown78.Name = "hexNumericUpDown78";
            this.hexNumericUpDown78.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown78.TabIndex = 403;
            this.hexNumericUpDown78.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown78.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown79
            // 
            this.hexNumericUpDown79.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown79.Hexadecimal = true;
            this.hexNumericUpDown79.Location = new System.Drawing.Point(302, 80);
            this.hexNumericUpDown79.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown79.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown79.Name = "hexNumericUpDown79";
            this.hexNumericUpDown79.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown79.TabIndex = 402;
            this.hexNumericUpDown79.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown79.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown80
            // 
            this.hexNumericUpDown80.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown80.Hexadecimal = true;
            this.hexNumericUpDown80.Location = new System.Drawing.Point(302, 53);
            this.hexNumericUpDown80.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown80.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown80.Name = "hexNumericUpDown80";
            this.hexNumericUpDown80.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown80.TabIndex = 401;
            this.hexNumericUpDown80.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown80.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown81
            // 
            this.hexNumericUpDown81.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown81.Hexadecimal = true;
            this.hexNumericUpDown81.Location = new System.Drawing.Point(302, 26);
            this.hexNumericUpDown81.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown81.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown81.Name = "hexNumericUpDown81";
            this.hexNumericUpDown81.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown81.TabIndex = 400;
            this.hexNumericUpDown81.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown81.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox96
            // 
            this.textBox96.BackColor = System.Drawing.Color.Wheat;
            this.textBox96.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox96.Location = new System.Drawing.Point(404, 52);
            this.textBox96.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox96.MaxLength = 8;
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new System.Drawing.Size(63, 22);
            this.textBox96.TabIndex = 354;
            this.textBox96.Visible = false;
            // 
            // hexNumericUpDown82
            // 
            this.hexNumericUpDown82.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown82.Hexadecimal = true;
            this.hexNumericUpDown82.Location = new System.Drawing.Point(476, 593);
            this.hexNumericUpDown82.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown82.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown82.Name = "hexNumericUpDown82";
            this.hexNumericUpDown82.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown82.TabIndex = 399;
            this.hexNumericUpDown82.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown82.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // textBox97
            // 
            this.textBox97.BackColor = System.Drawing.Color.Wheat;
            this.textBox97.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox97.Location = new System.Drawing.Point(404, 25);
            this.textBox97.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox97.MaxLength = 8;
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new System.Drawing.Size(63, 22);
            this.textBox97.TabIndex = 352;
            this.textBox97.Visible = false;
            // 
            // textBox98
            // 
            this.textBox98.BackColor = System.Drawing.Color.White;
            this.textBox98.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox98.Location = new System.Drawing.Point(230, 160);
            this.textBox98.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox98.MaxLength = 8;
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new System.Drawing.Size(63, 22);
            this.textBox98.TabIndex = 323;
            // 
            // textBox99
            // 
            this.textBox99.BackColor = System.Drawing.Color.Wheat;
            this.textBox99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox99.Location = new System.Drawing.Point(573, 592);
            this.textBox99.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox99.MaxLength = 8;
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new System.Drawing.Size(63, 22);
            this.textBox99.TabIndex = 350;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(192, 163);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(29, 16);
            this.label127.TabIndex = 322;
            this.label127.Text = "26h";
            // 
            // textBox100
            // 
            this.textBox100.BackColor = System.Drawing.Color.White;
            this.textBox100.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox100.Location = new System.Drawing.Point(230, 133);
            this.textBox100.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox100.MaxLength = 8;
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new System.Drawing.Size(63, 22);
            this.textBox100.TabIndex = 321;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(192, 136);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(29, 16);
            this.label128.TabIndex = 320;
            this.label128.Text = "27h";
            // 
            // hexNumericUpDown83
            // 
            this.hexNumericUpDown83.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown83.Hexadecimal = true;
            this.hexNumericUpDown83.Location = new System.Drawing.Point(302, 161);
            this.hexNumericUpDown83.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown83.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown83.Name = "hexNumericUpDown83";
            this.hexNumericUpDown83.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown83.TabIndex = 405;
            this.hexNumericUpDown83.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown83.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown84
            // 
            this.hexNumericUpDown84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown84.Hexadecimal = true;
            this.hexNumericUpDown84.Location = new System.Drawing.Point(302, 134);
            this.hexNumericUpDown84.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown84.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown84.Name = "hexNumericUpDown84";
            this.hexNumericUpDown84.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown84.TabIndex = 404;
            this.hexNumericUpDown84.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown84.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // hexNumericUpDown85
            // 
            this.hexNumericUpDown85.BackColor = System.Drawing.Color.Wheat;
            this.hexNumericUpDown85.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hexNumericUpDown85.Hexadecimal = true;
            this.hexNumericUpDown85.Location = new System.Drawing.Point(640, 565);
            this.hexNumericUpDown85.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.hexNumericUpDown85.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hexNumericUpDown85.Name = "hexNumericUpDown85";
            this.hexNumericUpDown85.Size = new System.Drawing.Size(48, 22);
            this.hexNumericUpDown85.TabIndex = 428;
            this.hexNumericUpDown85.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hexNumericUpDown85.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbOrientSetting);
            this.tabPage2.Controls.Add(this.gbFlatSetting);
            this.tabPage2.Controls.Add(this.gbSlopeSettings);
            this.tabPage2.Controls.Add(this.gbOffsetComp);
            this.tabPage2.Controls.Add(this.pTapSensingSettings);
            this.tabPage2.Controls.Add(this.gbHGSettings);
            this.tabPage2.Controls.Add(this.grpInterruptSetting);
            this.tabPage2.Controls.Add(this.gbLGSettings);
            this.tabPage2.Controls.Add(this.gbSensorSettings);
            this.tabPage2.Controls.Add(this.gbAccelerationData);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(913, 630);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Interpreted Values View";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbOrientSetting
            // 
            this.gbOrientSetting.Controls.Add(this.txt_OrientTheta_dg);
            this.gbOrientSetting.Controls.Add(this.label129);
            this.gbOrientSetting.Controls.Add(this.bsT_NudOrientTheta);
            this.gbOrientSetting.Controls.Add(this.label130);
            this.gbOrientSetting.Controls.Add(this.label131);
            this.gbOrientSetting.Controls.Add(this.label132);
            this.gbOrientSetting.Controls.Add(this.cmbOrientHyst);
            this.gbOrientSetting.Controls.Add(this.cmbOrientBlock);
            this.gbOrientSetting.Controls.Add(this.cmbOrientMode);
            this.gbOrientSetting.Location = new System.Drawing.Point(781, 458);
            this.gbOrientSetting.Name = "gbOrientSetting";
            this.gbOrientSetting.Size = new System.Drawing.Size(127, 162);
            this.gbOrientSetting.TabIndex = 618;
            this.gbOrientSetting.TabStop = false;
            this.gbOrientSetting.Text = "Orient Settings";
            // 
            // txt_OrientTheta_dg
            // 
            this.txt_OrientTheta_dg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_OrientTheta_dg.Location = new System.Drawing.Point(6, 126);
            this.txt_OrientTheta_dg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OrientTheta_dg.Name = "txt_OrientTheta_dg";
            this.txt_OrientTheta_dg.ReadOnly = true;
            this.txt_OrientTheta_dg.Size = new System.Drawing.Size(74, 22);
            this.txt_OrientTheta_dg.TabIndex = 625;
            this.txt_OrientTheta_dg.TabStop = false;
            this.txt_OrientTheta_dg.Text = "0 ";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.Location = new System.Drawing.Point(59, 104);
            this.label129.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(40, 16);
            this.label129.TabIndex = 625;
            this.label129.Text = "Theta";
            // 
            // bsT_NudOrientTheta
            // 
            this.bsT_NudOrientTheta.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsT_NudOrientTheta.Location = new System.Drawing.Point(6, 102);
            this.bsT_NudOrientTheta.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.bsT_NudOrientTheta.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.bsT_NudOrientTheta.Name = "bsT_NudOrientTheta";
            this.bsT_NudOrientTheta.Size = new System.Drawing.Size(50, 22);
            this.bsT_NudOrientTheta.TabIndex = 625;
            this.bsT_NudOrientTheta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bsT_NudOrientTheta.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(59, 78);
        }
    }
}
