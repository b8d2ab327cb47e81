/*
 * Turns ASCII replies from the board into sensor and board fields, and handles the accelerometer
 * range, bandwidth and operation-mode selections that reconfigure the device and the plotters.
 * Each outstanding request is tracked by a descriptor with b_CommandSent, V_TimeOutCounter_byte
 * and b_TimeOut. The code that sends a request sets b_CommandSent and polls, and
 * M_ProcessData_COM_ASCII clears the flags when the matching reply is parsed; the operation-mode
 * handler shows this hand-off in full. bManuallyChanged stops the bandwidth handler from acting
 * while a range change is in progress. A bandwidth change runs m_AssignBandwidth, then
 * BMA255_SetBandWidth, then SetPlotSettings, then SetGyroPlotSettings, and that order matters
 * because the last two share fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GraphComponents_BMA250;
using USBHIDDRIVER;

namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {
        /// <summary>
        /// Splits the reply into tokens and walks them with one index. A group keyword (BOARD,
        /// BMA255, BMG160) or the token "255" picks the branch. The next token names the field, and
        /// the tokens after it hold the values. Each branch moves iIndex past what it used. Any
        /// other token is skipped one at a time, so several replies in one string are all handled.
        /// For example, "BOARD_VDD(3300,1)" becomes BOARD, VDD, 3300, 1 and a trailing empty
        /// string. This sets V_Vdd_short to 3300 and V_VddState_byte to 1. The trailing empty token
        /// is then skipped.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(String v_abyResponse)
        {
            // Underscore, brackets, comma and colon all act as separators. Adjacent separators
            // such as ")," produce empty tokens, which fall through to the final else branch.
            char[] abyTokens = { '_', '(', ')', ',', ':' };
            String[] astrTokens = v_abyResponse.Split(abyTokens);

            int iIndex = 0;

            // Every path through the loop body either advances iIndex or breaks. A branch whose
            // parse throws stops at the token that failed, and later passes skip that token.
            while (iIndex < astrTokens.Length)
            {
                // Contains matches the keyword anywhere inside the token, not only an exact token.
                // The token after it picks which board value the reply carries.
                if (astrTokens[iIndex].Contains("BOARD"))
                {
                    iIndex++;
                    // A keyword at the very end of the reply has no field name after it, so the
                    // loop stops here instead of indexing past the array.
                    if (iIndex >= astrTokens.Length) break;

                    // A reply is only accepted while its request is still outstanding. If
                    // b_CommandSent is false, the field-name token is left in place, fails every
                    // branch on the next pass and is skipped.
                    if (astrTokens[iIndex] == "VDD" && s_BoardGetVDD.b_CommandSent)
                    {
                        iIndex++;
                        // If a value token is missing or is not a number, Convert or the array
                        // index throws and the empty catch drops the reply. The descriptor flags
                        // then stay set, so whoever is waiting runs into its own timeout. A
                        // missing value also puts iIndex past the end, which ends the loop.
                        try
                        {
                            // Board voltage values are decimal. Trim removes stray spaces or line
                            // endings around a token before conversion.
                            V_Vdd_short = Convert.ToUInt16(astrTokens[iIndex].Trim(), 10);
                            iIndex++;
                            V_VddState_byte = Convert.ToByte(astrTokens[iIndex].Trim(), 10);
                            iIndex++;
                            // Clearing all three flags tells the polling sender that the reply has
                            // arrived. Resetting the counter and the timeout flag also leaves the
                            // descriptor ready for the next request.
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            // Same layout as the VDD reply: a decimal value followed by a decimal
                            // state byte.
                            V_VddIO_short = Convert.ToUInt16(astrTokens[iIndex].Trim(), 10);
                            iIndex++;
                            V_VddIOState_byte = Convert.ToByte(astrTokens[iIndex].Trim(), 10);
                            iIndex++;
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                }
                else if (astrTokens[iIndex].CompareTo("255") == 0)
                {
                    // For a token exactly equal to "255", the token after it is read as a decimal
                    // byte into axis. iIndex is not moved past that value, so the next pass
                    // examines the value token itself. Unless it matches a keyword, it is simply
                    // skipped. Here the whole token is compared, unlike the Contains checks.
                    iIndex++;
                    try
                    {
                        axis = Convert.ToByte(astrTokens[iIndex], 10);
                    }
                    catch
                    {

                    }
                }
                else if (astrTokens[iIndex].Contains("BMA255"))
                {
                    iIndex++;
                    // Guards the lookup of the field-name token when BMA255 is the last token.
                    if (iIndex >= astrTokens.Length) break;
                    if (astrTokens[iIndex] == "RANGE" && S_BMA255GetRange.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            // The accelerometer range reply is decimal, for example "3" gives 3.
                            // MODE, REG and IMAGE replies for this sensor are hexadecimal.
                            STRange = Convert.ToByte(astrTokens[iIndex].Trim(), 10);
                            iIndex++;
                            S_BMA255GetRange.b_CommandSent = false;
                            S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                            S_BMA255GetRange.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "BW" && S_BMA255GetBandWidth.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            STBandWidth = Convert.ToByte(astrTokens[iIndex].Trim(), 10);
                            // The bandwidth value is also stored in BMA255FIFORESPONSE, so both
                            // fields hold the same byte after a successful BW reply.
                            BMA255FIFORESPONSE = STBandWidth;
                            iIndex++;
                            S_BMA255GetBandWidth.b_CommandSent = false;
                            S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMA255GetBandWidth.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "MODE" && S_BMA255GetMode.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            // The mode is hexadecimal, so "1A" becomes 26.
                            // cbAccelOpmode_SelectionChangeCommitted compares this value with the
                            // mode it requested.
                            STMode = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            S_BMA255GetMode.b_CommandSent = false;
                            S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                            S_BMA255GetMode.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "REG" && S_BMA255GetREGCommand.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            // A register reply has two hexadecimal tokens, address first and data
                            // second. Both must parse before the request is marked answered.
                            BMA255RegAddress = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            BMA255RegData = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            S_BMA255GetREGCommand.b_CommandSent = false;
                            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA255GetREGCommand.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "IMAGE0" && S_BMA255GetIMAGE0Command.b_CommandSent)
                    {
                        iIndex++;
                        int i = 0;
                        try
                        {
                            // The IMAGE0 token is one unbroken hex string read two characters per
                            // byte. 13 bytes need 26 characters, and "0AFF…" gives BMA255Image0[0]
                            // = 0x0A and [1] = 0xFF. If the string is shorter, Substring throws
                            // partway through. The bytes already written stay in the array, but
                            // the request is not marked answered.
                            for (i = 0; i < 13; i++)
                            {
                                BMA255Image0[i] = Convert.ToByte(astrTokens[iIndex].Substring((i) * 2, 2).Trim(), 16);
                            }
                            iIndex++;
                            S_BMA255GetIMAGE0Command.b_CommandSent = false;
                            S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE0Command.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "IMAGE1" && S_BMA255GetIMAGE1Command.b_CommandSent)
                    {
                        iIndex++;
                        int i = 0;
                        try
                        {
                            // IMAGE1 is read the same way but holds 20 bytes, so it needs at least
                            // 40 hex characters.
                            for (i = 0; i < 20; i++)
                            {
                                BMA255Image1[i] = Convert.ToByte(astrTokens[iIndex].Substring((i) * 2, 2).Trim(), 16);
                            }
                            iIndex++;
                            S_BMA255GetIMAGE1Command.b_CommandSent = false;
                            S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE1Command.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "IMAGE2" && S_BMA255GetIMAGE2Command.b_CommandSent)
                    {
                        iIndex++;
                        int i = 0;
                        try
                        {
                            // IMAGE2 also holds 20 bytes, 40 hex characters.
                            for (i = 0; i < 20; i++)
                            {
                                BMA255Image2[i] = Convert.ToByte(astrTokens[iIndex].Substring((i) * 2, 2).Trim(), 16);
                            }
                            iIndex++;
                            S_BMA255GetIMAGE2Command.b_CommandSent = false;
                            S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE2Command.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "IMAGE3" && S_BMA255GetIMAGE3Command.b_CommandSent)
                    {
                        iIndex++;
                        int i = 0;
                        try
                        {
                            // IMAGE3 holds 11 bytes, so it needs 22 hex characters.
                            for (i = 0; i < 11; i++)
                            {
                                BMA255Image3[i] = Convert.ToByte(astrTokens[iIndex].Substring((i) * 2, 2).Trim(), 16);
                            }
                            iIndex++;
                            S_BMA255GetIMAGE3Command.b_CommandSent = false;
                            S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                }
                else if (astrTokens[iIndex].Contains("BMG160"))
                {
                    iIndex++;
                    // Guards the lookup of the field-name token when BMG160 is the last token.
                    if (iIndex >= astrTokens.Length) break;
                    if (astrTokens[iIndex] == "BANDWIDTH" && S_BMG160GetBandWidth.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            // Every gyroscope value is parsed as hexadecimal, including bandwidth
                            // and range. The accelerometer range and bandwidth are parsed as
                            // decimal.
                            Gyro_Bandwidth = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            S_BMG160GetBandWidth.b_CommandSent = false;
                            S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMG160GetBandWidth.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "RANGE" && S_BMG160GetRange.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            Gyro_Range = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            S_BMG160GetRange.b_CommandSent = false;
                            S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                            S_BMG160GetRange.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "REG" && S_BMG160GetREGCommand.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            // Register address then data, both hexadecimal, as in the BMA255 REG
                            // reply.
                            BMG160RegAddress = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            BMG160RegData = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            S_BMG160GetREGCommand.b_CommandSent = false;
                            S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMG160GetREGCommand.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                    else if (astrTokens[iIndex] == "MODE" && S_BMG160GetOperationMode.b_CommandSent)
                    {
                        iIndex++;
                        try
                        {
                            // The gyroscope operation mode goes into SGMode, separate from STMode
                            // used for the accelerometer.
                            SGMode = Convert.ToByte(astrTokens[iIndex].Trim(), 16);
                            iIndex++;
                            S_BMG160GetOperationMode.b_CommandSent = false;
                            S_BMG160GetOperationMode.V_TimeOutCounter_byte = 0;
                            S_BMG160GetOperationMode.b_TimeOut = false;
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    // Tokens that match no branch are skipped one at a time, which also covers
                    // empty tokens and value tokens left behind by the "255" branch.
                    iIndex++;
                }
            }
        }

        /// <summary>
        /// A disabled Start button is taken to mean acquisition is running. In that case the Stop
        /// handler is run, so the device is not reconfigured while data is streaming.
        /// </summary>
        private void CheckForDataAcquisition(Object sender, EventArgs e)
        {
            if (btnStart.Enabled == false)
                btnStop_Click(sender, e);
        }

        /// <summary>
        /// Applies a new accelerometer range. It maps the combo index to GRange and a device range
        /// value and sends that value. On success it rebuilds the Y-axis limits and restarts all
        /// three accelerometer plotters. Samples already buffered were taken at the old scale, so
        /// the ring buffer is cleared first.
        /// </summary>
        private void cbAccelRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Clear the Queue and Plotting Settings
            objAccRingBuffer.M_ClearBuffer();
            // bManuallyChanged blocks the bandwidth handler while a range change is in progress.
            // It is reset when the range change ends, whether it succeeds or fails.
            bManuallyChanged = true;
            // prevGValue keeps the range that was in force before this change. The condition only
            // skips assigning a value it already holds.
            if (prevGValue != GRange)
                prevGValue = GRange;
            // The combo index must follow te_GRange order. Selecting the G_8 entry gives GRange =
            // 8 and te_BMA255Range.G8. Any index not listed falls back to 2 g.
            switch (cbAccelRange.SelectedIndex)
            {
                case (int)te_GRange.G_2:
                    GRange = 2;
                    e_Range_sxr = te_BMA255Range.G2;
                    break;
                case (int)te_GRange.G_4:
                    e_Range_sxr = te_BMA255Range.G4;
                    GRange = 4;
                    break;
                case (int)te_GRange.G_8:
                    GRange = 8;
                    e_Range_sxr = te_BMA255Range.G8;
                    break;
                case (int)te_GRange.G_16:
                    GRange = 16;
                    e_Range_sxr = te_BMA255Range.G16;
                    break;
                default:
                    GRange = 2;
                    e_Range_sxr = te_BMA255Range.G2;
                    break;
            }
            // Stopping acquisition before sending the range is only done on the COM interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                //  Check if Data Acquisition is in progresss
                CheckForDataAcquisition(sender, e);
            }

            //Calling the Range function
            if (!BMA255_SetRange(e_Range_sxr))
            {
                // The flag is cleared before the message box, so the bandwidth handler is usable
                // again even though the range was not applied.
                bManuallyChanged = false;
                MessageBox.Show("Range Selection Failed \nPlease retry", "Error");
            }
            else
            {
                // In LSB units the limits come from the G_ALL row of A_YMaxYMin, after
                // AssignYMaxYMinConstants has filled it. In other units the row for the selected
                // range is used.
                if (eYAxisUnits == te_YAxisUnits.LSB)
                {
                    AssignYMaxYMinConstants();
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, eYAxisUnits);
                }
                else
                {
                    // Casts the combo index straight to te_GRange, which relies on the same index
                    // order as the switch above.
                    ChangeYMinYMaxProperties((te_GRange)(cbAccelRange.SelectedIndex), eYAxisUnits);
                }
                // The plotter takes its bounds from the up-down controls just updated by
                // ChangeYMinYMaxProperties.
                BMA255_Plotter.MinimumValue = Convert.ToSingle(n_AccelYMin.Value);
                BMA255_Plotter.MaximumValue = Convert.ToSingle(n_AccelYMax.Value);
                BMA255_Plotter.GRange = GRange;
                // GRange is pushed to the plotter and to each of its channels, so every trace uses
                // the new scale.
                foreach (Channel c in BMA255_Plotter.Channels)
                {
                    c.GRange = GRange;
                }
                BMA255_Plotter.V_bUpdateYAxis = true;
                BMA255_Plotter.UpdateDisplay();
                BMA255_Plotter_Intr1.UpdateDisplay();
                BMA255_Plotter_Intr2.UpdateDisplay();
                // Clearing before and after the 500 ms pause also throws away samples that arrive
                // during the pause at the old range.
                objAccRingBuffer.M_ClearBuffer();
                Thread.Sleep(500);
                objAccRingBuffer.M_ClearBuffer();
                // Resets the shared Gridline state before the plotter is reset and started again.
                Gridline.bFirstTime = true;
                BMA255_Plotter.Reset();
                Gridline.V_stInitialOffset = 0.0f;
                BMA255_Plotter.Start();
                BMA255_Plotter_Intr1.Reset();
                BMA255_Plotter_Intr1.Start();
                BMA255_Plotter_Intr2.Reset();
                BMA255_Plotter_Intr2.Start();
                // Clears the flag only after the plotters have restarted, so no bandwidth change
                // runs in the middle of the range change.
                bManuallyChanged = false;
            }
        }
        /// <summary>
        /// Applies a new accelerometer bandwidth and updates the sample timing of both the
        /// accelerometer and gyroscope plots. It does nothing while a range change holds
        /// bManuallyChanged.
        /// </summary>
        private void cbAccelBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning here ignores bandwidth selection events raised while the range handler is
            // running.
            if (bManuallyChanged == true)
                return;
            // Fills e_Bandwidth_sxr and e_ActualBandwidth from the combo index, so the command
            // below and the plot settings use the same selection.
            m_AssignBandwidth();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                //  Check if Data Acquisition is in progresss
                CheckForDataAcquisition(sender, e);
            }
            // The plot settings use e_ActualBandwidth, not the requested value. On COM these can
            // differ (see m_AssignBandwidth).
            if (BMA255_SetBandWidth(e_Bandwidth_sxr))
            {
                //Setting the plotting settings
                SetPlotSettings(this.e_ActualBandwidth, this.e_TimePerDiv);
                // Must run after SetPlotSettings, because the gyroscope plot rate divides by
                // NoOfSamplesToPlot, which SetPlotSettings assigns.
                SetGyroPlotSettings(this.e_ActualBandwidth, this.e_TimePerDiv);
            }
            else
            {
                // On failure the plotters are not restarted and the plot settings stay as they
                // were.
                MessageBox.Show("Bandwidth Selection failed \nPlease Retry", "Error");
                return;
            }
            // Unlike the other two plotters, the main plotter is started here without a Reset.
            BMA255_Plotter.Start();
            BMA255_Plotter_Intr1.Reset();
            BMA255_Plotter_Intr1.Start();
            BMA255_Plotter_Intr2.Reset();
            BMA255_Plotter_Intr2.Start();
        }
        /// <summary>
        /// Loads limits, value, step and decimal places for both Y-axis up-down controls from
        /// A_YMaxYMin. The table is indexed by range row, unit and property.
        /// </summary>
        private void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // Maximum and Minimum are set before Value, so Value is checked against the new
            // bounds. A NumericUpDown throws ArgumentOutOfRangeException for a Value outside its
            // range.
            n_AccelYMax.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMax_Maximum];
            n_AccelYMax.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMax_Minimum];
            n_AccelYMax.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMax_Value];
            // YMax and YMin take their Increment and DecimalPlaces from the same table entries, so
            // both controls always step alike.
            n_AccelYMax.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            n_AccelYMax.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
            //for ymin
            n_AccelYMin.Maximum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMin_Maximum];
            n_AccelYMin.Minimum = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMin_Minimum];
            n_AccelYMin.Value = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMin_Value];
            n_AccelYMin.Increment = (decimal)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            n_AccelYMin.DecimalPlaces = (int)A_YMaxYMin[(int)e_GRange, (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
        }
        /// <summary>
        /// Gyroscope version of ChangeYMinYMaxProperties. It reads A_GYMaxYMin by gyroscope range
        /// and unit and sets bounds before values in the same order.
        /// </summary>
        private void ChangeYMinYMaxProperties_Gyro(te_GyroRange e_GRange, te_GyroYAxisUnits eGyroYAxisUnits)
        {
            //for ymax
            n_GyroYMax.Maximum = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMax_Maximum];
            n_GyroYMax.Minimum = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMax_Minimum];
            n_GyroYMax.Value = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMax_Value];
            n_GyroYMax.Increment = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            n_GyroYMax.DecimalPlaces = (int)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
            //for ymin
            n_GyroYMin.Maximum = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMin_Maximum];
            n_GyroYMin.Minimum = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMin_Minimum];
            n_GyroYMin.Value = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMin_Value];
            n_GyroYMin.Increment = (decimal)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            n_GyroYMin.DecimalPlaces = (int)A_GYMaxYMin[(int)e_GRange, (int)eGyroYAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
        }
        /// <summary>
        /// Looks up refresh period and sample counts in a_dGraphParam, indexed by bandwidth,
        /// time-per-division and parameter. It then sets each accelerometer plotter's time per
        /// plotted sample.
        /// </summary>
        private void SetPlotSettings(te_BMA255Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_RefreshRateInMs];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_NoOfSamplesToWaitFor];
            NoOfSamplesToPlot = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_NoOfSamplesToPlot];
            // Refresh period divided by samples per refresh. A row with 100 ms and 50 samples
            // gives 2.0 per sample. Because this is float division, a zero sample count gives
            // infinity instead of an exception.
            BMA255_Plotter.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
            BMA255_Plotter_Intr1.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
            BMA255_Plotter_Intr2.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
        }
        /// <summary>
        /// Reads the gyroscope table using the accelerometer bandwidth enum as the row index. It
        /// sets the gyroscope sample counts and plot rates. RefreshRateInMs is shared with
        /// SetPlotSettings, so after this call it holds the gyroscope table's value.
        /// </summary>
        private void SetGyroPlotSettings(te_BMA255Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dgyrographparam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_RefreshRateInMs];
            NoOfSamplesToWaitFor_Gyro = (int)a_dgyrographparam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_NoOfSamplesToWaitFor];
            iNoOfSamplesToPlot_Gyro = (int)a_dgyrographparam[(int)e_ActualBandwidth, (int)e_TimePerDiv, (int)te_GraphParam.E_NoOfSamplesToPlot];
            // The divisor is NoOfSamplesToPlot, the field set by SetPlotSettings, not
            // iNoOfSamplesToPlot_Gyro read just above.
            BMG160_Plotter.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
            BMG160_Plotter_Intr1.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
            BMG160_Plotter_Intr2.PlotRate = (float)((float)RefreshRateInMs / ((float)NoOfSamplesToPlot));
        }
        /// <summary>
        /// Converts the bandwidth combo index into the value sent to the device, the readout rate
        /// and the table row used for plotting. ReadOutRateInHz is twice the bandwidth, and
        /// ReadOutRateInHundredsOfus is that rate's period in 100 µs units. For example, 62.5 Hz
        /// bandwidth gives 125 Hz, a period of 8 ms, which is 80.
        /// </summary>
        public void m_AssignBandwidth()
        {
            switch (cbAccelBandwidth.SelectedIndex)
            {
                case (int)te_BMA255Bandwidth.BW781:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW781;
                    Global.TempAccBw = 7.81;
                    // 15.63 Hz has a period of about 64 ms, which is 640 in 100 µs units.
                    ReadOutRateInHz = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth = te_BMA255Bandwidth.BW781;
                    break;
                case (int)te_BMA255Bandwidth.BW1563:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW1563;
                    Global.TempAccBw = 15.63;
                    ReadOutRateInHz = 31.26;
                    ReadOutRateInHundredsOfus = 320;
                    e_ActualBandwidth = te_BMA255Bandwidth.BW1563;
                    break;
                case (int)te_BMA255Bandwidth.BW3125:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW3125;
                    Global.TempAccBw = 31.25;
                    ReadOutRateInHz = 62.5;
                    ReadOutRateInHundredsOfus = 160;
                    e_ActualBandwidth = te_BMA255Bandwidth.BW3125;
                    break;
                case (int)te_BMA255Bandwidth.BW625:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW625;
                    Global.TempAccBw = 62.5;
                    ReadOutRateInHz = 125;
                    ReadOutRateInHundredsOfus = 80;
                    e_ActualBandwidth = te_BMA255Bandwidth.BW625;
                    break;
                case (int)te_BMA255Bandwidth.BW125:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW125;
                    // On COM, the 125 Hz and higher choices still send the requested bandwidth to
                    // the device. The readout rate and plot row, however, stay at the 62.5 Hz
                    // values (125 Hz, 80, BW625). Global.TempAccBw is not assigned on this path.
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 125;
                        // On the other interface the full rate is used: 250 Hz, a period of 4 ms,
                        // which is 40.
                        ReadOutRateInHz = 250;
                        ReadOutRateInHundredsOfus = 40;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW125;
                    }
                    break;
                case (int)te_BMA255Bandwidth.BW250:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW250;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 250;
                        ReadOutRateInHz = 500;
                        ReadOutRateInHundredsOfus = 20;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW250;
                    }
                    break;
                case (int)te_BMA255Bandwidth.BW500:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW500;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 500;
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 10;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW500;
                    }
                    break;
                case (int)te_BMA255Bandwidth.BW1000:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW1000;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        ReadOutRateInHz = 125;
                        ReadOutRateInHundredsOfus = 80;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW625;
                    }
                    else
                    {
                        Global.TempAccBw = 1000;
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 5;
                        e_ActualBandwidth = te_BMA255Bandwidth.BW1000;
                    }
                    break;
                // An unmatched index falls back to the lowest bandwidth. Global.TempAccBw is not
                // assigned here.
                default:
                    e_Bandwidth_sxr = te_SetBMA255Bandwidth.BW781;
                    ReadOutRateInHz = 15.63;
                    ReadOutRateInHundredsOfus = 640;
                    e_ActualBandwidth = te_BMA255Bandwidth.BW781;
                    break;
            }
        }
        /// <summary>
        /// Converts the gyroscope bandwidth combo index into the requested and actual bandwidth,
        /// which are always the same value here, plus a readout rate. Where a case assigns
        /// dGyroReadOutRateInHz twice, the later value is the one that stays, so BW220 ends at 2000
        /// and BW44 at 400.
        /// </summary>
        public void m_AssignGyroBandwidth()
        {
            switch (cbGyroBandwidth.SelectedIndex)
            {
                case (int)te_BMG160Bandwidth.BWNoFilt:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BWNoFilt;
                    dGyroReadOutRateInHz = 100;
                    // This is the only case that assigns dGyroReadOutRateInHundredsOfus. The rate
                    // itself ends at 2000.
                    dGyroReadOutRateInHundredsOfus = 100;
                    dGyroReadOutRateInHz = 2000;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BWNoFilt;
                    break;
                case (int)te_BMG160Bandwidth.BW220:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW220;
                    dGyroReadOutRateInHz = 100;
                    dGyroReadOutRateInHz = 2000;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BW220;
                    break;
                case (int)te_BMG160Bandwidth.BW110:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW110;
                    dGyroReadOutRateInHz = 100;
                    dGyroReadOutRateInHz = 1000;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BW110;
                    break;
                case (int)te_BMG160Bandwidth.BW44:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW44;
                    dGyroReadOutRateInHz = 100;
                    dGyroReadOutRateInHz = 400;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BW44;
                    break;
                case (int)te_BMG160Bandwidth.BW22:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW22;
                    dGyroReadOutRateInHz = 200;
                    dGyroReadOutRateInHz = 200;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BW22;
                    break;
                case (int)te_BMG160Bandwidth.BW11:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW11;
                    dGyroReadOutRateInHz = 100;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BW11;
                    break;
                case (int)te_BMG160Bandwidth.BW90:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW90;
                    dGyroReadOutRateInHz = 200;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BW90;
                    break;
                case (int)te_BMG160Bandwidth.BW45:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BW45;
                    dGyroReadOutRateInHz = 100;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BW45;
                    break;
                // An unmatched index falls back to the unfiltered setting at 2000 Hz.
                default:
                    e_GyroBandwidth_sxr = te_BMG160Bandwidth.BWNoFilt;
                    dGyroReadOutRateInHz = 2000;
                    e_GyroActualBandwidth = te_BMG160Bandwidth.BWNoFilt;
                    break;
            }


        }
        /// <summary>
        /// Handles a committed operation-mode choice. It first rebuilds the combo list to hold only
        /// the modes offered from the chosen mode, then sends the mode. It reads the mode back with
        /// a polled request and restarts the plotters once the device reports the requested mode.
        /// </summary>
        private void cbAccelOpmode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            #region Code for Dynamic Enabling and Disabling of the Combo Box Items

            // The list is only rebuilt when the choice differs from the last one. Picking the
            // current mode again skips straight to sending it.
            if (strPrevSelectedValue != (string)cbAccelOpmode.SelectedItem)
            {
                if ((string)cbAccelOpmode.SelectedItem == BMA255_OperModeStrgConstants.NORMAL)
                {
                    // Items.Clear also clears the selection, so each block selects the chosen mode
                    // again after refilling the list. That keeps SelectedItem equal to the same
                    // string through the later if-checks, so only one block runs.
                    cbAccelOpmode.Items.Clear();
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
                    // Leaving deep suspend for normal is recorded here. Once the device confirms
                    // the new mode, this flag triggers InitializeParameters.
                    if (strPrevSelectedValue == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
                    {
                        bPrevDeepSuspend = true;
                    }
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.NORMAL);
                }
                if ((string)cbAccelOpmode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER1)
                {
                    cbAccelOpmode.Items.Clear();
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.LOWPOWER1);
                }
                if ((string)cbAccelOpmode.SelectedItem == BMA255_OperModeStrgConstants.SUSPEND)
                {
                    cbAccelOpmode.Items.Clear();
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.SUSPEND);
                }
                // From deep suspend only normal is offered, besides staying in deep suspend.
                if ((string)cbAccelOpmode.SelectedItem == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
                {
                    cbAccelOpmode.Items.Clear();
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.DEEP_SUSPEND);
                }
                if ((string)cbAccelOpmode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER2)
                {
                    cbAccelOpmode.Items.Clear();
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.LOWPOWER2);
                }
                if ((string)cbAccelOpmode.SelectedItem == BMA255_OperModeStrgConstants.STANDBY)
                {
                    cbAccelOpmode.Items.Clear();
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbAccelOpmode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbAccelOpmode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
                    UpdateModeAndEnableDisableCtrls(te_BMA255Modes.STANDBY);
                }
                // Stores the resulting selection, which the next event compares against.
                strPrevSelectedValue = (string)cbAccelOpmode.SelectedItem;
            }
            #endregion

            // As with range and bandwidth, acquisition is stopped first, and only on the COM
            // interface.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                //  Check if Data Acquisition is in progresss
                CheckForDataAcquisition(sender, e);
            }

            // BMA255_SetMode sends e_OpMode, which this handler does not assign itself.
            if (BMA255_SetMode(e_OpMode))
            {
                bool status = true;
                String CommandString = ts_BMA255GetOperationMode.CommandPortion;
                byte[] command = ConvertStringToByteArray(CommandString);
                S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                S_BMA255GetMode.b_TimeOut = false;
                // b_CommandSent is set before transmitting, because M_ProcessData_COM_ASCII
                // ignores a MODE reply unless that flag is already true. A reply arriving before
                // the flag was set would be dropped.
                S_BMA255GetMode.b_CommandSent = true;
                status = ProtocolHandler.M_TransmitCommandToBoard(command);
                // The loop ends when the parser clears b_CommandSent or when the counter passes
                // 30. At 10 ms per pass that is 31 passes, about 310 ms plus the time spent
                // transmitting.
                while (S_BMA255GetMode.b_TimeOut == false && S_BMA255GetMode.b_CommandSent == true)
                {
                    System.Threading.Thread.Sleep(10);
                    S_BMA255GetMode.V_TimeOutCounter_byte++;
                    if (S_BMA255GetMode.V_TimeOutCounter_byte > 30)
                    {
                        S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                        S_BMA255GetMode.b_TimeOut = true;
                    }
                }
                // STMode holds the mode the device reported, parsed as hex, and must equal the
                // requested mode cast to a byte.
                if (!(STMode == (byte)e_OpMode))
                {
                    MessageBox.Show("Setting of Operation Mode Failed", "Development Desktop");
                    return;
                }
                else
                {
                    // After leaving deep suspend, InitializeParameters runs under a wait cursor,
                    // and the flag is cleared first so this happens once.
                    if (bPrevDeepSuspend == true)
                    {
                        Cursor = Cursors.WaitCursor;
                        bPrevDeepSuspend = false;
                        InitializeParameters();
                        Cursor = Cursors.Default;
                    }
                    // Restarts all three accelerometer plotters and resets the gridline offset, so
                    // plotting resumes from a fresh start in the new mode.
                    BMA255_Plotter.Reset();
                    Gridline.V_stInitialOffset = 0.0f;
                    BMA255_Plotter.Start();
                    BMA255_Plotter_Intr1.Reset();
                    BMA255_Plotter_Intr1.Start();
                    BMA255_Plotter_Intr2.Reset();
                    BMA255_Plotter_Intr2.Start();
                }

            }
            else
            {
                // Shown when the mode command itself fails. The read-back request is never sent in
                // this case.
                MessageBox.Show("Operation mode selection failed \nPlease Retry", "Error");
                return;
            }
        }
    }
}
