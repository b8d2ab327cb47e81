/*
 * Shows and edits the offset fine-tuning mode and a one-of-three axis enable for a BMM050 owner
 * window. The caller fills the public byte fields before showing the form; Load copies them into
 * the combo box and check boxes, and each user change writes the fields back and sends a command
 * through the owning CBMM050. The shared flag bManuallyChanged stops the change handlers from
 * sending commands while code, rather than the user, is setting controls. The Owner must be a
 * CBMM050 before any handler sends, because each one casts it.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// This windows is to BMM 050 Off set regulation
    /// </summary>
    public partial class COffsetReg_BMM050 : Form
    {
        public byte Offset_FineTuning;
        public byte En_Offset_X;
        public byte En_Offset_Y;
        public byte En_Offset_Z;
        /// <summary>
        /// Axis code passed to BMM050_EnableOffsetXYZ: the handlers set 1 for X, 2 for Y and 4 for
        /// Z. Load does not read it.
        /// </summary>
        public  byte En_Offset_XYZ;
        private CProtocol ProtocolHandler;
        

        /// <summary>
        /// While true, the three CheckedChanged handlers and the SelectedIndexChanged handler
        /// return at once without changing fields or sending commands.
        /// </summary>
        private bool bManuallyChanged = false;




        /// <summary>
        /// Constuctor for COffsetReg_BMM050
        /// </summary>
        public COffsetReg_BMM050()
        {
            InitializeComponent();
            ProtocolHandler = new CProtocol();
        }


        /// <summary>
        /// Loads frmOffsetReg_BMM050
        /// </summary>
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void frmOffsetReg_BMM050_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex and Checked below raises the change events, so the flag keeps
            // this sync from sending commands to the board.
            bManuallyChanged = true;
            switch (Offset_FineTuning)
            {
                case 0b00000000:
                    cbOffsetFinetuning.SelectedIndex  = 0;
                    break;
                case 0b00000001:
                    cbOffsetFinetuning.SelectedIndex = 1;
                    break;
                case 0b00000010:
                    cbOffsetFinetuning.SelectedIndex = 2;
                    break;
                case 0b00000011:
                    cbOffsetFinetuning.SelectedIndex = 3;
                    break;
                // Values above 3 show "No Action" in the combo box, but Offset_FineTuning itself
                // keeps the out-of-range value.
                default:
                    cbOffsetFinetuning.SelectedIndex = 0;
                    break;
            }

            // Only exactly 1 checks the box; any other value, such as 2, leaves it unchecked.
            if (En_Offset_X == 0x01)
                chkEnOffsetX.Checked = true;
            else
                chkEnOffsetX.Checked = false;

            if (En_Offset_Y == 0x01)
                chkEnOffsetY.Checked = true;
            else
                chkEnOffsetY.Checked = false;

            if (En_Offset_Z == 0x01)
                chkEnOffsetZ.Checked = true;
            else
                chkEnOffsetZ.Checked = false;
            bManuallyChanged = false;
        }

        private void cbOffsetFinetuning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            // Combo index 0 to 3 maps directly to the two-bit codes 0 to 3, so index 2 sends 0b10.
            switch (cbOffsetFinetuning.SelectedIndex)
            {
                case  0:
                    Offset_FineTuning = 0b00000000;
                    break;
                case  1:
                    Offset_FineTuning = 0b00000001;
                    break;
                case  2:
                    Offset_FineTuning = 0b00000010;
                    break;
                case  3:
                    Offset_FineTuning = 0b00000011;
                    break;

            }
            // Sent on every user change of the selection, even if the same index is chosen again
            // by value.
            if (!((CBMM050)this.Owner).BMM050_SetOffsetFineTuning(Offset_FineTuning))
            {
                MessageBox.Show("Offset Fine tuning selection failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// EN_Offset_X  CheckboxChangedChanged event handler.
        /// </summary>
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>        
        private void chkEnOffsetX_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            // Raised before unchecking the other two boxes so their handlers return early instead
            // of sending their own commands.
            bManuallyChanged = true;
            if (chkEnOffsetX.Checked)
            {
                En_Offset_X = 1;
                // Selecting X clears Y and Z, so at most one axis is enabled at a time.
                En_Offset_XYZ = 1;
                chkEnOffsetY.Checked = false;
                En_Offset_Y = 0;
                chkEnOffsetZ.Checked = false;
                En_Offset_Z = 0;
         
            }
            else
            {
                // Unchecking is refused: the box is set back to checked and En_Offset_XYZ keeps
                // its current value, which is then sent again below.
                En_Offset_X= 1; // Atleast one Offset must be enabled
                chkEnOffsetX.Checked = true;
            }
            // Cleared before the command call, so the flag is not left set if the call throws.
            bManuallyChanged = false;
            if (!((CBMM050)this.Owner).BMM050_EnableOffsetXYZ(En_Offset_XYZ))
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }               
        }

        /// <summary>
        /// EN_Offset_Y  CheckboxChangedChanged event handler.
        /// </summary>
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>        
        private void chkEnOffsetY_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            bManuallyChanged = true;
            if (chkEnOffsetY.Checked)
            {
                En_Offset_Y = 1;
                // Y is code 2, the middle bit, following X as 1 and Z as 4.
                En_Offset_XYZ = 2;
                En_Offset_X = 0;
                chkEnOffsetX.Checked = false;
                chkEnOffsetZ.Checked = false;
                En_Offset_Z = 0;

            }
            else
            {
                En_Offset_Y = 1; // Atleast one Offset must be enabled
                chkEnOffsetY.Checked = true;
            }
            bManuallyChanged = false;
            if (!((CBMM050)this.Owner).BMM050_EnableOffsetXYZ(En_Offset_XYZ))
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }        
        }

        /// <summary>
        /// EN_Offset_Z CheckboxChangedChanged event handler.
        /// </summary>
        /// <param name="sender">contains a reference to the control/object that raised the event.</param>
        /// <param name="e">The event data.</param>        
        private void chkEnOffsetZ_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;
            bManuallyChanged = true;
            if (chkEnOffsetZ.Checked)
            {
                En_Offset_Z = 1;
                // Z is code 4, the highest of the three bits used.
                En_Offset_XYZ = 4;
                En_Offset_X = 0;
                chkEnOffsetX.Checked = false;
                En_Offset_Y = 0;
                chkEnOffsetY.Checked = false;
         
            }
            else
            {
                En_Offset_Z = 1; // Atleast one Offset must be enabled
                chkEnOffsetZ.Checked = true;
            }
            bManuallyChanged = false;
            // A false return shows a retry message; the fields and check boxes keep the new
            // selection regardless.
            if (!((CBMM050)this.Owner).BMM050_EnableOffsetXYZ(En_Offset_XYZ))
            {
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }    
        }
    }

}
