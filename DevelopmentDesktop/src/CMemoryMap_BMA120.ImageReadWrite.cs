/*
 * Reads and writes the device's 26-byte image register block through the owning CBMA120 form, and
 * refreshes this form from the result. Reading fetches the image and the operation mode, and acts
 * only if both reads succeed. It copies the bytes into MemoryVariable, syncs the temp copy, maps
 * the mode, converts to interpreted values and redraws. Writing checks two fields, sends the temp
 * register array, waits, then re-reads in the same way so the display shows what the device
 * returned.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class CMemoryMap_BMA120 : Form
    {
        private void btnReadImage_Click(object sender, EventArgs e)
        {
            byte[] outputData = new byte[26];

            // Both reads are issued before either status is checked, and the branch below needs
            // both to succeed.
            S_ImageRegister = (Owner as CBMA120).BMA120_ReadImage();
            S_OpmodeResponse = (Owner as CBMA120).BMA120ReadOpmode();

            if ((S_ImageRegister.b_readstatus == true) && (S_OpmodeResponse.b_readstatus == true))
            {
                for (int index = 0; index < 26; index++)
                {
                    // A_ImageRegister_U8R must hold at least 26 entries, or this loop throws an
                    // index exception.
                    outputData[index] = S_ImageRegister.A_ImageRegister_U8R[index];
                }

                MemoryVariable.UpdateRegisterVariable(outputData);

                // Puts the values just read into the temp copy, which the write handler sends
                // through SetTempRegisterToArray.
                MemoryVariable.SetRegisterToTemp();

                // If the mode matches none of the three cases, eOpMode keeps its previous value.
                if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.NORMAL)
                    eOpMode = OpMode.NormalPower;
                else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.SLEEP)
                    eOpMode = OpMode.Sleep;
                else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.SUSPEND)
                    eOpMode = OpMode.Suspend;

                // Runs before the UI updates, so the redraw uses values converted from the new
                // bytes.
                ConvertReg2Interpreted();

                UpdateUI();
                UpdateUI2();

                // For a mode matched by none of the branches above, controls are neither enabled
                // nor disabled and keep their current state.
                if ((eOpMode == OpMode.NormalPower) || (eOpMode == OpMode.Sleep))
                {
                    EnableControls();
                }
                else if (eOpMode == OpMode.Suspend)
                {
                    DisableControls();
                }
            }
            else
            {
                MessageBox.Show("Read Image Command and/or Read Operation Mode Command Failed", "Error");
            }
        }

        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            // The valid range is 0 to 5, so a value of 6 shows this message and nothing is sent to
            // the device.
            if (SC_Filter > 5)
            {
                MessageBox.Show("Please enter a valid value (0-5) for SC-Filter configuration (Image register 10h - Bits 0..2)", "Invalid value");
                return;
            }

            // Values above 3 are rejected the same way, before any write.
            if (CalTrigger > 3)
            {
                MessageBox.Show("The recommended settings for Cal Trigger (Image register 12h - Bits 5..7) are 0 to 3. Please set a value between 0 and 3", "Recommended value");
                return;
            }

            byte[] outputData = new byte[26];
           
            byte[] tempArray = MemoryVariable.SetTempRegisterToArray();
            bool returnStatus = (Owner as CBMA120).BMA120_WriteImage(tempArray);

            if (returnStatus == true)
            {
                // Pauses 50 ms on the UI thread before reading back.
                Thread.Sleep(50);
                // A local is used here instead of the S_ImageRegister field, so the field still
                // holds the result of the last Read button press.
                CBMA120.ts_BMA120ImageRegister S_MyImage = (Owner as CBMA120).BMA120_ReadImage();
                S_OpmodeResponse = (Owner as CBMA120).BMA120ReadOpmode();

                if ((S_MyImage.b_readstatus == true) && (S_OpmodeResponse.b_readstatus == true))
                {
                    for (int index = 0; index < 26; index++)
                    {
                        outputData[index] = S_MyImage.A_ImageRegister_U8R[index];
                    }

                    MemoryVariable.UpdateRegisterVariable(outputData);
                    MemoryVariable.SetRegisterToTemp();

                    if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.NORMAL)
                        eOpMode = OpMode.NormalPower;
                    else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.SLEEP)
                        eOpMode = OpMode.Sleep;
                    else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.SUSPEND)
                        eOpMode = OpMode.Suspend;

                    ConvertReg2Interpreted();

                    UpdateUI();
                    UpdateUI2();

                    if ((eOpMode == OpMode.NormalPower) || (eOpMode == OpMode.Sleep))
                    {
                        EnableControls();
                    }
                    else if (eOpMode == OpMode.Suspend)
                    {
                        DisableControls();
                    }
                }
                else
                {
                    MessageBox.Show("Read Image Command and/or Read Operation Mode Command Failed", "Error");
                }
            }
            else
            {
                // On a failed write nothing is read back, and the form's registers and controls
                // stay as they were.
                MessageBox.Show("Write Image Command Failed \nPlease retry", "Error");
            }
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class is disposed whether or not disposing is true.
			base.Dispose( disposing );
		}
        #endregion
    }
}
