/*
 * Keeps the CBMA220 form's controls in step with the sensor's register image and sends the user's
 * control changes to the device. M_InitUI calls SendGetImageCommand, which reads the register
 * image and the operating mode and loads them into RegisterVariable and S_OpmodeResponse. It then
 * selects the SPI interface. UpdateMainForm reads those values back into combo boxes, check boxes
 * and the Y-axis limit controls, then restarts both plotters. While it does so, bManuallyChanged
 * is true, so the change handlers return without sending commands. Each user-driven handler first
 * stops a running acquisition when the link is E_COM, then sends one BMA120_Set* command and shows
 * an error box if that fails.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    public partial class CBMA220 : CSensor
    {
        //Event handlers

        private void cbLatchDur_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UpdateMainForm sets this flag while it assigns SelectedIndex itself, so those
            // programmatic changes end here and send nothing to the device.
            if (bManuallyChanged) return;

            // Combo index 0..7 maps in order to Unlatched, 250 ms, 500 ms, 1 s, 2 s, 4 s, 8 s and
            // permanent latch. Any other index, such as -1 when nothing is selected, falls to
            // Unlatched.
            switch (cbLatchDur.SelectedIndex)
            {
                case 0:
                    {
                        eLatchDur = te_BMA120LatchDur.Unlatched;
                    }
                    break;

                case 1:
                    {
                        eLatchDur = te_BMA120LatchDur.LatchDur_250ms;
                    }
                    break;

                case 2:
                    {
                        eLatchDur = te_BMA120LatchDur.LatchDur_500ms;
                    }
                    break;

                case 3:
                    {
                        eLatchDur = te_BMA120LatchDur.LatchDur_1s;
                    }
                    break;

                case 4:
                    {
                        eLatchDur = te_BMA120LatchDur.LatchDur_2s;
                    }
                    break;

                case 5:
                    {
                        eLatchDur = te_BMA120LatchDur.LatchDur_4s;
                    }
                    break;

                case 6:
                    {
                        eLatchDur = te_BMA120LatchDur.LatchDur_8s;
                    }
                    break;


                case 7:
                    {
                        eLatchDur = te_BMA120LatchDur.LatchedPermanantly;
                    }
                    break;

                default:
                    {
                        eLatchDur = te_BMA120LatchDur.Unlatched;
                    }
                    break;
            }
            // Only on the E_COM link: if btnStart is disabled, CheckForDataAcquisition runs
            // btnStop_Click before the register write below.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // On failure only a message is shown. eLatchDur and the combo box keep the new
            // selection.
            if (BMA120_SetLatchDur(eLatchDur) == false)
            {
                MessageBox.Show("Latch Duration Selection failed \nPlease retry", "Error");
            }


        }

        /// <summary>
        /// One colour choice is applied to the graph area of both plotters and to the label used as
        /// a colour swatch.
        /// </summary>
        private void lblGraphColor_Click(object sender, EventArgs e)
        {
            DialogResult dlgresult;
            dlgresult = ColorSelector.ShowDialog(this);
            if (dlgresult == DialogResult.OK)
            {
                BMA120_Plotter.GraphAreaColor = ColorSelector.Color;
                BMA120_Plotter_Intr.GraphAreaColor = ColorSelector.Color;
                lblGraphColor.BackColor = ColorSelector.Color;
                // The form is repainted at once only when btnStop is disabled, when TimePerDiv is
                // 600000 or 3600000 (10*60*1000 or 60*60*1000), or when the readout rate is 4 Hz
                // or less. Otherwise no Refresh is called here.
                if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 || ReadOutRateInHz <= 4)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// The X trace is channel 0 of the main plotter only. The interrupt plotter's channels are
        /// not recoloured.
        /// </summary>
        private void lblXColor_Click(object sender, EventArgs e)
        {
            DialogResult dlgresult;
            dlgresult = ColorSelector.ShowDialog(this);
            if (dlgresult == DialogResult.OK)
            {
                BMA120_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
                lblXColor.BackColor = ColorSelector.Color;
                if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 || ReadOutRateInHz <= 4)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Same flow as the X colour handler, applied to channel 1 (Y).
        /// </summary>
        private void lblYColor_Click(object sender, EventArgs e)
        {
            DialogResult dlgresult;
            dlgresult = ColorSelector.ShowDialog(this);
            if (dlgresult == DialogResult.OK)
            {
                BMA120_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
                lblYColor.BackColor = ColorSelector.Color;
                if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 || ReadOutRateInHz <= 4)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Same flow as the X colour handler, applied to channel 2 (Z).
        /// </summary>
        private void lblZColor_Click(object sender, EventArgs e)
        {
            DialogResult dlgresult;
            dlgresult = ColorSelector.ShowDialog(this);
            if (dlgresult == DialogResult.OK)
            {
                BMA120_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
                lblZColor.BackColor = ColorSelector.Color;
                if (btnStop.Enabled == false || TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 || ReadOutRateInHz <= 4)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Copies the fields decoded into RegisterVariable and the mode in S_OpmodeResponse into
        /// the controls and the matching sensor fields. Both are filled by SendGetImageCommand. It
        /// finishes by resetting and restarting both plotters.
        /// </summary>
        void UpdateMainForm()
        {
            // While true, every handler in this file returns at once. Assigning SelectedIndex or
            // Checked below therefore updates only the UI and fields, not the device.
            bManuallyChanged = true;

            //Reads the Data from the image and shows it to the User
            InitGRange = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ST_G_REG, RegisterVariable.Range);
            // The Init* values are the raw bit-field values extracted from the image. The switches
            // below turn them into control indices.
            InitSleepDuration = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.SLEEP_CHANNEL_REG, RegisterVariable.Sleep_Dur);
            InitLatchDuration = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG2, RegisterVariable.Latch_Int);
            InitSCFilter = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.BANDWIDTH_REG, RegisterVariable.Filter_Config);

            byte tapbit0 = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG1, RegisterVariable.Enable_TTX);
            byte tapbit1 = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG1, RegisterVariable.Enable_TTY);
            byte tapbit2 = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG1, RegisterVariable.Enable_TTZ);
            // The tap box is shown as enabled only when the X, Y and Z enable bits are all set.
            // For example, X=1, Y=1, Z=0 gives 1&1&0 = 0, so the box is unchecked.
            InitTapSensingIntr = (byte)(tapbit0 & tapbit1 & tapbit2);

            byte slope_x = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG1, RegisterVariable.Enable_SlopeX);
            byte slope_y = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG1, RegisterVariable.Enable_SlopeY);
            byte slope_z = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG1, RegisterVariable.Enable_SlopeZ);
            // Same rule for slope: all three axis enables must be 1 for InitSlopeIntr to be 1.
            InitSlopeIntr = (byte)(slope_x & slope_y & slope_z);

            //individual values
            InitOrientIntr = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG1, RegisterVariable.Enable_Orient);
            // Orientation and low-g each have a single enable field, so no combining is needed.
            InitLowGIntr = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG2, RegisterVariable.Enable_Low);

            byte higbit0 = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG2, RegisterVariable.Enable_HighX);
            byte higbit1 = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG2, RegisterVariable.Enable_HighY);
            byte higbit2 = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ENABLE_REG2, RegisterVariable.Enable_HighZ);
            // High-g uses the same all-axes AND as tap and slope.
            InitHighGIntr = (byte)(higbit0 & higbit1 & higbit2);

            // The export dialog's interface is set to SPI regardless of the register contents.
            DataExportDlg.e_SensorInterface = te_BMA120Interface.SPI;
            //Self Test
            byte sbist_sign = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ST_G_REG, RegisterVariable.sbist_sign);
            byte st_xyz = RegisterVariable.GetParamValue(CRegisterVariable_BMA220.ST_G_REG, RegisterVariable.ST_XYZ);

            // The sign bit is shifted left by two and OR'd with the axis field. For example,
            // sign=1 and st_xyz=2 give 4|2 = 6, which selects index 5. Codes 1-3 map to indices
            // 1-3 and 5-7 to 4-6. Codes 0 and 4 (axis field 0) and any other value select index 0.
            switch ((byte)((sbist_sign << 2) | st_xyz))
            {
                case 1: cbSelfTest.SelectedIndex = 1; break;
                case 2: cbSelfTest.SelectedIndex = 2; break;
                case 3: cbSelfTest.SelectedIndex = 3; break;
                case 5: cbSelfTest.SelectedIndex = 4; break;
                case 6: cbSelfTest.SelectedIndex = 5; break;
                case 7: cbSelfTest.SelectedIndex = 6; break;
                default: cbSelfTest.SelectedIndex = 0; break;
            }


            // Held true while the Y-limit controls are rewritten, and cleared again after both
            // plotters are redrawn.
            bMinMaxModified = true;
            // Range field 0..3 gives 2, 4, 8 or 16 g and combo index 0..3; any other value is
            // treated as 2 g. In LSB units the limits come from the G_ALL table row, whatever the
            // range.
            switch (InitGRange)
            {
                case 0:
                    {
                        GRange = 2;
                        e_Range_sxr = te_BMA120Range.G2;
                        cbGRange.SelectedIndex = 0;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                    }
                    break;
                case 1:
                    {
                        GRange = 4;
                        e_Range_sxr = te_BMA120Range.G4;
                        cbGRange.SelectedIndex = 1;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, eYAxisUnits);
                        }
                    }
                    break;
                case 2:
                    {
                        GRange = 8;
                        e_Range_sxr = te_BMA120Range.G8;
                        cbGRange.SelectedIndex = 2;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, eYAxisUnits);
                        }
                    }
                    break;
                case 3:
                    {
                        GRange = 16;
                        e_Range_sxr = te_BMA120Range.G16;
                        cbGRange.SelectedIndex = 3;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, eYAxisUnits);
                        }
                    }
                    break;
                default:
                    {
                        GRange = 2;
                        e_Range_sxr = te_BMA120Range.G2;
                        cbGRange.SelectedIndex = 0;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                    }
                    break;
            }
            ////Update Plotter variables

            BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            // The plotter limits are read back from the numeric controls, which
            // ChangeYMinYMaxProperties has just set. This line must therefore stay after the
            // switch.
            BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMA120_Plotter.GRange = GRange;
            foreach (Channel BMA120_Channel in BMA120_Plotter.Channels)
            {
                BMA120_Channel.GRange = GRange;
            }
            // The Y-axis update flag is raised before UpdateDisplay is called on both plotters.
            BMA120_Plotter.V_bUpdateYAxis = true;
            BMA120_Plotter.UpdateDisplay();
            BMA120_Plotter_Intr.UpdateDisplay();
            bMinMaxModified = false;

            // There is no default case. A value outside 0..7 leaves cbSleepDur on its previous
            // selection.
            switch (InitSleepDuration)
            {
                case 0: cbSleepDur.SelectedIndex = 0; break;
                case 1: cbSleepDur.SelectedIndex = 1; break;
                case 2: cbSleepDur.SelectedIndex = 2; break;
                case 3: cbSleepDur.SelectedIndex = 3; break;
                case 4: cbSleepDur.SelectedIndex = 4; break;
                case 5: cbSleepDur.SelectedIndex = 5; break;
                case 6: cbSleepDur.SelectedIndex = 6; break;
                case 7: cbSleepDur.SelectedIndex = 7; break;
            }

            // The filter combo index is changed and bFilterConfigChanged raised only when the
            // register value differs from the current selection. eFilterConfig is assigned in
            // every case.
            if (cbFilterConfig.SelectedIndex != InitSCFilter)
            {
                cbFilterConfig.SelectedIndex = (int)InitSCFilter;
                bFilterConfigChanged = true;
            }
            eFilterConfig = (te_BMA120FilterConfig)InitSCFilter;
            // eFilterConfig is assigned before these two calls. m_SetSamplingRate runs before
            // SetPlotSettings is given e_ActualBandwidth and e_TimePerDiv.
            m_SetSamplingRate();
            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            //Update Interrupts Group 
            switch (InitLatchDuration)
            {
                // Same mapping as cbLatchDur_SelectedIndexChanged. eLatchDur is set here directly
                // because that handler returns early while bManuallyChanged is true.
                case 0:
                    cbLatchDur.SelectedIndex = 0;
                    eLatchDur = te_BMA120LatchDur.Unlatched;
                    break;
                case 1:
                    cbLatchDur.SelectedIndex = 1;
                    eLatchDur = te_BMA120LatchDur.LatchDur_250ms;
                    break;
                case 2:
                    cbLatchDur.SelectedIndex = 2;
                    eLatchDur = te_BMA120LatchDur.LatchDur_500ms;
                    break;
                case 3:
                    cbLatchDur.SelectedIndex = 3;
                    eLatchDur = te_BMA120LatchDur.LatchDur_1s;
                    break;
                case 4:
                    cbLatchDur.SelectedIndex = 4;
                    eLatchDur = te_BMA120LatchDur.LatchDur_2s;
                    break;
                case 5:
                    cbLatchDur.SelectedIndex = 5;
                    eLatchDur = te_BMA120LatchDur.LatchDur_4s;
                    break;
                case 6:
                    cbLatchDur.SelectedIndex = 6;
                    eLatchDur = te_BMA120LatchDur.LatchDur_8s;
                    break;
                case 7:
                    cbLatchDur.SelectedIndex = 7;
                    eLatchDur = te_BMA120LatchDur.LatchedPermanantly;
                    break;
                default:
                    cbLatchDur.SelectedIndex = 0;
                    eLatchDur = te_BMA120LatchDur.Unlatched;
                    break;
            }

            // Only a value of exactly 1 checks the box; 0 or any other value unchecks it.
            if (InitTapSensingIntr == 1)
                chkTapSensingIntr.Checked = true;
            else
                chkTapSensingIntr.Checked = false;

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

            // NORMAL and SLEEP enable the dependent controls and the plotter minimum. SUSPEND
            // disables both. Any other mode leaves cbOpMode and e_Opmode_sxr unchanged.
            switch (S_OpmodeResponse.BMA120SelectedOpmode)
            {
                case te_BMA120Modes.NORMAL:
                    cbOpMode.SelectedIndex = 0;
                    e_Opmode_sxr = te_BMA120Modes.NORMAL;
                    BMA120_Plotter.bMinEnabled = true;
                    EnableControls();
                    break;
                case te_BMA120Modes.SLEEP:
                    cbOpMode.SelectedIndex = 1;
                    e_Opmode_sxr = te_BMA120Modes.SLEEP;
                    BMA120_Plotter.bMinEnabled = true;
                    EnableControls();
                    break;
                case te_BMA120Modes.SUSPEND:
                    cbOpMode.SelectedIndex = 2;
                    e_Opmode_sxr = te_BMA120Modes.SUSPEND;
                    BMA120_Plotter.bMinEnabled = false;
                    DisableControls();
                    break;
                default:
                    break;
            }




            // The main plotter is reset, its grid offset is zeroed, and then it is started. The
            // interrupt plotter is reset and started after it.
            BMA120_Plotter.Reset();
            Gridline.V_stInitialOffset = 0;
            BMA120_Plotter.Start();

            BMA120_Plotter_Intr.Reset();
            BMA120_Plotter_Intr.Start();


            // Turns the change handlers back on for user input.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Returns true only when both the image read and the opmode read report success. Only in
        /// that case is RegisterVariable loaded: raw bytes first, then SetRegisterToTemp, then
        /// ExtractBits. On failure RegisterVariable is left as it was, but S_ImageRegister and
        /// S_OpmodeResponse still hold the new read results.
        /// </summary>
        public bool SendGetImageCommand()
        {
            bool status = true;

            S_ImageRegister = BMA120_ReadImage();
            // A fixed 50 ms pause separates the two reads. It blocks the calling thread.
            System.Threading.Thread.Sleep(50);
            S_OpmodeResponse = BMA120ReadOpmode();

            // Both read statuses must be true; one failed read makes the whole call fail.
            if (S_OpmodeResponse.b_readstatus == true && S_ImageRegister.b_readstatus == true)
            {
                status = true;
            }
            else
            {
                status = false;
            }

            // The image bytes must be loaded before ExtractBits, since GetParamValue in
            // UpdateMainForm reads the fields decoded from them.
            if (status)
            {
                RegisterVariable.UpdateRegisterVariable(S_ImageRegister.A_ImageRegister_U8R);
                RegisterVariable.SetRegisterToTemp();
                RegisterVariable.ExtractBits();
            }
            return status;
        }

        /// <summary>
        /// Maps combo index 0..3 to 2, 4, 8 or 16 g, with the same LSB/G_ALL rule as
        /// UpdateMainForm. Any other index, including -1, is treated as 2 g.
        /// </summary>
        private void cbGRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            bMinMaxModified = true;
            switch (cbGRange.SelectedIndex)
            {

                case 0:
                    {
                        GRange = 2;
                        e_Range_sxr = te_BMA120Range.G2;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                    }
                    break;

                case 1:
                    {
                        GRange = 4;
                        e_Range_sxr = te_BMA120Range.G4;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_4, eYAxisUnits);
                        }
                    }
                    break;

                case 2:
                    {
                        GRange = 8;
                        e_Range_sxr = te_BMA120Range.G8;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_8, eYAxisUnits);
                        }
                    }
                    break;

                case 3:
                    {
                        GRange = 16;
                        e_Range_sxr = te_BMA120Range.G16;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_16, eYAxisUnits);
                        }
                    }
                    break;

                default:
                    {
                        GRange = 2;
                        e_Range_sxr = te_BMA120Range.G2;
                        if (eYAxisUnits == te_YAxisUnits.LSB)
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                        }
                        else
                        {
                            ChangeYMinYMaxProperties(te_GRange.G_2, eYAxisUnits);
                        }
                    }
                    break;
            }

            // Any running acquisition is stopped before the range command is sent over E_COM.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The plotters are updated and restarted only if the device accepts the range. The
            // numeric Y-limit controls were already changed above either way.
            if (BMA120_SetRange(e_Range_sxr))
            {
                ////Update Plotter variables
                BMA120_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMA120_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMA120_Plotter.GRange = GRange;
                foreach (Channel BMA120_Channel in BMA120_Plotter.Channels)
                {
                    BMA120_Channel.GRange = GRange;
                }
                BMA120_Plotter.V_bUpdateYAxis = true;
                BMA120_Plotter.UpdateDisplay();
                BMA120_Plotter_Intr.UpdateDisplay();

                BMA120_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMA120_Plotter.Start();

                BMA120_Plotter_Intr.Reset();
                BMA120_Plotter_Intr.Start();
            }
            else
            {
                // This return skips the reset below, so bMinMaxModified stays true after a failed
                // range command.
                MessageBox.Show("Range Selection failed \nPlease Retry", "Error");
                return;
            }

            bMinMaxModified = false;

        }

        /// <summary>
        /// The UI side (plotter minimum and enabled controls) is switched before the mode command
        /// is sent, and stays switched even if the command fails. Both plotters restart only on
        /// success.
        /// </summary>
        private void cbOpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // Index 0 is NORMAL, 1 SLEEP and 2 SUSPEND. Any other index is treated as NORMAL.
            switch (cbOpMode.SelectedIndex)
            {
                case 0:
                    e_Opmode_sxr = te_BMA120Modes.NORMAL;
                    BMA120_Plotter.bMinEnabled = true;
                    EnableControls();
                    break;

                case 1:
                    e_Opmode_sxr = te_BMA120Modes.SLEEP;
                    BMA120_Plotter.bMinEnabled = true;
                    EnableControls();
                    break;

                case 2:
                    e_Opmode_sxr = te_BMA120Modes.SUSPEND;
                    BMA120_Plotter.bMinEnabled = false;
                    DisableControls();
                    break;
                default:
                    e_Opmode_sxr = te_BMA120Modes.NORMAL;
                    BMA120_Plotter.bMinEnabled = true;
                    EnableControls();
                    break;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // A failed command only shows a message. cbOpMode and e_Opmode_sxr keep the new
            // selection.
            if (BMA120_SetMode(e_Opmode_sxr) == false)
            {
                MessageBox.Show("Operation Mode selection failed \nPlease retry", "Error");
            }
            else
            {
                BMA120_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMA120_Plotter.Start();

                BMA120_Plotter_Intr.Reset();
                BMA120_Plotter_Intr.Start();
            }
        }

        /// <summary>
        /// Builds the lookup table [range index, unit index, slot] read by
        /// ChangeYMinYMaxProperties. The slots are: 0 nYMax Maximum, 1 nYMax Minimum, 2 nYMax
        /// Value, 3 nYMin Maximum, 4 nYMin Minimum, 5 nYMin Value, 6 Increment and 7 DecimalPlaces.
        /// This must run before the first ChangeYMinYMaxProperties call, or A_YMaxYMin is still
        /// null.
        /// </summary>
        private void AssignYMaxYMinConstants()
        {
            A_YMaxYMin = new double[5, 3, 8];
            // Unit row 0, one line per range 0..3. For 2 g, nYMax runs from -1.8 to 2 and starts
            // at 2, and nYMin runs from -2 to 1.8 and starts at -2, in 0.2 steps with 2 decimals.
            // Each Max bound stays 0.2 above the Min bound.
            A_YMaxYMin[0, 0, 0] = 2; A_YMaxYMin[0, 0, 1] = -1.8; A_YMaxYMin[0, 0, 2] = 2.0; A_YMaxYMin[0, 0, 3] = 1.8; A_YMaxYMin[0, 0, 4] = -2.0; A_YMaxYMin[0, 0, 5] = -2.0; A_YMaxYMin[0, 0, 6] = 0.2; A_YMaxYMin[0, 0, 7] = 2;
            A_YMaxYMin[1, 0, 0] = 4; A_YMaxYMin[1, 0, 1] = -3.8; A_YMaxYMin[1, 0, 2] = 4.0; A_YMaxYMin[1, 0, 3] = 3.8; A_YMaxYMin[1, 0, 4] = -4.0; A_YMaxYMin[1, 0, 5] = -4.0; A_YMaxYMin[1, 0, 6] = 0.2; A_YMaxYMin[1, 0, 7] = 2;
            A_YMaxYMin[2, 0, 0] = 8; A_YMaxYMin[2, 0, 1] = -7.8; A_YMaxYMin[2, 0, 2] = 8.0; A_YMaxYMin[2, 0, 3] = 7.8; A_YMaxYMin[2, 0, 4] = -8.0; A_YMaxYMin[2, 0, 5] = -8.0; A_YMaxYMin[2, 0, 6] = 0.2; A_YMaxYMin[2, 0, 7] = 2;
            A_YMaxYMin[3, 0, 0] = 16; A_YMaxYMin[3, 0, 1] = -15.8; A_YMaxYMin[3, 0, 2] = 16.0; A_YMaxYMin[3, 0, 3] = 15.8; A_YMaxYMin[3, 0, 4] = -16.0; A_YMaxYMin[3, 0, 5] = -16.0; A_YMaxYMin[3, 0, 6] = 0.2; A_YMaxYMin[3, 0, 7] = 2;

            // Unit row 1 holds ten times the row-0 limits for each range, with the same 0.2 step
            // and 2 decimals.
            A_YMaxYMin[0, 1, 0] = 20; A_YMaxYMin[0, 1, 1] = -19.8; A_YMaxYMin[0, 1, 2] = 20.0; A_YMaxYMin[0, 1, 3] = 19.8; A_YMaxYMin[0, 1, 4] = -20.0; A_YMaxYMin[0, 1, 5] = -20.0; A_YMaxYMin[0, 1, 6] = 0.2; A_YMaxYMin[0, 1, 7] = 2;
            A_YMaxYMin[1, 1, 0] = 40; A_YMaxYMin[1, 1, 1] = -39.8; A_YMaxYMin[1, 1, 2] = 40.0; A_YMaxYMin[1, 1, 3] = 39.8; A_YMaxYMin[1, 1, 4] = -40.0; A_YMaxYMin[1, 1, 5] = -40.0; A_YMaxYMin[1, 1, 6] = 0.2; A_YMaxYMin[1, 1, 7] = 2;
            A_YMaxYMin[2, 1, 0] = 80; A_YMaxYMin[2, 1, 1] = -79.8; A_YMaxYMin[2, 1, 2] = 80.0; A_YMaxYMin[2, 1, 3] = 79.8; A_YMaxYMin[2, 1, 4] = -80.0; A_YMaxYMin[2, 1, 5] = -80.0; A_YMaxYMin[2, 1, 6] = 0.2; A_YMaxYMin[2, 1, 7] = 2;
            A_YMaxYMin[3, 1, 0] = 160; A_YMaxYMin[3, 1, 1] = -159.8; A_YMaxYMin[3, 1, 2] = 160.0; A_YMaxYMin[3, 1, 3] = 159.8; A_YMaxYMin[3, 1, 4] = -160.0; A_YMaxYMin[3, 1, 5] = -160.0; A_YMaxYMin[3, 1, 6] = 0.2; A_YMaxYMin[3, 1, 7] = 2;

            // Only range index 4 is filled for unit index 2. nYMax runs from -16 to 32 and starts
            // at 32, and nYMin runs from -32 to 16 and starts at -32, in whole steps of 16. All
            // other range and unit pairs stay 0.
            A_YMaxYMin[4, 2, 0] = 32; A_YMaxYMin[4, 2, 1] = -16; A_YMaxYMin[4, 2, 2] = 32; A_YMaxYMin[4, 2, 3] = 16; A_YMaxYMin[4, 2, 4] = -32; A_YMaxYMin[4, 2, 5] = -32; A_YMaxYMin[4, 2, 6] = 16; A_YMaxYMin[4, 2, 7] = 0;
        }

        /// <summary>
        /// The enums' integer values are used directly as the first two table indices. A pair whose
        /// row was not filled gives zero for every limit, step and decimal count.
        /// </summary>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // Bounds are written before Value because NumericUpDown throws when Value is set
            // outside Minimum..Maximum. Changing a bound only clamps the current Value.
            nYMax.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 0];
            nYMax.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 1];
            nYMax.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 2];
            nYMax.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];


            // The nYMin control uses slots 3-5 with the same step and decimals as nYMax, in the
            // same bound-then-value order.
            nYMin.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 3];
            nYMin.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 4];
            nYMin.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 5];
            nYMin.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 6];
            nYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, 7];
        }

        /// <summary>
        /// Sends the SPI interface selection. e_SensorInterface is set to SPI only when the device
        /// accepts it, and the result is returned to M_InitUI.
        /// </summary>
        public bool SetDigitalInterfaceOnStartUp()
        {
            bool status = true;
            if (BMA120SensorInterface(te_BMA120Interface.SPI) == false)
            {
                status = false;
            }
            else
            {
                status = true;
                e_SensorInterface = te_BMA120Interface.SPI;
            }
            return status;
        }

        /// <summary>
        /// Sends the check box's new state. On failure only a message is shown and the box stays
        /// toggled.
        /// </summary>
        private void chkTapSensingIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            if (BMA120_SetTapSensingInterrupt(chkTapSensingIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Tap-Sensing-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Same pattern as the tap handler, for the slope interrupt.
        /// </summary>
        private void chkSlopeIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA120_SetSlopeInterrupt(chkSlopeIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Slope-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Same pattern as the tap handler, for the orientation interrupt.
        /// </summary>
        private void chkOrientIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA120_SetOrientInterrupt(chkOrientIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Orient-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Same pattern as the tap handler, for the low-g interrupt.
        /// </summary>
        private void chkLowGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA120_SetLowGInterrupt(chkLowGIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable Low-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Same pattern as the tap handler, for the high-g interrupt.
        /// </summary>
        private void chkHighGIntr_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            if (BMA120_SetHighGInterrupt(chkHighGIntr.Checked) == false)
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// When btnStart is disabled, calls btnStop_Click and forwards the originating control's
        /// sender and event args. Otherwise it does nothing.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (btnStart.Enabled == false)
            {
                btnStop_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads the image and mode first. The SPI selection is attempted only if that read
        /// succeeded, so a false result can come from either step. UpdateMainForm is not called
        /// here.
        /// </summary>
        public override bool M_InitUI()
        {
            bool status = true;
            status = SendGetImageCommand();

            if (status)
                status = SetDigitalInterfaceOnStartUp();
            return status;
        }

        /// <summary>
        /// Encodes with ASCIIEncoding, so each character becomes one byte and any non-ASCII
        /// character becomes '?' (0x3F). A null string throws ArgumentNullException from GetBytes.
        /// </summary>
        byte[] ConvertStringToByteArray(string str)
        {
            byte[] bytes;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            bytes = enc.GetBytes(str);
            return bytes;
        }

    }
}
