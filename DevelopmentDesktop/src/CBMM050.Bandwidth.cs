/*
 * Drives three parts of the accelerometer and magnetometer form: switching its graphs to sweep
 * mode, turning the bandwidth combo selection into sensor bandwidths and readout periods, and
 * recolouring the accelerometer traces. The sweep handler has to set both per-plotter flags and
 * static Gridline settings in two separate graph libraries, so their order matters.
 * m_AssignBandwidth only writes instance fields. It sets the magnetometer first, then runs a chain
 * of independent if blocks keyed on strSID and ChipId, and any block that matches overwrites what
 * earlier blocks wrote. The three colour handlers share one ColorSelector dialog and redraw at
 * once only when acquisition is stopped or the time base is very long.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Switches both accelerometer plotters and the magnetometer plotter from continuous scroll
        /// to sweep mode. For each plotter the order is: turn off scrolling, Reset, clear the
        /// gridline offset, Start, then UpdateDisplay. The offset is cleared after Reset so that
        /// the new sweep begins at the left edge.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            
                         
             // Continuous scroll is turned off on both accelerometer plotters before either is
             // reset. The static Gridline flag below is set in addition to these per-plotter
             // calls, not instead of them.
             BMMAccXX_Plotter.SetContinuousScroll(false);
                BMMAccXX_Plotter_Intr1.SetContinuousScroll(false);
                
                // Gridline.ContinuousScroll is static, so this one setting covers both
                // accelerometer plotters.
                GraphComponents_BMA250.Gridline.ContinuousScroll = false;
                // This marks sweep mode on the toggle label. The same resource is assigned again
                // after the magnetometer plotter is switched, so the final picture is the same
                // either way.
                tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;                
      
                                                            
                 // Reset runs after scrolling has been switched off, so the plotter is reset under
                 // the sweep setting rather than the scroll one.
                 BMMAccXX_Plotter.Reset();
                 // This static offset is shared by both accelerometer plotters, so it is cleared
                 // only once, before either plotter restarts.
                 GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;  
               
                // Start comes only after the shared offset is zero, so this plotter runs from an
                // offset of zero.
                BMMAccXX_Plotter.Start();
                 // This redraws right away, so the mode change shows on screen without waiting for
                 // new samples.
                 BMMAccXX_Plotter.UpdateDisplay();
                
                  // The interrupt plotter has no offset reset of its own because the static offset
                  // has already been cleared above.
                  BMMAccXX_Plotter_Intr1.Reset();
                
                // Nothing between the two accelerometer resets changes the shared offset, so this
                // plotter also starts with it at zero.
                BMMAccXX_Plotter_Intr1.Start();
                BMMAccXX_Plotter_Intr1.UpdateDisplay();
                                            
                BMM050_Plotter.SetContinuousScroll(false);
                                
                // This is the magnetometer graph library's static setting. It is separate from the
                // accelerometer setting, so it has to be cleared here as well.
                GraphComponents_BMA14x.Gridline.ContinuousScroll = false;
            
                
                tgContinuousSweep.Image = DevelopmentDesktop.Properties.Resources.Joystick_Right;
                
                                                          
                   // The magnetometer plotter is reset before its own library's offset is cleared,
                   // in the same order used for the accelerometer plotters.
                   BMM050_Plotter.Reset();
                
                // This static belongs to GraphComponents_BMA14x. Clearing the BMA250 offset
                // earlier does not reach it, so without this line the magnetometer sweep would
                // keep its old offset.
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;              
               
                
                BMM050_Plotter.Start();
                // After this redraw, all three plotters have been reset, restarted and set to
                // sweep, which is the state eScrollMode records next.
                BMM050_Plotter.UpdateDisplay();

       // eScrollMode is set only after every plotter has been restarted, so it always describes
       // the plotters' current mode.
       eScrollMode = GraphScrollMode.Sweep;
            
        }

       
        
        
        /// <summary>
        /// Re-enables the image update button and the trim register unlock menu item.
        /// </summary>
        void EnableControls()
        {
            
            btnUpdateImage.Enabled = true;
                      
             UnlocktrimRegToolStripMenuItem.Enabled = true;
                         
        }


        void DisableControls()
        {
                      
        }


        /// <summary>
        /// Maps the bandwidth combo index to a sensor bandwidth and its readout rate, first for the
        /// magnetometer and then, depending on strSID and ChipId, for the accelerometer. Each case
        /// sets the requested bandwidth (_sxr), the actual bandwidth, the rate in Hz and the
        /// readout period, and these four values must stay consistent with one another.
        /// </summary>
        private void m_AssignBandwidth()
        {
             
            // Indexes 0 to 6 are rates every interface can carry. Indexes 7 to 10 depend on the
            // connection type. Any other index, including -1 when nothing is selected, falls back
            // to the 10 Hz settings.
            switch (cmbBW.SelectedIndex)
                {

                    case 0:
                        // In every case of this method, the requested (_sxr) and actual bandwidth
                        // get the same enum value, so whenever this method writes them they agree.
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW10;
                        MagReadOutRateInHz = 10;
                        // The period is in units of 100 µs, so it equals 10000 / rate in Hz. At 10
                        // Hz that gives 10000 / 10 = 1000, which is 100 ms.
                        MagReadOutRateInHundredsOfus = 1000;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW10;                                                   
                        break;
                    case 1:
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW5d;
                        // Index 1 is the 0.5 Hz setting, not 5 Hz, so the period is 10000 / 0.5 =
                        // 20000 units, which is 2 s.
                        MagReadOutRateInHz = 0.5;
                        MagReadOutRateInHundredsOfus = 200 * 100;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW5d;                                                 
                        break;
                    case 2:
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW2;
                        MagReadOutRateInHz = 2;
                        // At 2 Hz the period is 10000 / 2 = 5000 units, written as 50 * 100, which
                        // is 500 ms.
                        MagReadOutRateInHundredsOfus = 50 * 100;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW2;                                                  
                        break;
                    case 3:
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW8;
                        MagReadOutRateInHz = 8;
                        // At 8 Hz the period is 12.5 * 100 = 1250 units, or 125 ms. This only
                        // works because the field can hold a fractional value.
                        MagReadOutRateInHundredsOfus = 12.5 * 100;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW8;                                                 
                        break;
                    case 4:
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW20;
                        MagReadOutRateInHz = 20;
                        // At 20 Hz the period is 10000 / 20 = 500 units, or 50 ms.
                        MagReadOutRateInHundredsOfus = 5 * 100;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW20;                                               
                        break;
                    case 5:
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW50;
                        MagReadOutRateInHz = 50;
                        // At 50 Hz the period is 10000 / 50 = 200 units, or 20 ms.
                        MagReadOutRateInHundredsOfus = 2 * 100;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW50;                                               
                        break;
                    case 6:
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW100;
                        MagReadOutRateInHz = 100;
                        // At 100 Hz the period is 100 units, or 10 ms. This is also the value
                        // every E_COM branch below falls back to, and the fastest rate E_COM gets
                        // from this method.
                        MagReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW100;                                               
                        break;

                    case 7:
                        // On the E_COM interface, the high rates at indexes 7 to 10 are not
                        // applied. Instead this branch sets both the accelerometer and the
                        // magnetometer to 100 Hz.
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            // These are the only accelerometer assignments inside the magnetometer
                            // switch. If no later strSID or ChipId block matches the sensor, they
                            // alone set the accelerometer to 100 Hz for indexes 7 to 10 on E_COM.
                            // If a later block does match, its table writes the same 100 Hz values
                            // again.
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW100;
                            MagReadOutRateInHz = 100;
                            MagReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW100;
                        }
                        else
                        {
                            // Off E_COM only the magnetometer is set here. The accelerometer
                            // fields are left to the later blocks, and if none of them matches
                            // they keep whatever values they had before the call.
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW200;
                            MagReadOutRateInHz = 200;
                            // At 200 Hz the period is 10000 / 200 = 50 units, or 5 ms. It is
                            // written as 50 * 1 rather than using the * 100 pattern of the slower
                            // cases.
                            MagReadOutRateInHundredsOfus = 50 * 1;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW200;
                        }
                        break;
                    case 8:
                        // Same E_COM rule as index 7: both sensors get 100 Hz in place of the 500
                        // Hz of the else branch.
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100; 
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW100;
                            MagReadOutRateInHz = 100;
                            MagReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW100;
                        }
                        else
                        {
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW500;
                            MagReadOutRateInHz = 500;
                            // At 500 Hz the period is 10000 / 500 = 20 units, or 2 ms.
                            MagReadOutRateInHundredsOfus = 1 * 20;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW500;
                        }
                        break;

                    case 9:
                        // Same E_COM rule again, here in place of 1000 Hz.
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW100;
                            MagReadOutRateInHz = 100;
                            MagReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW100;
                        }
                        else
                        {
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW1000;
                            MagReadOutRateInHz = 1000;
                            // At 1000 Hz the period is 10000 / 1000 = 10 units, or 1 ms.
                            MagReadOutRateInHundredsOfus = 1 * 10;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW1000;
                        }
                        break;
                    case 10:
                        // Same E_COM rule, here in place of the 2000 Hz setting.
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW100;
                            MagReadOutRateInHz = 100;
                            MagReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW100;
                        }
                        else
                        {
                            e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW2000;
                            MagReadOutRateInHz = 2000;
                            // At 2000 Hz the period is 5 units, or 0.5 ms, which is the shortest
                            // period in the table.
                            MagReadOutRateInHundredsOfus = 1 * 5;
                            e_ActualMagBandwidth = te_BMM050MagBandwidth.BW2000;
                        }
                        break;
                    default:
                        // These values must stay identical to case 0. Unlike cases 7 to 10 on
                        // E_COM, the default never writes the accelerometer fields.
                        e_MagBandwidth_sxr = te_BMM050MagBandwidth.BW10;
                        MagReadOutRateInHz = 10;
                        MagReadOutRateInHundredsOfus = 1000;
                        e_ActualMagBandwidth = te_BMM050MagBandwidth.BW10;                       
                        break;
                    
                }

            // For BMC050ID, the accelerometer values are set only when ChipId is 11, 12 or 13.
            // With any other ChipId, this block leaves the accelerometer fields as they were.
            if (strSID == BMC050ID)
            {

            if ((ChipId == 12) || (ChipId == 11) || (ChipId == 13))

            {
                // The accelerometer table reads cmbBW.SelectedIndex again. Nothing in this method
                // changes the selection, so every switch here sees the same index as the
                // magnetometer switch.
                switch (cmbBW.SelectedIndex)
                {

                    case 0:
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                        ReadOutRateInHz = 10;
                        // The accelerometer fields use the same arithmetic as the magnetometer:
                        // ReadOutRateInHundredsOfus is 10000 divided by ReadOutRateInHz, so 10 Hz
                        // gives 1000.
                        ReadOutRateInHundredsOfus = 1000;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                        break;
                    case 1:
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW5d;
                        // 0.5 Hz needs ReadOutRateInHz to hold a fraction. The period is 10000 /
                        // 0.5 = 20000 units, or 2 s.
                        ReadOutRateInHz = 0.5;
                        ReadOutRateInHundredsOfus = 200 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW5d;
                        break;
                    case 2:
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2;
                        ReadOutRateInHz = 2;
                        ReadOutRateInHundredsOfus = 50 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW2;
                        break;
                    case 3:
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW8;
                        ReadOutRateInHz = 8;
                        // At 8 Hz the period is 1250 units, the same non-round value as in the
                        // magnetometer table.
                        ReadOutRateInHundredsOfus = 12.5 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW8;
                        break;
                    case 4:
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW20;
                        ReadOutRateInHz = 20;
                        ReadOutRateInHundredsOfus = 5 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW20;
                        break;
                    case 5:
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW50;
                        ReadOutRateInHz = 50;
                        ReadOutRateInHundredsOfus = 2 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW50;
                        break;
                    case 6:
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                        break;

                    case 7:
                        // On E_COM, the accelerometer is held at 100 Hz for every index from 7
                        // upward. The same rule applies in each of the accelerometer tables.
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                        }
                        else
                        {
                            // Off E_COM each high index sets its own rate: 200, 500, 1000 and 2000
                            // Hz for indexes 7 to 10, with periods of 50, 20, 10 and 5 units.
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW200;
                            ReadOutRateInHz = 200;
                            ReadOutRateInHundredsOfus = 50 * 1;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW200;
                        }
                        break;
                    case 8:
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                        } 
                        else
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW500;
                            ReadOutRateInHz = 500;
                            ReadOutRateInHundredsOfus = 1 * 20;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW500;
                        }
                        break;

                    case 9:
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                        }
                        else
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW1000;
                            ReadOutRateInHz = 1000;
                            ReadOutRateInHundredsOfus = 1 * 10;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW1000;
                        }
                        break;
                    case 10:
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                            ReadOutRateInHz = 100;
                            ReadOutRateInHundredsOfus = 1 * 100;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                        }
                        else
                        {
                            e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2000;
                            ReadOutRateInHz = 2000;
                            ReadOutRateInHundredsOfus = 1 * 5;
                            e_ActualBandwidth380 = te_SMB380Bandwidth.BW2000;
                        }
                        break;
                    default:
                        // This fallback runs only when strSID is BMC050ID and ChipId is 11, 12 or
                        // 13. For any other sensor the magnetometer default alone applies, and it
                        // leaves the accelerometer untouched.
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                        ReadOutRateInHz = 10;
                        ReadOutRateInHundredsOfus = 1000;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                        break;                       
                }
            }
            }
          
            // Needs no ChipId check, unlike the BMC050ID block above. For BMC050EID, BMC022EID or
            // BMC056ID the accelerometer rates are set here even when ChipId matches none of the
            // lists below.
            if (strSID == BMC050EID || strSID == BMC022EID || strSID == BMC056ID)
            {

            // A later ChipId block can still overwrite what this switch sets. Every accelerometer
            // table in this method holds the same values, so the final result does not depend on
            // which matching block ran last.
            switch (cmbBW.SelectedIndex)
            {
               
                case 0:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                    ReadOutRateInHz = 10;
                    ReadOutRateInHundredsOfus = 1000;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                    break;
                case 1:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW5d;
                    ReadOutRateInHz = 0.5;
                    ReadOutRateInHundredsOfus = 200 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW5d;
                    break;
                case 2:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2;
                    ReadOutRateInHz = 2;
                    ReadOutRateInHundredsOfus = 50 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW2;
                    break;
                case 3:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW8;
                    ReadOutRateInHz = 8;
                    ReadOutRateInHundredsOfus = 12.5 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW8;
                    break;
                case 4:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW20;
                    ReadOutRateInHz = 20;
                    ReadOutRateInHundredsOfus = 5 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW20;
                    break;
                case 5:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW50;
                    ReadOutRateInHz = 50;
                    ReadOutRateInHundredsOfus = 2 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW50;
                    break;
                case 6:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                    ReadOutRateInHz = 100;
                    ReadOutRateInHundredsOfus = 1 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    break;

                case 7:
                    // E_COM holds the accelerometer at 100 Hz here too, in step with the
                    // magnetometer switch, which has already set the magnetometer to 100 Hz for
                    // this index.
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW200;
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50 * 1;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW200;
                    }
                    break;
                case 8:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW500;
                        ReadOutRateInHz = 500;
                        ReadOutRateInHundredsOfus = 1 * 20;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW500;
                    }
                    break;

                case 9:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW1000;
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 1 * 10;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW1000;
                    }
                    break;
                case 10:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2000;
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 1 * 5;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW2000;
                    }
                    break;
                default:
                    // For these three IDs, an index of -1 or any other unlisted index still ends
                    // with the accelerometer at 10 Hz, not at its previous value.
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                    ReadOutRateInHz = 10;
                    ReadOutRateInHundredsOfus = 1000;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                    break;                 

            }

                        
        }
           
        

            // Runs after the strSID blocks and needs no match on strSID, so for ChipId 2, 11, 12
            // or 13 these accelerometer values are always the ones that stand. For ChipId 11, 12
            // or 13 this repeats the table already applied under BMC050ID with the same results,
            // so the earlier block changes nothing for those chips.
            if ((ChipId == 2) || (ChipId == 12) || (ChipId == 11) || (ChipId == 13))
            {
            switch (cmbBW.SelectedIndex)
            {

                // ChipId 2 reaches an accelerometer table only through this block or a matching
                // strSID, because the BMC050ID block tests only 11, 12 and 13.
                case 0:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                    ReadOutRateInHz = 10;
                    ReadOutRateInHundredsOfus = 1000;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                    break;
                case 1:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW5d;
                    ReadOutRateInHz = 0.5;
                    ReadOutRateInHundredsOfus = 200 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW5d;
                    break;
                case 2:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2;
                    ReadOutRateInHz = 2;
                    ReadOutRateInHundredsOfus = 50 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW2;
                    break;
                case 3:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW8;
                    ReadOutRateInHz = 8;
                    ReadOutRateInHundredsOfus = 12.5 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW8;
                    break;
                case 4:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW20;
                    ReadOutRateInHz = 20;
                    ReadOutRateInHundredsOfus = 5 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW20;
                    break;
                case 5:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW50;
                    ReadOutRateInHz = 50;
                    ReadOutRateInHundredsOfus = 2 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW50;
                    break;
                case 6:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                    ReadOutRateInHz = 100;
                    ReadOutRateInHundredsOfus = 1 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    break;

                case 7:
                    // E_COM again caps indexes 7 to 10 at 100 Hz. On that interface the
                    // accelerometer and magnetometer periods therefore both end at 100 units.
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW200;
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50 * 1;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW200;
                    }
                    break;
                case 8:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW500;
                        ReadOutRateInHz = 500;
                        ReadOutRateInHundredsOfus = 1 * 20;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW500;
                    }
                    break;

                case 9:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW1000;
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 1 * 10;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW1000;
                    }
                    break;
                case 10:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2000;
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 1 * 5;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW2000;
                    }
                    break;
                default:
                    // This is the same 10 Hz fallback as every other table, so for these chips an
                    // unselected combo ends with 10 Hz on both sensors.
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                    ReadOutRateInHz = 10;
                    ReadOutRateInHundredsOfus = 1000;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                    break;                    

            }

            }


            // ChipId 221 gets the same table as the other chips. Any later change to one copy of
            // this switch has to be made in every copy, or the rates will differ by chip.
            if (ChipId == 221)
            {
            switch (cmbBW.SelectedIndex)
            {

                // ChipId 221 is tested apart from the 2, 11, 12 and 13 list and never enters that
                // block. This is its only table keyed on ChipId.
                case 0:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                    ReadOutRateInHz = 10;
                    ReadOutRateInHundredsOfus = 1000;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                    break;
                case 1:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW5d;
                    ReadOutRateInHz = 0.5;
                    ReadOutRateInHundredsOfus = 200 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW5d;
                    break;
                case 2:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2;
                    ReadOutRateInHz = 2;
                    ReadOutRateInHundredsOfus = 50 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW2;
                    break;
                case 3:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW8;
                    ReadOutRateInHz = 8;
                    ReadOutRateInHundredsOfus = 12.5 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW8;
                    break;
                case 4:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW20;
                    ReadOutRateInHz = 20;
                    ReadOutRateInHundredsOfus = 5 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW20;
                    break;
                case 5:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW50;
                    ReadOutRateInHz = 50;
                    ReadOutRateInHundredsOfus = 2 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW50;
                    break;
                case 6:
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                    ReadOutRateInHz = 100;
                    ReadOutRateInHundredsOfus = 1 * 100;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    break;

                case 7:
                    // As in the other tables, E_COM gives 100 Hz for indexes 7 to 10 whatever
                    // entry is selected.
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW200;
                        ReadOutRateInHz = 200;
                        ReadOutRateInHundredsOfus = 50 * 1;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW200;
                    }
                    break;
                case 8:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    } 
                    else 
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW500;
                        ReadOutRateInHz = 500;
                        ReadOutRateInHundredsOfus = 1 * 20;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW500;
                    }
                    break;

                case 9:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW1000;
                        ReadOutRateInHz = 1000;
                        ReadOutRateInHundredsOfus = 1 * 10;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW1000;
                    }
                    break;
                case 10:
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW100;
                        ReadOutRateInHz = 100;
                        ReadOutRateInHundredsOfus = 1 * 100;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW100;
                    }
                    else
                    {
                        e_Bandwidth380_sxr = te_SMB380Bandwidth.BW2000;
                        ReadOutRateInHz = 2000;
                        ReadOutRateInHundredsOfus = 1 * 5;
                        e_ActualBandwidth380 = te_SMB380Bandwidth.BW2000;
                    }
                    break;
                default:
                    // If a strSID block also matched this sensor, this fallback writes the same
                    // values it did, so the final result is unchanged.
                    e_Bandwidth380_sxr = te_SMB380Bandwidth.BW10;
                    ReadOutRateInHz = 10;
                    ReadOutRateInHundredsOfus = 1000;
                    e_ActualBandwidth380 = te_SMB380Bandwidth.BW10;
                    break;

            }

            }

        }


       
       
        
        /// <summary>
        /// Lets the user choose the X trace colour. This is channel 0 of the accelerometer plotter.
        /// A cancelled dialog leaves the colour unchanged.
        /// </summary>
        private void lblXColor_Click(object sender, EventArgs e)
        {
            // ColorSelector is one dialog shared by all three colour handlers. ShowDialog with
            // this form as owner is modal, and after it closes the selector's Color holds the
            // user's choice.
            DialogResult iResult = ColorSelector.ShowDialog(this);

            // Any result other than OK skips the whole block. The channel colour is not stored and
            // neither plotter is redrawn.
            if (iResult == DialogResult.OK)
            {
                // The colour is stored on the channel at once, even when the redraw below is
                // skipped. Indexes 0 to 2 in these handlers need the plotter to have at least
                // three channels.
                BMMAccXX_Plotter.Channels[0].ChannelColor = ColorSelector.Color;


                // The graph is redrawn right away when acquisition is stopped (Stop disabled), or
                // when TimePerDiv is 600000 or 3600000. Those are 10 min and 60 min per division,
                // assuming milliseconds. Otherwise the new colour appears with the next data
                // refresh.
                if (!btnStop.Enabled || TimePerDiv == 10 * 1000 * 60 || TimePerDiv == 60 * 1000 * 60)
                {
                    BMMAccXX_Plotter.UpdateDisplay();
                    // The interrupt plotter is redrawn as well, but its channel colour is not
                    // changed here.
                    BMMAccXX_Plotter_Intr1.UpdateDisplay();
                }
            }  
        }

        /// <summary>
        /// Same steps as the X colour handler, applied to the Y trace, which is channel 1.
        /// </summary>
        private void lblYColor_Click(object sender, EventArgs e)
        {
            // Apart from the channel index this matches the X handler, so a change to one colour
            // handler normally belongs in all three.
            DialogResult iResult = ColorSelector.ShowDialog(this);

            if (iResult == DialogResult.OK)
            {
                // Only the main plotter's channel 1 is recoloured. The interrupt plotter keeps its
                // existing Y colour.
                BMMAccXX_Plotter.Channels[1].ChannelColor = ColorSelector.Color;


                // While running at any other time base, the new Y colour waits for the plotter's
                // next refresh instead of being drawn now.
                if (!btnStop.Enabled || TimePerDiv == 10 * 1000 * 60 || TimePerDiv == 60 * 1000 * 60)
                {
                    BMMAccXX_Plotter.UpdateDisplay();
                    BMMAccXX_Plotter_Intr1.UpdateDisplay();
                }
            }  
        }

        /// <summary>
        /// Same steps as the X colour handler, applied to the Z trace, which is channel 2.
        /// </summary>
        private void lblZColor_Click(object sender, EventArgs e)
        {
             // The same shared dialog is used here, so cancelling leaves the Z colour as it was.
             DialogResult iResult = ColorSelector.ShowDialog(this);

            if (iResult == DialogResult.OK)
            {
                // Channel 2 is the last of the three traces these handlers recolour.
                BMMAccXX_Plotter.Channels[2].ChannelColor = ColorSelector.Color;


                // As for X and Y, a running plot at an ordinary time base shows the new Z colour
                // only on its next refresh.
                if (!btnStop.Enabled || TimePerDiv == 10 * 1000 * 60 || TimePerDiv == 60 * 1000 * 60)
                {
                    BMMAccXX_Plotter.UpdateDisplay();
                    BMMAccXX_Plotter_Intr1.UpdateDisplay();
                }
            }  
        }

    }
    
}
