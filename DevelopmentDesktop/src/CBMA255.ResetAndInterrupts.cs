/*
 * Handles the accelerometer panel's sensor reset, image update and interrupt display. The reset
 * and update buttons first stop any running acquisition on the COM interface, then send their
 * command and wait 50 ms. They then re-read the register image with the write flag raised and
 * rebuild the interpreted values and parameters. ActivateInterrupts turns bits of the interrupt
 * status bytes into indicator LEDs and an orientation picture. Interrupt reset pauses and resumes
 * COM acquisition around the command and clears the LEDs only on success. A disabled Start button
 * serves throughout as the sign that acquisition is running.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace DevelopmentDesktop
{
    partial class CBMA255
    {

        #region USER INTERFACE

        #region USER INTERFACE EVENTS

        #region DECODE EVENT HANDLERS

        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            // The form stays disabled with a wait cursor until one of the two branches below
            // restores both, so neither branch may return early.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            //HARD Reset didn't work on COM SENSORS hence used sending SOFT RESET command to sensor
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Only the COM interface stops acquisition first; other interfaces send the reset
                // while streaming continues.
                CheckForDataAcquisition(sender, e);
            }
                bool bStatus = BMA255_ResetSensor();
            //Send reset command to sensor
            if (!bStatus)
            {
                MessageBox.Show("Reset command failed", "Error");
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
            else
            {
                //Wait of 50ms after initialization from the sensor to get in write mode
                Thread.Sleep(50);
                // The write flag is true only for the duration of the image read and is cleared
                // right after, so later register handling sees it false.
                cRegisterVariable_BMA255.bFlagWrite = true;
                bool bTemp = SendGetImageCommand();
                cRegisterVariable_BMA255.bFlagWrite = false;
                ConvertRegData2Interpreted();

                // To avoid clean FIFO command after every reset.
                bResetSensorFlag = true;

                InitializeParameters();
                // The combo box index is cast straight to the enum, so the order of its items must
                // match the order of te_TimePerDiv values.
                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                // After a reset the plot is always rebuilt for the BW1000 bandwidth, whatever
                // bandwidth the user picked before.
                SetPlotSettings(te_BMA255Bandwidth.BW1000, e_TimePerDiv);

                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
            
        }

        private void btnUpdateImage_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // Follows the same read-back sequence as the reset handler but leaves the form enabled
            // and does not touch the plot settings or the reset flag.
            bool bStatus = BMA255_UpdateImage();
            if (!bStatus)
            {
                MessageBox.Show("Update Image command failed", "Error");
            }
            else
            {
                //Wait of 50ms after initialization from the sensor to get in write mode
                Thread.Sleep(50);

                cRegisterVariable_BMA255.bFlagWrite = true;

                bool bTemp = SendGetImageCommand();
                cRegisterVariable_BMA255.bFlagWrite = false;
                ConvertRegData2Interpreted();
                InitializeParameters();
            }
        }
        #endregion DECODE EVENT HANDLERS
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            // A disabled Start button is taken to mean acquisition is running, and the Stop
            // handler is reused to end it.
            if (btnStart.Enabled == false)
            {
                btnStop_Click(sender, e);
            }
        }
        #endregion USER INTERFACE EVENTS

        /// <summary>
        /// Each LED is lit only when all bits of its mask are set in the status byte shown. Status
        /// byte 1 feeds the motion, tap and orientation LEDs, byte 2 the data and FIFO LEDs, and
        /// byte 4 the flat LED and the orientation mode.
        /// </summary>
        public void ActivateInterrupts(ts_BMA255_InterruptStatus BMA255IntStatus)
        {
            // Updating Interrupt LEDs
            Led_Low.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r,
                                                    Low_Int);
            Led_High.Active  = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r,
                                                    High_Int);
            Led_Slope.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r,
                                                    Slope_Int);
            Led_Slow.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r,
                                                    Slow_Int);
            Led_DTap.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r,
                                                    DTap_Int);
            Led_STap.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r,
                                                    STap_Int);
            Led_Data.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus2_u8r,
                                                    Data_Int);
            Led_FIFOFull.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus2_u8r,
                                                        FIFOFull_Int);
            Led_FIFOWaterMark.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus2_u8r,
                                                        FIFOWaterMark_Int);
            Led_Orient.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus1_u8r,
                                                    Orient_Int);
            Led_Flat.Active = GetInterruptBitValue(BMA255IntStatus.v_IntStatus4_u8r,
                                                    128);
            byte bCurrentOrientmode;
            // The masked field is shifted down four bits so that it can be compared with the
            // PortraitMode values.
            bCurrentOrientmode = (byte)((BMA255IntStatus.v_IntStatus4_u8r & Orient_Mode) >> 4);
            // The picture is reassigned only when the mode changes, which avoids replacing the
            // image on every status update.
            if (bCurrentOrientmode != prevOrientmode)
            {
                switch (bCurrentOrientmode)
                {
                    case (byte)PortraitMode.E_BMA255_PORTRAIT_UP:
                        {
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portraitup;
                        }
                        break;
                    case (byte)PortraitMode.E_BMA255_PORTRAIT_DOWN:
                        {
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portdown;
                        }
                        break;
                    case (byte)PortraitMode.E_BMA255_LANDSCAPE_LEFT:
                        {
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.Landleft;
                        }
                        break;
                    case (byte)PortraitMode.E_BMA255_LANDSCAPE_RIGHT:
                        {
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.Landright;
                        }
                        break;
                    // Any mode that matches none of the four cases shows the portrait-up image.
                    default:
                        {
                            pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portraitup;
                        }
                        break;
                }
                prevOrientmode = bCurrentOrientmode;
            }
        }

        private bool GetInterruptBitValue(Byte InterruptStatusByte, Byte InterruptMask)
        {
            bool tempbool;
            // All mask bits must be set, not just one. With a status of 0x24 and a mask of 0x04
            // the result is true, while a mask of 0x06 gives 0x04 and so false. A zero mask always
            // yields true.
            if ((InterruptStatusByte & InterruptMask) == InterruptMask)
                tempbool = true;
            else tempbool = false;
            return(tempbool);
        }

        private void btnResetIntr_Click(object sender, EventArgs e)
        {
            // If sensor is in acquisition mode (COM) ,stop acquisition while resetting interrupt and then restart.
            // Else directly reset the INT
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && (btnStart.Enabled == false))
            {
                // The 2 ms pauses separate the stop, reset and restart commands on the serial
                // link.
                M_StopDataAcquisition();

                System.Threading.Thread.Sleep(2);
                m_ResetInterrupt();

                System.Threading.Thread.Sleep(2);
                // Acquisition restarts at the stored readout rate, which is cast to UInt16.
                BMA255_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
            }
            else
                m_ResetInterrupt();
        }

        public void m_ResetInterrupt()
        {
            // The LEDs are cleared only after a successful reset, so after a failure they still
            // show the last reported status.
            bool bstatus = BMA255_ResetInterrupt();
            if (bstatus != true)
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
            }

            else
                m_ClearInterruptLEDs();
        }
        
        private void m_ClearInterruptLEDs()
        {
            // Update Interrupt LEDs
            Led_Data.Active = false; 
            Led_DTap.Active = false;
            Led_Slope.Active = false;
            Led_High.Active = false;
            Led_Low.Active = false;
            Led_Interrupt1.Active = false;
            Led_Interrupt2.Active = false;
            Led_Low.Active = false;
            Led_High.Active = false;
            Led_Slope.Active = false;
            Led_Slow.Active = false;
            Led_DTap.Active = false;
            Led_STap.Active = false;
            Led_Interrupt1.Active = false;
            Led_Interrupt2.Active = false;
            Led_Data.Active = false;
            Led_Orient.Active = false;
            Led_Flat.Active = false;
        }
        #endregion

        #region INITIALIZATION

        /// <summary>
        /// Performs no UI setup and reports success unconditionally.
        /// </summary>
        public override bool M_InitUI()
        {
            bool functionReturn = default(bool);
            functionReturn = true;
            return functionReturn;
        }
        #endregion

    }
}
