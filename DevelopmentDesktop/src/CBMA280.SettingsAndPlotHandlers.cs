/*
 * Turns the BMA280 form's settings controls into sensor commands and graph changes for the main
 * plotter and the two interrupt plotters. The sensor-side handlers cover range, wake-up pause,
 * bandwidth, reset and image update. On the COM interface they first stop a running acquisition
 * through CheckForDataAcquisition, then send the command; on success they reset and restart the
 * plotters, and on failure they only show a message box. The display-side handlers cover colours,
 * channel check boxes, time per division, Y units and Y limits; they change plotter properties and
 * redraw immediately only when acquisition is stopped or the time base is 10 minutes or 1 hour.
 * The shared flags bManuallyChanged and bInternallyModified make the Y-limit ValueChanged handlers
 * ignore values written by code, and ActivateInterrupts maps interrupt status bytes to LED
 * indicators and an orientation picture.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using GraphComponents_BMA250;
using DevelopmentDesktop;

namespace DevelopmentDesktop
{
    public partial class CBMA280 : CSensor
    {
        /// <summary>
        /// Disables the settings group boxes, the interrupt reset and image update buttons, the
        /// range and bandwidth selectors and the export, memory map and register access menu items,
        /// so none of them can be used until other code enables them.
        /// </summary>
        private void DisableControls()
        {
            gbSleepLatch.Enabled = false;
            gbSelfTestStngs.Enabled = false;
            gbGraphStngs.Enabled = false;
            gbInterrupts.Enabled = false;
            gbDE_CS.Enabled = false;
            btnResetIntr.Enabled = false;
            btnUpdateImage.Enabled = false;

            // For Range Selection
            cbRange.Enabled = false;
            lblGRange.Enabled = false;
            lblBandwidth.Enabled = false;
            cbBandwidth.Enabled = false;
            lbResolution.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;
            memoryMapToolStripMenuItem.Enabled = false;
            RegisterAccessStripMenuItem.Enabled = false;

        }

        /// <summary>
        /// Maps the range combo index to GRange (2, 4, 8 or 16) and e_Range_sxr, sends the range to
        /// the sensor and, on success, rebuilds the Y-limit controls and restarts all three
        /// plotters. bManuallyChanged stays true for the whole operation, so the nYMin/nYMax
        /// ValueChanged handlers and the wake-up and bandwidth handlers return early while limits
        /// are rewritten.
        /// </summary>
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Drops samples captured at the old range before anything else changes.
            objRingBuffer.M_ClearBuffer();
            bManuallyChanged = true;                                        // We want to block the operations which are executed in SelectedIndexChanged operation

            // For example, index 1 gives GRange 4 and G4. Any index outside 0 to 3, including -1
            // when nothing is selected, falls back to the 2 g setting.
            switch (cbRange.SelectedIndex)
            {
                case 0:
                    GRange = 2;
                    e_Range_sxr = (te_BMA280Range.G2);
                    break;
                case 1:
                    e_Range_sxr = (te_BMA280Range.G4);
                    GRange = 4;
                    break;
                case 2:
                    GRange = 8;
                    e_Range_sxr = (te_BMA280Range.G8);
                    break;
                case 3:
                    GRange = 16;
                    e_Range_sxr = (te_BMA280Range.G16);
                    break;
                default:
                    GRange = 2;
                    e_Range_sxr = (te_BMA280Range.G2);
                    break;
            }

            // On the COM interface a running acquisition is stopped first, through btnStop_Click,
            // before the range command is sent.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // A false return only shows a message and clears bManuallyChanged; GRange and
            // e_Range_sxr keep the values assigned above.
            if (!BMA280_SetRange(e_Range_sxr))
            {
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
                bManuallyChanged = false;
            }
            else
            {
                // Change the YMax and YMin based on Range Selection when the ActiveUnit is LSB
                if (eYAxisUnits == te_YAxisUnits.LSB)
                {
                    decimal Temp_YMaxOld = nYMax.Value;
                    decimal Temp_YMinOld = nYMin.Value;

                    // Assign the YMax YMin amd Increment to constants, that are file level variables (A_YMaxYMin[])
                    AssignYMaxYMinConstants();
                    // The LSB limits are read from the single G_ALL row only after
                    // AssignYMaxYMinConstants has run, so they come from the table as that call
                    // leaves it.
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);

                }
                else
                {
                    // For g and m/s² the row is chosen by casting the combo index to te_GRange, so
                    // the order of the cbRange items must match te_GRange's numeric order.
                    ChangeYMinYMaxProperties((te_GRange)cbRange.SelectedIndex, eYAxisUnits);
                }

                // Copies the new control limits to the main plotter as floats and passes GRange to
                // the plotter and to each of its channels, so anything drawn afterwards uses the
                // new range.
                BMA250_Plotter.MinimumValue = System.Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.MaximumValue = System.Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.GRange = GRange;
                foreach(Channel ch_tmp in BMA250_Plotter.Channels)
                {
                    ch_tmp.GRange = GRange;
                }
                BMA250_Plotter.V_bUpdateYAxis = true;

                // All three plotters are redrawn once with the new axis before the buffers are
                // cleared and the plotters restarted.
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
                

                // Clear buffers so that unwanted plots older data is not drawn to graph,
                // due to delay in changing the range in the firmware
                objRingBuffer.M_ClearBuffer();
                // The sleep runs on the calling UI thread, so the form does not respond for these
                // 500 ms between the two clears.
                Thread.Sleep(500);
                objRingBuffer.M_ClearBuffer();

                // Re-arms the display, then resets and restarts each plotter.
                // Gridline.V_stInitialOffset is zeroed after the main plotter's reset and before
                // its start; the wake-up and time-per-division handlers use the same sequence.
                bDisplayData       = true;
                Gridline.bFirstTime   = true;

                BMA250_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMA250_Plotter.Start();

                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr1.Start();

                BMA250_Plotter_Intr2.Reset();
                BMA250_Plotter_Intr2.Start();


                // Lifts the block on the dependent handlers now that the limits and plotters match
                // the new range.
                bManuallyChanged = false;

            }

        }


        // ==================================================================================================================
        // Method        : cbWakeUp_SelectedIndexChanged 
        // Description  : change Wake-up Pause for BMA280 sensor                                         
        // ==================================================================================================================
        private void cbWakeUp_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Returns while another handler holds bManuallyChanged, so a selection change made
            // during a range or unit change sends no command.
            if (bManuallyChanged) return;

            // Control has already dealt with check for the availability of sensor               
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // Sends whatever e_WakeupPause_sxr already holds; this handler does not derive it from
            // the combo box selection.
            if (BMA280_SetWakeUpPause(e_WakeupPause_sxr))
            {
                // On success the three plotters are reset and restarted, with the main plotter's
                // grid offset zeroed between its reset and start.
                BMA250_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMA250_Plotter.Start();

                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr1.Start();

                BMA250_Plotter_Intr2.Reset();
                BMA250_Plotter_Intr2.Start();
            }
            else
            {
                MessageBox.Show("Wake up pause selection failed \nPlease Retry", "Error");
            }

        }

        // ==================================================================================================================
        // Method        : cbBandwidth_SelectedIndexChanged 
        // Description  : change Bandwidth for BMA280 sensor                                         
        // ==================================================================================================================
        private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Same early return as the wake-up handler while bManuallyChanged is set.
            if (bManuallyChanged) return;

            // The fields are assigned before the command, so both the command (e_Bandwidth_sxr)
            // and the plot settings (e_ActualBandwidth) use the new selection. They stay assigned
            // even if the command fails.
            m_AssignBandwidth();


            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            if (BMA280_SetBandWidth(e_Bandwidth_sxr))
            {
                // Plot settings are recalculated only when the sensor accepted the bandwidth, from
                // the actual bandwidth and the current time per division.
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
            else
            {
                MessageBox.Show("Bandwidth Selection failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        ///  Method to update the bandwidth and associated properties in firmware,
        ///  based on selection of combobox index
        /// </summary>
        private void m_AssignBandwidth()
        {
            // Each index sets four linked fields: the command value, the readout rate in Hz, the
            // readout period in units of 100 µs, and the bandwidth enum later passed to
            // SetPlotSettings. Rate and period are near reciprocals: for example, index 2 gives
            // 62.5 Hz and 10000 / 62.5 = 160, that is, 16 ms. Outside COM, each next index up to 6
            // doubles the rate and halves the period.
            switch (cbBandwidth.SelectedIndex)
            {
                case 0:
                    e_Bandwidth_sxr         = te_SetBMA280Bandwidth.BW781;
                    ReadOutRateInHz         = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth       = te_BMA280Bandwidth.BW781;
                    break;
                case 1:
                    e_Bandwidth_sxr         = te_SetBMA280Bandwidth.BW1563;
                    ReadOutRateInHz         = 31.26;
                    ReadOutRateInHundredsOfus = 320;
                    e_ActualBandwidth       = te_BMA280Bandwidth.BW1563;
                    break;
                case 2:
                    e_Bandwidth_sxr         = te_SetBMA280Bandwidth.BW3125;
                    ReadOutRateInHz         = 62.5;
                    ReadOutRateInHundredsOfus = 160;
                    e_ActualBandwidth       = te_BMA280Bandwidth.BW3125;
                    break;
                case 3:
                    e_Bandwidth_sxr         = te_SetBMA280Bandwidth.BW625;
                    ReadOutRateInHz         = 125;
                    ReadOutRateInHundredsOfus = 80;
                    e_ActualBandwidth       = te_BMA280Bandwidth.BW625;
                    break;
                case 4:
                    // On the COM interface indices 4 to 6 all reuse the index-3 settings (125 Hz,
                    // period 80), so the readout rate there never exceeds 125 Hz.
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth_sxr = te_SetBMA280Bandwidth.BW625;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = te_BMA280Bandwidth.BW625;
                    }
                    else
                    {
                        e_Bandwidth_sxr = te_SetBMA280Bandwidth.BW125;
                        ReadOutRateInHz = 250;
                        ReadOutRateInHundredsOfus = 40;
                        e_ActualBandwidth = te_BMA280Bandwidth.BW125;
                    }
                    break;
                case 5:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth_sxr = te_SetBMA280Bandwidth.BW625;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = te_BMA280Bandwidth.BW625;
                    }
                    else
                    {
                        e_Bandwidth_sxr = te_SetBMA280Bandwidth.BW250;
                        ReadOutRateInHz = 500;
                        ReadOutRateInHundredsOfus = 20;
                        e_ActualBandwidth = te_BMA280Bandwidth.BW250;
                    }
                    break;
                case 6:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth_sxr = te_SetBMA280Bandwidth.BW625;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = te_BMA280Bandwidth.BW625;
                    }
                    else
                    {
                        e_Bandwidth_sxr = te_SetBMA280Bandwidth.BW500;
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 10;
                        e_ActualBandwidth = te_BMA280Bandwidth.BW500;
                    }
                    break;
                // Index 7 assigns nothing, so all four fields keep their previous values and the
                // following command resends the previous bandwidth.
                case 7:

                    break;
                // Any other index, including -1, falls back to the index-0 settings (15.63 Hz,
                // period 640).
                default:
                    e_Bandwidth_sxr         = te_SetBMA280Bandwidth.BW781;
                    ReadOutRateInHz         = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth       = te_BMA280Bandwidth.BW781;
                    break;
            }

        }

        /// <summary>
        /// X Axis Plot Color Selector
        /// </summary>
        private void lblXColor_Click(object sender, EventArgs e)
        {
            // Uses the shared ColorSelector dialog; Cancel or closing the dialog leaves every
            // colour unchanged.
            DialogResult Result = ColorSelector.ShowDialog(this);

            // If the OK button is clicked
            if (Result != DialogResult.OK) return;

            // Channel 0 is the X trace of the main plotter only; the interrupt plotters' channel
            // colours are not changed here.
            BMA250_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
            // Update plots only if the no of samples per min will be manageable
            if (false == btnStop.Enabled || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }

            lblXColor.BackColor = ColorSelector.Color; // Update X color
        }

        /// <summary>
        /// Y Axis Plot Color Selector
        /// </summary>
        private void lblYColor_Click(object sender, EventArgs e)
        {
            DialogResult Result = ColorSelector.ShowDialog(this);

            // If the OK button is clicked
            if (Result != DialogResult.OK) return;

            // Channel 1 is the Y trace, with the same redraw rule as the X colour handler.
            BMA250_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
            // Update plots only if the no of samples per min will be manageable
            if (false == btnStop.Enabled || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }

            lblYColor.BackColor = ColorSelector.Color; // Update Y color
        }

        /// <summary>
        /// Z Axis Plot Color Selector
        /// </summary>
        private void lblZColor_Click(object sender, EventArgs e)
        {
            DialogResult Result = ColorSelector.ShowDialog(this);

            // If the OK button is clicked
            if (Result != DialogResult.OK) return;

            // Channel 2 is the Z trace, with the same redraw rule as the X colour handler.
            BMA250_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
            // Update plots only if the no of samples per min will be manageable
            if (false == btnStop.Enabled || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }

            lblZColor.BackColor = ColorSelector.Color; // Update Z color
        }

        /// <summary>
        /// Plot Area Color Selector
        /// </summary>
        private void lblGraphColor_Click(object sender, EventArgs e)
        {
            DialogResult Result = ColorSelector.ShowDialog(this);

            // If the OK button is clicked
            if (Result != DialogResult.OK) return;

            // Unlike the trace colours, the background colour goes to all three plotters.
            BMA250_Plotter.GraphAreaColor           = ColorSelector.Color;
            BMA250_Plotter_Intr1.GraphAreaColor     = ColorSelector.Color;
            BMA250_Plotter_Intr2.GraphAreaColor     = ColorSelector.Color;

            if (false == btnStop.Enabled || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
            
            lblGraphColor.BackColor = ColorSelector.Color; // Update grid color
        }


        /// <summary>
        ///  Method to change the time per division of the graphs
        /// </summary>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // To support critical operations with atomicity...
            lock (st_objBGWorkerProtect)
            {
                // Everything here runs while holding st_objBGWorkerProtect, so code that locks the
                // same object cannot run between the time-base change, the buffer clear and the
                // plotter restart. TimePerDiv is in milliseconds: index 0 gives 3600000, index 9
                // gives 50, and an unknown index such as -1 gives 500.
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 1 * 60 * 60 * 1000;   // 1 hour
                        break;
                    case 1:
                        TimePerDiv = 10 * 60 * 1000;   //10 mins
                        break;
                    case 2:
                        TimePerDiv = 1 * 60 * 1000;   //1 mins
                        break;
                    case 3:
                        TimePerDiv = 20000;           //20 Secs
                        break;
                    case 4:
                        TimePerDiv = 2000;            // 2 secs
                        break;
                    case 5:
                        TimePerDiv = 1000;            // 1 secs
                        break;
                    case 6:
                        TimePerDiv = 500;              // 500 msecs     
                        break;
                    case 7:
                        TimePerDiv = 200;              // 200 msecs
                        break;
                    case 8:
                        TimePerDiv = 100;              // 100 msecs
                        break;
                    case 9:
                        TimePerDiv = 50;              // 50 msecs
                        break;
                    default:
                        TimePerDiv          = 500;
                        break;
                }
                // e_TimePerDiv is the raw combo index cast to te_TimePerDiv, so the item order
                // must match the enum's numeric order.
                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                // The X window spans ten divisions. For example, index 3 gives 20000 ms per
                // division and a 200000 ms window; the interrupt plot takes the same width.
                Plotter.MyXRangeInMs = 10 * TimePerDiv;
                Plotter_Interrupt.MyXRangeInMs = Plotter.MyXRangeInMs;

                // Plot settings use the bandwidth already in effect. The buffer is then cleared so
                // that samples taken for the old time base are not drawn against the new one.
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                                
                // Clear the ring buffer
                objRingBuffer.M_ClearBuffer();  
                BMA250_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMA250_Plotter.Start();

                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr1.Start();

                BMA250_Plotter_Intr2.Reset();
                BMA250_Plotter_Intr2.Start();

            }
        }


        /// <summary>
        /// Method to set the acceleration units to g, m/s2 or digits
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            bManuallyChanged = true; // We want to block other stuffs in Event Handler since we are going to just change one thing

            // Each unit sets eYAxisUnits, reloads the Y-limit controls from the table row for the
            // current range and unit, and sets the plotter unit and graduation count (20 for g and
            // m/s², 16 for LSB). Because bManuallyChanged is set, the values written into
            // nYMin/nYMax do not go through their ValueChanged rounding.
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0: // g - selection
                    // The row is picked from GRange. A value other than 2, 4, 8 or 16 matches no
                    // branch and leaves the limit controls unchanged, while the unit still
                    // switches.
                    eYAxisUnits = te_YAxisUnits.g;

                    // Change the YMax and YMin based on GRange Selection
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
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    BMA250_Plotter.GraduationsY = 20;
                    
                    break;
                case 1: // m/s2 selection
                    // Same row choice by GRange as for g, but from the m/s² column of the table.
                    eYAxisUnits = te_YAxisUnits.MeterPerSec2;

                    // Change the YMax and YMin based on Range Selection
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

                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                    BMA250_Plotter.GraduationsY = 20;
                   
                    break;
                case 2: // LSB Selection
                    // LSB reads the single G_ALL row whatever GRange is. The range handler calls
                    // AssignYMaxYMinConstants before reading that row; this handler does not.
                    eYAxisUnits = te_YAxisUnits.LSB;

                    // Change the YMax and YMin based on Range Selection
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                    BMA250_Plotter.GraduationsY = 16;
                    
                    break;
                default:
                    // With no valid selection only the unit changes; the limits and graduations
                    // stay as they were.
                    eYAxisUnits = te_YAxisUnits.g;

                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    break;
            }

            // The plotter limits are copied from the controls after the switch, whichever branch
            // ran.
            BMA250_Plotter.MinimumValue = System.Convert.ToSingle(nYMin.Value);
            BMA250_Plotter.MaximumValue = System.Convert.ToSingle(nYMax.Value);
            BMA250_Plotter.V_bUpdateYAxis = true;

            // Same redraw condition as the colour and channel handlers.
            if (false == btnStop.Enabled || (TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000))
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }

            bManuallyChanged = false;
        }


        /// <summary>
        /// Validates a YMin entered by the user. It rounds the value up to the unit's step (0.002
        /// g, 0.020 m/s² or 16 LSB), keeps it at least one step below YMax, writes it back and
        /// passes both limits to the main plotter. The control is disabled while this runs and is
        /// enabled again at the end or in the outer catch.
        /// </summary>
        private void nYMin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns for values written by code: bManuallyChanged covers the range and unit
                // handlers, and bInternallyModified covers the write-back below, which raises this
                // event again.
                if (bManuallyChanged || bInternallyModified) return;
                nYMin.Enabled = false;

                decimal Temp_YMin;

                try
                {
                    Temp_YMin = nYMin.Value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                    return;
                }
                double Temp;

                // Example in g with YMax 1.000: an entry of 0.999 rounds up to 1.000, the gap is
                // 0, so YMin becomes 0.998. With no unit selected (index -1) no rounding happens
                // and only the plotter update runs.
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0: // g selection
                        Temp_YMin = MakePerfectMultiple(Temp_YMin, (decimal)0.002);

                        Temp = Convert.ToDouble(nYMax.Value - Temp_YMin);

                        // If either asset's value is out of range or respective asset's increment value
                        if (Temp <= 0 || Temp < 0.002)
                        {
                            // The message appears only while btnStart is enabled, that is, with no
                            // acquisition running; during acquisition the value is corrected
                            // silently.
                            if(true == btnStart.Enabled)
                                MessageBox.Show("YMin must be atleast 2 mg (0.0020 g) lesser than YMax", "Value Out of Range");
                            Temp_YMin = nYMax.Value - (decimal)0.0020;
                        }

                        // bInternallyModified brackets the write so that the nested ValueChanged
                        // returns at once. A value outside Minimum/Maximum makes the setter throw
                        // ArgumentOutOfRangeException, which the outer catch handles.
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMin;
                        bInternallyModified = false;

                        // The graduation count is set again for the unit, matching the value the
                        // unit handler uses.
                        BMA250_Plotter.GraduationsY = 20;

                        break;
                    case 1: // m/s2 selection
                        Temp_YMin = MakePerfectMultiple(Temp_YMin, (decimal)0.020);
                        Temp = Convert.ToDouble(nYMax.Value - Temp_YMin);

                        // The step is 0.020 m/s². For example, with YMax 0.100 an entry of 0.095
                        // rounds to 0.100 and is then forced down to 0.080.
                        if (Temp <= 0 || Temp < 0.02)
                        {
                            if (true == btnStart.Enabled)
                                MessageBox.Show("YMin must be atleast 0.020 m/s² lesser than YMax", "Value Out of Range");
                            Temp_YMin = nYMax.Value - (decimal)0.020;
                        }
                        bInternallyModified = true;

                        nYMin.Value = Temp_YMin;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 20;

                        break;
                    case 2: // LSB selection
                        Temp_YMin = MakePerfectMultiple(Temp_YMin, (decimal)16);
                        Temp = Convert.ToDouble(nYMax.Value - Temp_YMin);

                        // The step is 16 LSB. For example, with YMax 512 an entry of 500 rounds to
                        // 512 and is then forced down to 496.
                        if (Temp <= 0 || Temp < 16)
                        {
                            if (true == btnStart.Enabled)
                                MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                            Temp_YMin = nYMax.Value - 16;
                        }
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMin;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 16;
                        break;
                }

                // Both limits are pushed to the plotter even though only YMin changed, so the
                // plotter always gets a consistent pair.
                BMA250_Plotter.MinimumValue = System.Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.MaximumValue = System.Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.V_bUpdateYAxis = true;

                if (false == btnStop.Enabled || (TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000))
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                nYMin.Enabled = true; // Retain enabling
            }
            catch (Exception E)
            {
                // Any failure, including an out-of-range write-back, clears bInternallyModified
                // and enables the control again, so later edits are still processed.
                bInternallyModified = false;
                nYMin.Enabled = true;
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
            }
        }

        /// <summary>
        /// Mirrors nYMin_ValueChanged for YMax: rounds up to the unit's step and keeps the value at
        /// least one step above YMin. Example in m/s² with YMin -9.80: an entry of -9.81 rounds to
        /// -9.80, the gap is 0, so YMax becomes -9.78.
        /// </summary>
        private void nYMax_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard as for YMin; the write-back below sets bInternallyModified so that it
                // does not re-enter.
                if (bManuallyChanged || bInternallyModified) return;
                nYMax.Enabled = false;
                decimal Temp_YMax;

                try
                {
                    Temp_YMax = nYMax.Value;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                    return;
                }
                double Temp;
                                
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0: // g selection

                        Temp_YMax   = MakePerfectMultiple(Temp_YMax, (decimal)0.002);
                        Temp        = Convert.ToDouble(Temp_YMax - nYMin.Value);

                        // A gap smaller than 0.002 g, including a negative one, is replaced by
                        // YMin plus exactly one step.
                        if (Temp <= 0 || Temp < 0.002)
                        {
                            if (true == btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 2 mg (0.0020 g) greater than YMin", "Value Out of Range");
                            Temp_YMax = nYMin.Value + (decimal)0.0020;
                        }
                        // Guarded write-back; a value beyond nYMax.Maximum throws and is handled
                        // by the outer catch.
                        bInternallyModified = true;

                        nYMax.Value = Temp_YMax;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 20;

                        break;
                    case 1: // m/s2 selection

                        Temp_YMax   = MakePerfectMultiple(Temp_YMax, (decimal)0.020);
                        Temp        = Convert.ToDouble(Temp_YMax - nYMin.Value);

                        if (Temp <= 0 || Temp < 0.02)
                        {
                            if (true == btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 0.020 m/s² greater than YMin", "Value Out of Range");
                            Temp_YMax = nYMin.Value + (decimal)0.020;
                        }
                        bInternallyModified = true;

                        nYMax.Value = Temp_YMax;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 20;

                        break;
                    case 2: // LSB selection

                        Temp_YMax   = MakePerfectMultiple(Temp_YMax, (decimal)16);
                        Temp        = Convert.ToDouble(Temp_YMax - nYMin.Value);

                        // For example, with YMin -512 an entry of -520 rounds up to -512, the gap
                        // is 0, and YMax becomes -496.
                        if (Temp <= 0 || Temp < 16)
                        {
                            if (true == btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                            Temp_YMax = nYMin.Value + 16;
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMax;
                        bInternallyModified = false;

                        BMA250_Plotter.GraduationsY = 16;

                        break;
                }

                BMA250_Plotter.MaximumValue = System.Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.MinimumValue = System.Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.V_bUpdateYAxis = true;

                // Same redraw condition as in the other display handlers.
                if (false == btnStop.Enabled || (TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000))
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }

                nYMax.Enabled = true; // Retain enabling
            }
            catch (Exception E)
            {
                // Clears the guard flag and enables the control again after any failure, as the
                // YMin handler does.
                bInternallyModified = false;
                nYMax.Enabled = true;
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
            }
        }


        /// <summary>
        /// Rounds the YMax or YMin value up to a multiple of the increment
        /// </summary>
        /// <param name="Temp_YMaxYMin">YMax or YMin value</param>
        /// <param name="Increment">Increment the value must be a multiple of</param>
        /// <returns>The adjusted value</returns>
        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            // Rounds toward positive infinity to a multiple of Increment and returns exact
            // multiples and zero unchanged; this assumes a positive Increment, and every caller
            // here passes 0.002, 0.020 or 16.
            int Temp = 0;
            if (Temp_YMaxYMin % Increment != 0)
            {
                // Because the int cast truncates toward zero, each sign needs its own branch. With
                // step 0.002: 0.005 gives Temp 2 and returns 0.006; 0.001 gives Temp 0 and returns
                // 0.002; -0.005 gives Temp -2 and returns -0.004; -0.001 gives Temp 0 and returns
                // 0. A quotient outside int range makes the cast throw OverflowException.
                Temp = (int)(Temp_YMaxYMin / Increment);
                // If the YMax or YMin are positive
                if (Temp_YMaxYMin > 0 && Temp != 0)
                {
                    Temp_YMaxYMin = Increment * (Temp + 1);
                }
                else if (Temp_YMaxYMin > 0 && Temp == 0)
                {
                    Temp_YMaxYMin = Increment;
                }
                else if (Temp_YMaxYMin < 0 && Temp != 0)
                {
                    Temp_YMaxYMin = Increment * (Temp);
                }
                else
                {
                    Temp_YMaxYMin = 0;
                }
            }

            return Temp_YMaxYMin;
        }


        /// <summary>
        /// This function changes the of YMin and YMax as per the
        /// GRange selection and status of Y Axis Unit radio box
        /// </summary>        
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // A_YMaxYMin[range, unit, k] holds one row per range and unit. k = 0, 1, 2 give YMax's
            // Maximum, Minimum and starting Value; k = 3, 4, 5 give the same for YMin; k = 6 is
            // the increment both controls share; k = 7 is their decimal places. Bounds are written
            // before each Value because NumericUpDown throws for a Value outside Minimum and
            // Maximum. Writing Value raises ValueChanged, so callers set bManuallyChanged first.
            nYMax.Maximum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0]);
            nYMax.Minimum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1]);
            nYMax.Value = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2]);
            nYMax.Increment = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6]);
            nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];

            nYMin.Maximum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3]);
            nYMin.Minimum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4]);
            nYMin.Value = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5]);
            nYMin.Increment = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6]);
            nYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];            
        } // End of the method - ChangeYMinYMaxProperties


        /// <summary>
        ///  Event handler to activate x-axis data on graph
        /// </summary>       
        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides channel 0 of the main plotter to match the check box, then redraws by
            // the same rule as the colour handlers.
            if (chkXAxis.Checked)
            {
                BMA250_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMA250_Plotter.Channels[0].Enabled = false;
            }

            if (false == btnStop.Enabled || (TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000))
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        ///  Event handler to activate y-axis data on graph
        /// </summary>
        private void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the X handler, but for channel 1.
            if (chkYAxis.Checked)
            {
                BMA250_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMA250_Plotter.Channels[1].Enabled = false;
            }

            if (false == btnStop.Enabled || (TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000))
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        /// <summary>
        ///  Event handler to activate z-axis data on graph
        /// </summary>
        private void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the X handler, but for channel 2.
            if (chkZAxis.Checked)
            {
                BMA250_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMA250_Plotter.Channels[2].Enabled = false;
            }

            if (false == btnStop.Enabled || (TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000))
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        // ==================================================================================================================
        // Method       : chkDataExport_CheckedChanged 
        // Description  : EH for clicking on this checkbox                                             
        // ==================================================================================================================
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box requires a file chosen through the Data Export dialog with no
            // recorded exception; otherwise the box is unchecked again. That re-enters this
            // handler with Checked false, and nothing happens. Unchecking needs no check.
            if (true == chkDataExport.Checked)
            {                
                // Check whether the data export file is selected by opening export dialog box
                if (null == DataExportDlg.fileName || true == DataExportDlg.bException)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                                                "Select file first");
                    chkDataExport.Checked = false;
                }
            }
        }

        // ==================================================================================================================
        // Method         : btnResetSensor_Click 
        // Description  : EH for clicking on this button                                             
        // ==================================================================================================================
        private void btnResetSensor_Click(object sender, EventArgs e)
        {
            // The whole form is disabled with a wait cursor during the reset, and both are
            // restored whether the command fails or succeeds.
            Enabled = false;                                            // User is not allowed to do any operation
            Cursor = Cursors.WaitCursor;                                // Wait till reset sensor and display regenaration is complete

            // Control has already dealt with check for the availability of sensor               
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            bool bSendCommandSuccessful = BMA280_ResetSensor(); 

            if (false == bSendCommandSuccessful)
            {
                MessageBox.Show("Reset command failed", "Error");
                Cursor = Cursors.Default;
                Enabled = true;
            }
            else
            {
                // After a successful reset it waits 50 ms, then reads the register image with
                // cRegisterVariable_BMA280.bFlagWrite set only for the duration of the read. It
                // then converts the raw registers to interpreted values before
                // InitializeParameters runs.
                Thread.Sleep(50);

                cRegisterVariable_BMA280.bFlagWrite = true;
                bool bTemp = SendGetImageCommand();
                cRegisterVariable_BMA280.bFlagWrite = false;
                ConvertRegData2Interpreted();

                bResetSensorFlag = true;



                InitializeParameters();

                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                // Plot settings use BW1000 here rather than e_ActualBandwidth, with the time base
                // taken from the current combo index.
                SetPlotSettings(te_BMA280Bandwidth.BW1000, e_TimePerDiv);

                Cursor = Cursors.Default;
                Enabled = true;
            }
        }

        // ==================================================================================================================
        // Method        : btnUpdateImage_Click 
        // Description  : EH for clicking on this button                                             
        // ==================================================================================================================
        private void btnUpdateImage_Click(object sender, EventArgs e)
        {
            // Control has already dealt with check for the availability of sensor               
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // Uses the same read-back sequence as a successful reset, but the form stays enabled,
            // bResetSensorFlag is not touched and plot settings are not recalculated.
            bool bSendCommandSuccessful = BMA280_UpdateImage();

            if (false == bSendCommandSuccessful)
            {
                MessageBox.Show("Update Image command failed", "Error");
            }
            else
            {
                Thread.Sleep(50);

                cRegisterVariable_BMA280.bFlagWrite = true;
                bool bSendCommandSuccessful_tmp = SendGetImageCommand();
                cRegisterVariable_BMA280.bFlagWrite = false;
                ConvertRegData2Interpreted();

                InitializeParameters();

            }
        }

        // ==================================================================================================================
        // Method       : CheckForDataAcquisition 
        // Description  : To check whether the data is being acquired or not                                          
        // ==================================================================================================================
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            // A disabled Start button is taken to mean acquisition is running. Stopping goes
            // through btnStop_Click with the caller's sender and event arguments, and the callers
            // here invoke this only on the COM interface.
            if (false == btnStart.Enabled) // Data acquisition is going on
            {
                btnStop_Click(sender, e); // Stop reading the sensor data
            }
        }

        // ==================================================================================================================
        // Method        : ActivateInterrupts 
        // Description  : Set the indications for the interrupts                                          
        // ==================================================================================================================
        public void ActivateInterrupts(ts_BMA280_InterruptStatus BMA280IntStatus)
        {
            // Each LED is set from one status byte and one mask through GetInterruptBitValue.
            // Status byte 1 feeds low, high, slope, slow, double tap, single tap and orientation;
            // status byte 2 feeds data and the two FIFO LEDs; Led_Flat reads status byte 4 with
            // the mask 128.
            Led_Low.Active          = GetInterruptBitValue(BMA280IntStatus.v_IntStatus1_u8r, Low_Int);
            Led_High.Active         = GetInterruptBitValue(BMA280IntStatus.v_IntStatus1_u8r, High_Int);
            Led_Slope.Active        = GetInterruptBitValue(BMA280IntStatus.v_IntStatus1_u8r, Slope_Int);
            Led_Slow.Active         = GetInterruptBitValue(BMA280IntStatus.v_IntStatus1_u8r, Slow_Int);
            Led_DTap.Active         = GetInterruptBitValue(BMA280IntStatus.v_IntStatus1_u8r, DTap_Int);
            Led_STap.Active         = GetInterruptBitValue(BMA280IntStatus.v_IntStatus1_u8r, STap_Int);
            Led_Data.Active         = GetInterruptBitValue(BMA280IntStatus.v_IntStatus2_u8r, Data_Int);
            Led_FIFOFull.Active     = GetInterruptBitValue(BMA280IntStatus.v_IntStatus2_u8r, FIFOFull_Int);
            Led_FIFOWaterMark.Active = GetInterruptBitValue(BMA280IntStatus.v_IntStatus2_u8r, FIFOWaterMark_Int);
            Led_Orient.Active       = GetInterruptBitValue(BMA280IntStatus.v_IntStatus1_u8r, Orient_Int);
            Led_Flat.Active         = GetInterruptBitValue(BMA280IntStatus.v_IntStatus4_u8r, 128);

            // The orientation code is the Orient_Mode bits of status byte 4 shifted right by four.
            // The picture is replaced only when the code differs from prevOrientmode, so repeated
            // calls with an unchanged orientation do not reassign the image.
            byte bCurrentOrientmode = (byte)((BMA280IntStatus.v_IntStatus4_u8r & Orient_Mode) >> 4); //byte Mask

            if (bCurrentOrientmode != prevOrientmode)
            {
                // Codes 0 to 3 select the portrait-up, portrait-down, landscape-left and
                // landscape-right images; any other code shows portrait up.
                switch (bCurrentOrientmode)
                {
                    case 0:
                        pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portraitup;
                        break;
                    case 1:
                        pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portdown;
                        break;
                    case 2:
                        pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.Landleft;
                        break;
                    case 3:
                        pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.Landright;
                        break;
                    default:
                        pbOrientMode.Image = DevelopmentDesktop.Properties.Resources.portraitup;
                        break;
                }
                // Remembers the code just shown, so the next call only swaps the image when the
                // orientation changes.
                prevOrientmode = bCurrentOrientmode;
            }

        }

    }  // End of the class definition - CBMA280
}  // End of the namespace definition - DevelopmentDesktop
