/*
 * Event handlers for the BMA255 memory-map form. Most of them turn a control's state into a bit
 * field of a shadow register in RegisterVariable_BMA255: each passes the current register byte, a
 * field descriptor from RegVariable and a new value to RegVariable.SetParamValue, then stores the
 * returned byte back into the same register variable. A few handlers call the owning BMA255 form
 * directly: soft reset, offset reset, offset trigger and interrupt reset. The offset reset then
 * reads the whole register image back and refreshes whichever tab is showing. Many handlers return
 * at once while bManuallyChanged is set, which leaves the shadow registers unchanged.
 */
#region Using Directives

using System;
using System.Globalization;
using System.Windows.Forms;

#endregion Using Directives
namespace DevelopmentDesktop
{	
	/// <summary>
	/// Form that allows the user to work with a memory map of the Register values.
	/// </summary>
	public partial class CMemoryMapNew_BMA255 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Defines the Soft reset Button which soft resets the registers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSoftReset255_Click(object sender, System.EventArgs e)
        {

            // Owner is cast to BMA255 here, so this form must be owned by a BMA255 form or the
            // cast throws; the returned flag is true on success.
            bool b_NotError = ((BMA255)Owner).BMA255_ResetSensor();
            if (!b_NotError)
            {
                MessageBox.Show(" Soft Reset Failed", "Error");
            }
            // The image is read back whether or not the reset succeeded, so the controls show what
            // the device actually holds after the attempt.
            btn_ReadImage_Click(sender, e);
        }

        /// <summary>
		/// Method called when the tab is changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabMemoryMap_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Each tab index has its own refresh routine; indexes beyond 4 fall through every
            // branch and nothing is redrawn.
            if (tabMemoryMap.SelectedIndex == 0)
            {
                UpdateUI_BinaryView();
            }
            ///Calling Mode view
            else if (tabMemoryMap.SelectedIndex == 1)
            {
                // The operation-mode list is rebuilt with all six modes each time the tab opens,
                // because choosing a mode narrows this list (see
                // cmbOperationMode_SelectionChangeCommitted). The interpreted view is refreshed
                // afterwards, once the full list exists again.
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                updateInterpretedView();
            }
            ///Calling Interrupt view
            else if (tabMemoryMap.SelectedIndex == 2)
            {
                updateInterruptView();
            }
            ///Calling Offset view
            else if (tabMemoryMap.SelectedIndex == 3)
            {
                updateOffsetView();
            }

