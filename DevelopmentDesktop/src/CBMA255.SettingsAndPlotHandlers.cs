/*
 * Handles the accelerometer settings panel: mode, range, bandwidth, wake-up pause, time per
 * division, Y-axis units and limits, channel visibility, colours and the export checkbox. Each
 * setting handler updates the sensor fields and, where needed, writes the device through a
 * BMA255_* setter, then resets and restarts the main plotter and the two interrupt plotters. Two
 * flags are shared between the handlers. bManuallyChanged is set by the range and unit handlers
 * while they rewrite the Y limit boxes, and the Y limit, wake-up and bandwidth handlers return
 * early while it is set. bInternallyModified is set around each Y limit handler's own write of its
 * snapped value. Visual-only changes repaint at once only when acquisition is stopped or the time
 * base is one of the two longest.
 */
using System;
using System.Windows.Forms;

using System.Threading;

using System.IO;
using System.Xml.Serialization;

using System.Runtime.Serialization.Formatters.Binary;

using System.Drawing;

using System.Runtime.InteropServices;

namespace DevelopmentDesktop
{
    public partial class CBMA255 : CSensor
    {
        /// <summary>
        /// Enables/Disable the controls as required.
        /// </summary>
        /// <param name="BMA255Opmodes">type of operating mode - Low Power1, Low Power2, Normal, Suspend, Deep Suspend, Standby</param>
        private void UpdateModeAndEnableDisableCtrls(CBMA255.te_BMA255Modes BMA255Opmodes)
        {
            // The mode is stored first, so the switch and the later export-mode cast both read the
            // same value.
            e_OpMode = BMA255Opmodes;

            // Only DEEP_SUSPEND disables the controls and Start. SUSPEND records only the mode
            // string. NORMAL, STANDBY, both low-power modes and any unlisted value enable
            // everything.
            switch (e_OpMode)
            {
                // SUSPEND leaves every control's Enabled state as the previous call set it, so
                // going DEEP_SUSPEND then SUSPEND keeps the panel disabled.
                case CBMA255.te_BMA255Modes.SUSPEND:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.SUSPEND;
                    break;

                case CBMA255.te_BMA255Modes.DEEP_SUSPEND:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    /* Disable Min/Max Buttons */
                    BMA250_Plotter.bMinEnabled = false;

                    /* Disable memory map other control */
                    DisableControls();

                    /* Disable Start button */
                    btnStart.Enabled = false;
                    break;

                case CBMA255.te_BMA255Modes.LOWPOWER1:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.LOWPOWER1;
                    /* Enable Min/Max Buttons */
                    BMA250_Plotter.bMinEnabled = true;

                    /* Enable controls */
                    EnableControls();

                    /* Enable Start button */
                    btnStart.Enabled = true;
                    break;

                case CBMA255.te_BMA255Modes.LOWPOWER2:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.LOWPOWER2;
                    /* Enable Min/Max Buttons */
                    BMA250_Plotter.bMinEnabled = true;

                    /* Enable controls */
                    EnableControls();

                    /* Enable Start button */
                    btnStart.Enabled = true;
                    break;

                case CBMA255.te_BMA255Modes.NORMAL:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.NORMAL;
                    /* Enable Min/Max Buttons */
                    BMA250_Plotter.bMinEnabled = true;

                    /* Enable controls */
                    EnableControls();

                    /* Enable Start button */
                    btnStart.Enabled = true;
                    break;

                case CBMA255.te_BMA255Modes.STANDBY:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.STANDBY;
                    /* Enable Min/Max Buttons */
                    BMA250_Plotter.bMinEnabled = true;

                    /* Enable controls */
                    EnableControls();

                    /* Enable Start button */
                    btnStart.Enabled = true;
                    break;

                // The default case does not assign Global.TempAccMode, so the previous mode string
                // is kept.
                default:
                    /* Enable Min/Max Buttons */
                    BMA250_Plotter.bMinEnabled = true;

                    /* Enable controls */
                    EnableControls();

                    /* Enable Start button */
                    btnStart.Enabled = true;
                    break;
            }

            // This is a cast by numeric value, so CDataExport_BMA255.OpMode must number its modes
            // the same way as te_BMA255Modes for the export dialog to see the right mode.
            DataExportDlg.eOpMode = (CDataExport_BMA255.OpMode)e_OpMode;
        }

