/*
 * Handles the BMA250 sensor form's plot controls, interrupt indicators and short device commands.
 * Colour, time-per-division, Y-unit, Y-limit and axis-channel handlers push their settings into
 * the main plotter and the two interrupt plotters. They redraw straight away only when Stop is
 * disabled or one of the two slowest time bases is chosen. The bManuallyChanged and
 * bInternallyModified flags stop programmatic changes to the limit boxes and offset checkboxes
 * from re-entering their own handlers. Device actions follow one pattern: format a command string,
 * convert it to bytes, hand it to ProtocolHandler and return its status. BMA250MainLocked and
 * BMA250MainUnLocked pair up through the starten field, so a plot stopped by locking restarts on
 * unlock.
 */
using System ;
using System . Collections . Generic ;
using System . Linq ;
using System . Text ;
using System . Windows . Forms ;
using System . Drawing ;
using System . Runtime . InteropServices ;
using System . Security . Cryptography ;
using System . IO ;
using System . Diagnostics ;
using System . ComponentModel ;
using System . Threading ;
using System . Xml ;
using System . Resources ;
using System . Globalization ;

namespace DevelopmentDesktop
{
    public partial class CBMA250 : CSensor
    {
        /// <summary>
        /// Opens the colour dialog and applies the chosen colour to the graph area of all three
        /// plotters and to the label's own background. If the dialog returns anything other than
        /// OK, nothing changes.
        /// </summary>
        private void lblGraphColor_Click ( object sender , System . EventArgs e )
        {
            DialogResult DRcolor ;
            DRcolor = ColorSelector . ShowDialog ( this ) ;
            if ( DialogResult . OK != DRcolor ) return ;
            BMA250_Plotter . GraphAreaColor = ColorSelector . Color ;
            BMA250_Plotter_Intr1 . GraphAreaColor = ColorSelector . Color ;
            BMA250_Plotter_Intr2 . GraphAreaColor = ColorSelector . Color ;
            // Redraw now only when Stop is disabled, or when the time base is 600000 ms or 3600000
            // ms per division (the first two combo entries). The same test guards every redraw in
            // this file.
            if ( ! btnStop . Enabled || ( TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 ) )
            {
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
            }
            lblGraphColor . BackColor = ColorSelector . Color ;
        }

        /// <summary>
        /// Maps the time-per-division selection to milliseconds, resizes both plot windows, then
        /// clears the buffered samples and restarts all three plotters. Everything runs under
        /// st_objBGWorkerProtect, so any other code taking that lock waits for the whole sequence,
        /// including the 500 ms sleep.
        /// </summary>
        private void cbTimePerDiv_SelectedIndexChanged ( object sender , System . EventArgs e )
        {
            lock ( st_objBGWorkerProtect )
            {
            switch ( cbTimePerDiv . SelectedIndex )
            {
                // Index 0 is the slowest time base and index 9 the fastest. Any other index, such
                // as -1 when nothing is selected, falls back to 500 ms per division, the same as
                // index 6.
                case 0 : TimePerDiv  = 3600000; break ;
                case 1 : TimePerDiv = 600000; break ;
                case 2 : TimePerDiv = 60000; break ;
                case 3 : TimePerDiv = 20000; break ;
                case 4: TimePerDiv = 2000; break;
                case 5: TimePerDiv = 1000; break;
                case 6: TimePerDiv = 500; break;
                case 7: TimePerDiv = 200; break;
                case 8: TimePerDiv = 100; break;
                case 9: TimePerDiv = 50; break;
                default: TimePerDiv = 500; break;
            }
            // The enum value is cast straight from the combo index, so the members of
            // te_TimePerDiv must be in the same order as the combo items.
            e_TimePerDiv = (te_TimePerDiv ) cbTimePerDiv . SelectedIndex ;
            // The visible X range is ten divisions, for example index 4 gives 2000 ms per division
            // and a 20000 ms window. The interrupt plotter copies the same range so its time axis
            // lines up with the data plot.
            GraphComponents_BMA250 . Plotter . MyXRangeInMs = 10 * TimePerDiv ;
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA250.Plotter.MyXRangeInMs;

            // SetPlotSettings receives the current bandwidth together with the new time base. It
            // runs before the redraw and restart below.
            SetPlotSettings ( e_ActualBandwidth , e_TimePerDiv ) ;

            BMA250_Plotter . V_bUpdateYAxis = true ;
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
           

            // The buffer is cleared, the thread sleeps 500 ms, and the buffer is cleared again.
            // This drops samples captured at the old time base, including any that arrive during
            // the pause, before plotting resumes.
            objRingBuffer . M_ClearBuffer ( ) ;
            Thread . Sleep ( 500 ) ;
            objRingBuffer . M_ClearBuffer ( ) ;
            bDisplayData = true ;
            // Each plotter is reset before it is started. The main plotter's gridline offset goes
            // back to zero between its Reset and Start, so scrolling begins from the left edge.
            BMA250_Plotter . Reset ( ) ;
            GraphComponents_BMA250 . Gridline . V_stInitialOffset = 0 ;
            BMA250_Plotter . Start ( ) ;
            BMA250_Plotter_Intr1 . Reset ( ) ;
            BMA250_Plotter_Intr1 . Start ( ) ;
            BMA250_Plotter_Intr2 . Reset ( ) ;
            BMA250_Plotter_Intr2 . Start ( ) ;
            }

        }

