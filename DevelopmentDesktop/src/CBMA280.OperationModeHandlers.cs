/*
 * Handles the BMA280 panel's operation-mode, self-test, latch-duration and offset-reset controls,
 * and disposal. When an operation mode is committed, the handler rebuilds the mode list for the
 * chosen mode and passes the matching enum to UpdateModeAndEnableDisableCtrls. It then calls
 * BMA280_SetMode with e_OpMode, sends a get-mode command and polls until b_CommandSent turns false
 * or a timeout counter runs out. It compares STMode with the requested mode, and on a match
 * restarts the three plotters. The other handlers send one setting each and report a failed
 * transmit in a message box.
 */
using DevelopmentDesktop;
using System;
using System.Threading;
using System.Windows.Forms;
using GraphComponents_BMA250;

namespace DevelopmentDesktop
{
    public partial class CBMA280 : CSensor
    {
        /// <summary>
        /// The list rebuild runs only when the committed item differs from strPrevSelectedValue.
        /// The board write and read-back below run on every commit, including re-committing the
        /// current mode.
        /// </summary>
        private void cbOperationMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.strPrevSelectedValue != (string)this.cbOperationMode.SelectedItem)
            {
                // These are separate ifs, not else-ifs. Each branch sets SelectedItem back to the
                // string it matched, so no later test in the chain can match. Items.Clear drops
                // the selection, which is why each branch sets SelectedItem again after refilling.
                if ((string)this.cbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.NORMAL)
                {
                    // Normal offers all six modes. The other branches offer a subset: two families
                    // of four modes, plus deep suspend, which offers only Normal and itself.
                    this.cbOperationMode.Items.Clear();
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                    this.cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.NORMAL;
                    // Deep suspend lists only Normal besides itself, so leaving it always passes
                    // through here. For example, going from DEEP_SUSPEND to NORMAL sets the flag,
                    // and a later successful set runs InitializeParameters.
                    if (this.strPrevSelectedValue == BMA280_OperModeStrgConstants.DEEP_SUSPEND)
                    {
                        this.bPrevDeepSuspend = true;
                    }
                    this.UpdateModeAndEnableDisableCtrls(CBMA280.te_BMA280Modes.NORMAL);
                }
                if ((string)this.cbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.LOWPOWER1)
                {
                    // Low power 1 and Suspend share this list of Normal, Suspend, Low power 1 and
                    // Deep suspend.
                    this.cbOperationMode.Items.Clear();
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                    this.cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER1;
                    this.UpdateModeAndEnableDisableCtrls(CBMA280.te_BMA280Modes.LOWPOWER1);
                }
                if ((string)this.cbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.SUSPEND)
                {
                    this.cbOperationMode.Items.Clear();
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.SUSPEND);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER1);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                    this.cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.SUSPEND;
                    this.UpdateModeAndEnableDisableCtrls(CBMA280.te_BMA280Modes.SUSPEND);
                }
                if ((string)this.cbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.DEEP_SUSPEND)
                {
                    this.cbOperationMode.Items.Clear();
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                    this.cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.DEEP_SUSPEND;
                    this.UpdateModeAndEnableDisableCtrls(CBMA280.te_BMA280Modes.DEEP_SUSPEND);
                }
                if ((string)this.cbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.LOWPOWER2)
                {
                    // Low power 2 and Standby share this list of Normal, Standby, Low power 2 and
                    // Deep suspend.
                    this.cbOperationMode.Items.Clear();
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                    this.cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.LOWPOWER2;
                    this.UpdateModeAndEnableDisableCtrls(CBMA280.te_BMA280Modes.LOWPOWER2);
                }
                if ((string)this.cbOperationMode.SelectedItem == BMA280_OperModeStrgConstants.STANDBY)
                {
                    this.cbOperationMode.Items.Clear();
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.NORMAL);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.STANDBY);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.LOWPOWER2);
                    this.cbOperationMode.Items.Add(BMA280_OperModeStrgConstants.DEEP_SUSPEND);
                    this.cbOperationMode.SelectedItem = BMA280_OperModeStrgConstants.STANDBY;
                    this.UpdateModeAndEnableDisableCtrls(CBMA280.te_BMA280Modes.STANDBY);
                }
                // Stored for the next commit's change test and for the deep-suspend check above.
                this.strPrevSelectedValue = (string)this.cbOperationMode.SelectedItem;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Over the COM interface, data acquisition is checked before the mode is sent to
                // the board.
                this.CheckForDataAcquisition(sender, e);
            }
            if (this.BMA280_SetMode(this.e_OpMode))
            {
                bool flag = true;
                string s = CBMA280.ts_BMA280GetOperationMode.CommandPortion;
                byte[] commandToTransmit = this.ConvertStringToByteArray(s);
                // The timeout flag and counter are reset, and b_CommandSent is raised, before
                // transmitting. The wait loop ends only when something outside this method clears
                // b_CommandSent or the counter trips.
                this.S_BMA280GetMode.b_TimeOut = false;
                this.S_BMA280GetMode.V_TimeOutCounter_byte = 0;
                this.S_BMA280GetMode.b_CommandSent = true;
                flag = this.ProtocolHandler.M_TransmitCommandToBoard(commandToTransmit);
                while (!this.S_BMA280GetMode.b_TimeOut && this.S_BMA280GetMode.b_CommandSent)
                {
                    // Each pass sleeps 10 ms on the calling thread. The counter trips when it
                    // reaches 31, which is over 30, so the wait lasts roughly 310 ms at most.
                    Thread.Sleep(10);
                    // The ref local updates the struct field in place. Working on a copy of the
                    // struct would lose the increment and the loop would never time out.
                    ref CBMA280.ts_BMA280GetOperationMode sBMA280GetMode = ref this.S_BMA280GetMode;
                    sBMA280GetMode.V_TimeOutCounter_byte = (byte)(sBMA280GetMode.V_TimeOutCounter_byte + 1);
                    if (this.S_BMA280GetMode.V_TimeOutCounter_byte > 30)
                    {
                        this.S_BMA280GetMode.V_TimeOutCounter_byte = 0;
                        this.S_BMA280GetMode.b_TimeOut = true;
                    }
                }
                // The mode read back from the board must equal the requested enum value, so the
                // enum values must match the board's mode codes. A failed transmit or a timed-out
                // wait counts as a failure, since STMode then holds an older value.
                if (!flag || this.S_BMA280GetMode.b_TimeOut || this.STMode != (byte)this.e_OpMode)
                {
                    MessageBox.Show("Setting of Operation Mode Failed", "Development Desktop");
                }
                else
                {
                    // Only after leaving deep suspend are the sensor parameters re-initialized,
                    // with a wait cursor shown meanwhile. The flag is cleared first, so a later
                    // successful set does not repeat this.
                    if (this.bPrevDeepSuspend)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.bPrevDeepSuspend = false;
                        this.InitializeParameters();
                        this.Cursor = Cursors.Default;
                    }
                    // The main plotter is reset and the shared gridline offset is zeroed before it
                    // starts. The two interrupt plotters are then reset and restarted the same
                    // way.
                    this.BMA250_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0f;
                    this.BMA250_Plotter.Start();
                    this.BMA250_Plotter_Intr1.Reset();
                    this.BMA250_Plotter_Intr1.Start();
                    this.BMA250_Plotter_Intr2.Reset();
                    this.BMA250_Plotter_Intr2.Start();
                }
            }
            else
            {
                // Reached when BMA280_SetMode returns false. No read-back is attempted and the
                // plotters keep running.
                MessageBox.Show("Operation mode selection failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Sends the offset reset command string and returns only the transmit result. Nothing is
        /// read back from the board.
        /// </summary>
        public bool BMA280OffsetRst()
        {
            bool flag = true;
            string s = this.ts_BMA280OffsetRst;
            byte[] commandToTransmit = this.ConvertStringToByteArray(s);
            flag = this.ProtocolHandler.M_TransmitCommandToBoard(commandToTransmit);
            return flag;
        }

        /// <summary>
        /// While bManuallyChanged is true, index changes are ignored and nothing is sent. The index
        /// goes to BMA280SelfTestMode as a byte, so an index of -1 would become 255.
        /// </summary>
        private void cmbSelfTestMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.bManuallyChanged)
            {
                bool flag = this.BMA280SelfTestMode((byte)this.cmbSelfTestMode.SelectedIndex);
                if (!flag)
                {
                    MessageBox.Show(" SET Self Test Sign Failed", "Error");
                }
            }
        }

        private void cbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The combo index is used directly as the latch duration code. BinaryLatchDurValue is
        /// updated before sending, so it keeps the new value even when the send fails.
        /// </summary>
        private void cmbLatchDurmain_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.BinaryLatchDurValue = (byte)this.cmbLatchDurmain.SelectedIndex;
            bool flag = this.BMA280LatchDur(this.BinaryLatchDurValue);
            if (!flag)
            {
                MessageBox.Show(" SET Latch Duration Failed", "Error");
            }
        }

        /// <summary>
        /// The designer components are disposed only on an explicit dispose, then the base class
        /// finishes disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
