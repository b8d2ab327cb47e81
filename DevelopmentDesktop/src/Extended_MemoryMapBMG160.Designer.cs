namespace DevelopmentDesktop {
    public partial class Extended_MemoryMapBMG160 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Extended_MemoryMapBMG160));
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ixdeDex1 = new IxdeDex.IxdeDex();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDisableExtMemMap = new System.Windows.Forms.Button();
            this.btnEnableExtMemMap2 = new System.Windows.Forms.Button();
            this.btnEnableExtMemMap1 = new System.Windows.Forms.Button();
            this.btnSaveMemoryMap = new System.Windows.Forms.Button();
            this.btnWriteImage = new System.Windows.Forms.Button();
            this.Legends = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnLoadMemoryMap = new System.Windows.Forms.Button();
            this.nE50h = new DevelopmentDesktop.HexNumericUpDown();
            this.btnReadImage = new System.Windows.Forms.Button();
            this.nE51h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE52h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE53h = new System.Windows.Forms.TextBox();
            this.txtE54h = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtE55h = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtE56h = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtE57h = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtE58h = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtE59h = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtE5Ah = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtE5Bh = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtE5Ch = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.nE54h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE55h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE56h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE57h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE58h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE59h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE5Ah = new DevelopmentDesktop.HexNumericUpDown();
            this.nE5Bh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE5Ch = new DevelopmentDesktop.HexNumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.txtE50h = new System.Windows.Forms.TextBox();
            this.txtE51h = new System.Windows.Forms.TextBox();
            this.txtE52h = new System.Windows.Forms.TextBox();
            this.nE53h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE5Dh = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtE5Eh = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtE5Fh = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.nE5Dh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE5Eh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE5Fh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE7Fh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE40h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE70h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE7Eh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE41h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE77h = new System.Windows.Forms.TextBox();
            this.nE77h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE78h = new System.Windows.Forms.TextBox();
            this.lbl37h = new System.Windows.Forms.Label();
            this.txtE70h = new System.Windows.Forms.TextBox();
            this.txtE7Eh = new System.Windows.Forms.TextBox();
            this.lbl38h = new System.Windows.Forms.Label();
            this.nE42h = new DevelopmentDesktop.HexNumericUpDown();
            this.lbl30h = new System.Windows.Forms.Label();
            this.txtE79h = new System.Windows.Forms.TextBox();
            this.lbl39h = new System.Windows.Forms.Label();
            this.lbl3Eh = new System.Windows.Forms.Label();
            this.txtE43h = new System.Windows.Forms.TextBox();
            this.nE71h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE7Fh = new System.Windows.Forms.TextBox();
            this.nE78h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE44h = new System.Windows.Forms.TextBox();
            this.nE72h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE79h = new DevelopmentDesktop.HexNumericUpDown();
            this.lbl3Fh = new System.Windows.Forms.Label();
            this.lbl04h = new System.Windows.Forms.Label();
            this.txtE73h = new System.Windows.Forms.TextBox();
            this.txtE45h = new System.Windows.Forms.TextBox();
            this.lbl33h = new System.Windows.Forms.Label();
            this.lbl05h = new System.Windows.Forms.Label();
            this.txtE74h = new System.Windows.Forms.TextBox();
            this.txtE46h = new System.Windows.Forms.TextBox();
            this.lbl34h = new System.Windows.Forms.Label();
            this.lbl06h = new System.Windows.Forms.Label();
            this.txtE7Ah = new System.Windows.Forms.TextBox();
            this.txtE75h = new System.Windows.Forms.TextBox();
            this.lbl3Ah = new System.Windows.Forms.Label();
            this.txtE47h = new System.Windows.Forms.TextBox();
            this.txtE7Dh = new System.Windows.Forms.TextBox();
            this.lbl35h = new System.Windows.Forms.Label();
            this.lbl3Dh = new System.Windows.Forms.Label();
            this.lbl07h = new System.Windows.Forms.Label();
            this.txtE71h = new System.Windows.Forms.TextBox();
            this.nE7Dh = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE48h = new System.Windows.Forms.TextBox();
            this.lbl31h = new System.Windows.Forms.Label();
            this.lbl08h = new System.Windows.Forms.Label();
            this.txtE72h = new System.Windows.Forms.TextBox();
            this.txtE49h = new System.Windows.Forms.TextBox();
            this.lbl32h = new System.Windows.Forms.Label();
            this.lbl09h = new System.Windows.Forms.Label();
            this.nE73h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE4Ah = new System.Windows.Forms.TextBox();
            this.nE7Ah = new DevelopmentDesktop.HexNumericUpDown();
            this.nE74h = new DevelopmentDesktop.HexNumericUpDown();
            this.lbl0Ah = new System.Windows.Forms.Label();
            this.nE75h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE4Bh = new System.Windows.Forms.TextBox();
            this.txtE76h = new System.Windows.Forms.TextBox();
            this.lbl0Bh = new System.Windows.Forms.Label();
            this.lbl36h = new System.Windows.Forms.Label();
            this.txtE4Ch = new System.Windows.Forms.TextBox();
            this.lbl0Ch = new System.Windows.Forms.Label();
            this.txtE7Bh = new System.Windows.Forms.TextBox();
            this.lbl00h = new System.Windows.Forms.Label();
            this.lbl3Bh = new System.Windows.Forms.Label();
            this.lbl01h = new System.Windows.Forms.Label();
            this.nE76h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE7Ch = new System.Windows.Forms.TextBox();
            this.lbl02h = new System.Windows.Forms.Label();
            this.lbl3Ch = new System.Windows.Forms.Label();
            this.nE44h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE60h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE45h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE60h = new System.Windows.Forms.TextBox();
            this.nE46h = new DevelopmentDesktop.HexNumericUpDown();
            this.lbl20h = new System.Windows.Forms.Label();
            this.nE47h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE6Dh = new System.Windows.Forms.TextBox();
            this.nE48h = new DevelopmentDesktop.HexNumericUpDown();
            this.lbl2Dh = new System.Windows.Forms.Label();
            this.nE49h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE6Dh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE7Bh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE4Ah = new DevelopmentDesktop.HexNumericUpDown();
            this.nE6Fh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE7Ch = new DevelopmentDesktop.HexNumericUpDown();
            this.nE4Bh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE61h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE4Ch = new DevelopmentDesktop.HexNumericUpDown();
            this.nE62h = new DevelopmentDesktop.HexNumericUpDown();
            this.lbl03h = new System.Windows.Forms.Label();
            this.nE6Eh = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE40h = new System.Windows.Forms.TextBox();
            this.txtE41h = new System.Windows.Forms.TextBox();
            this.txtE42h = new System.Windows.Forms.TextBox();
            this.nE43h = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE4Dh = new System.Windows.Forms.TextBox();
            this.lbl0Dh = new System.Windows.Forms.Label();
            this.txtE4Eh = new System.Windows.Forms.TextBox();
            this.lbl0Eh = new System.Windows.Forms.Label();
            this.txtE4Fh = new System.Windows.Forms.TextBox();
            this.lbl0Fh = new System.Windows.Forms.Label();
            this.txtE63h = new System.Windows.Forms.TextBox();
            this.lbl23h = new System.Windows.Forms.Label();
            this.txtE64h = new System.Windows.Forms.TextBox();
            this.lbl24h = new System.Windows.Forms.Label();
            this.txtE65h = new System.Windows.Forms.TextBox();
            this.lbl25h = new System.Windows.Forms.Label();
            this.txtE68h = new System.Windows.Forms.TextBox();
            this.lbl28h = new System.Windows.Forms.Label();
            this.txtE69h = new System.Windows.Forms.TextBox();
            this.lbl29h = new System.Windows.Forms.Label();
            this.txtE6Ah = new System.Windows.Forms.TextBox();
            this.lbl2Ah = new System.Windows.Forms.Label();
            this.txtE6Bh = new System.Windows.Forms.TextBox();
            this.lbl2Bh = new System.Windows.Forms.Label();
            this.txtE6Ch = new System.Windows.Forms.TextBox();
            this.lbl2Ch = new System.Windows.Forms.Label();
            this.txtE6Eh = new System.Windows.Forms.TextBox();
            this.lbl2Eh = new System.Windows.Forms.Label();
            this.txtE6Fh = new System.Windows.Forms.TextBox();
            this.lbl2Fh = new System.Windows.Forms.Label();
            this.txtE61h = new System.Windows.Forms.TextBox();
            this.lbl21h = new System.Windows.Forms.Label();
            this.txtE62h = new System.Windows.Forms.TextBox();
            this.lbl22h = new System.Windows.Forms.Label();
            this.nE4Dh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE4Eh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE4Fh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE63h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE64h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE65h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE68h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE69h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE6Ah = new DevelopmentDesktop.HexNumericUpDown();
            this.nE6Bh = new DevelopmentDesktop.HexNumericUpDown();
            this.nE6Ch = new DevelopmentDesktop.HexNumericUpDown();
            this.txtE66h = new System.Windows.Forms.TextBox();
            this.lbl26h = new System.Windows.Forms.Label();
            this.txtE67h = new System.Windows.Forms.TextBox();
            this.lbl27h = new System.Windows.Forms.Label();
            this.nE66h = new DevelopmentDesktop.HexNumericUpDown();
            this.nE67h = new DevelopmentDesktop.HexNumericUpDown();
            this.ExtMemMapOpendialog = new System.Windows.Forms.OpenFileDialog();
            this.ExtMemMapSavedialog = new System.Windows.Forms.SaveFileDialog();
            this.panel2.SuspendLayout();
            this.ixdeDex1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Legends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE50h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE51h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE52h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE54h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE55h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE56h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE57h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE58h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE59h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE53h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE40h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE70h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE41h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE77h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE42h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE71h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE78h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE72h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE79h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE73h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE74h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE75h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE76h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE44h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE60h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE45h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE46h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE47h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE48h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE49h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE61h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE62h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE43h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Eh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Fh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE63h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE64h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE65h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE68h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE69h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Ah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Bh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Ch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE66h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE67h)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.label1.Location = new System.Drawing.Point(11, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(403, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "BMG160 Development Desktop Evaluation Software";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(5, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(870, 46);
            this.panel2.TabIndex = 3;
            // 
            // ixdeDex1
            // 
            this.ixdeDex1.Controls.Add(this.tabPage1);
            this.ixdeDex1.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ixdeDex1.Location = new System.Drawing.Point(5, 54);
            this.ixdeDex1.Name = "ixdeDex1";
            this.ixdeDex1.SelectedIndex = 0;
            this.ixdeDex1.SelectedTabFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.ixdeDex1.Size = new System.Drawing.Size(870, 617);
            this.ixdeDex1.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.ixdeDex1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Font = new System.Drawing.Font("Arial Narrow", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(0, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(870, 593);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "                                                                                " +
                "      Extended MemoryMap ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnDisableExtMemMap);
            this.panel1.Controls.Add(this.btnEnableExtMemMap2);
            this.panel1.Controls.Add(this.btnEnableExtMemMap1);
            this.panel1.Controls.Add(this.btnSaveMemoryMap);
            this.panel1.Controls.Add(this.btnWriteImage);
            this.panel1.Controls.Add(this.Legends);
            this.panel1.Controls.Add(this.btnLoadMemoryMap);
            this.panel1.Controls.Add(this.nE50h);
            this.panel1.Controls.Add(this.btnReadImage);
            this.panel1.Controls.Add(this.nE51h);
            this.panel1.Controls.Add(this.nE52h);
            this.panel1.Controls.Add(this.txtE53h);
            this.panel1.Controls.Add(this.txtE54h);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtE55h);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtE56h);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtE57h);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtE58h);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtE59h);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtE5Ah);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtE5Bh);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtE5Ch);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.nE54h);
            this.panel1.Controls.Add(this.nE55h);
            this.panel1.Controls.Add(this.nE56h);
            this.panel1.Controls.Add(this.nE57h);
            this.panel1.Controls.Add(this.nE58h);
            this.panel1.Controls.Add(this.nE59h);
            this.panel1.Controls.Add(this.nE5Ah);
            this.panel1.Controls.Add(this.nE5Bh);
            this.panel1.Controls.Add(this.nE5Ch);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtE50h);
            this.panel1.Controls.Add(this.txtE51h);
            this.panel1.Controls.Add(this.txtE52h);
            this.panel1.Controls.Add(this.nE53h);
            this.panel1.Controls.Add(this.txtE5Dh);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtE5Eh);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txtE5Fh);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.nE5Dh);
            this.panel1.Controls.Add(this.nE5Eh);
            this.panel1.Controls.Add(this.nE5Fh);
            this.panel1.Controls.Add(this.nE7Fh);
            this.panel1.Controls.Add(this.nE40h);
            this.panel1.Controls.Add(this.nE70h);
            this.panel1.Controls.Add(this.nE7Eh);
            this.panel1.Controls.Add(this.nE41h);
            this.panel1.Controls.Add(this.txtE77h);
            this.panel1.Controls.Add(this.nE77h);
            this.panel1.Controls.Add(this.txtE78h);
            this.panel1.Controls.Add(this.lbl37h);
            this.panel1.Controls.Add(this.txtE70h);
            this.panel1.Controls.Add(this.txtE7Eh);
            this.panel1.Controls.Add(this.lbl38h);
            this.panel1.Controls.Add(this.nE42h);
            this.panel1.Controls.Add(this.lbl30h);
            this.panel1.Controls.Add(this.txtE79h);
            this.panel1.Controls.Add(this.lbl39h);
            this.panel1.Controls.Add(this.lbl3Eh);
            this.panel1.Controls.Add(this.txtE43h);
            this.panel1.Controls.Add(this.nE71h);
            this.panel1.Controls.Add(this.txtE7Fh);
            this.panel1.Controls.Add(this.nE78h);
            this.panel1.Controls.Add(this.txtE44h);
            this.panel1.Controls.Add(this.nE72h);
            this.panel1.Controls.Add(this.nE79h);
            this.panel1.Controls.Add(this.lbl3Fh);
            this.panel1.Controls.Add(this.lbl04h);
            this.panel1.Controls.Add(this.txtE73h);
            this.panel1.Controls.Add(this.txtE45h);
            this.panel1.Controls.Add(this.lbl33h);
            this.panel1.Controls.Add(this.lbl05h);
            this.panel1.Controls.Add(this.txtE74h);
            this.panel1.Controls.Add(this.txtE46h);
            this.panel1.Controls.Add(this.lbl34h);
            this.panel1.Controls.Add(this.lbl06h);
            this.panel1.Controls.Add(this.txtE7Ah);
            this.panel1.Controls.Add(this.txtE75h);
            this.panel1.Controls.Add(this.lbl3Ah);
            this.panel1.Controls.Add(this.txtE47h);
            this.panel1.Controls.Add(this.txtE7Dh);
            this.panel1.Controls.Add(this.lbl35h);
            this.panel1.Controls.Add(this.lbl3Dh);
            this.panel1.Controls.Add(this.lbl07h);
            this.panel1.Controls.Add(this.txtE71h);
            this.panel1.Controls.Add(this.nE7Dh);
            this.panel1.Controls.Add(this.txtE48h);
            this.panel1.Controls.Add(this.lbl31h);
            this.panel1.Controls.Add(this.lbl08h);
            this.panel1.Controls.Add(this.txtE72h);
            this.panel1.Controls.Add(this.txtE49h);
            this.panel1.Controls.Add(this.lbl32h);
            this.panel1.Controls.Add(this.lbl09h);
            this.panel1.Controls.Add(this.nE73h);
            this.panel1.Controls.Add(this.txtE4Ah);
            this.panel1.Controls.Add(this.nE7Ah);
            this.panel1.Controls.Add(this.nE74h);
            this.panel1.Controls.Add(this.lbl0Ah);
            this.panel1.Controls.Add(this.nE75h);
            this.panel1.Controls.Add(this.txtE4Bh);
            this.panel1.Controls.Add(this.txtE76h);
            this.panel1.Controls.Add(this.lbl0Bh);
            this.panel1.Controls.Add(this.lbl36h);
            this.panel1.Controls.Add(this.txtE4Ch);
            this.panel1.Controls.Add(this.lbl0Ch);
            this.panel1.Controls.Add(this.txtE7Bh);
            this.panel1.Controls.Add(this.lbl00h);
            this.panel1.Controls.Add(this.lbl3Bh);
            this.panel1.Controls.Add(this.lbl01h);
            this.panel1.Controls.Add(this.nE76h);
            this.panel1.Controls.Add(this.txtE7Ch);
            this.panel1.Controls.Add(this.lbl02h);
            this.panel1.Controls.Add(this.lbl3Ch);
            this.panel1.Controls.Add(this.nE44h);
            this.panel1.Controls.Add(this.nE60h);
            this.panel1.Controls.Add(this.nE45h);
            this.panel1.Controls.Add(this.txtE60h);
            this.panel1.Controls.Add(this.nE46h);
            this.panel1.Controls.Add(this.lbl20h);
            this.panel1.Controls.Add(this.nE47h);
            this.panel1.Controls.Add(this.txtE6Dh);
            this.panel1.Controls.Add(this.nE48h);
            this.panel1.Controls.Add(this.lbl2Dh);
            this.panel1.Controls.Add(this.nE49h);
            this.panel1.Controls.Add(this.nE6Dh);
            this.panel1.Controls.Add(this.nE7Bh);
            this.panel1.Controls.Add(this.nE4Ah);
            this.panel1.Controls.Add(this.nE6Fh);
            this.panel1.Controls.Add(this.nE7Ch);
            this.panel1.Controls.Add(this.nE4Bh);
            this.panel1.Controls.Add(this.nE61h);
            this.panel1.Controls.Add(this.nE4Ch);
            this.panel1.Controls.Add(this.nE62h);
            this.panel1.Controls.Add(this.lbl03h);
            this.panel1.Controls.Add(this.nE6Eh);
            this.panel1.Controls.Add(this.txtE40h);
            this.panel1.Controls.Add(this.txtE41h);
            this.panel1.Controls.Add(this.txtE42h);
            this.panel1.Controls.Add(this.nE43h);
            this.panel1.Controls.Add(this.txtE4Dh);
            this.panel1.Controls.Add(this.lbl0Dh);
            this.panel1.Controls.Add(this.txtE4Eh);
            this.panel1.Controls.Add(this.lbl0Eh);
            this.panel1.Controls.Add(this.txtE4Fh);
            this.panel1.Controls.Add(this.lbl0Fh);
            this.panel1.Controls.Add(this.txtE63h);
            this.panel1.Controls.Add(this.lbl23h);
            this.panel1.Controls.Add(this.txtE64h);
            this.panel1.Controls.Add(this.lbl24h);
            this.panel1.Controls.Add(this.txtE65h);
            this.panel1.Controls.Add(this.lbl25h);
            this.panel1.Controls.Add(this.txtE68h);
            this.panel1.Controls.Add(this.lbl28h);
            this.panel1.Controls.Add(this.txtE69h);
            this.panel1.Controls.Add(this.lbl29h);
            this.panel1.Controls.Add(this.txtE6Ah);
            this.panel1.Controls.Add(this.lbl2Ah);
            this.panel1.Controls.Add(this.txtE6Bh);
            this.panel1.Controls.Add(this.lbl2Bh);
            this.panel1.Controls.Add(this.txtE6Ch);
            this.panel1.Controls.Add(this.lbl2Ch);
            this.panel1.Controls.Add(this.txtE6Eh);
            this.panel1.Controls.Add(this.lbl2Eh);
            this.panel1.Controls.Add(this.txtE6Fh);
            this.panel1.Controls.Add(this.lbl2Fh);
            this.panel1.Controls.Add(this.txtE61h);
            this.panel1.Controls.Add(this.lbl21h);
            this.panel1.Controls.Add(this.txtE62h);
            this.panel1.Controls.Add(this.lbl22h);
            this.panel1.Controls.Add(this.nE4Dh);
            this.panel1.Controls.Add(this.nE4Eh);
            this.panel1.Controls.Add(this.nE4Fh);
            this.panel1.Controls.Add(this.nE63h);
            this.panel1.Controls.Add(this.nE64h);
            this.panel1.Controls.Add(this.nE65h);
            this.panel1.Controls.Add(this.nE68h);
            this.panel1.Controls.Add(this.nE69h);
            this.panel1.Controls.Add(this.nE6Ah);
            this.panel1.Controls.Add(this.nE6Bh);
            this.panel1.Controls.Add(this.nE6Ch);
            this.panel1.Controls.Add(this.txtE66h);
            this.panel1.Controls.Add(this.lbl26h);
            this.panel1.Controls.Add(this.txtE67h);
            this.panel1.Controls.Add(this.lbl27h);
            this.panel1.Controls.Add(this.nE66h);
            this.panel1.Controls.Add(this.nE67h);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(870, 610);
            this.panel1.TabIndex = 0;
            // 
            // btnDisableExtMemMap
            // 
            this.btnDisableExtMemMap.BackgroundImage = DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnDisableExtMemMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisableExtMemMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnDisableExtMemMap.Location = new System.Drawing.Point(730, 524);
            this.btnDisableExtMemMap.Name = "btnDisableExtMemMap";
            this.btnDisableExtMemMap.Size = new System.Drawing.Size(137, 32);
            this.btnDisableExtMemMap.TabIndex = 984;
            this.btnDisableExtMemMap.Text = "Disable ExtMemMap";
            this.btnDisableExtMemMap.UseVisualStyleBackColor = true;
            this.btnDisableExtMemMap.Click += new System.EventHandler(this.btnDisableExtMemMap_Click);
            // 
            // btnEnableExtMemMap2
            // 
            this.btnEnableExtMemMap2.BackgroundImage = DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnEnableExtMemMap2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnableExtMemMap2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnEnableExtMemMap2.Location = new System.Drawing.Point(163, 524);
            this.btnEnableExtMemMap2.Name = "btnEnableExtMemMap2";
            this.btnEnableExtMemMap2.Size = new System.Drawing.Size(137, 32);
            this.btnEnableExtMemMap2.TabIndex = 983;
            this.btnEnableExtMemMap2.Text = "Enable ExtMemMap 2";
            this.btnEnableExtMemMap2.UseVisualStyleBackColor = true;
            this.btnEnableExtMemMap2.Click += new System.EventHandler(this.btnEnableExtMemMap2_Click);
            // 
            // btnEnableExtMemMap1
            // 
            this.btnEnableExtMemMap1.BackgroundImage = DevelopmentDesktop.Properties.Resources.button_bg02;
            this.btnEnableExtMemMap1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnableExtMemMap1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnEnableExtMemMap1.Location = new System.Drawing.Point(22, 524);
            this.btnEnableExtMemMap1.Name = "btnEnableExtMemMap1";
            this.btnEnableExtMemMap1.Size = new System.Drawing.Size(137, 32);
            this.btnEnableExtMemMap1.TabIndex = 982;
            this.btnEnableExtMemMap1.Text = "Enable ExtMemMap 1";
            this.btnEnableExtMemMap1.UseVisualStyleBackColor = true;
            this.btnEnableExtMemMap1.Click += new System.EventHandler(this.btnEnableExtMemMap1_Click);
            // 
            // btnSaveMemoryMap
            // 
            this.btnSaveMemoryMap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveMemoryMap.BackgroundImage")));
            this.btnSaveMemoryMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveMemoryMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnSaveMemoryMap.Location = new System.Drawing.Point(163, 562);
            this.btnSaveMemoryMap.Name = "btnSaveMemoryMap";
            this.btnSaveMemoryMap.Size = new System.Drawing.Size(137, 32);
            this.btnSaveMemoryMap.TabIndex = 606;
            this.btnSaveMemoryMap.Text = "Save Memory Map";
            this.btnSaveMemoryMap.UseVisualStyleBackColor = true;
            this.btnSaveMemoryMap.Click += new System.EventHandler(this.btnSaveMemoryMap_Click);
            // 
            // btnWriteImage
            // 
            this.btnWriteImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWriteImage.BackgroundImage")));
            this.btnWriteImage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWriteImage.Location = new System.Drawing.Point(730, 562);
            this.btnWriteImage.Name = "btnWriteImage";
            this.btnWriteImage.Size = new System.Drawing.Size(137, 32);
            this.btnWriteImage.TabIndex = 608;
            this.btnWriteImage.Text = "Write Image";
            this.btnWriteImage.UseVisualStyleBackColor = true;
            this.btnWriteImage.Click += new System.EventHandler(this.btnWriteImage_Click);
            // 
            // Legends
            // 
            this.Legends.Controls.Add(this.pictureBox3);
            this.Legends.Controls.Add(this.label26);
            this.Legends.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Legends.Location = new System.Drawing.Point(744, 377);
            this.Legends.Name = "Legends";
            this.Legends.Size = new System.Drawing.Size(119, 71);
            this.Legends.TabIndex = 981;
            this.Legends.TabStop = false;
            this.Legends.Text = "Legends";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(10, 31);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 14);
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 16);
            this.label26.TabIndex = 8;
            this.label26.Text = "Read / Write\r\n";
            // 
            // btnLoadMemoryMap
            // 
            this.btnLoadMemoryMap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLoadMemoryMap.BackgroundImage")));
            this.btnLoadMemoryMap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadMemoryMap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnLoadMemoryMap.Location = new System.Drawing.Point(22, 562);
            this.btnLoadMemoryMap.Name = "btnLoadMemoryMap";
            this.btnLoadMemoryMap.Size = new System.Drawing.Size(137, 32);
            this.btnLoadMemoryMap.TabIndex = 605;
            this.btnLoadMemoryMap.Text = "Load Memory Map";
            this.btnLoadMemoryMap.UseVisualStyleBackColor = true;
            this.btnLoadMemoryMap.Click += new System.EventHandler(this.btnLoadMemoryMap_Click);
            // 
            // nE50h
            // 
            this.nE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE50h.Hexadecimal = true;
            this.nE50h.Location = new System.Drawing.Point(317, 488);
            this.nE50h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE50h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE50h.Name = "nE50h";
            this.nE50h.Size = new System.Drawing.Size(38, 22);
            this.nE50h.TabIndex = 790;
            this.nE50h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE50h.ValueChanged += new System.EventHandler(this.nE50h_ValueChanged);
            // 
            // btnReadImage
            // 
            this.btnReadImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReadImage.BackgroundImage")));
            this.btnReadImage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnReadImage.Location = new System.Drawing.Point(590, 562);
            this.btnReadImage.Name = "btnReadImage";
            this.btnReadImage.Size = new System.Drawing.Size(137, 32);
            this.btnReadImage.TabIndex = 607;
            this.btnReadImage.Text = "Read Image";
            this.btnReadImage.UseVisualStyleBackColor = true;
            this.btnReadImage.Click += new System.EventHandler(this.btnReadImage_Click);
            // 
            // nE51h
            // 
            this.nE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE51h.Hexadecimal = true;
            this.nE51h.Location = new System.Drawing.Point(317, 457);
            this.nE51h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE51h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE51h.Name = "nE51h";
            this.nE51h.Size = new System.Drawing.Size(38, 22);
            this.nE51h.TabIndex = 791;
            this.nE51h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE51h.ValueChanged += new System.EventHandler(this.nE51h_ValueChanged);
            // 
            // nE52h
            // 
            this.nE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE52h.Hexadecimal = true;
            this.nE52h.Location = new System.Drawing.Point(317, 426);
            this.nE52h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE52h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE52h.Name = "nE52h";
            this.nE52h.Size = new System.Drawing.Size(38, 22);
            this.nE52h.TabIndex = 792;
            this.nE52h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE52h.ValueChanged += new System.EventHandler(this.nE52h_ValueChanged);
            // 
            // txtE53h
            // 
            this.txtE53h.BackColor = System.Drawing.Color.White;
            this.txtE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE53h.Location = new System.Drawing.Point(245, 395);
            this.txtE53h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE53h.MaxLength = 8;
            this.txtE53h.Name = "txtE53h";
            this.txtE53h.ReadOnly = true;
            this.txtE53h.Size = new System.Drawing.Size(63, 22);
            this.txtE53h.TabIndex = 980;
            this.txtE53h.TabStop = false;
            this.txtE53h.TextChanged += new System.EventHandler(this.txt53h_TextChanged);
            // 
            // txtE54h
            // 
            this.txtE54h.BackColor = System.Drawing.Color.White;
            this.txtE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE54h.Location = new System.Drawing.Point(245, 364);
            this.txtE54h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE54h.MaxLength = 8;
            this.txtE54h.Name = "txtE54h";
            this.txtE54h.ReadOnly = true;
            this.txtE54h.Size = new System.Drawing.Size(63, 22);
            this.txtE54h.TabIndex = 978;
            this.txtE54h.TabStop = false;
            this.txtE54h.TextChanged += new System.EventHandler(this.txt54h_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(208, 367);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 16);
            this.label3.TabIndex = 977;
            this.label3.Text = "54h";
            // 
            // txtE55h
            // 
            this.txtE55h.BackColor = System.Drawing.Color.White;
            this.txtE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE55h.Location = new System.Drawing.Point(245, 333);
            this.txtE55h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE55h.MaxLength = 8;
            this.txtE55h.Name = "txtE55h";
            this.txtE55h.ReadOnly = true;
            this.txtE55h.Size = new System.Drawing.Size(63, 22);
            this.txtE55h.TabIndex = 976;
            this.txtE55h.TabStop = false;
            this.txtE55h.TextChanged += new System.EventHandler(this.txt55h_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(208, 336);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 16);
            this.label4.TabIndex = 975;
            this.label4.Text = "55h";
            // 
            // txtE56h
            // 
            this.txtE56h.BackColor = System.Drawing.Color.White;
            this.txtE56h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE56h.Location = new System.Drawing.Point(245, 302);
            this.txtE56h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE56h.MaxLength = 8;
            this.txtE56h.Name = "txtE56h";
            this.txtE56h.ReadOnly = true;
            this.txtE56h.Size = new System.Drawing.Size(63, 22);
            this.txtE56h.TabIndex = 974;
            this.txtE56h.TabStop = false;
            this.txtE56h.TextChanged += new System.EventHandler(this.txt56h_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(208, 305);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 16);
            this.label5.TabIndex = 973;
            this.label5.Text = "56h";
            // 
            // txtE57h
            // 
            this.txtE57h.BackColor = System.Drawing.Color.White;
            this.txtE57h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE57h.Location = new System.Drawing.Point(245, 271);
            this.txtE57h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE57h.MaxLength = 8;
            this.txtE57h.Name = "txtE57h";
            this.txtE57h.ReadOnly = true;
            this.txtE57h.Size = new System.Drawing.Size(63, 22);
            this.txtE57h.TabIndex = 972;
            this.txtE57h.TabStop = false;
            this.txtE57h.TextChanged += new System.EventHandler(this.txt57h_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(208, 274);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 16);
            this.label6.TabIndex = 971;
            this.label6.Text = "57h";
            // 
            // txtE58h
            // 
            this.txtE58h.BackColor = System.Drawing.Color.White;
            this.txtE58h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE58h.Location = new System.Drawing.Point(245, 240);
            this.txtE58h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE58h.MaxLength = 8;
            this.txtE58h.Name = "txtE58h";
            this.txtE58h.ReadOnly = true;
            this.txtE58h.Size = new System.Drawing.Size(63, 22);
            this.txtE58h.TabIndex = 970;
            this.txtE58h.TabStop = false;
            this.txtE58h.TextChanged += new System.EventHandler(this.txt58h_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(208, 243);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 16);
            this.label7.TabIndex = 969;
            this.label7.Text = "58h";
            // 
            // txtE59h
            // 
            this.txtE59h.BackColor = System.Drawing.Color.White;
            this.txtE59h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE59h.Location = new System.Drawing.Point(245, 209);
            this.txtE59h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE59h.MaxLength = 8;
            this.txtE59h.Name = "txtE59h";
            this.txtE59h.ReadOnly = true;
            this.txtE59h.Size = new System.Drawing.Size(63, 22);
            this.txtE59h.TabIndex = 968;
            this.txtE59h.TabStop = false;
            this.txtE59h.TextChanged += new System.EventHandler(this.txt59h_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(208, 212);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 16);
            this.label8.TabIndex = 967;
            this.label8.Text = "59h";
            // 
            // txtE5Ah
            // 
            this.txtE5Ah.BackColor = System.Drawing.Color.White;
            this.txtE5Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Ah.Location = new System.Drawing.Point(245, 178);
            this.txtE5Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Ah.MaxLength = 8;
            this.txtE5Ah.Name = "txtE5Ah";
            this.txtE5Ah.ReadOnly = true;
            this.txtE5Ah.Size = new System.Drawing.Size(63, 22);
            this.txtE5Ah.TabIndex = 966;
            this.txtE5Ah.TabStop = false;
            this.txtE5Ah.TextChanged += new System.EventHandler(this.txt5Ah_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(208, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 16);
            this.label9.TabIndex = 965;
            this.label9.Text = "5Ah";
            // 
            // txtE5Bh
            // 
            this.txtE5Bh.BackColor = System.Drawing.Color.White;
            this.txtE5Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Bh.Location = new System.Drawing.Point(245, 147);
            this.txtE5Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Bh.MaxLength = 8;
            this.txtE5Bh.Name = "txtE5Bh";
            this.txtE5Bh.ReadOnly = true;
            this.txtE5Bh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Bh.TabIndex = 964;
            this.txtE5Bh.TabStop = false;
            this.txtE5Bh.TextChanged += new System.EventHandler(this.txt5Bh_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(208, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 16);
            this.label10.TabIndex = 963;
            this.label10.Text = "5Bh";
            // 
            // txtE5Ch
            // 
            this.txtE5Ch.BackColor = System.Drawing.Color.White;
            this.txtE5Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Ch.Location = new System.Drawing.Point(245, 116);
            this.txtE5Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Ch.MaxLength = 8;
            this.txtE5Ch.Name = "txtE5Ch";
            this.txtE5Ch.ReadOnly = true;
            this.txtE5Ch.Size = new System.Drawing.Size(63, 22);
            this.txtE5Ch.TabIndex = 962;
            this.txtE5Ch.TabStop = false;
            this.txtE5Ch.TextChanged += new System.EventHandler(this.txt5Ch_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(208, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 16);
            this.label11.TabIndex = 961;
            this.label11.Text = "5Ch";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(208, 491);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 16);
            this.label12.TabIndex = 959;
            this.label12.Text = "50h";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(208, 460);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 16);
            this.label13.TabIndex = 957;
            this.label13.Text = "51h";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(208, 429);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 16);
            this.label14.TabIndex = 955;
            this.label14.Text = "52h";
            // 
            // nE54h
            // 
            this.nE54h.BackColor = System.Drawing.Color.White;
            this.nE54h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE54h.Hexadecimal = true;
            this.nE54h.Location = new System.Drawing.Point(317, 364);
            this.nE54h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE54h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE54h.Name = "nE54h";
            this.nE54h.Size = new System.Drawing.Size(38, 22);
            this.nE54h.TabIndex = 794;
            this.nE54h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE54h.ValueChanged += new System.EventHandler(this.nE54h_ValueChanged);
            // 
            // nE55h
            // 
            this.nE55h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE55h.Hexadecimal = true;
            this.nE55h.Location = new System.Drawing.Point(317, 333);
            this.nE55h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE55h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE55h.Name = "nE55h";
            this.nE55h.Size = new System.Drawing.Size(38, 22);
            this.nE55h.TabIndex = 795;
            this.nE55h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE55h.ValueChanged += new System.EventHandler(this.nE55h_ValueChanged);
            // 
            // nE56h
            // 
            this.nE56h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE56h.Hexadecimal = true;
            this.nE56h.Location = new System.Drawing.Point(317, 302);
            this.nE56h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE56h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE56h.Name = "nE56h";
            this.nE56h.Size = new System.Drawing.Size(38, 22);
            this.nE56h.TabIndex = 796;
            this.nE56h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE56h.ValueChanged += new System.EventHandler(this.nE56h_ValueChanged);
            // 
            // nE57h
            // 
            this.nE57h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE57h.Hexadecimal = true;
            this.nE57h.Location = new System.Drawing.Point(317, 271);
            this.nE57h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE57h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE57h.Name = "nE57h";
            this.nE57h.Size = new System.Drawing.Size(38, 22);
            this.nE57h.TabIndex = 797;
            this.nE57h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE57h.ValueChanged += new System.EventHandler(this.nE57h_ValueChanged);
            // 
            // nE58h
            // 
            this.nE58h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE58h.Hexadecimal = true;
            this.nE58h.Location = new System.Drawing.Point(317, 240);
            this.nE58h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE58h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE58h.Name = "nE58h";
            this.nE58h.Size = new System.Drawing.Size(38, 22);
            this.nE58h.TabIndex = 798;
            this.nE58h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE58h.ValueChanged += new System.EventHandler(this.nE58h_ValueChanged);
            // 
            // nE59h
            // 
            this.nE59h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE59h.Hexadecimal = true;
            this.nE59h.Location = new System.Drawing.Point(317, 209);
            this.nE59h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE59h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE59h.Name = "nE59h";
            this.nE59h.Size = new System.Drawing.Size(38, 22);
            this.nE59h.TabIndex = 799;
            this.nE59h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE59h.ValueChanged += new System.EventHandler(this.nE59h_ValueChanged);
            // 
            // nE5Ah
            // 
            this.nE5Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Ah.Hexadecimal = true;
            this.nE5Ah.Location = new System.Drawing.Point(317, 178);
            this.nE5Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Ah.Name = "nE5Ah";
            this.nE5Ah.Size = new System.Drawing.Size(38, 22);
            this.nE5Ah.TabIndex = 800;
            this.nE5Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Ah.ValueChanged += new System.EventHandler(this.nE5Ah_ValueChanged);
            // 
            // nE5Bh
            // 
            this.nE5Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Bh.Hexadecimal = true;
            this.nE5Bh.Location = new System.Drawing.Point(317, 147);
            this.nE5Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Bh.Name = "nE5Bh";
            this.nE5Bh.Size = new System.Drawing.Size(38, 22);
            this.nE5Bh.TabIndex = 801;
            this.nE5Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Bh.ValueChanged += new System.EventHandler(this.nE5Bh_ValueChanged);
            // 
            // nE5Ch
            // 
            this.nE5Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Ch.Hexadecimal = true;
            this.nE5Ch.Location = new System.Drawing.Point(317, 116);
            this.nE5Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Ch.Name = "nE5Ch";
            this.nE5Ch.Size = new System.Drawing.Size(38, 22);
            this.nE5Ch.TabIndex = 802;
            this.nE5Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Ch.ValueChanged += new System.EventHandler(this.nE5Ch_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(208, 398);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 16);
            this.label15.TabIndex = 979;
            this.label15.Text = "53h";
            // 
            // txtE50h
            // 
            this.txtE50h.BackColor = System.Drawing.Color.White;
            this.txtE50h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE50h.Location = new System.Drawing.Point(245, 488);
            this.txtE50h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE50h.MaxLength = 8;
            this.txtE50h.Name = "txtE50h";
            this.txtE50h.ReadOnly = true;
            this.txtE50h.Size = new System.Drawing.Size(63, 22);
            this.txtE50h.TabIndex = 960;
            this.txtE50h.TabStop = false;
            this.txtE50h.TextChanged += new System.EventHandler(this.txtE50h_TextChanged);
            // 
            // txtE51h
            // 
            this.txtE51h.BackColor = System.Drawing.Color.White;
            this.txtE51h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE51h.Location = new System.Drawing.Point(245, 457);
            this.txtE51h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE51h.MaxLength = 8;
            this.txtE51h.Name = "txtE51h";
            this.txtE51h.ReadOnly = true;
            this.txtE51h.Size = new System.Drawing.Size(63, 22);
            this.txtE51h.TabIndex = 958;
            this.txtE51h.TabStop = false;
            this.txtE51h.TextChanged += new System.EventHandler(this.txtE51h_TextChanged);
            // 
            // txtE52h
            // 
            this.txtE52h.BackColor = System.Drawing.Color.White;
            this.txtE52h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE52h.Location = new System.Drawing.Point(245, 426);
            this.txtE52h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE52h.MaxLength = 8;
            this.txtE52h.Name = "txtE52h";
            this.txtE52h.ReadOnly = true;
            this.txtE52h.Size = new System.Drawing.Size(63, 22);
            this.txtE52h.TabIndex = 956;
            this.txtE52h.TabStop = false;
            this.txtE52h.TextChanged += new System.EventHandler(this.txt52h_TextChanged);
            // 
            // nE53h
            // 
            this.nE53h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE53h.Hexadecimal = true;
            this.nE53h.Location = new System.Drawing.Point(317, 395);
            this.nE53h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE53h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE53h.Name = "nE53h";
            this.nE53h.Size = new System.Drawing.Size(38, 22);
            this.nE53h.TabIndex = 793;
            this.nE53h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE53h.ValueChanged += new System.EventHandler(this.nE53h_ValueChanged);
            // 
            // txtE5Dh
            // 
            this.txtE5Dh.BackColor = System.Drawing.Color.White;
            this.txtE5Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Dh.Location = new System.Drawing.Point(245, 85);
            this.txtE5Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Dh.MaxLength = 8;
            this.txtE5Dh.Name = "txtE5Dh";
            this.txtE5Dh.ReadOnly = true;
            this.txtE5Dh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Dh.TabIndex = 954;
            this.txtE5Dh.TabStop = false;
            this.txtE5Dh.TextChanged += new System.EventHandler(this.txt5Dh_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(208, 88);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 16);
            this.label16.TabIndex = 953;
            this.label16.Text = "5Dh";
            // 
            // txtE5Eh
            // 
            this.txtE5Eh.BackColor = System.Drawing.Color.White;
            this.txtE5Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Eh.Location = new System.Drawing.Point(245, 54);
            this.txtE5Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Eh.MaxLength = 8;
            this.txtE5Eh.Name = "txtE5Eh";
            this.txtE5Eh.ReadOnly = true;
            this.txtE5Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Eh.TabIndex = 952;
            this.txtE5Eh.TabStop = false;
            this.txtE5Eh.TextChanged += new System.EventHandler(this.txt5Eh_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(208, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 16);
            this.label17.TabIndex = 951;
            this.label17.Text = "5Eh";
            // 
            // txtE5Fh
            // 
            this.txtE5Fh.BackColor = System.Drawing.Color.White;
            this.txtE5Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE5Fh.Location = new System.Drawing.Point(245, 23);
            this.txtE5Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE5Fh.MaxLength = 8;
            this.txtE5Fh.Name = "txtE5Fh";
            this.txtE5Fh.ReadOnly = true;
            this.txtE5Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE5Fh.TabIndex = 950;
            this.txtE5Fh.TabStop = false;
            this.txtE5Fh.TextChanged += new System.EventHandler(this.txt5Fh_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(208, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 16);
            this.label18.TabIndex = 949;
            this.label18.Text = "5Fh";
            // 
            // nE5Dh
            // 
            this.nE5Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Dh.Hexadecimal = true;
            this.nE5Dh.Location = new System.Drawing.Point(317, 85);
            this.nE5Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Dh.Name = "nE5Dh";
            this.nE5Dh.Size = new System.Drawing.Size(38, 22);
            this.nE5Dh.TabIndex = 803;
            this.nE5Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Dh.ValueChanged += new System.EventHandler(this.nE5Dh_ValueChanged);
            // 
            // nE5Eh
            // 
            this.nE5Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Eh.Hexadecimal = true;
            this.nE5Eh.Location = new System.Drawing.Point(317, 54);
            this.nE5Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Eh.Name = "nE5Eh";
            this.nE5Eh.Size = new System.Drawing.Size(38, 22);
            this.nE5Eh.TabIndex = 804;
            this.nE5Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Eh.ValueChanged += new System.EventHandler(this.nE5Eh_ValueChanged);
            // 
            // nE5Fh
            // 
            this.nE5Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE5Fh.Hexadecimal = true;
            this.nE5Fh.Location = new System.Drawing.Point(317, 23);
            this.nE5Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE5Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE5Fh.Name = "nE5Fh";
            this.nE5Fh.Size = new System.Drawing.Size(38, 22);
            this.nE5Fh.TabIndex = 805;
            this.nE5Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE5Fh.ValueChanged += new System.EventHandler(this.nE5Fh_ValueChanged);
            // 
            // nE7Fh
            // 
            this.nE7Fh.BackColor = System.Drawing.Color.White;
            this.nE7Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE7Fh.Hexadecimal = true;
            this.nE7Fh.Location = new System.Drawing.Point(700, 22);
            this.nE7Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE7Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE7Fh.Name = "nE7Fh";
            this.nE7Fh.Size = new System.Drawing.Size(38, 22);
            this.nE7Fh.TabIndex = 836;
            this.nE7Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE7Fh.ValueChanged += new System.EventHandler(this.nE7Fh_ValueChanged);
            // 
            // nE40h
            // 
            this.nE40h.BackColor = System.Drawing.Color.White;
            this.nE40h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE40h.Hexadecimal = true;
            this.nE40h.Location = new System.Drawing.Point(128, 488);
            this.nE40h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE40h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE40h.Name = "nE40h";
            this.nE40h.ReadOnly = true;
            this.nE40h.Size = new System.Drawing.Size(38, 22);
            this.nE40h.TabIndex = 948;
            this.nE40h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE40h.ValueChanged += new System.EventHandler(this.nE40h_ValueChanged);
            // 
            // nE70h
            // 
            this.nE70h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE70h.Hexadecimal = true;
            this.nE70h.Location = new System.Drawing.Point(700, 487);
            this.nE70h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE70h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE70h.Name = "nE70h";
            this.nE70h.Size = new System.Drawing.Size(38, 22);
            this.nE70h.TabIndex = 822;
            this.nE70h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE70h.ValueChanged += new System.EventHandler(this.nE70h_ValueChanged);
            // 
            // nE7Eh
            // 
            this.nE7Eh.BackColor = System.Drawing.Color.White;
            this.nE7Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE7Eh.Hexadecimal = true;
            this.nE7Eh.Location = new System.Drawing.Point(700, 53);
            this.nE7Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE7Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE7Eh.Name = "nE7Eh";
            this.nE7Eh.Size = new System.Drawing.Size(38, 22);
            this.nE7Eh.TabIndex = 835;
            this.nE7Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE7Eh.ValueChanged += new System.EventHandler(this.nE7Eh_ValueChanged);
            // 
            // nE41h
            // 
            this.nE41h.BackColor = System.Drawing.Color.White;
            this.nE41h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE41h.Hexadecimal = true;
            this.nE41h.Location = new System.Drawing.Point(128, 457);
            this.nE41h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE41h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE41h.Name = "nE41h";
            this.nE41h.ReadOnly = true;
            this.nE41h.Size = new System.Drawing.Size(38, 22);
            this.nE41h.TabIndex = 947;
            this.nE41h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE41h.ValueChanged += new System.EventHandler(this.nE41h_ValueChanged);
            // 
            // txtE77h
            // 
            this.txtE77h.BackColor = System.Drawing.Color.White;
            this.txtE77h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE77h.Location = new System.Drawing.Point(628, 270);
            this.txtE77h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE77h.MaxLength = 8;
            this.txtE77h.Name = "txtE77h";
            this.txtE77h.ReadOnly = true;
            this.txtE77h.Size = new System.Drawing.Size(63, 22);
            this.txtE77h.TabIndex = 892;
            this.txtE77h.TabStop = false;
            this.txtE77h.TextChanged += new System.EventHandler(this.txtE77h_TextChanged);
            // 
            // nE77h
            // 
            this.nE77h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE77h.Hexadecimal = true;
            this.nE77h.Location = new System.Drawing.Point(700, 270);
            this.nE77h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE77h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE77h.Name = "nE77h";
            this.nE77h.Size = new System.Drawing.Size(38, 22);
            this.nE77h.TabIndex = 829;
            this.nE77h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE77h.ValueChanged += new System.EventHandler(this.nE77h_ValueChanged);
            // 
            // txtE78h
            // 
            this.txtE78h.BackColor = System.Drawing.Color.White;
            this.txtE78h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE78h.Location = new System.Drawing.Point(628, 239);
            this.txtE78h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE78h.MaxLength = 8;
            this.txtE78h.Name = "txtE78h";
            this.txtE78h.ReadOnly = true;
            this.txtE78h.Size = new System.Drawing.Size(63, 22);
            this.txtE78h.TabIndex = 890;
            this.txtE78h.TabStop = false;
            this.txtE78h.TextChanged += new System.EventHandler(this.txtE78h_TextChanged);
            // 
            // lbl37h
            // 
            this.lbl37h.AutoSize = true;
            this.lbl37h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl37h.Location = new System.Drawing.Point(591, 273);
            this.lbl37h.Name = "lbl37h";
            this.lbl37h.Size = new System.Drawing.Size(29, 16);
            this.lbl37h.TabIndex = 891;
            this.lbl37h.Text = "77h";
            // 
            // txtE70h
            // 
            this.txtE70h.BackColor = System.Drawing.Color.White;
            this.txtE70h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE70h.Location = new System.Drawing.Point(628, 487);
            this.txtE70h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE70h.MaxLength = 8;
            this.txtE70h.Name = "txtE70h";
            this.txtE70h.ReadOnly = true;
            this.txtE70h.Size = new System.Drawing.Size(63, 22);
            this.txtE70h.TabIndex = 905;
            this.txtE70h.TabStop = false;
            this.txtE70h.TextChanged += new System.EventHandler(this.txtE70h_TextChanged);
            // 
            // txtE7Eh
            // 
            this.txtE7Eh.BackColor = System.Drawing.Color.White;
            this.txtE7Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE7Eh.Location = new System.Drawing.Point(628, 53);
            this.txtE7Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE7Eh.MaxLength = 8;
            this.txtE7Eh.Name = "txtE7Eh";
            this.txtE7Eh.ReadOnly = true;
            this.txtE7Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE7Eh.TabIndex = 909;
            this.txtE7Eh.TabStop = false;
            this.txtE7Eh.TextChanged += new System.EventHandler(this.txtE7Eh_TextChanged);
            // 
            // lbl38h
            // 
            this.lbl38h.AutoSize = true;
            this.lbl38h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl38h.Location = new System.Drawing.Point(591, 242);
            this.lbl38h.Name = "lbl38h";
            this.lbl38h.Size = new System.Drawing.Size(29, 16);
            this.lbl38h.TabIndex = 889;
            this.lbl38h.Text = "78h";
            // 
            // nE42h
            // 
            this.nE42h.BackColor = System.Drawing.Color.White;
            this.nE42h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE42h.Hexadecimal = true;
            this.nE42h.Location = new System.Drawing.Point(128, 426);
            this.nE42h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE42h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE42h.Name = "nE42h";
            this.nE42h.ReadOnly = true;
            this.nE42h.Size = new System.Drawing.Size(38, 22);
            this.nE42h.TabIndex = 946;
            this.nE42h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE42h.ValueChanged += new System.EventHandler(this.nE42h_ValueChanged);
            // 
            // lbl30h
            // 
            this.lbl30h.AutoSize = true;
            this.lbl30h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl30h.Location = new System.Drawing.Point(591, 490);
            this.lbl30h.Name = "lbl30h";
            this.lbl30h.Size = new System.Drawing.Size(29, 16);
            this.lbl30h.TabIndex = 904;
            this.lbl30h.Text = "70h";
            // 
            // txtE79h
            // 
            this.txtE79h.BackColor = System.Drawing.Color.White;
            this.txtE79h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE79h.Location = new System.Drawing.Point(628, 208);
            this.txtE79h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE79h.MaxLength = 8;
            this.txtE79h.Name = "txtE79h";
            this.txtE79h.ReadOnly = true;
            this.txtE79h.Size = new System.Drawing.Size(63, 22);
            this.txtE79h.TabIndex = 888;
            this.txtE79h.TabStop = false;
            this.txtE79h.TextChanged += new System.EventHandler(this.txtE79h_TextChanged);
            // 
            // lbl39h
            // 
            this.lbl39h.AutoSize = true;
            this.lbl39h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl39h.Location = new System.Drawing.Point(591, 211);
            this.lbl39h.Name = "lbl39h";
            this.lbl39h.Size = new System.Drawing.Size(29, 16);
            this.lbl39h.TabIndex = 887;
            this.lbl39h.Text = "79h";
            // 
            // lbl3Eh
            // 
            this.lbl3Eh.AutoSize = true;
            this.lbl3Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Eh.Location = new System.Drawing.Point(591, 56);
            this.lbl3Eh.Name = "lbl3Eh";
            this.lbl3Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl3Eh.TabIndex = 908;
            this.lbl3Eh.Text = "7Eh";
            // 
            // txtE43h
            // 
            this.txtE43h.BackColor = System.Drawing.Color.White;
            this.txtE43h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE43h.Location = new System.Drawing.Point(56, 395);
            this.txtE43h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE43h.MaxLength = 8;
            this.txtE43h.Name = "txtE43h";
            this.txtE43h.ReadOnly = true;
            this.txtE43h.Size = new System.Drawing.Size(63, 22);
            this.txtE43h.TabIndex = 935;
            this.txtE43h.TabStop = false;
            this.txtE43h.TextChanged += new System.EventHandler(this.txtE43h_TextChanged);
            // 
            // nE71h
            // 
            this.nE71h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE71h.Hexadecimal = true;
            this.nE71h.Location = new System.Drawing.Point(700, 456);
            this.nE71h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE71h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE71h.Name = "nE71h";
            this.nE71h.Size = new System.Drawing.Size(38, 22);
            this.nE71h.TabIndex = 823;
            this.nE71h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE71h.ValueChanged += new System.EventHandler(this.nE71h_ValueChanged);
            // 
            // txtE7Fh
            // 
            this.txtE7Fh.BackColor = System.Drawing.Color.White;
            this.txtE7Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE7Fh.Location = new System.Drawing.Point(628, 22);
            this.txtE7Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE7Fh.MaxLength = 8;
            this.txtE7Fh.Name = "txtE7Fh";
            this.txtE7Fh.ReadOnly = true;
            this.txtE7Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE7Fh.TabIndex = 907;
            this.txtE7Fh.TabStop = false;
            this.txtE7Fh.TextChanged += new System.EventHandler(this.txtE7Fh_TextChanged);
            // 
            // nE78h
            // 
            this.nE78h.BackColor = System.Drawing.Color.White;
            this.nE78h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE78h.Hexadecimal = true;
            this.nE78h.Location = new System.Drawing.Point(700, 239);
            this.nE78h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE78h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE78h.Name = "nE78h";
            this.nE78h.Size = new System.Drawing.Size(38, 22);
            this.nE78h.TabIndex = 830;
            this.nE78h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE78h.ValueChanged += new System.EventHandler(this.nE78h_ValueChanged);
            // 
            // txtE44h
            // 
            this.txtE44h.BackColor = System.Drawing.Color.White;
            this.txtE44h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE44h.Location = new System.Drawing.Point(56, 364);
            this.txtE44h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE44h.MaxLength = 8;
            this.txtE44h.Name = "txtE44h";
            this.txtE44h.ReadOnly = true;
            this.txtE44h.Size = new System.Drawing.Size(63, 22);
            this.txtE44h.TabIndex = 933;
            this.txtE44h.TabStop = false;
            this.txtE44h.TextChanged += new System.EventHandler(this.txtE44h_TextChanged);
            // 
            // nE72h
            // 
            this.nE72h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE72h.Hexadecimal = true;
            this.nE72h.Location = new System.Drawing.Point(700, 425);
            this.nE72h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE72h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE72h.Name = "nE72h";
            this.nE72h.Size = new System.Drawing.Size(38, 22);
            this.nE72h.TabIndex = 824;
            this.nE72h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE72h.ValueChanged += new System.EventHandler(this.nE72h_ValueChanged);
            // 
            // nE79h
            // 
            this.nE79h.BackColor = System.Drawing.Color.White;
            this.nE79h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE79h.Hexadecimal = true;
            this.nE79h.Location = new System.Drawing.Point(700, 208);
            this.nE79h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE79h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE79h.Name = "nE79h";
            this.nE79h.Size = new System.Drawing.Size(38, 22);
            this.nE79h.TabIndex = 831;
            this.nE79h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE79h.ValueChanged += new System.EventHandler(this.nE79h_ValueChanged);
            // 
            // lbl3Fh
            // 
            this.lbl3Fh.AutoSize = true;
            this.lbl3Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Fh.Location = new System.Drawing.Point(591, 25);
            this.lbl3Fh.Name = "lbl3Fh";
            this.lbl3Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl3Fh.TabIndex = 906;
            this.lbl3Fh.Text = "7Fh";
            // 
            // lbl04h
            // 
            this.lbl04h.AutoSize = true;
            this.lbl04h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl04h.Location = new System.Drawing.Point(19, 367);
            this.lbl04h.Name = "lbl04h";
            this.lbl04h.Size = new System.Drawing.Size(29, 16);
            this.lbl04h.TabIndex = 932;
            this.lbl04h.Text = "44h";
            // 
            // txtE73h
            // 
            this.txtE73h.BackColor = System.Drawing.Color.White;
            this.txtE73h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE73h.Location = new System.Drawing.Point(628, 394);
            this.txtE73h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE73h.MaxLength = 8;
            this.txtE73h.Name = "txtE73h";
            this.txtE73h.ReadOnly = true;
            this.txtE73h.Size = new System.Drawing.Size(63, 22);
            this.txtE73h.TabIndex = 900;
            this.txtE73h.TabStop = false;
            this.txtE73h.TextChanged += new System.EventHandler(this.txtE73h_TextChanged);
            // 
            // txtE45h
            // 
            this.txtE45h.BackColor = System.Drawing.Color.White;
            this.txtE45h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE45h.Location = new System.Drawing.Point(56, 333);
            this.txtE45h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE45h.MaxLength = 8;
            this.txtE45h.Name = "txtE45h";
            this.txtE45h.ReadOnly = true;
            this.txtE45h.Size = new System.Drawing.Size(63, 22);
            this.txtE45h.TabIndex = 931;
            this.txtE45h.TabStop = false;
            this.txtE45h.TextChanged += new System.EventHandler(this.txtE45h_TextChanged);
            // 
            // lbl33h
            // 
            this.lbl33h.AutoSize = true;
            this.lbl33h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl33h.Location = new System.Drawing.Point(591, 397);
            this.lbl33h.Name = "lbl33h";
            this.lbl33h.Size = new System.Drawing.Size(29, 16);
            this.lbl33h.TabIndex = 899;
            this.lbl33h.Text = "73h";
            // 
            // lbl05h
            // 
            this.lbl05h.AutoSize = true;
            this.lbl05h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl05h.Location = new System.Drawing.Point(19, 336);
            this.lbl05h.Name = "lbl05h";
            this.lbl05h.Size = new System.Drawing.Size(29, 16);
            this.lbl05h.TabIndex = 930;
            this.lbl05h.Text = "45h";
            // 
            // txtE74h
            // 
            this.txtE74h.BackColor = System.Drawing.Color.White;
            this.txtE74h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE74h.Location = new System.Drawing.Point(628, 363);
            this.txtE74h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE74h.MaxLength = 8;
            this.txtE74h.Name = "txtE74h";
            this.txtE74h.ReadOnly = true;
            this.txtE74h.Size = new System.Drawing.Size(63, 22);
            this.txtE74h.TabIndex = 898;
            this.txtE74h.TabStop = false;
            this.txtE74h.TextChanged += new System.EventHandler(this.txtE74h_TextChanged);
            // 
            // txtE46h
            // 
            this.txtE46h.BackColor = System.Drawing.Color.White;
            this.txtE46h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE46h.Location = new System.Drawing.Point(56, 302);
            this.txtE46h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE46h.MaxLength = 8;
            this.txtE46h.Name = "txtE46h";
            this.txtE46h.ReadOnly = true;
            this.txtE46h.Size = new System.Drawing.Size(63, 22);
            this.txtE46h.TabIndex = 929;
            this.txtE46h.TabStop = false;
            this.txtE46h.TextChanged += new System.EventHandler(this.txtE46h_TextChanged);
            // 
            // lbl34h
            // 
            this.lbl34h.AutoSize = true;
            this.lbl34h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl34h.Location = new System.Drawing.Point(591, 366);
            this.lbl34h.Name = "lbl34h";
            this.lbl34h.Size = new System.Drawing.Size(29, 16);
            this.lbl34h.TabIndex = 897;
            this.lbl34h.Text = "74h";
            // 
            // lbl06h
            // 
            this.lbl06h.AutoSize = true;
            this.lbl06h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl06h.Location = new System.Drawing.Point(19, 305);
            this.lbl06h.Name = "lbl06h";
            this.lbl06h.Size = new System.Drawing.Size(29, 16);
            this.lbl06h.TabIndex = 928;
            this.lbl06h.Text = "46h";
            // 
            // txtE7Ah
            // 
            this.txtE7Ah.BackColor = System.Drawing.Color.White;
            this.txtE7Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE7Ah.Location = new System.Drawing.Point(628, 177);
            this.txtE7Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE7Ah.MaxLength = 8;
            this.txtE7Ah.Name = "txtE7Ah";
            this.txtE7Ah.ReadOnly = true;
            this.txtE7Ah.Size = new System.Drawing.Size(63, 22);
            this.txtE7Ah.TabIndex = 886;
            this.txtE7Ah.TabStop = false;
            this.txtE7Ah.TextChanged += new System.EventHandler(this.txtE7Ah_TextChanged);
            // 
            // txtE75h
            // 
            this.txtE75h.BackColor = System.Drawing.Color.White;
            this.txtE75h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE75h.Location = new System.Drawing.Point(628, 332);
            this.txtE75h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE75h.MaxLength = 8;
            this.txtE75h.Name = "txtE75h";
            this.txtE75h.ReadOnly = true;
            this.txtE75h.Size = new System.Drawing.Size(63, 22);
            this.txtE75h.TabIndex = 896;
            this.txtE75h.TabStop = false;
            this.txtE75h.TextChanged += new System.EventHandler(this.txtE75h_TextChanged);
            // 
            // lbl3Ah
            // 
            this.lbl3Ah.AutoSize = true;
            this.lbl3Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Ah.Location = new System.Drawing.Point(591, 180);
            this.lbl3Ah.Name = "lbl3Ah";
            this.lbl3Ah.Size = new System.Drawing.Size(31, 16);
            this.lbl3Ah.TabIndex = 885;
            this.lbl3Ah.Text = "7Ah";
            // 
            // txtE47h
            // 
            this.txtE47h.BackColor = System.Drawing.Color.White;
            this.txtE47h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE47h.Location = new System.Drawing.Point(56, 271);
            this.txtE47h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE47h.MaxLength = 8;
            this.txtE47h.Name = "txtE47h";
            this.txtE47h.ReadOnly = true;
            this.txtE47h.Size = new System.Drawing.Size(63, 22);
            this.txtE47h.TabIndex = 927;
            this.txtE47h.TabStop = false;
            this.txtE47h.TextChanged += new System.EventHandler(this.txtE47h_TextChanged);
            // 
            // txtE7Dh
            // 
            this.txtE7Dh.BackColor = System.Drawing.Color.White;
            this.txtE7Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE7Dh.Location = new System.Drawing.Point(628, 84);
            this.txtE7Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE7Dh.MaxLength = 8;
            this.txtE7Dh.Name = "txtE7Dh";
            this.txtE7Dh.ReadOnly = true;
            this.txtE7Dh.Size = new System.Drawing.Size(63, 22);
            this.txtE7Dh.TabIndex = 903;
            this.txtE7Dh.TabStop = false;
            this.txtE7Dh.TextChanged += new System.EventHandler(this.txtE7Dh_TextChanged);
            // 
            // lbl35h
            // 
            this.lbl35h.AutoSize = true;
            this.lbl35h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl35h.Location = new System.Drawing.Point(591, 335);
            this.lbl35h.Name = "lbl35h";
            this.lbl35h.Size = new System.Drawing.Size(29, 16);
            this.lbl35h.TabIndex = 895;
            this.lbl35h.Text = "75h";
            // 
            // lbl3Dh
            // 
            this.lbl3Dh.AutoSize = true;
            this.lbl3Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Dh.Location = new System.Drawing.Point(591, 87);
            this.lbl3Dh.Name = "lbl3Dh";
            this.lbl3Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl3Dh.TabIndex = 902;
            this.lbl3Dh.Text = "7Dh";
            // 
            // lbl07h
            // 
            this.lbl07h.AutoSize = true;
            this.lbl07h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl07h.Location = new System.Drawing.Point(19, 274);
            this.lbl07h.Name = "lbl07h";
            this.lbl07h.Size = new System.Drawing.Size(29, 16);
            this.lbl07h.TabIndex = 926;
            this.lbl07h.Text = "47h";
            // 
            // txtE71h
            // 
            this.txtE71h.BackColor = System.Drawing.Color.White;
            this.txtE71h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE71h.Location = new System.Drawing.Point(628, 456);
            this.txtE71h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE71h.MaxLength = 8;
            this.txtE71h.Name = "txtE71h";
            this.txtE71h.ReadOnly = true;
            this.txtE71h.Size = new System.Drawing.Size(63, 22);
            this.txtE71h.TabIndex = 880;
            this.txtE71h.TabStop = false;
            this.txtE71h.TextChanged += new System.EventHandler(this.txtE71h_TextChanged);
            // 
            // nE7Dh
            // 
            this.nE7Dh.BackColor = System.Drawing.Color.White;
            this.nE7Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE7Dh.Hexadecimal = true;
            this.nE7Dh.Location = new System.Drawing.Point(700, 84);
            this.nE7Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE7Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE7Dh.Name = "nE7Dh";
            this.nE7Dh.Size = new System.Drawing.Size(38, 22);
            this.nE7Dh.TabIndex = 834;
            this.nE7Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE7Dh.ValueChanged += new System.EventHandler(this.nE7Dh_ValueChanged);
            // 
            // txtE48h
            // 
            this.txtE48h.BackColor = System.Drawing.Color.White;
            this.txtE48h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE48h.Location = new System.Drawing.Point(56, 240);
            this.txtE48h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE48h.MaxLength = 8;
            this.txtE48h.Name = "txtE48h";
            this.txtE48h.ReadOnly = true;
            this.txtE48h.Size = new System.Drawing.Size(63, 22);
            this.txtE48h.TabIndex = 925;
            this.txtE48h.TabStop = false;
            this.txtE48h.TextChanged += new System.EventHandler(this.txtE48h_TextChanged);
            // 
            // lbl31h
            // 
            this.lbl31h.AutoSize = true;
            this.lbl31h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl31h.Location = new System.Drawing.Point(591, 459);
            this.lbl31h.Name = "lbl31h";
            this.lbl31h.Size = new System.Drawing.Size(29, 16);
            this.lbl31h.TabIndex = 879;
            this.lbl31h.Text = "71h";
            // 
            // lbl08h
            // 
            this.lbl08h.AutoSize = true;
            this.lbl08h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl08h.Location = new System.Drawing.Point(19, 243);
            this.lbl08h.Name = "lbl08h";
            this.lbl08h.Size = new System.Drawing.Size(29, 16);
            this.lbl08h.TabIndex = 924;
            this.lbl08h.Text = "48h";
            // 
            // txtE72h
            // 
            this.txtE72h.BackColor = System.Drawing.Color.White;
            this.txtE72h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE72h.Location = new System.Drawing.Point(628, 425);
            this.txtE72h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE72h.MaxLength = 8;
            this.txtE72h.Name = "txtE72h";
            this.txtE72h.ReadOnly = true;
            this.txtE72h.Size = new System.Drawing.Size(63, 22);
            this.txtE72h.TabIndex = 878;
            this.txtE72h.TabStop = false;
            this.txtE72h.TextChanged += new System.EventHandler(this.txtE72h_TextChanged);
            // 
            // txtE49h
            // 
            this.txtE49h.BackColor = System.Drawing.Color.White;
            this.txtE49h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE49h.Location = new System.Drawing.Point(56, 209);
            this.txtE49h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE49h.MaxLength = 8;
            this.txtE49h.Name = "txtE49h";
            this.txtE49h.ReadOnly = true;
            this.txtE49h.Size = new System.Drawing.Size(63, 22);
            this.txtE49h.TabIndex = 923;
            this.txtE49h.TabStop = false;
            this.txtE49h.TextChanged += new System.EventHandler(this.txtE49h_TextChanged);
            // 
            // lbl32h
            // 
            this.lbl32h.AutoSize = true;
            this.lbl32h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl32h.Location = new System.Drawing.Point(591, 428);
            this.lbl32h.Name = "lbl32h";
            this.lbl32h.Size = new System.Drawing.Size(29, 16);
            this.lbl32h.TabIndex = 877;
            this.lbl32h.Text = "72h";
            // 
            // lbl09h
            // 
            this.lbl09h.AutoSize = true;
            this.lbl09h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl09h.Location = new System.Drawing.Point(19, 212);
            this.lbl09h.Name = "lbl09h";
            this.lbl09h.Size = new System.Drawing.Size(29, 16);
            this.lbl09h.TabIndex = 922;
            this.lbl09h.Text = "49h";
            // 
            // nE73h
            // 
            this.nE73h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE73h.Hexadecimal = true;
            this.nE73h.Location = new System.Drawing.Point(700, 394);
            this.nE73h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE73h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE73h.Name = "nE73h";
            this.nE73h.Size = new System.Drawing.Size(38, 22);
            this.nE73h.TabIndex = 825;
            this.nE73h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE73h.ValueChanged += new System.EventHandler(this.nE73h_ValueChanged);
            // 
            // txtE4Ah
            // 
            this.txtE4Ah.BackColor = System.Drawing.Color.White;
            this.txtE4Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Ah.Location = new System.Drawing.Point(56, 178);
            this.txtE4Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Ah.MaxLength = 8;
            this.txtE4Ah.Name = "txtE4Ah";
            this.txtE4Ah.ReadOnly = true;
            this.txtE4Ah.Size = new System.Drawing.Size(63, 22);
            this.txtE4Ah.TabIndex = 921;
            this.txtE4Ah.TabStop = false;
            this.txtE4Ah.TextChanged += new System.EventHandler(this.txtE4Ah_TextChanged);
            // 
            // nE7Ah
            // 
            this.nE7Ah.BackColor = System.Drawing.Color.White;
            this.nE7Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE7Ah.Hexadecimal = true;
            this.nE7Ah.Location = new System.Drawing.Point(700, 177);
            this.nE7Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE7Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE7Ah.Name = "nE7Ah";
            this.nE7Ah.Size = new System.Drawing.Size(38, 22);
            this.nE7Ah.TabIndex = 832;
            this.nE7Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE7Ah.ValueChanged += new System.EventHandler(this.nE7Ah_ValueChanged);
            // 
            // nE74h
            // 
            this.nE74h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE74h.Hexadecimal = true;
            this.nE74h.Location = new System.Drawing.Point(700, 363);
            this.nE74h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE74h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE74h.Name = "nE74h";
            this.nE74h.Size = new System.Drawing.Size(38, 22);
            this.nE74h.TabIndex = 826;
            this.nE74h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE74h.ValueChanged += new System.EventHandler(this.nE74h_ValueChanged);
            // 
            // lbl0Ah
            // 
            this.lbl0Ah.AutoSize = true;
            this.lbl0Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Ah.Location = new System.Drawing.Point(19, 181);
            this.lbl0Ah.Name = "lbl0Ah";
            this.lbl0Ah.Size = new System.Drawing.Size(31, 16);
            this.lbl0Ah.TabIndex = 920;
            this.lbl0Ah.Text = "4Ah";
            // 
            // nE75h
            // 
            this.nE75h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE75h.Hexadecimal = true;
            this.nE75h.Location = new System.Drawing.Point(700, 332);
            this.nE75h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE75h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE75h.Name = "nE75h";
            this.nE75h.Size = new System.Drawing.Size(38, 22);
            this.nE75h.TabIndex = 827;
            this.nE75h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE75h.ValueChanged += new System.EventHandler(this.nE75h_ValueChanged);
            // 
            // txtE4Bh
            // 
            this.txtE4Bh.BackColor = System.Drawing.Color.White;
            this.txtE4Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Bh.Location = new System.Drawing.Point(56, 147);
            this.txtE4Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Bh.MaxLength = 8;
            this.txtE4Bh.Name = "txtE4Bh";
            this.txtE4Bh.ReadOnly = true;
            this.txtE4Bh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Bh.TabIndex = 919;
            this.txtE4Bh.TabStop = false;
            this.txtE4Bh.TextChanged += new System.EventHandler(this.txtE4Bh_TextChanged);
            // 
            // txtE76h
            // 
            this.txtE76h.BackColor = System.Drawing.Color.White;
            this.txtE76h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE76h.Location = new System.Drawing.Point(628, 301);
            this.txtE76h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE76h.MaxLength = 8;
            this.txtE76h.Name = "txtE76h";
            this.txtE76h.ReadOnly = true;
            this.txtE76h.Size = new System.Drawing.Size(63, 22);
            this.txtE76h.TabIndex = 894;
            this.txtE76h.TabStop = false;
            this.txtE76h.TextChanged += new System.EventHandler(this.txtE76h_TextChanged);
            // 
            // lbl0Bh
            // 
            this.lbl0Bh.AutoSize = true;
            this.lbl0Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Bh.Location = new System.Drawing.Point(19, 150);
            this.lbl0Bh.Name = "lbl0Bh";
            this.lbl0Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Bh.TabIndex = 918;
            this.lbl0Bh.Text = "4Bh";
            // 
            // lbl36h
            // 
            this.lbl36h.AutoSize = true;
            this.lbl36h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl36h.Location = new System.Drawing.Point(591, 304);
            this.lbl36h.Name = "lbl36h";
            this.lbl36h.Size = new System.Drawing.Size(29, 16);
            this.lbl36h.TabIndex = 893;
            this.lbl36h.Text = "76h";
            // 
            // txtE4Ch
            // 
            this.txtE4Ch.BackColor = System.Drawing.Color.White;
            this.txtE4Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Ch.Location = new System.Drawing.Point(56, 116);
            this.txtE4Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Ch.MaxLength = 8;
            this.txtE4Ch.Name = "txtE4Ch";
            this.txtE4Ch.ReadOnly = true;
            this.txtE4Ch.Size = new System.Drawing.Size(63, 22);
            this.txtE4Ch.TabIndex = 917;
            this.txtE4Ch.TabStop = false;
            this.txtE4Ch.TextChanged += new System.EventHandler(this.txtE4Ch_TextChanged);
            // 
            // lbl0Ch
            // 
            this.lbl0Ch.AutoSize = true;
            this.lbl0Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Ch.Location = new System.Drawing.Point(19, 119);
            this.lbl0Ch.Name = "lbl0Ch";
            this.lbl0Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl0Ch.TabIndex = 916;
            this.lbl0Ch.Text = "4Ch";
            // 
            // txtE7Bh
            // 
            this.txtE7Bh.BackColor = System.Drawing.Color.White;
            this.txtE7Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE7Bh.Location = new System.Drawing.Point(628, 146);
            this.txtE7Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE7Bh.MaxLength = 8;
            this.txtE7Bh.Name = "txtE7Bh";
            this.txtE7Bh.ReadOnly = true;
            this.txtE7Bh.Size = new System.Drawing.Size(63, 22);
            this.txtE7Bh.TabIndex = 884;
            this.txtE7Bh.TabStop = false;
            this.txtE7Bh.TextChanged += new System.EventHandler(this.txtE7Bh_TextChanged);
            // 
            // lbl00h
            // 
            this.lbl00h.AutoSize = true;
            this.lbl00h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl00h.Location = new System.Drawing.Point(19, 491);
            this.lbl00h.Name = "lbl00h";
            this.lbl00h.Size = new System.Drawing.Size(29, 16);
            this.lbl00h.TabIndex = 914;
            this.lbl00h.Text = "40h";
            // 
            // lbl3Bh
            // 
            this.lbl3Bh.AutoSize = true;
            this.lbl3Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Bh.Location = new System.Drawing.Point(591, 149);
            this.lbl3Bh.Name = "lbl3Bh";
            this.lbl3Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl3Bh.TabIndex = 883;
            this.lbl3Bh.Text = "7Bh";
            // 
            // lbl01h
            // 
            this.lbl01h.AutoSize = true;
            this.lbl01h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl01h.Location = new System.Drawing.Point(19, 460);
            this.lbl01h.Name = "lbl01h";
            this.lbl01h.Size = new System.Drawing.Size(29, 16);
            this.lbl01h.TabIndex = 912;
            this.lbl01h.Text = "41h";
            // 
            // nE76h
            // 
            this.nE76h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE76h.Hexadecimal = true;
            this.nE76h.Location = new System.Drawing.Point(700, 301);
            this.nE76h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE76h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE76h.Name = "nE76h";
            this.nE76h.Size = new System.Drawing.Size(38, 22);
            this.nE76h.TabIndex = 828;
            this.nE76h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE76h.ValueChanged += new System.EventHandler(this.nE76h_ValueChanged);
            // 
            // txtE7Ch
            // 
            this.txtE7Ch.BackColor = System.Drawing.Color.White;
            this.txtE7Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE7Ch.Location = new System.Drawing.Point(628, 115);
            this.txtE7Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE7Ch.MaxLength = 8;
            this.txtE7Ch.Name = "txtE7Ch";
            this.txtE7Ch.ReadOnly = true;
            this.txtE7Ch.Size = new System.Drawing.Size(63, 22);
            this.txtE7Ch.TabIndex = 882;
            this.txtE7Ch.TabStop = false;
            this.txtE7Ch.TextChanged += new System.EventHandler(this.txtE7Ch_TextChanged);
            // 
            // lbl02h
            // 
            this.lbl02h.AutoSize = true;
            this.lbl02h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl02h.Location = new System.Drawing.Point(19, 429);
            this.lbl02h.Name = "lbl02h";
            this.lbl02h.Size = new System.Drawing.Size(29, 16);
            this.lbl02h.TabIndex = 910;
            this.lbl02h.Text = "42h";
            // 
            // lbl3Ch
            // 
            this.lbl3Ch.AutoSize = true;
            this.lbl3Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3Ch.Location = new System.Drawing.Point(591, 118);
            this.lbl3Ch.Name = "lbl3Ch";
            this.lbl3Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl3Ch.TabIndex = 881;
            this.lbl3Ch.Text = "7Ch";
            // 
            // nE44h
            // 
            this.nE44h.BackColor = System.Drawing.Color.White;
            this.nE44h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE44h.Hexadecimal = true;
            this.nE44h.Location = new System.Drawing.Point(128, 364);
            this.nE44h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE44h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE44h.Name = "nE44h";
            this.nE44h.ReadOnly = true;
            this.nE44h.Size = new System.Drawing.Size(38, 22);
            this.nE44h.TabIndex = 944;
            this.nE44h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE44h.ValueChanged += new System.EventHandler(this.nE44h_ValueChanged);
            // 
            // nE60h
            // 
            this.nE60h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE60h.Hexadecimal = true;
            this.nE60h.Location = new System.Drawing.Point(508, 488);
            this.nE60h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE60h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE60h.Name = "nE60h";
            this.nE60h.Size = new System.Drawing.Size(38, 22);
            this.nE60h.TabIndex = 806;
            this.nE60h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE60h.ValueChanged += new System.EventHandler(this.nE60h_ValueChanged);
            // 
            // nE45h
            // 
            this.nE45h.BackColor = System.Drawing.Color.White;
            this.nE45h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE45h.Hexadecimal = true;
            this.nE45h.Location = new System.Drawing.Point(128, 333);
            this.nE45h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE45h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE45h.Name = "nE45h";
            this.nE45h.ReadOnly = true;
            this.nE45h.Size = new System.Drawing.Size(38, 22);
            this.nE45h.TabIndex = 943;
            this.nE45h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE45h.ValueChanged += new System.EventHandler(this.nE45h_ValueChanged);
            // 
            // txtE60h
            // 
            this.txtE60h.BackColor = System.Drawing.Color.White;
            this.txtE60h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE60h.Location = new System.Drawing.Point(436, 488);
            this.txtE60h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE60h.MaxLength = 8;
            this.txtE60h.Name = "txtE60h";
            this.txtE60h.ReadOnly = true;
            this.txtE60h.Size = new System.Drawing.Size(63, 22);
            this.txtE60h.TabIndex = 876;
            this.txtE60h.TabStop = false;
            this.txtE60h.TextChanged += new System.EventHandler(this.txt60h_TextChanged);
            // 
            // nE46h
            // 
            this.nE46h.BackColor = System.Drawing.Color.White;
            this.nE46h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE46h.Hexadecimal = true;
            this.nE46h.Location = new System.Drawing.Point(128, 302);
            this.nE46h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE46h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE46h.Name = "nE46h";
            this.nE46h.ReadOnly = true;
            this.nE46h.Size = new System.Drawing.Size(38, 22);
            this.nE46h.TabIndex = 942;
            this.nE46h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE46h.ValueChanged += new System.EventHandler(this.nE46h_ValueChanged);
            // 
            // lbl20h
            // 
            this.lbl20h.AutoSize = true;
            this.lbl20h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl20h.Location = new System.Drawing.Point(399, 491);
            this.lbl20h.Name = "lbl20h";
            this.lbl20h.Size = new System.Drawing.Size(29, 16);
            this.lbl20h.TabIndex = 875;
            this.lbl20h.Text = "60h";
            // 
            // nE47h
            // 
            this.nE47h.BackColor = System.Drawing.Color.White;
            this.nE47h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE47h.Hexadecimal = true;
            this.nE47h.Location = new System.Drawing.Point(128, 271);
            this.nE47h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE47h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE47h.Name = "nE47h";
            this.nE47h.ReadOnly = true;
            this.nE47h.Size = new System.Drawing.Size(38, 22);
            this.nE47h.TabIndex = 941;
            this.nE47h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE47h.ValueChanged += new System.EventHandler(this.nE47h_ValueChanged);
            // 
            // txtE6Dh
            // 
            this.txtE6Dh.BackColor = System.Drawing.Color.White;
            this.txtE6Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE6Dh.Location = new System.Drawing.Point(436, 85);
            this.txtE6Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE6Dh.MaxLength = 8;
            this.txtE6Dh.Name = "txtE6Dh";
            this.txtE6Dh.ReadOnly = true;
            this.txtE6Dh.Size = new System.Drawing.Size(63, 22);
            this.txtE6Dh.TabIndex = 874;
            this.txtE6Dh.TabStop = false;
            this.txtE6Dh.TextChanged += new System.EventHandler(this.txtE6Dh_TextChanged);
            // 
            // nE48h
            // 
            this.nE48h.BackColor = System.Drawing.Color.White;
            this.nE48h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE48h.Hexadecimal = true;
            this.nE48h.Location = new System.Drawing.Point(128, 240);
            this.nE48h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE48h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE48h.Name = "nE48h";
            this.nE48h.ReadOnly = true;
            this.nE48h.Size = new System.Drawing.Size(38, 22);
            this.nE48h.TabIndex = 940;
            this.nE48h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE48h.ValueChanged += new System.EventHandler(this.nE48h_ValueChanged);
            // 
            // lbl2Dh
            // 
            this.lbl2Dh.AutoSize = true;
            this.lbl2Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Dh.Location = new System.Drawing.Point(399, 88);
            this.lbl2Dh.Name = "lbl2Dh";
            this.lbl2Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Dh.TabIndex = 873;
            this.lbl2Dh.Text = "6Dh";
            // 
            // nE49h
            // 
            this.nE49h.BackColor = System.Drawing.Color.White;
            this.nE49h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE49h.Hexadecimal = true;
            this.nE49h.Location = new System.Drawing.Point(128, 209);
            this.nE49h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE49h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE49h.Name = "nE49h";
            this.nE49h.ReadOnly = true;
            this.nE49h.Size = new System.Drawing.Size(38, 22);
            this.nE49h.TabIndex = 939;
            this.nE49h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE49h.ValueChanged += new System.EventHandler(this.nE49h_ValueChanged);
            // 
            // nE6Dh
            // 
            this.nE6Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE6Dh.Hexadecimal = true;
            this.nE6Dh.Location = new System.Drawing.Point(508, 85);
            this.nE6Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE6Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE6Dh.Name = "nE6Dh";
            this.nE6Dh.Size = new System.Drawing.Size(38, 22);
            this.nE6Dh.TabIndex = 819;
            this.nE6Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE6Dh.ValueChanged += new System.EventHandler(this.nE6Dh_ValueChanged);
            // 
            // nE7Bh
            // 
            this.nE7Bh.BackColor = System.Drawing.Color.White;
            this.nE7Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE7Bh.Hexadecimal = true;
            this.nE7Bh.Location = new System.Drawing.Point(700, 146);
            this.nE7Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE7Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE7Bh.Name = "nE7Bh";
            this.nE7Bh.Size = new System.Drawing.Size(38, 22);
            this.nE7Bh.TabIndex = 833;
            this.nE7Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE7Bh.ValueChanged += new System.EventHandler(this.nE7Bh_ValueChanged);
            // 
            // nE4Ah
            // 
            this.nE4Ah.BackColor = System.Drawing.Color.White;
            this.nE4Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Ah.Hexadecimal = true;
            this.nE4Ah.Location = new System.Drawing.Point(128, 178);
            this.nE4Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Ah.Name = "nE4Ah";
            this.nE4Ah.ReadOnly = true;
            this.nE4Ah.Size = new System.Drawing.Size(38, 22);
            this.nE4Ah.TabIndex = 938;
            this.nE4Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Ah.ValueChanged += new System.EventHandler(this.nE4Ah_ValueChanged);
            // 
            // nE6Fh
            // 
            this.nE6Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE6Fh.Hexadecimal = true;
            this.nE6Fh.Location = new System.Drawing.Point(508, 23);
            this.nE6Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE6Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE6Fh.Name = "nE6Fh";
            this.nE6Fh.Size = new System.Drawing.Size(38, 22);
            this.nE6Fh.TabIndex = 821;
            this.nE6Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE6Fh.ValueChanged += new System.EventHandler(this.nE6Fh_ValueChanged);
            // 
            // nE7Ch
            // 
            this.nE7Ch.BackColor = System.Drawing.Color.White;
            this.nE7Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE7Ch.Hexadecimal = true;
            this.nE7Ch.Location = new System.Drawing.Point(700, 115);
            this.nE7Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE7Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE7Ch.Name = "nE7Ch";
            this.nE7Ch.Size = new System.Drawing.Size(38, 22);
            this.nE7Ch.TabIndex = 901;
            this.nE7Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE7Ch.ValueChanged += new System.EventHandler(this.nE7Ch_ValueChanged);
            // 
            // nE4Bh
            // 
            this.nE4Bh.BackColor = System.Drawing.Color.White;
            this.nE4Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Bh.Hexadecimal = true;
            this.nE4Bh.Location = new System.Drawing.Point(128, 147);
            this.nE4Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Bh.Name = "nE4Bh";
            this.nE4Bh.ReadOnly = true;
            this.nE4Bh.Size = new System.Drawing.Size(38, 22);
            this.nE4Bh.TabIndex = 937;
            this.nE4Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Bh.ValueChanged += new System.EventHandler(this.nE4Bh_ValueChanged);
            // 
            // nE61h
            // 
            this.nE61h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE61h.Hexadecimal = true;
            this.nE61h.Location = new System.Drawing.Point(508, 457);
            this.nE61h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE61h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE61h.Name = "nE61h";
            this.nE61h.Size = new System.Drawing.Size(38, 22);
            this.nE61h.TabIndex = 807;
            this.nE61h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE61h.ValueChanged += new System.EventHandler(this.nE61h_ValueChanged);
            // 
            // nE4Ch
            // 
            this.nE4Ch.BackColor = System.Drawing.Color.White;
            this.nE4Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Ch.Hexadecimal = true;
            this.nE4Ch.Location = new System.Drawing.Point(128, 116);
            this.nE4Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Ch.Name = "nE4Ch";
            this.nE4Ch.ReadOnly = true;
            this.nE4Ch.Size = new System.Drawing.Size(38, 22);
            this.nE4Ch.TabIndex = 936;
            this.nE4Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Ch.ValueChanged += new System.EventHandler(this.nE4Ch_ValueChanged);
            // 
            // nE62h
            // 
            this.nE62h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE62h.Hexadecimal = true;
            this.nE62h.Location = new System.Drawing.Point(508, 426);
            this.nE62h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE62h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE62h.Name = "nE62h";
            this.nE62h.Size = new System.Drawing.Size(38, 22);
            this.nE62h.TabIndex = 808;
            this.nE62h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE62h.ValueChanged += new System.EventHandler(this.nE62h_ValueChanged);
            // 
            // lbl03h
            // 
            this.lbl03h.AutoSize = true;
            this.lbl03h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl03h.Location = new System.Drawing.Point(19, 398);
            this.lbl03h.Name = "lbl03h";
            this.lbl03h.Size = new System.Drawing.Size(29, 16);
            this.lbl03h.TabIndex = 934;
            this.lbl03h.Text = "43h";
            // 
            // nE6Eh
            // 
            this.nE6Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE6Eh.Hexadecimal = true;
            this.nE6Eh.Location = new System.Drawing.Point(508, 54);
            this.nE6Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE6Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE6Eh.Name = "nE6Eh";
            this.nE6Eh.Size = new System.Drawing.Size(38, 22);
            this.nE6Eh.TabIndex = 820;
            this.nE6Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE6Eh.ValueChanged += new System.EventHandler(this.nE6Eh_ValueChanged);
            // 
            // txtE40h
            // 
            this.txtE40h.BackColor = System.Drawing.Color.White;
            this.txtE40h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE40h.Location = new System.Drawing.Point(56, 488);
            this.txtE40h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE40h.MaxLength = 8;
            this.txtE40h.Name = "txtE40h";
            this.txtE40h.ReadOnly = true;
            this.txtE40h.Size = new System.Drawing.Size(63, 22);
            this.txtE40h.TabIndex = 915;
            this.txtE40h.TabStop = false;
            this.txtE40h.TextChanged += new System.EventHandler(this.txtE40h_TextChanged);
            // 
            // txtE41h
            // 
            this.txtE41h.BackColor = System.Drawing.Color.White;
            this.txtE41h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE41h.Location = new System.Drawing.Point(56, 457);
            this.txtE41h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE41h.MaxLength = 8;
            this.txtE41h.Name = "txtE41h";
            this.txtE41h.ReadOnly = true;
            this.txtE41h.Size = new System.Drawing.Size(63, 22);
            this.txtE41h.TabIndex = 913;
            this.txtE41h.TabStop = false;
            this.txtE41h.TextChanged += new System.EventHandler(this.txtE41h_TextChanged);
            // 
            // txtE42h
            // 
            this.txtE42h.BackColor = System.Drawing.Color.White;
            this.txtE42h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE42h.Location = new System.Drawing.Point(56, 426);
            this.txtE42h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE42h.MaxLength = 8;
            this.txtE42h.Name = "txtE42h";
            this.txtE42h.ReadOnly = true;
            this.txtE42h.Size = new System.Drawing.Size(63, 22);
            this.txtE42h.TabIndex = 911;
            this.txtE42h.TabStop = false;
            this.txtE42h.TextChanged += new System.EventHandler(this.txtE42h_TextChanged);
            // 
            // nE43h
            // 
            this.nE43h.BackColor = System.Drawing.Color.White;
            this.nE43h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE43h.Hexadecimal = true;
            this.nE43h.Location = new System.Drawing.Point(128, 395);
            this.nE43h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE43h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE43h.Name = "nE43h";
            this.nE43h.ReadOnly = true;
            this.nE43h.Size = new System.Drawing.Size(38, 22);
            this.nE43h.TabIndex = 945;
            this.nE43h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE43h.ValueChanged += new System.EventHandler(this.nE43h_ValueChanged);
            // 
            // txtE4Dh
            // 
            this.txtE4Dh.BackColor = System.Drawing.Color.White;
            this.txtE4Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Dh.Location = new System.Drawing.Point(56, 85);
            this.txtE4Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Dh.MaxLength = 8;
            this.txtE4Dh.Name = "txtE4Dh";
            this.txtE4Dh.ReadOnly = true;
            this.txtE4Dh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Dh.TabIndex = 870;
            this.txtE4Dh.TabStop = false;
            this.txtE4Dh.TextChanged += new System.EventHandler(this.txtE4Dh_TextChanged);
            // 
            // lbl0Dh
            // 
            this.lbl0Dh.AutoSize = true;
            this.lbl0Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Dh.Location = new System.Drawing.Point(19, 88);
            this.lbl0Dh.Name = "lbl0Dh";
            this.lbl0Dh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Dh.TabIndex = 869;
            this.lbl0Dh.Text = "4Dh";
            // 
            // txtE4Eh
            // 
            this.txtE4Eh.BackColor = System.Drawing.Color.White;
            this.txtE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Eh.Location = new System.Drawing.Point(56, 54);
            this.txtE4Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Eh.MaxLength = 8;
            this.txtE4Eh.Name = "txtE4Eh";
            this.txtE4Eh.ReadOnly = true;
            this.txtE4Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Eh.TabIndex = 868;
            this.txtE4Eh.TabStop = false;
            this.txtE4Eh.TextChanged += new System.EventHandler(this.txtE4Eh_TextChanged);
            // 
            // lbl0Eh
            // 
            this.lbl0Eh.AutoSize = true;
            this.lbl0Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Eh.Location = new System.Drawing.Point(19, 57);
            this.lbl0Eh.Name = "lbl0Eh";
            this.lbl0Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl0Eh.TabIndex = 867;
            this.lbl0Eh.Text = "4Eh";
            // 
            // txtE4Fh
            // 
            this.txtE4Fh.BackColor = System.Drawing.Color.White;
            this.txtE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4Fh.Location = new System.Drawing.Point(56, 23);
            this.txtE4Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE4Fh.MaxLength = 8;
            this.txtE4Fh.Name = "txtE4Fh";
            this.txtE4Fh.ReadOnly = true;
            this.txtE4Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE4Fh.TabIndex = 866;
            this.txtE4Fh.TabStop = false;
            this.txtE4Fh.TextChanged += new System.EventHandler(this.txtE4Fh_TextChanged);
            // 
            // lbl0Fh
            // 
            this.lbl0Fh.AutoSize = true;
            this.lbl0Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl0Fh.Location = new System.Drawing.Point(19, 26);
            this.lbl0Fh.Name = "lbl0Fh";
            this.lbl0Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl0Fh.TabIndex = 865;
            this.lbl0Fh.Text = "4Fh";
            // 
            // txtE63h
            // 
            this.txtE63h.BackColor = System.Drawing.Color.White;
            this.txtE63h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE63h.Location = new System.Drawing.Point(436, 395);
            this.txtE63h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE63h.MaxLength = 8;
            this.txtE63h.Name = "txtE63h";
            this.txtE63h.ReadOnly = true;
            this.txtE63h.Size = new System.Drawing.Size(63, 22);
            this.txtE63h.TabIndex = 864;
            this.txtE63h.TabStop = false;
            this.txtE63h.TextChanged += new System.EventHandler(this.txtE63h_TextChanged);
            // 
            // lbl23h
            // 
            this.lbl23h.AutoSize = true;
            this.lbl23h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl23h.Location = new System.Drawing.Point(399, 398);
            this.lbl23h.Name = "lbl23h";
            this.lbl23h.Size = new System.Drawing.Size(29, 16);
            this.lbl23h.TabIndex = 863;
            this.lbl23h.Text = "63h";
            // 
            // txtE64h
            // 
            this.txtE64h.BackColor = System.Drawing.Color.White;
            this.txtE64h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE64h.Location = new System.Drawing.Point(436, 364);
            this.txtE64h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE64h.MaxLength = 8;
            this.txtE64h.Name = "txtE64h";
            this.txtE64h.ReadOnly = true;
            this.txtE64h.Size = new System.Drawing.Size(63, 22);
            this.txtE64h.TabIndex = 862;
            this.txtE64h.TabStop = false;
            this.txtE64h.TextChanged += new System.EventHandler(this.txtE64h_TextChanged);
            // 
            // lbl24h
            // 
            this.lbl24h.AutoSize = true;
            this.lbl24h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl24h.Location = new System.Drawing.Point(399, 367);
            this.lbl24h.Name = "lbl24h";
            this.lbl24h.Size = new System.Drawing.Size(29, 16);
            this.lbl24h.TabIndex = 861;
            this.lbl24h.Text = "64h";
            // 
            // txtE65h
            // 
            this.txtE65h.BackColor = System.Drawing.Color.White;
            this.txtE65h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE65h.Location = new System.Drawing.Point(436, 333);
            this.txtE65h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE65h.MaxLength = 8;
            this.txtE65h.Name = "txtE65h";
            this.txtE65h.ReadOnly = true;
            this.txtE65h.Size = new System.Drawing.Size(63, 22);
            this.txtE65h.TabIndex = 860;
            this.txtE65h.TabStop = false;
            this.txtE65h.TextChanged += new System.EventHandler(this.txtE65h_TextChanged);
            // 
            // lbl25h
            // 
            this.lbl25h.AutoSize = true;
            this.lbl25h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl25h.Location = new System.Drawing.Point(399, 336);
            this.lbl25h.Name = "lbl25h";
            this.lbl25h.Size = new System.Drawing.Size(29, 16);
            this.lbl25h.TabIndex = 859;
            this.lbl25h.Text = "65h";
            // 
            // txtE68h
            // 
            this.txtE68h.BackColor = System.Drawing.Color.White;
            this.txtE68h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE68h.Location = new System.Drawing.Point(436, 240);
            this.txtE68h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE68h.MaxLength = 8;
            this.txtE68h.Name = "txtE68h";
            this.txtE68h.ReadOnly = true;
            this.txtE68h.Size = new System.Drawing.Size(63, 22);
            this.txtE68h.TabIndex = 854;
            this.txtE68h.TabStop = false;
            this.txtE68h.TextChanged += new System.EventHandler(this.txtE68h_TextChanged);
            // 
            // lbl28h
            // 
            this.lbl28h.AutoSize = true;
            this.lbl28h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl28h.Location = new System.Drawing.Point(399, 243);
            this.lbl28h.Name = "lbl28h";
            this.lbl28h.Size = new System.Drawing.Size(29, 16);
            this.lbl28h.TabIndex = 853;
            this.lbl28h.Text = "68h";
            // 
            // txtE69h
            // 
            this.txtE69h.BackColor = System.Drawing.Color.White;
            this.txtE69h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE69h.Location = new System.Drawing.Point(436, 209);
            this.txtE69h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE69h.MaxLength = 8;
            this.txtE69h.Name = "txtE69h";
            this.txtE69h.ReadOnly = true;
            this.txtE69h.Size = new System.Drawing.Size(63, 22);
            this.txtE69h.TabIndex = 852;
            this.txtE69h.TabStop = false;
            this.txtE69h.TextChanged += new System.EventHandler(this.txtE69h_TextChanged);
            // 
            // lbl29h
            // 
            this.lbl29h.AutoSize = true;
            this.lbl29h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl29h.Location = new System.Drawing.Point(399, 212);
            this.lbl29h.Name = "lbl29h";
            this.lbl29h.Size = new System.Drawing.Size(29, 16);
            this.lbl29h.TabIndex = 851;
            this.lbl29h.Text = "69h";
            // 
            // txtE6Ah
            // 
            this.txtE6Ah.BackColor = System.Drawing.Color.White;
            this.txtE6Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE6Ah.Location = new System.Drawing.Point(436, 178);
            this.txtE6Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE6Ah.MaxLength = 8;
            this.txtE6Ah.Name = "txtE6Ah";
            this.txtE6Ah.ReadOnly = true;
            this.txtE6Ah.Size = new System.Drawing.Size(63, 22);
            this.txtE6Ah.TabIndex = 850;
            this.txtE6Ah.TabStop = false;
            this.txtE6Ah.TextChanged += new System.EventHandler(this.txtE6Ah_TextChanged);
            // 
            // lbl2Ah
            // 
            this.lbl2Ah.AutoSize = true;
            this.lbl2Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Ah.Location = new System.Drawing.Point(399, 181);
            this.lbl2Ah.Name = "lbl2Ah";
            this.lbl2Ah.Size = new System.Drawing.Size(31, 16);
            this.lbl2Ah.TabIndex = 849;
            this.lbl2Ah.Text = "6Ah";
            // 
            // txtE6Bh
            // 
            this.txtE6Bh.BackColor = System.Drawing.Color.White;
            this.txtE6Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE6Bh.Location = new System.Drawing.Point(436, 147);
            this.txtE6Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE6Bh.MaxLength = 8;
            this.txtE6Bh.Name = "txtE6Bh";
            this.txtE6Bh.ReadOnly = true;
            this.txtE6Bh.Size = new System.Drawing.Size(63, 22);
            this.txtE6Bh.TabIndex = 848;
            this.txtE6Bh.TabStop = false;
            this.txtE6Bh.TextChanged += new System.EventHandler(this.txtE6Bh_TextChanged);
            // 
            // lbl2Bh
            // 
            this.lbl2Bh.AutoSize = true;
            this.lbl2Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Bh.Location = new System.Drawing.Point(399, 150);
            this.lbl2Bh.Name = "lbl2Bh";
            this.lbl2Bh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Bh.TabIndex = 847;
            this.lbl2Bh.Text = "6Bh";
            // 
            // txtE6Ch
            // 
            this.txtE6Ch.BackColor = System.Drawing.Color.White;
            this.txtE6Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE6Ch.Location = new System.Drawing.Point(436, 116);
            this.txtE6Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE6Ch.MaxLength = 8;
            this.txtE6Ch.Name = "txtE6Ch";
            this.txtE6Ch.ReadOnly = true;
            this.txtE6Ch.Size = new System.Drawing.Size(63, 22);
            this.txtE6Ch.TabIndex = 846;
            this.txtE6Ch.TabStop = false;
            this.txtE6Ch.TextChanged += new System.EventHandler(this.txt6Ch_TextChanged);
            // 
            // lbl2Ch
            // 
            this.lbl2Ch.AutoSize = true;
            this.lbl2Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Ch.Location = new System.Drawing.Point(399, 119);
            this.lbl2Ch.Name = "lbl2Ch";
            this.lbl2Ch.Size = new System.Drawing.Size(31, 16);
            this.lbl2Ch.TabIndex = 845;
            this.lbl2Ch.Text = "6Ch";
            // 
            // txtE6Eh
            // 
            this.txtE6Eh.BackColor = System.Drawing.Color.White;
            this.txtE6Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE6Eh.Location = new System.Drawing.Point(436, 54);
            this.txtE6Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE6Eh.MaxLength = 8;
            this.txtE6Eh.Name = "txtE6Eh";
            this.txtE6Eh.ReadOnly = true;
            this.txtE6Eh.Size = new System.Drawing.Size(63, 22);
            this.txtE6Eh.TabIndex = 844;
            this.txtE6Eh.TabStop = false;
            this.txtE6Eh.TextChanged += new System.EventHandler(this.txtE6Eh_TextChanged);
            // 
            // lbl2Eh
            // 
            this.lbl2Eh.AutoSize = true;
            this.lbl2Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Eh.Location = new System.Drawing.Point(399, 57);
            this.lbl2Eh.Name = "lbl2Eh";
            this.lbl2Eh.Size = new System.Drawing.Size(31, 16);
            this.lbl2Eh.TabIndex = 843;
            this.lbl2Eh.Text = "6Eh";
            // 
            // txtE6Fh
            // 
            this.txtE6Fh.BackColor = System.Drawing.Color.White;
            this.txtE6Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE6Fh.Location = new System.Drawing.Point(436, 23);
            this.txtE6Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE6Fh.MaxLength = 8;
            this.txtE6Fh.Name = "txtE6Fh";
            this.txtE6Fh.ReadOnly = true;
            this.txtE6Fh.Size = new System.Drawing.Size(63, 22);
            this.txtE6Fh.TabIndex = 842;
            this.txtE6Fh.TabStop = false;
            this.txtE6Fh.TextChanged += new System.EventHandler(this.txtE6Fh_TextChanged);
            // 
            // lbl2Fh
            // 
            this.lbl2Fh.AutoSize = true;
            this.lbl2Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Fh.Location = new System.Drawing.Point(399, 26);
            this.lbl2Fh.Name = "lbl2Fh";
            this.lbl2Fh.Size = new System.Drawing.Size(30, 16);
            this.lbl2Fh.TabIndex = 841;
            this.lbl2Fh.Text = "6Fh";
            // 
            // txtE61h
            // 
            this.txtE61h.BackColor = System.Drawing.Color.White;
            this.txtE61h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE61h.Location = new System.Drawing.Point(436, 457);
            this.txtE61h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE61h.MaxLength = 8;
            this.txtE61h.Name = "txtE61h";
            this.txtE61h.ReadOnly = true;
            this.txtE61h.Size = new System.Drawing.Size(63, 22);
            this.txtE61h.TabIndex = 840;
            this.txtE61h.TabStop = false;
            this.txtE61h.TextChanged += new System.EventHandler(this.txt61h_TextChanged);
            // 
            // lbl21h
            // 
            this.lbl21h.AutoSize = true;
            this.lbl21h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl21h.Location = new System.Drawing.Point(399, 460);
            this.lbl21h.Name = "lbl21h";
            this.lbl21h.Size = new System.Drawing.Size(29, 16);
            this.lbl21h.TabIndex = 839;
            this.lbl21h.Text = "61h";
            // 
            // txtE62h
            // 
            this.txtE62h.BackColor = System.Drawing.Color.White;
            this.txtE62h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE62h.Location = new System.Drawing.Point(436, 426);
            this.txtE62h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE62h.MaxLength = 8;
            this.txtE62h.Name = "txtE62h";
            this.txtE62h.ReadOnly = true;
            this.txtE62h.Size = new System.Drawing.Size(63, 22);
            this.txtE62h.TabIndex = 838;
            this.txtE62h.TabStop = false;
            this.txtE62h.TextChanged += new System.EventHandler(this.txtE62h_TextChanged);
            // 
            // lbl22h
            // 
            this.lbl22h.AutoSize = true;
            this.lbl22h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl22h.Location = new System.Drawing.Point(399, 429);
            this.lbl22h.Name = "lbl22h";
            this.lbl22h.Size = new System.Drawing.Size(29, 16);
            this.lbl22h.TabIndex = 837;
            this.lbl22h.Text = "62h";
            // 
            // nE4Dh
            // 
            this.nE4Dh.BackColor = System.Drawing.Color.White;
            this.nE4Dh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Dh.Hexadecimal = true;
            this.nE4Dh.Location = new System.Drawing.Point(128, 85);
            this.nE4Dh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Dh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Dh.Name = "nE4Dh";
            this.nE4Dh.ReadOnly = true;
            this.nE4Dh.Size = new System.Drawing.Size(38, 22);
            this.nE4Dh.TabIndex = 872;
            this.nE4Dh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Dh.ValueChanged += new System.EventHandler(this.nE4Dh_ValueChanged);
            // 
            // nE4Eh
            // 
            this.nE4Eh.BackColor = System.Drawing.Color.White;
            this.nE4Eh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Eh.Hexadecimal = true;
            this.nE4Eh.Location = new System.Drawing.Point(128, 54);
            this.nE4Eh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Eh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Eh.Name = "nE4Eh";
            this.nE4Eh.ReadOnly = true;
            this.nE4Eh.Size = new System.Drawing.Size(38, 22);
            this.nE4Eh.TabIndex = 871;
            this.nE4Eh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Eh.ValueChanged += new System.EventHandler(this.nE4Eh_ValueChanged);
            // 
            // nE4Fh
            // 
            this.nE4Fh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE4Fh.Hexadecimal = true;
            this.nE4Fh.Location = new System.Drawing.Point(128, 23);
            this.nE4Fh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE4Fh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE4Fh.Name = "nE4Fh";
            this.nE4Fh.Size = new System.Drawing.Size(38, 22);
            this.nE4Fh.TabIndex = 789;
            this.nE4Fh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE4Fh.ValueChanged += new System.EventHandler(this.nE4Fh_ValueChanged);
            // 
            // nE63h
            // 
            this.nE63h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE63h.Hexadecimal = true;
            this.nE63h.Location = new System.Drawing.Point(508, 395);
            this.nE63h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE63h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE63h.Name = "nE63h";
            this.nE63h.Size = new System.Drawing.Size(38, 22);
            this.nE63h.TabIndex = 809;
            this.nE63h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE63h.ValueChanged += new System.EventHandler(this.nE63h_ValueChanged);
            // 
            // nE64h
            // 
            this.nE64h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE64h.Hexadecimal = true;
            this.nE64h.Location = new System.Drawing.Point(508, 364);
            this.nE64h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE64h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE64h.Name = "nE64h";
            this.nE64h.Size = new System.Drawing.Size(38, 22);
            this.nE64h.TabIndex = 810;
            this.nE64h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE64h.ValueChanged += new System.EventHandler(this.nE64h_ValueChanged);
            // 
            // nE65h
            // 
            this.nE65h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE65h.Hexadecimal = true;
            this.nE65h.Location = new System.Drawing.Point(508, 333);
            this.nE65h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE65h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE65h.Name = "nE65h";
            this.nE65h.Size = new System.Drawing.Size(38, 22);
            this.nE65h.TabIndex = 811;
            this.nE65h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE65h.ValueChanged += new System.EventHandler(this.nE65h_ValueChanged);
            // 
            // nE68h
            // 
            this.nE68h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE68h.Hexadecimal = true;
            this.nE68h.Location = new System.Drawing.Point(508, 240);
            this.nE68h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE68h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE68h.Name = "nE68h";
            this.nE68h.Size = new System.Drawing.Size(38, 22);
            this.nE68h.TabIndex = 814;
            this.nE68h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE68h.ValueChanged += new System.EventHandler(this.nE68h_ValueChanged);
            // 
            // nE69h
            // 
            this.nE69h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE69h.Hexadecimal = true;
            this.nE69h.Location = new System.Drawing.Point(508, 209);
            this.nE69h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE69h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE69h.Name = "nE69h";
            this.nE69h.Size = new System.Drawing.Size(38, 22);
            this.nE69h.TabIndex = 815;
            this.nE69h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE69h.ValueChanged += new System.EventHandler(this.nE69h_ValueChanged);
            // 
            // nE6Ah
            // 
            this.nE6Ah.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE6Ah.Hexadecimal = true;
            this.nE6Ah.Location = new System.Drawing.Point(508, 178);
            this.nE6Ah.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE6Ah.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE6Ah.Name = "nE6Ah";
            this.nE6Ah.Size = new System.Drawing.Size(38, 22);
            this.nE6Ah.TabIndex = 816;
            this.nE6Ah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE6Ah.ValueChanged += new System.EventHandler(this.nE6Ah_ValueChanged);
            // 
            // nE6Bh
            // 
            this.nE6Bh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE6Bh.Hexadecimal = true;
            this.nE6Bh.Location = new System.Drawing.Point(508, 147);
            this.nE6Bh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE6Bh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE6Bh.Name = "nE6Bh";
            this.nE6Bh.Size = new System.Drawing.Size(38, 22);
            this.nE6Bh.TabIndex = 817;
            this.nE6Bh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE6Bh.ValueChanged += new System.EventHandler(this.nE6Bh_ValueChanged);
            // 
            // nE6Ch
            // 
            this.nE6Ch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE6Ch.Hexadecimal = true;
            this.nE6Ch.Location = new System.Drawing.Point(508, 116);
            this.nE6Ch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE6Ch.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE6Ch.Name = "nE6Ch";
            this.nE6Ch.Size = new System.Drawing.Size(38, 22);
            this.nE6Ch.TabIndex = 818;
            this.nE6Ch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE6Ch.ValueChanged += new System.EventHandler(this.nE6Ch_ValueChanged);
            // 
            // txtE66h
            // 
            this.txtE66h.BackColor = System.Drawing.Color.White;
            this.txtE66h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE66h.Location = new System.Drawing.Point(436, 302);
            this.txtE66h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE66h.MaxLength = 8;
            this.txtE66h.Name = "txtE66h";
            this.txtE66h.ReadOnly = true;
            this.txtE66h.Size = new System.Drawing.Size(63, 22);
            this.txtE66h.TabIndex = 858;
            this.txtE66h.TabStop = false;
            this.txtE66h.TextChanged += new System.EventHandler(this.txtE66h_TextChanged);
            // 
            // lbl26h
            // 
            this.lbl26h.AutoSize = true;
            this.lbl26h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl26h.Location = new System.Drawing.Point(399, 305);
            this.lbl26h.Name = "lbl26h";
            this.lbl26h.Size = new System.Drawing.Size(29, 16);
            this.lbl26h.TabIndex = 857;
            this.lbl26h.Text = "66h";
            // 
            // txtE67h
            // 
            this.txtE67h.BackColor = System.Drawing.Color.White;
            this.txtE67h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE67h.Location = new System.Drawing.Point(436, 271);
            this.txtE67h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtE67h.MaxLength = 8;
            this.txtE67h.Name = "txtE67h";
            this.txtE67h.ReadOnly = true;
            this.txtE67h.Size = new System.Drawing.Size(63, 22);
            this.txtE67h.TabIndex = 856;
            this.txtE67h.TabStop = false;
            this.txtE67h.TextChanged += new System.EventHandler(this.txtE67h_TextChanged);
            // 
            // lbl27h
            // 
            this.lbl27h.AutoSize = true;
            this.lbl27h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl27h.Location = new System.Drawing.Point(399, 274);
            this.lbl27h.Name = "lbl27h";
            this.lbl27h.Size = new System.Drawing.Size(29, 16);
            this.lbl27h.TabIndex = 855;
            this.lbl27h.Text = "67h";
            // 
            // nE66h
            // 
            this.nE66h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE66h.Hexadecimal = true;
            this.nE66h.Location = new System.Drawing.Point(508, 302);
            this.nE66h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE66h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE66h.Name = "nE66h";
            this.nE66h.Size = new System.Drawing.Size(38, 22);
            this.nE66h.TabIndex = 812;
            this.nE66h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE66h.ValueChanged += new System.EventHandler(this.nE66h_ValueChanged);
            // 
            // nE67h
            // 
            this.nE67h.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nE67h.Hexadecimal = true;
            this.nE67h.Location = new System.Drawing.Point(508, 271);
            this.nE67h.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nE67h.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nE67h.Name = "nE67h";
            this.nE67h.Size = new System.Drawing.Size(38, 22);
            this.nE67h.TabIndex = 813;
            this.nE67h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nE67h.ValueChanged += new System.EventHandler(this.nE67h_ValueChanged);
            // 
            // ExtMemMapOpendialog
            // 
            this.ExtMemMapOpendialog.DefaultExt = "txt";
            this.ExtMemMapOpendialog.FileName = "openFileDialog1";
            this.ExtMemMapOpendialog.Filter = "All files (*.*)|*.* ";
            // 
            // ExtMemMapSavedialog
            // 
            this.ExtMemMapSavedialog.DefaultExt = "txt";
            this.ExtMemMapSavedialog.FileName = "*.*";
            this.ExtMemMapSavedialog.Filter = "All files (*.*)|*.* ";
            // 
            // Extended_MemoryMapBMG160
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(879, 694);
            this.Controls.Add(this.ixdeDex1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Extended_MemoryMapBMG160";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Extended MemoryMap - BMG160";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Extended_MemoryMapBMG160_FormClosing);
            this.Load += new System.EventHandler(this.Extended_MemoryMapBMG160_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ixdeDex1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Legends.ResumeLayout(false);
            this.Legends.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE50h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE51h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE52h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE54h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE55h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE56h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE57h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE58h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE59h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE53h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE5Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE40h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE70h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE41h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE77h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE42h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE71h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE78h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE72h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE79h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE73h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE74h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE75h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE76h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE44h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE60h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE45h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE46h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE47h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE48h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE49h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE7Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE61h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE62h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE43h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Eh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE4Fh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE63h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE64h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE65h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE68h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE69h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Ah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Bh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE6Ch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE66h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nE67h)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
