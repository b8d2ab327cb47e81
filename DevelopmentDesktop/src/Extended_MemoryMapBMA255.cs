/*
 * Holds the control fields and the disposal logic of a Windows Forms class that has one
 * HexNumericUpDown and one TextBox for every hex address from E40h to E7Fh, 64 pairs in all, each
 * pair sharing its address in its names. Captions use two naming schemes: the lbl fields carry the
 * address minus E40h, covering offsets 00h to 0Fh and 20h to 3Fh. No lbl field covers offsets 10h
 * to 1Fh, and the numbered fields label3 to label18 are declared among the E50h to E5Fh controls.
 * Beside the grid sit four buttons, a register image field and a byte array. Dispose releases the
 * components container only on explicit disposal and then always defers to the base Form.
 */
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class Extended_MemoryMapBMA255 : Form
	{
		/// <summary>
		/// This is the only public field, so code outside the class can read or change this label
		/// directly; every other field below is private.
		/// </summary>
		public Label label1;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing is true, which is the explicit Dispose
			// path; on the finalizer path managed objects may already have been finalized, so they
			// are left alone. The null check covers a form whose container was never created.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			// This runs on both paths and runs last, after the container is gone, so the base Form
			// still does its own cleanup; with disposing true, that cleanup includes any child
			// controls the form holds.
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		private System.Windows.Forms.Panel panel2;
		private IxdeDex.IxdeDex ixdeDex1;
		private System.Windows.Forms.TabPage tabPage1;
		/// <summary>
		/// The two image buttons and the two extended map buttons at the end of the block are the
		/// only Button fields, four in all.
		/// </summary>
		private System.Windows.Forms.Button btnWriteImage;
		private System.Windows.Forms.Button btnReadImage;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox Legends;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// HexNumericUpDown is used for every address field, nE40h through nE7Fh. The suffix names
		/// the address, so nE50h pairs with txtE50h, which is declared further down.
		/// </summary>
		private HexNumericUpDown nE50h;
		private HexNumericUpDown nE51h;
		private HexNumericUpDown nE52h;
		/// <summary>
		/// Each txtE field shares its address with exactly one nE field, which gives one TextBox
		/// per HexNumericUpDown. Declaration order is not address order, so find a pair by its
		/// name, not by its position.
		/// </summary>
		private System.Windows.Forms.TextBox txtE53h;
		private System.Windows.Forms.TextBox txtE54h;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtE55h;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtE56h;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtE57h;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtE58h;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtE59h;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtE5Ah;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtE5Bh;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtE5Ch;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private HexNumericUpDown nE54h;
		private HexNumericUpDown nE55h;
		private HexNumericUpDown nE56h;
		private HexNumericUpDown nE57h;
		private HexNumericUpDown nE58h;
		private HexNumericUpDown nE59h;
		private HexNumericUpDown nE5Ah;
		private HexNumericUpDown nE5Bh;
		private HexNumericUpDown nE5Ch;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtE50h;
		private System.Windows.Forms.TextBox txtE51h;
		private System.Windows.Forms.TextBox txtE52h;
		private HexNumericUpDown nE53h;
		private System.Windows.Forms.TextBox txtE5Dh;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtE5Eh;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtE5Fh;
		private System.Windows.Forms.Label label18;
		private HexNumericUpDown nE5Dh;
		private HexNumericUpDown nE5Eh;
		private HexNumericUpDown nE5Fh;
		private HexNumericUpDown nE7Fh;
		private HexNumericUpDown nE40h;
		private HexNumericUpDown nE70h;
		private HexNumericUpDown nE7Eh;
		private HexNumericUpDown nE41h;
		private System.Windows.Forms.TextBox txtE77h;
		private HexNumericUpDown nE77h;
		private System.Windows.Forms.TextBox txtE78h;
		private System.Windows.Forms.Label lbl37h;
		private System.Windows.Forms.TextBox txtE70h;
		private System.Windows.Forms.TextBox txtE7Eh;
		private System.Windows.Forms.Label lbl38h;
		private HexNumericUpDown nE42h;
		private System.Windows.Forms.Label lbl30h;
		private System.Windows.Forms.TextBox txtE79h;
		private System.Windows.Forms.Label lbl39h;
		private System.Windows.Forms.Label lbl3Eh;
		private System.Windows.Forms.TextBox txtE43h;
		private HexNumericUpDown nE71h;
		private System.Windows.Forms.TextBox txtE7Fh;
		private HexNumericUpDown nE78h;
		private System.Windows.Forms.TextBox txtE44h;
		private HexNumericUpDown nE72h;
		private HexNumericUpDown nE79h;
		private System.Windows.Forms.Label lbl3Fh;
		private System.Windows.Forms.Label lbl04h;
		private System.Windows.Forms.TextBox txtE73h;
		private System.Windows.Forms.TextBox txtE45h;
		private System.Windows.Forms.Label lbl33h;
		private System.Windows.Forms.Label lbl05h;
		private System.Windows.Forms.TextBox txtE74h;
		private System.Windows.Forms.TextBox txtE46h;
		private System.Windows.Forms.Label lbl34h;
		private System.Windows.Forms.Label lbl06h;
		private System.Windows.Forms.TextBox txtE7Ah;
		private System.Windows.Forms.TextBox txtE75h;
		private System.Windows.Forms.Label lbl3Ah;
		private System.Windows.Forms.TextBox txtE47h;
		private System.Windows.Forms.TextBox txtE7Dh;
		private System.Windows.Forms.Label lbl35h;
		private System.Windows.Forms.Label lbl3Dh;
		private System.Windows.Forms.Label lbl07h;
		private System.Windows.Forms.TextBox txtE71h;
		private HexNumericUpDown nE7Dh;
		private System.Windows.Forms.TextBox txtE48h;
		private System.Windows.Forms.Label lbl31h;
		private System.Windows.Forms.Label lbl08h;
		private System.Windows.Forms.TextBox txtE72h;
		private System.Windows.Forms.TextBox txtE49h;
		private System.Windows.Forms.Label lbl32h;
		private System.Windows.Forms.Label lbl09h;
		private HexNumericUpDown nE73h;
		private System.Windows.Forms.TextBox txtE4Ah;
		private HexNumericUpDown nE7Ah;
		private HexNumericUpDown nE74h;
		private System.Windows.Forms.Label lbl0Ah;
		private HexNumericUpDown nE75h;
		private System.Windows.Forms.TextBox txtE4Bh;
		private System.Windows.Forms.TextBox txtE76h;
		private System.Windows.Forms.Label lbl0Bh;
		private System.Windows.Forms.Label lbl36h;
		private System.Windows.Forms.TextBox txtE4Ch;
		private System.Windows.Forms.Label lbl0Ch;
		private System.Windows.Forms.TextBox txtE7Bh;
		private System.Windows.Forms.Label lbl00h;
		private System.Windows.Forms.Label lbl3Bh;
		private System.Windows.Forms.Label lbl01h;
		private HexNumericUpDown nE76h;
		private System.Windows.Forms.TextBox txtE7Ch;
		private System.Windows.Forms.Label lbl02h;
		private System.Windows.Forms.Label lbl3Ch;
		private HexNumericUpDown nE44h;
		private HexNumericUpDown nE60h;
		private HexNumericUpDown nE45h;
		private System.Windows.Forms.TextBox txtE60h;
		private HexNumericUpDown nE46h;
		private System.Windows.Forms.Label lbl20h;
		private HexNumericUpDown nE47h;
		private System.Windows.Forms.TextBox txtE6Dh;
		private HexNumericUpDown nE48h;
		/// <summary>
		/// txtE6Dh, declared just above, and lbl2Dh share an offset: 6Dh minus 40h is 2Dh. The same
		/// rule ties lbl00h to E40h and lbl3Fh to E7Fh.
		/// </summary>
		private System.Windows.Forms.Label lbl2Dh;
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
		private System.Windows.Forms.Label lbl03h;
		private HexNumericUpDown nE6Eh;
		private System.Windows.Forms.TextBox txtE40h;
		private System.Windows.Forms.TextBox txtE41h;
		private System.Windows.Forms.TextBox txtE42h;
		private HexNumericUpDown nE43h;
		private System.Windows.Forms.TextBox txtE4Dh;
		private System.Windows.Forms.Label lbl0Dh;
		private System.Windows.Forms.TextBox txtE4Eh;
		private System.Windows.Forms.Label lbl0Eh;
		private System.Windows.Forms.TextBox txtE4Fh;
		private System.Windows.Forms.Label lbl0Fh;
		private System.Windows.Forms.TextBox txtE63h;
		private System.Windows.Forms.Label lbl23h;
		private System.Windows.Forms.TextBox txtE64h;
		private System.Windows.Forms.Label lbl24h;
		private System.Windows.Forms.TextBox txtE65h;
		private System.Windows.Forms.Label lbl25h;
		private System.Windows.Forms.TextBox txtE68h;
		private System.Windows.Forms.Label lbl28h;
		private System.Windows.Forms.TextBox txtE69h;
		private System.Windows.Forms.Label lbl29h;
		private System.Windows.Forms.TextBox txtE6Ah;
		private System.Windows.Forms.Label lbl2Ah;
		private System.Windows.Forms.TextBox txtE6Bh;
		private System.Windows.Forms.Label lbl2Bh;
		private System.Windows.Forms.TextBox txtE6Ch;
		private System.Windows.Forms.Label lbl2Ch;
		private System.Windows.Forms.TextBox txtE6Eh;
		private System.Windows.Forms.Label lbl2Eh;
		private System.Windows.Forms.TextBox txtE6Fh;
		private System.Windows.Forms.Label lbl2Fh;
		private System.Windows.Forms.TextBox txtE61h;
		private System.Windows.Forms.Label lbl21h;
		private System.Windows.Forms.TextBox txtE62h;
		private System.Windows.Forms.Label lbl22h;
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
		private System.Windows.Forms.TextBox txtE66h;
		private System.Windows.Forms.Label lbl26h;
		private System.Windows.Forms.TextBox txtE67h;
		private System.Windows.Forms.Label lbl27h;
		private HexNumericUpDown nE66h;
		private HexNumericUpDown nE67h;
		/// <summary>
		/// Enabling and disabling are split across two separate buttons rather than one toggle
		/// control.
		/// </summary>
		private System.Windows.Forms.Button btnDisableExtMemMap;
		private System.Windows.Forms.Button btnEnableExtMemMap;
		/// <summary>
		/// This state is kept alongside the controls as a value of type
		/// BMA255.ts_BMA255ImageRegister. As a field, it lives as long as the form instance.
		/// </summary>
		private BMA255.ts_BMA255ImageRegister s_BMA255ImageRegister;
		/// <summary>
		/// The array is declared without an initializer, so it is null until an array is assigned.
		/// Its length comes from that array, not from this declaration.
		/// </summary>
		private byte[] A_TempRegisterValues;
		#endregion
	}
}
