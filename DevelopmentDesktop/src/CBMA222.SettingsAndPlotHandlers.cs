using System;
using System.Windows.Forms;
using System.IO;
using USBHIDDRIVER; 


namespace DevelopmentDesktop
    {
        public partial class CBMA222 : CSensor
        {

            /// <summary>
            /// bManuallyChanged is set while values are filled in from code, so the handler does
            /// nothing then. Only a change made by the user sends a command to the sensor.
            /// </summary>
            private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged == true)
                    return;


                // Samples taken at the old rate are cleared before the rate changes, so old and
                // new rates never appear on one trace.
                lock (st_objBGWorkerProtect)
                {
                    objRingBuffer.M_ClearBuffer();
                }

                // Must run before BMA222_SetBandWidth and SetPlotSettings, because both read the
                // fields set here.
                m_AssignBandwidth();
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                // The plotters are reset and restarted only when the sensor accepts the new
                // bandwidth. On failure the fields already hold the new selection.
                if (BMA222_SetBandWidth(e_Bandwidth_sxr) == true)
                {
                    lock (st_objBGWorkerProtect)
                    {
                    SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                    BMA222_Plotter.Reset();
                    // The grid offset goes back to 0 so the restarted trace starts at the left
                    // edge.
                    GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
                    BMA222_Plotter.Start();

                    BMA222_Plotter_Intr1.Reset();
                    BMA222_Plotter_Intr1.Start();

                    BMA222_Plotter_Intr2.Reset();
                    BMA222_Plotter_Intr2.Start();
                    }
                }
                else
                    MessageBox.Show("Bandwidth Selection failed \nPlease Retry", "Error");

            }

            /*******************************************************************************
            Function Name :  m_AssignBandwidth
            Invoked from  :  cbBandwidth_SelectedIndexChanged
            Input         :  None
            Output        :  None
            Description   :  Helper function which sets the appropriate bandwidth based on the selection in the combo box
            *******************************************************************************/

            private void m_AssignBandwidth()
            {
                // Each index sets four fields together: the command code, the read-out rate in Hz,
                // the sample period in units of 100 µs, and the bandwidth used for the plot.
                // Period times rate is about 10000 in every case. Example: 62.5 Hz with 160 gives
                // 160 * 62.5 = 10000.
                switch (cbBandwidth.SelectedIndex)
                {
                   
                    case 0:
                        e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW781;
                        ReadOutRateInHz = 15.63;
                        ReadOutRateInHundredsOfus = 640d;
                        e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW781;
                        break;
                    case 1:
                        e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW1563;
                        ReadOutRateInHz = 31.26;
                        ReadOutRateInHundredsOfus = 320d;
                        e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW1563;
                        break;
                    case 2:
                        e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW3125;
                        ReadOutRateInHz = 62.5;
                        ReadOutRateInHundredsOfus = 160d;
                        e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW3125;
                        break;
                    case 3:
                        e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW625;
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80d;
                        e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW625;
                        break;
                    case 4:
                        // On the COM interface, indices 4 to 7 fall back to the index 3 setting of
                        // 125 Hz. Over COM the rate is never above 125 Hz.
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW625;
                            ReadOutRateInHz = 125;
                            ReadOutRateInHundredsOfus = 80d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW625;
                        }
                        else
                        {
                            // On other interfaces index 4 gives 250 Hz, with a period of 40, or 4
                            // ms.
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW125;
                            ReadOutRateInHz = 250;
                            ReadOutRateInHundredsOfus = 40d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW125;
                        }
                        break;
                    case 5:
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW625;
                            ReadOutRateInHz = 125;
                            ReadOutRateInHundredsOfus = 80d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW625;
                        }
                        else
                        {
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW250;
                            ReadOutRateInHz = 500;
                            ReadOutRateInHundredsOfus = 20d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW250;
                        }
                        break;
                    case 6:
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW625;
                            ReadOutRateInHz = 125;
                            ReadOutRateInHundredsOfus = 80d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW625;
                        }
                        else
                        {
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW500;
                            ReadOutRateInHz = 1000;
                            ReadOutRateInHundredsOfus = 10d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW500;
                        }
                        break;
                    case 7:
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW625;
                            ReadOutRateInHz = 125;
                            ReadOutRateInHundredsOfus = 80d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW625;
                        }
                        else
                        {
                            e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW1000;
                            ReadOutRateInHz = 2000;
                            ReadOutRateInHundredsOfus = 5d;
                            e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW1000;
                        }
                        break;
                    // Any index outside 0 to 7, including -1 when nothing is selected, is treated
                    // as index 0 (15.63 Hz).
                    default:
                        e_Bandwidth_sxr = CBMA222.te_SetBMA222Bandwidth.BW781;
                        ReadOutRateInHz = 15.63;
                        ReadOutRateInHundredsOfus = 640;
                        e_ActualBandwidth = CBMA222.te_BMA222Bandwidth.BW781;
                        break;
                }
            }


            private void chkLowGIntr_CheckedChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged == true)
                    return;


                // Only the flag is set here. Code 0 is the low-g interrupt.
                if (chkLowGIntr.Checked == true)
                {
                    byLGIntrEnabled = 1;
                 }
                else
                {
                    byLGIntrEnabled = 0; 
                 }
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                    // A failed command is only reported. The checkbox and byLGIntrEnabled keep the
                    // new state.
                    if (BMA222_SetAnyInterrupt(0, chkLowGIntr.Checked) == false)
                        MessageBox.Show("Enable/Disable Low-g-Interrupt Command failed \nPlease Retry", "Error");

            }

            private void chkHighGIntr_CheckedChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged == true)
                    return;


                if (chkHighGIntr.Checked == true)
                {
                    byHGIntrEnabled = 1; 
                }
                else
                {
                    byHGIntrEnabled = 0;
                   
                }

                  if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                  // Code 1 is high-g X; the Y and Z boxes send 2 and 3.
                  if (BMA222_SetAnyInterrupt(1, chkHighGIntr.Checked) == false)
                    MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");

            }

            private void chkAdvancedIntr_CheckedChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged == true)
                    return;

                // The alert and any-motion boxes can be used only while advanced interrupts are
                // on. Their checked states are left as they are.
                if (chkAdvancedIntr.Checked == true)
                {
                    byAdvIntrEnabled = 1;
                    chkAlertIntr.Enabled = true;
                    chkAnyMotionIntr.Enabled = true;
                }
                else
                {
                    byAdvIntrEnabled = 0;
                    chkAlertIntr.Enabled = false;
                    chkAnyMotionIntr.Enabled = false;
                 }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                // Code 5 turns the advanced interrupt group on or off.
                if (BMA222_SetAnyInterrupt(5, chkAdvancedIntr.Checked) == false)
                    MessageBox.Show("Enable/Disable Advanced-Interrupt Command failed \nPlease Retry", "Error");
            }

            private void chkAlertIntr_CheckedChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged == true)
                    return;


                // Alert and any-motion exclude each other. Checking one clears the other.
                if (chkAlertIntr.Checked == true)
                {
                    byAlertIntrEnabled = 1;


                    if (chkAnyMotionIntr.Checked == true)
                    {
                        byAnyMotionIntrEnabled = 0;
                        // Unchecking here fires chkAnyMotionIntr_CheckedChanged, which sends its
                        // own disable command (code 10) before the alert command below.
                        chkAnyMotionIntr.Checked = false;
                    }

                }
                else
                {
                    byAlertIntrEnabled = 0; 
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                // Code 9 is the alert interrupt.
                if (BMA222_SetAnyInterrupt(9, chkAlertIntr.Checked) == false)
                    MessageBox.Show("Enable/Disable Alert-Interrupt Command failed \nPlease Retry", "Error");
            }


            private void chkAnyMotionIntr_CheckedChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged == true)
                    return;


                if (chkAnyMotionIntr.Checked == true)
                {
                    byAnyMotionIntrEnabled = 1;
                    if (chkAlertIntr.Checked == true)
                    {
                        // Unchecking fires chkAlertIntr_CheckedChanged, which sends code 9 to
                        // disable before code 10 is sent here.
                        chkAlertIntr.Checked = false;
                        byAlertIntrEnabled = 0;
                    }
                }
                else
                {
                    byAnyMotionIntrEnabled = 0; 
                }

                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                if (BMA222_SetAnyInterrupt(10, chkAnyMotionIntr.Checked) == false)
                    MessageBox.Show("Enable/Disable Any-Motion-Interrupt Command failed \nPlease Retry", "Error");
            }

            private void chkTipTapIntr_CheckedChanged(object sender, EventArgs e)
            {
                if (bManuallyChanged == true)
                    return;


                // This handler reads chkNewDataIntr, not the tip-tap box named in the handler, for
                // both the flag and the command state.
                if (chkNewDataIntr.Checked == true)
                {
                    byTipTapIntrEnabled = 1; 
                }
                else
                {
                    byTipTapIntrEnabled = 0; 
                }


                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                // Code 4 is sent with the chkNewDataIntr state.
                if (BMA222_SetAnyInterrupt(4, chkNewDataIntr.Checked) == false)
                    MessageBox.Show("Enable/Disable TipTap-Interrupt Command failed \nPlease Retry", "Error");
            }

            /*******************************************************************************
            Function Name :  lblXColor_Click
            Invoked from  :  Event, 'Click'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Opens up a ColorSelector and changes the color of the plotting channel X-Axis of BMA222 
                        if no error occurs in selecting the Color      
            *******************************************************************************/

            private void lblXColor_Click(object sender, System.EventArgs e)
            {
                // The ColorSelector dialog is shared by all colour handlers, so it opens with the
                // last chosen colour.
                DialogResult UserChoice = ColorSelector.ShowDialog(this);
                if (UserChoice == DialogResult.OK)
                {
       
                    // Channel 0 is X, 1 is Y and 2 is Z, as in the axis checkbox handlers.
                    BMA222_Plotter.Channels[0].ChannelColor = ColorSelector.Color;

                    // A redraw is forced only when plotting is stopped or the scale is 10 min or 1
                    // h. At other scales the running plot picks up the change on its own.
                    if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                    {
                        BMA222_Plotter.UpdateDisplay();
                        BMA222_Plotter_Intr1.UpdateDisplay();
                        BMA222_Plotter_Intr2.UpdateDisplay();
                     }

                    // The label shows the chosen colour and acts as the swatch.
                    lblXColor.BackColor = ColorSelector.Color;
                }
            }

            /*******************************************************************************
            Function Name :  lblYColor_Click
            Invoked from  :  Event, 'Click'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Opens up a ColorSelector and changes the color of the plotting channel Y-Axis of BMA222 
                        if no error occurs in selecting the Color      
            *******************************************************************************/

            private void lblYColor_Click(object sender, System.EventArgs e)
            {
                DialogResult UserChoice = ColorSelector.ShowDialog(this);
                if (UserChoice == DialogResult.OK)
                {
 
                    // Only the main plotter's channel colour changes. The interrupt plotters are
                    // only redrawn.
                    BMA222_Plotter.Channels[1].ChannelColor = ColorSelector.Color;

                    if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                    {
                        BMA222_Plotter.UpdateDisplay();
                        BMA222_Plotter_Intr1.UpdateDisplay();
                        BMA222_Plotter_Intr2.UpdateDisplay();
                    }

                    lblYColor.BackColor = ColorSelector.Color;
                }
            }

            /*******************************************************************************
            Function Name :  lblZColor_Click
            Invoked from  :  Event, 'Click'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Opens up a ColorSelector and changes the color of the plotting channel Z-Axis of BMA222 
                        if no error occurs in selecting the Color      
            *******************************************************************************/

            private void lblZColor_Click(object sender, System.EventArgs e)
            {
                DialogResult UserChoice = ColorSelector.ShowDialog(this);
                if (UserChoice == DialogResult.OK)
                {

                    BMA222_Plotter.Channels[2].ChannelColor = ColorSelector.Color;

                    if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                    {
                        BMA222_Plotter.UpdateDisplay();
                        BMA222_Plotter_Intr1.UpdateDisplay();
                        BMA222_Plotter_Intr2.UpdateDisplay();
                    }

                    lblZColor.BackColor = ColorSelector.Color;
                }
            }

   

            /*******************************************************************************
            Function Name :  lblGraphColor_Click
            Invoked from  :  Event, 'Click'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Opens up a ColorSelector and changes the color of the Graph Color 
                        if no error occurs in selecting the Color      
            *******************************************************************************/

            private void lblGraphColor_Click(object sender, EventArgs e)
            {
                DialogResult UserChoice = ColorSelector.ShowDialog(this);
                if (UserChoice == DialogResult.OK)
                {
                    // The background is set on all three plotters so they look the same.
                    BMA222_Plotter.GraphAreaColor = ColorSelector.Color;
                    BMA222_Plotter_Intr1.GraphAreaColor = ColorSelector.Color;
                    BMA222_Plotter_Intr2.GraphAreaColor = ColorSelector.Color;
                    if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                    {
                        BMA222_Plotter.UpdateDisplay();
                        BMA222_Plotter_Intr1.UpdateDisplay();
                        BMA222_Plotter_Intr2.UpdateDisplay();
                    }
                    lblGraphColor.BackColor = ColorSelector.Color;
                }
            }

            /*******************************************************************************
            Function Name :  cbTimePerDiv_SelectedIndexChanged
            Invoked from  :  Event, 'SelectedIndexChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Changes the X-Axis range of the graphs of BMA222 by changing the Time per Division on X-Axis
                        if no error occurs in selecting the Time per Division in the Graph Settings tab      
            *******************************************************************************/

            private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Holds st_objBGWorkerProtect so the acquisition worker cannot read the time scale
                // or buffer while they are half changed.
                lock (st_objBGWorkerProtect)
                {
                    switch (cbTimePerDiv.SelectedIndex)
                    {
                        // TimePerDiv is in milliseconds per grid division. Index 0 is 3600000 ms,
                        // or 1 h.
                        case 0: TimePerDiv = 3600000; break; //1 hr
                        case 1: TimePerDiv = 600000; break;  // 10 min
                        case 2: TimePerDiv = 60000; break;  // 1 min
                        case 3: TimePerDiv = 20000; break;  // 1/3rd of 1 min 
                        case 4: TimePerDiv = 2000; break;   // 1/30th of 1 min
                        case 5: TimePerDiv = 1000; break;   // 1 sec
                        case 6: TimePerDiv = 500; break;    // 500 ms
                        case 7: TimePerDiv = 200; break;
                        case 8: TimePerDiv = 100; break;
                        case 9: TimePerDiv = 50; break;
                        // An index outside 0 to 9 gives 500 ms per division, but e_TimePerDiv
                        // below still takes the raw index.
                        default: TimePerDiv = 500; break;   // Default is 500 ms
                    }
                    // The cast assumes te_TimePerDiv is listed in the same order as the combo box
                    // items.
                    e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                    // The visible X range is 10 divisions. Example: 500 ms per division gives 5000
                    // ms across the graph.
                    GraphComponents_BMA250.Plotter.MyXRangeInMs = 10 * TimePerDiv;
                    // The interrupt plots share the main plot's X range so the traces line up in
                    // time.
                    GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA250.Plotter.MyXRangeInMs;
                    // Uses the bandwidth set last by m_AssignBandwidth, so rate and scale stay
                    // matched.
                    SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                    // Samples taken at the old scale are cleared before the plotters restart.
                    objRingBuffer.M_ClearBuffer();
                    BMA222_Plotter.Reset();
                    GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
                    BMA222_Plotter.Start();

                    BMA222_Plotter_Intr1.Reset();
                    BMA222_Plotter_Intr1.Start();

                    BMA222_Plotter_Intr2.Reset();
                    BMA222_Plotter_Intr2.Start();
                }
            }

            /*******************************************************************************
            Function Name :  cbYAxisUnits_SelectedIndexChanged
            Invoked from  :  Event, 'SelectedIndexChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Changes the Y-Axis Units and the Y-Axis range of BMA222. Also, the Y-Axis graduations 
                        are recalculated and displayed. If the graphing is in Stopped state, then the data is
                        replotted with new values in the new units      
            *******************************************************************************/

            private void cbYAxisUnits_SelectedIndexChanged(object sender, System.EventArgs e)
            {
                // Blocks nYMin/nYMax ValueChanged and the sensor command handlers while the limits
                // are loaded. Otherwise the table defaults would be rounded and checked one at a
                // time against the other limit.
                bManuallyChanged = true;

                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:
                        eYAxisUnits = te_YAxisUnits.g;
                        // Only GRange values of 2, 4, 8 and 16 load new limits. Any other value
                        // keeps the current limits in the new unit.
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

                        BMA222_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        // 20 Y divisions are used for g and m/s².
                        BMA222_Plotter.GraduationsY = 20;    // 20 divisions


                        break;
                    case 1:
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

                        BMA222_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                        BMA222_Plotter.GraduationsY = 20;   // 20 divisions

                        break;
                    case 2:
                        eYAxisUnits = te_YAxisUnits.LSB;
                        // The LSB limits are the same for every range, so the G_ALL row is used.
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                        BMA222_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                        // 16 divisions are used for LSB, which matches the 16-LSB step used in the
                        // YMin/YMax checks.
                        BMA222_Plotter.GraduationsY = 16;    // 16 divisions

                        break;
                    // The default case changes only the unit. Limits and divisions stay as they
                    // are.
                    default:
                        eYAxisUnits = te_YAxisUnits.g;
                        BMA222_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        break;
                }

                // The plotter takes its limits from the boxes after the loads above.
                BMA222_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA222_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                // Tells the plotter to redraw the Y-axis labels for the new unit and range.
                BMA222_Plotter.V_bUpdateYAxis = true;
                if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                {
                    BMA222_Plotter.UpdateDisplay();
                    BMA222_Plotter_Intr1.UpdateDisplay();
                    BMA222_Plotter_Intr2.UpdateDisplay();
                }

                // Must be cleared at the end, or every later user change to limits or settings
                // would be ignored.
                bManuallyChanged = false;
            }

            /*******************************************************************************
            Function Name :  nYMin_ValueChanged
            Invoked from  :  Event, 'ValueChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Changes the MinimumValue of the Y-Axis of BMA222. YMin is rounded to a multiple
                        of the unit's step and kept at least one step below YMax. If the graphing is in
                        Stopped state, then the data is replotted with new YMin value      
            *******************************************************************************/

            private void nYMin_ValueChanged(object sender, EventArgs e)
            {
                // bInternallyModified stops the write-back below from firing this handler again.
                if (bManuallyChanged == true || bInternallyModified == true)
                    return;

                decimal Temp_YMin;
                double Temporary;

                try
                {
                    // Reading Value is wrapped because bad typed text may throw. On failure
                    // nothing is changed.
                    Temp_YMin = nYMin.Value;
                }

                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMin value", "Invalid value");return;
                }


                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:
                        // YMin is rounded to a 0.002 g step. Rounding goes away from zero, so a
                        // positive value can rise toward YMax.
                        Temp_YMin = MakePerfectMultiple(Temp_YMin, 0.0020M);
                        Temporary = Convert.ToDouble((nYMax.Value - Temp_YMin));
                        // The gap to YMax must be at least one step. If not, YMin is set to
                        // exactly YMax minus one step. Example: YMax 1.000 and input 0.9995 round
                        // to 1.000, so YMin becomes 0.998.
                        if (Temporary <= 0d || Temporary < 0.002d)
                        {
                            // The message shows only while btnStart is enabled, so there is no
                            // popup during acquisition. The value is clamped either way.
                            if (btnStart.Enabled == true) 
                                MessageBox.Show("YMin must be atleast 2 mg (0.0020 g) lesser than YMax", "Value Out of Range");
                            // The clamped value can fall below nYMin.Minimum. The assignment below
                            // then goes to the control without a range check here.
                            Temp_YMin = (nYMax.Value - 0.0020M);
                        }
                        // The write-back is bracketed by the flag so the handler is not called
                        // again.
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMin;
                        bInternallyModified = false;
                        BMA222_Plotter.GraduationsY = 20;    // 20 divisions
                        break;
                    case 1:
                        // In m/s² the step and the least gap are 0.020.
                        Temp_YMin = MakePerfectMultiple(Temp_YMin, 0.020M);
                        Temporary = Convert.ToDouble((nYMax.Value - Temp_YMin));
                        if (Temporary <= 0d || Temporary < 0.02d)
                        {
                            if (btnStart.Enabled == true) 
                                MessageBox.Show("YMin must be atleast 0.020 m/s² lesser than YMax", "Value Out of Range");
                            Temp_YMin = nYMax.Value - 0.020M;
                        }
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMin;
                        bInternallyModified = false;
                        BMA222_Plotter.GraduationsY = 20;   // 20 divisions


                        break;
                    case 2:
                        // In LSB the step and the least gap are 16.
                        Temp_YMin = MakePerfectMultiple(Temp_YMin, 16.0M);
                        Temporary = Convert.ToDouble((nYMax.Value - Temp_YMin));
                        if (Temporary <= 0d || Temporary < 16d)
                        {
                            if (btnStart.Enabled == true) 
                                MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                            Temp_YMin = nYMax.Value - 16;
                        }
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMin;
                        bInternallyModified = false;
                        BMA222_Plotter.GraduationsY = 16;    // 16 divisions

                        break;
                }

                // Both limits are copied to the plotter, since YMin rounding may have moved
                // relative to YMax.
                BMA222_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA222_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA222_Plotter.V_bUpdateYAxis = true;

                if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                {
                    BMA222_Plotter.UpdateDisplay();
                    BMA222_Plotter_Intr1.UpdateDisplay();
                    BMA222_Plotter_Intr2.UpdateDisplay();
                }
            }

            /*******************************************************************************
            Function Name :  nYMax_ValueChanged
            Invoked from  :  Event, 'ValueChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Changes the MaximumValue of the Y-Axis of BMA222. YMax is rounded to a multiple
                        of the unit's step and kept at least one step above YMin. If the graphing is in
                        Stopped state, then the data is replotted with new YMax value      
            *******************************************************************************/

            private void nYMax_ValueChanged(object sender, EventArgs e)
            {
                // Same as the YMin handler, with the roles swapped.
                if (bManuallyChanged == true || bInternallyModified == true)
                    return;

                decimal Temp_YMax;
                double Temporary;

                try
                {
                    Temp_YMax = nYMax.Value;
                }

                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                    return;
                }

                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:
                        // YMax is rounded to a 0.002 g step, away from zero.
                        Temp_YMax = MakePerfectMultiple(Temp_YMax, 0.0020M);
                        Temporary = Convert.ToDouble((Temp_YMax - nYMin.Value));
                        // YMax must be at least one step above YMin. If not, it is set to YMin
                        // plus one step. Example: YMin 0.500 and input 0.4 give YMax 0.502.
                        if (Temporary <= 0d || Temporary < 0.002d)
                        {
                            if (btnStart.Enabled == true) 
                                MessageBox.Show("YMax must be atleast 2 mg (0.0020 g) greater than YMin", "Value Out of Range");
                            // Clamping up can go past nYMax.Maximum when YMin is near the top of
                            // its range.
                            Temp_YMax = (nYMin.Value + 0.0020M);
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMax;
                        bInternallyModified = false;
                        BMA222_Plotter.GraduationsY = 20;    // 20 divisions
                        break;

                    case 1:
                        Temp_YMax = MakePerfectMultiple(Temp_YMax, 0.020M);
                        Temporary = Convert.ToDouble((Temp_YMax - nYMin.Value));
                        if (Temporary <= 0d || Temporary < 0.02d)
                        {
                            if (btnStart.Enabled == true) 
                                MessageBox.Show("YMax must be atleast 0.020 m/s² greater than YMin", "Value Out of Range");
                            Temp_YMax = nYMin.Value + 0.020M;
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMax;
                        bInternallyModified = false;
                        BMA222_Plotter.GraduationsY = 20;   // 20 divisions


                        break;
                    case 2:
                        Temp_YMax = MakePerfectMultiple(Temp_YMax, 16.0M);
                        Temporary = Convert.ToDouble((Temp_YMax - nYMin.Value));
                        if (Temporary <= 0d || Temporary < 16d)
                        {
                            if (btnStart.Enabled == true) 
                                MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                            Temp_YMax = nYMin.Value + 16;
                        }
                        bInternallyModified = true;
                        nYMax.Value = Temp_YMax;
                        bInternallyModified = false;
                        BMA222_Plotter.GraduationsY = 16;    // 16 divisions

                        break;
                }

                BMA222_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA222_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA222_Plotter.V_bUpdateYAxis = true;
                if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                {
                    BMA222_Plotter.UpdateDisplay();
                    BMA222_Plotter_Intr1.UpdateDisplay();
                    BMA222_Plotter_Intr2.UpdateDisplay();
                }


            }



            /*******************************************************************************
            Function Name :  MakePerfectMultiple
            Invoked from  :  nYMin_ValueChanged, nYMax_ValueChanged
            Input         :
                        1. Temp_YMaxYMin : The Value which needs to be multiple of Increment
                        2. Increment     : Number to divide Temp_YMaxYMin with and form a perfect multiple
            Output        :
                        1. Temp_YMaxYMin
            Description   :  Finds the nearest number (smaller or greater) to Temp_YMaxYMin which is perfect multiple
                        of Increment and returns it


            *******************************************************************************/
            private decimal MakePerfectMultiple(decimal Temp_YMaxYMin,decimal Increment)
            {
                // Rounds away from zero to a multiple of Increment; exact multiples are returned
                // unchanged. Example with Increment 0.002: 0.0051 gives temp 2 and returns 0.006,
                // while -0.0051 gives temp -2 and returns -0.004.
                int temp;
                if ((Temp_YMaxYMin % Increment) != 0)
                {
                    // The int cast truncates toward zero, so temp is the whole number of steps
                    // with the fraction dropped, for both signs.
                    temp = (int)(Temp_YMaxYMin / Increment);
                    if (Temp_YMaxYMin > 0 && temp != 0)
                    {
                        // A positive value with a remainder is moved up to the next multiple.
                        // Example: 0.0051 / 0.002 gives temp 2, so the result is 0.002 * 3 =
                        // 0.006.
                        Temp_YMaxYMin = (Increment * (temp + 1));
                    }
                    else if (Temp_YMaxYMin > 0 && temp == 0)
                    {
                        // A positive value smaller than one step becomes exactly one step.
                        // Example: 0.0007 with step 0.002 gives 0.002.
                        Temp_YMaxYMin = Increment;
                    }
                    else if (Temp_YMaxYMin < 0 && temp != 0)
                    {
                        // A negative value keeps the truncated count, which moves it toward zero.
                        // Example: -0.0051 gives temp -2 and returns -0.004.
                        Temp_YMaxYMin = (Increment * temp);
                    }
                    else
                    {
                        // A negative value smaller than one step in size becomes 0.
                        Temp_YMaxYMin = 0;
                    }
                }
                return Temp_YMaxYMin;
            }


            /*******************************************************************************
            Function Name :  ChangeYMinYMaxProperties
            Invoked from  :  cbYAxisUnits_SelectedIndexChanged
            Input         :
                        1. e_GRange    : Present GRange of BMA222
                        2. e_YAxisUnit : Sent Units in which you want to set the YMin and YMax values
            Output        :  None
            Description   :  Based on the YAxisUnit and GRanges, Sets the Properties of YMin and YMax 
                        in structure 'A_YMaxYMin'. Also changes the properties of Nup Controls displaying
                        YMin and YMax values
                          
            Format of 'A_YMaxYMin'
            Dim A_YMaxYMin(GRanges, YAxisUnits, YSettings) as Double
            Where,
                    GRanges = 4 = [G_2, G_4, G_8, G_16] and GRange_Max = G_ALL = 4
                    YAxisUnits = [g, MeterPerSec2, LSB] = 3
                    YSettings =[YMax, YMaxMin, YMaxValue, YMinMax, YMinMin, YMinValue, YAdditionIncrement, YDecimalPlaces] = 8
            *******************************************************************************/


            private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
            {

                // Slots in the last index: 0 = YMax maximum, 1 = YMax minimum, 2 = YMax value, 3 =
                // YMin maximum, 4 = YMin minimum, 5 = YMin value, 6 = increment, 7 = decimal
                // places.
                nYMax.Maximum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0]);
                // Maximum is set before Minimum and Value. NumericUpDown adjusts Value and Minimum
                // to stay in range whenever a bound changes, so this order matters.
                nYMax.Minimum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1]);
                // Setting Value outside the new Minimum..Maximum throws
                // ArgumentOutOfRangeException, so each table row must keep value between its
                // minimum and maximum.
                nYMax.Value = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2]);
                nYMax.Increment = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6]);
                // A decimal-places value over 99 throws, so slot 7 must be small.
                nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];

                nYMin.Maximum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3]);
                nYMin.Minimum = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4]);
                // Changing nYMin.Value fires its handler unless bManuallyChanged is set, which the
                // caller does.
                nYMin.Value = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5]);
                nYMin.Increment = Convert.ToDecimal(A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6]);
                nYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];



            }

            /*******************************************************************************
            Function Name :  chkXAxis_CheckedChanged
            Invoked from  :  Event, 'CheckedChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  If the X-Axis checkbox is checked, then the plotting channel for X-Axis is enabled.
                        Else, the Plotting Channel on X-Axis is Disabled
            *******************************************************************************/


            private void chkXAxis_CheckedChanged(object sender, System.EventArgs e)
            {
                if (chkXAxis.Checked)
                {
                    // Turning off a channel hides only that axis on the main plotter. The
                    // interrupt plotters are only redrawn.
                    BMA222_Plotter.Channels[0].Enabled = true;
                }
                else
                {
                    BMA222_Plotter.Channels[0].Enabled = false;
                }

                if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                {
                    BMA222_Plotter.UpdateDisplay();
                    BMA222_Plotter_Intr1.UpdateDisplay();
                    BMA222_Plotter_Intr2.UpdateDisplay();
                }
            }

            /*******************************************************************************
            Function Name :  chkYAxis_CheckedChanged
            Invoked from  :  Event, 'CheckedChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  If the Y-Axis checkbox is checked, then the plotting channel for Y-Axis is enabled.
                        Else, the Plotting Channel on Y-Axis is Disabled of BMA222 object
            *******************************************************************************/


            private void chkYAxis_CheckedChanged(object sender, System.EventArgs e)
            {
                if (chkYAxis.Checked)
                {
                    BMA222_Plotter.Channels[1].Enabled = true;
                }
                else
                {
                    BMA222_Plotter.Channels[1].Enabled = false;
                }

                if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                {
                    BMA222_Plotter.UpdateDisplay();
                    BMA222_Plotter_Intr1.UpdateDisplay();
                    BMA222_Plotter_Intr2.UpdateDisplay();
                }
            }

            /*******************************************************************************
            Function Name :  chkZAxis_CheckedChanged
            Invoked from  :  Event, 'CheckedChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  If the Z-Axis checkbox is checked, then the plotting channel for Z-Axis is enabled.
                        Else, the Plotting Channel on Z-Axis is Disabled of BMA222 object
            *******************************************************************************/


            private void chkZAxis_CheckedChanged(object sender, System.EventArgs e)
            {
                if (chkZAxis.Checked)
                {
                    BMA222_Plotter.Channels[2].Enabled = true;
                }
                else
                {
                    BMA222_Plotter.Channels[2].Enabled = false;
                }

                if (btnStop.Enabled != true || (TimePerDiv == 600000 || TimePerDiv == 3600000))
                {
                    BMA222_Plotter.UpdateDisplay();
                    BMA222_Plotter_Intr1.UpdateDisplay();
                    BMA222_Plotter_Intr2.UpdateDisplay();
                }

            }


            /*******************************************************************************
            Function Name :  chkDataExport_CheckedChanged
            Invoked from  :  Event, 'CheckedChanged'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Checks whether Data Export is possible or not. If no valid file has been
                        selected, the user is informed and the checkbox is unchecked. Part of Data Export 
                        Module in BMA222 tabpage      
            *******************************************************************************/


            private void chkDataExport_CheckedChanged(object sender, System.EventArgs e)
            {
                // Only the checking direction is tested. Unchecking always succeeds.
                if (chkDataExport.Checked == true)
                {
                    //Check if the file name is blank or not. If blank, then uncheck and inform user
                    //to select a file name

                    if (DataExportDlg.fileName == null || DataExportDlg.bException == true)
                    {
                        MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                        // Unchecking fires this handler again, and it does nothing since Checked
                        // is false.
                        chkDataExport.Checked = false;
                    }
                }
            }

            /*******************************************************************************
            Function Name :  btnResetSensor_Click
            Invoked from  :  Event, 'Click'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Sends Reset Sensor Command which resets the sensor and initializes the sensor
                        to default values.
                        Further, the register data is converted and the parameters are initialized of BMA222            
            *******************************************************************************/

            private void btnResetSensor_Click(object sender, EventArgs e)
            {
                // A running acquisition is stopped before the reset command is sent.
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                if (BMA222_ResetSensor() == false)
                    MessageBox.Show("Reset command failed", "Error");
                else
                {
                    // Waits 50 ms after the reset so the sensor can restart before its registers
                    // are used.
                    System.Threading.Thread.Sleep(50);
                    // bFlagWrite stays true while the image is read back, as in the image update
                    // below.
                    cRegisterVariable_BMA222.bFlagWrite = true;
                    SendGetImageCommand();
                    cRegisterVariable_BMA222.bFlagWrite = false;
                    // The register image is turned into readable values before
                    // InitializeParameters fills the controls from it.
                    ConvertRegData2Interpreted();
                    InitializeParameters();
                }
            }


            /*******************************************************************************
            Function Name :  btnUpdateImage_Click
            Invoked from  :  Event, 'Click'
            Input         :
                        1. sender : Object which raised the event
                        2. e      : EventArgs
            Output        :  None
            Description   :  Sends Update Image Command. Sends the Get Image command again.
                        Further, the register data is fetched and the parameters are initialized of BMA222            
            *******************************************************************************/

            private void btnUpdateImage_Click(object sender, EventArgs e)
            {
                // Stops acquisition before the update-image command.
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) CheckForDataAcquisition(sender, e);
                if (BMA222_UpdateImage() == false)
                    MessageBox.Show("Update Image command failed", "Error");
                else
                {
                    // Waits 50 ms after the update before the registers are read again.
                    System.Threading.Thread.Sleep(50);

                    // bFlagWrite stays true while the image is read, so the register variables can
                    // be written during the read.
                    cRegisterVariable_BMA222.bFlagWrite = true;
                    // The read result is never checked. The conversion below runs even when the
                    // read fails, using whatever image is held.
                    bool SendGetImageCommandResult = SendGetImageCommand();
                    cRegisterVariable_BMA222.bFlagWrite = false;

                    ConvertRegData2Interpreted();
                    // InitializeParameters fills the controls, so the GUI shows the image just
                    // read.
                    InitializeParameters();
                }
            }

            /// <summary>
            /// Stops a running acquisition before a command is sent, so the command does not share
            /// the COM link with streaming data. Acquisition is taken as running when btnStart is
            /// disabled.
            /// </summary>
            private void CheckForDataAcquisition(object sender, EventArgs e)
            {
                if (btnStart.Enabled == false)
                {
                    // Runs the Stop handler directly, so every command path that checks for
                    // acquisition also stops plotting.
                    btnStop_Click(sender, e);
                }
            }

        }
    }