        /// <summary>
        /// Switches the Y axis between g, m/s² and LSB. For the chosen unit and the current G range
        /// it reloads the limits and step of the YMin/YMax boxes, then copies the box values into
        /// the main plotter.
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged ( object sender , System . EventArgs e )
        {
            // While this flag is set, nYMin_ValueChanged and nYMax_ValueChanged return at once.
            // That lets ChangeYMinYMaxProperties overwrite both boxes without each change being
            // rounded or range-checked against the other, half-updated box.
            bManuallyChanged = true ;
            switch ( cbYAxisUnits . SelectedIndex )
            {
                case 0 :
                    eYAxisUnits = te_YAxisUnits . g ;
                    // The limit table is reloaded only when GRange is 2, 4, 8 or 16. For any other
                    // value the boxes keep their old limits while the unit still changes.
                    if ( GRange == 2 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_2 , te_YAxisUnits . g ) ;
                    }
                    else if ( GRange == 4 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_4 , te_YAxisUnits . g ) ;
                    }
                    else if ( GRange == 8 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_8 , te_YAxisUnits . g ) ;
                    }
                    else if ( GRange == 16 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_16 , te_YAxisUnits . g ) ;
                    }
                    BMA250_Plotter . eYUnit = GraphComponents_BMA250 . Plotter . te_YAxisUnits . g ;
                    BMA250_Plotter . GraduationsY = 20 ;
                    break ;
                case 1 :
                    eYAxisUnits = te_YAxisUnits . MeterPerSec2 ;
                    if ( GRange == 2 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_2 , te_YAxisUnits . MeterPerSec2 ) ;
                    }
                    else if ( GRange == 4 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_4 , te_YAxisUnits . MeterPerSec2 ) ;
                    }
                    else if ( GRange == 8 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_8 , te_YAxisUnits . MeterPerSec2 ) ;
                    }
                    else if ( GRange == 16 )
                    {
                        ChangeYMinYMaxProperties ( te_GRange . G_16 , te_YAxisUnits . MeterPerSec2 ) ;
                    }
                    BMA250_Plotter . eYUnit = GraphComponents_BMA250 . Plotter . te_YAxisUnits . MeterPerSec2 ;
                    BMA250_Plotter . GraduationsY = 20 ;
                    break ;
                // LSB limits come from the G_ALL row whatever the G range, and the axis uses 16
                // graduations instead of 20.
                case 2 :
                    eYAxisUnits = te_YAxisUnits . LSB ;
                    ChangeYMinYMaxProperties ( te_GRange . G_ALL , te_YAxisUnits . LSB ) ;
                    BMA250_Plotter . eYUnit = GraphComponents_BMA250 . Plotter . te_YAxisUnits . LSB ;
                    BMA250_Plotter . GraduationsY = 16 ;
                    break ;
                // An unexpected index sets the unit to g but leaves the box limits and graduation
                // count unchanged.
                default :
                    eYAxisUnits = te_YAxisUnits . g ;
                    BMA250_Plotter . eYUnit = GraphComponents_BMA250 . Plotter . te_YAxisUnits . g ;
                    break ;
            }
            // Only the main plotter takes the new limits. The two interrupt plotters are redrawn
            // below but get no new Y range here.
            BMA250_Plotter . MinimumValue = Convert . ToSingle ( nYMin . Value ) ;
            BMA250_Plotter . MaximumValue = Convert . ToSingle ( nYMax . Value ) ;
            BMA250_Plotter . V_bUpdateYAxis = true ;
         
            if ( ! btnStop . Enabled || ( TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 ) )
            {
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
            }
            // The flag is cleared only after every box update, so none of those updates reached
            // the ValueChanged handlers.
            bManuallyChanged = false ;
        }

        /// <summary>
        /// Checks a new YMin typed by the user. The value is rounded up to the unit's step and kept
        /// at least one step below YMax, the corrected value is written back, and the main
        /// plotter's Y range is refreshed.
        /// </summary>
        private void nYMin_ValueChanged ( object sender , System . EventArgs e )
        {
            // Returns when the change comes from code, either a unit switch or this handler's own
            // write-back. The non-short-circuit | evaluates both flags, which makes no difference
            // here.
            if ( bManuallyChanged | bInternallyModified ) return ;
            decimal dTemp_YMinYMax ;
            try
            {
            dTemp_YMinYMax = nYMin . Value ;
            }
            catch ( Exception )
            {
            MessageBox . Show ( "Please enter a valid YMin value" , "Invalid value" ) ;
            return ;
            }
            double dDiffY ;
            switch ( cbYAxisUnits . SelectedIndex )
            {
             case 0:
                 // In g the step is 0.002. For example 0.0105 is rounded up to 0.012 and -0.0105
                 // up to -0.010.
                 dTemp_YMinYMax = MakePerfectMultiple(dTemp_YMinYMax, (decimal)0.0020);
                 dDiffY = Convert.ToDouble(nYMax.Value - dTemp_YMinYMax);
                 // Triggers when the rounded YMin is less than one step below YMax, including
                 // equal or above it. YMin is then set to exactly YMax minus one step.
                 if (dDiffY <= 0 || dDiffY < 0.0020000)
                     {
                     // The warning appears only while Start is enabled. In any other state the
                     // value is corrected without a message.
                     if (btnStart.Enabled)
                         MessageBox.Show("YMin must be atleast 2 mg (0.0020 g) lesser than YMax", "Value Out of Range");
                     dTemp_YMinYMax = nYMax.Value - (decimal)0.0020000;
                     }
                    // bInternallyModified makes the ValueChanged event raised by this assignment
                    // return straight away, so the handler does not run recursively.
                    bInternallyModified = true ;
                    nYMin . Value = dTemp_YMinYMax ;
                    bInternallyModified = false ;
                    BMA250_Plotter . GraduationsY = 20 ;
                    break ;
                case 1 :
                    // The m/s² case follows the same steps as the g case with a step of 0.02.
                    dTemp_YMinYMax = MakePerfectMultiple ( dTemp_YMinYMax , (decimal)0.020000 ) ;
                    dDiffY = Convert . ToDouble ( nYMax . Value - dTemp_YMinYMax ) ;
                    if ( dDiffY <= 0 || dDiffY < 0.020000 )
                    {
                        if ( btnStart . Enabled )
                            MessageBox . Show ( "YMin must be atleast 0.020 m/s² lesser than YMax" , "Value Out of Range" ) ;
                        dTemp_YMinYMax = nYMax . Value - (decimal) 0.020000 ;
                    }
                    bInternallyModified = true ;
                    nYMin . Value = dTemp_YMinYMax ;
                    bInternallyModified = false ;
                    BMA250_Plotter . GraduationsY = 20 ;
                    break ;
                case 2 :
                     // In LSB the step is 16 counts, for example 21 is rounded up to 32, and the
                     // axis uses 16 graduations.
                     dTemp_YMinYMax = MakePerfectMultiple (dTemp_YMinYMax, (decimal)16);
                     dDiffY = Convert.ToDouble(nYMax.Value - dTemp_YMinYMax);
                     if (dDiffY <= 0 || dDiffY < 16.0)
                     {
                     if (btnStart.Enabled)
                         MessageBox.Show("YMin must be atleast 16 LSB lesser than YMax", "Value Out of Range");
                     dTemp_YMinYMax = nYMax.Value - (decimal)16;
                     }
                    bInternallyModified = true ;
                    nYMin . Value = dTemp_YMinYMax ;
                    bInternallyModified = false;
                    BMA250_Plotter.GraduationsY = 16;
                    break ;
            }
            // Both limits are reread from the boxes after the write-back, so the plotter always
            // gets the corrected values.
            BMA250_Plotter . MinimumValue = Convert . ToSingle ( nYMin . Value ) ;
            BMA250_Plotter . MaximumValue = Convert . ToSingle ( nYMax . Value ) ;
            BMA250_Plotter . V_bUpdateYAxis = true ;
            
            if ( ! btnStop . Enabled || ( TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 ) )
            {
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
            }
            return ;

        }

        /// <summary>
        /// Mirror of nYMin_ValueChanged for YMax. The new value is rounded up to the unit's step
        /// and kept at least one step above YMin, then written back under bInternallyModified.
        /// </summary>
        private void nYMax_ValueChanged ( object sender , System . EventArgs e )
        {
            if ( bManuallyChanged | bInternallyModified ) return ;
            decimal dTemp_YMinYMax ;
            try
            {
            dTemp_YMinYMax = nYMax . Value ;
            }
            catch ( Exception )
            {
            MessageBox . Show ( "Please enter a valid YMax value" , "Invalid value" ) ;
            return ;
            }
            double dDiffY ;
            switch ( cbYAxisUnits . SelectedIndex )
            {
                case 0 :
                     dTemp_YMinYMax = MakePerfectMultiple(dTemp_YMinYMax, (decimal)0.0020);
                    // The gap is measured as the rounded YMax minus YMin. A gap below one step,
                    // such as YMax rounded to 0.010 with YMin at 0.010, moves YMax to YMin plus
                    // one step, here 0.012.
                    dDiffY = Convert . ToDouble ( dTemp_YMinYMax - nYMin . Value ) ;
                    if ( dDiffY <= 0 || dDiffY < 0.0020000 )
                    {
                        if ( btnStart . Enabled )
                            MessageBox . Show ( "YMax must be atleast 2 mg (0.0020 g) greater than YMin" , "Value Out of Range" ) ;
                        dTemp_YMinYMax = (nYMin . Value + (decimal)0.0020000);
                    }
                    bInternallyModified = true ;
                    nYMax . Value = dTemp_YMinYMax ;
                    bInternallyModified = false ;
                    BMA250_Plotter . GraduationsY = 20 ;
                    break ;
                case 1 :
                     dTemp_YMinYMax = MakePerfectMultiple (dTemp_YMinYMax , (decimal)0.020000);
                    dDiffY = Convert . ToDouble ( dTemp_YMinYMax - nYMin . Value ) ;
                    if ( dDiffY <= 0 || dDiffY < 0.020000 )
                    {
                        if ( btnStart . Enabled )
                            MessageBox . Show ( "YMax must be atleast 0.020 m/s² greater than YMin" , "Value Out of Range" ) ;
                        dTemp_YMinYMax = (nYMin . Value + (decimal)0.020000);
                    }
                    bInternallyModified = true ;
                    nYMax . Value = dTemp_YMinYMax ;
                    bInternallyModified = false ;
                    BMA250_Plotter . GraduationsY = 20 ;
                    break ;
                case 2 :
                    dTemp_YMinYMax = MakePerfectMultiple (dTemp_YMinYMax , (decimal) 16.0 ) ;
                    dDiffY = Convert . ToDouble ( dTemp_YMinYMax - nYMin . Value ) ;
                    if ( dDiffY <= 0 || dDiffY < 16 )
                    {
                        if ( btnStart . Enabled )
                            MessageBox . Show ( "YMax must be atleast 16 LSB greater than YMin" , "Value Out of Range" ) ;
                        dTemp_YMinYMax = (nYMin.Value +16);
                    }
                    bInternallyModified = true ;
                    nYMax . Value = dTemp_YMinYMax ;
                    bInternallyModified = false ;
                    BMA250_Plotter . GraduationsY = 16 ;
                    break ;
            }
            BMA250_Plotter . MaximumValue = Convert . ToSingle ( nYMax . Value ) ;
            BMA250_Plotter . MinimumValue = Convert . ToSingle ( nYMin . Value ) ;
            BMA250_Plotter . V_bUpdateYAxis = true ;

            if ( ! btnStop . Enabled || ( TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 ) )
            {
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
            }

        }

        /// <summary>
        /// Rounds a value up toward positive infinity to the next multiple of Increment and returns
        /// exact multiples unchanged. Callers pass 0.002, 0.02 or 16. A zero Increment would make
        /// the % operator throw.
        /// </summary>
        private decimal MakePerfectMultiple ( decimal Temp_YMaxYMin , decimal Increment )
        {
            int Quotient = 0 ;
            // A zero remainder means the value is already on the grid and is returned as it is.
            if ( ( Temp_YMaxYMin % Increment ) != 0 )
            {
                // The cast truncates toward zero, for example 5.25 becomes 5 and -5.25 becomes -5.
                // The branches below turn that into rounding up for both signs.
                Quotient = (int)((Temp_YMaxYMin / Increment));
                // A positive value that is at least one step takes the next step up, for example
                // 0.0105 / 0.002 gives quotient 5 and the result 0.012.
                if ( Temp_YMaxYMin > 0 && Quotient != 0 )
                {
                    Temp_YMaxYMin = (Increment * ( Quotient + 1 )) ;
                }
                else if ( Temp_YMaxYMin > 0 && Quotient == 0 )
                {
                    // A positive value smaller than one step becomes exactly one step, for example
                    // 0.001 becomes 0.002.
                    Temp_YMaxYMin = (Increment);
                }
                else if ( Temp_YMaxYMin < 0 && Quotient != 0 )
                {
                    // For a negative value the truncated quotient is already the multiple just
                    // above it, for example -0.0105 gives -5 and the result -0.010.
                    Temp_YMaxYMin = (Increment *  ( Quotient )) ;
                }
                else
                {
                    // A negative value smaller in size than one step, such as -0.001, rounds up to
                    // zero.
                    Temp_YMaxYMin = (0);
                }
            }
            return Temp_YMaxYMin ;
        }

        /// <summary>
        /// Loads both limit boxes from A_YMaxYMin, indexed by the numeric values of the range and
        /// unit enums. Slots 0 to 2 hold YMax's maximum, minimum and value, slots 3 to 5 the same
        /// for YMin, slot 6 the step shared by both boxes and slot 7 their decimal places.
        /// </summary>
        private void ChangeYMinYMaxProperties ( te_GRange e_GRange , te_YAxisUnits e_YAxisUnits )
        {
            // Maximum is set before Minimum and Value for each box, so each value is assigned once
            // the new bounds are in place.
            nYMax . Maximum = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 0 ] ) ;
            nYMax . Minimum = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 1 ] ) ;
            nYMax . Value = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 2 ] ) ;
            nYMax . Increment = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 6 ] ) ;
            nYMax . DecimalPlaces = (int)( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 7 ] ) ;
            nYMin . Maximum = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 3 ] ) ;
            nYMin . Minimum = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 4 ] ) ;
            nYMin . Value = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 5 ] ) ;
            nYMin . Increment = (decimal) ( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 6 ] ) ;
            nYMin . DecimalPlaces = (int)( A_YMaxYMin [ (int)e_GRange , (int) e_YAxisUnits , 7 ] ) ;
        }

        /// <summary>
        /// Shows or hides the X channel (channel 0) on the main plotter only, then redraws all
        /// three plotters when the redraw condition holds.
        /// </summary>
        private void chkXAxis_CheckedChanged ( object sender , System . EventArgs e )
        {
            if ( chkXAxis . Checked ) { BMA250_Plotter . Channels [0] . Enabled = true ; }
            else { BMA250_Plotter . Channels [0] . Enabled = false ; }
            if ( ! btnStop . Enabled || ( TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 ) )
            {
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
            }

        }

        /// <summary>
        /// Same as the X handler for the Y channel (channel 1) of the main plotter.
        /// </summary>
        private void chkYAxis_CheckedChanged ( object sender , System . EventArgs e )
        {
            if ( chkYAxis . Checked ) { BMA250_Plotter . Channels [1] . Enabled = true ; }
            else { BMA250_Plotter . Channels [1] . Enabled = false ; }
            if ( ! btnStop . Enabled || ( TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 ) )
            {
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
           
            }
        }

        /// <summary>
        /// Same as the X handler for the Z channel (channel 2) of the main plotter.
        /// </summary>
        private void chkZAxis_CheckedChanged ( object sender , System . EventArgs e )
        {
            if ( chkZAxis . Checked ) { BMA250_Plotter . Channels [2] . Enabled = true ; }
            else { BMA250_Plotter . Channels [2] . Enabled = false ; }
            if ( ! btnStop . Enabled || ( TimePerDiv == 10 * 60 * 1000 || TimePerDiv == 60 * 60 * 1000 ) )
            {
            BMA250_Plotter . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr1 . UpdateDisplay ( ) ;
            BMA250_Plotter_Intr2 . UpdateDisplay ( ) ;
            }
        }

        /// <summary>
        /// Allows export to be switched on only after a file has been chosen through the menu's
        /// Data Export dialog. Unchecking needs no checks.
        /// </summary>
        private void chkDataExport_CheckedChanged ( object sender , EventArgs e )
        {
            if ( chkDataExport . Checked )
            {
                // No file name, or the dialog's bException flag being set, blocks export.
                // Resetting Checked to false raises this handler again, and that second call finds
                // the box unchecked and does nothing.
                if ( DataExportDlg . fileName == null || DataExportDlg . bException )
                {
                    MessageBox . Show ( "Please select the File from File Menu -> Data Export option to proceed" , "Select file first" ) ;
                    chkDataExport . Checked = false ;
                    return ;
                }
            }
        }

        /// <summary>
        /// Sends a reset to the sensor. On success it reads the register image back and rebuilds
        /// the interpreted values and the form's parameters from it.
        /// </summary>
        private void btnResetSensor_Click ( object sender , EventArgs e )
        {
            // Over the COM interface a running acquisition is stopped first through
            // CheckForDataAcquisition. Over other interfaces the reset is sent without stopping.
            if ( CProtocol . e_CommInterface == CProtocol . te_CommInterface . E_COM )
            {
                CheckForDataAcquisition ( sender , e ) ;
            }
            bool bResetStatus ;
            // On failure only an error box appears, and the register image and form are left as
            // they were.
            bResetStatus = BMA250_ResetSensor ( ) ;
            if ( ! bResetStatus )
            {
                System . Windows . Forms . MessageBox . Show ( "Reset command failed" , "Error" ) ;
            }
            else
            {
                // Waits 50 ms after a successful reset before reading the registers back.
                System . Threading . Thread . Sleep ( 50 ) ;
                // bFlagWrite is set only around SendGetImageCommand, so it is true during the
                // register read and false again before the data is converted.
                cRegisterVariable_BMA250 . bFlagWrite = true ;
                SendGetImageCommand ( ) ;
                cRegisterVariable_BMA250 . bFlagWrite = false ;
                // The conversion runs before InitializeParameters, so the parameters are built
                // from freshly converted register values.
                ConvertRegData2Interpreted ( ) ;
                InitializeParameters ( ) ;

            }
        }

        /// <summary>
        /// Same sequence as btnResetSensor_Click, but the device command is an image update instead
        /// of a reset.
        /// </summary>
        private void btnUpdateImage_Click ( object sender , EventArgs e )
        {
            if ( CProtocol . e_CommInterface == CProtocol . te_CommInterface . E_COM )
            {
                CheckForDataAcquisition ( sender , e ) ;
            }
            bool bUpdateStatus ;
            bUpdateStatus = BMA250_UpdateImage ( ) ;
            if ( ! bUpdateStatus )
            {
                System . Windows . Forms . MessageBox . Show ( "Update Image command failed" , "Error" ) ;
            }
            else
            {
                System . Threading . Thread . Sleep ( 50 ) ;
                cRegisterVariable_BMA250 . bFlagWrite = true ;
                bool bGetImgStatus ;
                bGetImgStatus = SendGetImageCommand ( ) ;
                cRegisterVariable_BMA250 . bFlagWrite = false ;
                ConvertRegData2Interpreted ( ) ;
                InitializeParameters ( ) ;

            }

        }

        /// <summary>
        /// Stops a running plot by calling the Stop button's handler whenever the Start button is
        /// disabled.
        /// </summary>
        private void CheckForDataAcquisition ( object sender , System . EventArgs e )
        {
            {
                if ( ! btnStart . Enabled ) { btnStop_Click ( sender , e ) ; }
            }
        }

        /// <summary>
        /// Copies the sensor's interrupt status bytes to the indicator LEDs. Status byte 1 drives
        /// the event LEDs and the orientation picture, and status byte 2 drives the two
        /// interrupt-pin LEDs and the data LED.
        /// </summary>
        public void ActivateInterrupts ( ts_BMA250_InterruptStatus BMA250IntStatus )
        {
            // Each LED is on only when every bit of its mask is set in the status byte, as tested
            // by GetInterruptBitValue.
            Led_Low . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus1_u8r , Low_Int ) ;
            Led_High . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus1_u8r , High_Int ) ;
            Led_Slope . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus1_u8r , Slope_Int ) ;
            Led_DTap . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus1_u8r , DTap_Int ) ;
            Led_STap . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus1_u8r , STap_Int ) ;
            Led_Orient . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus1_u8r , Orient_Int ) ;
            Led_Flat . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus1_u8r , Flat_Int ) ;
            // The orientation picture changes only while the orientation interrupt is active.
            // Otherwise the last picture stays on screen.
            if ( Led_Orient . Active )
            {
                // The orientation field is masked with Orient_Mode and shifted right by 4, so its
                // lowest bit lands at bit 0. Values 0 to 3 select the portrait and landscape
                // pictures.
                byte val = (byte)((BMA250IntStatus.v_Orientmode_u8r & Orient_Mode) >> 4);
                // prevOrientmode remembers the last code shown, so the picture is assigned only
                // when the orientation actually changes.
                if (val != prevOrientmode)
                {
                    prevOrientmode = val;
                    switch ( val )
                    {
                        case ( 0x0 ) :
                            pbOrientMode . Image =
                            DevelopmentDesktop . Properties . Resources . portraitup ;
                            break ;
                        case ( 0x1 ) :
                            pbOrientMode . Image =
                            DevelopmentDesktop . Properties . Resources . portdown ;
                            break ;
                        case ( 0x2 ) :
                            pbOrientMode . Image =
                            DevelopmentDesktop . Properties . Resources . Landleft ;
                            break ;
                        case ( 0x3 ) :
                            pbOrientMode . Image =
                            DevelopmentDesktop . Properties . Resources . Landright ;
                            break ;
                        default :
                            pbOrientMode . Image =
                            DevelopmentDesktop . Properties . Resources . portraitup ;
                            break ;
                    }
                }
            }

            // Masks 0x01 and 0x02 test bits 0 and 1 of status byte 2 for interrupt pins 1 and 2.
            Led_Interrupt1 . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus2_u8r , 0x01 ) ;
            Led_Interrupt2 . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus2_u8r , 0x02 ) ;
            Led_Data . Active = GetInterruptBitValue ( BMA250IntStatus . v_IntStatus2_u8r , Data_Int ) ;
        }

        /// <summary>
        /// Sends the self-test selection to the board. The command is the ts_BMA250SetSelfTest
        /// prefix, the enum value in hexadecimal, then ")\r\n". It returns whatever
        /// M_TransmitCommandToBoard returns.
        /// </summary>
        public bool BMA250SelfTest ( te_BMA250Selftest e_selftest_sxr )
        {
            bool bStatus = true ;
            // The {0:X} format writes hexadecimal, so a value of 10 is sent as "A", unlike the
            // decimal format in the sleep and latch commands.
            string ts_BMA250SelfTest = ts_BMA250SetSelfTest + String . Format ( "{0:X})\r\n" , (byte)e_selftest_sxr ) ;
            byte [ ] ts_BMA250SelfTest2 = ConvertStringToByteArray ( ts_BMA250SelfTest ) ;
            bStatus = ProtocolHandler . M_TransmitCommandToBoard ( ts_BMA250SelfTest2 ) ;
            return bStatus ;
        }

        public bool BMA250SleepDur ( te_BMA250SleepDur e_sleep_sxr )
        {
            bool bStatus = true ;
            // Sleep duration is written in decimal ({0:D}), so a value of 10 is sent as "10".
            string ts_BMA250SleepDur = ts_BMA250SetSleepDur + String . Format ( "{0:D})\r\n" , (byte)e_sleep_sxr ) ;
            byte [ ] ts_BMA250SleepDur2 = ConvertStringToByteArray ( ts_BMA250SleepDur ) ;
            bStatus = ProtocolHandler . M_TransmitCommandToBoard ( ts_BMA250SleepDur2 ) ;
            return bStatus ;
        }

        /// <summary>
        /// Sends a latch duration in decimal. The (byte) cast keeps only the low 8 bits of latchby,
        /// for example 300 is sent as 44.
        /// </summary>
        public bool BMA250LatchDur ( int latchby )
        {
            bool bStatus = true ;
            string ts_BMA250LatchDur = ts_BMA250SetLatchDur + String . Format ( "{0:D})\r\n" , (byte)latchby ) ;
            byte [ ] ts_BMA250LatchDur2 = ConvertStringToByteArray ( ts_BMA250LatchDur ) ;
            bStatus = ProtocolHandler . M_TransmitCommandToBoard ( ts_BMA250LatchDur2 ) ;
            return bStatus ;
        }

        /// <summary>
        /// Sends the fixed offset-reset command string with no parameter and returns the transmit
        /// status.
        /// </summary>
        public bool BMA250OffsetRst ( )
        {
            bool bStatus = true ;
            string ts_BMA250OffsetRst2 = ts_BMA250OffsetRst ;
            byte [ ] ts_BMA250OffsetRst3 = ConvertStringToByteArray ( ts_BMA250OffsetRst2 ) ;
            bStatus = ProtocolHandler . M_TransmitCommandToBoard ( ts_BMA250OffsetRst3 ) ;
            return bStatus ;
        }

        /// <summary>
        /// Sends the fixed soft-reset command string with no parameter and returns the transmit
        /// status.
        /// </summary>
        public bool BMA250SoffRst ( )
        {
            bool bStatus = true ;
            string ts_BMA250SoftReset2 = ts_BMA250SoftRst ;
            byte [ ] ts_BMA250SoftReset3 = ConvertStringToByteArray ( ts_BMA250SoftReset2 ) ;
            bStatus = ProtocolHandler . M_TransmitCommandToBoard ( ts_BMA250SoftReset3 ) ;
            return bStatus ;
        }


        /// <summary>
        /// Sends a calibration trigger value, written in hexadecimal after the ts_BMA250SetTrigger
        /// prefix and truncated to one byte by the cast.
        /// </summary>
        public bool BMA250TriggerSet ( int caltriggby )
        {
            bool bStatus = true ;
            string ts_BMA250CalTrigSet = ts_BMA250SetTrigger + string . Format ( "{0:X})\r\n" , (byte)caltriggby ) ;
            byte [ ] ts_BMA250CalTrigSet2 = ConvertStringToByteArray ( ts_BMA250CalTrigSet ) ;
            bStatus = ProtocolHandler . M_TransmitCommandToBoard ( ts_BMA250CalTrigSet2 ) ;
            return bStatus ;
        }
      
        /// <summary>
        /// Re-enables the controls disabled by BMA250MainLocked and restores the plot state
        /// recorded in starten.
        /// </summary>
        public void BMA250MainUnLocked()
        {
             mnuMainMenu.Enabled = true ;
             cbOperationMode.Enabled = true ;
             cbRange.Enabled = true;
             cbBandwidth.Enabled = true ;
             cmbSleepdurmain.Enabled = true;
             cmbLatchDurmain.Enabled = true;
             cmbSelftestMain.Enabled = true;
             nYMax.Enabled = true ;
             nYMin.Enabled = true;
             cbYAxisUnits.Enabled = true ;
             cbTimePerDiv.Enabled = true;
             chkXAxis.Enabled = true;
             chkYAxis.Enabled = true;
             chkZAxis.Enabled = true ;
             btnResetIntr.Enabled = true ;
             btnResetSensor.Enabled = true;
             btnUpdateImagemain.Enabled = true;
             chkDataExport.Enabled = true;
             // When starten is 1, Start was available at lock time and no plot was running, so
             // only the buttons are restored. Any other value restarts plotting through StartPlot,
             // which is the case after a lock stopped a running plot and set starten to 0.
             if ( starten == 1)
             {
                 btnStart.Enabled = true;
                 btnStop.Enabled = false; 
             }
             else
             {
                 StartPlot();
             }
         
        }

        /// <summary>
        /// Disables the menu and the settings controls. If a plot is running (Stop enabled) it
        /// shuts down streaming and records in starten whether BMA250MainUnLocked should restart
        /// it.
        /// </summary>
        public void BMA250MainLocked()
        {
           
             mnuMainMenu.Enabled = false ;
             cbOperationMode.Enabled = false ;
             cbRange.Enabled = false;
             cbBandwidth.Enabled = false ;
             cmbSleepdurmain.Enabled = false;
             cmbLatchDurmain.Enabled = false;
             cmbSelftestMain.Enabled = false;
             nYMax.Enabled = false ;
             nYMin.Enabled = false;
             cbYAxisUnits.Enabled = false ;
             cbTimePerDiv.Enabled = false;
             chkXAxis.Enabled = false;
             chkYAxis.Enabled = false;
             chkZAxis.Enabled = false ;
             btnResetIntr.Enabled = false ;
             btnResetSensor.Enabled = false;
             btnUpdateImagemain.Enabled = false;
             chkDataExport.Enabled = false;
             
        
            
         // The shutdown order matters: export stops, then display, scrolling and plotters, then
         // the connection timer and LED, then the board's data stream, and only after a 200 ms
         // wait is streaming marked off in ProtocolHandler.
         if ( btnStop . Enabled )
               {
                   // starten = 0 tells BMA250MainUnLocked to call StartPlot again.
                   starten = 0;
                   if ( chkDataExport . Checked ) { DataExportDlg . StopDataExport ( ) ; }

                   bDisplayData = false ;
                   // Scrolling is cleared only when continuous scrolling is on and has started.
                   // bFirstTime is cleared in every case.
                   if ( GraphComponents_BMA250 . Gridline . ContinuousScroll & GraphComponents_BMA250 . Gridline . bStartScrolling ) GraphComponents_BMA250 . Gridline . bStartScrolling = false ;
                   GraphComponents_BMA250 . Gridline . bFirstTime = false ;

                   BMA250_Plotter . Stop ( ) ;
                   BMA250_Plotter_Intr1 . Stop ( ) ;
                   BMA250_Plotter_Intr2 . Stop ( ) ;

                   ConnectedStatusTimer . Enabled = false ;
                   ConnectedStatusTimer . Stop ( ) ;
                   LED_ConnStatus . Active = false ;
                   // BMA250_StopReadingData runs on every interface, and M_StopDataAcquisition is
                   // added for COM.
                   BMA250_StopReadingData ( ) ;
                   if ( CProtocol . e_CommInterface == CProtocol . te_CommInterface . E_COM )
                   {
                    
                    M_StopDataAcquisition();

                   }
                   // The 200 ms pause comes after the stop commands and before the streaming flag
                   // is cleared and passed to ProtocolHandler.
                   Thread . Sleep ( 200 ) ;
                   st_bDataStreamingStatus = false ;
                   ProtocolHandler . SetDataStreamingStatus ( st_bDataStreamingStatus ) ;
               }
               else
               {
                   // With Stop disabled, starten becomes 1 only if Start was enabled. If both
                   // buttons were already disabled, starten keeps its previous value.
                   if(btnStart.Enabled)
                   starten = 1;
               }
               // Both buttons are disabled in every path, so neither can be used until
               // BMA250MainUnLocked restores them.
               btnStop.Enabled = false;
               btnStart.Enabled = false; 
    }

        /// <summary>
        /// Returns true only when all bits of InterruptMask are set in InterruptStatusByte. For a
        /// single-bit mask this is a plain bit test, for example status 0x03 with mask 0x02 gives
        /// true.
        /// </summary>
        private bool GetInterruptBitValue ( byte InterruptStatusByte , byte InterruptMask )
        {
            bool Value ;
            if ( ( InterruptStatusByte & InterruptMask ) == InterruptMask ) Value = true ;
            else Value = false ;
            return Value ;
        }

        /// <summary>
        /// Clears latched interrupts on the sensor. Over COM with a plot running, streaming is
        /// paused around the reset and then restarted.
        /// </summary>
        private void btnResetIntr_Click ( object sender , EventArgs e )
        {
            // Both conditions must hold: the COM interface and a disabled Start button. The
            // non-short-circuit & evaluates both operands.
            if ( CProtocol . e_CommInterface == CProtocol . te_CommInterface . E_COM & ! btnStart . Enabled )
            {
                M_StopDataAcquisition ( ) ;
                Thread . Sleep ( 2 ) ;
                m_ResetInterrupt ( ) ;
                Thread . Sleep ( 2 ) ;
                // Reading restarts with ReadOutRateInHundredsOfus cast to UInt16, after 2 ms
                // pauses before and after the reset.
                BMA250_StartReadingData ( (UInt16) ReadOutRateInHundredsOfus ) ;
            }
            else
            {
                m_ResetInterrupt ( ) ;
            }
        }

       /// <summary>
       /// Sends the interrupt reset. The indicator LEDs are cleared only when the command succeeds,
       /// so after a failure they still show the old state.
       /// </summary>
       public void m_ResetInterrupt ( )
        {
            bool bResetStatus ;
            bResetStatus = BMA250_ResetInterrupt ( ) ;
            if ( ! bResetStatus )
            {
                System . Windows . Forms . MessageBox . Show ( "Reset Interrupt command failed \nPlease retry" , "Error" ) ;
            }
            else m_ClearInterruptLEDs ( ) ;
        }

        /// <summary>
        /// Turns off the interrupt indicator LEDs. The orientation picture is left unchanged.
        /// </summary>
        private void m_ClearInterruptLEDs ( )
        {
            Led_Flat . Active = false ;
            Led_Data . Active = false ;
            Led_Orient . Active = false ;
            Led_DTap . Active = false ;
            Led_Slope . Active = false ;
            Led_High . Active = false ;
            Led_Low . Active = false ;
            Led_Interrupt1 . Active = false ;
            Led_Interrupt2 . Active = false ;
        }
        /// <summary>
        /// Stores the offset fine-tuning mode (0 to 3) and sends it to the sensor. Mode 0 disables
        /// the axis-selection checkboxes and modes 1 to 3 enable them.
        /// </summary>
        private void cbOffsetFinetuning_SelectedIndexChanged(object sender , System . EventArgs e)
        {
            // Returns while another handler has set bManuallyChanged, so a programmatic change of
            // the selection sends no command.
            if(bManuallyChanged ) return ;
            switch (  cbOffsetFinetuning . SelectedIndex)
            {
                // An index outside 0 to 3, such as -1, matches no case, so Offset_FineTuning keeps
                // its old value and that value is sent again.
                case 0 :
                            Offset_FineTuning = 0;
                            lblAxisSelection . Enabled = false ;
                                chkEnOffsetX . Enabled   = false ;
                                chkEnOffsetY . Enabled   = false ;
                                chkEnOffsetZ . Enabled   = false ;
                            break;
                case 1:
                            Offset_FineTuning = 1;
                            lblAxisSelection.Enabled = true ;
                                chkEnOffsetX . Enabled   = true  ;
                                chkEnOffsetY . Enabled   =   true;
                                chkEnOffsetZ . Enabled   = true ;
                            break;
                case 2:
                            Offset_FineTuning = 2;
                            lblAxisSelection . Enabled = true ;
                                chkEnOffsetX . Enabled   = true  ;
                                chkEnOffsetY . Enabled   = true  ;
                                chkEnOffsetZ . Enabled   = true  ;
                            break;
                case 3:
                            Offset_FineTuning = 3;
                            lblAxisSelection . Enabled = true ;
                                chkEnOffsetX . Enabled   = true  ;
                                chkEnOffsetY . Enabled   = true  ;
                                chkEnOffsetZ . Enabled   = true  ;
                            break;
            }
            // The command is sent after the checkbox states are updated, and a failure only shows
            // an error box. The stored mode and checkboxes are not rolled back.
            if ( ! BMA250_SetOffsetFineTuning ( Offset_FineTuning ) )
            {
                System . Windows . Forms . MessageBox . Show ( "Offset Fine tuning selection failed \nPlease retry" , "Error" ) ;
            }
        }

        /// <summary>
        /// Makes the X, Y and Z offset checkboxes act like radio buttons. Checking X clears Y and Z
        /// and selects code 1, and the Y and Z handlers use codes 2 and 4. The chosen code is then
        /// sent to the sensor.
        /// </summary>
        private void chkEnOffsetX_CheckedChanged(object sender , EventArgs e)
        {
            // bManuallyChanged is set before the other boxes are changed, so their CheckedChanged
            // handlers return at once instead of sending their own commands.
            if(bManuallyChanged  ) return ;
            bManuallyChanged = true ;

            if(chkEnOffsetX . Checked  )
            {
                En_Offset_X = 1 ;
                En_Offset_XYZ = 1;
                chkEnOffsetY . Checked = false ;
                En_Offset_Y = 0 ;
                chkEnOffsetZ . Checked = false ;
                En_Offset_Z = 0 ;
            }
            else
            {
                // Unchecking the selected axis is undone by checking it again, so one axis always
                // stays selected. En_Offset_XYZ is not changed on this path, so the current
                // selection is sent again.
                En_Offset_X = 1 ;

                chkEnOffsetX . Checked = true ;
            }
            bManuallyChanged = false ;
            // The flag is cleared before the command is sent, and a failed send leaves the
            // checkboxes as they are.
            if ( ! BMA250_EnableOffsetXYZ ( En_Offset_XYZ ) )
            {
                System . Windows . Forms . MessageBox . Show ( "Enable Offset XYZ command failed \nPlease retry" , "Error" ) ;
            }
        }

        /// <summary>
        /// Same exclusive selection as the X handler, with Y selected as code 2.
        /// </summary>
        private void chkEnOffsetY_CheckedChanged(object sender , EventArgs e)
        {
            if(bManuallyChanged  ) return ;
            bManuallyChanged = true ;

            if(chkEnOffsetY . Checked  )
            {
                En_Offset_Y = 1 ;
                En_Offset_XYZ = 2;
                En_Offset_X = 0 ;
                chkEnOffsetX . Checked = false ;
                chkEnOffsetZ . Checked = false;
                En_Offset_Z = 0 ;

            }
            else
            {
                En_Offset_Y = 1 ;
                chkEnOffsetY . Checked = true ;
            }
            bManuallyChanged = false ;
            if ( ! BMA250_EnableOffsetXYZ ( En_Offset_XYZ ) )
            {
                System . Windows . Forms . MessageBox . Show ( "Enable Offset XYZ command failed \nPlease retry" , "Error" ) ;
            }
        }

        /// <summary>
        /// Same exclusive selection as the X handler, with Z selected as code 4.
        /// </summary>
        private void chkEnOffsetZ_CheckedChanged(object sender , EventArgs e)
        {
            if(bManuallyChanged  ) return ;
            bManuallyChanged = true ;

            if(chkEnOffsetZ . Checked  )
            {
                En_Offset_Z = 1 ;
                En_Offset_XYZ = 4;
                En_Offset_X = 0 ;
                chkEnOffsetX . Checked = false ;
                En_Offset_Y = 0 ;
                chkEnOffsetY . Checked = false ;
            }
            else
            {
                En_Offset_Z = 1 ;
                chkEnOffsetZ . Checked = true ;
            }
            bManuallyChanged = false ;
            if ( ! BMA250_EnableOffsetXYZ ( En_Offset_XYZ ) )
            {
                System . Windows . Forms . MessageBox . Show ( "Enable Offset XYZ command failed \nPlease retry" , "Error" ) ;
            }
        }

        /// <summary>
        /// The override does no UI setup and always returns true.
        /// </summary>
        public override bool M_InitUI()
        {
            bool bStatus = true ;
            
            bStatus = true ;
            return bStatus ;
        }

    }
}
