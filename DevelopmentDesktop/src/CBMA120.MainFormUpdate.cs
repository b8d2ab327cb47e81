/*
 * Keeps the BMA120 settings panel and its two live plots in step with the sensor, in both
 * directions. SendGetImageCommand reads the register image and the operating mode. Only when both
 * reads succeed does it refresh RegisterVariable's bit fields. UpdateMainForm then pulls each
 * field through GetParamValue and maps every code to a combobox index, checkbox state and enum
 * field. It also recomputes the Y-axis limits and sampling settings, then restarts both plotters.
 * The change handlers go the other way: they write one setting to the sensor and refresh the plots
 * on success. The shared flag bManuallyChanged keeps the two paths apart, and bMinMaxModified
 * brackets every rewrite of nYMin and nYMax.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.VisualBasic.PowerPacks;



namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
        /// <summary>
        /// Rebuilds every control from the register fields most recently extracted by
        /// SendGetImageCommand, so it shows fresh sensor values only after that call has returned
        /// true. The order of its blocks matters: the interface block fixes eYAxisUnits before the
        /// range block reads it, and the bandwidth is chosen before the sampling rate is
        /// recomputed. It always ends by restarting both plotters and clearing bManuallyChanged.
        /// </summary>
        private void UpdateMainForm()
        {
            // Guard flag for the whole refresh. The SelectedIndex and Checked assignments below
            // raise the control events, and the handlers that check this flag return early instead
            // of writing back to the sensor. It must be cleared at the end, or later user edits
            // are ignored.
            bManuallyChanged = true;

            #region ReadInitialSettings

            // Each Init value is a byte field of the class, read now and decoded by the switch
            // blocks further down. The register constant names the register, and the
            // RegisterVariable member names the bit field within it.
            InitGRange = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ST_G_REG, RegisterVariable.Range);
            InitSleepDuration = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.SLEEP_CHANNEL_REG, RegisterVariable.Sleep_Dur);
            InitLatchDuration = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG2, RegisterVariable.Latch_Int);
            InitBandwidth = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.BANDWIDTH_REG, RegisterVariable.Bandwidth);
            // The SC-filter setting and the RC-filter enable are read from the same bandwidth
            // register as the bandwidth code. They are decoded separately in the filter block.
            InitSCFilter = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.BANDWIDTH_REG, RegisterVariable.Config_SCFilter);
            InitRCFilterEn = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.BANDWIDTH_REG, RegisterVariable.Enable_RCFilter);

            // Per-axis enables are held in locals only long enough to be combined into one flag
            // per interrupt type.
            byte TempTapX, TempTapY, TempTapZ;
            TempTapX = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG1, RegisterVariable.Enable_TTX);
            TempTapY = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG1, RegisterVariable.Enable_TTY);
            TempTapZ = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG1, RegisterVariable.Enable_TTZ);


            // The tap interrupt counts as on only if all three axis enables are 1. A single
            // enabled axis leaves the checkbox unchecked. This assumes each field reads as 0 or 1.
            InitTapSensingIntr = (byte)(TempTapX & TempTapY & TempTapZ);


            byte TempSlX, TempSlY, TempSlZ;

            TempSlX = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG1, RegisterVariable.Enable_SlopeX);
            TempSlY = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG1, RegisterVariable.Enable_SlopeY);
            TempSlZ = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG1, RegisterVariable.Enable_SlopeZ);

            // Same all-axes rule as the tap enables: any axis that is off shows the slope
            // interrupt as off.
            InitSlopeIntr = (byte)(TempSlX & TempSlY & TempSlZ);

            // Orientation and low-g each have a single enable field, so they are stored as read,
            // without combining.
            InitOrientIntr = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG1, RegisterVariable.Enable_Orient);

            InitLowGIntr = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG2, RegisterVariable.Enable_Low);


            byte TempHighX, TempHighY, TempHighZ;

            TempHighX = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG2, RegisterVariable.Enable_HighX);
            TempHighY = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG2, RegisterVariable.Enable_HighY);
            TempHighZ = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ENABLE_REG2, RegisterVariable.Enable_HighZ);

            // Same all-axes rule as the tap enables: the high-g interrupt shows as on only when X,
            // Y and Z are all enabled.
            InitHighGIntr = (byte)(TempHighX & TempHighY & TempHighZ);

            #endregion ReadInitialSettings

            // These two are set again in the interface block below, which overrides them when the
            // stored interface is analog.
            BMA120_Plotter.eSensorInterface = GraphComponents_BMA14x.Plotter.te_SensorInterface.SPI;

            // DataExportDlg is given the same interface as the plotter, so exports use the
            // interface that is being plotted.
            DataExportDlg.e_SensorInterface = te_BMA120Interface.SPI;



            #region SelfTestSettings


            // Both self-test fields come from the same register as the g-range field read above.
            byte sb_ist_sign, st_XYZ;

            sb_ist_sign = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ST_G_REG, RegisterVariable.sbist_sign);
            st_XYZ = RegisterVariable.GetParamValue(CRegisterVariable_BMA120.ST_G_REG, RegisterVariable.ST_XYZ);

            // The sign bit goes in bit 2 and the axis selection in bits 0-1, giving a code from 0
            // to 7. Codes 0 and 4 both map to index 0, so the sign is ignored when no axis is
            // selected. Example: sign 1 with axis 2 gives 6, which selects index 5.
            switch ((byte)((sb_ist_sign << 2) | st_XYZ))
            {
                // Codes 0 to 3 have the sign bit clear, so the combobox index equals the axis
                // code.
                case 0:
                    {
                        cbSelfTest.SelectedIndex = 0;
                        break;
                    }
                case 1:
                    {
                        cbSelfTest.SelectedIndex = 1;
                        break;
                    }
                case 2:
                    {
                        cbSelfTest.SelectedIndex = 2;
                        break;
                    }
                case 3:
                    {
                        cbSelfTest.SelectedIndex = 3;
                        break;
                    }
                // Sign set with no axis selected shows the same entry as code 0.
                case 4:
                    {
                        cbSelfTest.SelectedIndex = 0;
                        break;
                    }
                // With the sign bit set, each axis code moves up by 3 in the list. For example,
                // code 5 (sign 1, axis 1) gives index 4.
                case 5:
                    {
                        cbSelfTest.SelectedIndex = 4;
                        break;
                    }
                case 6:
                    {
                        cbSelfTest.SelectedIndex = 5;
                        break;
                    }
                case 7:
                    {
                        cbSelfTest.SelectedIndex = 6;
                        break;
                    }
                // Reached only if a field reads wider than expected, for example a sign value of 2
                // giving 8. The list then shows its first entry.
                default:
                    {
                        cbSelfTest.SelectedIndex = 0;
                        break;
                    }
            }

            #endregion SelfTestSettings



            #region InterfaceSettings

            // This block runs before the range block because the range block chooses its Y limits
            // from eYAxisUnits.
            if (e_SensorInterface == te_BMA120Interface.SPI)
            {
                // Setting Checked raises CheckedChanged, but the digital handler returns at once
                // because bManuallyChanged is set, so nothing is written back to the sensor here.
                rbDigitalInterface.Checked = true;
                cbYAxisUnits.Visible = true;
                cbYAxisUnits_Analog.Visible = false;
                // Selecting index 0 runs cbYAxisUnits_SelectedIndexChanged, but bManuallyChanged
                // is still true, so any handler that checks the flag returns early. eYAxisUnits is
                // therefore set directly on the next line.
                cbYAxisUnits.SelectedIndex = 0;
                // g_Digital is not LSB or volts, so the range block below picks range-specific
                // limits for the digital interface.
                eYAxisUnits = te_YAxisUnits.g_Digital;
                BMA120_Plotter.eSensorInterface = GraphComponents_BMA14x.Plotter.te_SensorInterface.SPI;
                DataExportDlg.e_SensorInterface = te_BMA120Interface.SPI;
            }
            else if (e_SensorInterface == te_BMA120Interface.ANALOG)
            {
                // The analog handler also returns early on the guard, so only the controls and
                // fields are switched.
                rbAnalogInterface.Checked = true;
                cbYAxisUnits.Visible = false;
                cbYAxisUnits_Analog.Visible = true;
                // cbYAxisUnits_Analog_SelectedIndexChanged has no bManuallyChanged check. If this
                // assignment changes the index, that handler runs in full, setting limits with the
                // GRange value held before this refresh.
                cbYAxisUnits_Analog.SelectedIndex = 0;
                // volts makes the range block below choose G_ALL. An interface value other than
                // SPI or ANALOG keeps the SPI defaults set above and the previous eYAxisUnits.
                eYAxisUnits = te_YAxisUnits.volts;
                BMA120_Plotter.eSensorInterface = GraphComponents_BMA14x.Plotter.te_SensorInterface.Analog;
                DataExportDlg.e_SensorInterface = te_BMA120Interface.ANALOG;
            }

            #endregion InterfaceSettings



            #region RangeSettings

            // This flag stays set while nYMin and nYMax are rewritten, up to its reset after the
            // plot refresh.
            bMinMaxModified = true;

            // Worked example: InitGRange 2 with eYAxisUnits g_Digital gives GRange 8, e_Range_sxr
            // G8 and index 2, with limits from G_8. The same code with volts selected would use
            // G_ALL instead.
            switch (InitGRange)
            {
                case 0:
                    {
                        GRange = 2;
                        e_Range_sxr = te_BMA120Range.G2;
                        // Setting the index raises cbGRange_SelectedIndexChanged, which returns on
                        // the guard flag, so the range is not written back to the sensor.
                        cbGRange.SelectedIndex = 0;
                        // Raw counts and volts share one axis scale whatever the range, so G_ALL
                        // is used. Only the g-based units scale with the range.
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                        break;
                    }
                case 1:
                    {
                        GRange = 4;
                        e_Range_sxr = te_BMA120Range.G4;
                        cbGRange.SelectedIndex = 1;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, eYAxisUnits);
                        }
                        break;
                    }
                case 2:
                    {
                        GRange = 8;
                        e_Range_sxr = te_BMA120Range.G8;
                        cbGRange.SelectedIndex = 2;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, eYAxisUnits);
                        }
                        break;
                    }
                case 3:
                    {
                        GRange = 16;
                        e_Range_sxr = te_BMA120Range.G16;
                        cbGRange.SelectedIndex = 3;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, eYAxisUnits);
                        }
                        break;
                    }
                // A range code outside 0-3 falls back to the 2 g setting.
                default:
                    {
                        GRange = 2;
                        e_Range_sxr = te_BMA120Range.G2;
                        cbGRange.SelectedIndex = 0;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                        break;
                    }
            }

            // The plotter limits are copied from the numeric boxes after ChangeYMinYMaxProperties,
            // so they pick up the limits that call just set.
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            // The plotter and each of its channels get the same GRange, so every trace is scaled
            // against the selected range.
            BMA120_Plotter.GRange = GRange;
            foreach (GraphComponents_BMA14x.Channel c in BMA120_Plotter.Channels)
            {
                c.GRange = GRange;
            }
            // The Y-axis update flag is set before both UpdateDisplay calls. The range and unit
            // handlers use the same order.
            BMA120_Plotter.V_bUpdateYAxis = true;
            BMA120_Plotter.UpdateDisplay();
            // The interrupt plot is redrawn as well, though only the main plotter received the new
            // limits.
            BMA120_Plotter_Intr.UpdateDisplay();

            // Cleared only after the plotter has copied nYMin and nYMax.
            bMinMaxModified = false;

            #endregion RangeSettings



            #region SleepDurationSettings

            // There is no default case, so a code above 7 leaves the previous sleep-duration
            // selection on screen.
            switch (InitSleepDuration)
            {
                case 0:
                    {
                        // Sleep-duration codes map one to one onto combobox indexes, so the list
                        // order must match the code order 0 to 7.
                        cbSleepDur.SelectedIndex = 0;
                        break;
                    }
                case 1:
                    {
                        cbSleepDur.SelectedIndex = 1;
                        break;
                    }
                case 2:
                    {
                        cbSleepDur.SelectedIndex = 2;
                        break;
                    }
                case 3:
                    {
                        cbSleepDur.SelectedIndex = 3;
                        break;
                    }
                case 4:
                    {
                        cbSleepDur.SelectedIndex = 4;
                        break;
                    }
                case 5:
                    {
                        cbSleepDur.SelectedIndex = 5;
                        break;
                    }
                case 6:
                    {
                        cbSleepDur.SelectedIndex = 6;
                        break;
                    }
                case 7:
                    {
                        cbSleepDur.SelectedIndex = 7;
                        break;
                    }
            }

            #endregion SleepDurationSettings



            #region FilterSettings

            // The bandwidth selector is usable only while the RC filter is on. A value other than
            // 0 or 1 leaves the controls as they were.
            switch (InitRCFilterEn)
            {
                case 1:
                    {
                        // bRCFilterEnable mirrors the checkbox, because the CheckedChanged handler
                        // returns on the guard and does not update it.
                        chkRCFilterEnable.Checked = true;
                        cbBandwidth.Enabled = true;
                        lblBandwidth.Enabled = true;
                        bRCFilterEnable = true;
                        break;
                    }
                case 0:
                    {
                        chkRCFilterEnable.Checked = false;
                        cbBandwidth.Enabled = false;
                        lblBandwidth.Enabled = false;
                        bRCFilterEnable = false;
                        break;
                    }
            }
            // SC-filter codes 0 to 5 map in order onto both the combobox index and the
            // te_BMA120SCFilter value, so the two must stay aligned.
            switch (InitSCFilter)
            {
                case 0:
                    {
                        cbSCFilter.SelectedIndex = 0;
                        eSCfilter = te_BMA120SCFilter.SC_1000;
                        break;
                    }
                case 1:
                    {
                        cbSCFilter.SelectedIndex = 1;
                        eSCfilter = te_BMA120SCFilter.SC_600;
                        break;
                    }
                case 2:
                    {
                        cbSCFilter.SelectedIndex = 2;
                        eSCfilter = te_BMA120SCFilter.SC_250;
                        break;
                    }
                case 3:
                    {
                        cbSCFilter.SelectedIndex = 3;
                        eSCfilter = te_BMA120SCFilter.SC_150;
                        break;
                    }
                case 4:
                    {
                        cbSCFilter.SelectedIndex = 4;
                        eSCfilter = te_BMA120SCFilter.SC_75;
                        break;
                    }
                case 5:
                    {
                        cbSCFilter.SelectedIndex = 5;
                        eSCfilter = te_BMA120SCFilter.SC_50;
                        break;
                    }
                // Unknown SC-filter codes fall back to the first entry.
                default:
                    {
                        cbSCFilter.SelectedIndex = 0;
                        eSCfilter = te_BMA120SCFilter.SC_1000;
                        break;
                    }
            }

            #endregion FilterSettings



            #region BandwidthSettings

            // There is no default case, so an unknown bandwidth code keeps the previous
            // e_Bandwidth_sxr value.
            switch (InitBandwidth)
            {
                // The bandwidth index is set even while the RC filter block above has disabled the
                // combobox, so the stored choice remains visible.
                case 0:
                    {
                        cbBandwidth.SelectedIndex = 0;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW_AUTO;
                        break;
                    }
                case 1:
                    {
                        cbBandwidth.SelectedIndex = 1;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW500;
                        break;
                    }
                case 2:
                    {
                        cbBandwidth.SelectedIndex = 2;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW400;
                        break;
                    }
                case 3:
                    {
                        cbBandwidth.SelectedIndex = 3;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW200;
                        break;
                    }
                case 4:
                    {
                        cbBandwidth.SelectedIndex = 4;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW40;
                        break;
                    }
                case 5:
                    {
                        cbBandwidth.SelectedIndex = 5;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW30;
                        break;
                    }
                case 6:
                    {
                        cbBandwidth.SelectedIndex = 6;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW20;
                        break;
                    }
                case 7:
                    {
                        cbBandwidth.SelectedIndex = 7;
                        e_Bandwidth_sxr = te_BMA120Bandwidth.BW10;
                        break;
                    }
            }

            // The sampling rate is recomputed after the bandwidth is chosen, and SetPlotSettings
            // then uses the resulting e_ActualBandwidth.
            m_SetSamplingRate();
            // e_TimePerDiv is passed unchanged, so only the bandwidth-dependent part of the plot
            // settings changes here.
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            #endregion BandwidthSettings



            #region LatchDurationSettings

            // Latch codes 0 to 7 map in order onto the combobox index and te_BMA120LatchDur. Any
            // other code falls back to unlatched.
            switch (InitLatchDuration)
            {
                case 0:
                    {
                        cbLatchDur.SelectedIndex = 0;
                        eLatchDur = te_BMA120LatchDur.Unlatched;
                        break;
                    }
                case 1:
                    {
                        cbLatchDur.SelectedIndex = 1;
                        eLatchDur = te_BMA120LatchDur.LatchDur_250ms;
                        break;
                    }
                case 2:
                    {
                        cbLatchDur.SelectedIndex = 2;
                        eLatchDur = te_BMA120LatchDur.LatchDur_500ms;
                        break;
                    }
                case 3:
                    {
                        cbLatchDur.SelectedIndex = 3;
                        eLatchDur = te_BMA120LatchDur.LatchDur_1s;
                        break;
                    }
                case 4:
                    {
                        cbLatchDur.SelectedIndex = 4;
                        eLatchDur = te_BMA120LatchDur.LatchDur_2s;
                        break;
                    }
                case 5:
                    {
                        cbLatchDur.SelectedIndex = 5;
                        eLatchDur = te_BMA120LatchDur.LatchDur_4s;
                        break;
                    }
                case 6:
                    {
                        cbLatchDur.SelectedIndex = 6;
                        eLatchDur = te_BMA120LatchDur.LatchDur_8s;
                        break;
                    }
                case 7:
                    {
                        cbLatchDur.SelectedIndex = 7;
                        eLatchDur = te_BMA120LatchDur.LatchedPermanantly;
                        break;
                    }
                default:
                    {
                        cbLatchDur.SelectedIndex = 0;
                        eLatchDur = te_BMA120LatchDur.Unlatched;
                        break;
                    }
            }

            #endregion LatchDurationSettings


            #region InterruptSettings

            // Each checkbox is checked only when its value is exactly 1.
            if (InitTapSensingIntr == 1)
                chkTapSensingIntr.Checked = true;
            else
                chkTapSensingIntr.Checked = false;
            // Orientation and low-g are single fields used unmasked, so any value other than 1
            // shows as unchecked.
            if (InitOrientIntr == 1)
                chkOrientIntr.Checked = true;
            else
                chkOrientIntr.Checked = false;
            if (InitSlopeIntr == 1)
                chkSlopeIntr.Checked = true;
            else
                chkSlopeIntr.Checked = false;

            if (InitLowGIntr == 1)
                chkLowGIntr.Checked = true;
            else
                chkLowGIntr.Checked = false;
            if (InitHighGIntr == 1)
                chkHighGIntr.Checked = true;
            else
                chkHighGIntr.Checked = false;

            #endregion InterruptSettings


            #region OperationModeSettings

            // There is no default case, so any other mode leaves the controls unchanged. Suspend
            // is the only mode that disables the controls and turns off bMinEnabled.
            switch (S_OpmodeResponse.BMA120SelectedOpmode)
            {
                // The mode comes from the separate operating-mode read in SendGetImageCommand, not
                // from the register image.
                case te_BMA120Modes.NORMAL:
                    {
                        cbOpMode.SelectedIndex = 0;
                        e_Opmode_sxr = te_BMA120Modes.NORMAL;
                        BMA120_Plotter.bMinEnabled = true;
                        // Normal and sleep share the same control and plotter state and differ
                        // only in the index and the e_Opmode_sxr value.
                        EnableControls();
                        break;
                    }
                case te_BMA120Modes.SLEEP:
                    {
                        cbOpMode.SelectedIndex = 1;
                        e_Opmode_sxr = te_BMA120Modes.SLEEP;
                        BMA120_Plotter.bMinEnabled = true;
                        EnableControls();
                        break;
                    }
                case te_BMA120Modes.SUSPEND:
                    {
                        cbOpMode.SelectedIndex = 2;
                        e_Opmode_sxr = te_BMA120Modes.SUSPEND;
                        BMA120_Plotter.bMinEnabled = false;
                        // Controls are disabled here under the guard flag. They stay disabled
                        // until a later refresh or the mode handler calls EnableControls.
                        DisableControls();
                        break;
                    }
            }

            #endregion OperationModeSettings

            // Both plots restart from a zero gridline offset so the refreshed settings take effect
            // from a clean trace.
            BMA120_Plotter.Reset();
            // V_stInitialOffset is accessed through the Gridline type rather than a plotter
            // instance. It is cleared between Reset and Start, so it affects both plots.
            GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
            BMA120_Plotter.Start();
            // The interrupt plotter is restarted after the main one. Every handler in this file
            // that restarts the plots uses the same sequence.
            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();

            // Cleared last, so every control event raised by the assignments above saw the flag
            // set.
            bManuallyChanged = false;
        }


        /// <summary>
        /// Reads the register image and then the operating mode. Register variables are updated
        /// only when both reads report success, so a failed read leaves the previous values in
        /// place.
        /// </summary>
        public bool SendGetImageCommand()
        {
            // The initial true is always overwritten by the status check below.
            bool bRetVal = true;

            // The image read comes first. Its result is kept in S_ImageRegister even when its
            // status reports failure.
            S_ImageRegister = BMA120_ReadImage();
            // A short pause separates the image read from the mode read.
            Thread.Sleep(50);

            // The mode read runs even if the image read failed, so S_OpmodeResponse is always
            // replaced. UpdateMainForm later reads its BMA120SelectedOpmode.
            S_OpmodeResponse = BMA120ReadOpmode();

            // Both reads must report success; one failure makes the whole call return false.
            if (S_OpmodeResponse.b_readstatus && S_ImageRegister.b_readstatus)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }

            if (bRetVal)
            {
                // These steps run in order: load the raw image, copy it into the temporary set,
                // then split it into bit fields. GetParamValue reads those fields.
                RegisterVariable.UpdateRegisterVariable(S_ImageRegister.A_ImageRegister_U8R);
                RegisterVariable.SetRegisterToTemp();
                RegisterVariable.ExtractBits();

            }

            // Callers should check this result before UpdateMainForm. With false, the register
            // fields still hold the previous image.
            return bRetVal;
        }

        /// <summary>
        /// Applies the range picked by the user. The Y limits and e_Range_sxr are set before the
        /// sensor write, and they are not rolled back if the write fails.
        /// </summary>
        void cbGRange_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Returns during UpdateMainForm, where setting SelectedIndex raises this event.
            if (bManuallyChanged)
                return;

            bMinMaxModified = true;


            // This index-to-range table matches the one in UpdateMainForm's range block. A change
            // to one must be made in the other. For example, index 3 gives GRange 16 and G16.
            switch (cbGRange.SelectedIndex)
            {
                case 0:
                    {
                        GRange = 2;
                        e_Range_sxr = te_BMA120Range.G2;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            // For raw counts and volts the limits do not depend on the range, so
                            // G_ALL is used.
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                        break;
                    }
                case 1:
                    {
                        GRange = 4;

                        e_Range_sxr = te_BMA120Range.G4;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, eYAxisUnits);
                        }
                        break;
                    }
                case 2:
                    {
                        GRange = 8;

                        e_Range_sxr = te_BMA120Range.G8;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, eYAxisUnits);
                        }
                        break;
                    }
                case 3:
                    {
                        GRange = 16;

                        e_Range_sxr = te_BMA120Range.G16;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, eYAxisUnits);
                        }
                        break;
                    }
                // Any index other than 0 to 3, including -1 when nothing is selected, is treated
                // as 2 g.
                default:
                    {
                        GRange = 2;

                        e_Range_sxr = te_BMA120Range.G2;
                        if (eYAxisUnits == te_YAxisUnits.LSB || eYAxisUnits == te_YAxisUnits.volts)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                        break;
                    }

            }
            // On the E_COM interface, CheckForDataAcquisition runs before the sensor write.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // The sender and event args are passed through unchanged to
                // CheckForDataAcquisition.
                CheckForDataAcquisition(sender, e);
            }
            // The sensor write uses the enum chosen above. Its boolean result decides whether the
            // plots are refreshed.
            if (BMA120_SetRange(e_Range_sxr))
            {
                // The plotter copies the limits from the numeric boxes only after a successful
                // write, although the boxes themselves were already changed above.
                BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA120_Plotter.GRange = GRange;
                foreach (GraphComponents_BMA14x.Channel c in BMA120_Plotter.Channels)
                {
                    c.GRange = GRange;
                }
                BMA120_Plotter.V_bUpdateYAxis = true;
                BMA120_Plotter.UpdateDisplay();
                BMA120_Plotter_Intr.UpdateDisplay();

                // The restart follows the display update, so the new range applies to a fresh
                // trace.
                BMA120_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                BMA120_Plotter.Start();
                BMA120_Plotter_Intr.Reset();
                BMA120_Plotter_Intr.Start();
            }
            else
            {
                // On failure the method returns here, so bMinMaxModified stays true.
                MessageBox.Show("Range Selection failed \nPlease Retry", "Error");
                return;
            }

            // Reached only on success, which clears the flag set at the start of the handler.
            bMinMaxModified = false;
        }

        /// <summary>
        /// The plotter and controls are switched before the mode write, and they stay switched if
        /// the write fails. Only the plot restart waits for success.
        /// </summary>
        void cbOpMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Returns during UpdateMainForm, which sets cbOpMode.SelectedIndex itself.
            if (bManuallyChanged)
                return;


            // Index 0 is normal, 1 sleep and 2 suspend, matching the order UpdateMainForm uses.
            // Suspend is the only choice that disables the controls and turns off bMinEnabled.
            switch (cbOpMode.SelectedIndex)
            {
                case 0:
                    {
                        e_Opmode_sxr = te_BMA120Modes.NORMAL;
                        BMA120_Plotter.bMinEnabled = true;
                        EnableControls();
                        break;
                    }
                case 1:
                    {
                        e_Opmode_sxr = te_BMA120Modes.SLEEP;
                        BMA120_Plotter.bMinEnabled = true;
                        EnableControls();
                        break;
                    }
                case 2:
                    {
                        e_Opmode_sxr = te_BMA120Modes.SUSPEND;
                        BMA120_Plotter.bMinEnabled = false;
                        DisableControls();
                        break;
                    }
                // Any other index, such as -1, is treated as normal mode.
                default:
                    {
                        e_Opmode_sxr = te_BMA120Modes.NORMAL;
                        BMA120_Plotter.bMinEnabled = true;
                        EnableControls();
                        break;
                    }
            }
            // As in the range handler, CheckForDataAcquisition runs on E_COM before anything is
            // written.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // On failure only a message is shown; e_Opmode_sxr, bMinEnabled and the control state
            // keep the new choice.
            if (!BMA120_SetMode(e_Opmode_sxr))
            {
                MessageBox.Show("Operation Mode selection failed \nPlease retry", "Error");
            }
            else
            {
                // Both plots restart from a zero gridline offset after the mode change.
                BMA120_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                BMA120_Plotter.Start();
                BMA120_Plotter_Intr.Reset();
                BMA120_Plotter_Intr.Start();
            }
        }

        /// <summary>
        /// Switches the sensor to the digital interface when the user checks the digital button.
        /// All local state changes wait for the sensor write to succeed.
        /// </summary>
        void rbDigitalInterface_CheckedChanged(object sender, System.EventArgs e)
        {
            // Returns during UpdateMainForm, and also when the analog handler re-checks this
            // button while the guard is set.
            if (bManuallyChanged)
                return;

            // A radio button also raises this event when it becomes unchecked, so only the newly
            // checked button acts on it.
            if (rbDigitalInterface.Checked)
            {
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    CheckForDataAcquisition(sender, e);
                }
                // On failure e_SensorInterface and the plotter keep the analog settings, while the
                // radio button stays checked.
                if (!BMA120SensorInterface(te_BMA120Interface.SPI))
                {
                    MessageBox.Show("Interface Selection failed \nPlease retry", "Error");
                }
                else
                {
                    // The interface is stored in three places: this class, the plotter and the
                    // export dialog. All three are changed together.
                    e_SensorInterface = te_BMA120Interface.SPI;
                    BMA120_Plotter.eSensorInterface = GraphComponents_BMA14x.Plotter.te_SensorInterface.SPI;
                    DataExportDlg.e_SensorInterface = te_BMA120Interface.SPI;
                    cbYAxisUnits.Visible = true;
                    cbYAxisUnits_Analog.Visible = false;

                    // Re-enables the RC-filter checkbox that the analog handler disabled.
                    chkRCFilterEnable.Enabled = true;
                    // When returning to digital, the bandwidth controls follow the RC-filter
                    // checkbox again.
                    if (chkRCFilterEnable.Checked)
                    {
                        cbBandwidth.Enabled = true;
                        lblBandwidth.Enabled = true;
                    }
                    else
                    {
                        cbBandwidth.Enabled = false;
                        lblBandwidth.Enabled = false;
                    }
                    // The handler is called directly so the axis limits are recomputed even when
                    // the index is already 0 and no change event fires.
                    cbYAxisUnits.SelectedIndex = 0;
                    cbYAxisUnits_SelectedIndexChanged(sender, e);
                    // The interface change can alter the sampling settings, so they are recomputed
                    // after the axis units are reset.
                    m_SetSamplingRate();
                    SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                    BMA120_Plotter.Reset();
                    GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                    BMA120_Plotter.Start();
                    BMA120_Plotter_Intr.Reset();
                    BMA120_Plotter_Intr.Start();
                }
            }
        }

        /// <summary>
        /// Switches the sensor to the analog interface, which is allowed only while the RC filter
        /// is on. As in the digital handler, local state changes only after a successful write.
        /// </summary>
        void rbAnalogInterface_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;

            if (rbAnalogInterface.Checked)
            {
                // Analog output requires the RC filter. Without it the digital button is
                // re-checked and nothing is sent to the sensor.
                if (!chkRCFilterEnable.Checked)
                {
                    MessageBox.Show("Please enable RC-Filter before switching to Analog Interface", "RC-Filter Not Enabled");
                    // If this changes the button's state, it raises
                    // rbDigitalInterface_CheckedChanged. With bManuallyChanged clear, that handler
                    // writes the digital interface to the sensor.
                    rbDigitalInterface.Checked = true;
                }
                else
                {
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        CheckForDataAcquisition(sender, e);
                    }
                    // On failure the analog button stays checked, but e_SensorInterface and the
                    // plotter keep their digital settings.
                    if (!BMA120SensorInterface(te_BMA120Interface.ANALOG))
                    {
                        MessageBox.Show("Interface Selection failed \nPlease retry", "Error");
                    }
                    else
                    {                           
                        // The same three copies of the interface as in the digital handler are
                        // updated together.
                        e_SensorInterface = te_BMA120Interface.ANALOG;
                        BMA120_Plotter.eSensorInterface = GraphComponents_BMA14x.Plotter.te_SensorInterface.Analog;
                        DataExportDlg.e_SensorInterface = te_BMA120Interface.ANALOG;
                        cbYAxisUnits.Visible = false;
                        cbYAxisUnits_Analog.Visible = true;

                        // The RC filter cannot be turned off while analog is active, so the rule
                        // checked above keeps holding.
                        chkRCFilterEnable.Enabled = false;

                        // The bandwidth controls are disabled outright on analog, whatever the
                        // RC-filter checkbox shows.
                        cbBandwidth.Enabled = false;
                        lblBandwidth.Enabled = false;

                        cbYAxisUnits_Analog.SelectedIndex = 0;
                        // Called directly for the same reason as in the digital handler: the index
                        // may already be 0.
                        cbYAxisUnits_Analog_SelectedIndexChanged(sender, e);
                        // Sampling and plot settings are recomputed after the analog units are
                        // applied, in the same order as the digital handler.
                        m_SetSamplingRate();
                        SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

                        BMA120_Plotter.Reset();
                        GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                        BMA120_Plotter.Start();
                        BMA120_Plotter_Intr.Reset();
                        BMA120_Plotter_Intr.Start();
                    }
               }
            }
        }

        /// <summary>
        /// Sets the Y-axis units for the analog interface and copies the resulting limits into the
        /// plotter. It has no bManuallyChanged guard, so it runs both on user selection and
        /// whenever code sets the index.
        /// </summary>
        void cbYAxisUnits_Analog_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cbYAxisUnits_Analog.SelectedIndex)
            {
                // Index 0 is volts, 1 is g and 2 is m/s².
                case 0:
                    {
                        bMinMaxModified = true;
                        eYAxisUnits = te_YAxisUnits.volts;
                        // Volts use G_ALL limits regardless of the range, the same rule the range
                        // handlers apply.
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.volts);
                        BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.Volts;
                        // Every unit choice sets 20 Y graduations.
                        BMA120_Plotter.GraduationsY = 20;
                        bMinMaxModified = false;
                        break;
                    }
                case 1:
                    {
                        bMinMaxModified = true;
                        // Example: with GRange 8 this choice passes G_8 and g_Analog, so the
                        // limits follow the selected range.
                        eYAxisUnits = te_YAxisUnits.g_Analog;
                        // A GRange value other than 2, 4, 8 or 16 leaves the limits unchanged.
                        if (GRange == 2)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g_Analog);
                        }
                        else if (GRange == 4)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g_Analog);
                        }
                        else if (GRange == 8)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g_Analog);
                        }
                        else if (GRange == 16)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g_Analog);
                        }

                        BMA120_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
                        BMA120_Plotter.GraduationsY = 20;
                        bMinMaxModified = false;
                        break;
                    }
                case 2:
                    {
                        bMinMaxModified = true;
                        // Metres per second squared use the same range-to-limit mapping as the g
                        // case.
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
                    }
            }

            // These copies run after any case, and even for an index outside 0 to 2, when the
            // boxes keep their previous values.
            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.V_bUpdateYAxis = true;
            // The display is redrawn at once only while acquisition is stopped, or at the two
            // largest time-per-division settings, 600000 and 3600000.
            if (!btnStop.Enabled || TimePerDiv == 600000 || TimePerDiv == 3600000)
            {
                // When the plot is not redrawn here, the flag set above leaves the Y-axis update
                // to the plotter's next display update.
                BMA120_Plotter.UpdateDisplay();
                BMA120_Plotter_Intr.UpdateDisplay();
            }
        }
    }
}
