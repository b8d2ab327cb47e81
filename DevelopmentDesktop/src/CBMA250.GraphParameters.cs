/*
 * Holds the graph lookup table and the form-side handlers for a BMA250 accelerometer window.
 * AssignGraphParam fills a fixed three-dimensional table of numbers. Each interrupt check box
 * handler sends one enable or disable command to the sensor, after calling CheckForDataAcquisition
 * when the COM interface is active. StartPlot and InitMemory work as a start/stop pair around
 * streaming: StartPlot clears buffers, optionally starts data export, starts reading and the three
 * plotters, and locks setup controls. InitMemory refreshes parameters and, if a stream is running,
 * stops it and re-enables controls according to the EEPROM-write flag and the operating mode.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Microsoft.VisualBasic.PowerPacks;

namespace DevelopmentDesktop
{
    public partial class CBMA250 : CSensor
    {
        /// <summary>
        /// Allocates a new 8 x 10 x 3 table and writes every one of its 240 cells, so calling it
        /// again replaces all earlier contents. For each first index from 0 to 7, entries are
        /// written from second index 9 down to 0, three columns each. Column 2 is 1 at second index
        /// 0 in all eight groups.
        /// </summary>
        private void AssignGraphParam()
        {
            a_dGraphParam = new double[8, 10, 3];
            // In first index 0, column 0 is 128 for second indexes 9 to 6, then 256, 512, 768,
            // 7682 and 46095 toward index 0. Column 1 stays near one sixty-fourth of column 0
            // throughout, for example 128 gives 2 and 46095 gives 720.
            a_dGraphParam[0, 9, 0] = 128;
            a_dGraphParam[0, 9, 1] = 2;
            a_dGraphParam[0, 9, 2] = 2;
            a_dGraphParam[0, 8, 0] = 128;
            a_dGraphParam[0, 8, 1] = 2;
            a_dGraphParam[0, 8, 2] = 2;
            a_dGraphParam[0, 7, 0] = 128;
            a_dGraphParam[0, 7, 1] = 2;
            a_dGraphParam[0, 7, 2] = 2;
            a_dGraphParam[0, 6, 0] = 128;
            a_dGraphParam[0, 6, 1] = 2;
            a_dGraphParam[0, 6, 2] = 2;
            a_dGraphParam[0, 5, 0] = 256;
            a_dGraphParam[0, 5, 1] = 4;
            a_dGraphParam[0, 5, 2] = 4;
            a_dGraphParam[0, 4, 0] = 256;
            a_dGraphParam[0, 4, 1] = 4;
            a_dGraphParam[0, 4, 2] = 4;
            a_dGraphParam[0, 3, 0] = 512;
            a_dGraphParam[0, 3, 1] = 8;
            a_dGraphParam[0, 3, 2] = 2;
            a_dGraphParam[0, 2, 0] = 768;
            a_dGraphParam[0, 2, 1] = 12;
            a_dGraphParam[0, 2, 2] = 1;
            a_dGraphParam[0, 1, 0] = 7682;
            a_dGraphParam[0, 1, 1] = 120;
            a_dGraphParam[0, 1, 2] = 1;
            a_dGraphParam[0, 0, 0] = 46095;
            a_dGraphParam[0, 0, 1] = 720;
            a_dGraphParam[0, 0, 2] = 1;

            // First index 1 repeats the column-0 values of index 0, except 7680 at second index 1,
            // and doubles column 1, from 4 at index 9 to 1441 at index 0. Column 2 doubles for
            // second indexes 9 to 4 (4 and 8) and is unchanged from index 3 down (2, 1, 1, 1).
            a_dGraphParam[1, 9, 0] = 128;
            a_dGraphParam[1, 9, 1] = 4;
            a_dGraphParam[1, 9, 2] = 4;
            a_dGraphParam[1, 8, 0] = 128;
            a_dGraphParam[1, 8, 1] = 4;
            a_dGraphParam[1, 8, 2] = 4;
            a_dGraphParam[1, 7, 0] = 128;
            a_dGraphParam[1, 7, 1] = 4;
            a_dGraphParam[1, 7, 2] = 4;
            a_dGraphParam[1, 6, 0] = 128;
            a_dGraphParam[1, 6, 1] = 4;
            a_dGraphParam[1, 6, 2] = 4;
            a_dGraphParam[1, 5, 0] = 256;
            a_dGraphParam[1, 5, 1] = 8;
            a_dGraphParam[1, 5, 2] = 8;
            a_dGraphParam[1, 4, 0] = 256;
            a_dGraphParam[1, 4, 1] = 8;
            a_dGraphParam[1, 4, 2] = 8;
            a_dGraphParam[1, 3, 0] = 512;
            a_dGraphParam[1, 3, 1] = 16;
            a_dGraphParam[1, 3, 2] = 2;
            a_dGraphParam[1, 2, 0] = 768;
            a_dGraphParam[1, 2, 1] = 24;
            a_dGraphParam[1, 2, 2] = 1;
            a_dGraphParam[1, 1, 0] = 7680;
            a_dGraphParam[1, 1, 1] = 240;
            a_dGraphParam[1, 1, 2] = 1;
            a_dGraphParam[1, 0, 0] = 46095;
            a_dGraphParam[1, 0, 1] = 1441;
            a_dGraphParam[1, 0, 2] = 1;

            // First index 2 doubles column 1 again, from 8 at second index 9 to 2881 at index 0.
            // Column 2 follows the same doubling for second indexes 9 to 4, and column 0 at index
            // 0 becomes 46096.
            a_dGraphParam[2, 9, 0] = 128;
            a_dGraphParam[2, 9, 1] = 8;
            a_dGraphParam[2, 9, 2] = 8;
            a_dGraphParam[2, 8, 0] = 128;
            a_dGraphParam[2, 8, 1] = 8;
            a_dGraphParam[2, 8, 2] = 8;
            a_dGraphParam[2, 7, 0] = 128;
            a_dGraphParam[2, 7, 1] = 8;
            a_dGraphParam[2, 7, 2] = 8;
            a_dGraphParam[2, 6, 0] = 128;
            a_dGraphParam[2, 6, 1] = 8;
            a_dGraphParam[2, 6, 2] = 8;
            a_dGraphParam[2, 5, 0] = 256;
            a_dGraphParam[2, 5, 1] = 16;
            a_dGraphParam[2, 5, 2] = 16;
            a_dGraphParam[2, 4, 0] = 256;
            a_dGraphParam[2, 4, 1] = 16;
            a_dGraphParam[2, 4, 2] = 16;
            a_dGraphParam[2, 3, 0] = 512;
            a_dGraphParam[2, 3, 1] = 32;
            a_dGraphParam[2, 3, 2] = 2;
            a_dGraphParam[2, 2, 0] = 768;
            a_dGraphParam[2, 2, 1] = 48;
            a_dGraphParam[2, 2, 2] = 1;
            a_dGraphParam[2, 1, 0] = 7680;
            a_dGraphParam[2, 1, 1] = 480;
            a_dGraphParam[2, 1, 2] = 1;
            a_dGraphParam[2, 0, 0] = 46096;
            a_dGraphParam[2, 0, 1] = 2881;
            a_dGraphParam[2, 0, 2] = 1;

            // First index 3 doubles column 1 once more, from 16 to 5762. Column 2 no longer
            // doubles everywhere: it stays 16 for second indexes 9 to 5 and drops to 8 at index 4.
            a_dGraphParam[3, 9, 0] = 128;
            a_dGraphParam[3, 9, 1] = 16;
            a_dGraphParam[3, 9, 2] = 16;
            a_dGraphParam[3, 8, 0] = 128;
            a_dGraphParam[3, 8, 1] = 16;
            a_dGraphParam[3, 8, 2] = 16;
            a_dGraphParam[3, 7, 0] = 128;
            a_dGraphParam[3, 7, 1] = 16;
            a_dGraphParam[3, 7, 2] = 16;
            a_dGraphParam[3, 6, 0] = 128;
            a_dGraphParam[3, 6, 1] = 16;
            a_dGraphParam[3, 6, 2] = 16;
            a_dGraphParam[3, 5, 0] = 256;
            a_dGraphParam[3, 5, 1] = 32;
            a_dGraphParam[3, 5, 2] = 16;
            a_dGraphParam[3, 4, 0] = 256;
            a_dGraphParam[3, 4, 1] = 32;
            a_dGraphParam[3, 4, 2] = 8;
            a_dGraphParam[3, 3, 0] = 512;
            a_dGraphParam[3, 3, 1] = 64;
            a_dGraphParam[3, 3, 2] = 2;
            a_dGraphParam[3, 2, 0] = 768;
            a_dGraphParam[3, 2, 1] = 96;
            a_dGraphParam[3, 2, 2] = 1;
            a_dGraphParam[3, 1, 0] = 7680;
            a_dGraphParam[3, 1, 1] = 960;
            a_dGraphParam[3, 1, 2] = 1;
            a_dGraphParam[3, 0, 0] = 46096;
            a_dGraphParam[3, 0, 1] = 5762;
            a_dGraphParam[3, 0, 2] = 1;

            // First indexes 4 to 7 switch to a different column-0 set: 100 for second indexes 9 to
            // 6, then 200, 400, 600, 6000 and 36000. Here column 1 is a quarter of column 0, for
            // example 100 gives 25 and 36000 gives 9000.
            a_dGraphParam[4, 9, 0] = 100;
            a_dGraphParam[4, 9, 1] = 25;
            a_dGraphParam[4, 9, 2] = 25;
            a_dGraphParam[4, 8, 0] = 100;
            a_dGraphParam[4, 8, 1] = 25;
            a_dGraphParam[4, 8, 2] = 25;
            a_dGraphParam[4, 7, 0] = 100;
            a_dGraphParam[4, 7, 1] = 25;
            a_dGraphParam[4, 7, 2] = 25;
            a_dGraphParam[4, 6, 0] = 100;
            a_dGraphParam[4, 6, 1] = 25;
            a_dGraphParam[4, 6, 2] = 25;
            a_dGraphParam[4, 5, 0] = 200;
            a_dGraphParam[4, 5, 1] = 50;
            a_dGraphParam[4, 5, 2] = 25;
            a_dGraphParam[4, 4, 0] = 200;
            a_dGraphParam[4, 4, 1] = 50;
            a_dGraphParam[4, 4, 2] = 10;
            a_dGraphParam[4, 3, 0] = 400;
            a_dGraphParam[4, 3, 1] = 100;
            a_dGraphParam[4, 3, 2] = 4;
            a_dGraphParam[4, 2, 0] = 600;
            a_dGraphParam[4, 2, 1] = 150;
            a_dGraphParam[4, 2, 2] = 2;
            a_dGraphParam[4, 1, 0] = 6000;
            a_dGraphParam[4, 1, 1] = 1500;
            a_dGraphParam[4, 1, 2] = 1;
            a_dGraphParam[4, 0, 0] = 36000;
            a_dGraphParam[4, 0, 1] = 9000;
            a_dGraphParam[4, 0, 2] = 1;

            // First index 5 keeps the column-0 values of index 4 and doubles column 1, so column 1
            // is half of column 0, for example 36000 gives 18000. Column 2 changes only at some
            // second indexes, such as 50 at index 9 and 20 at index 4.
            a_dGraphParam[5, 9, 0] = 100;
            a_dGraphParam[5, 9, 1] = 50;
            a_dGraphParam[5, 9, 2] = 50;
            a_dGraphParam[5, 8, 0] = 100;
            a_dGraphParam[5, 8, 1] = 50;
            a_dGraphParam[5, 8, 2] = 50;
            a_dGraphParam[5, 7, 0] = 100;
            a_dGraphParam[5, 7, 1] = 50;
            a_dGraphParam[5, 7, 2] = 50;
            a_dGraphParam[5, 6, 0] = 100;
            a_dGraphParam[5, 6, 1] = 50;
            a_dGraphParam[5, 6, 2] = 25;
            a_dGraphParam[5, 5, 0] = 200;
            a_dGraphParam[5, 5, 1] = 100;
            a_dGraphParam[5, 5, 2] = 25;
            a_dGraphParam[5, 4, 0] = 200;
            a_dGraphParam[5, 4, 1] = 100;
            a_dGraphParam[5, 4, 2] = 20;
            a_dGraphParam[5, 3, 0] = 400;
            a_dGraphParam[5, 3, 1] = 200;
            a_dGraphParam[5, 3, 2] = 4;
            a_dGraphParam[5, 2, 0] = 600;
            a_dGraphParam[5, 2, 1] = 300;
            a_dGraphParam[5, 2, 2] = 2;
            a_dGraphParam[5, 1, 0] = 6000;
            a_dGraphParam[5, 1, 1] = 3000;
            a_dGraphParam[5, 1, 2] = 1;
            a_dGraphParam[5, 0, 0] = 36000;
            a_dGraphParam[5, 0, 1] = 18000;
            a_dGraphParam[5, 0, 2] = 1;

            // At first index 6, column 1 equals column 0 at every second index. Column 2 falls
            // from 100 at second index 9 to 1 at indexes 2 to 0.
            a_dGraphParam[6, 9, 0] = 100;
            a_dGraphParam[6, 9, 1] = 100;
            a_dGraphParam[6, 9, 2] = 100;
            a_dGraphParam[6, 8, 0] = 100;
            a_dGraphParam[6, 8, 1] = 100;
            a_dGraphParam[6, 8, 2] = 100;
            a_dGraphParam[6, 7, 0] = 100;
            a_dGraphParam[6, 7, 1] = 100;
            a_dGraphParam[6, 7, 2] = 50;
            a_dGraphParam[6, 6, 0] = 100;
            a_dGraphParam[6, 6, 1] = 100;
            a_dGraphParam[6, 6, 2] = 20;
            a_dGraphParam[6, 5, 0] = 200;
            a_dGraphParam[6, 5, 1] = 200;
            a_dGraphParam[6, 5, 2] = 20;
            a_dGraphParam[6, 4, 0] = 200;
            a_dGraphParam[6, 4, 1] = 200;
            a_dGraphParam[6, 4, 2] = 10;
            a_dGraphParam[6, 3, 0] = 400;
            a_dGraphParam[6, 3, 1] = 400;
            a_dGraphParam[6, 3, 2] = 2;
            a_dGraphParam[6, 2, 0] = 600;
            a_dGraphParam[6, 2, 1] = 600;
            a_dGraphParam[6, 2, 2] = 1;
            a_dGraphParam[6, 1, 0] = 6000;
            a_dGraphParam[6, 1, 1] = 6000;
            a_dGraphParam[6, 1, 2] = 1;
            a_dGraphParam[6, 0, 0] = 36000;
            a_dGraphParam[6, 0, 1] = 36000;
            a_dGraphParam[6, 0, 2] = 1;

            // First index 7 repeats the column-0 and column-2 values of index 6 exactly. It only
            // doubles column 1, which makes column 1 twice column 0, for example 72000 at second
            // index 0.
            a_dGraphParam[7, 9, 0] = 100;
            a_dGraphParam[7, 9, 1] = 200;
            a_dGraphParam[7, 9, 2] = 100;
            a_dGraphParam[7, 8, 0] = 100;
            a_dGraphParam[7, 8, 1] = 200;
            a_dGraphParam[7, 8, 2] = 100;
            a_dGraphParam[7, 7, 0] = 100;
            a_dGraphParam[7, 7, 1] = 200;
            a_dGraphParam[7, 7, 2] = 50;
            a_dGraphParam[7, 6, 0] = 100;
            a_dGraphParam[7, 6, 1] = 200;
            a_dGraphParam[7, 6, 2] = 20;
            a_dGraphParam[7, 5, 0] = 200;
            a_dGraphParam[7, 5, 1] = 400;
            a_dGraphParam[7, 5, 2] = 20;
            a_dGraphParam[7, 4, 0] = 200;
            a_dGraphParam[7, 4, 1] = 400;
            a_dGraphParam[7, 4, 2] = 10;
            a_dGraphParam[7, 3, 0] = 400;
            a_dGraphParam[7, 3, 1] = 800;
            a_dGraphParam[7, 3, 2] = 2;
            a_dGraphParam[7, 2, 0] = 600;
            a_dGraphParam[7, 2, 1] = 1200;
            a_dGraphParam[7, 2, 2] = 1;
            a_dGraphParam[7, 1, 0] = 6000;
            a_dGraphParam[7, 1, 1] = 12000;
            a_dGraphParam[7, 1, 2] = 1;
            a_dGraphParam[7, 0, 0] = 36000;
            a_dGraphParam[7, 0, 1] = 72000;
            a_dGraphParam[7, 0, 2] = 1;
        }

        /// <summary>
        /// Sends the Z-axis high-g interrupt command using chkHighGZIntr's check state, while
        /// byHGIntrEnabled is set from chkHighGIntr.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

            // While bManuallyChanged is true, the handler returns at once: neither byHGIntrEnabled
            // nor the sensor is changed.
            if (bManuallyChanged == true) return;
            if (chkHighGIntr.Checked == true)
            {
                byHGIntrEnabled = 1;
            }
            else
            {
                byHGIntrEnabled = 0;
            }
            // On the COM interface, CheckForDataAcquisition runs before the command is sent, and
            // it receives this handler's sender and event arguments.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            // When BMA250_SetAnyInterrupt returns false, only a message box reports it. The check
            // box keeps its new state, and nothing is retried.
            if (!BMA250_SetAnyInterrupt(Interrupt.HighG_Z, chkHighGZIntr.Checked))
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Runs the same guard, flag, COM check and command sequence as the Z handler, but sends
        /// Interrupt.HighG_Y using chkHighGYIntr's state.
        /// </summary>
        private void chkHighGYIntr_CheckedChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged == true) return;
            if (chkHighGIntr.Checked == true)
            {
                byHGIntrEnabled = 1;
            }
            else
            {
                byHGIntrEnabled = 0;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            if (!BMA250_SetAnyInterrupt(Interrupt.HighG_Y, chkHighGYIntr.Checked))
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Runs the same sequence for Interrupt.Slope_X. Here byHGIntrEnabled follows this box's
        /// own state instead of chkHighGIntr.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged == true) return;
            if (checkBox4.Checked == true)
            {
                byHGIntrEnabled = 1;
            }
            else
            {
                byHGIntrEnabled = 0;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            if (!BMA250_SetAnyInterrupt(Interrupt.Slope_X, checkBox4.Checked))
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Runs the same sequence for Interrupt.Slope_Y, with both the flag and the command taken
        /// from checkBox5.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged == true) return;
            if (checkBox5.Checked == true)
            {
                byHGIntrEnabled = 1;
            }
            else
            {
                byHGIntrEnabled = 0;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            if (!BMA250_SetAnyInterrupt(Interrupt.Slope_Y, checkBox5.Checked))
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Runs the same sequence for Interrupt.Slope_Z, with both the flag and the command taken
        /// from checkBox3.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged == true) return;
            if (checkBox3.Checked == true)
            {
                byHGIntrEnabled = 1;
            }
            else
            {
                byHGIntrEnabled = 0;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            if (!BMA250_SetAnyInterrupt(Interrupt.Slope_Z, checkBox3.Checked))
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Runs the same sequence for Interrupt.Tap_S, with both the flag and the command taken
        /// from checkBox6.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

            if (bManuallyChanged == true) return;
            if (checkBox6.Checked == true)
            {
                byHGIntrEnabled = 1;
            }
            else
            {
                byHGIntrEnabled = 0;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            if (!BMA250_SetAnyInterrupt(Interrupt.Tap_S, checkBox6.Checked))
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }
        /// <summary>
        /// Reads one register straight from the sensor and returns its data byte. It returns 0 when
        /// the read status is false or when the echoed address differs from the one requested, so
        /// callers get the same 0 for a failed read as for a register that holds 0.
        /// </summary>
        public byte PopulateNonImageRegisters(int intadd)
        {
            byte RegAdd;
            string s = string.Format("{0:x2}", intadd);
            // Convert.ToByte throws OverflowException when intadd is outside 0 to 255, and this
            // happens before any read is attempted.
            RegAdd = System.Convert.ToByte(intadd);
            ts_ReadByteWithStatus tsReadResponse = BMA250_ReadRegister(RegAdd);
            if (tsReadResponse.b_ReadStatus == true)
            {
                // The response carries its own register address, and this comparison rejects a
                // reply meant for a different register. Only the mismatch case shows a message; a
                // false read status returns 0 without one.
                if (tsReadResponse.v_RegAddr_u8r == RegAdd)
                {
                    return tsReadResponse.v_RegData_u8r;
                }
                else
                {
                    MessageBox.Show("The address mentioned in the request did not match with the same in the response \nPlease retry", "Read Failed");
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Sets the window title and the detected-sensor text from the chip ID. It then runs
        /// cBMA250_Load and InitializeParameters, in that order.
        /// </summary>
        private void CBMA250_Load_1(object sender, EventArgs e)
        {

            if (CBMM050.STAccelChipID == 12)
            {
                this.Text = "Development Desktop BMA250 ";
                txtDetectedSensor.Text = "BMA250";
            }
            // This if/else runs after the chip-ID-12 block, so every ID other than 11, including
            // 12, ends in the else branch with the BMA250 labels. Only ID 11 gets the BMC022
            // labels and the text box widened to 148.
            if (CBMM050.STAccelChipID == 11)
            {
                this.Text = "BMC022 Accelerometer ";
                txtDetectedSensor.Width = 148;
                txtDetectedSensor.Text = "BMC022 Accelerometer";
            }
            else
            {
                this.Text = "Development Desktop BMA250 ";
                txtDetectedSensor.Text = "BMA250";
            }
            cBMA250_Load(sender, e);
            InitializeParameters();

        }

        /// <summary>
        /// Forwards the closing event and its FormClosingEventArgs object unchanged to
        /// cBMA250_FormClosing.
        /// </summary>
        private void CBMA250_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            cBMA250_FormClosing(sender, e);
        }
        /// <summary>
        /// Starts streaming and plotting, unless data export is checked but cannot start. In that
        /// case it returns before the sensor reading, the plotters or any button is touched.
        /// </summary>
        public void StartPlot()
        {
            // Old data is dropped from the serial buffer (COM only) and from the ring buffer, and
            // the time-per-div count and interrupt LEDs are cleared, before reading begins. This
            // keeps samples from an earlier run off the new plot.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                ProtocolHandler.M_ClearSerialBuffer();
            }
            objRingBuffer.M_ClearBuffer();
            HigherTimePerDiv_ClearCount();
            m_ClearInterruptLEDs();

            // Every export failure path unchecks chkDataExport and returns, so the user must pick
            // a file from the Data Export menu and press Start again.
            if (chkDataExport.Checked == true)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                // The dialog is given the current readout rate in both units, the g range, the
                // bandwidth text and the mode before StartDataExport runs. These must be set first
                // because the export starts from them.
                DataExportDlg.ReadOutRateInHz = ReadOutRateInHz;
                DataExportDlg.ReadOutRateInHundredsOfus = ReadOutRateInHundredsOfus;
                DataExportDlg.GRange = GRange;
                // Maps the bandwidth combo index to its label, for example index 3 gives "62.5"
                // and index 7 gives "1000". Any index outside 0 to 7, such as -1 when nothing is
                // selected, falls back to "7.81".
                switch (cbBandwidth.SelectedIndex)
                {
                    case 0: DataExportDlg.strBandwidth = "7.81"; break;
                    case 1: DataExportDlg.strBandwidth = "15.63"; break;
                    case 2: DataExportDlg.strBandwidth = "31.25"; break;
                    case 3: DataExportDlg.strBandwidth = "62.5"; break;
                    case 4: DataExportDlg.strBandwidth = "125"; break;
                    case 5: DataExportDlg.strBandwidth = "250"; break;
                    case 6: DataExportDlg.strBandwidth = "500"; break;
                    case 7: DataExportDlg.strBandwidth = "1000"; break;
                    default: DataExportDlg.strBandwidth = "7.81"; break;
                }
                // Any mode other than NORMAL, LOWPOWER or SUSPEND is exported as NormalPower.
                switch (e_OpMode)
                {
                    case te_BMA250Modes.NORMAL: DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.NormalPower; break;
                    case te_BMA250Modes.LOWPOWER: DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.LowPower; break;
                    case te_BMA250Modes.SUSPEND: DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.Suspend; break;
                    default: DataExportDlg.eOpMode = CDataExport_BMA250.OpMode.NormalPower; break;
                }
                // Any exception from StartDataExport is handled like a missing file: the same
                // prompt appears, export is unchecked, and streaming does not start.
                try
                {
                    DataExportDlg.StartDataExport();
                }
                catch
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }

            }
            // Sensor reading starts at the current readout period before the plotters are reset
            // and started. bDisplayData is raised right after it.
            BMA250_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
            bDisplayData = true;
            // bFirstTime is raised and the initial offset is set to 0 around the main plotter's
            // Reset, so the gridline state begins fresh for this run.
            GraphComponents_BMA250.Gridline.bFirstTime = true;
            BMA250_Plotter.Reset();
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            BMA250_Plotter.Start();
            // Both interrupt plotters are reset and started together with the main plotter.
            // InitMemory stops all three.
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();

            // The connection timer and LED are switched on, and the streaming status is stored and
            // passed to ProtocolHandler. Stop becomes the only way out, because Start, sensor
            // reset and bandwidth stay locked until InitMemory unlocks them.
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            LED_ConnStatus.Active = true;
            st_bDataStreamingStatus = true;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
            btnStop.Enabled = true;
            btnStart.Enabled = false;
            btnResetSensor.Enabled = false;
            cbBandwidth.Enabled = false;
            lblBandwidth.Enabled = false;
        }
        /// <summary>
        /// Rebuilds the interpreted register values and parameters on every call. Only while
        /// btnStop is enabled, which StartPlot sets, does it also stop the stream and restore the
        /// controls. The three plotters are reset in both cases.
        /// </summary>
        public void InitMemory()
        {
            ConvertRegData2Interpreted();
            InitializeParameters();

            // btnStop.Enabled acts as the streaming flag. This block disables it, so a second call
            // only refreshes parameters and resets the plotters.
            if (btnStop.Enabled == true)
            {
                if (chkDataExport.Checked == true)
                {
                    // Export is stopped first, while chkDataExport is still checked, so the file
                    // is closed out before the display and reading stop.
                    DataExportDlg.StopDataExport();
                }
                bDisplayData = false;
                // Scrolling is switched off only when continuous scroll is on and scrolling has
                // already begun.
                if (GraphComponents_BMA250.Gridline.ContinuousScroll)
                    if (GraphComponents_BMA250.Gridline.bStartScrolling)
                        GraphComponents_BMA250.Gridline.bStartScrolling = false;
                GraphComponents_BMA250.Gridline.bFirstTime = false;
                BMA250_Plotter.Stop();
                BMA250_Plotter_Intr1.Stop();
                BMA250_Plotter_Intr2.Stop();
                ConnectedStatusTimer.Enabled = false;
                ConnectedStatusTimer.Stop();
                LED_ConnStatus.Active = false;
                // Sensor reading stops after the plotters and timer, and on COM acquisition is
                // stopped as well. A 200 ms pause on the calling thread follows before the
                // streaming status is cleared and passed to ProtocolHandler.
                BMA250_StopReadingData();
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    M_StopDataAcquisition();
                }
                System.Threading.Thread.Sleep(200);

                st_bDataStreamingStatus = false;
                ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);
                // Start, sensor reset, bandwidth, export, the menus and interface selection are
                // re-enabled here in every case. Self-test and register access reopen only on COM.
                btnStop.Enabled = false;
                btnResetSensor.Enabled = true;
                cbBandwidth.Enabled = true;
                lblBandwidth.Enabled = true;
                btnStart.Enabled = true;
                chkDataExport.Enabled = true;
                dataExportToolStripMenuItem.Enabled = true;
                memoryMapToolStripMenuItem.Enabled = true;
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    SelfTestlStripMenuItem.Enabled = true;
                    RegisterAccessStripMenuItem.Enabled = true;
                }
                interfaceSelectionToolStripMenuItem.Enabled = true;
                setVDDVDDIOToolStripMenuItem.Enabled = true;
                communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
                // The branches below add controls according to EEW and mode. EEW 1 in NORMAL
                // reopens mode, range, wake-up, bandwidth, reset, offset and EEPROM-menu controls.
                // EEW 1 in LOWPOWER reopens only mode selection and reset. EEW 0 reopens reset
                // and, in NORMAL, the offset axis boxes and the EEPROM menu. SUSPEND matches no
                // branch.
                if (EEW == 1 && e_OpMode == te_BMA250Modes.NORMAL)
                {
                    lblOpMode.Enabled = true;
                    cbOperationMode.Enabled = true;
                    lblGRange.Enabled = true;
                    cbRange.Enabled = true;
                    lblWakeUpPause.Enabled = true;
                    cbWakeUp.Enabled = true;
                    lblBandwidth.Enabled = true;
                    cbBandwidth.Enabled = true;
                    btnResetSensor.Enabled = true;
                    cbOffsetFinetuning.Enabled = true;
                    lblOffsetFinetuning.Enabled = true;
                    // The axis-selection controls are enabled only while Offset_FineTuning is
                    // non-zero; a value of 0 disables them.
                    if (Offset_FineTuning != 0)
                    {
                        lblAxisSelection.Enabled = true;
                        chkEnOffsetX.Enabled = true;
                        chkEnOffsetY.Enabled = true;
                        chkEnOffsetZ.Enabled = true;
                    }
                    else
                    {
                        lblAxisSelection.Enabled = false;
                        chkEnOffsetX.Enabled = false;
                        chkEnOffsetY.Enabled = false;
                        chkEnOffsetZ.Enabled = false;
                    }
                    enableEEPROMWriteToolStripMenuItem.Enabled = true;
                }
                else if (EEW == 1 && (e_OpMode == te_BMA250Modes.LOWPOWER || e_OpMode == te_BMA250Modes.LOWPOWER))
                {
                    lblOpMode.Enabled = true;
                    cbOperationMode.Enabled = true;
                    btnResetSensor.Enabled = true;
                }
                else if (EEW == 0 && e_OpMode == te_BMA250Modes.NORMAL)
                {
                    btnResetSensor.Enabled = true;
                    if (Offset_FineTuning != 0)
                    {
                        lblAxisSelection.Enabled = true;
                        chkEnOffsetX.Enabled = true;
                        chkEnOffsetY.Enabled = true;
                        chkEnOffsetZ.Enabled = true;
                    }
                    else
                    {
                        lblAxisSelection.Enabled = false;
                        chkEnOffsetX.Enabled = false;
                        chkEnOffsetY.Enabled = false;
                        chkEnOffsetZ.Enabled = false;
                    }
                    enableEEPROMWriteToolStripMenuItem.Enabled = true;
                }
                else if (EEW == 0 && (e_OpMode == te_BMA250Modes.LOWPOWER || e_OpMode == te_BMA250Modes.LOWPOWER))
                {
                    btnResetSensor.Enabled = true;
                }
            }
            // The plotters are reset whether or not a stream was stopped, so the graphs are
            // cleared after every call.
            BMA250_Plotter.Reset();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr2.Reset();
        }
        /// <summary>
        /// Returns the register-variable value at a position in a fixed 56-entry order. The order
        /// starts with chip ID, version and the X, Y and Z data bytes and ends with the offset
        /// registers. The array is rebuilt from the cRegisterVariable_BMA250 members on each call,
        /// and an index outside 0 to 55 throws IndexOutOfRangeException.
        /// </summary>
        private byte GetImageArray(int intIndex)
        {
            Byte[] bVar = new Byte[56]{ cRegisterVariable_BMA250.ChipIDReg,
                                cRegisterVariable_BMA250.VersionReg,
                                cRegisterVariable_BMA250.AccXLSBReg,
                                cRegisterVariable_BMA250.AccXMSBReg,
                                cRegisterVariable_BMA250.AccYLSBReg,
                                cRegisterVariable_BMA250.AccYMSBReg,
                                cRegisterVariable_BMA250.AccZLSBReg,
                                cRegisterVariable_BMA250.AccZMSBReg,
                                cRegisterVariable_BMA250.TempReg,
                                cRegisterVariable_BMA250.StatusInt1,
                                cRegisterVariable_BMA250.StatusInt2,
                                cRegisterVariable_BMA250.Status_Tap_Slope,
                                cRegisterVariable_BMA250.Status_Orient_High,
                                cRegisterVariable_BMA250.Status_rfu_1,
                                cRegisterVariable_BMA250.Status_rfu_2,
                                cRegisterVariable_BMA250.Range_Selection,
                                cRegisterVariable_BMA250.Bandwidth,
                                cRegisterVariable_BMA250.Mode_Ctrl,
                                cRegisterVariable_BMA250.Low_Noise_Ctrl,
                                cRegisterVariable_BMA250.Data_Ctrl,
                                cRegisterVariable_BMA250.Reset,
                                cRegisterVariable_BMA250.Ctrl_rfu_1,
                                cRegisterVariable_BMA250.Int_Enable_1,
                                cRegisterVariable_BMA250.Int_Enable_2,
                                cRegisterVariable_BMA250.Ctrl_rfu_2,
                                cRegisterVariable_BMA250.Int1_Pad_Sel,
                                cRegisterVariable_BMA250.Int_Data_Sel,
                                cRegisterVariable_BMA250.Int2_Pad_Sel,
                                cRegisterVariable_BMA250.Ctrl_rfu_3,
                                cRegisterVariable_BMA250.Ctrl_rfu_4,
                                cRegisterVariable_BMA250.Int_Src,
                                cRegisterVariable_BMA250.Ctrl_rfu_5,
                                cRegisterVariable_BMA250.Int_Set,
                                cRegisterVariable_BMA250.Int_Ctrl,
                                cRegisterVariable_BMA250.Low_Duration,
                                cRegisterVariable_BMA250.Low_Threshold,
                                cRegisterVariable_BMA250.Low_High_Hyst,
                                cRegisterVariable_BMA250.High_Duration,
                                cRegisterVariable_BMA250.High_Threshold,
                                cRegisterVariable_BMA250.Slope_Duration,
                                cRegisterVariable_BMA250.Slope_Threshold,
                                cRegisterVariable_BMA250.Ctrl_rfu_6,
                                cRegisterVariable_BMA250.Tap_Param,
                                cRegisterVariable_BMA250.Tap_Threshold,
                                cRegisterVariable_BMA250.Orient_Param,
                                cRegisterVariable_BMA250.Theta_Blocking,
                                cRegisterVariable_BMA250.Theta_Flat,
                                cRegisterVariable_BMA250.Flat_Hold_Time,
                                cRegisterVariable_BMA250.Ctrl_rfu_7,
                                cRegisterVariable_BMA250.Status_Low_Power,
                                cRegisterVariable_BMA250.Self_Test,
                                cRegisterVariable_BMA250.EEPROM_Ctrl,
                                cRegisterVariable_BMA250.Serial_Ctrl,
                                cRegisterVariable_BMA250.Ctrl_Unlock,
                                cRegisterVariable_BMA250.Offset_Ctrl,
                                cRegisterVariable_BMA250.Offset_Params };
            return bVar[intIndex];
        }

        /// <summary>
        /// Asks the sensor to update its image. On success it waits 50 ms, then reloads the
        /// register image and rebuilds the interpreted values and parameters.
        /// </summary>
        private void btnUpdateImagemain_Click(object sender, EventArgs e)
        {
            // On COM, CheckForDataAcquisition runs first, with this click's sender and event
            // arguments.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {

                CheckForDataAcquisition(sender, e);
            }

            bool bRes;
            bRes = BMA250_UpdateImage();
            // On failure only a message is shown, and the register image and parameters are left
            // as they were.
            if (bRes == false)
            {
                MessageBox.Show("Update Image command failed", "Error");
            }
            else
            {
                Thread.Sleep(50);
                bool bret = SendGetImageCommand();
                // ConvertRegData2Interpreted and InitializeParameters run after
                // SendGetImageCommand whatever it returns, so the displayed parameters come from
                // the register data held at that point.
                ConvertRegData2Interpreted();
                InitializeParameters();
            }
        }
    }
}
