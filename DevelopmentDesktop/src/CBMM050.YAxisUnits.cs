/*
 * Handles three user-interface events on the sensor form: choosing the graph background color,
 * choosing the time per division, and choosing the Y-axis unit of the acceleration plot. The
 * time-base handler holds st_objBGWorkerProtect while it sets the X span, applies plot settings
 * for the chip, clears the acceleration ring buffer and restarts both acceleration plotters.
 * Outside the lock it does the same for the magnetic plot. The unit handler picks a block from
 * strSID and ChipId, sets eYAxisUnits and the nYMin/nYMax spin-box limits, copies those boxes into
 * BMMAccXX_Plotter and flags its Y axis for rebuilding, with bManuallyChanged and bMinMaxModified
 * marking the update. The color and unit handlers repaint at once only when btnStop is disabled or
 * one of a few time-base or rate conditions holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace DevelopmentDesktop
{
	public partial class CBMM050:CSensor
	{
		
		#region Event handlers

		/// <summary>
		/// Click handler for the color label. It lets the user pick the background color of both
		/// acceleration graphs at once.
		/// </summary>
		private void lblGraphColor_Click(object sender, System.EventArgs e)
		{
			// ColorSelector opens modally over this form, so the code below runs only after the
			// dialog is closed.
			DialogResult result = ColorSelector.ShowDialog(this);

			// Cancel or any result other than OK leaves both plotters unchanged.
			if (result == DialogResult.OK)
			{
				// The main and interrupt plotters get the same color so the two acceleration
				// graphs keep matching backgrounds.
				BMMAccXX_Plotter.GraphAreaColor = ColorSelector.Color;
				BMMAccXX_Plotter_Intr1.GraphAreaColor = ColorSelector.Color;
				
                // Repaints at once only when btnStop is disabled or TimePerDiv is 600000 or
                // 3600000 ms. In any other state this handler stores the color without calling
                // UpdateDisplay.
                if (!btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
				{
					BMMAccXX_Plotter.UpdateDisplay();
					BMMAccXX_Plotter_Intr1.UpdateDisplay();
				}
			}

		}

		/// <summary>
		/// Runs when the time-base combo changes. The acceleration part runs under
		/// st_objBGWorkerProtect, so the buffer clear and plotter restart cannot interleave with
		/// other code that takes the same lock. The magnetic part after the lock is not protected
		/// by it.
		/// </summary>
		private void cbTimePerDiv_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lock (st_objBGWorkerProtect)
			{
				// Maps the combo index to milliseconds per division: 0 gives 2000, 1 gives 1000, 2
				// gives 500, 3 gives 200, 4 gives 100 and 5 gives 50. Any other index, including
				// -1 when nothing is selected, falls back to 500.
				switch (cbTimePerDiv.SelectedIndex)
				{
					case 0:
						TimePerDiv = 2000;
						break;
					case 1:
						TimePerDiv = 1000;
						break;
					case 2:
						TimePerDiv = 500;
						break;
					case 3:
						TimePerDiv = 200;
						break;
					case 4:
						TimePerDiv = 100;
						break;
					case 5:
						TimePerDiv = 50;
						break;
					default:
						TimePerDiv = 500;
						break;
				}

				// The raw index is cast to te_TimePerDiv, so the enum order must follow the combo
				// item order. The default case above does not change this cast: an index of -1
				// still yields (te_TimePerDiv)(-1).
				e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
				
				// fix X range
				GraphComponents_BMA250.Plotter.MyXRangeInMs = TimePerDiv * 10; 
				// The X span covers ten divisions, for example index 2 gives 500 ms × 10 = 5000
				// ms. The interrupt plotter takes the same span so both acceleration graphs share
				// one time axis.
				GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA250.Plotter.MyXRangeInMs;
                
				// sets for BMA150/BMA222/BMA250/BMA255
				if (ChipId == 12)
                {
                    // For ChipId 12 this call runs first. When strSID is not BMC056ID, the else-if
                    // chain below also matches ChipId 12 and calls SetBMA150PlotSettings
                    // afterwards, so its settings are applied last.
                    SetBMA250PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
				}

                // Selected by strSID alone, whatever ChipId is. The chain below is a separate if,
                // so a second settings call can follow for the same selection.
                if (strSID == BMC050EID || strSID == BMC022EID)
                {
                    SetBMA255PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }

                // The first match wins: BMC056ID, then ChipId 13, then ChipId 2, 221, 12 or 11.
                // For example, strSID BMC056ID with ChipId 2 gets SetBMA255PlotSettings and not
                // SetBMA150PlotSettings.
                if (strSID == BMC056ID)
				{
                    SetBMA255PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
                else if (ChipId == 13)
                {
                    SetBMA255PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                }
                else if (ChipId == 2 || ChipId == 221 || ChipId == 12 || ChipId == 11 || ChipId == 13)
                {
					// Reached for ChipId 2, 221, 12 or 11 when strSID is not BMC056ID.
					SetBMA150PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
				}
                

				// Samples gathered at the old time base are dropped before the restart. Between
				// Reset and Start of the main plotter the gridline offset is set to zero, so the
				// new trace starts from an empty buffer and zero offset.
				objAccRingBuffer.M_ClearBuffer();
                BMMAccXX_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
                BMMAccXX_Plotter.Start();
                // The interrupt plotter is reset and started after the main one, still inside the
                // lock. Its gridline offset is not touched here.
                BMMAccXX_Plotter_Intr1.Reset();
                BMMAccXX_Plotter_Intr1.Start();
			}

			// sets for BMM050
			GraphComponents_BMA14x.Plotter.MyXRangeInMs = 10 * TimePerDiv; // fix X range
			// The magnetic plot gets the same ten-division span, set on the line above. Its
			// settings come from e_ActualMagBandwidth and the shared e_TimePerDiv.
			SetMagPlotSettings(e_ActualMagBandwidth, e_TimePerDiv);
			// Uses the same clear, reset, zero offset, start order as the acceleration plot,
			// applied to the magnetic buffer and BMM050_Plotter.
			objMagRingBuffer.M_ClearBuffer();
			BMM050_Plotter.Reset();
			GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
			BMM050_Plotter.Start();
		}


		/// <summary>
		/// Combo index 0 selects g, 1 selects m/s² and 2 selects LSB. Every block ends by copying
		/// nYMin and nYMax into BMMAccXX_Plotter, so the spin-box limits must be settled before
		/// that copy. Several blocks can run in one call, because the strSID tests are separate
		/// ifs.
		/// </summary>
		private void cbYAxisUnits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            //BMC050-Specific code
            if (strSID == BMC050ID)
            {
                // Within the BMC050ID block, ChipId picks one of five blocks: 12, 11, 2, 221 or
                // 13. Any other ChipId changes nothing here.
                if (ChipId == 12)  //BMA250
                {
                    // Set here and cleared only on the handler's last line, so it stays true while
                    // the spin boxes and the plotter are being rewritten.
                    bManuallyChanged = true;

                    switch (cbYAxisUnits.SelectedIndex)
                    {
                        case 0:  //g's
                            // eYAxisUnits keeps the form-side choice. ChangeYMinYMaxProperties
                            // receives the unit as an explicit argument as well.
                            eYAxisUnits = te_YAxisUnits.g;
                            
                            // Only GRange values 2, 4, 8 and 16 change the limits. Any other value
                            // keeps the current spin-box limits, while the unit and graduations
                            // below are still applied.
                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                            }
                            
                            // eYUnit takes the plotter's own te_YAxisUnits enum, which is separate
                            // from the form's enum assigned to eYAxisUnits. Both must be set to
                            // the same unit.
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            // Eight Y graduations are used for g, m/s² and LSB alike.
                            BMMAccXX_Plotter.GraduationsY = 8;

                            break;

                        case 1:  //m/s^2

                            eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                            
                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                            BMMAccXX_Plotter.GraduationsY = 8;
                                
                            break;

                        case 2:  //LSB

                            eYAxisUnits = te_YAxisUnits.LSB;
                            // G_ALL is passed whatever GRange is, so the LSB limits here do not
                            // depend on GRange.
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                            BMMAccXX_Plotter.GraduationsY = 8;

                            break;

                        // Reached only for an index outside 0 to 2, such as -1. Unlike case 0, it
                        // changes neither the spin-box limits nor GraduationsY.
                        default:  //g's
                            eYAxisUnits = te_YAxisUnits.g;

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            break;

                    }
                    // Convert.ToSingle narrows the decimal spin-box values to float for the
                    // plotter. V_bUpdateYAxis then asks the plotter to rebuild its Y axis with
                    // these bounds.
                    BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                    BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

                    BMMAccXX_Plotter.V_bUpdateYAxis = true;

                    // Repaints at once only when btnStop is disabled or TimePerDiv is 600000 or
                    // 3600000. Otherwise only the flag and the bounds set above change.
                    if (!this.btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                    {
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                    }
                }
                else if (ChipId == 11)
                {
                    // Same steps as the ChipId 12 block: bManuallyChanged is set and the limits
                    // come from ChangeYMinYMaxProperties.
                    bManuallyChanged = true;

                    switch (cbYAxisUnits.SelectedIndex)
                    {
                        case 0:  //g's
                            eYAxisUnits = te_YAxisUnits.g;

                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);

                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            BMMAccXX_Plotter.GraduationsY = 8;

                            break;

                        case 1:  //m/s^2

                            eYAxisUnits = te_YAxisUnits.MeterPerSec2;

                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                            BMMAccXX_Plotter.GraduationsY = 8;

                            break;

                        case 2:  //LSB

                            eYAxisUnits = te_YAxisUnits.LSB;
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                            BMMAccXX_Plotter.GraduationsY = 8;

                            break;

                        default:  //g's
                            eYAxisUnits = te_YAxisUnits.g;

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            break;

                    }
                    BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                    BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                    
                    BMMAccXX_Plotter.V_bUpdateYAxis = true;

                    if (!this.btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                    {
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                    }
                }
                else if (ChipId == 2)   //BMA150
                {
                    // This block sets bMinMaxModified instead of bManuallyChanged. For m/s² and
                    // LSB it writes the spin-box limits directly instead of calling
                    // ChangeYMinYMaxProperties.
                    bMinMaxModified = true;

                    switch (cbYAxisUnits.SelectedIndex)
                    {
                        case 0:  //g's
                            // bMinMaxModified is set again around the limit change and cleared
                            // right after it. For the other cases it stays true from the start of
                            // the block until it is cleared after the switch.
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.g;
                            
                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;

                            break;

                        case 1:  //m/s^2

                            eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                            
                            // Hard-coded m/s² limits for GRange 2. nYMax runs from -19.8 to 20 and
                            // nYMin from -20 to 19.8, both starting at their extremes. Each box
                            // stops one 0.20 step short of the other's outer bound, so nYMax
                            // cannot reach -20 and nYMin cannot reach 20.
                            if (GRange == 2)
                            {
                                // Maximum and Minimum are assigned before Value so the new Value
                                // lies inside the new bounds. NumericUpDown throws
                                // ArgumentOutOfRangeException when Value is outside them.
                                nYMax.Maximum = 20m;
                                nYMax.Minimum = -19.8m;
                                nYMax.Value = 20m;
                                nYMax.DecimalPlaces = 2;
                                nYMax.Increment = Convert.ToDecimal(0.20);

                                nYMin.Maximum = Convert.ToDecimal(19.80);
                                nYMin.Minimum = Convert.ToDecimal(-20.00);
                                nYMin.Value = Convert.ToDecimal(-20.00);
                                nYMin.DecimalPlaces = 2;
                                nYMin.Increment = Convert.ToDecimal(0.20);
                            }
                            else if (GRange == 4)
                            {
                                // GRange 4 doubles each bound to ±40, with the same two decimals
                                // and 0.20 step.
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
                            else if (GRange == 8)
                            {
                                // GRange 8 uses ±80, again with a 0.20 step and the one-step
                                // offset between the two boxes.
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
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                            BMMAccXX_Plotter.GraduationsY = 8;
                                
                            break;

                        case 2:  //LSB

                            eYAxisUnits = te_YAxisUnits.LSB;
                            // LSB limits for this chip are fixed at ±512 counts, with step 16 and
                            // no decimals. As with m/s², each box stops one step short of the
                            // other's extreme, for example nYMax cannot go below -496.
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

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                            BMMAccXX_Plotter.GraduationsY = 8;

                            break;

                        default:  //g's
                            eYAxisUnits = te_YAxisUnits.g;

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            break;

                    }

                    // Cleared before the plotter reads the spin boxes. This ends the span in which
                    // bMinMaxModified was true for this block.
                    bMinMaxModified = false;
                    BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                    BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

                    BMMAccXX_Plotter.V_bUpdateYAxis = true;

                    // This block repaints only when btnStop is disabled. It has none of the
                    // time-base or read-out-rate exceptions used by the other blocks.
                    if (!this.btnStop.Enabled)
                    {
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                    }
                }
                else if (ChipId == 221)   //BMA222
                {
                    // This block does not set bManuallyChanged. Each case instead sets
                    // bMinMaxModified to true before its limit change and back to false after it.
                    switch (cbYAxisUnits.SelectedIndex)
                    {
                        case 0:  //g's
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.g;
                            
                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;

                            break;

                        case 1:  //m/s^2
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                            
                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;
                                
                            break;

                        case 2:  //LSB
                            // LSB uses G_ALL here as well, between the same bMinMaxModified
                            // true/false pair.
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.LSB;
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;

                            break;

                        default:  //g's
                            eYAxisUnits = te_YAxisUnits.g;

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            break;

                    }

                    BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                    BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

                    BMMAccXX_Plotter.V_bUpdateYAxis = true;

                    // Besides a disabled btnStop or a 600000 or 3600000 time base, a
                    // ReadOutRateInHz of 4 or less also triggers an immediate repaint.
                    if (!this.btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000 || ReadOutRateInHz <= 4.0))
                    {
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                    }
                }
                else if (ChipId == 13)   //BMA255
                {
                    // Combines both flags: bManuallyChanged for the whole handler and
                    // bMinMaxModified around each case's limit change.
                    bManuallyChanged = true;

                    switch (cbYAxisUnits.SelectedIndex)
                    {
                        case 0:  //g's
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.g;
                            
                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;

                            break;

                        case 1:  //m/s^2
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                            
                            if (GRange == 2)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 4)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 8)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 16)
                            {
                                ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                            }
                            
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;
                                
                            break;

                        case 2:  //LSB
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.LSB;
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;

                            break;

                        default:  //g's
                            eYAxisUnits = te_YAxisUnits.g;

                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            break;

                    }
                    BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                    BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

                    BMMAccXX_Plotter.V_bUpdateYAxis = true;

                    // Same repaint rule as the ChipId 221 block, including the read-out rate of 4
                    // Hz or less.
                    if (!this.btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000 || ReadOutRateInHz <= 4.0))
                    {
                        BMMAccXX_Plotter.UpdateDisplay();
                        BMMAccXX_Plotter_Intr1.UpdateDisplay();
                    }
                }
            }

            // A separate if that does not depend on ChipId. For BMC050EID or BMC022EID the g, m/s²
            // and LSB handling runs with the same calls as the ChipId 12 block.
            if (strSID == BMC050EID || strSID == BMC022EID)
            {
                bManuallyChanged = true;

                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:  //g's
                        eYAxisUnits = te_YAxisUnits.g;

                        if (GRange == 2)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                        }
                        else if (GRange == 4)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                        }
                        else if (GRange == 8)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                        }
                        else if (GRange == 16)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                        }

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        BMMAccXX_Plotter.GraduationsY = 8;

                        break;

                    case 1:  //m/s^2

                        eYAxisUnits = te_YAxisUnits.MeterPerSec2;

                        if (GRange == 2)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                        }
                        else if (GRange == 4)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                        }
                        else if (GRange == 8)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                        }
                        else if (GRange == 16)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                        }

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        
                        break;

                    case 2:  //LSB

                        eYAxisUnits = te_YAxisUnits.LSB;

                        // G_ALL makes the LSB limits the same for every GRange.
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        
                        break;


                    default:  //g's
                        eYAxisUnits = te_YAxisUnits.g;

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        break;

                }


                // The spin boxes already hold the limits set in the switch. They are copied here
                // so the plotter's bounds match what the user sees.
                BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

                BMMAccXX_Plotter.V_bUpdateYAxis = true;
                // Repaints only when acquisition is stopped or the time base is 600000 or 3600000.
                // There is no read-out-rate condition in this block.
                if (!this.btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                {
                    BMMAccXX_Plotter.UpdateDisplay();
                    BMMAccXX_Plotter_Intr1.UpdateDisplay();
                }
            }

            // A separate if for BMC056ID. It sets bManuallyChanged and puts each case's limit
            // change between bMinMaxModified true and false.
            if (strSID == BMC056ID)
            {
                bManuallyChanged = true;

                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:  //g's
                        bMinMaxModified = true;
                        eYAxisUnits = te_YAxisUnits.g;

                        if (GRange == 2)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                        }
                        else if (GRange == 4)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                        }
                        else if (GRange == 8)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                        }
                        else if (GRange == 16)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                        }

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        bMinMaxModified = false;

                        break;

                    case 1:  //m/s^2
                        bMinMaxModified = true;
                        eYAxisUnits = te_YAxisUnits.MeterPerSec2;

                        if (GRange == 2)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                        }
                        else if (GRange == 4)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                        }
                        else if (GRange == 8)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                        }
                        else if (GRange == 16)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                        }

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        bMinMaxModified = false;

                        break;

                    case 2:  //LSB
                        bMinMaxModified = true;
                        eYAxisUnits = te_YAxisUnits.LSB;
                        // G_ALL again gives LSB limits that do not depend on GRange.
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        bMinMaxModified = false;

                        break;


                    default:  //g's
                        eYAxisUnits = te_YAxisUnits.g;

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        break;

                }


                // The plotter takes the limits ChangeYMinYMaxProperties left in the spin boxes,
                // converted to float.
                BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);

                BMMAccXX_Plotter.V_bUpdateYAxis = true;


                // Same repaint rule as the ChipId 221 and 13 blocks: stopped, a long time base, or
                // a ReadOutRateInHz of 4 or less.
                if (!this.btnStop.Enabled || (TimePerDiv == 600000 || TimePerDiv == 3600000 || ReadOutRateInHz <= 4.0))
                {
                    BMMAccXX_Plotter.UpdateDisplay();
                    BMMAccXX_Plotter_Intr1.UpdateDisplay();
                }
            }

            

            // The handler has no early return, so this line is reached after every block,
            // including when no block matched. bManuallyChanged is therefore false again once the
            // handler returns normally.
            bManuallyChanged = false;
        }
		#endregion

	}
}
