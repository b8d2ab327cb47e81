/*
 * Translates control changes on the memory-map form into sensor register fields and runs device
 * actions through the owning form. Most handlers pass the current value of a field in
 * cRegisterVariable_BMA255, a parameter descriptor and a new value to RegVariable.SetParamValue,
 * then store the result back in that same field. Device work goes through Owner cast to CBMA255:
 * soft reset, offset reset, trigger set, interrupt reset and register image reads. Selecting a tab
 * resizes the form, moves the read and write buttons and refreshes that tab's view. Many handlers
 * return early and change nothing while bManuallyChanged is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA255 : Form
	{
	private void cmbSelftestAxis255_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	private void cmbSelftestSign255_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Asks the owner to reset the sensor and shows an error box if that fails. It then reloads the
	/// register image through btn_ReadImage_Click whether or not the reset succeeded.
	/// </summary>
	private void btnSoftReset255_Click(object sender, EventArgs e)
	{
		bool bRet_GlobalReset;

		bRet_GlobalReset = ((CBMA255) Owner).BMA255_ResetSensor();
		if (bRet_GlobalReset == false)
		{
			MessageBox.Show(" Soft Reset Failed", "Error");
		}

		//Soft reset does not restore all the register values in GUI,
		//so the image is read again.

		btn_ReadImage_Click(sender, e);

	}

	/// <summary>
	/// Lays out the form for the selected tab and refreshes that tab's view. The height stays 690
	/// and the button row stays at Y 626. Widths are 880, 500, 880, 550 and 720 for tabs 0 to 4.
	/// Any other index keeps 880 and leaves both buttons where they were.
	/// </summary>
	private void tabMemoryMap_SelectedIndexChanged(object sender, EventArgs e)
	{
		Size size_Memorymap255;
		size_Memorymap255 = new Size();
		size_Memorymap255.Height = 690;
		size_Memorymap255.Width = 880;

		Point point_Memorymap255;
		point_Memorymap255 = new Point();
		point_Memorymap255.Y = 626;

		// Hidden first, so only the branch for tab 4 shows it again.
		btnFIFORead.Visible = false;

		if ((tabMemoryMap.SelectedIndex == 0))
		{
			point_Memorymap255.X = 23;
			btn_ReadImage.Location = point_Memorymap255;
			point_Memorymap255.X = 632;
			btnWriteImageBinary.Location = point_Memorymap255;
			UpdateUI_BinaryView();
		}
		else if ((tabMemoryMap.SelectedIndex == 1))
		{
			// Tab 1 always rebuilds the mode list with all six modes. This replaces any shorter
			// list that cmbOperationMode_SelectionChangeCommitted left behind.
			cmbOperationMode.Items.Clear();
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
			point_Memorymap255.X = 23;
			btn_ReadImage.Location = point_Memorymap255;
			point_Memorymap255.X = 231;
			btnWriteImageBinary.Location = point_Memorymap255;
			size_Memorymap255.Width = 500;
			updateInterpretedView();
		}
		else if ((tabMemoryMap.SelectedIndex == 2))
		{
			point_Memorymap255.X = 150;
			btn_ReadImage.Location = point_Memorymap255;
			point_Memorymap255.X = 596;
			btnWriteImageBinary.Location = point_Memorymap255;
			size_Memorymap255.Width = 880;
			updateInterruptView();
		}
		else if ((tabMemoryMap.SelectedIndex == 3))
		{
			point_Memorymap255.X = 27;
			btn_ReadImage.Location = point_Memorymap255;
			point_Memorymap255.X = 348;
			btnWriteImageBinary.Location = point_Memorymap255;
			size_Memorymap255.Width = 550;
			updateOffsetView();
		}
		else if ((tabMemoryMap.SelectedIndex == 4))
		{
			point_Memorymap255.X = 23;
			btn_ReadImage.Location = point_Memorymap255;
			point_Memorymap255.X = 231;
			btnWriteImageBinary.Location = point_Memorymap255;
			size_Memorymap255.Width = 720;

			btnFIFORead.Visible = true;
			ConvertRegData2FIFOVIEW();
			UpdateUI_FIFOView();
		}

		// The tab control is kept 10 pixels narrower than the form, for example 710 for the FIFO
		// tab's width of 720.
		tabMemoryMap.Width = size_Memorymap255.Width - 10;
		this.Size = size_Memorymap255;

		// The binary read button takes the same position as btn_ReadImage on every tab.
		btnReadImageBinary.Location = btn_ReadImage.Location;
	}

	/// <summary>
	/// Writes the FIFO mode index, 0 to 3, into the P_FIFO_Mode field of Spare_0. Indices 0 to 2
	/// also copy the value to the owner's by_FIFO_Mode; index 3 leaves that owner field at its
	/// earlier value. Any other index, such as -1, changes nothing.
	/// </summary>
	private void cb_FIFO_Mode_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cb_FIFO_Mode.SelectedIndex == 0)
		{
			cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 0);
			((CBMA255) Owner).by_FIFO_Mode = 0;
		}
		else if (cb_FIFO_Mode.SelectedIndex == 1)
		{
			cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 1);
			((CBMA255) Owner).by_FIFO_Mode = 1;
		}
		else if (cb_FIFO_Mode.SelectedIndex == 2)
		{
			cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 2);
			((CBMA255) Owner).by_FIFO_Mode = 2;
		}
		else if (cb_FIFO_Mode.SelectedIndex == 3)
		{
			cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode, 3);
		}
	}

	/// <summary>
	/// Convert.ToByte rounds the control's decimal value to the nearest whole number and throws
	/// above 255. The control's range therefore has to stay within one byte.
	/// </summary>
	private void nUD_FIFO_WMLevel_ValueChanged(object sender, EventArgs e)
	{
		byte byFifoWmLevel = 0;
		byFifoWmLevel = Convert.ToByte(nUD_FIFO_WMLevel.Value);
		cRegisterVariable_BMA255.Ctrl_rfu_7 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_7, RegVariable.P_FIFO_WMLEVEL, byFifoWmLevel);
	}

	private void cb_FIFO_TrgSource_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	private void ch_TrgAction_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Sets or clears the watermark interrupt enable in Int_Enable_2. The INT1 and INT2 routing
	/// check boxes are enabled only while it is on; their checked state and their bits in
	/// Int_Data_Sel are left as they are.
	/// </summary>
	private void ch_FIFO_WMEnable_CheckedChanged(object sender, EventArgs e)
	{
		if (ch_FIFO_WMEnable.Checked == true)
		{
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, 1);
			ch_FIFOWM_INT1.Enabled = true;
			ch_FIFOWM_INT2.Enabled = true;
		}
		else if (ch_FIFO_WMEnable.Checked == false)
		{
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable, 0);
			ch_FIFOWM_INT1.Enabled = false;
			ch_FIFOWM_INT2.Enabled = false;
		}
	}

	/// <summary>
	/// Copies this box's checked state into P_FIFO_INT1WM of Int_Data_Sel as 1 or 0. The INT2
	/// handler below does the same with P_FIFO_INT2WM.
	/// </summary>
	private void ch_FIFOWM_INT1_Click(object sender, EventArgs e)
	{
		if (ch_FIFOWM_INT1.Checked == true)
		{
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, 1);
		}
		else if (ch_FIFOWM_INT1.Checked == false)
		{
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM, 0);
		}
	}

	private void ch_FIFOWM_INT2_Click(object sender, EventArgs e)
	{
		if (ch_FIFOWM_INT2.Checked == true)
		{
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, 1);
		}
		else if (ch_FIFOWM_INT2.Checked == false)
		{
			cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM, 0);
		}
	}

	/// <summary>
	/// Same pattern as the watermark enable, using P_FIFO_INTFULLEnable and the two full-interrupt
	/// routing check boxes.
	/// </summary>
	private void ch_FIFO_FULLEnable_CheckedChanged(object sender, EventArgs e)
	{
		if (ch_FIFO_FULLEnable.Checked == true)
		{
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, 1);
			ch_FIFOFULL_INT1.Enabled = true;
			ch_FIFOFULL_INT2.Enabled = true;
		}
		else if (ch_FIFO_FULLEnable.Checked == false)
		{
			cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable, 0);
			ch_FIFOFULL_INT1.Enabled = false;
			ch_FIFOFULL_INT2.Enabled = false;
		}
	}

	/// <summary>
	/// Stores 1 or 0 in P_FIFO_INT1FULL of Int_Data_Sel. The next handler does the same for
	/// P_FIFO_INT2FULL.
	/// </summary>
	private void ch_FIFOFULL_INT1_Click(object sender, EventArgs e)
	{
        if (ch_FIFOFULL_INT1.Checked == true)
        {
            cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, 1);
        }
        else if (ch_FIFOFULL_INT1.Checked == false)
        {
            cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL, 0);
        }
	}

	private void ch_FIFOFULL_INT2_Click(object sender, EventArgs e)
	{
        if (ch_FIFOFULL_INT2.Checked == true)
        {
            cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, 1);
        }
        else if (ch_FIFOFULL_INT2.Checked == false)
        {
            cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL, 0);
        }
	}

	/// <summary>
	/// The four data-select boxes behave as one radio group. Checking X clears the other three and
	/// stores 1 in P_FIFO_Datasel. Clicking X while it is already checked re-checks it, so a click
	/// never leaves it cleared. Y stores 2, Z stores 3 and XYZ stores 0.
	/// </summary>
	private void ch_FIFOX_Click(object sender, EventArgs e)
	{
		if (ch_FIFOX.Checked == true)
		{
			ch_FIFOXYZ.Checked = false;
			ch_FIFOY.Checked = false;
			ch_FIFOZ.Checked = false;
			cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 1);
		}
		else
		{
			ch_FIFOX.Checked = true;
		}
	}

	private void ch_FIFOY_Click(object sender, EventArgs e)
	{
		if (ch_FIFOY.Checked == true)
		{
			ch_FIFOY.Checked = true;
			ch_FIFOXYZ.Checked = false;
			ch_FIFOX.Checked = false;
			ch_FIFOZ.Checked = false;
			cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 2);
		}
		else
		{
			ch_FIFOY.Checked = true;
		}
	}

	/// <summary>
	/// This handler does not test Checked. Any click checks Z, clears the others and stores 3, even
	/// when Z was already selected.
	/// </summary>
	private void ch_FIFOZ_Click(object sender, EventArgs e)
	{
		ch_FIFOZ.Checked = true;
		ch_FIFOXYZ.Checked = false;
		ch_FIFOX.Checked = false;
		ch_FIFOY.Checked = false;
		cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 3);
	}

	private void ch_FIFOXYZ_Click(object sender, EventArgs e)
	{
		if (ch_FIFOXYZ.Checked == true)
		{
			ch_FIFOXYZ.Checked = true;
			ch_FIFOZ.Checked = false;
			ch_FIFOX.Checked = false;
			ch_FIFOY.Checked = false;
			cRegisterVariable_BMA255.Spare_0 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel, 0);
		}
		else
		{
			ch_FIFOXYZ.Checked = true;
		}
	}

	/// <summary>
	/// SelectionChangeCommitted fires only when the user picks an entry, not when code sets
	/// SelectedIndex. The stored value is the index plus 8: index 0 gives 8 and index 3 gives 11.
	/// Choosing the entry recorded in byPrevBandwidth again writes nothing.
	/// </summary>
	private void cmbBandWidth255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		if ((byPrevBandwidth != (byte) cmbBandWidth255.SelectedIndex))
		{
			byte byBandwidthSelectedIndex = (byte)(Convert.ToByte(cmbBandWidth255.SelectedIndex) + 8);
			cRegisterVariable_BMA255.Bandwidth = RegVariable.SetParamValue(cRegisterVariable_BMA255.Bandwidth, RegVariable.P_Bandwidth, byBandwidthSelectedIndex);
			byPrevBandwidth = (byte) cmbBandWidth255.SelectedIndex;
		}
	}
	/// <summary>
	/// Maps the range index to the code stored in P_RangeSel: 0 gives 3, 1 gives 5, 2 gives 8, 3
	/// gives 12, and any other index gives 3. The handler acts only when the index differs from
	/// byPrevRange.
	/// </summary>
	private void cmbRange255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		if ((byPrevRange != (byte) cmbRange255.SelectedIndex))
		{
			switch (cmbRange255.SelectedIndex)
			{
				case 0:
					//2g
					RangeSel = 3;
					break;
				case 1:
					//4g
					RangeSel = 5;
					break;
				case 2:
					//8g
					RangeSel = 8;
					break;
				case 3:
					//16g
					RangeSel = 12;
					break;
				default:
					//2g
					RangeSel = 3;
					break;
			}

			cRegisterVariable_BMA255.Range_Selection = RegVariable.SetParamValue(cRegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel, RangeSel);

			// RangeSel is read back from the register field, so it holds what SetParamValue left
			// there rather than the constant chosen above.
			RangeSel = RegVariable.GetParamValue(cRegisterVariable_BMA255.Range_Selection, RegVariable.P_RangeSel);
			byPrevRange = (byte) cmbRange255.SelectedIndex;
		}
	}

	/// <summary>
	/// This handler and the next two each pass the current Self_Test to SetParamValue and store the
	/// result, so all three update the same register byte. A SelectedIndex of -1 makes
	/// Convert.ToByte throw.
	/// </summary>
	private void cmbSelftestSign255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		byte bySelftestSignIndex = Convert.ToByte(cmbSelftestSign255.SelectedIndex);
		cRegisterVariable_BMA255.Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_Stn, bySelftestSignIndex);
	}

	private void cmbSelftestAxis255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		byte bySelftestAxisIndex = System.Convert.ToByte(cmbSelftestAxis255.SelectedIndex);

		cRegisterVariable_BMA255.Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_St, bySelftestAxisIndex);
	}

	private void cmbSelftestAmp255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		byte bySelftestAmpIndex = Convert.ToByte(cmbSelftestAmp255.SelectedIndex);
		cRegisterVariable_BMA255.Self_Test = RegVariable.SetParamValue(cRegisterVariable_BMA255.Self_Test, RegVariable.P_StAmp, bySelftestAmpIndex);
	}

	private void cmbCalTrigger255_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Unless bManuallyChanged is set, writes the chosen index into P_CalTrigger of Offset_Ctrl.
	/// This changes only the register copy. btnTriggerOffset255_Click is what sends a trigger to
	/// the device.
	/// </summary>
	private void cmbCalTrigger255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		int triggerSelectedIndex = cmbCalTrigger255.SelectedIndex;
		cRegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_CalTrigger, (byte)(triggerSelectedIndex));
	}

	/// <summary>
	/// The cutoff and the three offset targets share Offset_Params. Each handler stores its combo
	/// index, cast to a byte, in its own parameter.
	/// </summary>
	private void cmbCutoff255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		cRegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_CutOff, (byte)(cmbCutoff255.SelectedIndex));
	}

	private void cmbOffTargX255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		cRegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetX, (byte)(cmbOffTargX255.SelectedIndex));
	}

	private void cmbOffTargY255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		byte OffsetTargetY = (byte)(cmbOffTargY255.SelectedIndex);
		cRegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetY, (byte)(cmbOffTargY255.SelectedIndex));
	}

	private void cmbOffTargZ255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		cRegisterVariable_BMA255.Offset_Params = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Params, RegVariable.P_OffsetTargetZ, (byte)(cmbOffTargZ255.SelectedIndex));
	}

	/// <summary>
	/// Turns the signed control value into the byte stored in Offset_Filt_X using two's complement:
	/// -5 becomes 251 and 20 stays 20. The cast drops any fraction and throws outside -128 to 127.
	/// The empty catch then keeps the previous OffsetFiltX, which is still written below.
	/// </summary>
	private void bsT_NudOfffiltX255_ValueChanged(object sender, EventArgs e)
	{
		try
		{
			sbyte OffsetFiltXInt = (sbyte)(bsT_NudOfffiltX255.Value);

			if (OffsetFiltXInt < 0)
			{
				OffsetFiltX = (byte)(OffsetFiltXInt + 256);
			}
			else
			{
				OffsetFiltX = (byte)(OffsetFiltXInt);
			}
		}
		catch { }

		cRegisterVariable_BMA255.Offset_Filt_X = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Filt_X, RegVariable.P_OffsetFiltX, OffsetFiltX);
	}

	/// <summary>
	/// Same conversion as the X handler, kept in OffsetFiltY and written to Offset_Filt_Y.
	/// </summary>
	private void bsT_NudOfffiltY255_ValueChanged(object sender, EventArgs e)
	{
		try
		{
			sbyte OffsetFiltYInt = (sbyte)(bsT_NudOfffiltY255.Value);

			if (OffsetFiltYInt < 0)
			{
				OffsetFiltY = (byte)(OffsetFiltYInt + 256);
			}
			else
			{
				OffsetFiltY = (byte)(OffsetFiltYInt);
			}
		}
		catch { }

		cRegisterVariable_BMA255.Offset_Filt_Y = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Filt_Y, RegVariable.P_OffsetFiltY, OffsetFiltY);
	}

	/// <summary>
	/// Same conversion as the X handler, kept in OffsetFiltZ and written to Offset_Filt_Z.
	/// </summary>
	private void bsT_NudOfffiltZ255_ValueChanged(object sender, EventArgs e)
	{
		try
		{
			sbyte OffsetFiltZInt = (sbyte)(bsT_NudOfffiltZ255.Value);

			if (OffsetFiltZInt < 0)
			{
				OffsetFiltZ = (byte)(OffsetFiltZInt + 256);
			}
			else
			{
				OffsetFiltZ = (byte)(OffsetFiltZInt);
			}
		}
		catch { }

		cRegisterVariable_BMA255.Offset_Filt_Z = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Filt_Z, RegVariable.P_OffsetFiltZ, OffsetFiltZ);
	}

	/// <summary>
	/// Stores 1 or 0 in HpXEn, which keeps that value after the call, and writes it to P_HpXEn of
	/// Offset_Ctrl. The Y and Z handlers below work the same way with HpYEn and HpZEn.
	/// </summary>
	private void chkHighXEn255_CheckedChanged(object sender, EventArgs e)
	{
		if (chkHighXEn255.Checked == true)
		{
			HpXEn = 1;
		}
		else
		{
			HpXEn = 0;
		}
		cRegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpXEn, HpXEn);
	}

	private void chkHighYEn255_CheckedChanged(object sender, EventArgs e)
	{
		if (chkHighYEn255.Checked == true)
		{
			HpYEn = 1;
		}
		else
		{
			HpYEn = 0;
		}
		cRegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpYEn, HpYEn);
	}

	private void chkHighZEn255_CheckedChanged(object sender, EventArgs e)
	{
		if (chkHighZEn255.Checked == true)
		{
			HpZEn = 1;
		}
		else
		{
			HpZEn = 0;
		}
		cRegisterVariable_BMA255.Offset_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Offset_Ctrl, RegVariable.P_HpZEn, HpZEn);
	}

	/// <summary>
	/// Does nothing while bManuallyChanged is set. Otherwise it asks the owner to reset the
	/// offsets, waits, and reads the whole register image back. It then loads the image into
	/// RegVariable and reruns the tab handler, so the current view and layout are redrawn from the
	/// new values.
	/// </summary>
	private void btnOffsetReset255_Click(object sender, EventArgs e)
	{
        if (bManuallyChanged == true)
        {
            return;
        }
        bool bRet_BMA255_OffsetRst;
        bRet_BMA255_OffsetRst = ((CBMA255)Owner).BMA255OffsetRst();
        if (bRet_BMA255_OffsetRst == false)
        {
            MessageBox.Show(" Offset Reset Failed", "Error");
        }
        else
        {
            //need 100-1000 ms delay
            System.Threading.Thread.Sleep(300);

            // bFlagWrite is set only around the image read and cleared right after it, whether or
            // not the read succeeded.
            cRegisterVariable_BMA255.bFlagWrite = true;
            s_BMA255ImageRegister = ((CBMA255)Owner).BMA255_ReadImage();
            cRegisterVariable_BMA255.bFlagWrite = false;
            if (s_BMA255ImageRegister.b_readstatus == false)
            {
                MessageBox.Show("Failed to read image \nPlease Retry", "Error");
            }
            else
            {
                // Values are assigned only after a successful read, so a failed read leaves the
                // current register copy and view as they were.
                RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);
                // The tab handler ignores its arguments, so placeholder sender and event objects
                // are enough here.
                tabMemoryMap_SelectedIndexChanged(new object(), new System.EventArgs());
            }
        }
	}

	/// <summary>
	/// Skipped while bManuallyChanged is set. Otherwise passes the trigger combo's index straight
	/// to the owner's BMA255TriggerSet and reports a failure.
	/// </summary>
	private void btnTriggerOffset255_Click(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		bool bRet_BMA255_TriggerSet;
		bRet_BMA255_TriggerSet = ((CBMA255) Owner).BMA255TriggerSet(cmbCalTrigger255.SelectedIndex);
		if (bRet_BMA255_TriggerSet == false)
		{
			MessageBox.Show(" Trigger Set Failed", "Error");
		}
	}

	/// <summary>
	/// The blocks below are separate ifs, not an else chain. Each matching block rebuilds the list
	/// and selects the same mode again, so no later block matches. Normal writes 0 to both
	/// P_OperationMode_0x11 and P_OperationMode_0x12. Normal leaves all six modes listed; LP1 and
	/// suspend leave the first four.
	/// </summary>
	private void cmbOperationMode_SelectionChangeCommitted(object sender, EventArgs e)
	{
		byte opertionMode = 0;
		// The choice is recorded before any block clears and refills the list.
		strPrevSelectedValue = ((string) (cmbOperationMode.SelectedItem));
		if (((string) cmbOperationMode.SelectedItem) == BMA255_OperModeStrgConstants.NORMAL)
		{
			cmbOperationMode.Items.Clear();
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
			cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;

			opertionMode = 0;
            cRegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, opertionMode);
            cRegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, opertionMode);

        }
		if (((string) cmbOperationMode.SelectedItem) == BMA255_OperModeStrgConstants.LOWPOWER1)
		{
			cmbOperationMode.Items.Clear();
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
			cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;

            // opreationMode(PowerMode) is 2-bit where bit0 is suspend and bit1 is lowpower
            // In normal, PowerMode =0 (suspend=0 lowpower=0)
            // in LP1, PowerMode=2 (suspend=0 lowpower=1)
            // in SP,  PowerMode=4(suspend=1 lowpower=0)
            opertionMode = 2;
            // LP1 and suspend both write 0 to P_OperationMode_0x12. They differ only in writing 2
            // or 4 to P_OperationMode_0x11.
            cRegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, opertionMode);
            opertionMode = 0;
            cRegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, opertionMode);

        }
		if (((string) cmbOperationMode.SelectedItem) == BMA255_OperModeStrgConstants.SUSPEND)
		{
			cmbOperationMode.Items.Clear();
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
			cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;

			opertionMode = 4;
            cRegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, opertionMode);
			opertionMode = 0;
            cRegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, opertionMode);

        }
		// Deep suspend lists only itself and normal. It writes 1 to P_OperationMode_0x11 only, so
		// Low_Noise_Ctrl keeps its earlier value.
		if (((string) cmbOperationMode.SelectedItem) == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
		{
			cmbOperationMode.Items.Clear();
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
			cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
			opertionMode = 1;
            cRegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, opertionMode);
        }
		// LP2 and standby share a list without LP1 and suspend, and both write 1 to
		// P_OperationMode_0x12. They differ only in writing 2 or 4 to P_OperationMode_0x11.
		if (((string) cmbOperationMode.SelectedItem) == BMA255_OperModeStrgConstants.LOWPOWER2)
		{
			cmbOperationMode.Items.Clear();
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
			cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
			cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;

            // opreationMode(PowerMode) is 2-bit where bit0 is suspend and bit1 is lowpower
            // In normal, PowerMode =0 (suspend=0 lowpower=0)
            // in LP2, PowerMode=2 (suspend=0 lowpower=1)
            // in SP,  PowerMode=4(suspend=1 lowpower=0)

            opertionMode = 2;
            cRegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, opertionMode);
            opertionMode = 1;
            cRegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, opertionMode);
        }
        if (((string)cmbOperationMode.SelectedItem) == BMA255_OperModeStrgConstants.STANDBY)
        {
            cmbOperationMode.Items.Clear();
            cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
            cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
            cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
            cmbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
            cmbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
            
            // opreationMode(PowerMode) is 2-bit where bit0 is suspend and bit1 is lowpower
            // In normal, PowerMode =0 (suspend=0 lowpower=0)
            // STANDBY,  PowerMode=4(suspend=1 lowpower=0)
            opertionMode = 4;
            cRegisterVariable_BMA255.Mode_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Mode_Ctrl, RegVariable.P_OperationMode_0x11, opertionMode);
            opertionMode = 1;
            cRegisterVariable_BMA255.Low_Noise_Ctrl = RegVariable.SetParamValue(cRegisterVariable_BMA255.Low_Noise_Ctrl, RegVariable.P_OperationMode_0x12, opertionMode);
        }
    }

	/// <summary>
	/// Skipped while bManuallyChanged is set. Writes the raw value to P_TapTh and shows
	/// dtapthfact1g times RangeforCalculation times that value, with two decimals and the invariant
	/// culture so the separator is a dot. For example, a raw value of 0 shows "0.00 mg ".
	/// </summary>
	private void nTapSensingThr255_ValueChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		int intTapThresholdValue = (int)nTapSensingThr255.Value;
		byte byTapThresholdValue;
		bool dir = false;
		cRegisterVariable_BMA255.Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapTh, (byte)nTapSensingThr255.Value);
		byTapThresholdValue = (byte)(nTapSensingThr255.Value);
		dTipTapThresholdInG = dtapthfact1g * RangeforCalculation * byTapThresholdValue;
		txtTapSensingThr_Mg255.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", dTipTapThresholdInG) + " mg ";
	}

	/// <summary>
	/// Tap duration, shock and quiet are stored in Tap_Param. Tap samples go to Tap_Threshold,
	/// which also holds P_TapTh. Each handler stores its combo index unchanged.
	/// </summary>
	private void cmbTapDur255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		int intTapDurationValue = cmbTapDur255.SelectedIndex;
		cRegisterVariable_BMA255.Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA255.Tap_Param, RegVariable.P_TapDur, (byte)intTapDurationValue);
	}

	private void cmbTapSamp255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		int intTapSamplesValue = cmbTapSamp255.SelectedIndex;
		cRegisterVariable_BMA255.Tap_Threshold = RegVariable.SetParamValue(cRegisterVariable_BMA255.Tap_Threshold, RegVariable.P_TapSamp, (byte)intTapSamplesValue);
	}

	private void cmbTapShock255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		int intTapShockValue = cmbTapShock255.SelectedIndex;
		cRegisterVariable_BMA255.Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA255.Tap_Param, RegVariable.P_TapShock, (byte)intTapShockValue);
	}

	private void cmbTapQuiet255_SelectionChangeCommitted(object sender, EventArgs e)
	{
		cRegisterVariable_BMA255.Tap_Param = RegVariable.SetParamValue(cRegisterVariable_BMA255.Tap_Param, RegVariable.P_TapQuiet, (byte)(cmbTapQuiet255.SelectedIndex));
	}

	/// <summary>
	/// Calls the owner's m_ResetInterrupt directly; no status is checked or shown here.
	/// </summary>
	private void btnResetINT255_Click(object sender, EventArgs e)
	{
        ((CBMA255)Owner).m_ResetInterrupt();
    }

	/// <summary>
	/// Returns 1 for true and 0 for false. The single- and double-tap enable handlers use it; the
	/// other check-box handlers write the same mapping inline.
	/// </summary>
	byte ChkBxStat(bool chkEnabledstatus)
	{
		byte chkStat = 0;
		if (chkEnabledstatus == true)
		{
			chkStat = 1;
		}
		else
		{
			chkStat = 0;
		}
		return chkStat;
	}

	/// <summary>
	/// This handler and the ones below skip everything while bManuallyChanged is set, then store 1
	/// or 0. Data enable goes to Int_Enable_2 and data routing to Int_Data_Sel. Single- and
	/// double-tap enables go to Int_Enable_1, and single-tap routing goes to Int1_Pad_Sel and
	/// Int2_Pad_Sel.
	/// </summary>
	private void chkDataEn255_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		byte chkStat = 0;
		if (chkDataEn255.Checked == true)
		{
			chkStat = 1;
		}
		else
		{
			chkStat = 0;
		}
		cRegisterVariable_BMA255.Int_Enable_2 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_2, RegVariable.P_EnData, chkStat);
	}

	private void chkInt1Data255_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		byte chkStat = 0;
		if (chkInt1Data255.Checked == true)
		{
			chkStat = 1;
		}
		else
		{
			chkStat = 0;
		}
		cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int1Data, chkStat);
	}

	private void chkInt2Data255_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		byte chkStat = 0;
		if (chkInt2Data255.Checked == true)
		{
			chkStat = 1;
		}
		else
		{
			chkStat = 0;
		}
		cRegisterVariable_BMA255.Int_Data_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_Int2Data, chkStat);
	}

	private void chkStapEn255_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		byte chkStat = ChkBxStat(chkStapEn255.Checked);
		cRegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnSTap, chkStat);
	}
	private void chkInt1Stap255_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		byte chkStat = 0;
		if (chkInt1Stap255.Checked == true)
		{
			chkStat = 1;
		}
		else
		{
			chkStat = 0;
		}
		cRegisterVariable_BMA255.Int1_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int1_Pad_Sel, RegVariable.P_Int1STap, chkStat);
	}

	private void chkInt2Stap255_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		byte chkStat = 0;
		if (chkInt2Stap255.Checked == true)
		{
			chkStat = 1;
		}
		else
		{
			chkStat = 0;
		}
		cRegisterVariable_BMA255.Int2_Pad_Sel = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int2_Pad_Sel, RegVariable.P_Int2STap, chkStat);
	}

	/// <summary>
	/// Writes the double-tap enable to P_EnDTap of Int_Enable_1, the same byte that holds the
	/// single-tap enable set above.
	/// </summary>
	private void chkDtapEn255_CheckedChanged(object sender, EventArgs e)
	{
		if (bManuallyChanged == true)
		{
			return;
		}
		byte chkStat = ChkBxStat(chkDtapEn255.Checked);
		cRegisterVariable_BMA255.Int_Enable_1 = RegVariable.SetParamValue(cRegisterVariable_BMA255.Int_Enable_1, RegVariable.P_EnDTap, chkStat);
	}
	}
}
