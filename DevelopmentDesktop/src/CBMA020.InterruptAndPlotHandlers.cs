/*
 * Handles the accelerometer page's interrupt checkboxes, plot appearance controls, Y-axis range
 * controls and reset buttons, and declares per-command state structs and small enums used by the
 * rest of CBMA020. Each interrupt checkbox handler updates its bool and byte flag fields, and
 * several also enable or disable dependent controls. It then sends one SMB380_* command and shows
 * a retry message box when that command returns false. On the COM interface the handlers either
 * call CheckForDataAcquisition first or, for latch and interrupt reset, stop acquisition, pause 2
 * ms, send, pause and restart reading. The flags bManuallyChanged, bMinMaxModified and
 * bInternallyModified suppress handler work while code changes control values, and the time-base
 * change runs under the static st_objBGWorkerProtect lock.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Web.Services;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using USBHIDDRIVER;
using System.Threading;
using System.Drawing;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    public partial class CBMA020 : CSensor
    {
       
        /// <summary>
        /// Static, so one lock object is shared by every CBMA020 instance;
        /// cbTimePerDiv_SelectedIndexChanged holds it while it rewrites the time base, clears
        /// objRingBuffer and restarts both plotters, so other code locking this object does not see
        /// those steps half done.
        /// </summary>
        static readonly object st_objBGWorkerProtect = new Object();

        //Structure to buffer SMB380 SelfTest0 command parameters between creation and sending of command datagram
        struct ts_SMB380SetSelfTest0
        {
            /// <summary>
            /// These flags belong to each instance, while CommandPortion below is static, so every
            /// instance of this struct shares the one command string.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            /// <summary>
            /// A byte, so this counter can hold only 0 to 255.
            /// </summary>
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// A complete command line ending in carriage return and line feed.
            /// </summary>
            public static string CommandPortion = "_GET_ST0()\r\n";
        }

        //Structure to buffer SMB380 SelfTest1 command parameters between creation and sending of command datagram
        struct ts_SMB380SetSelfTest1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "_GET_ST1()\r\n";
        }

        //Structure to buffer SMB380 SensorGetImage command parameters between creation and sending of command datagram
        struct ts_SMB380GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "_GET_IMAGE1()\r\n";
        }

        //Structure to buffer SMB380 Get Register command parameters between creation and sending of command datagram
        struct ts_SMB380GetRegister
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Ends at the opening parenthesis instead of a line ending, so it is only the start of
            /// a command and arguments and closing text must follow it.
            /// </summary>
            public static string CommandPortion = "_GET_REG(";
        }

        //Structure to buffer SMB380 Get Accleration  XYZ command parameters between creation and sending of command datagram
        struct ts_SMB380GetACCXYZ
        {
            /// <summary>
            /// Unlike the other command structs, this one keeps no timeout flag or counter, only
            /// whether the command was sent.
            /// </summary>
            public bool b_CommandSent;
            /// <summary>
            /// Also only a prefix ending at the opening parenthesis.
            /// </summary>
            public static string CommandPortion = "_GET_ACCEL_XYZ(" ;
        }

        /// <summary>
        /// Send and timeout state for the BOARD_GET_VDD() command, laid out like the sensor command
        /// structs above.
        /// </summary>
        struct ts_BoardGetVDD
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
        }

        /// <summary>
        /// Same layout as ts_BoardGetVDD, for the BOARD_GET_VDDIO() command.
        /// </summary>
        struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
        }

        enum GraphScrollMode
        {
            Continuous,
            Sweep
        }

        /// <summary>
        /// Declared in the same order as the cbYAxisUnits entries that
        /// cbYAxisUnits_SelectedIndexChanged maps onto it: index 0 g, 1 m/s², 2 LSB.
        /// </summary>
        enum YAxisUnits
        {
            g,
            MeterPerSec2,
            LSB
        }

        public enum teSMB380SensorInterface
        {
            SPI,
            I2C
        }

        private enum te_Axis
        {
           SMB380ACC_XYZ = 7
        }

        private enum te_GraphParam
        {
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot

        }

        /// <summary>
        /// Maps the any-motion sample list to a duration, sends it to the sensor and, only after an
        /// acknowledgement, records the matching byte. Indices 0 to 3 give SAMPLE1, SAMPLE3,
        /// SAMPLE5, SAMPLE7 and byte values 0 to 3; for example index 2 gives SAMPLE5 and
        /// AnyMotionSamplesInByte 2. Any other index, including -1 when nothing is selected, falls
        /// back to SAMPLE1 and 0.
        /// </summary>
        private void cbSamples_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While bManuallyChanged is true the handler returns at once, so setting cbSamples
            // from code sends no command.
            if (bManuallyChanged)
                return;
            switch (cbSamples.SelectedIndex)
            {
                case 0:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE1;
                    break;
                case 1:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE3;
                    break;
                case 2:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE5;
                    break;
                case 3:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE7;
                    break;
                default:
                    eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE1;
                    break;

            }
            // Only the COM interface runs CheckForDataAcquisition before the command; other
            // interfaces send directly.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)  //check for reading in the case of COM
            {
                CheckForDataAcquisition(sender, e);
            }
            bool b_Ack=true;
            b_Ack=SMB380_SetAnyMotionDuration(eAnyMotionDuration);

            // AnyMotionSamplesInByte is written only in the acknowledged branch, so a failed
            // command leaves it at its previous value.
            if(!b_Ack)
            {
                MessageBox.Show("Any-Motion Samples Selection Failed \nPlease Retry", "Error");
            }
            else
			{
			    switch (cbSamples.SelectedIndex)
                {
                    case 0:
                        AnyMotionSamplesInByte = 0;
                        break;
                    case 1:
                        AnyMotionSamplesInByte = 1;
                        break;
                    case 2:
                        AnyMotionSamplesInByte = 2;
                        break;
                    case 3:
                        AnyMotionSamplesInByte = 3;
                        break;
                    default:
                        AnyMotionSamplesInByte = 0;
                        break;

                }
			}


        }
        /// <summary>
        /// Turns the low-g interrupt on or off: mirrors the checkbox into bLGIntrEnabled and the
        /// 0/1 byte byLGIntrEnabled, enables or disables the low-g threshold, duration, hysteresis
        /// and countdown controls to match, and sends SMB380_LowGInterruptCtrl with the new state.
        /// </summary>
        private void chkLowGIntr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            if (chkLowGIntr.Checked)
            {
                bLGIntrEnabled = true;
                byLGIntrEnabled = 1;
                lblLowGThreshold.Enabled = true;
                nLGThreshold.Enabled = true;
                txtLGThreshold_g.Enabled = true;
                lblLowGDuration.Enabled = true;
                nLGDuration.Enabled = true;
                txtLGDuration_Ms.Enabled = true;
                lblLowGHysteresis.Enabled = true;
                nLGHysteresis.Enabled = true;
                txtLGHysteresis_g.Enabled = true;
                lblLowGCountDown.Enabled = true;
                cbLowGCountdown.Enabled = true;
            }
            else
            {
                bLGIntrEnabled = false;
                byLGIntrEnabled = 0;
                lblLowGThreshold.Enabled = false;
                nLGThreshold.Enabled = false;
                txtLGThreshold_g.Enabled = false;
                lblLowGDuration.Enabled = false;
                nLGDuration.Enabled = false;
                txtLGDuration_Ms.Enabled = false;
                lblLowGHysteresis.Enabled = false;
                nLGHysteresis.Enabled = false;
                txtLGHysteresis_g.Enabled = false;
                lblLowGCountDown.Enabled = false;
                cbLowGCountdown.Enabled = false;
            }
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)  //check for reading in the case of COM
            {
                CheckForDataAcquisition(sender, e);
            }
			bool b_Ack=true;
			b_Ack=SMB380_LowGInterruptCtrl(bLGIntrEnabled);
			
			// A failed command only shows a message; the flags and control states set above are
			// kept.
			if(!b_Ack)
            {
                MessageBox.Show("Enable/Disable Low-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }
        /// <summary>
        /// Same steps as the low-g handler for the high-g flags, controls and
        /// SMB380_HighGInterruptCtrl.
        /// </summary>
        private void chkHighGIntr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            if (chkHighGIntr.Checked)
            {
                bHGIntrEnabled = true;
                byHGIntrEnabled = 1;
                lblHighGThreshold.Enabled = true;
                nHGThreshold.Enabled = true;
                txtHGThreshold_g.Enabled = true;
                lblHighGDuration.Enabled = true;
                nHGDuration.Enabled = true;
                txtHGDuration_Ms.Enabled = true;
                lblHighGHysteresis.Enabled = true;
                nHGHysteresis.Enabled = true;
                txtHGHysteresis_g.Enabled = true;
                lblHighGCountDown.Enabled = true;
                cbHighGCountdown.Enabled = true;
            }
            else
            {
                bHGIntrEnabled = false;
                byHGIntrEnabled = 0;
                lblHighGThreshold.Enabled = false;
                nHGThreshold.Enabled = false;
                txtHGThreshold_g.Enabled = false;
                lblHighGDuration.Enabled = false;
                nHGDuration.Enabled = false;
                txtHGDuration_Ms.Enabled = false;
                lblHighGHysteresis.Enabled = false;
                nHGHysteresis.Enabled = false;
                txtHGHysteresis_g.Enabled = false;
                lblHighGCountDown.Enabled = false;
                cbHighGCountdown.Enabled = false;
            }

			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)  //check for reading in the case of COM
            {
                CheckForDataAcquisition(sender, e);
            }
			bool b_Ack=true;
			b_Ack=SMB380_HighGInterruptCtrl(bHGIntrEnabled);
			
			// As with low-g, flags and controls already changed are not rolled back when the
			// command fails.
			if(!b_Ack)
            {
                MessageBox.Show("Enable/Disable High-g-Interrupt Command failed \nPlease Retry", "Error");
            }
        }
        
        
        
        
        /// <summary>
        /// Enables or disables the advanced interrupt group: the alert and any-motion checkboxes
        /// and the any-motion threshold and sample controls follow this checkbox, but their own
        /// Checked states and flags are left as they are; then SMB380_SetAdvInterruptCtrl is sent.
        /// </summary>
        private void chkAdvancedIntr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            if (chkAdvancedIntr.Checked)
            {
                bAdvIntrEnabled = true;
				byAdvIntrEnabled = 1;
                chkAlertIntr.Enabled = true;
                chkAnyMotionIntr.Enabled = true;

                lblAnyMotionThres.Enabled = true;
                nAnyMotionThreshold.Enabled = true;
                txtAnyMotionThreshold_g.Enabled = true;
                lblSamples.Enabled = true;
                cbSamples.Enabled = true;
            }
            else
            {
                bAdvIntrEnabled = false;
				byAdvIntrEnabled = 0;
                chkAlertIntr.Enabled = false;
                chkAnyMotionIntr.Enabled = false;

                lblAnyMotionThres.Enabled = false;
                nAnyMotionThreshold.Enabled = false;
                txtAnyMotionThreshold_g.Enabled = false;
                lblSamples.Enabled = false;
                cbSamples.Enabled = false;
            }
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)  //check for reading in the case of COM
            {
                CheckForDataAcquisition(sender, e);
            }
			bool b_Ack=true;
			b_Ack=SMB380_SetAdvInterruptCtrl(bAdvIntrEnabled);
			
			if(!b_Ack)
            {
                MessageBox.Show("Enable/Disable Advanced-Interrupt Command failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Alert and any-motion are kept mutually exclusive: checking one clears the other.
        /// </summary>
        private void chkAlertIntr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            if (chkAlertIntr.Checked)
            {
                bAlertIntrEnabled = true;
				byAlertIntrEnabled = 1;
                
                if (chkAnyMotionIntr.Checked)
                {
                    byAnyMotionIntrEnabled = 0;
                    // Setting Checked from code raises chkAnyMotionIntr_CheckedChanged; unless
                    // bManuallyChanged is set, that nested call sends
                    // SMB380_SetAnyMotionInterruptCtrl(false) and updates the label before this
                    // handler goes on to send the alert command.
                    chkAnyMotionIntr.Checked = false;
                    bAnyMotionIntrEnabled = false;
                }
            }
            else
            {
                bAlertIntrEnabled = false;
				byAlertIntrEnabled = 0;
            }

            // The label reads Alert-Int only when alert is checked and any-motion is not; every
            // other combination, including both unchecked, shows Any-Motion-Int.
            if (chkAlertIntr.Checked && !(chkAnyMotionIntr.Checked))
            {
                lblAlertAnyMotionInt.Text = "Alert-Int";
            }
            else
            {
                lblAlertAnyMotionInt.Text = "Any-Motion-Int";
            }
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)  //check for reading in the case of COM
            {
                CheckForDataAcquisition(sender, e);
            }
			bool b_Ack=true;
			b_Ack=SMB380_AlertInterruptCtrl(bAlertIntrEnabled);
			
			if(!b_Ack)
            {
                MessageBox.Show("Enable/Disable Alert-Interrupt Command failed \nPlease Retry", "Error");
            }
        }


        /// <summary>
        /// Mirror of chkAlertIntr_CheckedChanged with the roles swapped; checking any-motion
        /// unchecks alert.
        /// </summary>
        private void chkAnyMotionIntr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            if(chkAnyMotionIntr.Checked)
            {
                bAnyMotionIntrEnabled = true;
				byAnyMotionIntrEnabled = 1;
                if(chkAlertIntr.Checked)
                {
                    // This raises chkAlertIntr_CheckedChanged, which, unless bManuallyChanged is
                    // set, runs its unchecked path and sends SMB380_AlertInterruptCtrl(false)
                    // before this handler sends the any-motion command; the flag writes after it
                    // repeat what that handler already set.
                    chkAlertIntr.Checked = false;
                    byAlertIntrEnabled = 0;
                    bAlertIntrEnabled = false;
                }
            }
            else
            {
                bAnyMotionIntrEnabled = false;
				byAnyMotionIntrEnabled = 0;
            }
            if (chkAlertIntr.Checked && !(chkAnyMotionIntr.Checked))
            {
                lblAlertAnyMotionInt.Text = "Alert-Int";
            }
            else
            {
                lblAlertAnyMotionInt.Text = "Any-Motion-Int";
            }
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)  //check for reading in the case of COM
            {
                CheckForDataAcquisition(sender, e);
            }
			bool b_Ack=true;
			b_Ack=SMB380_SetAnyMotionInterruptCtrl(bAnyMotionIntrEnabled);
		
			if(!b_Ack)
            {
                MessageBox.Show("Enable/Disable Any-Motion-Interrupt Command failed \nPlease Retry", "Error");
            }
        }


        /// <summary>
        /// lblXColor, lblYColor and lblZColor set channels 0, 1 and 2 of SMB380_Plotter, the same
        /// indices that chkXAxis, chkYAxis and chkZAxis toggle.
        /// </summary>
        private void lblXColor_Click(object sender, System.EventArgs e)
        {
            DialogResult dlgResult;
            dlgResult = ColorSelector.ShowDialog(this);
            // A cancelled dialog changes nothing.
            if (dlgResult == DialogResult.OK)
            {
                // Only the main plotter's channel is recoloured; SMB380_Plotter_Intr is redrawn
                // below but its channels are not changed here.
                SMB380_Plotter.Channels[0].ChannelColor = ColorSelector.Color;
                lblXColor.BackColor = ColorSelector.Color;
                // Both plotters are redrawn only while btnStop is disabled; while it is enabled
                // this handler requests no redraw.
                if (!btnStop.Enabled)
                {
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();
                }
            }
        }
        private void lblYColor_Click(object sender, System.EventArgs e)
        {
            DialogResult dlgResult;
            dlgResult = ColorSelector.ShowDialog(this);
            if (dlgResult == DialogResult.OK)
            {
                SMB380_Plotter.Channels[1].ChannelColor = ColorSelector.Color;
                lblYColor.BackColor = ColorSelector.Color;
                if (!btnStop.Enabled)
                {
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();
                }
            }
        }

        private void lblZColor_Click(object sender, System.EventArgs e)
        {
            DialogResult dlgResult;
            dlgResult = ColorSelector.ShowDialog(this);
            if (dlgResult == DialogResult.OK)
            {
                SMB380_Plotter.Channels[2].ChannelColor = ColorSelector.Color;
                lblZColor.BackColor = ColorSelector.Color;
                if (!btnStop.Enabled)
                {
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();
                }
            }
        }

        private void lblGraphColor_Click(object sender, System.EventArgs e)
        {
            DialogResult dlgResult;
            dlgResult = ColorSelector.ShowDialog(this);
            if (dlgResult == DialogResult.OK)
            {
                // Unlike the channel colours, the graph area colour is applied to both plotters.
                SMB380_Plotter.GraphAreaColor = ColorSelector.Color;
                SMB380_Plotter_Intr.GraphAreaColor = ColorSelector.Color;
                lblGraphColor.BackColor = ColorSelector.Color;

                if (!btnStop.Enabled)
                {
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();
                }
                
            }
        }

        /// <summary>
        /// Changes the time base: the list index picks milliseconds per division, the visible X
        /// range is ten divisions, and both plotters are cleared and restarted. Example: index 3
        /// gives 200 ms per division and MyXRangeInMs 2000; an index outside 0 to 5 uses 500 ms.
        /// </summary>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Holding the lock keeps the range update, buffer clear and plotter restart together
            // with respect to any other code locking st_objBGWorkerProtect.
            lock (st_objBGWorkerProtect)
            {
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 2000;
                        break;
                    case 1:
                        TimePerDiv = 1000;
                        break;
                    case 2:
                        TimePerDiv = 500;
                        break;
                    case 3:
                        TimePerDiv = 200;
                        break;
                    case 4:
                        TimePerDiv = 100;
                        break;
                    case 5:
                        TimePerDiv = 50;
                        break;
                    default:
                        TimePerDiv = 500;
                        break;

                }

                // The raw index is cast, so te_TimePerDiv members must be declared in the same
                // order as the list; the default branch above does not affect this cast.
                e_TimePerDiv = (te_TimePerDiv)cbTimePerDiv.SelectedIndex;
                // MyXRangeInMs is set through the type name, so it is one value for the whole
                // type; the interrupt plotter's range is copied from it so both span the same
                // time.
                GraphComponents_BMA14x.Plotter.MyXRangeInMs = TimePerDiv * 10;
                GraphComponents_BMA14x.Plotter_Interrupt.MyXRangeInMs = GraphComponents_BMA14x.Plotter.MyXRangeInMs;


                // The plot settings depend on both the current bandwidth and the new time base.
                SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);    //Set the plot settings
                // Samples buffered under the previous time base are dropped before the plotters
                // restart.
                objRingBuffer.M_ClearBuffer();

                SMB380_Plotter.Reset();
                // The gridline start offset is zeroed between Reset and Start of the main plotter.
                GraphComponents_BMA14x.Gridline.V_stInitialOffset = 0;
                SMB380_Plotter.Start();


                SMB380_Plotter_Intr.Reset();
                SMB380_Plotter_Intr.Start();


            }
        }
        /// <summary>
        /// Rebuilds the YMin/YMax spinner ranges for the chosen unit and current GRange, then
        /// pushes the limits to SMB380_Plotter. In g the limits are ±GRange in steps of 0.20; in
        /// m/s² they are ±10 × GRange, so GRange 4 gives −40 to 40; in LSB they are ±512 in steps
        /// of 16 whatever GRange is.
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Setting Maximum and Minimum can clamp Value and raise ValueChanged; this flag makes
            // nYMin_ValueChanged and nYMax_ValueChanged return at once until it is cleared below.
            bMinMaxModified = true;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0:
                    eYAxisUnits = YAxisUnits.g;
                    // If GRange is none of 2, 4 or 8, the spinners keep their previous ranges and
                    // only the unit and graduations change.
                    if (GRange == 2)
                    {
                        // Maximum and Minimum are set before Value so the new Value lies inside
                        // the range. YMax cannot go below −1.80 and YMin cannot go above 1.80,
                        // which leaves room for the 0.20 gap the value handlers enforce.
                        nYMax.Maximum = 2.00M;
                        nYMax.Minimum = -1.80M;
                        nYMax.Value = 2.00M;
                        nYMax.Increment = 0.20M;
                        nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = 1.80M;
                        nYMin.Minimum = -2.00M;
                        nYMin.Value = -2.00M;
                        nYMin.Increment = 0.20M;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (GRange == 4)
                    {
                        nYMax.Maximum = 4.00M;
                        nYMax.Minimum = -3.80M;
                        nYMax.Value = 4.00M;
                        nYMax.Increment = 0.20M;
                        nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = 3.80M;
                        nYMin.Minimum = -4.00M;
                        nYMin.Value = -4.00M;
                        nYMin.Increment = 0.20M;
                        nYMin.DecimalPlaces = 2;
                    }
                    else if (GRange == 8)
                    {
                        nYMax.Maximum = 8.00M;
                        nYMax.Minimum = -7.80M;
                        nYMax.Value = 8.00M;
                        nYMax.Increment = 0.20M;
                        nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = 7.80M;
                        nYMin.Minimum = -8.00M;
                        nYMin.Value = -8.00M;
                        nYMin.Increment = 0.20M;
                        nYMin.DecimalPlaces = 2;
                    }
                    SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.g;
                    // Twenty Y graduations for g and m/s²; the LSB case uses sixteen.
                    SMB380_Plotter.GraduationsY = 20;
                    break;
                case 1:
                    eYAxisUnits = YAxisUnits.MeterPerSec2;
                    // Same pattern as g scaled by ten, e.g. GRange 2 gives −20.00 to 20.00.
                    if (GRange == 2)
                    {
                        nYMax.Maximum = 20.00M;
                        nYMax.Minimum = -19.80M;
                        nYMax.Value = 20.00M;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = 0.20M;
                        nYMin.Maximum = 19.80M;
                        nYMin.Minimum = -20.00M;
                        nYMin.Value = -20.00M;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = 0.20M;
                    }
                    else if (GRange == 4)
                    {
                        nYMax.Maximum = 40.00M;
                        nYMax.Minimum = -39.80M;
                        nYMax.Value = 40.00M;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = 0.20M;
                        nYMin.Maximum = 39.80M;
                        nYMin.Minimum = -40.00M;
                        nYMin.Value = -40.00M;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = 0.20M;
                    }
                    else if (GRange == 8)
                    {
                        nYMax.Maximum = 80.00M;
                        nYMax.Minimum = -79.80M;
                        nYMax.Value = 80.00M;
                        nYMax.DecimalPlaces = 2;
                        nYMax.Increment = 0.20M;
                        nYMin.Maximum = 79.80M;
                        nYMin.Minimum = -80.00M;
                        nYMin.Value = -80.00M;
                        nYMin.DecimalPlaces = 2;
                        nYMin.Increment = 0.20M;
                    }
                    SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.MeterPerSec2;
                    SMB380_Plotter.GraduationsY = 20;
                    break;
                case 2:
                    // LSB limits ignore GRange: ±512 with a step of 16 and no decimals.
                    eYAxisUnits = YAxisUnits.LSB;
                    nYMax.Maximum = 512;
                    nYMax.Minimum = -496;
                    nYMax.Value = 512;
                    nYMax.DecimalPlaces = 0;
                    nYMax.Increment = 16;
                    nYMin.Maximum = 496;
                    nYMin.Minimum = -512;
                    nYMin.Value = -512;
                    nYMin.DecimalPlaces = 0;
                    nYMin.Increment = 16;
                    SMB380_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
                    SMB380_Plotter.GraduationsY = 16;
                    break;
                // For an unexpected index only the unit changes; spinner ranges and graduations
                // stay as they were.
                default:
                    eYAxisUnits = YAxisUnits.g;
                    SMB380_Plotter.eYUnit = Plotter.te_YAxisUnits.g;
                    break;

            }

            bMinMaxModified = false;
           
            // Plotter limits are read back from the spinners after any clamping, and
            // V_bUpdateYAxis marks that the axis must be redrawn with them.
            SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            SMB380_Plotter.V_bUpdateYAxis = true;

            if (!btnStop.Enabled)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Validates a user change of YMin: snaps it to the unit's step with MakePerfectMultiple
        /// (0.20 for g and m/s², 16 for LSB), and if the gap to YMax is below that step, moves YMin
        /// to exactly one step under YMax. Example in g: YMax 1.00 and a snapped YMin of 1.00 leave
        /// a gap of 0, so YMin becomes 0.80.
        /// </summary>
        private void nYMin_ValueChanged(object sender, System.EventArgs e)
        {
            // Returns while cbYAxisUnits_SelectedIndexChanged rebuilds the ranges or while this
            // handler writes its corrected value back.
            if(bMinMaxModified || bInternallyModified)
            {
                return;
            }
            else
            {
                decimal dNewValue;
                try
                {
                    dNewValue = nYMin.Value;

                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMin value", "Invalid value");
					return;
                }
                double temp;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:
                        dNewValue = MakePerfectMultiple(dNewValue, 0.20M);
                        temp = Convert.ToDouble(nYMax.Value - dNewValue);
                        // Any gap below 0.20, zero and negative included, is corrected;
                        // nYMax.Minimum sits 0.20 above nYMin.Minimum, so nYMax.Value − 0.20 stays
                        // inside nYMin's range.
                        if ((temp <= 0) | (temp < 0.20))
                        {
                            // The warning appears only while btnStart is enabled; otherwise the
                            // value is corrected without a message.
                            if (btnStart.Enabled)
                                MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            dNewValue = nYMax.Value - 0.20M;
                        }
                        // bInternallyModified is raised around the write so the ValueChanged it
                        // triggers returns at once instead of repeating this check.
                        bInternallyModified = true;
                        nYMin.Value = dNewValue;
                        bInternallyModified = false;
                        SMB380_Plotter.GraduationsY = 20;
                        break;
                    case 1:
                        dNewValue = MakePerfectMultiple(dNewValue, 0.20M);
                        temp = Convert.ToDouble(nYMax.Value - dNewValue);
                        if ((temp <= 0) | (temp < 0.20))
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            dNewValue = nYMax.Value - 0.20M;
                        }
                        bInternallyModified = true;
                        nYMin.Value = dNewValue;
                        bInternallyModified = false;
                        SMB380_Plotter.GraduationsY = 20;
                        break;
                    case 2:
                        dNewValue = MakePerfectMultiple(dNewValue, 16.00M);
                        temp = Convert.ToDouble(nYMax.Value - dNewValue);
                        if ((temp <= 0) | (temp < 16))
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("The difference between YMin and YMax must be atleast 16", "Value Out of Range");
                            // The corrected YMin is YMax − 16, e.g. YMax 512 gives 496, which is
                            // exactly nYMin's Maximum.
                            dNewValue = nYMax.Value - 16;
                        }
                        bInternallyModified = true;
                        nYMin.Value = dNewValue;
                        bInternallyModified = false;
                        SMB380_Plotter.GraduationsY = 16;
                        break;

                }

                // Both limits are sent even though only YMin changed.
                SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                SMB380_Plotter.V_bUpdateYAxis = true;

                if (!btnStop.Enabled)
                {
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();
                }
            }
        }


        /// <summary>
        /// Mirror of nYMin_ValueChanged for YMax: the snapped value must sit at least one step
        /// above YMin, otherwise YMax becomes YMin plus one step, e.g. in g with GRange 2, YMin
        /// −2.00 and a snapped YMax of −2.00 give −1.80, nYMax's Minimum.
        /// </summary>
        private void nYMax_ValueChanged(object sender, System.EventArgs e)
        {
            if (bMinMaxModified || bInternallyModified)
            {
                return;
            }
            else
            {
                decimal dNewValue;
                try
                {
                    dNewValue = nYMax.Value;

                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter a valid YMax value", "Invalid value");
					return;
                }
                double temp;
                switch (cbYAxisUnits.SelectedIndex)
                {
                    case 0:
                        dNewValue = MakePerfectMultiple(dNewValue, 0.20M);
                        temp = Convert.ToDouble(dNewValue - nYMin.Value);
                        if ((temp <= 0) | (temp < 0.20))
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            dNewValue = nYMin.Value + 0.20M;
                        }
                        bInternallyModified = true;
                        nYMax.Value = dNewValue;
                        bInternallyModified = false;
                        SMB380_Plotter.GraduationsY = 20;
                        break;
                    case 1:
                        dNewValue = MakePerfectMultiple(dNewValue, 0.20M);
                        temp = Convert.ToDouble(dNewValue - nYMin.Value);
                        if ((temp <= 0) | (temp < 0.20))
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("The difference between YMin and YMax must be atleast 0.20", "Value Out of Range");
                            dNewValue = nYMin.Value + 0.20M;
                        }
                        bInternallyModified = true;
                        nYMax.Value = dNewValue;
                        bInternallyModified = false;
                        SMB380_Plotter.GraduationsY = 20;
                        break;
                    case 2:
                        dNewValue = MakePerfectMultiple(dNewValue, 16.00M);
                        temp = Convert.ToDouble(dNewValue - nYMin.Value);
                        if ((temp <= 0) | (temp < 16))
                        {
                            if (btnStart.Enabled)
                                MessageBox.Show("The difference between YMin and YMax must be atleast 16", "Value Out of Range");
                            // Example: YMin −512 gives a corrected YMax of −496, which is nYMax's
                            // Minimum.
                            dNewValue = nYMin.Value + 16;
                        }
                        bInternallyModified = true;
                        nYMax.Value = dNewValue;
                        bInternallyModified = false;
                        SMB380_Plotter.GraduationsY = 16;
                        break;

                }
                SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
                SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
                SMB380_Plotter.V_bUpdateYAxis = true;

                if (!btnStop.Enabled)
                {
                    SMB380_Plotter.UpdateDisplay();
                    SMB380_Plotter_Intr.UpdateDisplay();
                }
            }
        }
       

        /// <summary>
        /// Shows or hides channel 0 on the main plotter; the Y and Z handlers below use channels 1
        /// and 2.
        /// </summary>
        private void chkXAxis_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkXAxis.Checked)
            {
                SMB380_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                SMB380_Plotter.Channels[0].Enabled = false;
            }
            if (!btnStop.Enabled)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        private void chkYAxis_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkYAxis.Checked)
            {
                SMB380_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                SMB380_Plotter.Channels[1].Enabled = false;
            }
            if (!btnStop.Enabled)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        private void chkZAxis_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkZAxis.Checked)
            {
                SMB380_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                SMB380_Plotter.Channels[2].Enabled = false;
            }
            if (!btnStop.Enabled)
            {
                SMB380_Plotter.UpdateDisplay();
                SMB380_Plotter_Intr.UpdateDisplay();
            }
        }

        /// <summary>
        /// Export can stay checked only once a file has been chosen in the Data Export dialog and
        /// no exception was recorded; otherwise the box is unchecked again.
        /// </summary>
        private void chkDataExport_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                if ((DataExportDlg.fileName == null) || ((DataExportDlg.bException)))
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed", "Select file first");
                    // Unchecking here raises this handler again, but the unchecked path does
                    // nothing.
                    chkDataExport.Checked = false;
                }
            }
        }

        /// <summary>
        /// Sets the latch-interrupt flags and sends SMB380_SetLatchInterrupt. Unlike the other
        /// interrupt handlers it does not call CheckForDataAcquisition: on COM while btnStart is
        /// disabled it stops acquisition itself, sends the command between 2 ms pauses and restarts
        /// reading.
        /// </summary>
        private void chkLatchIntr_CheckedChanged(object sender, System.EventArgs e)
        {
            if (bManuallyChanged)
                return;
            if (chkLatchIntr.Checked)
            {
                bLatchIntrEnabled = true;
                byLatchIntrEnabled = 1;
            }
            else
            {
                bLatchIntrEnabled = false;
                byLatchIntrEnabled = 0;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM & !btnStart.Enabled)  //If COM and data aquision running
            {
                M_StopDataAcquisition();
                Thread.Sleep(2);
                // If the command fails, reading is not restarted, so acquisition stays stopped.
                if (!SMB380_SetLatchInterrupt(bLatchIntrEnabled))
                {
                    MessageBox.Show("Enable/Disable Latch-Interrupt Command failed \nPlease Retry", "Error");
                }
                else
                {
                    Thread.Sleep(2);
                    // Reading restarts at ReadOutRateInHundredsOfus, narrowed to UInt16.
                    SMB380_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
                }
            }
            else
            {
                if (!SMB380_SetLatchInterrupt(bLatchIntrEnabled))
                {
                    MessageBox.Show("Enable/Disable Latch-Interrupt Command failed \nPlease Retry", "Error");
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Same stop, send and restart pattern as the latch handler, except that reading restarts
        /// whatever the outcome, since m_SendResetIntCommand reports failure only through its
        /// message box.
        /// </summary>
        private void btnResetIntr_Click(object sender, System.EventArgs e)
        {
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM & !btnStart.Enabled)  //If COM and data aquision running
            {
                M_StopDataAcquisition();
                Thread.Sleep(2);
                m_SendResetIntCommand();
                Thread.Sleep(2);
                SMB380_StartReadingData((UInt16)ReadOutRateInHundredsOfus);
            }
            else
            {
                m_SendResetIntCommand();
            }


        }

        /// <summary>
        /// Sends the interrupt reset and clears the interrupt LEDs only when the sensor
        /// acknowledges; on failure the LEDs keep their state.
        /// </summary>
        private void m_SendResetIntCommand()
        {
            bool b_Ack = SMB380_ResetInterrupt();
            if (!b_Ack)
            {
                MessageBox.Show("Reset Interrupt command failed \nPlease Retry", "Error");
            }
            else
                m_ClearInterruptLEDs();
        }

        /// <summary>
        /// Resets the sensor and then brings the page back in line with it: after an acknowledged
        /// reset it waits 50 ms, issues SendGetImageCommand, and only after that converts the
        /// register data and reinitializes the parameters.
        /// </summary>
        private void btnResetSensor_Click(object sender, System.EventArgs e)
        {
			if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)  //check for reading in the case of COM
            {
                CheckForDataAcquisition(sender, e);
            }
			bool b_Ack=true;
			b_Ack=SMB380_ResetSensor();

			// On failure nothing else is refreshed.
			if(!b_Ack)
            {
                MessageBox.Show("Reset Sensor command failed \nPlease Retry", "Error");
            }
			else
			{
                Thread.Sleep(50);
                SendGetImageCommand();

                //Updating of the Command Tab
				ConvertRegData2Interpreted();
				InitializeParameters();
			}
        }
    }
}