        /// <summary>
        /// EnableControls and DisableControls toggle the same fifteen controls; keep both lists in
        /// step so leaving deep suspend restores exactly what entering it disabled.
        /// </summary>
        private void EnableControls()
        {
            gbSleepLatch.Enabled = true;
            gbSelfTestStngs.Enabled = true;
            gbGraphStngs.Enabled = true;
            gbInterrupts.Enabled = true;
            gbDE_CS.Enabled = true;
            btnResetIntr.Enabled = true;
            btnUpdateImage.Enabled = true;
            cbRange.Enabled = true;
            lblGRange.Enabled = true;
            lblBandwidth.Enabled = true;
            cbBandwidth.Enabled = true;
            lbResolution.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;
            memoryMapToolStripMenuItem.Enabled = true;
            RegisterAccessStripMenuItem.Enabled = true;
        }

        private void DisableControls()
        {
            gbSleepLatch.Enabled = false;
            gbSelfTestStngs.Enabled = false;
            gbGraphStngs.Enabled = false;
            gbInterrupts.Enabled = false;
            gbDE_CS.Enabled = false;
            btnResetIntr.Enabled = false;
            btnUpdateImage.Enabled = false;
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
        /// Range change is handled here. Based on the range selected, the text box for min and max as well.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbRange_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Samples buffered under the old range are dropped before the switch; the buffer is
            // cleared twice more after the device accepts the new range.
            objRingBuffer.M_ClearBuffer();

            // This suppresses the nYMin/nYMax handlers while ChangeYMinYMaxProperties rewrites
            // their limits. The flag is cleared again whether or not BMA255_SetRange succeeds.
            bManuallyChanged = true;
            // The index maps to full scale: 0 is 2 g, 1 is 4 g, 2 is 8 g and 3 is 16 g. Any other
            // index, including -1 with nothing selected, falls back to 2 g.
            switch (cbRange.SelectedIndex)
            {
                case 0:
                    GRange = 2;
                    e_Range_sxr = CBMA255.te_BMA255Range.G2;
                    break;

                case 1:
                    e_Range_sxr = CBMA255.te_BMA255Range.G4;
                    GRange = 4;
                    break;

                case 2:
                    GRange = 8;
                    e_Range_sxr = CBMA255.te_BMA255Range.G8;
                    break;

                case 3:
                    GRange = 16;
                    e_Range_sxr = CBMA255.te_BMA255Range.G16;
                    break;

                default:
                    GRange = 2;
                    e_Range_sxr = CBMA255.te_BMA255Range.G2;
                    break;
            }

            // CheckForDataAcquisition is called only on the COM interface, before the device
            // write; other interfaces go straight to the setter.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // GRange and e_Range_sxr already hold the new choice at this point, and they keep it
            // even when the device write reports failure.
            if (!BMA255_SetRange(e_Range_sxr))
            {
                bManuallyChanged = false;
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
            }
            else
            {
                // In LSB units the G_ALL row applies whatever the range, after
                // AssignYMaxYMinConstants runs. In g or m/s² the row comes from casting the combo
                // index, so indices 0 to 3 must line up with G_2 to G_16.
                if (eYAxisUnits == CBMA255.te_YAxisUnits.LSB)
                {
                    AssignYMaxYMinConstants();
                    ChangeYMinYMaxProperties(CBMA255.te_GRange.G_ALL, eYAxisUnits);
                }
                else
                {
                    ChangeYMinYMaxProperties((CBMA255.te_GRange)cbRange.SelectedIndex, eYAxisUnits);
                }
                // The plot limits are read back from the boxes after ChangeYMinYMaxProperties has
                // written them, so the plot and the boxes agree.
                BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.GRange = GRange;

                // Every channel gets the same range as the plotter itself.
                foreach (GraphComponents_BMA250.Channel objGraphChannel in BMA250_Plotter.Channels)
                {
                    objGraphChannel.GRange = GRange;
                }

                BMA250_Plotter.V_bUpdateYAxis = true;
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
                // The buffer is cleared, the UI thread sleeps 500 ms, then the buffer is cleared
                // again. Anything that arrived during the pause is discarded before plotting
                // resumes.
                objRingBuffer.M_ClearBuffer();
                Thread.Sleep(500);
                objRingBuffer.M_ClearBuffer();
                bDisplayData = true;
                // The gridline first-time flag and zero initial offset are set before Start, so
                // the restarted main plot begins at offset zero.
                GraphComponents_BMA250.Gridline.bFirstTime = true;
                BMA250_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0f;
                BMA250_Plotter.Start();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr1.Start();
                BMA250_Plotter_Intr2.Reset();
                BMA250_Plotter_Intr2.Start();
                // The flag is cleared only after the plotters restart; if any step above throws,
                // it stays true and the guarded handlers keep returning early.
                bManuallyChanged = false;
            }
            
        }

