/*
 * Builds a Windows Forms dialog for viewing and editing BMG160 register values, using hex numeric
 * controls, text boxes, labels and buttons for reading, writing, loading and saving an image.
 * Register data reaches the dialog only through MemoryMapDlgInit, which asks the owning CBMG160
 * form for its register image. Only when that read reports success are the bytes copied into
 * cRegisterVariable_BMG160 and its EE temp values set up. The constructor only builds the
 * controls, and the Load handler refreshes the binary view when the form first loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class Extended_MemoryMapBMG160 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the most recent result of the owner's image read; it is set only in
		/// MemoryMapDlgInit, and its b_readstatus flag decides whether A_ImageRegister_U8R is used.
		/// </summary>
		private CBMG160.ts_BMG160ImageRegister s_BMG160ImageRegister;
		private byte[] A_TempRegisterValues;
		private System.IO.StreamWriter sw;
		public Label label1;
		private Panel panel2;
		private IxdeDex.IxdeDex ixdeDex1;
		private TabPage tabPage1;
		private Panel panel1;
		private Button btnSaveMemoryMap;
		private Button btnWriteImage;
		private Button btnLoadMemoryMap;
		private Button btnReadImage;
		private HexNumericUpDown nE50h;
		private HexNumericUpDown nE51h;
		private HexNumericUpDown nE52h;
		private TextBox txtE53h;
		private TextBox txtE54h;
		private Label label3;
		private TextBox txtE55h;
		private Label label4;
		private TextBox txtE56h;
		private Label label5;
		private TextBox txtE57h;
		private Label label6;
		private TextBox txtE58h;
		private Label label7;
		private TextBox txtE59h;
		private Label label8;
		private TextBox txtE5Ah;
		private Label label9;
		private TextBox txtE5Bh;
		private Label label10;
		private TextBox txtE5Ch;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private HexNumericUpDown nE54h;
		private HexNumericUpDown nE55h;
		private HexNumericUpDown nE56h;
		private HexNumericUpDown nE57h;
		private HexNumericUpDown nE58h;
		private HexNumericUpDown nE59h;
		private HexNumericUpDown nE5Ah;
		private HexNumericUpDown nE5Bh;
		private HexNumericUpDown nE5Ch;
		private Label label15;
		private TextBox txtE50h;
		private TextBox txtE51h;
		private TextBox txtE52h;
		private HexNumericUpDown nE53h;
		private TextBox txtE5Dh;
		private Label label16;
		private TextBox txtE5Eh;
		private Label label17;
		private TextBox txtE5Fh;
		private Label label18;
		private HexNumericUpDown nE5Dh;
		private HexNumericUpDown nE5Eh;
		private HexNumericUpDown nE5Fh;
		private HexNumericUpDown nE7Fh;
		private HexNumericUpDown nE40h;
		private HexNumericUpDown nE70h;
		private HexNumericUpDown nE7Eh;
		private HexNumericUpDown nE41h;
		private TextBox txtE77h;
		private HexNumericUpDown nE77h;
		private TextBox txtE78h;
		private Label lbl37h;
		private TextBox txtE70h;
		private TextBox txtE7Eh;
		private Label lbl38h;
		private HexNumericUpDown nE42h;
		private Label lbl30h;
		private TextBox txtE79h;
		private Label lbl39h;
		private Label lbl3Eh;
		private TextBox txtE43h;
		private HexNumericUpDown nE71h;
		private TextBox txtE7Fh;
		private HexNumericUpDown nE78h;
		private TextBox txtE44h;
		private HexNumericUpDown nE72h;
		private HexNumericUpDown nE79h;
		private Label lbl3Fh;
		private Label lbl04h;
		private TextBox txtE73h;
		private TextBox txtE45h;
		private Label lbl33h;
		private Label lbl05h;
		private TextBox txtE74h;
		private TextBox txtE46h;
		private Label lbl34h;
		private Label lbl06h;
		private TextBox txtE7Ah;
		private TextBox txtE75h;
		private Label lbl3Ah;
		private TextBox txtE47h;
		private TextBox txtE7Dh;
		private Label lbl35h;
		private Label lbl3Dh;
		private Label lbl07h;
		private TextBox txtE71h;
		private HexNumericUpDown nE7Dh;
		private TextBox txtE48h;
		private Label lbl31h;
		private Label lbl08h;
		private TextBox txtE72h;
		private TextBox txtE49h;
		private Label lbl32h;
		private Label lbl09h;
		private HexNumericUpDown nE73h;
		private TextBox txtE4Ah;
		private HexNumericUpDown nE7Ah;
		private HexNumericUpDown nE74h;
		private Label lbl0Ah;
		private HexNumericUpDown nE75h;
		private TextBox txtE4Bh;
		private TextBox txtE76h;
		private Label lbl0Bh;
		private Label lbl36h;
		private TextBox txtE4Ch;
		private Label lbl0Ch;
		private TextBox txtE7Bh;
		private Label lbl00h;
		private Label lbl3Bh;
		private Label lbl01h;
		private HexNumericUpDown nE76h;
		private TextBox txtE7Ch;
		private Label lbl02h;
		private Label lbl3Ch;
		private HexNumericUpDown nE44h;
		private HexNumericUpDown nE60h;
		private HexNumericUpDown nE45h;
		private TextBox txtE60h;
		private HexNumericUpDown nE46h;
		private Label lbl20h;
		private HexNumericUpDown nE47h;
		private TextBox txtE6Dh;
		private HexNumericUpDown nE48h;
		private Label lbl2Dh;
		private HexNumericUpDown nE49h;
		private HexNumericUpDown nE6Dh;
		private HexNumericUpDown nE7Bh;
		private HexNumericUpDown nE4Ah;
		private HexNumericUpDown nE6Fh;
		private HexNumericUpDown nE7Ch;
		private HexNumericUpDown nE4Bh;
		private HexNumericUpDown nE61h;
		private HexNumericUpDown nE4Ch;
		private HexNumericUpDown nE62h;
		private Label lbl03h;
		private HexNumericUpDown nE6Eh;
		private TextBox txtE40h;
		private TextBox txtE41h;
		private TextBox txtE42h;
		private HexNumericUpDown nE43h;
		private TextBox txtE4Dh;
		private Label lbl0Dh;
		private TextBox txtE4Eh;
		private Label lbl0Eh;
		private TextBox txtE4Fh;
		private Label lbl0Fh;
		private TextBox txtE63h;
		private Label lbl23h;
		private TextBox txtE64h;
		private Label lbl24h;
		private TextBox txtE65h;
		private Label lbl25h;
		private TextBox txtE68h;
		private Label lbl28h;
		private TextBox txtE69h;
		private Label lbl29h;
		private TextBox txtE6Ah;
		private Label lbl2Ah;
		private TextBox txtE6Bh;
		private Label lbl2Bh;
		private TextBox txtE6Ch;
		private Label lbl2Ch;
		private TextBox txtE6Eh;
		private Label lbl2Eh;
		private TextBox txtE6Fh;
		private Label lbl2Fh;
		private TextBox txtE61h;
		private Label lbl21h;
		private TextBox txtE62h;
		private Label lbl22h;
		private HexNumericUpDown nE4Dh;
		private HexNumericUpDown nE4Eh;
		private HexNumericUpDown nE4Fh;
		private HexNumericUpDown nE63h;
		private HexNumericUpDown nE64h;
		private HexNumericUpDown nE65h;
		private HexNumericUpDown nE68h;
		private HexNumericUpDown nE69h;
		private HexNumericUpDown nE6Ah;
		private HexNumericUpDown nE6Bh;
		private HexNumericUpDown nE6Ch;
		private TextBox txtE66h;
		private Label lbl26h;
		private TextBox txtE67h;
		private Label lbl27h;
		private HexNumericUpDown nE66h;
		private HexNumericUpDown nE67h;
		private GroupBox Legends;
		private PictureBox pictureBox3;
		private Label label26;
		private SaveFileDialog ExtMemMapSavedialog;
		private OpenFileDialog ExtMemMapOpendialog;
		private Button btnEnableExtMemMap1;
		private Button btnEnableExtMemMap2;
		private Button btnDisableExtMemMap;

		/// <summary>
		/// Shared register store, created together with the form, so it is never null even when no
		/// read has succeeded; other code can reach it because it is public.
		/// </summary>
		public cREGVal_BMG160 cRegisterVariable_BMG160 = new cREGVal_BMG160();

		private bool bManuallyChanged = false;

		public string MemoryMapfileName = null;
		private string Filepath = "";

		bool ExtMemMap1 = false;
		bool ExtMemMap2 = false;
		bool Disable = false;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only the controls are created here; no register data is read until MemoryMapDlgInit is
		/// called.
		/// </summary>
		public Extended_MemoryMapBMG160()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once, before the form is first displayed, and refreshes the binary view.
		/// </summary>
		private void Extended_MemoryMapBMG160_Load(object sender, EventArgs e)
		{
			UpdateExtBinaryview();
		}

		/// <summary>
		/// Pulls the register image from the owning form and returns whether the read succeeded.
		/// Owner must already be set to a CBMG160: any other owner type makes the cast throw
		/// InvalidCastException, and a null Owner throws NullReferenceException. On a failed read
		/// it returns false and leaves cRegisterVariable_BMG160 untouched, although
		/// s_BMG160ImageRegister still holds the failed result.
		/// </summary>
		public bool MemoryMapDlgInit()
		{
			// Starts as true and is cleared only when the owner reports a failed read, so any read
			// that does not report failure counts as success.
			bool ExtTrimMemMap = true;
			s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();

			// A failed read skips both register updates below, so earlier contents of the shared
			// store remain in place.
			if (s_BMG160ImageRegister.b_readstatus == false)
			{
				ExtTrimMemMap = false;
			}
			else
			{
				// Copies the image bytes into the shared store first, then sets up its EE temp
				// values; both steps happen only on this success path.
				cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
				cRegisterVariable_BMG160.InitializeEETempRegisterValues();
			}
			// A true result means the shared store holds the bytes just read, and a false result
			// means it has not been refreshed by this call.
			return ExtTrimMemMap;
		}
	}
}
