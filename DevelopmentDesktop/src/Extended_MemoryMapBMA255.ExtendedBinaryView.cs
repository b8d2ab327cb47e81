/*
 * Shows a block of BMA255 register bytes as eight-digit binary text and lets a row of numeric
 * controls edit them. MemoryMapDlgInit asks the owning BMA255 form for a register image and, if
 * the read succeeded, passes it to RegVariable. UpdateExtBinaryview runs on Load and after each
 * edit. It copies the static fields of RegisterVariable_BMA255 into their Temp_ twins and renders
 * those twins into the txtExxh boxes. Each nExxh ValueChanged handler writes one static field and
 * then refreshes. Because the data sits in static members, it is shared with other users of
 * RegisterVariable_BMA255. bManuallyChanged silences the handlers while a refresh runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class Extended_MemoryMapBMA255 : Form
    {
        /// <summary>
        /// Holds designer-created components so they can be disposed with the form; it starts out
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only MemoryMapDlgInit uses this instance here. The display and the edit handlers reach
        /// the register data through static members, named by type, not through this object.
        /// </summary>
        public RegisterVariable_BMA255 RegVariable = new RegisterVariable_BMA255();

        /// <summary>
        /// Reads no register data. The boxes are first filled when Load runs UpdateExtBinaryview.
        /// </summary>
        public Extended_MemoryMapBMA255()
        {
            InitializeComponent();
     
        }
        /// <summary>
        /// Reentrancy guard that is true while UpdateExtBinaryview is writing the boxes. Every
        /// nExxh handler returns at once while it is true. It is public, so outside code can also
        /// suspend the handlers by setting it.
        /// </summary>
        public bool bManuallyChanged = false;
        /// <summary>
        /// Fills the binary view on first load from whatever the static register fields hold at
        /// that moment.
        /// </summary>
        private void Extended_MemoryMapBMA255_Load(object sender, EventArgs e)
        {
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Loads register data from the image that the owner form reads. Returns false when the
        /// read reports failure and true otherwise. Owner must already be a BMA255 form: another
        /// owner type makes the cast throw InvalidCastException, and a null Owner makes the call
        /// throw NullReferenceException.
        /// </summary>
        public bool MemoryMapDlgInit()
        {
            bool b_dlgstatus = true;
             // Keeps the whole read result, so the status flag and the image data stay in
             // s_BMA255ImageRegister after this method returns.
             s_BMA255ImageRegister = ((BMA255)Owner).BMA255_ReadImage();
            // On a failed read RegVariable is not touched, so earlier register values stay in
            // place. The caller learns of the failure only through the false return.
            if (s_BMA255ImageRegister.b_readstatus == false)
            {
                b_dlgstatus = false;
            }
            else
            {
                // Reached only after a successful read; it hands the image data to RegVariable.
                RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);
            }
            return (b_dlgstatus);

        }

        /// <summary>
        /// Refreshes the display in two passes. First each live static field is copied into its
        /// Temp_ counterpart, then each Temp_ value is written as binary text into its box. Only
        /// Temp_ values are rendered, so the copy pass must come first or the boxes would show an
        /// older snapshot.
        /// </summary>
        private void UpdateExtBinaryview()
        {
            // Set before any control is touched. A ValueChanged raised during the refresh then
            // returns early instead of writing a field and calling this method again.
            bManuallyChanged = true;
            // Copy pass: each live field goes into the Temp_ field with the same suffix, and the
            // render pass below reads only those.
            RegisterVariable_BMA255.Temp_Trim_BG_TC = RegisterVariable_BMA255.Trim_BG_TC;
            RegisterVariable_BMA255.Temp_Trim_BG_VRA = RegisterVariable_BMA255.Trim_BG_VRA;
            RegisterVariable_BMA255.Temp_Trim_BG_VRD = RegisterVariable_BMA255.Trim_BG_VRD;
            RegisterVariable_BMA255.Temp_Trim_Ibias = RegisterVariable_BMA255.Trim_Ibias;
            RegisterVariable_BMA255.Temp_Trim_Osc = RegisterVariable_BMA255.Trim_Osc;
            RegisterVariable_BMA255.Temp_Trim_I2C = RegisterVariable_BMA255.Trim_I2C;
            RegisterVariable_BMA255.Temp_Trim_Adc = RegisterVariable_BMA255.Trim_Adc;
            RegisterVariable_BMA255.Temp_Trim_Again_x = RegisterVariable_BMA255.Trim_Again_x;
            RegisterVariable_BMA255.Temp_Trim_Again_y = RegisterVariable_BMA255.Trim_Again_y;
            RegisterVariable_BMA255.Temp_Trim_Again_z = RegisterVariable_BMA255.Trim_Again_z;
            RegisterVariable_BMA255.Temp_Trim_Aoff_x = RegisterVariable_BMA255.Trim_Aoff_x;
            RegisterVariable_BMA255.Temp_Trim_Aoff_y = RegisterVariable_BMA255.Trim_Aoff_y;
            RegisterVariable_BMA255.Temp_Trim_Aoff_z = RegisterVariable_BMA255.Trim_Aoff_z;
            RegisterVariable_BMA255.Temp_Trim_Tco_x = RegisterVariable_BMA255.Trim_Tco_x;
            RegisterVariable_BMA255.Temp_Trim_Tco_yz = RegisterVariable_BMA255.Trim_Tco_yz;
            RegisterVariable_BMA255.Temp_Trim_Temp_off = RegisterVariable_BMA255.Trim_Temp_off;
            RegisterVariable_BMA255.Temp_Trim_Nvm_remain = RegisterVariable_BMA255.Trim_Nvm_remain;
            RegisterVariable_BMA255.Temp_Trim_Dgain_x = RegisterVariable_BMA255.Trim_Dgain_x;
            RegisterVariable_BMA255.Temp_Trim_Dgain_y = RegisterVariable_BMA255.Trim_Dgain_y;
            RegisterVariable_BMA255.Temp_Trim_Dgain_z = RegisterVariable_BMA255.Trim_Dgain_z;
            RegisterVariable_BMA255.Temp_Trim_Dgain_xyz_msb = RegisterVariable_BMA255.Trim_Dgain_xyz_msb;
            RegisterVariable_BMA255.Temp_Trim_Doff_x_msb = RegisterVariable_BMA255.Trim_Doff_x_msb;
            RegisterVariable_BMA255.Temp_Trim_Doff_yz_msb = RegisterVariable_BMA255.Trim_Doff_yz_msb;
            RegisterVariable_BMA255.Temp_Trim_Doff_x = RegisterVariable_BMA255.Trim_Doff_x;
            RegisterVariable_BMA255.Temp_Trim_Doff_y = RegisterVariable_BMA255.Trim_Doff_y;
            RegisterVariable_BMA255.Temp_Trim_Doff_z = RegisterVariable_BMA255.Trim_Doff_z;
            RegisterVariable_BMA255.Temp_Trim_crc = RegisterVariable_BMA255.Trim_crc;
            RegisterVariable_BMA255.Temp_Trim_0 = RegisterVariable_BMA255.Trim_0;
            RegisterVariable_BMA255.Temp_Trim_1 = RegisterVariable_BMA255.Trim_1;
            RegisterVariable_BMA255.Temp_Trim_2 = RegisterVariable_BMA255.Trim_2;
            RegisterVariable_BMA255.Temp_Tmc_Amux0 = RegisterVariable_BMA255.Tmc_Amux0;
            RegisterVariable_BMA255.Temp_Tmc_Amux1 = RegisterVariable_BMA255.Tmc_Amux1;
            RegisterVariable_BMA255.Temp_Tmc_osc = RegisterVariable_BMA255.Tmc_osc;
            RegisterVariable_BMA255.Temp_Tmc_Afe = RegisterVariable_BMA255.Tmc_Afe;
            RegisterVariable_BMA255.Temp_Tmc_Pwrctrl = RegisterVariable_BMA255.Tmc_Pwrctrl;
            RegisterVariable_BMA255.Temp_Tmc_forcemode = RegisterVariable_BMA255.Tmc_forcemode;
            RegisterVariable_BMA255.Temp_Tmc_Bist = RegisterVariable_BMA255.Tmc_Bist;
            RegisterVariable_BMA255.Temp_Tmc_Dig_out = RegisterVariable_BMA255.Tmc_Dig_out;
            RegisterVariable_BMA255.Temp_Tmc_Lg_Test = RegisterVariable_BMA255.Tmc_Lg_Test;
            RegisterVariable_BMA255.Temp_Tmc_Scan = RegisterVariable_BMA255.Tmc_Scan;
            RegisterVariable_BMA255.Temp_Tmc_Ext_clk = RegisterVariable_BMA255.Tmc_Ext_clk;
            // The Reserved and spare fields go through the same copy and render steps as the trim
            // and Tmc fields.
            RegisterVariable_BMA255.Temp_Reserved1 = RegisterVariable_BMA255.Reserved1;
            RegisterVariable_BMA255.Temp_spare_1 = RegisterVariable_BMA255.spare_1;
            RegisterVariable_BMA255.Temp_spare_2 = RegisterVariable_BMA255.spare_2;
            RegisterVariable_BMA255.Temp_spare_3 = RegisterVariable_BMA255.spare_3;
            RegisterVariable_BMA255.Temp_spare_4 = RegisterVariable_BMA255.spare_4;
            RegisterVariable_BMA255.Temp_spare_5 = RegisterVariable_BMA255.spare_5;
            RegisterVariable_BMA255.Temp_spare_6 = RegisterVariable_BMA255.spare_6;
            RegisterVariable_BMA255.Temp_spare_7 = RegisterVariable_BMA255.spare_7;
            RegisterVariable_BMA255.Temp_spare_8 = RegisterVariable_BMA255.spare_8;
            RegisterVariable_BMA255.Temp_spare_9 = RegisterVariable_BMA255.spare_9;
            RegisterVariable_BMA255.Temp_spare_10 = RegisterVariable_BMA255.spare_10;
            RegisterVariable_BMA255.Temp_spare_11 = RegisterVariable_BMA255.spare_11;
            // Each line here is an independent assignment, so order does not matter. Copying
            // Tmc_Ext_mode_hi and spare_19 ahead of spare_12 gives the same snapshot.
            RegisterVariable_BMA255.Temp_Tmc_Ext_mode_hi = RegisterVariable_BMA255.Tmc_Ext_mode_hi;
            RegisterVariable_BMA255.Temp_spare_19 = RegisterVariable_BMA255.spare_19;
            RegisterVariable_BMA255.Temp_spare_12 = RegisterVariable_BMA255.spare_12;
            RegisterVariable_BMA255.Temp_spare_13 = RegisterVariable_BMA255.spare_13;
            RegisterVariable_BMA255.Temp_spare_14 = RegisterVariable_BMA255.spare_14;
            RegisterVariable_BMA255.Temp_spare_15 = RegisterVariable_BMA255.spare_15;
            RegisterVariable_BMA255.Temp_spare_16 = RegisterVariable_BMA255.spare_16;
            RegisterVariable_BMA255.Temp_spare_17 = RegisterVariable_BMA255.spare_17;
            RegisterVariable_BMA255.Temp_spare_18 = RegisterVariable_BMA255.spare_18;
            RegisterVariable_BMA255.Temp_Reserved2 = RegisterVariable_BMA255.Reserved2;
            // Render pass: Convert.ToString with base 2 gives the binary digits without leading
            // zeros, and PadLeft fills with zeros up to eight characters. For example, 5 gives
            // "101" and then "00000101", while 200 gives "11001000" unchanged. PadLeft never
            // truncates, so a longer string would show in full.
            txtE40h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_BG_TC, 2).PadLeft(8, '0');
            txtE41h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_BG_VRA, 2).PadLeft(8, '0');
            txtE42h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_BG_VRD, 2).PadLeft(8, '0');
            txtE43h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Ibias, 2).PadLeft(8, '0');
            txtE44h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Osc, 2).PadLeft(8, '0');
            txtE45h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_I2C, 2).PadLeft(8, '0');
            txtE46h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Adc, 2).PadLeft(8, '0');
            txtE47h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Again_x, 2).PadLeft(8, '0');
            txtE48h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Again_y, 2).PadLeft(8, '0');
            txtE49h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Again_z, 2).PadLeft(8, '0');
            txtE4Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Aoff_x, 2).PadLeft(8, '0');
            txtE4Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Aoff_y, 2).PadLeft(8, '0');
            txtE4Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Aoff_z, 2).PadLeft(8, '0');
            txtE4Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Tco_x, 2).PadLeft(8, '0');
            txtE4Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Tco_yz, 2).PadLeft(8, '0');
            txtE4Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Temp_off, 2).PadLeft(8, '0');
            txtE50h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Nvm_remain, 2).PadLeft(8, '0');
            txtE51h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Dgain_x, 2).PadLeft(8, '0');
            txtE52h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Dgain_y, 2).PadLeft(8, '0');
            txtE53h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Dgain_z, 2).PadLeft(8, '0');
            txtE54h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Dgain_xyz_msb, 2).PadLeft(8, '0');
            txtE55h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Doff_x_msb, 2).PadLeft(8, '0');
            txtE56h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Doff_yz_msb, 2).PadLeft(8, '0');
            txtE57h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Doff_x, 2).PadLeft(8, '0');
            txtE58h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Doff_y, 2).PadLeft(8, '0');
            txtE59h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_Doff_z, 2).PadLeft(8, '0');
            txtE5Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_crc, 2).PadLeft(8, '0');
            txtE5Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_0, 2).PadLeft(8, '0');
            txtE5Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_1, 2).PadLeft(8, '0');
            txtE5Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Trim_2, 2).PadLeft(8, '0');
            txtE5Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Amux0, 2).PadLeft(8, '0');
            txtE5Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Amux1, 2).PadLeft(8, '0');
            txtE60h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_osc, 2).PadLeft(8, '0');
            txtE61h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Afe, 2).PadLeft(8, '0');
            txtE62h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Pwrctrl, 2).PadLeft(8, '0');
            txtE63h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_forcemode, 2).PadLeft(8, '0');
            txtE64h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Bist, 2).PadLeft(8, '0');
            txtE65h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Dig_out, 2).PadLeft(8, '0');
            txtE66h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Lg_Test, 2).PadLeft(8, '0');
            txtE67h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Scan, 2).PadLeft(8, '0');
            txtE68h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Ext_clk, 2).PadLeft(8, '0');
            txtE69h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Reserved1, 2).PadLeft(8, '0');
            txtE6Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_1, 2).PadLeft(8, '0');
            txtE6Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_2, 2).PadLeft(8, '0');
            txtE6Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_3, 2).PadLeft(8, '0');
            txtE6Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_4, 2).PadLeft(8, '0');
            txtE6Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_5, 2).PadLeft(8, '0');
            txtE6Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_6, 2).PadLeft(8, '0');
            txtE70h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_7, 2).PadLeft(8, '0');
            txtE71h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_8, 2).PadLeft(8, '0');
            txtE72h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_9, 2).PadLeft(8, '0');
            txtE73h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_10, 2).PadLeft(8, '0');
            txtE74h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_11, 2).PadLeft(8, '0');
            // txtE75h shows Tmc_Ext_mode_hi, so the spare numbering resumes one box later.
            // spare_12 lands in txtE76h and spare_19 in txtE7Dh.
            txtE75h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Tmc_Ext_mode_hi, 2).PadLeft(8, '0');
            txtE76h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_12, 2).PadLeft(8, '0');
            txtE77h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_13, 2).PadLeft(8, '0');
            txtE78h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_14, 2).PadLeft(8, '0');
            txtE79h.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_15, 2).PadLeft(8, '0');
            txtE7Ah.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_16, 2).PadLeft(8, '0');
            txtE7Bh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_17, 2).PadLeft(8, '0');
            txtE7Ch.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_18, 2).PadLeft(8, '0');
            txtE7Dh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_spare_19, 2).PadLeft(8, '0');
            txtE7Eh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Reserved2, 2).PadLeft(8, '0');
            txtE7Fh.Text = Convert.ToString(RegisterVariable_BMA255.Temp_Bgw_dummy, 2).PadLeft(8, '0');

            // Cleared only at the end. If a step above throws, this line is skipped and the flag
            // stays true, which leaves every handler inert until something resets it.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Pattern shared by every nExxh handler below: skip while a refresh runs, store the
        /// control's value in one static register field, then redraw all boxes from the fields.
        /// </summary>
        private void nE40h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            // Convert.ToByte throws OverflowException for a value outside 0 to 255. A fractional
            // numeric value is rounded to the nearest whole number with ties to even, so 2.5
            // stores 2.
            RegisterVariable_BMA255.Trim_BG_TC = Convert.ToByte(nE40h.Value);
            // The boxes render Temp_ copies, which stay stale until this refresh copies Trim_BG_TC
            // over again.
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Writes the E41h control into Trim_BG_VRA; the refresh then redraws txtE41h along with
        /// every other box.
        /// </summary>
        private void nE41h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_BG_VRA = Convert.ToByte(nE41h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Writes the E42h control into Trim_BG_VRD before the full redraw.
        /// </summary>
        private void nE42h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_BG_VRD = Convert.ToByte(nE42h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E43h value in Trim_Ibias. The change shows in txtE43h only after the refresh
        /// copies it to Temp_Trim_Ibias.
        /// </summary>
        private void nE43h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Ibias = Convert.ToByte(nE43h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E44h value in Trim_Osc, then redraws.
        /// </summary>
        private void nE44h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Osc = Convert.ToByte(nE44h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E45h value in Trim_I2C, then redraws.
        /// </summary>
        private void nE45h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_I2C = Convert.ToByte(nE45h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E46h value in Trim_Adc, then redraws.
        /// </summary>
        private void nE46h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Adc = Convert.ToByte(nE46h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E47h value in Trim_Again_x. The y and z gains follow in the next two handlers
        /// with the same steps.
        /// </summary>
        private void nE47h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Again_x = Convert.ToByte(nE47h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E48h value in Trim_Again_y, then redraws.
        /// </summary>
        private void nE48h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Again_y = Convert.ToByte(nE48h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E49h value in Trim_Again_z, then redraws.
        /// </summary>
        private void nE49h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Again_z = Convert.ToByte(nE49h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E4Ah value in Trim_Aoff_x. The y and z offsets follow with the same steps.
        /// </summary>
        private void nE4Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Aoff_x = Convert.ToByte(nE4Ah.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E4Bh value in Trim_Aoff_y, then redraws.
        /// </summary>
        private void nE4Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Aoff_y = Convert.ToByte(nE4Bh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E4Ch value in Trim_Aoff_z, then redraws.
        /// </summary>
        private void nE4Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Aoff_z = Convert.ToByte(nE4Ch.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E4Dh value in Trim_Tco_x, then redraws.
        /// </summary>
        private void nE4Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Tco_x = Convert.ToByte(nE4Dh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E4Eh value in Trim_Tco_yz, then redraws.
        /// </summary>
        private void nE4Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Tco_yz = Convert.ToByte(nE4Eh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E4Fh value in Trim_Temp_off, then redraws.
        /// </summary>
        private void nE4Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Temp_off = Convert.ToByte(nE4Fh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E50h value in Trim_Nvm_remain, then redraws.
        /// </summary>
        private void nE50h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Nvm_remain = Convert.ToByte(nE50h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E51h value in Trim_Dgain_x, then redraws.
        /// </summary>
        private void nE51h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Dgain_x = Convert.ToByte(nE51h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E52h value in Trim_Dgain_y, then redraws.
        /// </summary>
        private void nE52h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Dgain_y = Convert.ToByte(nE52h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E53h value in Trim_Dgain_z, then redraws.
        /// </summary>
        private void nE53h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Dgain_z = Convert.ToByte(nE53h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E54h value in Trim_Dgain_xyz_msb as a whole byte. No other field is adjusted
        /// here.
        /// </summary>
        private void nE54h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Dgain_xyz_msb = Convert.ToByte(nE54h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E55h value in Trim_Doff_x_msb as a whole byte, then redraws.
        /// </summary>
        private void nE55h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Doff_x_msb = Convert.ToByte(nE55h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E56h value in Trim_Doff_yz_msb, then redraws.
        /// </summary>
        private void nE56h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Doff_yz_msb = Convert.ToByte(nE56h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E57h value in Trim_Doff_x, then redraws.
        /// </summary>
        private void nE57h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Doff_x = Convert.ToByte(nE57h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E58h value in Trim_Doff_y, then redraws.
        /// </summary>
        private void nE58h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Doff_y = Convert.ToByte(nE58h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E59h value in Trim_Doff_z, then redraws.
        /// </summary>
        private void nE59h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_Doff_z = Convert.ToByte(nE59h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E5Ah value in Trim_crc unchanged. Nothing here recomputes it from the other
        /// fields.
        /// </summary>
        private void nE5Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_crc = Convert.ToByte(nE5Ah.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E5Bh value in Trim_0, then redraws.
        /// </summary>
        private void nE5Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_0 = Convert.ToByte(nE5Bh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E5Ch value in Trim_1, then redraws.
        /// </summary>
        private void nE5Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_1 = Convert.ToByte(nE5Ch.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E5Dh value in Trim_2, then redraws.
        /// </summary>
        private void nE5Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Trim_2 = Convert.ToByte(nE5Dh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E5Eh value in Tmc_Amux0, then redraws.
        /// </summary>
        private void nE5Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Amux0 = Convert.ToByte(nE5Eh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E5Fh value in Tmc_Amux1, then redraws.
        /// </summary>
        private void nE5Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Amux1 = Convert.ToByte(nE5Fh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E60h value in Tmc_osc, then redraws.
        /// </summary>
        private void nE60h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_osc = Convert.ToByte(nE60h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E61h value in Tmc_Afe, then redraws.
        /// </summary>
        private void nE61h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Afe = Convert.ToByte(nE61h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E62h value in Tmc_Pwrctrl, then redraws.
        /// </summary>
        private void nE62h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Pwrctrl = Convert.ToByte(nE62h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E63h value in Tmc_forcemode, then redraws.
        /// </summary>
        private void nE63h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_forcemode = Convert.ToByte(nE63h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E64h value in Tmc_Bist, then redraws.
        /// </summary>
        private void nE64h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Bist = Convert.ToByte(nE64h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E65h value in Tmc_Dig_out, then redraws.
        /// </summary>
        private void nE65h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Dig_out = Convert.ToByte(nE65h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E66h value in Tmc_Lg_Test, then redraws.
        /// </summary>
        private void nE66h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Lg_Test = Convert.ToByte(nE66h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E67h value in Tmc_Scan, then redraws.
        /// </summary>
        private void nE67h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Scan = Convert.ToByte(nE67h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E68h value in Tmc_Ext_clk, then redraws.
        /// </summary>
        private void nE68h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Ext_clk = Convert.ToByte(nE68h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E69h value in Reserved1, then redraws.
        /// </summary>
        private void nE69h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Reserved1 = Convert.ToByte(nE69h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E6Ah value in spare_1. The spare handlers through E74h map in order to
        /// spare_1 through spare_11.
        /// </summary>
        private void nE6Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_1 = Convert.ToByte(nE6Ah.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E6Bh value in spare_2, then redraws.
        /// </summary>
        private void nE6Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_2 = Convert.ToByte(nE6Bh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E6Ch value in spare_3, then redraws.
        /// </summary>
        private void nE6Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_3 = Convert.ToByte(nE6Ch.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E6Dh value in spare_4, then redraws.
        /// </summary>
        private void nE6Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_4 = Convert.ToByte(nE6Dh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E6Eh value in spare_5, then redraws.
        /// </summary>
        private void nE6Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_5 = Convert.ToByte(nE6Eh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E6Fh value in spare_6, then redraws.
        /// </summary>
        private void nE6Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_6 = Convert.ToByte(nE6Fh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E70h value in spare_7, then redraws.
        /// </summary>
        private void nE70h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_7 = Convert.ToByte(nE70h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E71h value in spare_8, then redraws.
        /// </summary>
        private void nE71h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_8 = Convert.ToByte(nE71h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E72h value in spare_9, then redraws.
        /// </summary>
        private void nE72h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_9 = Convert.ToByte(nE72h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E73h value in spare_10, then redraws.
        /// </summary>
        private void nE73h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_10 = Convert.ToByte(nE73h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E74h value in spare_11, then redraws.
        /// </summary>
        private void nE74h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.spare_11 = Convert.ToByte(nE74h.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Stores the E75h value in Tmc_Ext_mode_hi, which the refresh renders into txtE75h between
        /// spare_11 and spare_12.
        /// </summary>
        private void nE75h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true) return;
            RegisterVariable_BMA255.Tmc_Ext_mode_hi = Convert.ToByte(nE75h.Value);
            UpdateExtBinaryview();
        }
    }


}
