/*
 * Handles the form events that set the plot's Y-axis units and limits, switch the X, Y and Z
 * channels on and off, and send latch, reset and image commands to the sensor. The units and limit
 * handlers share the bMinMaxModified and bInternallyModified flags, so that values the code writes
 * into the two numeric boxes do not re-run the limit checks. On the COM interface, while reading
 * is running (Start disabled), a command runs in a fixed order: stop reading, wait 2 ms, send the
 * command, wait 2 ms, restart. Both plotters are redrawn directly only while the Stop button is
 * disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Diagnostics;

using GraphComponents_BMA14x;
using System.Drawing.Drawing2D;

namespace DevelopmentDesktop
{
	public partial class CSMB380 : CSensor
	{
		#region Form Controls related Functions

        /// <summary>
        /// Rebuilds the YMax and YMin boxes for the chosen unit and GRange, then pushes the new
        /// limits to the plotter. The m/s² limits are ten times the g limits, for example 2 g gives
        /// ±20. Each box stops one increment short of the other's far end, so YMax can never be set
        /// below YMin plus one step. In LSB the ±512 limits with step 16 do not depend on GRange.
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing Maximum, Minimum or Value raises ValueChanged on the boxes, and this flag
			// makes those handlers return at once instead of snapping or warning mid-setup.
			bMinMaxModified = true;
			switch (cbYAxisUnits.SelectedIndex)
			{
				case 0:
					eYAxisUnits = CSMB380.YAxisUnits.g;
					// For g and m/s², a GRange other than 2, 4 or 8 leaves both boxes as they were
					// and changes only the units and graduations.
					if(GRange == 2)
					{
						nYMax.Maximum = Convert.ToDecimal(2.00);
						nYMax.Minimum = Convert.ToDecimal(-1.80);
						nYMax.Value = Convert.ToDecimal(2.00);
						nYMax.Increment = Convert.ToDecimal(0.20);
						nYMax.DecimalPlaces = 2;
						
						nYMin.Maximum = Convert.ToDecimal(1.80);
						nYMin.Minimum = Convert.ToDecimal(-2.00);
						nYMin.Value = Convert.ToDecimal(-2.00);
						nYMin.Increment = Convert.ToDecimal(0.20);
						nYMin.DecimalPlaces = 2;
					}
					else if(GRange == 4)
					{
						nYMax.Maximum = Convert.ToDecimal(4.00);
						nYMax.Minimum = Convert.ToDecimal(-3.80);
						nYMax.Value = Convert.ToDecimal(4.00);
						nYMax.Increment = Convert.ToDecimal(0.20);
						nYMax.DecimalPlaces = 2;
						
						nYMin.Maximum = Convert.ToDecimal(3.80);
						nYMin.Minimum = Convert.ToDecimal(-4.00);
						nYMin.Value = Convert.ToDecimal(-4.00);
						nYMin.Increment = Convert.ToDecimal(0.20);
						nYMin.DecimalPlaces = 2;
					}
					else if(GRange == 8)
					{
						nYMax.Maximum = Convert.ToDecimal(8.00);
						nYMax.Minimum = Convert.ToDecimal(-7.80);
						nYMax.Value = Convert.ToDecimal(8.00);
						nYMax.Increment = Convert.ToDecimal(0.20);
						nYMax.DecimalPlaces = 2;
						
						nYMin.Maximum = Convert.ToDecimal(7.80);
						nYMin.Minimum = Convert.ToDecimal(-8.00);
						nYMin.Value = Convert.ToDecimal(-8.00);
						nYMin.Increment = Convert.ToDecimal(0.20);
						nYMin.DecimalPlaces = 2;
					}
					SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.g;
					SMB380_Plotter.GraduationsY = 20;
					break;
				case 1:
					eYAxisUnits = CSMB380.YAxisUnits.MeterPerSec2;
					if(GRange == 2)
					{
						nYMax.Maximum = Convert.ToDecimal(20.00);
						nYMax.Minimum = Convert.ToDecimal(-19.80);
						nYMax.Value = Convert.ToDecimal(20.00);
						nYMax.DecimalPlaces = 2;
						nYMax.Increment = Convert.ToDecimal(0.20);
						
						nYMin.Maximum = Convert.ToDecimal(19.80);
						nYMin.Minimum = Convert.ToDecimal(-20.00);
						nYMin.Value = Convert.ToDecimal(-20.00);
						nYMin.DecimalPlaces = 2;
						nYMin.Increment = Convert.ToDecimal(0.20);
					}
					else if(GRange == 4)
					{
						nYMax.Maximum = Convert.ToDecimal(40.00);
						nYMax.Minimum = Convert.ToDecimal(-39.80);
						nYMax.Value = Convert.ToDecimal(40.00);
						nYMax.DecimalPlaces = 2;
						nYMax.Increment = Convert.ToDecimal(0.20);
						
						nYMin.Maximum = Convert.ToDecimal(39.80);
						nYMin.Minimum = Convert.ToDecimal(-40.00);
						nYMin.Value = Convert.ToDecimal(-40.00);
						nYMin.DecimalPlaces = 2;
						nYMin.Increment = Convert.ToDecimal(0.20);
					}
					else if(GRange == 8)
					{
						nYMax.Maximum = Convert.ToDecimal(80.00);
						nYMax.Minimum = Convert.ToDecimal(-79.80);
						nYMax.Value = Convert.ToDecimal(80.00);
						nYMax.DecimalPlaces = 2;
						nYMax.Increment = Convert.ToDecimal(0.20);
						
						nYMin.Maximum = Convert.ToDecimal(79.80);
						nYMin.Minimum = Convert.ToDecimal(-80.00);
						nYMin.Value = Convert.ToDecimal(-80.00);
						nYMin.DecimalPlaces = 2;
						nYMin.Increment = Convert.ToDecimal(0.20);
					}
					SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.MeterPerSec2;
					SMB380_Plotter.GraduationsY = 20;
					break;

				case 2:
					eYAxisUnits = CSMB380.YAxisUnits.LSB;
					nYMax.Maximum = Convert.ToDecimal(512);
					nYMax.Minimum = Convert.ToDecimal(-496);
					nYMax.Value = Convert.ToDecimal(512);
					nYMax.DecimalPlaces = 0;
					nYMax.Increment = Convert.ToDecimal(16);
					
					nYMin.Maximum = Convert.ToDecimal(496);
					nYMin.Minimum = Convert.ToDecimal(-512);
					nYMin.Value = Convert.ToDecimal(-512);
					nYMin.DecimalPlaces = 0;
					nYMin.Increment = Convert.ToDecimal(16);
	
					SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.LSB;
					SMB380_Plotter.GraduationsY = 16;
					break;

				// With no valid selection only the unit enums are reset to g, and the limits stay
				// as they are.
				default:
					eYAxisUnits = CSMB380.YAxisUnits.g;
					SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.g;
					break;
			}
			// Cleared before the limits are read back, so later edits by the user are checked
			// again.
			bMinMaxModified = false;
			SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
			SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
			// Set after both limits are assigned, so the plotter's V_bUpdateYAxis flag picks up
			// the finished range.
			SMB380_Plotter.V_bUpdateYAxis = true;
			if(! this.btnStop.Enabled)
			{
				SMB380_Plotter.UpdateDisplay();
				SMB380_Plotter_Intr.UpdateDisplay();
			}
		}

        /// <summary>
        /// Snaps a new YMin to a multiple of the step (0.2 for g and m/s², 16 for LSB) through
        /// MakePerfectMultiple and keeps it at least one step below YMax. Example: with YMax 1.00 g
        /// and YMin snapped to 1.00, dDiff is 0, so YMin becomes 0.80.
        /// </summary>
        private void nYMin_ValueChanged(object sender, System.EventArgs e)
		{
			// Skips writes made by the units handler or by this handler's own write-back below.
			if(bMinMaxModified || bInternallyModified)
				return;
			decimal dYMin;
		    try{
				dYMin = nYMin.Value;
			}catch(Exception)
			{
				MessageBox.Show("Please enter a valid YMin value", "Invalid value");
				return;
			}
			double dDiff;
        	// If no unit is selected, no case runs, and the value is pushed to the plotter
        	// unsnapped.
        	switch(cbYAxisUnits.SelectedIndex)
			{
				case 0:
					dYMin = MakePerfectMultiple(dYMin, 0.2M);
					dDiff = Convert.ToDouble(nYMax.Value - dYMin);
					if(dDiff <= 0 || dDiff < 0.2)
					{
						// The warning appears only while Start is enabled, but the correction
						// below is applied either way.
						if(btnStart.Enabled)
							MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
						dYMin = nYMax.Value - 0.2M;
					}
					// The flag is held only around the assignment, so writing the corrected value
					// does not re-enter this handler.
					bInternallyModified = true;
					nYMin.Value = dYMin;
					bInternallyModified = false;
					SMB380_Plotter.GraduationsY = 20;
					break;
				case 1:
					dYMin = MakePerfectMultiple(dYMin, 0.2M);
					dDiff = Convert.ToDouble(nYMax.Value - dYMin);
					if(dDiff <= 0 || dDiff < 0.2)
					{
						if(btnStart.Enabled)
							MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
						dYMin = nYMax.Value - 0.2M;
					}
					bInternallyModified = true;
					nYMin.Value = dYMin;
					bInternallyModified = false;
					SMB380_Plotter.GraduationsY = 20;
					break;
				case 2:
					dYMin = MakePerfectMultiple(dYMin, 16M);
					dDiff = Convert.ToDouble(nYMax.Value - dYMin);
					if(dDiff <= 0 || dDiff < 16)
					{
						if(btnStart.Enabled)
							MessageBox.Show("The difference between YMin and YMax must be atleast 16", "Value Out of Range");
						dYMin = nYMax.Value - 16M;
					}
					bInternallyModified = true;
					nYMin.Value = dYMin;
					bInternallyModified = false;
					SMB380_Plotter.GraduationsY = 16;
					break;
			}
			SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
			SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
			
			SMB380_Plotter.V_bUpdateYAxis = true;
			if(! this.btnStop.Enabled)
			{
				SMB380_Plotter.UpdateDisplay();
				SMB380_Plotter_Intr.UpdateDisplay();
			}
		}

        /// <summary>
        /// Mirrors the YMin handler: snaps YMax to the step and keeps it at least one step above
        /// YMin. Example in LSB: with YMin -16 and YMax snapped to -16, dDiff is 0, so YMax becomes
        /// 0.
        /// </summary>
        private void nYMax_ValueChanged(object sender, System.EventArgs e)
		{
			// Returns early for the same programmatic writes the YMin handler ignores.
			if(bMinMaxModified || bInternallyModified)
				return;

			decimal dYMax;
		    try{
				dYMax = nYMax.Value;
			}catch(Exception)
			{
				MessageBox.Show("Please enter a valid YMax value", "Invalid value");
				return;
			}
			double dDiff;
			switch(cbYAxisUnits.SelectedIndex)
			{
				case 0:
					dYMax = MakePerfectMultiple(dYMax,0.2M);
					dDiff = Convert.ToDouble(dYMax - nYMin.Value);
					if(dDiff <= 0 || dDiff < 0.2)
					{
						if(btnStart.Enabled)
							MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
						dYMax = nYMin.Value + 0.2M;
					}
					bInternallyModified = true;
					nYMax.Value = dYMax;
					bInternallyModified = false;
					SMB380_Plotter.GraduationsY = 20;
					break;
				case 1:
					dYMax = MakePerfectMultiple(dYMax,0.2M);
					dDiff = Convert.ToDouble(dYMax - nYMin.Value);
					if(dDiff <= 0 || dDiff < 0.2)
					{
						if(btnStart.Enabled)
							MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
						dYMax = nYMin.Value + 0.2M;
					}
					bInternallyModified = true;
					nYMax.Value = dYMax;
					bInternallyModified = false;
					SMB380_Plotter.GraduationsY = 20;
					break;
				case 2:
					dYMax = MakePerfectMultiple(dYMax,16M);
					dDiff = Convert.ToDouble(dYMax - nYMin.Value);
					if(dDiff <= 0 || dDiff < 16)
					{
						if(btnStart.Enabled)
							MessageBox.Show("The difference between YMin and YMax must be atleast 16", "Value Out of Range");
						dYMax = nYMin.Value + 16M;
					}
					bInternallyModified = true;
					nYMax.Value = dYMax;
					bInternallyModified = false;
					SMB380_Plotter.GraduationsY = 16;
					break;
			}

			SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
			SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);

			SMB380_Plotter.V_bUpdateYAxis = true;
			if(! this.btnStop.Enabled)
			{
				SMB380_Plotter.UpdateDisplay();
				SMB380_Plotter_Intr.UpdateDisplay();
			}
		}

        /// <summary>
        /// Channel 0 is the X trace, 1 the Y trace and 2 the Z trace. Only SMB380_Plotter's
        /// channels are switched, but both plotters are redrawn.
        /// </summary>
        private void chkXAxis_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkXAxis.Checked)
			{
				SMB380_Plotter.Channels[0].Enabled = true;
			}
			else
			{			
				SMB380_Plotter.Channels[0].Enabled = false;
			}
			
			if(! this.btnStop.Enabled)
			{
				SMB380_Plotter.UpdateDisplay();
				SMB380_Plotter_Intr.UpdateDisplay();
			}
		}

        private void chkYAxis_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkYAxis.Checked)
			{
				SMB380_Plotter.Channels[1].Enabled = true;
			}
			else
			{			
				SMB380_Plotter.Channels[1].Enabled = false;
			}
			
			if(! this.btnStop.Enabled)
			{
				SMB380_Plotter.UpdateDisplay();
				SMB380_Plotter_Intr.UpdateDisplay();
			}
		}

        private void chkZAxis_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkZAxis.Checked)
			{
				SMB380_Plotter.Channels[2].Enabled = true;
			}
			else
			{			
				SMB380_Plotter.Channels[2].Enabled = false;
			}
			
			if(! this.btnStop.Enabled)
			{
				SMB380_Plotter.UpdateDisplay();
				SMB380_Plotter_Intr.UpdateDisplay();
			}
		}

		/// <summary>
		/// Export can only be switched on once a file has been chosen without error in the Data
		/// Export dialog. Otherwise the box is unchecked again, and that second event does nothing
		/// because Checked is false.
		/// </summary>
		private void chkDataExport_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkDataExport.Checked)
			{
				if(DataExportDlg.fileName == null || DataExportDlg.bException)
				{
					MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
					chkDataExport.Checked = false;
				}
			}
		}

		/// <summary>
		/// Latch Interrupt for the Interrupt Generation Process/Int_Latch Command for USB Interface
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkLatchIntr_CheckedChanged(object sender, System.EventArgs e)
		{
			// When bManuallyChanged is set, the checkbox has been changed by code, and no command
			// is sent.
			if(bManuallyChanged) 
				return;
			if(chkLatchIntr.Checked)
			{
				bLatchIntrEnabled = true;
				byLatchIntrEnabled = 0x01;
			}
			else
			{
				bLatchIntrEnabled = false;
				byLatchIntrEnabled = 0x00;
			}
			// On COM with reading active, the stream is stopped around the command. If the command
			// fails, reading is not restarted.
			if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ! btnStart.Enabled)
			{
				M_StopDataAcquisition();
				Thread.Sleep(2);
				if(! SMB380_SetLatchInterrupt(bLatchIntrEnabled))
				{
					MessageBox.Show("Enable/Disable Latch-Interrupt Command failed \nPlease Retry", "Error");
				}else
				{
					Thread.Sleep(2);
					SMB380_StartReadingData((ushort)ReadOutRateInHundredsOfus);
				}
			}
			else
			{
				if(! SMB380_SetLatchInterrupt( bLatchIntrEnabled))
				{
					MessageBox.Show("Enable/Disable Latch-Interrupt Command failed \nPlease Retry", "Error");
				}
			}
		}
		/// <summary>
		/// Event Handling procedure for Reset Int Command
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnResetIntr_Click(object sender, System.EventArgs e)
		{
			// Same stop, send, restart order as the latch handler. Here reading restarts even if
			// the reset fails, because m_SendResetIntCommand returns no result.
			if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && ! btnStart.Enabled)
			{
				M_StopDataAcquisition();
				Thread.Sleep(2);
				m_SendResetIntCommand();
				Thread.Sleep(2);
				SMB380_StartReadingData((ushort)ReadOutRateInHundredsOfus);
			}
			else
			{
				m_SendResetIntCommand();
			}
		}

		/// <summary>
		/// Sending the Reset Int Command and displaying the Status..
		/// </summary>
		private void m_SendResetIntCommand()
		{
			// The interrupt LEDs are cleared only when the sensor confirms the reset, so they keep
			// showing the old state after a failure.
			bool	ISuccess;
			ISuccess = SMB380_ResetInterrupt();
			if(! ISuccess)
			{
				MessageBox.Show("Reset Interrupt command failed \nPlease Retry", "Error");
			}else
				m_ClearInterruptLEDs();
		}

		/// <summary>
		/// Event Handling procedure for Reset Sensor Command..`
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnResetSensor_Click(object sender, System.EventArgs e)
		{

			// On COM, CheckForDataAcquisition runs before the reset command, whatever the state of
			// the Start button.
			if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender,e);
			}

			// After a successful reset, the 50 ms wait comes before the image is read back. The
			// register image must be fetched before ConvertRegData2Interpreted and
			// InitializeParameters refresh the form from it.
			bool ISuccess = SMB380_ResetSensor();
			if(! ISuccess)
			{
				MessageBox.Show("Reset Sensor command failed \nPlease Retry", "Error");
			}else
			{
				//Convert Reg data to corresponding Interpreted Data...
				Thread.Sleep(50);
				SendGetImageCommand();
				ConvertRegData2Interpreted();
				InitializeParameters();
			}
		
		}

		/// <summary>
		/// Event Handling procedure or Update Image command 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnUpdateImage_Click(object sender, System.EventArgs e)
		{
			
			// Same flow as the reset: on COM, CheckForDataAcquisition runs first, then after
			// success the image is read back, converted and the parameters reinitialised.
			if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender,e);
			}

			bool	ISuccess;
			ISuccess = SMB380_UpdateImage();
			if(! ISuccess)
			{
				MessageBox.Show("Update Image command failed \nPlease Retry", "Error");
			}else
			{				
				Thread.Sleep(50);
				bool bcheck = SendGetImageCommand();
				ConvertRegData2Interpreted();
				InitializeParameters();
			}
		}

		#endregion
		
		#region DISPOSE RESOURCES
		/// <summary>
		/// Form components are disposed only on an explicit Dispose (disposing true), while
		/// base.Dispose runs on every path.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion  
	}
}
