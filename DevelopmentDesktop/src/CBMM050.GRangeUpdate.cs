#region BMM050 namespace!
namespace DevelopmentDesktop
{
    using System;
    using System.Windows.Forms;
    /// <summary>
    /// Description of BMM050.
    /// </summary>
    public partial class CBMM050: CSensor
    {
        #region PUBLIC Methods
        /// <summary>
        /// Fits the Y axis of the live plot to GRange and the unit chosen in cbYAxisUnits, for the
        /// sensor family in strSID and, for BMC050ID, the value of ChipId. Whatever matched, the
        /// tail of the method always pushes the range to the plotter and its channels and then
        /// resets and restarts all three plotters, so a call here also restarts the plots.
        /// </summary>
        private void UpdateGRangeBMM050()
        {
          
            M_Navigation_Clear();       // Clear RawData from previous readout
            
            // The strSID checks below are separate if statements rather than else-if. Each block
            // runs when its ID matches, and the common tail at the end runs in every case. A
            // ChipId with no case here changes neither the unit nor the numeric range.
            if (strSID == BMC050ID)
            {
                 switch (ChipId) 
                 {
                     // '12'  : BMC050, '11': BMC050_ES 
                     // '02'  : BMC150, '13' : BMC150_ES 
                     // '221 : BMC056 
                    case 12:
                        // bManuallyChanged stays true until the end of the method, so
                        // chklatch_CheckedChanged returns at once during this update and sends no
                        // latch command to the board. It is cleared at the very end, after the
                        // plotters restart.
                        bManuallyChanged = true;
                        switch (cbYAxisUnits.SelectedIndex)
                        {
                            //  Case 0 - Change to "g" and update the Plotter settings
                            case 0:
                                eYAxisUnits = te_YAxisUnits.g;
                                // A GRange other than 2, 4, 8 or 16 matches no branch, so the
                                // previous Y limits stay in place while the unit still changes.
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 1 - Change to  to meter per second and update the Plotter
                            case 1:
                                eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 2 - Change to LSB and fix at 10 bits
                            case 2:
                                eYAxisUnits = te_YAxisUnits.LSB;
                                // In raw counts one range, G_ALL, serves every measuring range,
                                // because the count span does not depend on the g setting.
                                ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Default - Change to "g" and update the Plotter
                            default:
                                eYAxisUnits = te_YAxisUnits.g;
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                break;
                        }

                        // Limits are read back from nYMin and nYMax after ChangeYMinYMaxProperties
                        // has adjusted them. Convert.ToSingle narrows the decimal to float for the
                        // plotter.
                        BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                        BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                        BMMAccXX_Plotter.V_bUpdateYAxis = true;
                        // If stop button is not enabled, then UpdatePlotDisplay
                        if ((!btnStop.Enabled) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
                        {
                            BMMAccXX_Plotter.UpdateDisplay();
                            BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        }
                        break;

                    case 11:
                        bManuallyChanged = true;
                        switch (cbYAxisUnits.SelectedIndex)
                        {
                            //  Case 0 - Change to "g" and update the Plotter settings
                            case 0:
                                eYAxisUnits = te_YAxisUnits.g;
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 1 - Change to  to meter per second and update the Plotter
                            case 1:
                                eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 2 - Change to LSB and fix at 10 bits
                            case 2:
                                eYAxisUnits = te_YAxisUnits.LSB;
                                ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Default - Change to "g" and update the Plotter
                            default:
                                eYAxisUnits = te_YAxisUnits.g;
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                break;
                        }

                        BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                        BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                        BMMAccXX_Plotter.V_bUpdateYAxis = true;
                        // If stop button is not enabled, then UpdatePlotDisplay
                        if ((!btnStop.Enabled) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
                        {
                            BMMAccXX_Plotter.UpdateDisplay();
                            BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        }
                    break;

                    case 2:
                        // This variant rewrites the nYMax and nYMin limits itself instead of
                        // relying only on ChangeYMinYMaxProperties, and it raises bMinMaxModified
                        // while doing so. It does not set bManuallyChanged, and its redraw
                        // condition below is narrower than for the other chips.
                        bMinMaxModified = true;
                        switch (cbYAxisUnits.SelectedIndex)
                        {
                            //  Case 0 - Change to "g" and update the Plotter settings
                            case 0:
                                eYAxisUnits = te_YAxisUnits.g;
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);

                                    // Bounds are assigned before Value, so the new value lies
                                    // within them. The NumericUpDown control throws if Value is
                                    // outside Minimum and Maximum. In each range nYMax cannot drop
                                    // below the negated range plus one step, and nYMin cannot rise
                                    // above the range minus one step. For 2 g, nYMax is limited to
                                    // -1.80 through 2.00 and nYMin to -2.00 through 1.80, which
                                    // leaves room for at least one 0.20 increment between them.
                                    nYMax.Maximum = 2.00m;
                                    nYMax.Minimum = -1.80m;
                                    nYMax.Value = 2.00m;
                                    nYMax.Increment = 0.20m;
                                    nYMax.DecimalPlaces = 2;
                                    nYMin.Maximum = 1.80m;
                                    nYMin.Minimum = -2.00m;
                                    nYMin.Value = -2.00m;
                                    nYMin.Increment = 0.20m;
                                    nYMin.DecimalPlaces = 2;
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);

                                    // The same pattern for 4 g: nYMax covers -3.80 through 4.00,
                                    // and nYMin covers -4.00 through 3.80.
                                    nYMax.Maximum = 4.00m;
                                    nYMax.Minimum = -3.80m;
                                    nYMax.Value = 4.00m;
                                    nYMax.Increment = 0.20m;
                                    nYMax.DecimalPlaces = 2;
                                    nYMin.Maximum = 3.80m;
                                    nYMin.Minimum = -4.00m;
                                    nYMin.Value = -4.00m;
                                    nYMin.Increment = 0.20m;
                                    nYMin.DecimalPlaces = 2;
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);

                                    // The same pattern for 8 g: nYMax covers -7.80 through 8.00,
                                    // and nYMin covers -8.00 through 7.80.
                                    nYMax.Maximum = 8.00m;
                                    nYMax.Minimum = -7.80m;
                                    nYMax.Value = 8.00m;
                                    nYMax.Increment = 0.20m;
                                    nYMax.DecimalPlaces = 2;
                                    nYMin.Maximum = 7.80m;
                                    nYMin.Minimum = -8.00m;
                                    nYMin.Value = -8.00m;
                                    nYMin.Increment = 0.20m;
                                    nYMin.DecimalPlaces = 2;
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 1 - Change to  to meter per second and update the Plotter
                            case 1:
                                eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    // In m/s² the span is the g range times ten, rounded to whole
                                    // numbers: 20, 40 and 80. The 0.20 step is kept, so for 2 g
                                    // nYMax covers -19.80 through 20.00. Unlike the g case,
                                    // ChangeYMinYMaxProperties is not called here.
                                    nYMax.Maximum = 20.00m;
                                    nYMax.Minimum = -19.80m;
                                    nYMax.Value = 20.00m;
                                    nYMax.DecimalPlaces = 2;
                                    nYMax.Increment = 0.20m;
                                    nYMin.Maximum = 19.80m;
                                    nYMin.Minimum = -20.00m;
                                    nYMin.Value = -20.00m;
                                    nYMin.DecimalPlaces = 2;
                                    nYMin.Increment = 0.20m;
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    nYMax.Maximum = 40.00m;
                                    nYMax.Minimum = -39.80m;
                                    nYMax.Value = 40.00m;
                                    nYMax.DecimalPlaces = 2;
                                    nYMax.Increment = 0.20m;
                                    nYMin.Maximum = 39.80m;
                                    nYMin.Minimum = -40.00m;
                                    nYMin.Value = -40.00m;
                                    nYMin.DecimalPlaces = 2;
                                    nYMin.Increment = 0.20m;
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    nYMax.Maximum = 80.00m;
                                    nYMax.Minimum = -79.80m;
                                    nYMax.Value = 80.00m;
                                    nYMax.DecimalPlaces = 2;
                                    nYMax.Increment = 0.20m;
                                    nYMin.Maximum = 79.80m;
                                    nYMin.Minimum = -80.00m;
                                    nYMin.Value = -80.00m;
                                    nYMin.DecimalPlaces = 2;
                                    nYMin.Increment = 0.20m;
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 2 - Change to LSB and fix at 10 bits
                            case 2:
                                eYAxisUnits = te_YAxisUnits.LSB;
                                // Raw counts span ±512, which is half of the 1024 codes of a
                                // 10-bit value, moved in steps of 16. That step matches the 16
                                // LSB/g named in the comments above. nYMax stops one step short of
                                // the lowest value at -496, and nYMin stops one step short of the
                                // highest at 496.
                                nYMax.Maximum = 512m;
                                nYMax.Minimum = -496m;
                                nYMax.Value = 512m;
                                nYMax.DecimalPlaces = 0;
                                nYMax.Increment = 16m;
                                nYMin.Maximum = 496m;
                                nYMin.Minimum = -512m;
                                nYMin.Value = -512m;
                                nYMin.DecimalPlaces = 0;
                                nYMin.Increment = 16m;
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Default - Change to "g" and update the Plotter
                            default:
                                eYAxisUnits = te_YAxisUnits.g;
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                break;
                        }
                        // bMinMaxModified is true only while the numeric limits above are
                        // rewritten.
                        bMinMaxModified = false;

                        BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                        BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                        BMMAccXX_Plotter.V_bUpdateYAxis = true;
                        // For this chip the plots are redrawn at once only when btnStop is
                        // disabled. The other branches also redraw when TimePerDiv is 600000 or
                        // 3600000.
                        if (!btnStop.Enabled)
                        {
                            BMMAccXX_Plotter.UpdateDisplay();
                            BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        }
                        break;

                        // For this chip bMinMaxModified, not bManuallyChanged, is raised, and it
                        // is raised and lowered inside each unit case. The default case leaves it
                        // untouched.
                        case 221:
                        switch (cbYAxisUnits.SelectedIndex)
                        {
                        //  Case 0 - Change to "g" and update the Plotter settings
                        case 0:
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.g;
                            if (GRange == 2)
                            {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                            }
                            else if (GRange == 4)
                            {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                            }
                            else if (GRange == 8)
                            {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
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

                        //  Case 1 - Change to  to meter per second and update the Plotter
                        case 1:
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                            if (GRange == 2)
                            {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 4)
                            {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                            }
                            else if (GRange == 8)
                            {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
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

                        //  Case 2 - Change to LSB and fix at 10 bits
                        case 2:
                            bMinMaxModified = true;
                            eYAxisUnits = te_YAxisUnits.LSB;
                            ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                            BMMAccXX_Plotter.GraduationsY = 8;
                            bMinMaxModified = false;
                            break;

                        //  Default - Change to "g" and update the Plotter
                        default:
                            eYAxisUnits = te_YAxisUnits.g;
                            BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                            break;
                    }

                        BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                        BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                        BMMAccXX_Plotter.V_bUpdateYAxis = true;
                        // If stop button is not enabled, then UpdatePlotDisplay
                        if ((!btnStop.Enabled) || (TimePerDiv == 600000) || (TimePerDiv == 3600000) || (ReadOutRateInHz <= 4))
                        {
                            BMMAccXX_Plotter.UpdateDisplay();
                            BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        };

                        break;

                    case 13:
                        bManuallyChanged = true;
                        switch (cbYAxisUnits.SelectedIndex)
                        {
                            //  Case 0 - Change to "g" and update the Plotter settings
                            case 0:
                                eYAxisUnits = te_YAxisUnits.g;
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 1 - Change to  to meter per second and update the Plotter
                            case 1:
                                eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                                if (GRange==2)
                                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                                }
                                else if (GRange==4)
                                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                                }
                                else if(GRange == 8)
                                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                                }
                                else if (GRange == 16)
                                {
                                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                                }

                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Case 2 - Change to LSB and fix at 10 bits
                            case 2:
                                eYAxisUnits = te_YAxisUnits.LSB;
                                ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                                BMMAccXX_Plotter.GraduationsY = 8;
                                break;

                                //  Default - Change to "g" and update the Plotter
                            default:
                                eYAxisUnits = te_YAxisUnits.g;
                                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                                break;
                        }

                        BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                        BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                        BMMAccXX_Plotter.V_bUpdateYAxis = true;
                        // If stop button is not enabled, then UpdatePlotDisplay
                        if ((!btnStop.Enabled) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
                        {
                            BMMAccXX_Plotter.UpdateDisplay();
                            BMMAccXX_Plotter_Intr1.UpdateDisplay();
                        }

                        break;
                }
            }
            // This block may run in the same call as another one; an ID matching more than one
            // check would apply both, and the last one wins.
            if ((strSID == BMC050EID) ||(strSID == BMC022EID))
            {
                bManuallyChanged = true;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    //  Case 0 - Change to "g" and update the Plotter settings
                    case 0:
                        eYAxisUnits = te_YAxisUnits.g;
                if (GRange==2)
                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                }
                else if (GRange==4)
                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                }
                else if(GRange == 8)
                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                }
                else if (GRange == 16)
                {
                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                }

                    BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                    BMMAccXX_Plotter.GraduationsY = 8;
                    break;

               //  Case 1 - Change to  to meter per second and update the Plotter
            case 1:
                eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                if (GRange==2)
                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                }
                else if (GRange==4)
                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                }
                else if(GRange == 8)
                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                }
                else if (GRange == 16)
                {
                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                }

                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                BMMAccXX_Plotter.GraduationsY = 8;
                break;

               //  Case 2 - Change to LSB and fix at 10 bits
            case 2:
                eYAxisUnits = te_YAxisUnits.LSB;
                ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                BMMAccXX_Plotter.GraduationsY = 8;
                break;

                //  Default - Change to "g" and update the Plotter
            default:
                eYAxisUnits = te_YAxisUnits.g;
                BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                break;
        }

        BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
        BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
        BMMAccXX_Plotter.V_bUpdateYAxis = true;
        // If stop button is not enabled, then UpdatePlotDisplay
        if ((!btnStop.Enabled) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
        {
            BMMAccXX_Plotter.UpdateDisplay();
            BMMAccXX_Plotter_Intr1.UpdateDisplay();
        }
            }
            if (strSID == BMC056ID)
            {
                bManuallyChanged = true;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    //  Case 0 - Change to "g" and update the Plotter settings
                    case 0:
                        eYAxisUnits = te_YAxisUnits.g;
                if (GRange==2)
                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.g);
                }
                else if (GRange==4)
                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.g);
                }
                else if(GRange == 8)
                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.g);
                }
                else if (GRange == 16)
                {
                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.g);
                }

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        break;

                        //  Case 1 - Change to  to meter per second and update the Plotter
                    case 1:
                        eYAxisUnits = te_YAxisUnits.MeterPerSec2;
                if (GRange==2)
                {   // 19.6 is 2g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_2, te_YAxisUnits.MeterPerSec2);
                }
                else if (GRange==4)
                {   // 39.2 is 4g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_4, te_YAxisUnits.MeterPerSec2);
                }
                else if(GRange == 8)
                {   // 78.4 is 8g for a 10bit sensor 16 LSB/g: 
                    ChangeYMinYMaxProperties(te_GRange.G_8, te_YAxisUnits.MeterPerSec2);
                }
                else if (GRange == 16)
                {
                    ChangeYMinYMaxProperties(te_GRange.G_16, te_YAxisUnits.MeterPerSec2);
                }

                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.MeterPerSec2;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        break;

                        //  Case 2 - Change to LSB and fix at 10 bits
                    case 2:
                        eYAxisUnits = te_YAxisUnits.LSB;
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.LSB;
                        BMMAccXX_Plotter.GraduationsY = 8;
                        break;

                        //  Default - Change to "g" and update the Plotter
                    default:
                        eYAxisUnits = te_YAxisUnits.g;
                        BMMAccXX_Plotter.eYUnit = GraphComponents_BMA250.Plotter.te_YAxisUnits.g;
                        break;
                }

                BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                BMMAccXX_Plotter.V_bUpdateYAxis = true;
                // If stop button is not enabled, then UpdatePlotDisplay
                if ((!btnStop.Enabled) || (TimePerDiv == 600000) || (TimePerDiv == 3600000))
                {
                    BMMAccXX_Plotter.UpdateDisplay();
                    BMMAccXX_Plotter_Intr1.UpdateDisplay();
                }
            }
            //  Update Plotter with new Range 
            BMMAccXX_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMMAccXX_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMMAccXX_Plotter.GRange = GRange;
            foreach (GraphComponents_BMA250.Channel chnPlotterChannel in BMMAccXX_Plotter.Channels)
            {
                chnPlotterChannel.GRange = GRange;
            }
            BMMAccXX_Plotter.V_bUpdateYAxis = true;
            // All three plotters are redrawn here unconditionally, even if a branch above already
            // redrew two of them.
            BMMAccXX_Plotter.UpdateDisplay();
            BMMAccXX_Plotter_Intr1.UpdateDisplay();
            BMMAccXX_Plotter_Intr2.UpdateDisplay();
           // Reset and Start the plotters
            BMMAccXX_Plotter.Reset();  
            GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
            BMMAccXX_Plotter.Start();
            BMMAccXX_Plotter_Intr1.Reset();
            BMMAccXX_Plotter_Intr1.Start();
            BMMAccXX_Plotter_Intr2.Reset();
            BMMAccXX_Plotter_Intr2.Start();
            // From here on checkbox events are handled normally again.
            bManuallyChanged = false;
        }

        /// <summary>
        /// Sends the latch setting from chklatch to the board. It does nothing while
        /// UpdateGRangeBMM050 has bManuallyChanged raised.
        /// </summary>
        private void chklatch_CheckedChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return;

            // For some reason, they locked the LATCH and set the INT_RST to 1 all the time.
            // Since not real reason is given for this, I prefer to modify as they had before.

            // Selecting latch bit must take effect only when data acquisition is stopped.
            //     If INT EN 1 bit is set and the LATCH is enabled the interrupt must not immediately fire 
            // because with SPI bus the bit is always latched. Turning OFF interrupt and re-enabling it  
            // after 100 us pollutes the lost interrupt bit, will always be set when re-enabling the INT EN 1 bit.
            // previously the pallete wouldn't be updated to meet this.  Added somthing to update it to correctly
            //  reflect proper behavior for latched interrupts

            // Solved by validating whether we are using SPI interface for 
            // BMC050 only since there might be some changes in the future. 
            // In the future, if there is a new variant of the BMA150 then
            // the issue would have to be solved in: 
            // btnBMC050_Click(), and all the instances in which CheckBoxes are
            // checked and cb_CheckedChanged are executed. Besides, the nested if must be also validated

           if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM && btnStart.Enabled == false)
           { 
              // On E_COM with acquisition running (btnStart disabled), readout is stopped before
              // the latch command is sent. The command is then not interleaved with streaming
              // data.
              M_StopDataAcquisition();       // Solved I2C/SPI Communication error
              // A 2 ms pause on each side of the command gives the board time between the stop,
              // the command and the restart.
              System.Threading.Thread.Sleep(2);

              // A failed command only shows a message. On E_COM the readout is still restarted
              // afterwards.
              if (BMM050_SetLatchInterrupt(chklatch.Checked) == false)
              {
                  MessageBox.Show("Latch Interrupt Command Failed", "Error");
              }

              // Readout restarts with the current accelerometer and magnetometer rates, both in
              // hundreds of µs and cast to ushort. The cast wraps around if a rate exceeds 65535.
              System.Threading.Thread.Sleep(2);
              // Restart read out in case it was enabled:
              BMM050_StartReadingData((ushort)ReadOutRateInHundredsOfus, (ushort)MagReadOutRateInHundredsOfus);
           }
           else
           {
               // When acquisition is not running, or the interface is not E_COM, the command is
               // sent directly without pausing readout.
               if (BMM050_SetLatchInterrupt(chklatch.Checked) == false)
               {
               MessageBox.Show("Latch Interrupt Command Failed", "Error");
               }
           }

        }

        /// <summary>
        /// Turns interrupt signalling on or off to match chkIRQsig. bySignalingEnabled holds 1 for
        /// checked and 0 for unchecked and is passed unchanged to the board.
        /// </summary>
        private void chkIRQsig_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIRQsig.Checked)
            {
                bySignalingEnabled = 1;
            }
            else
            {
                bySignalingEnabled = 0;
            }

            // The acquisition check is made only on E_COM. On other interfaces the command is sent
            // without it.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {   
                CheckForDataAcquisition(sender, e);
            }
          

            if (BMM050_SetInterrupt(1, bySignalingEnabled) == false)
            {
               MessageBox.Show("Enable/Disable Signaling IRQ Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Clears the accelerometer samples of the previous readout.
        /// </summary>
        private void M_Navigation_Clear()
        {
            objAccRingBuffer.M_ClearBuffer();
        }
        #endregion
    }
}
#endregion
