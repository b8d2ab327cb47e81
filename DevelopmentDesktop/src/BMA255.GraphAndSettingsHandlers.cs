/*
 * Pushes accelerometer samples into three plotters (the X/Y/Z plotter and two single-channel
 * interrupt plotters) and drives the interrupt and connection LEDs. Also applies the UI settings
 * for scroll mode, operating mode, g-range, wake-up pause, bandwidth, time per division, Y-axis
 * units and colors. Most settings handlers follow one order: on the COM interface call
 * CheckForDataAcquisition, write the setting to the sensor, update the plot scales, then Reset and
 * Start each plotter, zeroing Gridline.V_stInitialOffset between the main plotter's Reset and
 * Start. The handlers share the plotters, the static Gridline settings, objRingBuffer, GRange,
 * TimePerDiv, e_ActualBandwidth and the bManuallyChanged flag, which makes the wake-up and
 * bandwidth handlers ignore selection changes while it is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Timers = System.Timers; 
using System.Threading;
// Import USB Driver API file
using USBHIDDRIVER;
using GraphComponents_BMA250;

namespace DevelopmentDesktop
{
    public partial class BMA255 : CSensor
    {
        /// <summary>
        /// Plots one raw sample: each axis channel gets a point whose fMin is 0 and whose fMax is
        /// the signed 16-bit reading cast to float. The interrupt plotters get 0 or 1. Interrupt
        /// flags are tested by equality on the whole status byte: 1 lights LED 2 and plots 1 on the
        /// Intr2 plotter, and 2 does the same for LED 1 and the Intr1 plotter. Any other value,
        /// including 3, clears both. For example, a status of 2 gives Intr2 = 0 with LED 2 off and
        /// Intr1 = 1 with LED 1 on.
        /// </summary>
        private void UpdateGraph(ts_BMA255Sample s_S_ACCXYZ)
        {
            // fMin is set once here and never changed afterwards, so every channel in this method,
            // the interrupt traces included, is drawn from 0 up to the fMax set just before its
            // assignment.
            Channel.ts_PtMinMax s_PtMinMax_Channel1 = new Channel.ts_PtMinMax();
            s_PtMinMax_Channel1.fMin = 0;
            s_PtMinMax_Channel1.fMax = (float)s_S_ACCXYZ.v_ACCX_S16r;
            BMA250_Plotter.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
            s_PtMinMax_Channel1.fMax = (float)s_S_ACCXYZ.v_ACCY_S16r;
            BMA250_Plotter.Channels[1].s_PtMinMax = s_PtMinMax_Channel1;
            s_PtMinMax_Channel1.fMax = (float)s_S_ACCXYZ.v_ACCZ_S16r;
            BMA250_Plotter.Channels[2].s_PtMinMax = s_PtMinMax_Channel1;
            // Status 1 maps to interrupt 2's LED and plotter, not interrupt 1's; the crossed
            // mapping recurs in both MinMax variants below.
            if (s_S_ACCXYZ.v_IntStatus2_u8r == 1)
            {
                s_PtMinMax_Channel1.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                s_PtMinMax_Channel1.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
            if (s_S_ACCXYZ.v_IntStatus2_u8r == 2)
            {
                s_PtMinMax_Channel1.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                s_PtMinMax_Channel1.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
        }

        /// <summary>
        /// Plots one min/max envelope per axis, which the plotter can draw as a vertical span
        /// rather than a single point. Unlike UpdateGraph, the interrupt state is tested through
        /// GetInterruptBitValue with selectors 1 and 2 instead of comparing the whole status byte.
        /// The same selector-to-LED crossing applies: selector 1 drives LED 2 and the Intr2
        /// plotter.
        /// </summary>
        private void UpdateGraph_MinMax(ts_BMA255SampleMinMax s_BMA255SampleMinMax)
        {
            Channel.ts_PtMinMax s_PtMinMax_Channel1 = new Channel.ts_PtMinMax();
            s_PtMinMax_Channel1.fMax = (float)s_BMA255SampleMinMax.v_sACCX_Max;
            s_PtMinMax_Channel1.fMin = (float)s_BMA255SampleMinMax.v_sACCX_Min;
            BMA250_Plotter.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
            s_PtMinMax_Channel1.fMax = (float)s_BMA255SampleMinMax.v_sACCY_Max;
            s_PtMinMax_Channel1.fMin = (float)s_BMA255SampleMinMax.v_sACCY_Min;
            BMA250_Plotter.Channels[1].s_PtMinMax = s_PtMinMax_Channel1;
            s_PtMinMax_Channel1.fMax = (float)s_BMA255SampleMinMax.v_sACCZ_Max;
            s_PtMinMax_Channel1.fMin = (float)s_BMA255SampleMinMax.v_sACCZ_Min;
            BMA250_Plotter.Channels[2].s_PtMinMax = s_PtMinMax_Channel1;
            // From here on only fMax is rewritten, so the interrupt channels keep the fMin left
            // over from the Z axis assignment above.
            if (GetInterruptBitValue(s_BMA255SampleMinMax.v_IntStatus2_u8r, 1))
            {
                s_PtMinMax_Channel1.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                s_PtMinMax_Channel1.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
            if (GetInterruptBitValue(s_BMA255SampleMinMax.v_IntStatus2_u8r, 2))
            {
                s_PtMinMax_Channel1.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                s_PtMinMax_Channel1.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
        }

        /// <summary>
        /// Same mapping as UpdateGraph_MinMax, but it takes the sample structure used at the longer
        /// time-per-division settings. A change to the plotting or interrupt logic in one MinMax
        /// method has to be repeated in the other.
        /// </summary>
        private void UpdateGraph_MinMax_HigherTimePerDiv(ts_BMA255SampleMinMax_HigherTimePerDiv s_BMA255SampleMinMax_HigherTimePerDiv)
        {
            Channel.ts_PtMinMax s_PtMinMax_Channel1 = new Channel.ts_PtMinMax();
            s_PtMinMax_Channel1.fMax = (float)s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCX_Max;
            s_PtMinMax_Channel1.fMin = (float)s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCX_Min;
            BMA250_Plotter.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
            s_PtMinMax_Channel1.fMax = (float)s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCY_Max;
            s_PtMinMax_Channel1.fMin = (float)s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCY_Min;
            BMA250_Plotter.Channels[1].s_PtMinMax = s_PtMinMax_Channel1;
            s_PtMinMax_Channel1.fMax = (float)s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCZ_Max;
            s_PtMinMax_Channel1.fMin = (float)s_BMA255SampleMinMax_HigherTimePerDiv.v_sACCZ_Min;
            BMA250_Plotter.Channels[2].s_PtMinMax = s_PtMinMax_Channel1;
            if (GetInterruptBitValue(s_BMA255SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 1))
            {
                s_PtMinMax_Channel1.fMax = 1;
                Led_Interrupt2.Active = true;
            }
            else
            {
                s_PtMinMax_Channel1.fMax = 0;
                Led_Interrupt2.Active = false;
            }
            BMA250_Plotter_Intr2.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
            if (GetInterruptBitValue(s_BMA255SampleMinMax_HigherTimePerDiv.v_IntStatus2_u8r, 2))
            {
                s_PtMinMax_Channel1.fMax = 1;
                Led_Interrupt1.Active = true;
            }
            else
            {
                s_PtMinMax_Channel1.fMax = 0;
                Led_Interrupt1.Active = false;
            }
            BMA250_Plotter_Intr1.Channels[0].s_PtMinMax = s_PtMinMax_Channel1;
        }

        /// <summary>
        /// Polls the board connection on each timer tick and mirrors the result into both the
        /// status LED and Gridline.bConnectionStatus, so the LED and the grid drawing always get
        /// the same value from a single call.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (ProtocolHandler.GetBoardConnStatus())
            {
                LED_ConnStatus.Active = true;
                Gridline.bConnectionStatus = true;
            }
            else
            {
                LED_ConnStatus.Active = false;
                Gridline.bConnectionStatus = false;
            }
        }

        
        /// <summary>
        /// Flips between sweep and continuous scrolling based on eScrollMode rather than on the
        /// button image. Both branches run the same reset sequence and differ only in the scroll
        /// flag, the image and the mode they store. If eScrollMode holds neither value, nothing
        /// changes.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, EventArgs e)
        {
            switch (eScrollMode)
            {
                //Need to continuous scroll
                case GraphScrollMode.Sweep:
                    // All three plotters and Gridline are switched together so the grid and the
                    // traces scroll the same way.
                    BMA250_Plotter.SetContinuousScroll(true);
                    BMA250_Plotter_Intr1.SetContinuousScroll(true);
                    BMA250_Plotter_Intr2.SetContinuousScroll(true);
                    Gridline.ContinuousScroll = true;
                    this.tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    // Reset clears the traces, the grid offset is zeroed before Start, and
                    // UpdateDisplay redraws at once so the switch is visible even when no new
                    // samples arrive.
                    BMA250_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0;
                    BMA250_Plotter.Start();
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.Reset();
                    BMA250_Plotter_Intr1.Start();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.Reset();
                    BMA250_Plotter_Intr2.Start();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                    // Stored last, so the next click takes the opposite branch.
                    eScrollMode = GraphScrollMode.Continuous;
                    break;
                //Need to Sweep Scroll
                case GraphScrollMode.Continuous:
                    BMA250_Plotter.SetContinuousScroll(false);
                    BMA250_Plotter_Intr1.SetContinuousScroll(false);
                    BMA250_Plotter_Intr2.SetContinuousScroll(false);
                    Gridline.ContinuousScroll = false;
                    this.tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    BMA250_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0;
                    BMA250_Plotter.Start();
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.Reset();
                    BMA250_Plotter_Intr1.Start();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.Reset();
                    BMA250_Plotter_Intr2.Start();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Sweep;
                    break;
            }
        }
        
        /// <summary>
        /// Forces continuous scrolling with the same steps as the toggle's Sweep branch. It does
        /// not check the current mode, so clicking while already continuous still clears and
        /// restarts all three plots.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
            BMA250_Plotter.SetContinuousScroll(true);
            BMA250_Plotter_Intr1.SetContinuousScroll(true);
            BMA250_Plotter_Intr2.SetContinuousScroll(true);
            Gridline.ContinuousScroll = true;
            this.tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Left;
            BMA250_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            BMA250_Plotter.Start();
            BMA250_Plotter.UpdateDisplay();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr1.UpdateDisplay();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            BMA250_Plotter_Intr2.UpdateDisplay();
            this.eScrollMode = GraphScrollMode.Continuous;
        }

        /// <summary>
        /// Forces sweep scrolling, mirroring lblContinuousScroll_Click. Any edit to the reset
        /// sequence has to be made in this method, in that one and in both toggle branches.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            BMA250_Plotter.SetContinuousScroll(false);
            BMA250_Plotter_Intr1.SetContinuousScroll(false);
            BMA250_Plotter_Intr2.SetContinuousScroll(false);
            Gridline.ContinuousScroll = false;
            this.tgContinuousSweep.Image = global::DevelopmentDesktop.Properties.Resources.Joystick_Right;
            BMA250_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            BMA250_Plotter.Start();
            BMA250_Plotter.UpdateDisplay();
            BMA250_Plotter_Intr1.Reset();
            BMA250_Plotter_Intr1.Start();
            BMA250_Plotter_Intr1.UpdateDisplay();
            BMA250_Plotter_Intr2.Reset();
            BMA250_Plotter_Intr2.Start();
            BMA250_Plotter_Intr2.UpdateDisplay();
            this.eScrollMode = GraphScrollMode.Sweep;
        }       

        /// <summary>
        /// Records the new operating mode and stores its display string in Global.TempAccMode.
        /// Controls are disabled only for DEEP_SUSPEND. SUSPEND sets the string and leaves the
        /// controls, btnStart and bMinEnabled as they were. LOWPOWER1, LOWPOWER2, NORMAL and
        /// STANDBY enable everything. The default case enables the controls but leaves
        /// Global.TempAccMode unchanged.
        /// </summary>
        private void UpdateModeAndEnableDisableCtrls(te_BMA255Modes BMA255Opmodes)
        {         
            this.e_OpMode = BMA255Opmodes;
            switch (e_OpMode)
            {
                case BMA255.te_BMA255Modes.SUSPEND:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.SUSPEND;
                    break;
                case te_BMA255Modes.DEEP_SUSPEND:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    // In deep suspend the plotter's bMinEnabled flag is cleared and btnStart is
                    // disabled along with the settings controls.
                    BMA250_Plotter.bMinEnabled = false;
                    DisableControls();
                    btnStart.Enabled = false;
                    break;
                case te_BMA255Modes.LOWPOWER1:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.LOWPOWER1;
                    BMA250_Plotter.bMinEnabled = true;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
                case te_BMA255Modes.LOWPOWER2:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.LOWPOWER2;
                    BMA250_Plotter.bMinEnabled = true;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
                case te_BMA255Modes.NORMAL:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.NORMAL;
                    BMA250_Plotter.bMinEnabled = true;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
                case te_BMA255Modes.STANDBY:
                    Global.TempAccMode = BMA255_OperModeStrgConstants.STANDBY;
                    BMA250_Plotter.bMinEnabled = true;
                    EnableControls();
                    btnStart.Enabled = true;
                    break;
                default:
                    BMA250_Plotter.bMinEnabled = true ;
                    EnableControls();
                    btnStart.Enabled = true;                    
                    break;
            }
            // A plain enum cast, so the export dialog's OpMode values must stay numerically
            // aligned with te_BMA255Modes.
            this.DataExportDlg.eOpMode = (DataExport_BMA255.OpMode)e_OpMode;                                    
        }
              
        /// <summary>
        /// Enables the settings group boxes, range/bandwidth controls and menu items. It must list
        /// exactly the controls that DisableControls turns off, or a control stays disabled after
        /// leaving deep suspend.
        /// </summary>
        private void EnableControls()
        {           
            this.gbSleepLatch.Enabled = true;
            this.gbSelfTestStngs.Enabled = true;          
            this.gbGraphStngs.Enabled = true;
            this.gbInterrupts.Enabled = true;
            this.btnResetIntr.Enabled = true;
            this.btnUpdateImage.Enabled = true;            
            this.cbRange.Enabled = true;
            this.lblGRange.Enabled = true;
            this.lblBandwidth.Enabled = true;
            this.cbBandwidth.Enabled = true;           
            this.lbResolution.Enabled = true;
            this.dataExportToolStripMenuItem.Enabled = true;
            this.memoryMapToolStripMenuItem.Enabled = true;
            this.RegisterAccessStripMenuItem.Enabled = true;            
        }
        /// <summary>
        /// Mirror of EnableControls, used when the sensor enters deep suspend.
        /// </summary>
        private void DisableControls()
        {
            this.gbSleepLatch.Enabled = false; 
            this.gbSelfTestStngs.Enabled = false;
            this.gbGraphStngs.Enabled = false;
            this.gbInterrupts.Enabled = false;
            this.btnResetIntr.Enabled = false;
            this.btnUpdateImage.Enabled = false;
            this.cbRange.Enabled = false;
            this.lblGRange.Enabled = false;
            this.lblBandwidth.Enabled = false;
            this.cbBandwidth.Enabled = false;            
            this.lbResolution.Enabled = false;
            this.dataExportToolStripMenuItem.Enabled = false;
            this.memoryMapToolStripMenuItem.Enabled = false;
            this.RegisterAccessStripMenuItem.Enabled = false;
        }
        
        /// <summary>
        /// Applies a new g-range. The ring buffer is cleared first. bManuallyChanged is held true
        /// until the end so that selection changes made along the way do not trigger the wake-up or
        /// bandwidth handlers. On success the range is pushed to the Y axis, the plotter and every
        /// channel before all three plots restart. On failure the flag is cleared and an error box
        /// is shown.
        /// </summary>
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            objRingBuffer.M_ClearBuffer();
            bManuallyChanged = true;
            // Index 0 to 3 maps to 2, 4, 8 and 16 g. Any other index, including -1 when nothing is
            // selected, falls back to 2 g.
            switch (cbRange.SelectedIndex)
            {
                case 0:
                    GRange = 2;
                    e_Range_sxr = te_BMA255Range.G2;
                    break;
                case 1:
                    e_Range_sxr = te_BMA255Range.G4;
                    GRange = 4;
                    break;
                case 2:
                    GRange = 8;
                    e_Range_sxr = te_BMA255Range.G8;
                    break;
                case 3:
                    GRange = 16;
                    e_Range_sxr = te_BMA255Range.G16;
                    break;
                default:
                    GRange = 2;
                    e_Range_sxr = te_BMA255Range.G2;
                    break;
            }           
            // Only the COM interface calls CheckForDataAcquisition before writing the new register
            // value.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (!BMA255_SetRange(e_Range_sxr))
            {
                bManuallyChanged = false;
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
            }
            else
            { 
                // In LSB units one limit set covers every range (G_ALL) after
                // AssignYMaxYMinConstants. For g or m/s² the limits follow the range, with the
                // combo index cast directly to te_GRange, so the two orders must match.
                if (eYAxisUnits == te_YAxisUnits.LSB)
                {                    
                    decimal tempMax = nYMax.Value;
                    decimal tempMin = nYMin.Value;
                    AssignYMaxYMinConstants();
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                }
                else
                {
                    ChangeYMinYMaxProperties((te_GRange)cbRange.SelectedIndex, eYAxisUnits);
                }
                // Plotter limits are read back from nYMin and nYMax after ChangeYMinYMaxProperties
                // has run, so the scale matches whatever limits that call left in the controls.
                BMA250_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA250_Plotter.GRange = GRange;

                // Each channel also carries the range, not only the plotter.
                foreach (Channel x in BMA250_Plotter.Channels)
                {
                    x.GRange = GRange;
                }
                BMA250_Plotter.V_bUpdateYAxis = true;
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
                // The buffer is cleared, the UI thread sleeps 500 ms and the buffer is cleared
                // again, so samples that arrive while the new range takes effect are discarded and
                // not plotted at the wrong scale.
                objRingBuffer.M_ClearBuffer();
                Thread.Sleep(500);
                objRingBuffer.M_ClearBuffer();
                bDisplayData = true;
                // bDisplayData and Gridline.bFirstTime are set before the restart so the plots
                // begin fresh at the new range.
                Gridline.bFirstTime = true;
                BMA250_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMA250_Plotter.Start();
                BMA250_Plotter_Intr1.Reset();
                BMA250_Plotter_Intr1.Start();
                BMA250_Plotter_Intr2.Reset();
                BMA250_Plotter_Intr2.Start();                
                bManuallyChanged = false;
            }
        }
        
        /// <summary>
        /// Writes the wake-up pause to the sensor unless a programmatic change is in progress
        /// (bManuallyChanged). It sends the value already held in e_WakeupPause_sxr; this handler
        /// does not read it from the combo box. Only a successful write restarts the plots.
        /// </summary>
        private void cbWakeUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
            {
                return;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA255_SetWakeUpPause(e_WakeupPause_sxr))
            {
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
        
        /// <summary>
        /// Applies a new bandwidth unless a programmatic change is in progress. m_AssignBandwidth
        /// must run first so that e_Bandwidth_sxr, the requested value, and e_ActualBandwidth, the
        /// plotted value, match the selection. On success only the plot settings are refreshed,
        /// with no plotter restart.
        /// </summary>
        private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
            {
                return;
            }
            m_AssignBandwidth();
            if ( CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA255_SetBandWidth(e_Bandwidth_sxr))
            {                
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
            }
            else
            {
                MessageBox.Show("Bandwidth Selection failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Turns the bandwidth combo index into the setting sent to the sensor and the values used
        /// for plotting. The read-out rate is twice the bandwidth, and ReadOutRateInHundredsOfus is
        /// its period in 100 µs steps. For example, index 3 gives 62.5 Hz bandwidth, a 125 Hz
        /// read-out and 80 × 100 µs = 8 ms. Index 0 gives 15.63 Hz, 31.26 Hz and 640 × 100 µs = 64
        /// ms, which goes with the 15.63 Hz read-out rate set in that case.
        /// </summary>
        public void m_AssignBandwidth()
        {
            switch (cbBandwidth.SelectedIndex)
            {
                case 0:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW781;
                    Global.TempAccBw = 7.81;
                    ReadOutRateInHz = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW781;
                    break;
                case 1:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW1563;
                    Global.TempAccBw = 15.63;
                    ReadOutRateInHz = 31.26;
                    ReadOutRateInHundredsOfus = 320;
                    e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW1563;
                    break;
                case 2:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW3125;
                    Global.TempAccBw = 31.25;
                    ReadOutRateInHz = 62.5;
                    ReadOutRateInHundredsOfus = 160;
                    e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW3125;
                    break;
                case 3:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW625;
                    Global.TempAccBw = 62.5;
                    ReadOutRateInHz = 125;
                    ReadOutRateInHundredsOfus = 80;
                    e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW625;
                    break;
                // On the COM interface, indices 4 to 7 still request the higher bandwidth from the
                // sensor, but the read-out rate and e_ActualBandwidth are held at the 62.5 Hz
                // setting (125 Hz, 80 × 100 µs). In those COM branches Global.TempAccBw is left
                // unchanged.
                case 4:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW125;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 125;
                        ReadOutRateInHz = 250;
                        ReadOutRateInHundredsOfus = 40;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW125;
                    }
                    break;
                case 5:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW250;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 250;
                        ReadOutRateInHz = 500;
                        ReadOutRateInHundredsOfus = 20;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW250;
                    }
                    break;
                case 6:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW500;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 500;
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 10;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW500;
                    }
                    break;
                case 7:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW1000;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 1000;
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 5;
                        e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW1000;
                    }
                    break;
                // The fallback uses the 7.81 Hz values but, unlike case 0, leaves Global.TempAccBw
                // untouched.
                default:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW781;
                    ReadOutRateInHz = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth = BMA255.te_BMA255Bandwidth.BW781;
                    break;
            }
        }
       
        /// <summary>
        /// Recolors the X trace only when the dialog returns OK. An immediate redraw is requested
        /// only when btnStop is disabled or the time per division is 600 s or 3600 s; at other
        /// settings this handler leaves redrawing to later updates. The label's background mirrors
        /// the chosen color.
        /// </summary>
        private void lblXColor_Click(object sender, EventArgs e)
        {            
            DialogResult bDlgRes = ColorSelector.ShowDialog(this);
            if (bDlgRes == DialogResult.OK)
            {
                BMA250_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
                if (!this.btnStop.Enabled || ( TimePerDiv == 600 * 1000 || TimePerDiv == 3600 * 1000))
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay(); 
                }               
                lblXColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Same as lblXColor_Click for the Y channel, index 1.
        /// </summary>
        private void lblYColor_Click(object sender, EventArgs e)
        {            
            DialogResult bDlgRes = ColorSelector.ShowDialog(this);
            if (bDlgRes == DialogResult.OK)
            {
                BMA250_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
                if (!this.btnStop.Enabled || (TimePerDiv == 600 * 1000 || TimePerDiv == 3600 * 1000))
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                lblYColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Same as lblXColor_Click for the Z channel, index 2.
        /// </summary>
        private void lblZColor_Click(object sender, EventArgs e)
        {
            
            DialogResult bDlgRes = ColorSelector.ShowDialog(this);
            if (bDlgRes == DialogResult.OK)
            {
                BMA250_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
                if (!this.btnStop.Enabled || (TimePerDiv == 600 * 1000 || TimePerDiv == 3600 * 1000))
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                lblZColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Applies one background color to all three plotters so they match, using the same redraw
        /// condition as the trace color handlers.
        /// </summary>
        private void lblGraphColor_Click(object sender, EventArgs e)
        {
           
            DialogResult bDlgRes = ColorSelector.ShowDialog(this);
            if (bDlgRes == DialogResult.OK)
            {
                BMA250_Plotter.GraphAreaColor = ColorSelector.Color;
                BMA250_Plotter_Intr1.GraphAreaColor = ColorSelector.Color;
                BMA250_Plotter_Intr2.GraphAreaColor = ColorSelector.Color;
                if (!this.btnStop.Enabled || (TimePerDiv == 600 * 1000 || TimePerDiv == 3600 * 1000))
                {
                    BMA250_Plotter.UpdateDisplay();
                    BMA250_Plotter_Intr1.UpdateDisplay();
                    BMA250_Plotter_Intr2.UpdateDisplay();
                }
                lblGraphColor.BackColor = ColorSelector.Color;
            }
        }

        /// <summary>
        /// Sets the time per division and restarts the plots. The whole update runs while holding
        /// st_objBGWorkerProtect, so code that locks the same object never sees TimePerDiv, the X
        /// range and the plot settings partly changed.
        /// </summary>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
        {            
            lock (st_objBGWorkerProtect)
            {
                // Index 0 to 9 maps to 3600 s down to 50 ms per division, in milliseconds; an
                // unknown index falls back to 500 ms.
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 3600 * 1000;
                        break;
                    case 1:
                        TimePerDiv = 600 * 1000;
                        break;
                    case 2:
                        TimePerDiv = 60 * 1000;
                        break;
                    case 3:
                        TimePerDiv = 20 * 1000;
                        break;
                    case 4:
                        TimePerDiv = 2 * 1000;
                        break;
                    case 5:
                        TimePerDiv = 1 * 1000;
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
                        TimePerDiv = 500;
                        break;

                }
                e_TimePerDiv = (BMA255.te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                // The visible X range is ten divisions. For example, index 4 gives 2000 ms per
                // division and a 20000 ms range, copied to the interrupt plotter type so both time
                // axes agree.
                Plotter.MyXRangeInMs = 10 * TimePerDiv;
                Plotter_Interrupt.MyXRangeInMs = Plotter.MyXRangeInMs;
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                // Buffered samples are dropped before the restart so data timed for the old scale
                // is not drawn on the new one.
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
        /// Switches the Y axis between g, m/s² and raw LSB. bManuallyChanged is held true meanwhile
        /// so that control changes made along the way are ignored by the wake-up and bandwidth
        /// handlers. The plotter limits are then reloaded from nYMin and nYMax and a Y-axis update
        /// is flagged, with an immediate redraw under the same condition as the color handlers.
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            bManuallyChanged = true;           
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0:
                    eYAxisUnits = te_YAxisUnits.g;

                    // The limits follow the current GRange. A value other than 2, 4, 8 or 16
                    // leaves the limits unchanged.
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
                        ChangeYMinYMaxProperties(te_GRange.G_16,te_YAxisUnits.g);
                    }
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    // g and m/s² use 20 Y graduations, while LSB uses 16.
                    BMA250_Plotter.GraduationsY = 20;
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
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                    BMA250_Plotter.GraduationsY = 20;
                    break;
                case 2:
                    eYAxisUnits = te_YAxisUnits.LSB;
                    // LSB uses one limit set for every range, the same G_ALL path the range
                    // handler takes in LSB mode.
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                    BMA250_Plotter.GraduationsY = 16;
                    break;
                default:
                    // The fallback sets the g unit without changing the limits or the graduation
                    // count.
                    eYAxisUnits = te_YAxisUnits.g;
                    BMA250_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    break;
            }
            BMA250_Plotter.MinimumValue =Convert.ToSingle(nYMin.Value);
            BMA250_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA250_Plotter.V_bUpdateYAxis = true;
            if (!this.btnStop.Enabled || (TimePerDiv == 600 * 1000 || TimePerDiv == 3600 * 1000))
            {
                BMA250_Plotter.UpdateDisplay();
                BMA250_Plotter_Intr1.UpdateDisplay();
                BMA250_Plotter_Intr2.UpdateDisplay();
            }
            bManuallyChanged = false;
        }
    }
}
