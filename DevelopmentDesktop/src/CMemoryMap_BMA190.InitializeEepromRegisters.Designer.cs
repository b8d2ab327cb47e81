using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace DevelopmentDesktop
{

	public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
	{
		private void InitializeComponentPart4()
		{
			// 
			// nE40h
			// 
			nE40h.UpDownAlign = LeftRightAlignment.Left;
			this.nE40h.ValueChanged += new System.EventHandler(this.nE40h_ValueChanged);
			// 
			// lblHex42hList
			// 
			this.lblHex42hList.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblHex42hList.Location = new Point(296, 44);
			this.lblHex42hList.Name = "lblHex42hList";
			this.lblHex42hList.Size = new System.Drawing.Size(50, 34);
			this.lblHex42hList.TabIndex = 450;
			this.lblHex42hList.Text = "Value in Hex";
			// 
			// nE41h
			// 
			nE41h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE41h.Hexadecimal = true;
			nE41h.Location = new System.Drawing.Point(118, 403);
			nE41h.Margin = new Padding(3, 2, 3, 2);
			nE41h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE41h.Name = "nE41h";
			nE41h.Size = new System.Drawing.Size(48, 22);
			nE41h.TabIndex = 456;
			nE41h.TextAlign = HorizontalAlignment.Right;
			nE41h.UpDownAlign = LeftRightAlignment.Left;
			nE41h.ValueChanged += new System.EventHandler(this.nE41h_ValueChanged);
			// 
			// lblHex35hList
			// 
			this.lblHex35hList.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblHex35hList.Location = new Point(120, 44);
			this.lblHex35hList.Name = "lblHex35hList";
			this.lblHex35hList.Size = new System.Drawing.Size(50, 34);
			this.lblHex35hList.TabIndex = 449;
			this.lblHex35hList.Text = "Value in Hex";
			// 
			// nE42h
			// 
			nE42h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE42h.Hexadecimal = true;
			nE42h.Location = new System.Drawing.Point(118, 376);
			nE42h.Margin = new Padding(3, 2, 3, 2);
			nE42h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE42h.Name = "nE42h";
			nE42h.Size = new System.Drawing.Size(48, 22);
			nE42h.TabIndex = 455;
			nE42h.TextAlign = HorizontalAlignment.Right;
			nE42h.UpDownAlign = LeftRightAlignment.Left;
			nE42h.ValueChanged += new System.EventHandler(this.nE42h_ValueChanged);
			// 
			// nE5Eh
			// 
			nE5Eh.Enabled = false;
			nE5Eh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE5Eh.Hexadecimal = true;
			nE5Eh.Location = new System.Drawing.Point(298, 107);
			nE5Eh.Margin = new Padding(3, 2, 3, 2);
			nE5Eh.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE5Eh.Name = "nE5Eh";
			nE5Eh.Size = new System.Drawing.Size(48, 22);
			nE5Eh.TabIndex = 454;
			nE5Eh.TextAlign = HorizontalAlignment.Right;
			nE5Eh.UpDownAlign = LeftRightAlignment.Left;
			nE5Eh.ValueChanged += new System.EventHandler(this.nE5Eh_ValueChanged);
			// 
			// lblBinary42hList
			// 
			this.lblBinary42hList.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBinary42hList.Location = new Point(227, 44);
			this.lblBinary42hList.Name = "lblBinary42hList";
			this.lblBinary42hList.Size = new System.Drawing.Size(62, 34);
			this.lblBinary42hList.TabIndex = 446;
			this.lblBinary42hList.Text = "Value in Binary";
			// 
			// lblBinary35hList
			// 
			this.lblBinary35hList.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblBinary35hList.Location = new Point(50, 44);
			this.lblBinary35hList.Name = "lblBinary35hList";
			this.lblBinary35hList.Size = new System.Drawing.Size(62, 34);
			this.lblBinary35hList.TabIndex = 445;
			this.lblBinary35hList.Text = "Value in Binary";
			// 
			// lblAddr42hList
			// 
			this.lblAddr42hList.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAddr42hList.Location = new Point(191, 44);
			this.lblAddr42hList.Name = "lblAddr42hList";
			this.lblAddr42hList.Size = new System.Drawing.Size(35, 34);
			this.lblAddr42hList.TabIndex = 442;
			this.lblAddr42hList.Text = "Addr";
			// 
			// lblAddr35hList
			// 
			this.lblAddr35hList.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAddr35hList.Location = new Point(12, 44);
			this.lblAddr35hList.Name = "lblAddr35hList";
			this.lblAddr35hList.Size = new System.Drawing.Size(35, 34);
			this.lblAddr35hList.TabIndex = 441;
			this.lblAddr35hList.Text = "Addr";
			// 
			// txtE43h
			// 
			this.txtE43h.BackColor = Color.White;
			this.txtE43h.Enabled = false;
			this.txtE43h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE43h.Location = new Point(51, 349);
			this.txtE43h.Margin = new Padding(3, 2, 3, 2);
			this.txtE43h.MaxLength = 8;
			this.txtE43h.Name = "txtE43h";
			this.txtE43h.ReadOnly = true;
			this.txtE43h.Size = new System.Drawing.Size(63, 22);
			this.txtE43h.TabIndex = 396;
			// 
			// txtE44h
			// 
			this.txtE44h.BackColor = Color.White;
			this.txtE44h.Enabled = false;
			this.txtE44h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE44h.Location = new Point(51, 322);
			this.txtE44h.Margin = new Padding(3, 2, 3, 2);
			this.txtE44h.MaxLength = 8;
			this.txtE44h.Name = "txtE44h";
			this.txtE44h.ReadOnly = true;
			this.txtE44h.Size = new System.Drawing.Size(63, 22);
			this.txtE44h.TabIndex = 394;
			// 
			// lblE44h
			// 
			this.lblE44h.AutoSize = true;
			this.lblE44h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE44h.Location = new Point(16, 326);
			this.lblE44h.Name = "lblE44h";
			this.lblE44h.Size = new System.Drawing.Size(29, 16);
			this.lblE44h.TabIndex = 393;
			this.lblE44h.Text = "44h";
			// 
			// txtE45h
			// 
			this.txtE45h.BackColor = Color.White;
			this.txtE45h.Enabled = false;
			this.txtE45h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE45h.Location = new Point(51, 295);
			this.txtE45h.Margin = new Padding(3, 2, 3, 2);
			this.txtE45h.MaxLength = 8;
			this.txtE45h.Name = "txtE45h";
			this.txtE45h.ReadOnly = true;
			this.txtE45h.Size = new System.Drawing.Size(63, 22);
			this.txtE45h.TabIndex = 392;
			// 
			// lblE45h
			// 
			this.lblE45h.AutoSize = true;
			this.lblE45h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE45h.Location = new Point(16, 299);
			this.lblE45h.Name = "lblE45h";
			this.lblE45h.Size = new System.Drawing.Size(29, 16);
			this.lblE45h.TabIndex = 391;
			this.lblE45h.Text = "45h";
			// 
			// txtE46h
			// 
			this.txtE46h.BackColor = Color.White;
			this.txtE46h.Enabled = false;
			this.txtE46h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE46h.Location = new Point(51, 268);
			this.txtE46h.Margin = new Padding(3, 2, 3, 2);
			this.txtE46h.MaxLength = 8;
			this.txtE46h.Name = "txtE46h";
			this.txtE46h.ReadOnly = true;
			this.txtE46h.Size = new System.Drawing.Size(63, 22);
			this.txtE46h.TabIndex = 390;
			// 
			// lblE46h
			// 
			this.lblE46h.AutoSize = true;
			this.lblE46h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE46h.Location = new Point(16, 272);
			this.lblE46h.Name = "lblE46h";
			this.lblE46h.Size = new System.Drawing.Size(29, 16);
			this.lblE46h.TabIndex = 389;
			this.lblE46h.Text = "46h";
			// 
			// txtE47h
			// 
			this.txtE47h.BackColor = Color.White;
			this.txtE47h.Enabled = false;
			this.txtE47h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE47h.Location = new Point(51, 241);
			this.txtE47h.Margin = new Padding(3, 2, 3, 2);
			this.txtE47h.MaxLength = 8;
			this.txtE47h.Name = "txtE47h";
			this.txtE47h.ReadOnly = true;
			this.txtE47h.Size = new System.Drawing.Size(63, 22);
			this.txtE47h.TabIndex = 388;
			// 
			// lblE47h
			// 
			this.lblE47h.AutoSize = true;
			this.lblE47h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE47h.Location = new Point(16, 244);
			this.lblE47h.Name = "lblE47h";
			this.lblE47h.Size = new System.Drawing.Size(29, 16);
			this.lblE47h.TabIndex = 387;
			this.lblE47h.Text = "47h";
			// 
			// txtE48h
			// 
			this.txtE48h.BackColor = Color.White;
			this.txtE48h.Enabled = false;
			this.txtE48h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE48h.Location = new Point(51, 214);
			this.txtE48h.Margin = new Padding(3, 2, 3, 2);
			this.txtE48h.MaxLength = 8;
			this.txtE48h.Name = "txtE48h";
			this.txtE48h.ReadOnly = true;
			this.txtE48h.Size = new System.Drawing.Size(63, 22);
			this.txtE48h.TabIndex = 386;
			// 
			// lblE48h
			// 
			this.lblE48h.AutoSize = true;
			this.lblE48h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE48h.Location = new Point(16, 218);
			this.lblE48h.Name = "lblE48h";
			this.lblE48h.Size = new System.Drawing.Size(29, 16);
			this.lblE48h.TabIndex = 385;
			this.lblE48h.Text = "48h";
			// 
			// txtE49h
			// 
			this.txtE49h.BackColor = Color.White;
			this.txtE49h.Enabled = false;
			this.txtE49h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE49h.Location = new Point(51, 187);
			this.txtE49h.Margin = new Padding(3, 2, 3, 2);
			this.txtE49h.MaxLength = 8;
			this.txtE49h.Name = "txtE49h";
			this.txtE49h.ReadOnly = true;
			this.txtE49h.Size = new System.Drawing.Size(63, 22);
			this.txtE49h.TabIndex = 384;
			// 
			// lblE49h
			// 
			this.lblE49h.AutoSize = true;
			this.lblE49h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE49h.Location = new Point(16, 191);
			this.lblE49h.Name = "lblE49h";
			this.lblE49h.Size = new System.Drawing.Size(29, 16);
			this.lblE49h.TabIndex = 383;
			this.lblE49h.Text = "49h";
			// 
			// txtE4Ah
			// 
			this.txtE4Ah.BackColor = Color.White;
			this.txtE4Ah.Enabled = false;
			this.txtE4Ah.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE4Ah.Location = new Point(51, 160);
			this.txtE4Ah.Margin = new Padding(3, 2, 3, 2);
			this.txtE4Ah.MaxLength = 8;
			this.txtE4Ah.Name = "txtE4Ah";
			this.txtE4Ah.ReadOnly = true;
			this.txtE4Ah.Size = new System.Drawing.Size(63, 22);
			this.txtE4Ah.TabIndex = 382;
			// 
			// lblE4Ah
			// 
			this.lblE4Ah.AutoSize = true;
			this.lblE4Ah.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE4Ah.Location = new Point(16, 164);
			this.lblE4Ah.Name = "lblE4Ah";
			this.lblE4Ah.Size = new System.Drawing.Size(31, 16);
			this.lblE4Ah.TabIndex = 381;
			this.lblE4Ah.Text = "4Ah";
			// 
			// txtE4Bh
			// 
			this.txtE4Bh.BackColor = Color.White;
			this.txtE4Bh.Enabled = false;
			this.txtE4Bh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE4Bh.Location = new Point(51, 133);
			this.txtE4Bh.Margin = new Padding(3, 2, 3, 2);
			this.txtE4Bh.MaxLength = 8;
			this.txtE4Bh.Name = "txtE4Bh";
			this.txtE4Bh.ReadOnly = true;
			this.txtE4Bh.Size = new System.Drawing.Size(63, 22);
			this.txtE4Bh.TabIndex = 380;
			// 
			// lblE4Bh
			// 
			this.lblE4Bh.AutoSize = true;
			this.lblE4Bh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE4Bh.Location = new Point(16, 137);
			this.lblE4Bh.Name = "lblE4Bh";
			this.lblE4Bh.Size = new System.Drawing.Size(31, 16);
			this.lblE4Bh.TabIndex = 379;
			this.lblE4Bh.Text = "4Bh";
			// 
			// txtE4Ch
			// 
			this.txtE4Ch.BackColor = Color.White;
			this.txtE4Ch.Enabled = false;
			this.txtE4Ch.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE4Ch.Location = new Point(51, 106);
			this.txtE4Ch.Margin = new Padding(3, 2, 3, 2);
			this.txtE4Ch.MaxLength = 8;
			this.txtE4Ch.Name = "txtE4Ch";
			this.txtE4Ch.ReadOnly = true;
			this.txtE4Ch.Size = new System.Drawing.Size(63, 22);
			this.txtE4Ch.TabIndex = 378;
			// 
			// lblE4Ch
			// 
			this.lblE4Ch.AutoSize = true;
			this.lblE4Ch.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE4Ch.Location = new Point(16, 110);
			this.lblE4Ch.Name = "lblE4Ch";
			this.lblE4Ch.Size = new System.Drawing.Size(31, 16);
			this.lblE4Ch.TabIndex = 377;
			this.lblE4Ch.Text = "4Ch";
			// 
			// txtE4Dh
			// 
			this.txtE4Dh.BackColor = Color.White;
			this.txtE4Dh.Enabled = false;
			this.txtE4Dh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE4Dh.Location = new Point(51, 79);
			this.txtE4Dh.Margin = new Padding(3, 2, 3, 2);
			this.txtE4Dh.MaxLength = 8;
			this.txtE4Dh.Name = "txtE4Dh";
			this.txtE4Dh.ReadOnly = true;
			this.txtE4Dh.Size = new System.Drawing.Size(63, 22);
			this.txtE4Dh.TabIndex = 376;
			// 
			// lblE4Dh
			// 
			this.lblE4Dh.AutoSize = true;
			this.lblE4Dh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE4Dh.Location = new Point(16, 83);
			this.lblE4Dh.Name = "lblE4Dh";
			this.lblE4Dh.Size = new System.Drawing.Size(31, 16);
			this.lblE4Dh.TabIndex = 375;
			this.lblE4Dh.Text = "4Dh";
			// 
			// lblE58h
			// 
			this.lblE58h.AutoSize = true;
			this.lblE58h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE58h.Location = new Point(195, 271);
			this.lblE58h.Name = "lblE58h";
			this.lblE58h.Size = new System.Drawing.Size(29, 16);
			this.lblE58h.TabIndex = 369;
			this.lblE58h.Text = "58h";
			// 
			// lblE59h
			// 
			this.lblE59h.AutoSize = true;
			this.lblE59h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE59h.Location = new Point(195, 244);
			this.lblE59h.Name = "lblE59h";
			this.lblE59h.Size = new System.Drawing.Size(29, 16);
			this.lblE59h.TabIndex = 367;
			this.lblE59h.Text = "59h";
			// 
			// lblE5Ah
			// 
			this.lblE5Ah.AutoSize = true;
			this.lblE5Ah.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE5Ah.Location = new Point(195, 217);
			this.lblE5Ah.Name = "lblE5Ah";
			this.lblE5Ah.Size = new System.Drawing.Size(31, 16);
			this.lblE5Ah.TabIndex = 365;
			this.lblE5Ah.Text = "5Ah";
			// 
			// lblE5Bh
			// 
			this.lblE5Bh.AutoSize = true;
			this.lblE5Bh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE5Bh.Location = new Point(195, 190);
			this.lblE5Bh.Name = "lblE5Bh";
			this.lblE5Bh.Size = new System.Drawing.Size(31, 16);
			this.lblE5Bh.TabIndex = 363;
			this.lblE5Bh.Text = "5Bh";
			// 
			// lblE5Ch
			// 
			this.lblE5Ch.AutoSize = true;
			this.lblE5Ch.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE5Ch.Location = new Point(195, 163);
			this.lblE5Ch.Name = "lblE5Ch";
			this.lblE5Ch.Size = new System.Drawing.Size(31, 16);
			this.lblE5Ch.TabIndex = 361;
			this.lblE5Ch.Text = "5Ch";
			// 
			// lblE5Dh
			// 
			this.lblE5Dh.AutoSize = true;
			this.lblE5Dh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE5Dh.Location = new Point(195, 136);
			this.lblE5Dh.Name = "lblE5Dh";
			this.lblE5Dh.Size = new System.Drawing.Size(31, 16);
			this.lblE5Dh.TabIndex = 359;
			this.lblE5Dh.Text = "5Dh";
			// 
			// lblE5Eh
			// 
			this.lblE5Eh.AutoSize = true;
			this.lblE5Eh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE5Eh.Location = new Point(195, 109);
			this.lblE5Eh.Name = "lblE5Eh";
			this.lblE5Eh.Size = new System.Drawing.Size(31, 16);
			this.lblE5Eh.TabIndex = 357;
			this.lblE5Eh.Text = "5Eh";
			// 
			// lblE5Fh
			// 
			this.lblE5Fh.AutoSize = true;
			this.lblE5Fh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE5Fh.Location = new Point(195, 82);
			this.lblE5Fh.Name = "lblE5Fh";
			this.lblE5Fh.Size = new System.Drawing.Size(30, 16);
			this.lblE5Fh.TabIndex = 355;
			this.lblE5Fh.Text = "5Fh";
			// 
			// lblE40h
			// 
			this.lblE40h.AutoSize = true;
			this.lblE40h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE40h.Location = new Point(16, 434);
			this.lblE40h.Name = "lblE40h";
			this.lblE40h.Size = new System.Drawing.Size(29, 16);
			this.lblE40h.TabIndex = 353;
			this.lblE40h.Text = "40h";
			// 
			// lblE41h
			// 
			this.lblE41h.AutoSize = true;
			this.lblE41h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE41h.Location = new Point(16, 407);
			this.lblE41h.Name = "lblE41h";
			this.lblE41h.Size = new System.Drawing.Size(29, 16);
			this.lblE41h.TabIndex = 351;
			this.lblE41h.Text = "41h";
			// 
			// lblE42h
			// 
			this.lblE42h.AutoSize = true;
			this.lblE42h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE42h.Location = new Point(16, 380);
			this.lblE42h.Name = "lblE42h";
			this.lblE42h.Size = new System.Drawing.Size(29, 16);
			this.lblE42h.TabIndex = 349;
			this.lblE42h.Text = "42h";
			// 
			// nE44h
			// 
			nE44h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE44h.Hexadecimal = true;
			nE44h.Location = new System.Drawing.Point(118, 322);
			nE44h.Margin = new Padding(3, 2, 3, 2);
			nE44h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE44h.Name = "nE44h";
			nE44h.Size = new System.Drawing.Size(48, 22);
			nE44h.TabIndex = 427;
			nE44h.TextAlign = HorizontalAlignment.Right;
			nE44h.UpDownAlign = LeftRightAlignment.Left;
			nE44h.ValueChanged += new System.EventHandler(this.nE44h_ValueChanged);
			// 
			// nE45h
			// 
			nE45h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE45h.Hexadecimal = true;
			nE45h.Location = new System.Drawing.Point(118, 295);
			nE45h.Margin = new Padding(3, 2, 3, 2);
			nE45h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE45h.Name = "nE45h";
			nE45h.Size = new System.Drawing.Size(48, 22);
			nE45h.TabIndex = 426;
			nE45h.TextAlign = HorizontalAlignment.Right;
			nE45h.UpDownAlign = LeftRightAlignment.Left;
			nE45h.ValueChanged += new System.EventHandler(this.nE45h_ValueChanged);
			// 
			// nE46h
			// 
			nE46h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE46h.Hexadecimal = true;
			nE46h.Location = new System.Drawing.Point(118, 268);
			nE46h.Margin = new Padding(3, 2, 3, 2);
			nE46h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE46h.Name = "nE46h";
			nE46h.Size = new System.Drawing.Size(48, 22);
			nE46h.TabIndex = 425;
			nE46h.TextAlign = HorizontalAlignment.Right;
			nE46h.UpDownAlign = LeftRightAlignment.Left;
			nE46h.ValueChanged += new System.EventHandler(this.nE46h_ValueChanged);
			// 
			// nE47h
			// 
			nE47h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE47h.Hexadecimal = true;
			nE47h.Location = new System.Drawing.Point(118, 241);
			nE47h.Margin = new Padding(3, 2, 3, 2);
			nE47h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE47h.Name = "nE47h";
			nE47h.Size = new System.Drawing.Size(48, 22);
			nE47h.TabIndex = 424;
			nE47h.TextAlign = HorizontalAlignment.Right;
			nE47h.UpDownAlign = LeftRightAlignment.Left;
			nE47h.ValueChanged += new System.EventHandler(this.nE47h_ValueChanged);
			// 
			// nE48h
			// 
			nE48h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE48h.Hexadecimal = true;
			nE48h.Location = new System.Drawing.Point(118, 214);
			nE48h.Margin = new Padding(3, 2, 3, 2);
			nE48h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE48h.Name = "nE48h";
			nE48h.Size = new System.Drawing.Size(48, 22);
			nE48h.TabIndex = 423;
			nE48h.TextAlign = HorizontalAlignment.Right;
			nE48h.UpDownAlign = LeftRightAlignment.Left;
			nE48h.ValueChanged += new System.EventHandler(this.nE48h_ValueChanged);
			// 
			// nE49h
			// 
			nE49h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE49h.Hexadecimal = true;
			nE49h.Location = new System.Drawing.Point(118, 187);
			nE49h.Margin = new Padding(3, 2, 3, 2);
			nE49h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE49h.Name = "nE49h";
			nE49h.Size = new System.Drawing.Size(48, 22);
			nE49h.TabIndex = 422;
			nE49h.TextAlign = HorizontalAlignment.Right;
			nE49h.UpDownAlign = LeftRightAlignment.Left;
			nE49h.ValueChanged += new System.EventHandler(this.nE49h_ValueChanged);
			// 
			// nE4Ah
			// 
			nE4Ah.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE4Ah.Hexadecimal = true;
			nE4Ah.Location = new System.Drawing.Point(118, 160);
			nE4Ah.Margin = new Padding(3, 2, 3, 2);
			nE4Ah.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE4Ah.Name = "nE4Ah";
			nE4Ah.Size = new System.Drawing.Size(48, 22);
			nE4Ah.TabIndex = 421;
			nE4Ah.TextAlign = HorizontalAlignment.Right;
			nE4Ah.UpDownAlign = LeftRightAlignment.Left;
			nE4Ah.ValueChanged += new System.EventHandler(this.nE4Ah_ValueChanged);
			// 
			// nE4Bh
			// 
			nE4Bh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE4Bh.Hexadecimal = true;
			nE4Bh.Location = new System.Drawing.Point(118, 133);
			nE4Bh.Margin = new Padding(3, 2, 3, 2);
			nE4Bh.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE4Bh.Name = "nE4Bh";
			nE4Bh.Size = new System.Drawing.Size(48, 22);
			nE4Bh.TabIndex = 420;
			nE4Bh.TextAlign = HorizontalAlignment.Right;
			nE4Bh.UpDownAlign = LeftRightAlignment.Left;
			nE4Bh.ValueChanged += new System.EventHandler(this.nE4Bh_ValueChanged);
			// 
			// nE4Ch
			// 
			nE4Ch.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE4Ch.Hexadecimal = true;
			nE4Ch.Location = new System.Drawing.Point(118, 106);
			nE4Ch.Margin = new Padding(3, 2, 3, 2);
			nE4Ch.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE4Ch.Name = "nE4Ch";
			nE4Ch.Size = new System.Drawing.Size(48, 22);
			nE4Ch.TabIndex = 419;
			nE4Ch.TextAlign = HorizontalAlignment.Right;
			nE4Ch.UpDownAlign = LeftRightAlignment.Left;
			nE4Ch.ValueChanged += new System.EventHandler(this.nE4Ch_ValueChanged);
			// 
			// nE4Dh
			// 
			nE4Dh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE4Dh.Hexadecimal = true;
			nE4Dh.Location = new System.Drawing.Point(118, 79);
			nE4Dh.Margin = new Padding(3, 2, 3, 2);
			nE4Dh.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE4Dh.Name = "nE4Dh";
			nE4Dh.Size = new System.Drawing.Size(48, 22);
			nE4Dh.TabIndex = 418;
			nE4Dh.TextAlign = HorizontalAlignment.Right;
			nE4Dh.UpDownAlign = LeftRightAlignment.Left;
			nE4Dh.ValueChanged += new System.EventHandler(this.nE4Dh_ValueChanged);
			// 
			// lblE43h
			// 
			this.lblE43h.AutoSize = true;
			this.lblE43h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE43h.Location = new Point(16, 353);
			this.lblE43h.Name = "lblE43h";
			this.lblE43h.Size = new System.Drawing.Size(29, 16);
			this.lblE43h.TabIndex = 395;
			this.lblE43h.Text = "43h";
			// 
			// txtE56h
			// 
			this.txtE56h.BackColor = Color.White;
			this.txtE56h.Enabled = false;
			this.txtE56h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE56h.Location = new Point(230, 322);
			this.txtE56h.Margin = new Padding(3, 2, 3, 2);
			this.txtE56h.MaxLength = 8;
			this.txtE56h.Name = "txtE56h";
			this.txtE56h.ReadOnly = true;
			this.txtE56h.Size = new System.Drawing.Size(63, 22);
			this.txtE56h.TabIndex = 374;
			// 
			// lblE56h
			// 
			this.lblE56h.AutoSize = true;
			this.lblE56h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE56h.Location = new Point(195, 325);
			this.lblE56h.Name = "lblE56h";
			this.lblE56h.Size = new System.Drawing.Size(29, 16);
			this.lblE56h.TabIndex = 373;
			this.lblE56h.Text = "56h";
			// 
			// txtE57h
			// 
			this.txtE57h.BackColor = Color.White;
			this.txtE57h.Enabled = false;
			this.txtE57h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE57h.Location = new Point(230, 295);
			this.txtE57h.Margin = new Padding(3, 2, 3, 2);
			this.txtE57h.MaxLength = 8;
			this.txtE57h.Name = "txtE57h";
			this.txtE57h.ReadOnly = true;
			this.txtE57h.Size = new System.Drawing.Size(63, 22);
			this.txtE57h.TabIndex = 372;
			// 
			// lblE57h
			// 
			this.lblE57h.AutoSize = true;
			this.lblE57h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblE57h.Location = new Point(195, 298);
			this.lblE57h.Name = "lblE57h";
			this.lblE57h.Size = new System.Drawing.Size(29, 16);
			this.lblE57h.TabIndex = 371;
			this.lblE57h.Text = "57h";
			// 
			// txtE58h
			// 
			this.txtE58h.BackColor = Color.White;
			this.txtE58h.Enabled = false;
			this.txtE58h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE58h.Location = new Point(230, 268);
			this.txtE58h.Margin = new Padding(3, 2, 3, 2);
			this.txtE58h.MaxLength = 8;
			this.txtE58h.Name = "txtE58h";
			this.txtE58h.ReadOnly = true;
			this.txtE58h.Size = new System.Drawing.Size(63, 22);
			this.txtE58h.TabIndex = 370;
			// 
			// txtE59h
			// 
			this.txtE59h.BackColor = Color.White;
			this.txtE59h.Enabled = false;
			this.txtE59h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE59h.Location = new Point(230, 241);
			this.txtE59h.Margin = new Padding(3, 2, 3, 2);
			this.txtE59h.MaxLength = 8;
			this.txtE59h.Name = "txtE59h";
			this.txtE59h.ReadOnly = true;
			this.txtE59h.Size = new System.Drawing.Size(63, 22);
			this.txtE59h.TabIndex = 368;
			// 
			// txtE5Ah
			// 
			this.txtE5Ah.BackColor = Color.White;
			this.txtE5Ah.Enabled = false;
			this.txtE5Ah.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE5Ah.Location = new Point(230, 214);
			this.txtE5Ah.Margin = new Padding(3, 2, 3, 2);
			this.txtE5Ah.MaxLength = 8;
			this.txtE5Ah.Name = "txtE5Ah";
			this.txtE5Ah.ReadOnly = true;
			this.txtE5Ah.Size = new System.Drawing.Size(63, 22);
			this.txtE5Ah.TabIndex = 366;
			// 
			// txtE5Bh
			// 
			this.txtE5Bh.BackColor = Color.White;
			this.txtE5Bh.Enabled = false;
			this.txtE5Bh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE5Bh.Location = new Point(230, 187);
			this.txtE5Bh.Margin = new Padding(3, 2, 3, 2);
			this.txtE5Bh.MaxLength = 8;
			this.txtE5Bh.Name = "txtE5Bh";
			this.txtE5Bh.ReadOnly = true;
			this.txtE5Bh.Size = new System.Drawing.Size(63, 22);
			this.txtE5Bh.TabIndex = 364;
			// 
			// txtE5Ch
			// 
			this.txtE5Ch.BackColor = Color.White;
			this.txtE5Ch.Enabled = false;
			this.txtE5Ch.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE5Ch.Location = new Point(230, 160);
			this.txtE5Ch.Margin = new Padding(3, 2, 3, 2);
			this.txtE5Ch.MaxLength = 8;
			this.txtE5Ch.Name = "txtE5Ch";
			this.txtE5Ch.ReadOnly = true;
			this.txtE5Ch.Size = new System.Drawing.Size(63, 22);
			this.txtE5Ch.TabIndex = 362;
			// 
			// txtE5Dh
			// 
			this.txtE5Dh.BackColor = Color.White;
			this.txtE5Dh.Enabled = false;
			this.txtE5Dh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE5Dh.Location = new Point(230, 133);
			this.txtE5Dh.Margin = new Padding(3, 2, 3, 2);
			this.txtE5Dh.MaxLength = 8;
			this.txtE5Dh.Name = "txtE5Dh";
			this.txtE5Dh.ReadOnly = true;
			this.txtE5Dh.Size = new System.Drawing.Size(63, 22);
			this.txtE5Dh.TabIndex = 360;
			// 
			// txtE5Eh
			// 
			this.txtE5Eh.BackColor = Color.White;
			this.txtE5Eh.Enabled = false;
			this.txtE5Eh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE5Eh.Location = new Point(230, 106);
			this.txtE5Eh.Margin = new Padding(3, 2, 3, 2);
			this.txtE5Eh.MaxLength = 8;
			this.txtE5Eh.Name = "txtE5Eh";
			this.txtE5Eh.ReadOnly = true;
			this.txtE5Eh.Size = new System.Drawing.Size(63, 22);
			this.txtE5Eh.TabIndex = 358;
			// 
			// txtE5Fh
			// 
			this.txtE5Fh.BackColor = Color.White;
			this.txtE5Fh.Enabled = false;
			this.txtE5Fh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE5Fh.Location = new Point(230, 79);
			this.txtE5Fh.Margin = new Padding(3, 2, 3, 2);
			this.txtE5Fh.MaxLength = 8;
			this.txtE5Fh.Name = "txtE5Fh";
			this.txtE5Fh.ReadOnly = true;
			this.txtE5Fh.Size = new System.Drawing.Size(63, 22);
			this.txtE5Fh.TabIndex = 356;
			// 
			// txtE40h
			// 
			this.txtE40h.BackColor = Color.White;
			this.txtE40h.Enabled = false;
			this.txtE40h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE40h.Location = new Point(51, 430);
			this.txtE40h.Margin = new Padding(3, 2, 3, 2);
			this.txtE40h.MaxLength = 8;
			this.txtE40h.Name = "txtE40h";
			this.txtE40h.ReadOnly = true;
			this.txtE40h.Size = new System.Drawing.Size(63, 22);
			this.txtE40h.TabIndex = 354;
			// 
			// txtE41h
			// 
			this.txtE41h.BackColor = Color.White;
			this.txtE41h.Enabled = false;
			this.txtE41h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE41h.Location = new Point(51, 403);
			this.txtE41h.Margin = new Padding(3, 2, 3, 2);
			this.txtE41h.MaxLength = 8;
			this.txtE41h.Name = "txtE41h";
			this.txtE41h.ReadOnly = true;
			this.txtE41h.Size = new System.Drawing.Size(63, 22);
			this.txtE41h.TabIndex = 352;
			// 
			// txtE42h
			// 
			this.txtE42h.BackColor = Color.White;
			this.txtE42h.Enabled = false;
			this.txtE42h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtE42h.Location = new Point(51, 376);
			this.txtE42h.Margin = new Padding(3, 2, 3, 2);
			this.txtE42h.MaxLength = 8;
			this.txtE42h.Name = "txtE42h";
			this.txtE42h.ReadOnly = true;
			this.txtE42h.Size = new System.Drawing.Size(63, 22);
			this.txtE42h.TabIndex = 350;
			// 
			// nE56h
			// 
			nE56h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE56h.Hexadecimal = true;
			nE56h.Location = new Point(298, 323);
			nE56h.Margin = new Padding(3, 2, 3, 2);
			nE56h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE56h.Name = "nE56h";
			nE56h.Size = new System.Drawing.Size(48, 22);
			nE56h.TabIndex = 436;
			nE56h.TextAlign = HorizontalAlignment.Right;
			nE56h.UpDownAlign = LeftRightAlignment.Left;
			nE56h.ValueChanged += new System.EventHandler(this.nE56h_ValueChanged);
			// 
			// nE57h
			// 
			nE57h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE57h.Hexadecimal = true;
			nE57h.Location = new Point(298, 296);
			nE57h.Margin = new Padding(3, 2, 3, 2);
			nE57h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE57h.Name = "nE57h";
			nE57h.Size = new System.Drawing.Size(48, 22);
			nE57h.TabIndex = 435;
			nE57h.TextAlign = HorizontalAlignment.Right;
			nE57h.UpDownAlign = LeftRightAlignment.Left;
			nE57h.ValueChanged += new System.EventHandler(this.nE57h_ValueChanged);
			// 
			// nE58h
			// 
			nE58h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE58h.Hexadecimal = true;
			nE58h.Location = new Point(298, 269);
			nE58h.Margin = new Padding(3, 2, 3, 2);
			nE58h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE58h.Name = "nE58h";
			nE58h.Size = new System.Drawing.Size(48, 22);
			nE58h.TabIndex = 434;
			nE58h.TextAlign = HorizontalAlignment.Right;
			nE58h.UpDownAlign = LeftRightAlignment.Left;
			nE58h.ValueChanged += new System.EventHandler(this.nE58h_ValueChanged);
			// 
			// nE59h
			// 
			nE59h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE59h.Hexadecimal = true;
			nE59h.Location = new Point(298, 242);
			nE59h.Margin = new Padding(3, 2, 3, 2);
			nE59h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE59h.Name = "nE59h";
			nE59h.Size = new System.Drawing.Size(48, 22);
			nE59h.TabIndex = 433;
			nE59h.TextAlign = HorizontalAlignment.Right;
			nE59h.UpDownAlign = LeftRightAlignment.Left;
			nE59h.ValueChanged += new System.EventHandler(this.nE59h_ValueChanged);
			// 
			// nE5Ah
			// 
			nE5Ah.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE5Ah.Hexadecimal = true;
			nE5Ah.Location = new Point(298, 215);
			nE5Ah.Margin = new Padding(3, 2, 3, 2);
			nE5Ah.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE5Ah.Name = "nE5Ah";
			nE5Ah.Size = new System.Drawing.Size(48, 22);
			nE5Ah.TabIndex = 432;
			nE5Ah.TextAlign = HorizontalAlignment.Right;
			nE5Ah.UpDownAlign = LeftRightAlignment.Left;
			nE5Ah.ValueChanged += new System.EventHandler(this.nE5Ah_ValueChanged);
			// 
			// nE5Bh
			// 
			nE5Bh.Enabled = false;
			nE5Bh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE5Bh.Hexadecimal = true;
			nE5Bh.Location = new Point(298, 188);
			nE5Bh.Margin = new Padding(3, 2, 3, 2);
			nE5Bh.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE5Bh.Name = "nE5Bh";
			nE5Bh.Size = new System.Drawing.Size(48, 22);
			nE5Bh.TabIndex = 431;
			nE5Bh.TextAlign = HorizontalAlignment.Right;
			nE5Bh.UpDownAlign = LeftRightAlignment.Left;
			nE5Bh.ValueChanged += new System.EventHandler(this.nE5Bh_ValueChanged);
			// 
			// nE5Ch
			// 
			nE5Ch.Enabled = false;
			nE5Ch.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE5Ch.Hexadecimal = true;
			nE5Ch.Location = new Point(298, 161);
			nE5Ch.Margin = new Padding(3, 2, 3, 2);
			nE5Ch.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE5Ch.Name = "nE5Ch";
			nE5Ch.Size = new System.Drawing.Size(48, 22);
			nE5Ch.TabIndex = 430;
			nE5Ch.TextAlign = HorizontalAlignment.Right;
			nE5Ch.UpDownAlign = LeftRightAlignment.Left;
			nE5Ch.ValueChanged += new System.EventHandler(this.nE5Ch_ValueChanged);
			// 
			// nE5Dh
			// 
			nE5Dh.Enabled = false;
			nE5Dh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE5Dh.Hexadecimal = true;
			nE5Dh.Location = new Point(298, 134);
			nE5Dh.Margin = new Padding(3, 2, 3, 2);
			nE5Dh.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE5Dh.Name = "nE5Dh";
			nE5Dh.Size = new System.Drawing.Size(48, 22);
			nE5Dh.TabIndex = 429;
			nE5Dh.TextAlign = HorizontalAlignment.Right;
			nE5Dh.UpDownAlign = LeftRightAlignment.Left;
			nE5Dh.ValueChanged += new System.EventHandler(this.nE5Dh_ValueChanged);
			// 
			// nE43h
			// 
			nE43h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			nE43h.Hexadecimal = true;
			nE43h.Location = new Point(118, 349);
			nE43h.Margin = new Padding(3, 2, 3, 2);
			nE43h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			nE43h.Name = "nE43h";
			nE43h.Size = new System.Drawing.Size(48, 22);
			nE43h.TabIndex = 428;
			nE43h.TextAlign = HorizontalAlignment.Right;
			nE43h.UpDownAlign = LeftRightAlignment.Left;
			nE43h.ValueChanged += new System.EventHandler(this.nE43h_ValueChanged);
			// 
			// pImageReg
			// 
			this.pImageReg.BorderStyle = BorderStyle.FixedSingle;
			this.pImageReg.Controls.Add(this.n3Fh);
			this.pImageReg.Controls.Add(this.n3Eh);
			this.pImageReg.Controls.Add(this.txt3Eh);
			this.pImageReg.Controls.Add(this.lbl3Eh);
			this.pImageReg.Controls.Add(this.txt3Fh);
			this.pImageReg.Controls.Add(this.lbl3Fh);
			this.pImageReg.Controls.Add(this.n30h);
			this.pImageReg.Controls.Add(this.txt30h);
			this.pImageReg.Controls.Add(this.lbl30h);
			this.pImageReg.Controls.Add(this.txt3Dh);
			this.pImageReg.Controls.Add(this.lbl3Dh);
			this.pImageReg.Controls.Add(this.n3Dh);
			this.pImageReg.Controls.Add(this.n31h);
			this.pImageReg.Controls.Add(this.n32h);
			this.pImageReg.Controls.Add(this.txt33h);
			this.pImageReg.Controls.Add(this.lbl33h);
			this.pImageReg.Controls.Add(this.txt34h);
			this.pImageReg.Controls.Add(this.lbl34h);
			this.pImageReg.Controls.Add(this.txt35h);
			this.pImageReg.Controls.Add(this.lbl35h);
			this.pImageReg.Controls.Add(this.txt38h);
			this.pImageReg.Controls.Add(this.lbl38h);
			this.pImageReg.Controls.Add(this.txt39h);
			this.pImageReg.Controls.Add(this.lbl39h);
			this.pImageReg.Controls.Add(this.txt3Ah);
			this.pImageReg.Controls.Add(this.lbl3Ah);
			this.pImageReg.Controls.Add(this.txt3Bh);
			this.pImageReg.Controls.Add(this.lbl3Bh);
			this.pImageReg.Controls.Add(this.txt3Ch);
			this.pImageReg.Controls.Add(this.lbl3Ch);
			this.pImageReg.Controls.Add(this.txt31h);
			this.pImageReg.Controls.Add(this.lbl31h);
			this.pImageReg.Controls.Add(this.txt32h);
			this.pImageReg.Controls.Add(this.lbl32h);
			this.pImageReg.Controls.Add(this.n33h);
			this.pImageReg.Controls.Add(this.n34h);
			this.pImageReg.Controls.Add(this.n35h);
			this.pImageReg.Controls.Add(this.n38h);
			this.pImageReg.Controls.Add(this.n39h);
			this.pImageReg.Controls.Add(this.n3Ah);
			this.pImageReg.Controls.Add(this.n3Bh);
			this.pImageReg.Controls.Add(this.n3Ch);
			this.pImageReg.Controls.Add(this.txt36h);
			this.pImageReg.Controls.Add(this.lbl36h);
			this.pImageReg.Controls.Add(this.txt37h);
			this.pImageReg.Controls.Add(this.lbl37h);
			this.pImageReg.Controls.Add(this.n36h);
			this.pImageReg.Controls.Add(this.n37h);
			this.pImageReg.Controls.Add(this.n20h);
			this.pImageReg.Controls.Add(this.txt20h);
			this.pImageReg.Controls.Add(this.lbl20h);
			this.pImageReg.Controls.Add(this.txt2Dh);
			this.pImageReg.Controls.Add(this.lbl2Dh);
			this.pImageReg.Controls.Add(this.n2Dh);
			this.pImageReg.Controls.Add(this.n2Fh);
			this.pImageReg.Controls.Add(this.n21h);
			this.pImageReg.Controls.Add(this.n22h);
			this.pImageReg.Controls.Add(this.n2Eh);
			this.pImageReg.Controls.Add(this.lblHex22hList);
			this.pImageReg.Controls.Add(this.lblHex15hList);
			this.pImageReg.Controls.Add(this.lblBinary22hList);
			this.pImageReg.Controls.Add(this.lblBinary15hList);
			this.pImageReg.Controls.Add(this.lblAddr22hList);
			this.pImageReg.Controls.Add(this.lblAddr15hList);
			this.pImageReg.Controls.Add(this.lblImageReg);
			this.pImageReg.Controls.Add(this.txt0Dh);
			this.pImageReg.Controls.Add(this.lbl0Dh);
			this.pImageReg.Controls.Add(this.txt0Eh);
			this.pImageReg.Controls.Add(this.lbl0Eh);
			this.pImageReg.Controls.Add(this.txt0Fh);
			this.pImageReg.Controls.Add(this.lbl0Fh);
			this.pImageReg.Controls.Add(this.txt23h);
			this.pImageReg.Controls.Add(this.lbl23h);
			this.pImageReg.Controls.Add(this.txt24h);
			this.pImageReg.Controls.Add(this.lbl24h);
			this.pImageReg.Controls.Add(this.txt25h);
			this.pImageReg.Controls.Add(this.lbl25h);
			this.pImageReg.Controls.Add(this.txt28h);
			this.pImageReg.Controls.Add(this.lbl28h);
			this.pImageReg.Controls.Add(this.txt29h);
			this.pImageReg.Controls.Add(this.lbl29h);
			this.pImageReg.Controls.Add(this.txt2Ah);
			this.pImageReg.Controls.Add(this.lbl2Ah);
			this.pImageReg.Controls.Add(this.txt2Bh);
			this.pImageReg.Controls.Add(this.lbl2Bh);
			this.pImageReg.Controls.Add(this.txt2Ch);
			this.pImageReg.Controls.Add(this.lbl2Ch);
			this.pImageReg.Controls.Add(this.txt2Eh);
			this.pImageReg.Controls.Add(this.lbl2Eh);
			this.pImageReg.Controls.Add(this.txt2Fh);
			this.pImageReg.Controls.Add(this.lbl2Fh);
			this.pImageReg.Controls.Add(this.txt21h);
			this.pImageReg.Controls.Add(this.lbl21h);
			this.pImageReg.Controls.Add(this.txt22h);
			this.pImageReg.Controls.Add(this.lbl22h);
			this.pImageReg.Controls.Add(this.n0Dh);
			this.pImageReg.Controls.Add(this.n0Eh);
			this.pImageReg.Controls.Add(this.n0Fh);
			this.pImageReg.Controls.Add(this.n23h);
			this.pImageReg.Controls.Add(this.n24h);
			this.pImageReg.Controls.Add(this.n25h);
			this.pImageReg.Controls.Add(this.n28h);
			this.pImageReg.Controls.Add(this.n29h);
			this.pImageReg.Controls.Add(this.n2Ah);
			this.pImageReg.Controls.Add(this.n2Bh);
			this.pImageReg.Controls.Add(this.n2Ch);
			this.pImageReg.Controls.Add(this.txt26h);
			this.pImageReg.Controls.Add(this.lbl26h);
			this.pImageReg.Controls.Add(this.txt27h);
			this.pImageReg.Controls.Add(this.lbl27h);
			this.pImageReg.Controls.Add(this.n26h);
			this.pImageReg.Controls.Add(this.n27h);
			this.pImageReg.Location = new Point(83, 11);
			this.pImageReg.Name = "pImageReg";
			this.pImageReg.Size = new System.Drawing.Size(352, 573);
			this.pImageReg.TabIndex = 451;
			// 
			// n3Fh
			// 
			n3Fh.Enabled = false;
			n3Fh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			n3Fh.Hexadecimal = true;
			n3Fh.Location = new Point(292, 80);
			n3Fh.Margin = new Padding(3, 2, 3, 2);
			n3Fh.Maximum = new decimal(new int[] {255, 0, 0, 0});
			n3Fh.Name = "n3Fh";
			n3Fh.Size = new System.Drawing.Size(48, 22);
			n3Fh.TabIndex = 516;
			n3Fh.TextAlign = HorizontalAlignment.Right;
			n3Fh.UpDownAlign = LeftRightAlignment.Left;
			n3Fh.ValueChanged += new System.EventHandler(this.n3Fh_ValueChanged);
			// 
			// n3Eh
			// 
			n3Eh.Enabled = false;
			n3Eh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			n3Eh.Hexadecimal = true;
			n3Eh.Location = new Point(292, 107);
			n3Eh.Margin = new Padding(3, 2, 3, 2);
			n3Eh.Maximum = new decimal(new int[] {255, 0, 0, 0});
			n3Eh.Name = "n3Eh";
			n3Eh.Size = new System.Drawing.Size(48, 22);
			n3Eh.TabIndex = 515;
			n3Eh.TextAlign = HorizontalAlignment.Right;
			n3Eh.UpDownAlign = LeftRightAlignment.Left;
			n3Eh.ValueChanged += new System.EventHandler(this.n3Eh_ValueChanged);
			// 
			// txt3Eh
			// 
			this.txt3Eh.BackColor = Color.White;
			this.txt3Eh.Enabled = false;
			this.txt3Eh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt3Eh.Location = new Point(220, 106);
			this.txt3Eh.Margin = new Padding(3, 2, 3, 2);
			this.txt3Eh.MaxLength = 8;
			this.txt3Eh.Name = "txt3Eh";
			this.txt3Eh.ReadOnly = true;
			this.txt3Eh.Size = new System.Drawing.Size(63, 22);
			this.txt3Eh.TabIndex = 514;
			// 
			// lbl3Eh
			// 
			this.lbl3Eh.AutoSize = true;
			this.lbl3Eh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lbl3Eh.Location = new Point(185, 108);
			this.lbl3Eh.Name = "lbl3Eh";
			this.lbl3Eh.Size = new System.Drawing.Size(31, 16);
			this.lbl3Eh.TabIndex = 513;
			this.lbl3Eh.Text = "3Eh";
			// 
			// txt3Fh
			// 
			this.txt3Fh.BackColor = Color.White;
			this.txt3Fh.Enabled = false;
			this.txt3Fh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt3Fh.Location = new Point(220, 79);
			this.txt3Fh.Margin = new Padding(3, 2, 3, 2);
			this.txt3Fh.MaxLength = 8;
			this.txt3Fh.Name = "txt3Fh";
			this.txt3Fh.ReadOnly = true;
			this.txt3Fh.Size = new System.Drawing.Size(63, 22);
			this.txt3Fh.TabIndex = 512;
			// 
			// lbl3Fh
			// 
			this.lbl3Fh.AutoSize = true;
			this.lbl3Fh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lbl3Fh.Location = new Point(185, 81);
			this.lbl3Fh.Name = "lbl3Fh";
			this.lbl3Fh.Size = new System.Drawing.Size(30, 16);
			this.lbl3Fh.TabIndex = 511;
			this.lbl3Fh.Text = "3Fh";
			// 
			// n30h
			// 
			n30h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			n30h.Hexadecimal = true;
			n30h.Location = new Point(292, 485);
			n30h.Margin = new Padding(3, 2, 3, 2);
			n30h.Maximum = new decimal(new int[] {255, 0, 0, 0});
			n30h.Name = "n30h";
			n30h.Size = new System.Drawing.Size(48, 22);
			n30h.TabIndex = 510;
			n30h.TextAlign = HorizontalAlignment.Right;
			n30h.UpDownAlign = LeftRightAlignment.Left;
			n30h.ValueChanged += new System.EventHandler(this.n30h_ValueChanged);
			// 
			// txt30h
			// 
			this.txt30h.BackColor = Color.White;
			this.txt30h.Enabled = false;
			this.txt30h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt30h.Location = new Point(220, 484);
			this.txt30h.Margin = new Padding(3, 2, 3, 2);
			this.txt30h.MaxLength = 8;
			this.txt30h.Name = "txt30h";
			this.txt30h.ReadOnly = true;
			this.txt30h.Size = new System.Drawing.Size(63, 22);
			this.txt30h.TabIndex = 509;
			// 
			// lbl30h
			// 
			this.lbl30h.AutoSize = true;
			this.lbl30h.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lbl30h.Location = new Point(185, 486);
			this.lbl30h.Name = "lbl30h";
			this.lbl30h.Size = new System.Drawing.Size(29, 16);
			this.lbl30h.TabIndex = 508;
			this.lbl30h.Text = "30h";
			// 
			// txt3Dh
			// 
			this.txt3Dh.BackColor = Color.White;
			this.txt3Dh.Enabled = false;
			this.txt3Dh.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt3Dh.Location = new Point(220, 133);
			this.txt3Dh.Margin = new Padding(3, 2, 3, 2);
			this.txt3Dh.MaxLength = 8;
			this.txt3Dh.Name = "txt3Dh";
			this.txt3Dh.ReadOnly = true;
			this.txt3Dh.Size = new System.Drawing.Size(63, 22);
			this.txt3Dh.TabIndex = 506;
			// 
			// lbl3Dh
			// 
			this.lbl3Dh.AutoSize = true;
		}
	}
}