            else if (tabMemoryMap.SelectedIndex == 4)
            {
                // The FIFO tab shows its read button, converts the register data into the FIFO
                // view's form first, and then draws the UI from that converted data; the UI update
                // depends on the conversion having run.
                btnFIFORead.Visible = true;
                ConvertRegData2FIFOVIEW();
                UpdateUI_FIFOView();
            }
        }
        /// <summary>
        /// Method is called to set the FIFO mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_FIFO_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is written directly as the FIFO mode field value (index 0 gives
            // 0x00, index 2 gives 0x02), both into Spare_0 and into the owner's by_FIFO_Mode.
            if (cb_FIFO_Mode.SelectedIndex == 0)
            {
                RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 0x00);
                ((BMA255)Owner).by_FIFO_Mode = 0x00;
            }
            else if (cb_FIFO_Mode.SelectedIndex == 1)
            {
                RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 0x01);
                ((BMA255)Owner).by_FIFO_Mode = 0x01;
            }
            else if (cb_FIFO_Mode.SelectedIndex == 2)
            {
                RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 0x02);
                ((BMA255)Owner).by_FIFO_Mode = 0x02;
            }
            else if (cb_FIFO_Mode.SelectedIndex == 3)
            {
                RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 0x03);
            }
                


        }
        /// <summary>
        /// Method is called when WM_level is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nUD_FIFO_WMLevel_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToByte on the decimal control value rounds to the nearest byte and throws if
            // the value lies outside 0 to 255. The result is written as the watermark level field
            // of Ctrl_rfu_7.
            byte by_Temp = 0;
            by_Temp = Convert.ToByte( nUD_FIFO_WMLevel.Value);
            RegisterVariable_BMA255.Ctrl_rfu_7 = RegVariable.SetParamValue(RegisterVariable_BMA255.Ctrl_rfu_7, RegVariable.P_FIFO_WMLEVEL, by_Temp);
            
        }
        /// <summary>
        /// Method is called to set the FIFO trigger source
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_FIFO_TrgSource_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Method it called to trigger
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_TrgAction_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Method is called to Enable the FIFO watermark interupt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFO_WMEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the watermark interrupt also enables the two checkboxes that route it to
            // INT1 or INT2.
            if (ch_FIFO_WMEnable.Checked)
            {
                RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, 0x01);
                ch_FIFOWM_INT1.Enabled = true;
                ch_FIFOWM_INT2.Enabled = true;
               
            }
            else
            {
                // Disabling clears only the enable bit and greys the routing checkboxes; the
                // INT1/INT2 routing bits already in Int_Data_Sel stay as they are.
                RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, 0x00);
                ch_FIFOWM_INT1.Enabled = false;
                ch_FIFOWM_INT2.Enabled = false;
                
            }
        }
        /// <summary>
        /// Method is called to select the INT1 source
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOWM_INT1_Click(object sender, EventArgs e)
        {
            // In a Click handler, Checked already holds the state after the click, so the routing
            // bit follows the new tick state: 1 when ticked, 0 when not.
            if (ch_FIFOWM_INT1.Checked)
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, 0x01);
            }
            else
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, 0x00);
                
            }
        }

        /// <summary>
        /// Method is called to select the INT2 source
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOWM_INT2_Click(object sender, EventArgs e)
        {
            // Same pattern as INT1, but it writes the INT2 watermark routing field of
            // Int_Data_Sel.
            if (ch_FIFOWM_INT2.Checked)
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, 0x01);
            }
            else
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, 0x00);
            }
        }
        /// <summary>
        /// Method is called to enable the FIFO full
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFO_FULLEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the watermark enable handler: it sets or clears the FIFO-full enable bit in
            // Int_Enable_2 and enables or greys its INT1/INT2 routing checkboxes.
            if (ch_FIFO_FULLEnable.Checked)
            {
                RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, 0x01);
                ch_FIFOFULL_INT1.Enabled = true;
                ch_FIFOFULL_INT2.Enabled = true;
               
            }
            else
            {
                RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, 0x00);
                ch_FIFOFULL_INT1.Enabled = false;
                ch_FIFOFULL_INT2.Enabled = false;
               
            }
        }


        /// <summary>
        /// Method is called to select the INT1 source
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOFULL_INT1_Click(object sender, EventArgs e)
        {
            // Writes the FIFO-full INT1 routing bit in Int_Data_Sel from the new tick state.
            if (ch_FIFOFULL_INT1.Checked)
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, 0x01);
            }
            else
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, 0x00);
            }
        }
        /// <summary>
        /// Method is called to select the INT2 source
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOFULL_INT2_Click(object sender, EventArgs e)
        {
            // Writes the FIFO-full INT2 routing bit in Int_Data_Sel from the new tick state.
            if (ch_FIFOFULL_INT2.Checked)
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, 0x01);
            }
            else
            {
                RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, 0x00);
            }
        }
        /// <summary>
        /// Method is called to select the X SOurce
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOX_Click(object sender, EventArgs e)
        {
            // The four axis checkboxes act as one radio group. Ticking X unticks the others and
            // writes data-select value 0x01. The other handlers use XYZ = 0x00, Y = 0x02 and Z =
            // 0x03.
            if (ch_FIFOX.Checked)
            {
                ch_FIFOXYZ.Checked = false;
                ch_FIFOY.Checked = false;
                ch_FIFOZ.Checked = false;
                RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 0x01);

            }
            else
            {
                // The user unticked the box that was already selected, so it is ticked again to
                // keep exactly one axis choice shown; the register is not rewritten.
                ch_FIFOX.Checked = true;

            }
        }
        /// <summary>
        /// Method is called to slect the y source
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOY_Click(object sender, EventArgs e)
        {
            // Selecting Y clears the other three boxes and stores data-select value 0x02.
            if (ch_FIFOY.Checked)
            {
                ch_FIFOY.Checked = true;
                ch_FIFOXYZ.Checked = false;
                ch_FIFOX.Checked = false;
                ch_FIFOZ.Checked = false;
                RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 0x02);

            }
            else
            {
                // Re-ticks Y if the click would leave no axis selected.
                ch_FIFOY.Checked = true;

            }
        }
        /// <summary>
        /// Method is called to select the Z source
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOZ_Click(object sender, EventArgs e)
        {
            // Unlike the other axis handlers, this one does not test Checked. Any click forces Z
            // on, clears the rest and writes 0x03, so clicking a ticked Z leaves it ticked.
            ch_FIFOZ.Checked = true;
            ch_FIFOXYZ.Checked = false;
            ch_FIFOX.Checked = false;
            ch_FIFOY.Checked = false;
            RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 0x03);
        }
        /// <summary>
        /// Method s to select the xyz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ch_FIFOXYZ_Click(object sender, EventArgs e)
        {
            // Selecting all three axes stores data-select value 0x00 in Spare_0 and unticks the
            // single-axis boxes.
            if (ch_FIFOXYZ.Checked)
            {
                ch_FIFOXYZ.Checked = true;
                ch_FIFOZ.Checked = false;
                ch_FIFOX.Checked = false;
                ch_FIFOY.Checked = false;
                RegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 0x00);

            }
            else
            {
                // Re-ticks XYZ if the click would leave no axis selected.
                ch_FIFOXYZ.Checked = true;

            }
        }




                /// <summary>
        /// Method to select banwidth for BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cmbBandWidth255_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The register is updated only when the committed index differs from the last one
            // written, so recommitting the same entry does nothing.
            if (byPrevBandwidth != (byte)cmbBandWidth255.SelectedIndex)
            {
                // The bandwidth field value is the combo index plus 8; for example, index 0 writes
                // 8 and index 3 writes 11.
                byte Temp = (byte)(Convert.ToByte(cmbBandWidth255.SelectedIndex) + 8);
                //Updating the reg variable with the value to be written to device
                RegisterVariable_BMA255.Bandwidth = RegVariable.SetParamValue(RegisterVariable_BMA255.Bandwidth, RegVariable.P_Bandwidth, Temp);
                // The index is remembered so the next commit can be compared against it.
                byPrevBandwidth = (byte)cmbBandWidth255.SelectedIndex;
            }

        }
        /// <summary>
        /// Method is called to select the range for BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRange255_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Like bandwidth, the range field is written only when the committed index changes.
            if (byPrevRange != (byte)cmbRange255.SelectedIndex)
            {
                // Combo indexes map to range codes 0 → 3, 1 → 5, 2 → 8 and 3 → 12. Any other
                // index, including -1 when nothing is selected, falls back to 3.
                switch (cmbRange255.SelectedIndex)
                {
                    case 0:
                        RangeSel = 3;
                        break;
                    case 1:
                        RangeSel = 5;
                        break;
                    case 2:
                        RangeSel = 8;
                        break;
                    case 3:
                        RangeSel = 12;
                        break;
                    default:
                        RangeSel = 3;
                        break;

                }
                //Updating the reg variable with the value to be written to device
                RegisterVariable_BMA255.Range_Selection = RegVariable.SetParamValue(RegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel, RangeSel);
                // RangeSel is read back from the register so it holds the value the field actually
                // stores, not only the value that was requested.
                RangeSel = RegVariable.GetParamValue(RegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel);
                byPrevRange = (byte)cmbRange255.SelectedIndex;

            }
        }
         /// <summary>
        /// Method to  to select the Self test Sign For BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSelftestSign255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // The self-test sign, axis and amplitude handlers each write the combo index straight
            // into their own field of the Self_Test register.
            byte Temp = Convert.ToByte(cmbSelftestSign255.SelectedIndex);
            RegisterVariable_BMA255.Self_Test = RegVariable.SetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_Stn, Temp);
		}


		/// <summary>
		/// Method is called to slect the self test axis for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbSelftestAxis255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // The axis index becomes the self-test axis field value in Self_Test.
            byte Temp = Convert.ToByte(cmbSelftestAxis255.SelectedIndex);
            RegisterVariable_BMA255.Self_Test = RegVariable.SetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_St, Temp);
		}




		/// <summary>
		/// Method t select the self test amplitude for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbSelftestAmp255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // The amplitude index becomes the self-test amplitude field value in Self_Test.
            byte Temp = Convert.ToByte(cmbSelftestAmp255.SelectedIndex);
            RegisterVariable_BMA255.Self_Test = RegVariable.SetParamValue(RegisterVariable_BMA255.Self_Test, RegVariable.P_StAmp, Temp);
		}
        /// <summary>
        /// Method to cmbCalTrigger255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCalTrigger255_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Method selects the Cal target for BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cmbCalTrigger255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // The guard stops a programmatic change of the combo from altering the calibration
            // trigger field.
            if (bManuallyChanged)
                return;
            // The trigger index is stored in the calibration trigger field of Offset_Ctrl.
            // btnTriggerOffset255_Click passes the same combo index to the device.
            int Temp = cmbCalTrigger255.SelectedIndex;
            RegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_CalTrigger, (byte)Temp);
        }
        /// <summary>
        /// Method to calculate teh filter cuttoff for BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCutoff255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // Cutoff and the three offset targets all share the Offset_Params register; each
            // handler writes only its own field, using the combo index as the value.
            RegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_CutOff, (byte)cmbCutoff255.SelectedIndex);
		}
        /// <summary>
        /// Method is called to select the offsettargetX for BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cmbOffTargX255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // Writes the X offset target field of Offset_Params from the combo index.
            RegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetX, (byte)cmbOffTargX255.SelectedIndex);
		}
        /// <summary>
        /// Method is called to select the OffsetTargetY for BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOffTargY255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			byte Temp = (byte)cmbOffTargY255.SelectedIndex;
            // Writes the Y offset target field of Offset_Params from the combo index.
            RegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetY, (byte)cmbOffTargY255.SelectedIndex);
		}

		/// <summary>
		///  Method is called to choose the target Z for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbOffTargZ255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // Writes the Z offset target field of Offset_Params from the combo index.
            RegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetZ, (byte)cmbOffTargZ255.SelectedIndex);
		}
        /// <summary>
        /// NumControl_OffsetFilter for BMA255
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void bsT_NudOfffiltX255_ValueChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Casting the decimal control value to sbyte throws OverflowException outside -128
				// to 127. In that case the empty catch leaves OffsetFiltX at its previous value,
				// and that value is still written below.
				sbyte temp = (sbyte)bsT_NudOfffiltX255.Value;
				if(temp<0)
				{
					// A negative offset is stored as its two's-complement byte; for example, -5
					// becomes 256 - 5 = 251 (0xFB), and -128 becomes 128 (0x80).
					OffsetFiltX = (byte)(256 + temp);
				}
				else
				{
					OffsetFiltX = (byte)temp;
				}
			} 			
			catch 
			{

			}
            // The register write runs after the try block, so it happens whether or not the
            // conversion succeeded.
            RegisterVariable_BMA255.Offset_Filt_X = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Filt_X, RegVariable.P_OffsetFiltX, OffsetFiltX);
		}
		/// <summary>
		/// NumControl_OffsetFilter for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bsT_NudOfffiltY255_ValueChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Same signed-to-byte conversion as the X handler; an out-of-range value keeps the
				// previous OffsetFiltY.
				sbyte temp = (sbyte)bsT_NudOfffiltY255.Value;
				if(temp<0)
				{
					// For example, -1 is stored as 255.
					OffsetFiltY = (byte)(256 + temp);
				}
				else
				{
					OffsetFiltY = (byte)temp;
				}

			} 			
			catch 
			{
			}
            // OffsetFiltY is written on both the success and the exception path.
            RegisterVariable_BMA255.Offset_Filt_Y = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Filt_Y, RegVariable.P_OffsetFiltY, OffsetFiltY);
		}
		/// <summary>
		/// NumControl_OffsetFilter for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bsT_NudOfffiltZ255_ValueChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Same conversion for Z; positive values 0 to 127 are stored unchanged.
				sbyte temp = (sbyte)bsT_NudOfffiltZ255.Value;
				if(temp<0)
				{
					OffsetFiltZ = (byte)(256 + temp);
				}
				else
				{
					OffsetFiltZ = (byte)temp;
				}
			} 			
			catch 
			{
			}
            // OffsetFiltZ is written on both the success and the exception path.
            RegisterVariable_BMA255.Offset_Filt_Z = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Filt_Z, RegVariable.P_OffsetFiltZ, OffsetFiltZ);
		}
		/// <summary>
		/// The three high-pass enable handlers keep a 0/1 copy of their setting in form fields
		/// (HpXEn, HpYEn, HpZEn) and write it into their own bit field of Offset_Ctrl.
		/// </summary>
		private void chkHighXEn255_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkHighXEn255.Checked)
				HpXEn=1;
			else
				HpXEn=0;
            RegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpXEn, HpXEn);
		}
		/// <summary>
		/// Stores 1 when ticked and 0 when not, in HpYEn and in the Y field of Offset_Ctrl.
		/// </summary>
		private void chkHighYEn255_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkHighYEn255.Checked)
				HpYEn=1;
			else
				HpYEn=0;
            RegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpYEn, HpYEn);
		}
		/// <summary>
		/// Stores 1 when ticked and 0 when not, in HpZEn and in the Z field of Offset_Ctrl.
		/// </summary>
		private void chkHighZEn255_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkHighZEn255.Checked)
				HpZEn=1;
			else
				HpZEn=0;
            RegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpZEn, HpZEn);
		}

		/// <summary>
		/// Method is called to Reset Offset for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOffsetReset255_Click(object sender, System.EventArgs e)
		{

            // While bManuallyChanged is set, no offset reset is sent to the device.
            if (bManuallyChanged)
                return;
            // The reset is sent to the device through the owner. A failure shows an error box and
            // skips the read-back entirely.
            bool b_NotError = ((BMA255)Owner).BMA255OffsetRst();
            if (!b_NotError)
            {
                MessageBox.Show(" Offset Reset Failed", "Error");
            }
            else
            {
                // Blocks the UI thread for 300 ms before the register image is read back after the
                // reset.
                System.Threading.Thread.Sleep(300);

                // bFlagWrite is raised only for the duration of the image read and lowered
                // straight after, whether or not the read succeeded.
                RegisterVariable_BMA255.bFlagWrite = true;
                s_BMA255ImageRegister = ((BMA255)Owner).BMA255_ReadImage();
                RegisterVariable_BMA255.bFlagWrite = false;
                // If the read fails, the shadow registers and the UI are left as they were before
                // the reset.
                if (s_BMA255ImageRegister.b_readstatus == false)
                {
                    MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                }
                else
                {

                    // The freshly read image replaces the shadow register values, and the active
                    // tab's handler is then called so that only the visible view is redrawn from
                    // them. The dummy sender is ignored by that handler.
                    RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);
                    tabMemoryMap_SelectedIndexChanged(new Object(), new System.EventArgs());
                }
            }
		
		}

		/// <summary>
		/// Method to Trigger offset for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnTriggerOffset255_Click(object sender, System.EventArgs e)
		{
			// The guard stops a trigger command from being sent while bManuallyChanged is set.
			if(bManuallyChanged)
				return;
			// The selected combo index is passed straight to the owner as the trigger value. A
			// false return shows an error box, and nothing else is changed.
			bool b_NotError = ((BMA255)Owner).BMA255TriggerSet(cmbCalTrigger255.SelectedIndex);
			if (!b_NotError)
			{
				MessageBox.Show(" Trigger Set Failed", "Error");
			}
		}


        /// <summary>
        /// Writes the chosen power mode as a pair of fields: one in Mode_Ctrl and one in
        /// Low_Noise_Ctrl. It also narrows the combo list to the modes offered from the new one.
        /// The chosen item is saved in strPrevSelectedValue before the list is rebuilt.
        /// </summary>
        private void cmbOperationMode_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            byte Temp = 0;
            //Set the prev value
            strPrevSelectedValue = (string)cmbOperationMode.SelectedItem;

            // The checks are separate ifs, not else-ifs. After a branch runs, the selected item is
            // the same string again, so no later branch can match it as well. Assigning
            // SelectedItem in code does not raise SelectionChangeCommitted, so the rebuild does
            // not call this handler again.
            if ((string)cmbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.NORMAL)
            {
                // Normal mode offers all six modes, the same list the mode tab builds.
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;

                // Normal mode writes 0 to both the Mode_Ctrl field and the Low_Noise_Ctrl field.
                Temp = 0x00;//normal mode[0]
                RegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, Temp);
                RegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, Temp);
            }
            // From low power 1 the list offers normal, low power 1, suspend and deep suspend.
            if ((string)cmbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER1)
            {
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;

                // Low power 1 writes Mode_Ctrl field 2 with Low_Noise_Ctrl field 0.
                Temp = 0x02;//Low power mode[2], LOW NOISE MODE NORMAL
                RegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, Temp);
                Temp = 0x00;//normal mode[0]
                RegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, Temp);
            }
            // Suspend offers the same four modes as low power 1.
            if ((string)cmbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.SUSPEND)
            {
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;

                // Suspend writes Mode_Ctrl field 4 with Low_Noise_Ctrl field 0.
                Temp = 0x04;//Low power mode[4], LOW NOISE MODE NORMAL
                RegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, Temp);
                Temp = 0x00;//normal mode
                RegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, Temp);
            }
            // Deep suspend offers only normal and deep suspend.
            if ((string)cmbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
            {
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;

                // Deep suspend writes Mode_Ctrl field 1 and leaves Low_Noise_Ctrl as it was.
                Temp = 0x01;//deep suspend[1]
                RegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, Temp);
            }
            // From low power 2 the list offers normal, deep suspend, low power 2 and standby.
            if ((string)cmbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER2)
            {
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;

                // Low power 2 uses the same Mode_Ctrl value as low power 1 (2), but sets the
                // Low_Noise_Ctrl field to 1 instead of 0.
                Temp = 0x02;
                RegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, Temp);
                Temp = 0x01;
                RegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, Temp);
            }
            // Standby offers the same four modes as low power 2.
            if ((string)cmbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.STANDBY)
            {
                cmbOperationMode.Items.Clear();
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;

                // Standby uses the same Mode_Ctrl value as suspend (4), but sets the
                // Low_Noise_Ctrl field to 1 instead of 0.
                Temp = 0x04;
                RegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, Temp);
                Temp = 0x01;
                RegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(RegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, Temp);
            }

        }
        /// <summary>
        /// Method is called to select the threshold for the tap data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nTapSensingThr255_ValueChanged(object sender, System.EventArgs e)
		{
			// While bManuallyChanged is set, neither the register nor the mg text box is updated.
			if(bManuallyChanged)
				return;
			
			byte Tipthreshold;
			
            // The raw step count from the numeric control is written into the tap threshold field
            // of Tap_Threshold.
            RegisterVariable_BMA255.Tap_Threshold = RegVariable.SetParamValue(RegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapTh, (byte)nTapSensingThr255.Value);
			Tipthreshold = (byte)(nTapSensingThr255.Value);

			// The threshold in mg is the product of a per-step factor, RangeforCalculation and the
			// raw step count, so 0 steps always shows 0.00 mg.
			dTipTapThresholdInG = dtapthfact1g * RangeforCalculation * Tipthreshold;
			// Uses invariant culture, so the decimal separator is a point whatever the system
			// locale; the text has two decimals followed by " mg ".
			txtTapSensingThr_Mg255.Text = string.Format(CultureInfo.InvariantCulture, "{0:F2}",dTipTapThresholdInG) + " mg ";	
		}
		/// <summary>
		/// Choosing the Tap duration for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbTapDur255_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The tap duration index is stored in Tap_Param; shock and quiet also live in
            // Tap_Param, each in its own field.
            int iTemp = cmbTapDur255.SelectedIndex;
            RegisterVariable_BMA255.Tap_Param = RegVariable.SetParamValue(RegisterVariable_BMA255.Tap_Param, RegVariable.P_TapDur, (byte)iTemp);
        }
        /// <summary>
		/// Selecting tap samples
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbTapSamp255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Tap samples share the Tap_Threshold register with the threshold value, in a separate
			// field.
			int iTemp = cmbTapSamp255.SelectedIndex;
            RegisterVariable_BMA255.Tap_Threshold = RegVariable.SetParamValue(RegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapSamp, (byte)iTemp);
		}
	
		/// <summary>
		/// Selecting the tap shock
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbTapShock255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Writes the tap shock field of Tap_Param from the combo index.
			int iTemp = cmbTapShock255.SelectedIndex;
            RegisterVariable_BMA255.Tap_Param = RegVariable.SetParamValue(RegisterVariable_BMA255.Tap_Param, RegVariable.P_TapShock, (byte)iTemp);
		}
	
		/// <summary>
		/// Method is called to choose the tap quite for BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbTapQuiet255_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
            // Writes the tap quiet field of Tap_Param from the combo index.
            RegisterVariable_BMA255.Tap_Param = RegVariable.SetParamValue(RegisterVariable_BMA255.Tap_Param, RegVariable.P_TapQuiet, (byte)cmbTapQuiet255.SelectedIndex);

		}

		/// <summary>
		/// Method is called to Reset Interrupt for the BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnResetINT255_Click(object sender, System.EventArgs e)
		{
			((BMA255)Owner).m_ResetInterrupt();
		}
        /// <summary>
        /// Maps a checkbox state to the 1/0 value written into single-bit register fields.
        /// </summary>
        private byte ChkBxStat(bool chkEnabledstatus)
		{
			byte Ret_val=0;
			if (chkEnabledstatus)
				Ret_val=1;
			else
				Ret_val=0;
			return Ret_val;
		}


		/// <summary>
		/// Method is to enable the interrupts for the BMA255
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkDataEn255_CheckedChanged(object sender, System.EventArgs e)
		{
            // Each interrupt handler below skips its register write while bManuallyChanged is set.
            if (bManuallyChanged)
                return;
			byte Temp=0;
			if (chkDataEn255.Checked)
                Temp = 1;
			else
                Temp = 0;
            // The data interrupt enable bit lives in Int_Enable_2, not in Int_Enable_1 with the
            // tap and orientation enables.
            RegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnData, Temp);		
		}

        /// <summary>
        /// Method is used to enable the interrupt chekbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>		
        private void chkInt1Data255_CheckedChanged(object sender, System.EventArgs e)
        {
			// Data-ready routing uses Int_Data_Sel, the same register as the FIFO watermark and
			// full routing bits.
			if(bManuallyChanged)
				return;
			byte Temp=0;
			if (chkInt1Data255.Checked)
				Temp=1;
			else
				Temp=0;
            // Writes the INT1 data routing bit as 1 when ticked and 0 when not.
            RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int1Data, Temp);		

        }

		private void chkInt2Data255_CheckedChanged(object sender, System.EventArgs e)
        {
			// Writes the INT2 data routing field of Int_Data_Sel from the tick state.
			if(bManuallyChanged)
				return;
			byte Temp=0;
			if (chkInt2Data255.Checked)
				Temp=1;
			else
				Temp=0;
            RegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int2Data, Temp);		

        }
			
		/// <summary>
		/// Single-tap, double-tap and orientation enables share Int_Enable_1; each handler writes
		/// only its own field.
		/// </summary>
		private void chkStapEn255_CheckedChanged(object sender, System.EventArgs e)
        {
			if(bManuallyChanged)
				return;
			byte Temp;
			// ChkBxStat gives 1 for ticked and 0 for unticked.
			Temp = ChkBxStat(chkStapEn255.Checked);
            RegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSTap, Temp);		

        }

        /// <summary>
        /// Single-tap routing to INT1 is written in Int1_Pad_Sel, while routing to INT2 goes into
        /// Int2_Pad_Sel.
        /// </summary>
        private void chkInt1Stap255_CheckedChanged(object sender, System.EventArgs e)
        {
			if(bManuallyChanged)
				return;
			byte Temp=0;
			if (chkInt1Stap255.Checked)
				Temp=1;
			else
				Temp=0;
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1STap, Temp);		

        }

		/// <summary>
		/// Writes the INT2 single-tap routing bit in Int2_Pad_Sel from the tick state.
		/// </summary>
		private void chkInt2Stap255_CheckedChanged(object sender, System.EventArgs e)
        {
			if(bManuallyChanged)
				return;
			byte Temp=0;
			if (chkInt2Stap255.Checked)
				Temp=1;
			else
				Temp=0;
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2STap, Temp);		
        }

		/// <summary>
		/// Writes the double-tap enable bit in Int_Enable_1.
		/// </summary>
		private void chkDtapEn255_CheckedChanged(object sender, System.EventArgs e)
        {
			if(bManuallyChanged)
				return;
			byte Temp;
			Temp = ChkBxStat(chkDtapEn255.Checked);

            RegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnDTap, Temp);		
        }

        /// <summary>
        /// Writes the double-tap routing bit for INT1 in Int1_Pad_Sel.
        /// </summary>
        private void chkInt1Dtap255_CheckedChanged(object sender, System.EventArgs e)
        {
			if(bManuallyChanged)
				return;
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1DTap, ChkBxStat(chkInt1Dtap255.Checked));		

        }

		/// <summary>
		/// Writes the double-tap routing bit for INT2 in Int2_Pad_Sel.
		/// </summary>
		private void chkInt2Dtap255_CheckedChanged(object sender, System.EventArgs e)
        {
			if(bManuallyChanged)
				return;
            RegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2DTap, ChkBxStat(chkInt2Dtap255.Checked));
		}

		/// <summary>
		/// Writes the orientation enable bit in Int_Enable_1 from the tick state.
		/// </summary>
		private void chkOrientEn255_CheckedChanged(object sender, System.EventArgs e)
        {
			if(bManuallyChanged)
				return;
            RegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(RegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnOrient, ChkBxStat(chkOrientEn255.Checked));
		}

		/// <summary>
		/// Writes the orientation routing bit for INT1 in Int1_Pad_Sel from the tick state.
		/// </summary>
		private void chkInt1Orient255_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bManuallyChanged)
				return;
            RegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(RegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1Orient, ChkBxStat(chkInt1Orient255.Checked));
		}
    }
}