        /// <summary>
        /// Wake Up Pause change is handled here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbWakeUp_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Returns while the range or unit handler is rewriting controls.
            if (bManuallyChanged == true)
                return;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The handler sends e_WakeupPause_sxr as it stands and does not read
            // cbWakeUp.SelectedIndex itself. Unlike the range and time-base handlers, success
            // restarts the plotters without clearing the ring buffer.
            if (BMA255_SetWakeUpPause(e_WakeupPause_sxr))
            {
                BMA250_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0f;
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

        /// <summary>
        /// Bandwidth change is handled here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBandwidth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Returns while the range or unit handler has bManuallyChanged set, so nothing is
            // assigned or written to the device.
            if (bManuallyChanged == true)
                return;

            // The fields are assigned before the device write, so they hold the new values even if
            // BMA255_SetBandWidth fails.
            m_AssignBandwidth();

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            if (BMA255_SetBandWidth(e_Bandwidth_sxr))
            {
                // SetPlotSettings gets the actual bandwidth rather than the requested one. On COM
                // these differ for indices 4 to 7, which all run at BW625.
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
            else
            {
                MessageBox.Show("Bandwidth Selection failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Maps the combo index to the device setting, the bandwidth value in Global.TempAccBw, and
        /// a read-out rate twice the bandwidth. ReadOutRateInHundredsOfus is 10000 divided by that
        /// rate; for example, index 3 gives 62.5 bandwidth, 125 Hz and 80.
        /// </summary>
        private void m_AssignBandwidth()
        {
            switch (cbBandwidth.SelectedIndex)
            {
                case 0:
                    e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW781;
                    Global.TempAccBw = 7.81;
                    ReadOutRateInHz = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW781;
                    break;

                case 1:
                    e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW1563;
                    Global.TempAccBw = 15.63;
                    ReadOutRateInHz = 31.26;
                    ReadOutRateInHundredsOfus = 320;
                    e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW1563;

                    break;

                case 2:
                    e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW3125;
                    Global.TempAccBw = 31.25;
                    ReadOutRateInHz = 62.5;
                    ReadOutRateInHundredsOfus = 160;
                    e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW3125;
                    break;

                case 3:
                    e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW625;
                    Global.TempAccBw = 62.5;
                    ReadOutRateInHz = 125;
                    ReadOutRateInHundredsOfus = 80;
                    e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW625;
                    break;

                case 4:
                    // On COM, indices 4 to 7 keep their own value in Global.TempAccBw but program
                    // BW625 with a 125 Hz read-out rate. For example, index 6 shows 500 while
                    // reading out at 125 Hz, the same as index 3.
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW625;
                        Global.TempAccBw = 125;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        // On other interfaces the table continues the doubling pattern: 125 gives
                        // 250 Hz and 40, 250 gives 500 Hz and 20, and so on down to 5 for 2000 Hz.
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW125;
                        Global.TempAccBw = 125;
                        ReadOutRateInHz = 250;
                        ReadOutRateInHundredsOfus = 40;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW125;
                    }
                    break;

                case 5:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW625;
                        Global.TempAccBw = 250;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW250;
                        Global.TempAccBw = 250;
                        ReadOutRateInHz = 500;
                        ReadOutRateInHundredsOfus = 20;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW250;
                    }
                    break;

                case 6:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW625;
                        Global.TempAccBw = 500;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW500;
                        Global.TempAccBw = 500;
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 10;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW500;
                    }
                    break;

                case 7:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW625;
                        Global.TempAccBw = 1000;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW1000;
                        Global.TempAccBw = 1000;
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 5;
                        e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW1000;
                    }
                    break;

                // The default case leaves Global.TempAccBw unchanged while resetting the other
                // fields to the index 0 values.
                default:
                    e_Bandwidth_sxr = CBMA255.te_SetBMA255Bandwidth.BW781;
                    ReadOutRateInHz = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth = CBMA255.te_BMA255Bandwidth.BW781;
                    break;
            }
        }

