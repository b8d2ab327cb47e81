/*
 * Handles the user's actions on a sensor evaluation form and passes them to the board as command
 * packets. The main handler is for committing an operation mode. It rebuilds the mode list so that
 * only the modes allowed next are offered. It sends the set-mode request, then sends a read-back
 * command and polls the shared S_BMA255GetMode flags until they are cleared or a timeout trips.
 * Only after that does it compare the mode read back in STMode with the requested one. The other
 * handlers send self-test and latch-duration settings, switch to the gyroscope or IMU forms, and
 * end the process when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;
using GraphComponents_BMA250;

namespace DevelopmentDesktop
{
    public partial class BMA255 : CSensor 
    {
        /// <summary>
        /// The mode chain uses separate if statements, not else-if. Each branch sets SelectedItem
        /// back to the mode it matched, so no later branch matches the same value. For example,
        /// choosing DEEP_SUSPEND leaves only NORMAL and DEEP_SUSPEND in the list.
        /// </summary>
        private void cbOperationMode_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // The list is rebuilt only when the choice differs from the last committed one.
            // Picking the same mode again skips the rebuild but still resends the mode below.
            if (strPrevSelectedValue != (string)cbOperationMode.SelectedItem)
            {
                //Reset Operation Mode for Operation Mode Display
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.NORMAL)
                {
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = (object)BMA255_OperModeStrgConstants.NORMAL;
                    // This records that the sensor is leaving deep suspend, so the parameters are
                    // read again once the new mode is confirmed.
                    if (strPrevSelectedValue == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
                    {
                        bPrevDeepSuspend = true;
                    }
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.NORMAL);
                }
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER1)
                {
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = (object)BMA255_OperModeStrgConstants.LOWPOWER1;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.LOWPOWER1);

                }
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.SUSPEND)
                {
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = (object)BMA255_OperModeStrgConstants.SUSPEND;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.SUSPEND);
                }
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
                {
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = (object)BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.DEEP_SUSPEND);
                }
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER2)
                {
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = (object)BMA255_OperModeStrgConstants.LOWPOWER2;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.LOWPOWER2);
                }
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.STANDBY)
                {
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = (object)BMA255_OperModeStrgConstants.STANDBY;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.STANDBY);
                }

                // Holding the committed text here is what lets the check at the top tell a real
                // change from a repeat.
                strPrevSelectedValue = (string)cbOperationMode.SelectedItem;

            }

            // CheckForDataAcquisition runs only when the COM interface is selected, and always
            // before the mode is sent.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) 
            {
                CheckForDataAcquisition(sender, e);
            } 

            if (BMA255_SetMode(e_OpMode)) // set required operation mode
            {
                bool bTransmitResult = true;

                string BMA255_OP_MODE = BMA255.ts_BMA255GetOperationMode.CommandPortion;
                byte[] BMA255PackArray = ConvertStringToByteArray(BMA255_OP_MODE);
                // The timeout flag, counter and command-sent flag are reset before transmitting,
                // so values left from an earlier request cannot end the wait early.
                S_BMA255GetMode.b_TimeOut = false;
                S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                S_BMA255GetMode.b_CommandSent = true;
                bTransmitResult = ProtocolHandler.M_TransmitCommandToBoard(BMA255PackArray);
                // The wait ends when b_CommandSent is cleared or the timeout trips. Each pass
                // sleeps 10 ms and the counter is incremented before the test, so it trips on the
                // 31st pass, after about 310 ms plus scheduling delay.
                while (!S_BMA255GetMode.b_TimeOut && S_BMA255GetMode.b_CommandSent)
                {
                    Thread.Sleep(10);
                    if (++S_BMA255GetMode.V_TimeOutCounter_byte > 30)
                    {
                        S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                        S_BMA255GetMode.b_TimeOut = true;
                    }
                }

                // A failed transmit or a timed-out read reports failure, since STMode then holds
                // an older value.
                if (!bTransmitResult || S_BMA255GetMode.b_TimeOut || STMode != (byte)e_OpMode)
                {
                    MessageBox.Show("Setting of Operation Mode Failed", "Development Desktop");
                }
                else
                {
                    // Parameters are reloaded only on the first successful set after leaving deep
                    // suspend. The wait cursor is shown for as long as InitializeParameters runs.
                    if (bPrevDeepSuspend)
                    {
                        Cursor = Cursors.WaitCursor;
                        bPrevDeepSuspend = false;
                        InitializeParameters();
                        Cursor = Cursors.Default;
                    }

                    // The main plot and both interrupt plots are reset and restarted, with the
                    // grid offset zeroed in between, so traces start fresh in the new mode.
                    BMA250_Plotter.Reset();
                    GraphComponents_BMA250.Gridline.V_stInitialOffset = 0.000000f;
                    BMA250_Plotter.Start();
                    BMA250_Plotter_Intr1.Reset();
                    BMA250_Plotter_Intr1.Start();
                    BMA250_Plotter_Intr2.Reset();
                    BMA250_Plotter_Intr2.Start();
                }

            }
            else
            {
                // This branch runs when BMA255_SetMode returns false, before any read-back command
                // is sent.
                MessageBox.Show("Operation mode selection failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Sends the offset reset command and returns only whether the transmit succeeded; it does
        /// not wait for any reply from the board.
        /// </summary>
        public bool BMA255OffsetRst()
        {
            bool bTransmitResult = true;
            string cmd;
            byte[] cmd_packet;
            cmd = ts_BMA255OffsetRst;
            cmd_packet = ConvertStringToByteArray(cmd);
            bTransmitResult = ProtocolHandler.M_TransmitCommandToBoard(cmd_packet);
            return bTransmitResult;
        }
        private void cmbSelfTestMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is set, index changes return without sending anything, so
            // changes made by code are not sent to the board.
            if (bManuallyChanged)
                return;

            // The list index is passed straight through as the self-test setting, so index 0 sends
            // 0, index 1 sends 1, and so on.
            bool bST_Result = BMA255SelfTestMode((byte)cmbSelfTestMode.SelectedIndex);
            if (!bST_Result)
            {
                    System.Windows.Forms.MessageBox.Show(" SET Self Test Sign Failed", "Error");
            }
        }

        private void cbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbLatchDurmain_SelectionChangeCommitted(object sender, EventArgs e)
        {

            // The index is stored in BinaryLatchDurValue before sending, so the field keeps the
            // new value even when the send fails.
            BinaryLatchDurValue = (byte)cmbLatchDurmain.SelectedIndex;
            bool bLatchDur = BMA255LatchDur(BinaryLatchDurValue);
            if (!bLatchDur)
            {
                System.Windows.Forms.MessageBox.Show(" SET Latch Duration Failed", "Error");
            }
        }
        private void CBMA255_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Diagnostics.Process thisProcess;

            // Only this tool's own process is killed; other programs and other copies are left
            // running.
            foreach (System.Diagnostics.Process CompleteProcess in System.Diagnostics.Process.GetProcesses())
            {
                thisProcess = CompleteProcess;

                // The process name must also start with "Development". If it does not, Kill is
                // never called and closing follows the normal shutdown path.
                if (thisProcess.ProcessName.StartsWith("Development") && thisProcess.Id == System.Diagnostics.Process.GetCurrentProcess().Id)
                {
                    thisProcess.Kill();
                }
            }
        }

        private void btnGyro_Click(object sender, EventArgs e)
        {
            this.Hide();
            // The gyroscope form is built with the current IMU object and this form, so it can
            // reach both.
            ObjBMG = new CBMG160(ObjBMI, this);
            // Message() opens the message form modally, so ObjBMG.Show runs only after the message
            // form is closed.
            ObjMessageForm.label1.Text = "Opening BMI055 Development Desktop Evaluation Software - Gyroscope Mode"; Message();
            ObjBMG.Show();
        }

        private void btnIMU_Click(object sender, EventArgs e)
        {
            this.Hide();
            // The IMU form receives this form and the current gyroscope object, the reverse of the
            // gyroscope button.
            ObjBMI = new CBMI055(this, ObjBMG);
            // The message form is resized before Message() so that the longer text fits.
            ObjMessageForm.label1.Text = "Opening BMI055 Development Desktop Evaluation Software"; ObjMessageForm.Width = 455;
            ObjMessageForm.Height = 101;
            Message();
            ObjBMI.Show();
        }
        void Message()
        {
            // ShowDialog blocks the caller until the message form closes, which sets the order of
            // the button handlers above.
            ObjMessageForm.ShowDialog();
        }

        private void Led_Interrupt1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, which is the path taken when
            // the form is disposed explicitly. The base class is still called in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
