/*
 * Magnetometer page logic for the CBMM050 sensor window: it looks up register addresses by index,
 * keeps the plot Y-axis range and channel visibility consistent, and sends device commands. Every
 * command sender follows one pattern: take a text prefix, append a formatted argument and ")\r\n",
 * convert the text to bytes and hand it to ProtocolHandler. Button and combo handlers build on
 * those senders. Bandwidth changes restart both plotters, resets re-read the displayed parameters,
 * and a forced measurement waits on a shared command record before decoding three axis values.
 * Threshold inputs are snapped to a 6-step grid before they are sent, and navigation swaps this
 * window for an accelerometer window chosen by strSID and ChipId.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        #region GetImageArray

        // To Intialize Array of all Registers
        private byte GetImageArray(int intIndex)
        {
            // The table is rebuilt on every call and only the entry at intIndex is returned, so
            // valid indices are 0 to 49; any other index throws IndexOutOfRangeException from the
            // array access.
            byte[] RegisterCode = new byte[50];

            // Slots 0 to 9 hold the identification, X/Y/Z data and hall-resistance registers, each
            // split into LSB and MSB halves.
            RegisterCode[0] = cRegisterVariable_BMM050.ChipIDReg;
            RegisterCode[1] = cRegisterVariable_BMM050.VersionReg;
            RegisterCode[2] = cRegisterVariable_BMM050.MagXLSBReg;
            RegisterCode[3] = cRegisterVariable_BMM050.MagXMSBReg;
            RegisterCode[4] = cRegisterVariable_BMM050.MagYLSBReg;
            RegisterCode[5] = cRegisterVariable_BMM050.MagYMSBReg;
            RegisterCode[6] = cRegisterVariable_BMM050.MagZLSBReg;
            RegisterCode[7] = cRegisterVariable_BMM050.MagZMSBReg;
            RegisterCode[8] = cRegisterVariable_BMM050.HallResistanceLSBReg;
            RegisterCode[9] = cRegisterVariable_BMM050.HallResistanceMSBReg;

            RegisterCode[10] = cRegisterVariable_BMM050.Status_LowIntX;
            RegisterCode[10] = cRegisterVariable_BMM050.Status_LowIntY;
            RegisterCode[10] = cRegisterVariable_BMM050.Status_LowIntZ;
            RegisterCode[10] = cRegisterVariable_BMM050.Status_HighIntX;
            RegisterCode[10] = cRegisterVariable_BMM050.Status_HighIntY;
            RegisterCode[10] = cRegisterVariable_BMM050.Status_HighIntZ;
            RegisterCode[10] = cRegisterVariable_BMM050.Status_ADCOverflow;
            RegisterCode[10] = cRegisterVariable_BMM050.Status_DataOverrun;

            RegisterCode[11] = cRegisterVariable_BMM050.Cntl_PowerControl;
            RegisterCode[11] = cRegisterVariable_BMM050.PCntl_SoftReset1;
            RegisterCode[11] = cRegisterVariable_BMM050.PCntl_BypassCLKM;
            RegisterCode[11] = cRegisterVariable_BMM050.PCntl_Bypass_Ido_Vdd;
            RegisterCode[11] = cRegisterVariable_BMM050.PCntl_BypassProtection;
            RegisterCode[11] = cRegisterVariable_BMM050.PCntl_SoftReset2;

            RegisterCode[12] = cRegisterVariable_BMM050.Cntl_SelfTest;
            RegisterCode[12] = cRegisterVariable_BMM050.Cntl_Opmode;
            RegisterCode[12] = cRegisterVariable_BMM050.Cntl_DataRate;
            RegisterCode[12] = cRegisterVariable_BMM050.Cntl_ADVST;

            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnLowIntX;
            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnLowIntY;
            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnLowIntZ;
            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnHighIntX;
            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnHighIntY;
            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnHighIntZ;
            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnOverFlow;
            RegisterCode[13] = cRegisterVariable_BMM050.INT_Cntl_EnDataoverRun;

            RegisterCode[14] = cRegisterVariable_BMM050.Sens_Cntl_InterruptPolarity;
            RegisterCode[14] = cRegisterVariable_BMM050.Sens_Cntl_InterruptLatch;
            RegisterCode[14] = cRegisterVariable_BMM050.Sens_Cntl_DRPolarity;
            RegisterCode[14] = cRegisterVariable_BMM050.Sens_Cntl_ChannelX;
            RegisterCode[14] = cRegisterVariable_BMM050.Sens_Cntl_ChannelY;
            RegisterCode[14] = cRegisterVariable_BMM050.Sens_Cntl_ChannelZ;
            RegisterCode[14] = cRegisterVariable_BMM050.Sens_Cntl_EnInterrupt;
            // Slots 15 and 16 hold the low and high threshold registers, which nThLow_ValueChanged
            // and nThHigh_ValueChanged drive through BMM050_SetThreshold.
            RegisterCode[15] = cRegisterVariable_BMM050.Th_LowThreshold;
            RegisterCode[16] = cRegisterVariable_BMM050.Th_HighThreshold;

            RegisterCode[19] = cRegisterVariable_BMM050.OTP_TrimRegisterProtection;

            RegisterCode[20] = cRegisterVariable_BMM050.ADDR_I2CAddres;
            RegisterCode[20] = cRegisterVariable_BMM050.ADDR_I2CWdtEn;
            RegisterCode[20] = cRegisterVariable_BMM050.ADDR_I2CWdtSel;
            RegisterCode[20] = cRegisterVariable_BMM050.ADDR_I2CDisableDelays;
            RegisterCode[20] = cRegisterVariable_BMM050.ADDR_ShiftAddMap;

            // Slots 17 and 18 are assigned after slot 20, but each slot is written independently,
            // so the order of these statements does not change the result.
            RegisterCode[17] = cRegisterVariable_BMM050.Rep_NoofRepetitionsXY;
            RegisterCode[18] = cRegisterVariable_BMM050.Rep_NoofRepetitionsZ;

            RegisterCode[21] = cRegisterVariable_BMM050.Trim_Bandgap_Tc;
            RegisterCode[21] = cRegisterVariable_BMM050.Trim_Bandgap;
            RegisterCode[22] = cRegisterVariable_BMM050.Trim_FlipsenseHysteresis;
            RegisterCode[22] = cRegisterVariable_BMM050.Trim_FlipDriveCurrentSource;
            RegisterCode[23] = cRegisterVariable_BMM050.Trim_DEMdisable;
            RegisterCode[23] = cRegisterVariable_BMM050.Trim_flipd_disable_icmfb;
            RegisterCode[23] = cRegisterVariable_BMM050.Trim_Clkm;
            RegisterCode[24] = cRegisterVariable_BMM050.Trim_Bandgap_tc;
            RegisterCode[24] = cRegisterVariable_BMM050.Trim_I2CdisableDelays;
            RegisterCode[24] = cRegisterVariable_BMM050.Trim_I2CDelayTrim;
            RegisterCode[24] = cRegisterVariable_BMM050.Trim_pad_drv_Trim;
            RegisterCode[25] = cRegisterVariable_BMM050.Trim_Clklj;
            RegisterCode[25] = cRegisterVariable_BMM050.Trim_flipsreversepolarity;
            RegisterCode[25] = cRegisterVariable_BMM050.Trim_flipdfreq;
            RegisterCode[26] = cRegisterVariable_BMM050.Trim_Ibias;
            RegisterCode[26] = cRegisterVariable_BMM050.Trim_GainTrimHallvi;
            RegisterCode[26] = cRegisterVariable_BMM050.Trim_Flipnrrep_per_reset;
            RegisterCode[27] = cRegisterVariable_BMM050.Trim_FlipPickupVoltage;
            RegisterCode[27] = cRegisterVariable_BMM050.Trim_FlipsenseGain;
            RegisterCode[27] = cRegisterVariable_BMM050.Trim_good_bad_die;
            RegisterCode[28] = cRegisterVariable_BMM050.Trim_CP_CRC;
            // From slot 29 onward each trim entry has its own slot, with multi-byte values stored
            // as adjacent LSB/MSB pairs.
            RegisterCode[29] = cRegisterVariable_BMM050.Trim_Dig_FluxXoffset;
            RegisterCode[30] = cRegisterVariable_BMM050.Trim_Dig_FluxYoffset;
            RegisterCode[31] = cRegisterVariable_BMM050.Trim_Dig_hallz_rref_matchingLSB;
            RegisterCode[32] = cRegisterVariable_BMM050.Trim_Dig_X_Coordinate;
            RegisterCode[33] = cRegisterVariable_BMM050.Trim_Dig_Y_Coordinate;
            RegisterCode[34] = cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_LSB;
            RegisterCode[35] = cRegisterVariable_BMM050.Trim_Dig_HallZ_deltaRoverR_MSB;
            RegisterCode[36] = cRegisterVariable_BMM050.Trim_Dig_FlipXgain;
            RegisterCode[37] = cRegisterVariable_BMM050.Trim_Dig_FlipYgain;
            RegisterCode[38] = cRegisterVariable_BMM050.Trim_Dig_WaferID_LSB;
            RegisterCode[39] = cRegisterVariable_BMM050.Trim_Dig_WaferID_MSB;
            RegisterCode[40] = cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_LSB;
            RegisterCode[41] = cRegisterVariable_BMM050.Trim_Dig_HallZ_SVO_MSB;
            RegisterCode[42] = cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_LSB;
            RegisterCode[43] = cRegisterVariable_BMM050.Trim_Dig_HallZ_SI_MSB;
            RegisterCode[44] = cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_LSB;
            RegisterCode[45] = cRegisterVariable_BMM050.Trim_Dig_HallZ_r25_MSB;
            RegisterCode[46] = cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_LSB;
            RegisterCode[47] = cRegisterVariable_BMM050.Trim_Dig_HallZ_tco_vr_MSB;
            RegisterCode[48] = Convert.ToByte(cRegisterVariable_BMM050.Trim_Dig_Flip_tc2s_tcr);
            RegisterCode[49] = cRegisterVariable_BMM050.Trim_Dig_Flip_tc1s_tcr;
            return RegisterCode[intIndex];
        }

        #endregion

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides this window and shows an accelerometer window picked first by strSID and then, for
        /// BMC050, by ChipId. Global.Value is set to true before every switch. When Navigationflag
        /// is set, it is cleared instead of assigning CProtocol.objSensor.
        /// </summary>
        private void btAccelNavig_Click(object sender, EventArgs e)
        {
            if (strSID == BMC050ID) //r3.x_ChipID
            {
                switch (ChipId)
                {
                    case 0x11:      // BMA020

                        Global.Value = true;
                        if (Navigationflag)
                        {
                            Navigationflag = false;
                        }
                        else
                        {
                            // On a normal navigation, CProtocol.objSensor is pointed at the target
                            // sensor before it is shown, so protocol traffic follows the visible
                            // window.
                            CProtocol.objSensor = objBMA020Sensor;
                        }

                        Hide();
                        objBMA020Sensor.Show();
                        break;

                    case 0x02:      // BMA150

                        Global.Value = true;
                        if (Navigationflag)
                        {
                            Navigationflag = false;
                        }
                        else
                        {
                            CProtocol.objSensor = objSMB380Sensor;
                        }

                        Hide();
                        objSMB380Sensor.Show();
                        break;

                    case 0xDD:      // BMA220

                        Global.Value = true;
                        if (Navigationflag)
                        {
                            Navigationflag = false;
                        }
                        else
                        {
                            CProtocol.objSensor = objBMA220Sensor;
                        }

                        Hide();
                        objBMA220Sensor.Show();
                        break;
                    case 0x0C:      

                        Global.Value = true;
                        if (Navigationflag)
                        {
                            // For this chip ID and 0x0B, the BMA250 window is recreated with this
                            // form as its argument when Navigationflag is set. The cases above
                            // reuse their existing instance instead.
                            objBMA250Sensor = new CBMA250(this);
                            Navigationflag = false;
                        }
                        else
                        {
                            CProtocol.objSensor = objBMA250Sensor;
                        }

                        Hide();
                        objBMA250Sensor.Show();
                        break;

                    case 0x0D:      

                        Global.Value = true;
                        if (Navigationflag)
                        {
                            objBMA255Sensor = new CBMA255(this);
                            Navigationflag = false;
                        }
                        else
                        {
                            CProtocol.objSensor = objBMA255Sensor;
                        }

                        Hide();
                        objBMA255Sensor.Show();
                        break;

                    case 0x0B:      

                        Global.Value = true;
                        if (Navigationflag)
                        {
                            objBMA250Sensor = new CBMA250(this);
                            Navigationflag = false;
                        }
                        else
                        {
                            CProtocol.objSensor = objBMA250Sensor;
                        }

                        Hide();
                        objBMA250Sensor.Show();
                        break;
                    // Chip IDs 0x0E, 0x0F and 0x10 match a case but do nothing, so the window
                    // stays visible. An ID with no case at all falls through the switch the same
                    // way.
                    case 0x0E:
                        break;
                    case 0x0F:
                        break;
                    case 0x10:
                        break;
                }
            }

            // These checks are separate ifs rather than else-ifs. Each chip ID they test routes to
            // the BMA255 window, using the same recreate-or-assign rule as case 0x0D.
            if (strSID == BMC022EID || strSID == BMC050EID) //r4.x_ChipID
            {
                Global.Value = true;
                if (Navigationflag)
                {
                    objBMA255Sensor = new CBMA255(this);
                    Navigationflag = false;
                }
                else
                {
                    CProtocol.objSensor = objBMA255Sensor;
                }

                Hide();
                objBMA255Sensor.Show();
            }

            if (strSID == BMC056ID) //r4.2_ChipID
            {
                Global.Value = true;
                if (Navigationflag)
                {
                    objBMA255Sensor = new CBMA255(this);
                    Navigationflag = false;
                }
                else
                {
                    CProtocol.objSensor = objBMA255Sensor;
                }

                Hide();
                objBMA255Sensor.Show();
            }
        }

        /// <summary>
        /// Snaps a user-entered Y minimum to the plot grid and keeps it below the maximum. The
        /// method returns at once while bManuallyChanged is set, or while bInternallyModified shows
        /// the change came from this handler's own write.
        /// </summary>
        void nMYMin_ValueChanged(object sender, EventArgs e)
        {
            if ((bManuallyChanged) || (bInternallyModified))
            {
                return;
            }
            else
            {
                decimal result_new;
                try
                {
                    result_new = nMYMin.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                    return;
                }
                // MakePerfectMultiple is called with a step of 8, matching the GraduationsY value
                // of 8 set below.
                result_new = MakePerfectMultiple(result_new, (decimal)8.0);

                double dblDifference = Convert.ToDouble(nMYMax.Value - result_new);
                // Both conditions reduce to a gap of less than 8. For example, with YMax at 64 and
                // a new YMin of 64, the difference is 0, so YMin becomes 64 - 8 = 56. The warning
                // is shown only while btnStart is enabled.
                if ((dblDifference <= 0) || (dblDifference < 8.0))
                {
                    if (btnStart.Enabled)
                        MessageBox.Show("YMMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                    result_new = nMYMax.Value - (decimal)8.0;
                }

                // The flag is raised around the write so that the ValueChanged this write may
                // trigger returns at the guard instead of running the snapping again.
                bInternallyModified = true;
                nMYMin.Value = result_new;
                bInternallyModified = false;
                // Both limits are pushed to the plotter, not just the one that changed, and
                // V_bUpdateYAxis is set so the plotter picks up the new axis.
                BMM050_Plotter.GraduationsY = 8;
                BMM050_Plotter.MinimumValue = Convert.ToSingle(nMYMin.Value);
                BMM050_Plotter.MaximumValue = Convert.ToSingle(nMYMax.Value);
                BMM050_Plotter.V_bUpdateYAxis = true;

                // Redraws immediately only when btnStop is disabled or TimePerDiv is 600000 or
                // 3600000. Otherwise the new axis waits for the plotter's next update.
                if ((btnStop.Enabled == false) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
				{
					BMM050_Plotter.UpdateDisplay();
					// Unlike the YMax handler, this one also redraws both interrupt plotters.
					BMMAccXX_Plotter_Intr1.UpdateDisplay();
                    BMMAccXX_Plotter_Intr2.UpdateDisplay();
				}
            }
        }

        /// <summary>
        /// Mirror of nMYMin_ValueChanged for the maximum. The value is snapped to the step of 8
        /// and, when the gap to YMin is less than 8, raised to YMin + 8; for example, YMin 40 and a
        /// new YMax of 40 gives 48.
        /// </summary>
        void nMYMax_ValueChanged(object sender, EventArgs e)
        {
            if ((bManuallyChanged) || (bInternallyModified))
            {
                return;
            }
            else
            {
                decimal result_new;
                try
                {
                    result_new = nMYMax.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                    return;
                }
                // The snapped value is compared against the current YMin, which the other handler
                // already keeps on the same step.
                result_new = MakePerfectMultiple(result_new, (decimal)8.0);

                double dblDifference = Convert.ToDouble(result_new - nMYMin.Value);
                if ((dblDifference <= 0) || (dblDifference < 8.0))
                {
                    if (btnStart.Enabled)
                        MessageBox.Show("YMax must be atleast 16 LSB greater than YMin", "Value Out of Range");
                    result_new = nMYMin.Value + (decimal)8.0;
                }

                bInternallyModified = true;
                nMYMax.Value = result_new;
                bInternallyModified = false;
                BMM050_Plotter.GraduationsY = 8;
                BMM050_Plotter.MaximumValue = Convert.ToSingle(nMYMax.Value);
                BMM050_Plotter.MinimumValue = Convert.ToSingle(nMYMin.Value);
                BMM050_Plotter.V_bUpdateYAxis = true;

                if ((btnStop.Enabled == false) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
                {
                    BMM050_Plotter.UpdateDisplay();
                }
            }
        }

        /// <summary>
        /// Channel index 0 carries X, index 1 Y and index 2 Z in BMM050_Plotter. Each checkbox
        /// toggles its channel's Enabled flag, then redraws under the same
        /// stopped-or-long-time-base rule as the Y-axis handlers.
        /// </summary>
        public void chkMXAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMXAxis.Checked)
			{
				BMM050_Plotter.Channels[0].Enabled = true;
			}
			else
			{
				BMM050_Plotter.Channels[0].Enabled = false;
			}

            if ((btnStop.Enabled == false) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
            {
                BMM050_Plotter.UpdateDisplay();
    			BMM050_Plotter.UpdateDisplay();
            }
        }

        private void chkMYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMYAxis.Checked)
			{
				BMM050_Plotter.Channels[1].Enabled = true;
			}
			else
			{
				BMM050_Plotter.Channels[1].Enabled = false;
			}

            if ((btnStop.Enabled == false) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
            {
                BMM050_Plotter.UpdateDisplay();
    			BMM050_Plotter.UpdateDisplay();
            }
        }

        private void chkMZAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMZAxis.Checked)
			{
				BMM050_Plotter.Channels[2].Enabled = true;
			}
			else
			{
				BMM050_Plotter.Channels[2].Enabled = false;
			}

            if ((btnStop.Enabled == false) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
            {
                BMM050_Plotter.UpdateDisplay();
    			BMM050_Plotter.UpdateDisplay();
            }
        }

        /// <summary>
        /// Maps the combo index to a bandwidth and restarts both plotters with matching settings.
        /// The method returns at once while bManuallyChanged is set, so programmatic updates of the
        /// combo do not restart the plots.
        /// </summary>
        private void cmbBW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged)
                return;

            // Indices 0 to 10 map in order to the listed bandwidths. Any other index, such as -1
            // when nothing is selected, falls back to BW10.
            switch (cmbBW.SelectedIndex)
            {
                case (0):
                    eBandwidth = te_BMM050MagBandwidth.BW10;
                    break;
                case (1):
                    eBandwidth = te_BMM050MagBandwidth.BW5d;
                    break;
                case (2):
                    eBandwidth = te_BMM050MagBandwidth.BW2;
                    break;
                case (3):
                    eBandwidth = te_BMM050MagBandwidth.BW8;
                    break;
                case (4):
                    eBandwidth = te_BMM050MagBandwidth.BW20;
                    break;
                case (5):
                    eBandwidth = te_BMM050MagBandwidth.BW50;
                    break;
                case (6):
                    eBandwidth = te_BMM050MagBandwidth.BW100;
                    break;
                case (7):
                    eBandwidth = te_BMM050MagBandwidth.BW200;
                    break;
                case (8):
                    eBandwidth = te_BMM050MagBandwidth.BW500;
                    break;
                case (9):
                    eBandwidth = te_BMM050MagBandwidth.BW1000;
                    break;
                case (10):
                    eBandwidth = te_BMM050MagBandwidth.BW2000;
                    break;
                default:
                    eBandwidth = te_BMM050MagBandwidth.BW10;
                    break;
            }

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // On the COM interface, CheckForDataAcquisition is run with the same sender and
                // arguments before the plot settings change.
                CheckForDataAcquisition(sender, e);
            }

            bool funcstatus = true;

            if (!funcstatus)
            {
                MessageBox.Show("Bandwidth Selection Failed \nPlease Retry", "Error");
            }
            else
            {
                // m_AssignBandwidth is called before either Set...PlotSettings call, since those
                // calls read e_ActualBandwidth380 and e_ActualMagBandwidth together with
                // e_TimePerDiv.
                m_AssignBandwidth();
                SetBMA150PlotSettings(e_ActualBandwidth380, e_TimePerDiv);
                // Each plotter is reset, has its gridline initial offset zeroed, and is started
                // again, so a trace restarts from the left edge at the new rate.
                BMMAccXX_Plotter.Reset();
                GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
                BMMAccXX_Plotter.Start();

                SetMagPlotSettings(e_ActualMagBandwidth, e_TimePerDiv);
                BMM050_Plotter.Reset();
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                BMM050_Plotter.Start();
            }
        }

        # region Set Functions for BMM050
        //SET Bandwidth
        private bool BMM050_SetBandwidth(byte eBandwidth)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetBandwidth;
            strBuffTx += String.Format("{0:D})\r\n", eBandwidth);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        // Set Mode Selection for BMC056
        private bool BMC050_SetModeSelection(byte eMode)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMC050SetModeSelection;
            // Unlike the other senders, this format adds its own opening parenthesis and uses
            // hexadecimal. An eMode of 10 becomes "(A)\r\n" after the prefix.
            strBuffTx += String.Format("({0:X})\r\n", eMode);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        //SET Number of XY Repetitions
        private bool BMM050_SetXYRepetition(ushort noofXYRepetitions)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetXYRepetitions;
            strBuffTx += String.Format("{0:D})\r\n", noofXYRepetitions);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        //SET Number of Z Repetitions
        private bool BMM050_SetZRepetition(ushort noofZRepetitions)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetZRepetitions;
            strBuffTx += String.Format("{0:D})\r\n", noofZRepetitions);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        //SET Function State
        private bool BMM050_SetFunctState(byte functionstate)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetFunctionstate;
            // The function state is written in hexadecimal without padding. The 0x01 used by
            // btnFM_Click becomes "1)\r\n".
            strBuffTx += String.Format("{0:X})\r\n", functionstate);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        // SET RAW Data format
        private bool BMM050_SetRawData(byte State)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetADCRaw;
            strBuffTx += String.Format("{0:X})\r\n", State);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);
            return funcstatus;
        }

        //SET Mode
        private bool BMM050_SetMode(byte mode)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetMode;
            strBuffTx += String.Format("{0:X})\r\n", mode);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        //SET SOFT RESET 
        private bool BMM050_SetSoftReset()
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetSoftReset;
            strBuffTx += String.Format(")\r\n");

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        //Clear Irq

        private bool BMM050_ClrIrq()
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetClearIrq;
            strBuffTx += String.Format(")\r\n");

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        //SET Power on Reset
        private bool BMM050_SetPOReset()
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetPOReset;
            strBuffTx += String.Format(")\r\n");

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        // SET IRQ Latched or Non Latched
        private bool BMM050_LatchIRQ(te_BMM050IRQ Type, byte Status)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetIRQ;
            // Both fields are two-digit hex. A Type of 1 with Status 0 yields "01,00)\r\n". Type
            // is cast to int so the enum formats as a number rather than a name.
            strBuffTx += String.Format("{0:X2},{1:X2})\r\n", (int)Type, Status);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }

        // SET Threshold Levels
        private bool BMM050_SetThreshold(int Thtype, int ThHighVal)
        {
            bool funcstatus = true;

            string strBuffTx = ts_BMM050SetThreshold;
            // Thtype selects the threshold, with 0 for high and 1 for low as used by the threshold
            // handlers, and ThHighVal carries the signed value in decimal. For example, 0 and -768
            // give "0,-768)\r\n".
            strBuffTx += String.Format("{0:D},{1:D})\r\n", Thtype, ThHighVal);

            byte[] msgsent = ConvertStringToByteArray(strBuffTx);
            funcstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

            return funcstatus;
        }
        #endregion
       
        private void nrepeatXY_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nrepeatZ_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends a soft reset, waits 50 ms on success, then reloads the parameters and refreshes
        /// the interpreted register view. The data-rate combo is set to index 3 before the command
        /// is sent, whether or not the reset succeeds.
        /// </summary>
        private void btnSR_Click(object sender, EventArgs e)
        {
            bool temp = true;

            if (temp)
            {
                cmbdatarate.SelectedIndex = 0x03;
            }
            bool funcstatus = true;
            funcstatus = BMM050_SetSoftReset();
            if (!funcstatus)
            {
                MessageBox.Show("Software Reset Failed \nPlease Retry", "Error");
            }
            else
            {
                System.Threading.Thread.Sleep(50);
                InitializeParameters();
                ConvertRegData2Interpreted();

            }
        }

        /// <summary>
        /// Same flow as btnSR_Click, but for a power-on reset. Here ConvertRegData2Interpreted runs
        /// before InitializeParameters.
        /// </summary>
        private void btnPR_Click(object sender, EventArgs e)
        {

            cmbdatarate.SelectedIndex = 0x03;

            bool funcstatus = true;

            funcstatus = BMM050_SetPOReset();
            if (!funcstatus)
            {
                MessageBox.Show("Power On Reset Failed \nPlease Retry", "Error");
            }
            else
            {
                System.Threading.Thread.Sleep(50);
                ConvertRegData2Interpreted();
                InitializeParameters();
            }
        }

        /// <summary>
        /// Forces one measurement and shows the three axis values both raw and scaled by the
        /// plotter resolution. The function state is set to 0x01 first, and the read is attempted
        /// only if that transmit reports success.
        /// </summary>
        private void btnFM_Click(object sender, EventArgs e)
        {
            bool funcstatus = true;
            byte Offset = 0;
            short[] h_value = new short[6];

            // A fresh 12-byte zeroed buffer; the decode below reads only its first six bytes.
            ForceMeasurement = new byte[12];


            funcstatus = BMM050_SetFunctState(0x01);
            if (!funcstatus)
            {
                MessageBox.Show("Force Measurement Failed \nPlease Retry", "Error");
            }
            else
            {
                bool tempfuncstatus = true;
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                // b_CommandSent marks the request as outstanding, and the polling loop below waits
                // for it to clear. The transmit result is not used to end the wait.
                S_BMM050GetForce.b_CommandSent = true;
                string strBuffTx = ts_BMM050GetForceMeasurement.CommandPortion;
                byte[] msgsent = ConvertStringToByteArray(strBuffTx);
                tempfuncstatus = ProtocolHandler.M_TransmitCommandToBoard(msgsent);

                System.Threading.Thread.Sleep(100);

                // Polls every 50 ms. The counter passes 10 on the 11th iteration, so after the
                // initial 100 ms sleep the wait is about 550 ms more before b_TimeOut is set and
                // the counter is reset to 0.
                while (!S_BMM050GetForce.b_TimeOut && (true == S_BMM050GetForce.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(50);
                    S_BMM050GetForce.V_TimeOutCounter_byte++;
                    if (S_BMM050GetForce.V_TimeOutCounter_byte > 10)
                    {
                        S_BMM050GetForce.V_TimeOutCounter_byte = 0;
                        S_BMM050GetForce.b_TimeOut = true;
                    }
                }
                System.Threading.Thread.Sleep(100);
                // Each axis is two bytes, high byte first, read as a signed 16-bit value. Bytes
                // 0x01, 0x2C give 300, and 0xFF, 0x38 give -200 after the cast to short.
                Magdata[0] = (short)((ForceMeasurement[Offset] << 8) | ForceMeasurement[Offset + 1]);
                Magdata[1] = (short)((ForceMeasurement[Offset + 2] << 8) | ForceMeasurement[Offset + 3]);
                Magdata[2] = (short)((ForceMeasurement[Offset + 4] << 8) | ForceMeasurement[Offset + 5]);      


                // Raw counts are divided by Resolution_uT to get the displayed field value, which
                // is formatted with two decimals; the raw counts are shown separately as integers.
                float Mag_x1 = (Magdata[0])/ GraphComponents_BMA14x.Plotter.Resolution_uT;
				float Mag_y1 = (Magdata[1])/ GraphComponents_BMA14x.Plotter.Resolution_uT;
				float Mag_z1 = (Magdata[2])/ GraphComponents_BMA14x.Plotter.Resolution_uT;

                txtax.Text = Mag_x1.ToString(".00");
                txtay.Text = Mag_y1.ToString(".00");
                txtaz.Text = Mag_z1.ToString(".00");

                txthx.Text = Magdata[0].ToString("0");
                txthy.Text = Magdata[1].ToString("0");
                txthz.Text = Magdata[2].ToString("0");
            }
        }

        /// <summary>
        /// Clamps the high threshold to -768..762 and rounds other values up to a multiple of 6
        /// before sending it with type 0. Both limits are themselves multiples of 6, since 762 =
        /// 127 × 6 and -768 = -128 × 6. The failure message appears only if the transmit reports
        /// failure.
        /// </summary>
        public void nThHigh_ValueChanged(object sender, EventArgs e)
        {


            // HighThreshold Value  
            if (nThHigh.Value >= 763)
            {
                nThHigh.Value = 762;
            }
            else if (nThHigh.Value <= -768)
            {
                nThHigh.Value = -768;
            }
            else if (nThHigh.Value % 6 != 00)
            {

                // Math.Ceiling rounds toward positive infinity for negative values too. An input
                // of 10 becomes ceil(1.67) × 6 = 12, while -10 becomes ceil(-1.67) × 6 = -6.
                nThHigh.Value = Math.Ceiling(nThHigh.Value / 6) * 6;


            }



            // The cast truncates, but the value is already a whole multiple of 6 or a clamp limit
            // at this point.
            int stThHigh_h = ((int)(nThHigh.Value));

            bool funcstatus = true;

            funcstatus = BMM050_SetThreshold(0x00, stThHigh_h);

            if (!funcstatus)
            {
                MessageBox.Show("High Threshold Selection Failed \nPlease Retry", "Error");
            }

        }
        /// <summary>
        /// Same clamping and 6-step rounding as nThHigh_ValueChanged, sent with threshold type 1.
        /// For example, 761 rounds up to 762 and 800 is clamped to 762.
        /// </summary>
        public void nThLow_ValueChanged(object sender, EventArgs e)
        {


            // LowThreshold Value           
            if (nThLow.Value >= 763)
            {
                nThLow.Value = 762;
            }
            else if (nThLow.Value <= -768)
            {
                nThLow.Value = -768;
            }
            else if (nThLow.Value % 6 != 00)
            {

                nThLow.Value = Math.Ceiling(nThLow.Value / 6) * 6;


            }


            int stThLow_h = ((int)(nThLow.Value));

            bool funcstatus = true;

            funcstatus = BMM050_SetThreshold(0x01, stThLow_h);

            if (!funcstatus)
            {
                MessageBox.Show("Low Threshold Selection Failed \nPlease Retry", "Error");
            }

              
        }

        private void checkBox16_Click(object sender, EventArgs e)
        {

        }
    }
}