        /// <summary>
        /// Handles Color picker for X-Axis plot.
        /// </summary>
        /// <param name="sender">X-Axis picture box</param>
        /// <param name="e">mouse click event</param>
        private void lblXColor_Click(System.Object sender, System.EventArgs e)
        {
            // ColorSelector is one dialog shared by all four colour handlers. Only OK applies a
            // colour; Cancel changes nothing, including the swatch label.
            DialogResult objDlgResult = ColorSelector.ShowDialog(this);
            if (objDlgResult == DialogResult.OK)
            {
                // Channels 0, 1 and 2 hold X, Y and Z; channel colours are set only on the main
                // plotter.
                BMA250_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
                // The explicit repaint runs only when Stop is disabled or the time base is 600000
                // or 3600000, the settings for combo indices 1 and 0. Every visual handler in this
                // file uses the same test.
                if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                lblXColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles Color picker for Y-Axis plot.
        /// </summary>
        /// <param name="sender">Y-Axis picture box</param>
        /// <param name="e">mouse click event</param>
        private void lblYColor_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult objDlgResult = ColorSelector.ShowDialog(this);
            if (objDlgResult == DialogResult.OK)
            {
                // Index 1 is the Y channel; the rest follows the X handler.
                BMA250_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
                if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                lblYColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles Color picker for Z-Axis plot.
        /// </summary>
        /// <param name="sender">Z-Axis picture box</param>
        /// <param name="e">mouse click event</param>
        private void lblZColor_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult objDlgResult = ColorSelector.ShowDialog(this);
            if (objDlgResult == DialogResult.OK)
            {
                // Index 2 is the Z channel; the rest follows the X handler.
                BMA250_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
                if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                lblZColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles Color picker for the graph area.
        /// </summary>
        /// <param name="sender">Graph area picture box</param>
        /// <param name="e">mouse click event</param>
        private void lblGraphColor_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult objDlgResult = ColorSelector.ShowDialog(this);
            if (objDlgResult == DialogResult.OK)
            {
                // The background colour goes to all three plotters, unlike channel colours, which
                // only the main plotter holds.
                BMA250_Plotter.GraphAreaColor = ColorSelector.Color;
                BMA250_Plotter_Intr1.GraphAreaColor = ColorSelector.Color;
                BMA250_Plotter_Intr2.GraphAreaColor = ColorSelector.Color;
                if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                lblGraphColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Handles Time Per Div change event.
        /// </summary>
        /// <param name="sender">Time per div combo box</param>
        /// <param name="e">mouse click event</param>
        private void cbTimePerDiv_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The time base, x ranges, plot settings, buffer clear and plotter restarts all happen
            // under st_objBGWorkerProtect. Code locking the same object never sees them half done.
            lock (st_objBGWorkerProtect)
            {
                // Values are milliseconds per division, from index 0 at 3600000 down to index 9 at
                // 50. The default of 500 matches index 6.
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 3600000;
                        break;

                    case 1:
                        TimePerDiv = 600000;
                        break;

                    case 2:
                        TimePerDiv = 60000;
                        break;

                    case 3:
                        TimePerDiv = 20000;
                        break;

                    case 4:
                        TimePerDiv = 2000;
                        break;

                    case 5:
                        TimePerDiv = 1000;
                        break;

                    case 6:
                        TimePerDiv = 500;
                        break;

                    case 7:
                        TimePerDiv = 200;
                        break;

                    case 8:
                        TimePerDiv = 100;
                        break;

                    case 9:
                        TimePerDiv = 50;
                        break;

                    default:
                        {
                            TimePerDiv = 500;
                            break;
                        }
                }
                // The raw index is cast, so te_TimePerDiv must follow the combo order.
                e_TimePerDiv = (CBMA255.te_TimePerDiv)cbTimePerDiv.SelectedIndex;

                // Both ranges are set through the type name, so they apply to every plotter
                // instance. The x range spans ten divisions; for example, index 5 gives 1000 ms
                // per division and 10000 ms across.
                GraphComponents_BMA250.Plotter.MyXRangeInMs = 10 * TimePerDiv;
                GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA250.Plotter.MyXRangeInMs;

                // SetPlotSettings receives the current actual bandwidth, so the time base and
                // read-out rate are applied together.
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                objRingBuffer.M_ClearBuffer();
                BMA250_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0f;
                BMA250_Plotter.Start();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr1.Start();
                BMA250_Plotter_Intr2.Reset();
                BMA250_Plotter_Intr2.Start();
            }
        }

        /// <summary>
        /// Y Axis unit change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blocks nYMin/nYMax handling while ChangeYMinYMaxProperties rewrites them. The flag
            // is cleared again at the end.
            bManuallyChanged = true;
            // For g and m/s² the limit row follows GRange; a GRange outside 2, 4, 8 and 16 leaves
            // the boxes unchanged. The default case, such as no selection, switches units to g but
            // rewrites neither limits nor graduations.
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0: //.g
                    eYAxisUnits = CBMA255.te_YAxisUnits.g;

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
                    // g and m/s² use 20 Y graduations; LSB uses 16.
                    BMA250_Plotter.GraduationsY = 20;
                    break;

                case 1: // m/s2
                    eYAxisUnits = CBMA255.te_YAxisUnits.MeterPerSec2;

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

                case 2: //LSB
                    eYAxisUnits = CBMA255.te_YAxisUnits.LSB;
                    // LSB limits use the G_ALL row, which does not depend on the selected range.
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                    BMA250_Plotter.GraduationsY = 16;
                    break;

                default: //.g
                    eYAxisUnits = CBMA255.te_YAxisUnits.g;
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    break;
            }
            // The plot limits are read back from the boxes after they were rewritten for the new
            // unit.
            BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA250_Plotter.V_bUpdateYAxis = true;

            if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
            bManuallyChanged = false;
        }

        /// <summary>
        /// Takes care of any change in the value of Min Y axis and there after updates the plot.
        /// </summary>
        /// <param name="sender">Plotting area change made by user</param>
        /// <param name="e">change in value</param>
        private void nYMin_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // bManuallyChanged covers rewrites by the range and unit handlers.
                // bInternallyModified covers this handler's own write of the snapped value, which
                // would otherwise re-enter this handler.
                if (bManuallyChanged == true || bInternallyModified == true)
                {
                    return;
                }
                // The box stays disabled while the new value is processed. The early return after
                // the invalid-value message leaves it disabled; the outer catch enables it again.
                nYMin.Enabled = false;
                decimal temp_decimal;
                try
                {
                    // An exception while reading the value shows the message and returns.
                    temp_decimal = nYMin.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                    return;
                }

                double dResult;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0: // .g

                        // The entry is snapped to a 0.002 step, then kept at least one step below
                        // YMax. For example, with YMax 1.000, an entry of 0.9995 snaps up to
                        // 1.000, leaves a gap of 0, and becomes 0.998.
                        temp_decimal = MakePerfectMultiple(temp_decimal, 0.0020m);

                        dResult = Convert.ToDouble(nYMax.Value - temp_decimal);
                        // The test comes down to whether the gap is under one step. The message
                        // appears only while Start is enabled; otherwise the correction is silent.
                        if (dResult <= 0 || dResult < 0.002)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMin must be atleast 2 mg (0.0020 g) lesser than YMax", "Value Out of Range");
                            temp_decimal = nYMax.Value - 0.0020m;
                        }
                        bInternallyModified = true;
                        // If the corrected value lies outside the box's Minimum and Maximum, the
                        // NumericUpDown throws. The outer catch then clears the flag, re-enables
                        // the box and shows the message.
                        nYMin.Value = temp_decimal;
                        bInternallyModified = false;
                        BMA250_Plotter.GraduationsY = 20;
                        break;

