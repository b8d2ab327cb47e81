/*
 * Drives the BMA120 page's controls and graphs from sensor state and user input. It lights
 * interrupt and orientation LEDs from two status bytes, and switches both plotters between sweep
 * and continuous scrolling. It enables or disables configuration controls and reacts to bandwidth,
 * timebase and Y-axis unit changes by recomputing plot parameters and restarting both plotters. It
 * also validates the Y-axis limits by snapping them to a unit-dependent step and enforcing a
 * minimum gap. The fields eScrollMode, TimePerDiv, e_TimePerDiv and e_ActualBandwidth are shared
 * between these handlers, and the flags bMinMaxModified and bInternallyModified stop the limit
 * handlers from re-entering when the code itself writes the limit controls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
	// PRIVATE METHODS

	// Function to LED indicate all the interrupt status bits that are set in BMA120
        void ActivateInterrupts(byte v_IntStatus1_u8r, byte v_IntStatus2_u8r)
        {
            // The low four bits of the first status byte drive the sign, first-Z, first-Y and
            // first-X LEDs. Every LED is written in both the set and the clear case, so each call
            // fully replaces the previous display rather than only adding to it.
            if ((v_IntStatus1_u8r & 1) == 1)
                LED_SignInt.Active = true;
            else
                LED_SignInt.Active = false;

            if ((v_IntStatus1_u8r & 2) == 2)
                LED_FirstZInt.Active = true;
            else
                LED_FirstZInt.Active = false;

            if ((v_IntStatus1_u8r & 4) == 4)
                LED_FirstYInt.Active = true;
            else
                LED_FirstYInt.Active = false;

            if ((v_IntStatus1_u8r & 8) == 8)
                LED_FirstXInt.Active = true;
            else
                LED_FirstXInt.Active = false;

            // Orientation LEDs are shown only while the orientation interrupt checkbox is ticked;
            // otherwise all six are switched off further down. Bit 6 (64) picks upward or downward
            // looking. Bits 4 (16) and 5 (32) form a two-bit code: both set means landscape right,
            // only bit 5 means landscape left, only bit 4 means portrait upside down, and neither
            // means portrait upright. Exactly one of those four LEDs ends up lit.
            if (chkOrientIntr.Checked)
            {
                // Worked example: a status byte of 96 (64 + 32) fails this test, so the else
                // branch runs. That lights DownwardLooking, and with bit 4 clear and bit 5 set it
                // lights LandscapeLeft.
                if ((v_IntStatus1_u8r & 64) == 0)
                {
                    LED_UpwardLooking.Active = true;
                    LED_DownwardLooking.Active = false;

                    // The four portrait/landscape tests here are identical to those in the
                    // downward branch; the two branches differ only in which of the upward or
                    // downward LEDs is lit.
                    if (((v_IntStatus1_u8r & 16) == 16) && ((v_IntStatus1_u8r & 32) == 32))
                    {
                        LED_LandscapeRight.Active = true;
                    }
                    else
                    {
                        LED_LandscapeRight.Active = false;
                    }

                    if (((v_IntStatus1_u8r & 16) == 0) && ((v_IntStatus1_u8r & 32) == 32))
                    {
                        LED_LandscapeLeft.Active = true;
                    }
                    else
                    {
                        LED_LandscapeLeft.Active = false;
                    }

                    if (((v_IntStatus1_u8r & 16) == 16) && ((v_IntStatus1_u8r & 32) == 0))
                    {
                        LED_PortraitUpsidedown.Active = true;
                    }
                    else
                    {
                        LED_PortraitUpsidedown.Active = false;
                    }

                    if (((v_IntStatus1_u8r & 16) == 0) && ((v_IntStatus1_u8r & 32) == 0))
                    {
                        LED_PortraitUpright.Active = true;
                    }
                    else
                    {
                        LED_PortraitUpright.Active = false;
                    }
                }
                else
                {
                    LED_UpwardLooking.Active = false;
                    LED_DownwardLooking.Active = true;

                    if (((v_IntStatus1_u8r & 16) == 16) && ((v_IntStatus1_u8r & 32) == 32))
                    {
                        LED_LandscapeRight.Active = true;
                    }
                    else
                    {
                        LED_LandscapeRight.Active = false;
                    }

                    if (((v_IntStatus1_u8r & 16) == 0) && ((v_IntStatus1_u8r & 32) == 32))
                    {
                        LED_LandscapeLeft.Active = true;
                    }
                    else
                    {
                        LED_LandscapeLeft.Active = false;
                    }

                    if (((v_IntStatus1_u8r & 16) == 16) && ((v_IntStatus1_u8r & 32) == 0))
                    {
                        LED_PortraitUpsidedown.Active = true;
                    }
                    else
                    {
                        LED_PortraitUpsidedown.Active = false;
                    }

                    if (((v_IntStatus1_u8r & 16) == 0) && ((v_IntStatus1_u8r & 32) == 0))
                    {
                        LED_PortraitUpright.Active = true;
                    }
                    else
                    {
                        LED_PortraitUpright.Active = false;
                    }
                }
            }
            else
            {
                // With orientation sensing unticked, all orientation LEDs are cleared even if bits
                // 4 to 6 are set in the status byte.
                LED_UpwardLooking.Active = false;
                LED_DownwardLooking.Active = false;
                LED_PortraitUpright.Active = false;
                LED_PortraitUpsidedown.Active = false;
                LED_LandscapeLeft.Active = false;
                LED_LandscapeRight.Active = false;
            }

            // Bit 7 (128) of the first byte is the orientation interrupt flag itself, and it is
            // shown whether or not the orientation checkbox is ticked.
            if ((v_IntStatus1_u8r & 128) == 128)
                LED_OrientInt.Active = true;
            else
                LED_OrientInt.Active = false;

            // The second status byte maps bit 0 to slope, bit 1 to data, bit 2 to high-g, bit 3 to
            // low-g, bit 4 to tap interrupt, bit 5 to tap detection and bit 7 to the general
            // interrupt LED. Bit 6 (64) is not examined.
            if ((v_IntStatus2_u8r & 1) == 1)
            {
                LED_SlopeInt.Active = true;
            }
            else
            {
                LED_SlopeInt.Active = false;
            }

            if ((v_IntStatus2_u8r & 2) == 2)
            {
                LED_DataInt.Active = true;
            }
            else
            {
                LED_DataInt.Active = false;
            }

            if ((v_IntStatus2_u8r & 4) == 4)
            {
                LED_HighInt.Active = true;
            }
            else
            {
                LED_HighInt.Active = false;
            }

            if ((v_IntStatus2_u8r & 8) == 8)
            {
                LED_LowInt.Active = true;
            }
            else
            {
                LED_LowInt.Active = false;
            }
            if ((v_IntStatus2_u8r & 16) == 16)
            {
                LED_TipTapInt.Active = true;
            }
            else
            {
                LED_TipTapInt.Active = false;
            }

            if ((v_IntStatus2_u8r & 32) == 32)
            {
                LED_TipTapDet.Active = true;
            }
            else
            {
                LED_TipTapDet.Active = false;
            }

            if ((v_IntStatus2_u8r & 128) == 128)
            {
                Led_Interrupt.Active = true;
            }
            else
            {
                Led_Interrupt.Active = false;
            }
        }

       

        /// <summary>
        /// Toggles eScrollMode between Sweep and Continuous. Both plotters and the shared gridline
        /// get the same scroll flag, and the button image shows the new mode. Both plotters are
        /// then reset, started and redrawn, so the graph restarts empty in the new mode.
        /// </summary>
        private void tgContinuousSweep_Click(object sender, EventArgs e)
        {
            // If eScrollMode holds any value other than these two, neither case matches and the
            // click changes nothing.
            switch (eScrollMode)
            {
                case (GraphScrollMode.Sweep):
                    BMA120_Plotter.SetContinuousScroll(true);
					BMA120_Plotter_Intr.SetContinuousScroll(true);
                    GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
                    tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
                    BMA120_Plotter.Reset();
                    // The gridline offset is zeroed after the main plotter's Reset and before its
                    // Start, so the restarted grid begins at its origin.
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                    BMA120_Plotter.Start();
                    BMA120_Plotter.UpdateDisplay();
					BMA120_Plotter_Intr.Reset();
                    BMA120_Plotter_Intr.Start();
                    BMA120_Plotter_Intr.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Continuous;
                    break;
                case (GraphScrollMode.Continuous):
                    BMA120_Plotter.SetContinuousScroll(false);
					BMA120_Plotter_Intr.SetContinuousScroll(false);
                    GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
                    tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
                    BMA120_Plotter.Reset();
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                    BMA120_Plotter.Start();
                    BMA120_Plotter.UpdateDisplay();
					BMA120_Plotter_Intr.Reset();
                    BMA120_Plotter_Intr.Start();
                    BMA120_Plotter_Intr.UpdateDisplay();
                    eScrollMode = GraphScrollMode.Sweep;
                    break;
            }
        }

        /// <summary>
        /// Forces continuous scrolling regardless of the current mode. It repeats the toggle's
        /// Sweep branch step for step, so clicking it while already continuous still restarts both
        /// plots.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
            BMA120_Plotter.SetContinuousScroll(true);
			BMA120_Plotter_Intr.SetContinuousScroll(true);
            GraphComponents_BMA14x.Gridline.ContinuousScroll = true;
            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Left;
            BMA120_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMA120_Plotter.Start();
            BMA120_Plotter.UpdateDisplay();
			BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();
            BMA120_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Continuous;
        }

        /// <summary>
        /// Forces sweep scrolling regardless of the current mode. It mirrors the toggle's
        /// Continuous branch, including restarting both plots even when the mode does not change.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            BMA120_Plotter.SetContinuousScroll(false);
			BMA120_Plotter_Intr.SetContinuousScroll(false);
            GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
            tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
            BMA120_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMA120_Plotter.Start();
            BMA120_Plotter.UpdateDisplay();
			BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();
            BMA120_Plotter_Intr.UpdateDisplay();
            eScrollMode = GraphScrollMode.Sweep;
        }

        /// <summary>
        /// Re-enables the configuration controls. The filter controls depend on e_SensorInterface.
        /// For I2C or SPI, the RC filter checkbox is enabled and the bandwidth controls follow
        /// whether it is ticked. For ANALOG, the RC filter and bandwidth controls stay disabled
        /// while the SC filter stays usable. Any other interface value leaves all filter controls
        /// as they were.
        /// </summary>
        void EnableControls()
        {
            btnStart.Enabled = true;
            cbOpMode.Enabled = true;
            lblOpMode.Enabled = true;
            cbGRange.Enabled = true;
            lblGRange.Enabled = true;
            lblSleepDur.Enabled = true;
            cbSleepDur.Enabled = true;
            cbLatchDur.Enabled = true;
            lblLatch.Enabled = true;

            if (e_SensorInterface == te_BMA120Interface.I2C || e_SensorInterface == te_BMA120Interface.SPI)
            {
                chkRCFilterEnable.Enabled = true;
                cbSCFilter.Enabled = true;
                lblscfilter.Enabled = true;
                // Bandwidth selection is only offered while the RC filter is enabled.
                if (chkRCFilterEnable.Checked)
                {
                    lblBandwidth.Enabled = true;
                    cbBandwidth.Enabled = true;
                }
                else
                {
                    lblBandwidth.Enabled = false;
                    cbBandwidth.Enabled = false;
                }
            }
            else if (e_SensorInterface == te_BMA120Interface.ANALOG)
            {
                chkRCFilterEnable.Enabled = false;
                cbSCFilter.Enabled = true;
                lblscfilter.Enabled = true;
                cbBandwidth.Enabled = false;
                lblBandwidth.Enabled = false;
            }

            rbAnalogInterface.Enabled = true;
            rbDigitalInterface.Enabled = true;
            lblSensorInterface.Enabled = true;

            chkTapSensingIntr.Enabled = true;
            chkSlopeIntr.Enabled = true;
            chkOrientIntr.Enabled = true;
            chkLowGIntr.Enabled = true;
            chkHighGIntr.Enabled = true;

            btnResetIntr.Enabled = true;
            btnResetSensor.Enabled = true;

            lblSelftestMode.Enabled = true;
            cbSelfTest.Enabled = true;
        }

        /// <summary>
        /// Disables the configuration controls, but deliberately sets btnResetSensor, cbOpMode and
        /// lblOpMode to enabled. The user can therefore still reset the sensor or change the
        /// operating mode while everything else is locked.
        /// </summary>
        void DisableControls()
        {
            btnStart.Enabled = false;
            cbGRange.Enabled = false;
            lblGRange.Enabled = false;
            lblSleepDur.Enabled = false;
            cbSleepDur.Enabled = false;
            cbLatchDur.Enabled = false;
            lblLatch.Enabled = false;
            lblBandwidth.Enabled = false;
            cbBandwidth.Enabled = false;
            lblscfilter.Enabled = false;
            cbSCFilter.Enabled = false;
            chkRCFilterEnable.Enabled = false;
            chkTapSensingIntr.Enabled = false;
            chkSlopeIntr.Enabled = false;
            chkOrientIntr.Enabled = false;
            chkLowGIntr.Enabled = false;
            chkHighGIntr.Enabled = false;
            btnResetIntr.Enabled = false;
            lblSensorInterface.Enabled = false;
            rbAnalogInterface.Enabled = false;
            rbDigitalInterface.Enabled = false;
            btnResetSensor.Enabled = true;
            cbOpMode.Enabled = true;
            lblOpMode.Enabled = true;

            lblSelftestMode.Enabled = false;
            cbSelfTest.Enabled = false;
        }

        /// <summary>
        /// When bManuallyChanged is set, the handler returns at once, so code that sets the index
        /// itself does not trigger a bandwidth write. Indexes 0 to 7 map to auto, 500, 400, 200,
        /// 40, 30, 20 and 10. Any other index, including -1 for no selection, falls back to auto.
        /// </summary>
        private void cbBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged == true)
                return;
            switch (cbBandwidth.SelectedIndex)
            {
                case 0:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW_AUTO;
                    break;
                case 1:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW500;
                    break;
                case 2:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW400;
                    break;
                case 3:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW200;
                    break;
                case 4:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW40;
                    break;
                case 5:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW30;
                    break;
                case 6:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW20;
                    break;
                case 7:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW10;
                    break;
                default:
                    e_Bandwidth_sxr = te_BMA120Bandwidth.BW_AUTO;
                    break;
            }

            // The sampling rate is set before SetPlotSettings, which reads e_ActualBandwidth to
            // pick its table row.
            m_SetSamplingRate();

            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

			// Both plotters restart so that samples plotted at the old rate are not mixed with
			// samples at the new one.
			BMA120_Plotter.Reset();
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMA120_Plotter.Start();

			BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();


            // The data acquisition check runs only when the communication interface is COM.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The write to the sensor happens last. If it fails, only a message is shown:
            // e_Bandwidth_sxr, the plot settings and the selected combo index keep the new value.
            if (!BMA120_SetBandWidth(e_Bandwidth_sxr))
            {
                MessageBox.Show("Bandwidth selection failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Reads three values from a_dGraphParam, indexed by bandwidth and timebase. Slot 0 is the
        /// refresh period in ms, slot 1 is the number of samples to wait for, and slot 2 is the
        /// number of samples to plot. The enum values are used directly as indexes, so the enum
        /// order must match the table layout. The stored values are truncated to int.
        /// </summary>
        void SetPlotSettings(te_ActualBandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            // PlotRate is the refresh period divided by the number of samples to plot. For
            // example, 100 ms over 50 samples gives 2.0. Because the division is in float, a zero
            // sample count gives infinity rather than an exception. Both plotters get the same
            // rate.
            BMA120_Plotter.PlotRate = (float)((float)RefreshRateInMs / NoOfSamplesToPlot);
            BMA120_Plotter_Intr.PlotRate = (float)((float)RefreshRateInMs / NoOfSamplesToPlot);
        }

        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The whole update runs under st_objBGWorkerProtect. Any code locking the same object
            // therefore never sees TimePerDiv, the plot parameters or the ring buffers half
            // changed.
            lock (st_objBGWorkerProtect)
            {
                // Index 0 is one hour per division (3,600,000 ms), then 10 minutes, 1 minute, 20
                // s, 2 s, 1 s, 500 ms, 200 ms, 100 ms and 50 ms at index 9. Anything else falls
                // back to 500 ms.
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 3600 * 1 * 1000;
                        break;
                    case 1:
                        TimePerDiv = 10 * 60 * 1000;
                        break;
                    case 2:
                        TimePerDiv = 1 * 60 * 1000;
                        break;
                    case 3:
                        TimePerDiv = 20 * 1000;
                        break;
                    case 4:
                        TimePerDiv = 2 * 1000;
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
                        TimePerDiv = 500;
                        break;
                }

                // The timebase enum is taken straight from the list index, so the enum order must
                // match the order of items in cbTimePerDiv.
                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;

                // The X range covers ten divisions. For example, index 6 gives 500 ms times 10,
                // which is 5000 ms. The interrupt plot copies the main plot's range so the two
                // stay aligned.
                GraphComponents_BMA14x.Plotter.MyXRangeInMs = 10 * TimePerDiv;
                GraphComponents_BMA14x.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA14x.Plotter.MyXRangeInMs;
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);
                // Both ring buffers are emptied before the plotters restart, so the new timebase
                // starts without any previously buffered samples.
                objRingBuffer_Digital.M_ClearBuffer();
                objRingBuffer_Analog.M_ClearBuffer();

				BMA120_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                BMA120_Plotter.Start();
				
				BMA120_Plotter_Intr.Reset();
                BMA120_Plotter_Intr.Start();
            }
        }

        /// <summary>
        /// Index 0 selects g, 1 selects m/s² and 2 selects raw LSB. bMinMaxModified is raised while
        /// ChangeYMinYMaxProperties rewrites the limits, so nYMin and nYMax return at once instead
        /// of re-validating each intermediate value. A GRange other than 2, 4, 8 or 16 leaves the
        /// limits as they were.
        /// </summary>
        void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0:
                    bMinMaxModified = true;
                    eYAxisUnits = te_YAxisUnits.g_Digital;
                    if (GRange == 2)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g_Digital);
                    }
                    else if (GRange == 4)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g_Digital);
                    }
                    else if (GRange == 8)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g_Digital);
                    }
                    else if (GRange == 16)
                    {
                        ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g_Digital);
                    }

                    BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
                    BMA120_Plotter.GraduationsY = 20;

                    bMinMaxModified = false;

                    break;
                case 1:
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

                    BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.MeterPerSec2;
                    BMA120_Plotter.GraduationsY = 20;

                    bMinMaxModified = false;
                    break;
                case 2:
                    bMinMaxModified = true;
                    eYAxisUnits = te_YAxisUnits.LSB;
                    // The LSB limits do not depend on the range, so G_ALL is used, and 16
                    // graduations match the 16-LSB step that the limit handlers enforce.
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                    BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
                    BMA120_Plotter.GraduationsY = 16;
                    bMinMaxModified = false;
                    break;
                // The fallback sets only the units. It neither raises bMinMaxModified nor changes
                // the limits.
                default:
                    eYAxisUnits = te_YAxisUnits.g_Digital;
                    BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
                    break;
            }

            // The plotter limits are always reloaded from the numeric controls, whichever branch
            // ran.
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.V_bUpdateYAxis = true;


            // An immediate redraw happens only when acquisition is stopped (btnStop disabled) or
            // the timebase is 10 minutes or 1 hour per division. In every other case only
            // V_bUpdateYAxis is set here.
            if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 1 * 1 * 3600 * 1000)
            {
                BMA120_Plotter.UpdateDisplay();
                BMA120_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Both flags make the handler return at once, which prevents recursion when code writes
        /// nYMin. Otherwise the typed value is snapped to a step, and YMin is then kept at least
        /// one step below YMax. If it is not, a warning is shown (only while btnStart is enabled)
        /// and YMin is set to YMax minus one step.
        /// </summary>
        void nYMin_ValueChanged(object sender, EventArgs e)
        {
            if (bMinMaxModified || bInternallyModified)
                return;
            Double d_MinMaxDiff;
            decimal Temp_YMinMax;
            try
            {
                // A failure while reading the value shows a message and leaves the plot limits
                // untouched.
                Temp_YMinMax = nYMin.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                return;
            }
            // The step depends on the interface and the unit. Digital uses 0.2 for g, 0.2 for m/s²
            // and 16 for LSB. Analog uses 0.002 for volts, 0.02 for g and 0.2 for m/s². An unknown
            // index skips snapping, but the value is still passed to the plotter below.
            if (rbDigitalInterface.Checked)
            {
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:

                        // Worked example: with YMax at 2.0 and 1.93 typed in g,
                        // MakePerfectMultiple returns 2.0. The gap is then 0, so YMin becomes 1.8.
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.2);

                        d_MinMaxDiff = Convert.ToDouble(nYMax.Value - Temp_YMinMax);
                        // The gap test amounts to "gap smaller than one step"; the <= 0 part is
                        // already covered by that.
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.2)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMin must be atleast 0.20 g lesser than YMax", "Value Out of Range");
                            Temp_YMinMax = nYMax.Value - (decimal)0.2;
                        }

                        // The flag is raised around the write because setting Value raises
                        // ValueChanged again, and the re-entered call must return at once.
                        bInternallyModified = true;
                        nYMin.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 1:
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.2);

                        d_MinMaxDiff = Convert.ToDouble(nYMax.Value - Temp_YMinMax);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.2)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMin must be atleast 0.20 m/s² lesser than YMax", "Value Out of Range");
                            Temp_YMinMax = nYMax.Value - (decimal)0.2;
                        }

                        bInternallyModified = true;
                        nYMin.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 2:
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)16);

                        d_MinMaxDiff = Convert.ToDouble(nYMax.Value - Temp_YMinMax);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 16.0)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                            Temp_YMinMax = nYMax.Value - (decimal)16;
                        }

                        bInternallyModified = true;
                        nYMin.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 16;
                        break;
                }
            }
            else
            {
                switch (cbYAxisUnits_Analog.SelectedIndex)
                {
                    case 0:
                        // Analog volts use the finest step, 0.002. For example, 0.0031 snaps up to
                        // 0.004.
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.002);

                        d_MinMaxDiff = Convert.ToDouble(nYMax.Value - Temp_YMinMax);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.002)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMin must be atleast 0.0020 volts lesser than YMax", "Value Out of Range");
                            Temp_YMinMax = nYMax.Value - (decimal)0.002;
                        }

                        bInternallyModified = true;
                        nYMin.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 1:
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.02);

                        d_MinMaxDiff = Convert.ToDouble(nYMax.Value - Temp_YMinMax);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.02)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMin must be atleast 0.020 g lesser than YMax", "Value Out of Range");
                            Temp_YMinMax = nYMax.Value - (decimal)0.02;
                        }

                        bInternallyModified = true;
                        nYMin.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 2:
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.2);

                        d_MinMaxDiff = System.Convert.ToDouble(nYMax.Value - Temp_YMinMax);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.2)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMin must be atleast 0.20 m/s² lesser than YMax", "Value Out of Range");
                            Temp_YMinMax = nYMax.Value - (decimal)(0.2);
                        }

                        bInternallyModified = true;
                        nYMin.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                }
            }

            // Both limits are passed on even though only YMin changed, so the plotter always sees
            // the pair as adjusted here. The redraw rule is the same as for a unit change.
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.V_bUpdateYAxis = true;
            if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 1 * 1 * 3600 * 1000)
            {
                BMA120_Plotter.UpdateDisplay();
                BMA120_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// This mirrors nYMin_ValueChanged for the upper limit. The value is snapped to the same
        /// unit step, and if YMax is not at least one step above YMin it becomes YMin plus one
        /// step. The same flags stop re-entry.
        /// </summary>
        void nYMax_ValueChanged(object sender, EventArgs e)
        {
            if (bMinMaxModified || bInternallyModified)
                return;
            Double d_MinMaxDiff;
            decimal Temp_YMinMax;
            try
            {
                Temp_YMinMax = nYMax.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                return;
            }
            if (rbDigitalInterface.Checked)
            {
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:

                        // Worked example: with YMin at -2.0 and -1.9 typed in g, snapping gives
                        // -1.8 (negatives round toward zero). The gap is exactly 0.2, so -1.8 is
                        // accepted.
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.2);

                        d_MinMaxDiff = System.Convert.ToDouble(Temp_YMinMax - nYMin.Value);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.2)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMax must be atleast 0.20 g greater than YMin", "Value Out of Range");
                            Temp_YMinMax = nYMin.Value + (decimal)(0.2);
                        }

                        bInternallyModified = true;
                        nYMax.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 1:
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.2);

                        d_MinMaxDiff = System.Convert.ToDouble(Temp_YMinMax - nYMin.Value);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.2)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMax must be atleast 0.20 m/s² greater than YMin", "Value Out of Range");
                            Temp_YMinMax = nYMin.Value + (decimal)(0.2);
                        }

                        bInternallyModified = true;
                        nYMax.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 2:
                        // LSB limits snap to multiples of 16 and need a gap of at least 16,
                        // matching the 16 graduations.
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)16);

                        d_MinMaxDiff = System.Convert.ToDouble(Temp_YMinMax - nYMin.Value);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 16.0)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                            Temp_YMinMax = nYMin.Value + (decimal)16;
                        }

                        bInternallyModified = true;
                        nYMax.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 16;
                        break;
                }
            }
            else
            {
                switch (cbYAxisUnits_Analog.SelectedIndex)
                {
                    case 0:

                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.002);

                        d_MinMaxDiff = System.Convert.ToDouble(Temp_YMinMax - nYMin.Value);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.002)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMax must be atleast 0.0020 volts greater than YMin", "Value Out of Range");
                            Temp_YMinMax = nYMin.Value + (decimal)(0.002);
                        }

                        bInternallyModified = true;
                        nYMax.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 1:
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.02);

                        d_MinMaxDiff = System.Convert.ToDouble(Temp_YMinMax - nYMin.Value);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.02)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMax must be atleast 0.020 g greater than YMin", "Value Out of Range");
                            Temp_YMinMax = nYMin.Value + (decimal)(0.02);
                        }

                        bInternallyModified = true;
                        nYMax.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                    case 2:
                        Temp_YMinMax = MakePerfectMultiple(Temp_YMinMax, (decimal)0.2);

                        d_MinMaxDiff = System.Convert.ToDouble(Temp_YMinMax - nYMin.Value);
                        if ((d_MinMaxDiff <= 0) || d_MinMaxDiff < 0.2)
                        {
                            if (btnStart.Enabled) // Pop up message only when the sensor is Connected
                                MessageBox.Show("YMax must be atleast 0.20 m/s² greater than YMin", "Value Out of Range");
                            Temp_YMinMax = nYMin.Value + (decimal)(0.2);
                        }

                        bInternallyModified = true;
                        nYMax.Value = Temp_YMinMax;
                        bInternallyModified = false;

                        BMA120_Plotter.GraduationsY = 20;
                        break;
                }
            }

            // Both limits are passed to the main plotter; the interrupt plotter is only redrawn.
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.V_bUpdateYAxis = true;
            if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 1 * 1 * 3600 * 1000)
            {
                BMA120_Plotter.UpdateDisplay();
                BMA120_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Rounds a value up to a multiple of Increment; exact multiples, including 0, come back
        /// unchanged. Positive values move to the next multiple above, for example 0.5 with step
        /// 0.2 gives 0.6. Negative values move toward zero, for example -0.5 gives -0.4 and -0.13
        /// gives 0. Increment must be nonzero, because a decimal remainder by zero throws.
        /// </summary>
        decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            int i = 0;
            if (Temp_YMaxYMin % Increment != 0)
            {
                // The cast to int truncates toward zero. For positive values i is therefore the
                // multiple below, which is why 1 is added, while for negative values i already
                // names the multiple above. A quotient beyond the int range makes the cast throw.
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
                    Temp_YMaxYMin = Increment * (i);
                }
                else if (Temp_YMaxYMin < 0 && i == 0)
                {
                    Temp_YMaxYMin = 0;
                }
            }

            return Temp_YMaxYMin;
        }

        /// <summary>
        /// Channel 0 of the main plotter carries X. Ticking or unticking only hides or shows the
        /// trace, and the display is redrawn at once under the same stopped or slow-timebase rule
        /// used for the Y limits.
        /// </summary>
        void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXAxis.Checked)
            {
                BMA120_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMA120_Plotter.Channels[0].Enabled = false;
            }
            if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 1 * 1 * 3600 * 1000)
            {
                BMA120_Plotter.UpdateDisplay();
            }
        }

        /// <summary>
        /// Channel 1 carries Y. The visibility and redraw rule is the same as for X.
        /// </summary>
        void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYAxis.Checked)
            {
                BMA120_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMA120_Plotter.Channels[1].Enabled = false;
            }
            if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 1 * 1 * 3600 * 1000)
            {
                BMA120_Plotter.UpdateDisplay();
            }
        }

        /// <summary>
        /// Channel 2 carries Z. The visibility and redraw rule is the same as for X.
        /// </summary>
        void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZAxis.Checked)
            {
                BMA120_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMA120_Plotter.Channels[2].Enabled = false;
            }
            if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 1 * 1 * 3600 * 1000)
            {
                BMA120_Plotter.UpdateDisplay();
            }
        }

        /// <summary>
        /// Ticking export requires that a file was already chosen through DataExportDlg. If none
        /// was, the box is unticked again. That re-raises this handler, but Checked is then false,
        /// so it does nothing and no loop forms. Unticking takes no action here.
        /// </summary>
        void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    chkDataExport.Checked = false;
                }
            }
        }
    }
}