                    case 1: // m/s2

                        // m/s² uses a 0.020 step. For example, with YMax 0.10, an entry of 0.09
                        // snaps to 0.10 and is pulled down to 0.08.
                        temp_decimal = MakePerfectMultiple(temp_decimal, 0.020m);

                        dResult = Convert.ToDouble(nYMax.Value - temp_decimal);
                        if (dResult <= 0 || dResult < 0.02)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMin must be atleast 0.020 m/s² lesser than YMax", "Value Out of Range");
                            temp_decimal = nYMax.Value - 0.020m;
                        }
                        bInternallyModified = true;
                        nYMin.Value = temp_decimal;
                        bInternallyModified = false;
                        BMA250_Plotter.GraduationsY = 20;
                        break;

                    case 2: // LSB

                        // LSB uses a 16 step. For example, with YMax 512, an entry of -100 snaps
                        // toward zero to -96, leaving a 608 gap, which is accepted.
                        temp_decimal = MakePerfectMultiple(temp_decimal, 16.0m);

                        dResult = Convert.ToDouble(nYMax.Value - temp_decimal);
                        if (dResult <= 0 || dResult < 16)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                            temp_decimal = nYMax.Value - 16;
                        }
                        bInternallyModified = true;
                        nYMin.Value = temp_decimal;
                        bInternallyModified = false;
                        BMA250_Plotter.GraduationsY = 16;
                        break;
                }
                
                // Both limits are read back from the boxes, so the plot uses the corrected values.
                BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.V_bUpdateYAxis = true;

                if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                nYMin.Enabled = true;
            }
            catch (Exception)
            {
                bInternallyModified = false;
                nYMin.Enabled = true;
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
            }
        }

        /// <summary>
        /// Takes care of any change in the value of Max Y axis and there after updates the plot.
        /// </summary>
        /// <param name="sender">Plotting area change made by user</param>
        /// <param name="e">change in value</param>
        private void nYMax_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Returns while the range or unit handler is rewriting the boxes, or while this
                // handler writes back its own value.
                if (bManuallyChanged == true || bInternallyModified == true)
                    return;
                // The box stays disabled while the value is processed. The early return after the
                // invalid-value message leaves it disabled; the outer catch enables it again.
                nYMax.Enabled = false;
                decimal temp_decimal;
                try
                {
                    temp_decimal = nYMax.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                    return;
                }

                double dResult;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0: // .g

                        // The mirror of YMin: the snapped entry must be at least one 0.002 step
                        // above YMin. For example, with YMin -1.000, an entry of -1.001 snaps
                        // toward zero to -1.000 and is raised to -0.998.
                        temp_decimal = MakePerfectMultiple(temp_decimal, 0.0020m);

                        dResult = Convert.ToDouble(temp_decimal - nYMin.Value);
                        if (dResult <= 0 || dResult < 0.002)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 2 mg (0.0020 g) greater than YMin", "Value Out of Range");
                            temp_decimal = nYMin.Value + 0.0020m;
                        }
                        bInternallyModified = true;
                        nYMax.Value = temp_decimal;
                        bInternallyModified = false;
                        BMA250_Plotter.GraduationsY = 20;
                        break;

                    case 1: // m/s2

                        temp_decimal = MakePerfectMultiple(temp_decimal, 0.020m);

                        dResult = Convert.ToDouble(temp_decimal - nYMin.Value);
                        if (dResult <= 0 || dResult < 0.02)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 0.020 m/s² greater than YMin", "Value Out of Range");
                            temp_decimal = nYMin.Value + 0.020m;
                        }
                        bInternallyModified = true;
                        nYMax.Value = temp_decimal;
                        bInternallyModified = false;
                        BMA250_Plotter.GraduationsY = 20;
                        break;

                    case 2: // LSB

                        // For example, with YMin -512, an entry of 100 leaves a remainder of 4
                        // against the 16 step. The quotient truncates to 6, so the value rounds up
                        // to 112.
                        temp_decimal = MakePerfectMultiple(temp_decimal, 16.0m);

                        dResult = Convert.ToDouble(temp_decimal - nYMin.Value);
                        if (dResult <= 0 || dResult < 16)
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                            temp_decimal = nYMin.Value + 16;
                        }
                        // As for YMin, the write can throw if the result falls outside the box's
                        // range, and the outer catch handles it.
                        bInternallyModified = true;
                        nYMax.Value = temp_decimal;
                        bInternallyModified = false;
                        BMA250_Plotter.GraduationsY = 16;
                        break;
                }
                BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.V_bUpdateYAxis = true;

                if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                nYMax.Enabled = true;
            }
            catch (Exception)
            {
                bInternallyModified = false;
                nYMax.Enabled = true;
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
            }
        }

        /// <summary>
        /// Exact multiples are returned unchanged. Positive values round up to the next multiple,
        /// and negatives round toward zero because the int cast truncates. For example, with step
        /// 0.002: 0.0035 gives 0.004, 0.001 gives 0.002, -0.0035 gives -0.002 and -0.001 gives 0. A
        /// zero step or a quotient beyond int range throws, and the callers' outer catch handles
        /// it.
        /// </summary>
        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            int i = 0;
            if (Temp_YMaxYMin % Increment != 0)
            {
                i = (int)(Temp_YMaxYMin / Increment);
                if (Temp_YMaxYMin > 0 && i != 0)
                {
                    Temp_YMaxYMin = Increment * (i + 1);
                }
                else if (Temp_YMaxYMin > 0 && i == 0)
                {
                    Temp_YMaxYMin = Increment;
                }
                else if (Temp_YMaxYMin < 0 && i != 0)
                {
                    Temp_YMaxYMin = Increment * i;
                }
                else
                {
                    Temp_YMaxYMin = 0;
                }
            }

            return Temp_YMaxYMin;
        }

        /// <summary>
        /// A_YMaxYMin is indexed by range row, unit and slot. Slots 0 to 2 are YMax's maximum,
        /// minimum and value; slots 3 to 5 are YMin's; slot 6 is the shared increment and slot 7
        /// the decimal places. Each Value must lie within the bounds set just before it, or the
        /// NumericUpDown throws. Changing bounds or values raises ValueChanged, which is why
        /// callers set bManuallyChanged first.
        /// </summary>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            nYMax.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0];
            nYMax.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1];
            nYMax.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2];
            nYMax.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];

            nYMin.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3];
            nYMin.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4];
            nYMin.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5];
            nYMin.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];
        }

        /// <summary>
        /// Shows or hides the X-Axis plot.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkXAxis_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Visibility is changed only on the main plotter's X channel, but all three plotters
            // repaint under the usual stopped or long-time-base test.
            if (chkXAxis.Checked)
            {
                BMA250_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMA250_Plotter.Channels[0].Enabled = false;
            }
            if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        private void chkYAxis_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Same as the X handler, for the Y channel at index 1.
            if (chkYAxis.Checked)
            {
                BMA250_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMA250_Plotter.Channels[1].Enabled = false;
            }

            if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        private void chkZAxis_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Same as the X handler, for the Z channel at index 2.
            if (chkZAxis.Checked)
            {
                BMA250_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMA250_Plotter.Channels[2].Enabled = false;
            }

            if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
        }

        private void chkDataExport_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Export can be ticked only after a file has been chosen and no export exception is
            // flagged. Otherwise the box is unticked, which raises this handler again with Checked
            // false, and that call does nothing.
            if (chkDataExport.Checked == true)
            {
                if (DataExportDlg.fileName == null || DataExportDlg.bException == true)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                        "Select file first");
                    chkDataExport.Checked = false;
                }
            }
        }

    }
}
