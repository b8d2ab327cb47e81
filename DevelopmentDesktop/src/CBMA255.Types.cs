/*
 * Runs the operation-mode selector of the acceleration plotting form and declares the enums,
 * command structs and sample structs that the rest of the form uses. When the user commits a new
 * mode, the combo box is rebuilt with the modes offered next. The mode is sent with BMA255_SetMode
 * and then read back with the GET_MODE command. The wait polls the S_BMA255GetMode flags until
 * other code clears b_CommandSent or about 310 ms pass. The reply in STMode is compared with
 * e_OpMode, and only a match restarts the three plotters. The remaining handlers send single
 * settings to the board, switch back to the parent sensor form, or end the process when the form
 * closes.
 */
#region Include

using System;
using System.Windows.Forms;

#endregion

namespace DevelopmentDesktop
{
    /// <summary>
    ///     Bma255 acceleration sensor plotting form
    /// </summary>
    public partial class CBMA255 : CSensor
    {
        /// <summary>
        /// Handles only user-committed changes, because WinForms raises SelectionChangeCommitted
        /// for user picks and not when SelectedItem is set in code. Setting SelectedItem inside
        /// this method therefore cannot call it again. The method matches the selection by its
        /// string, not by index, because list positions differ from the te_BMA255Modes values. For
        /// example, index 1 in the NORMAL list is SUSPEND, while LOWPOWER1 is 1 in the enum.
        /// </summary>
        private void cbOperationMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
			// Rebuilding the list is skipped when the same mode is committed again, but the
			// transmit and readback below still run in that case.
			if (strPrevSelectedValue != (string)cbOperationMode.SelectedItem)
            {
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.NORMAL)
                {
                    // Clearing the items also clears the selection, so the same mode is selected
                    // again after the list is refilled. Because it is reselected, none of the
                    // later ifs match and only this branch runs.
                    cbOperationMode.Items.Clear();
                    // NORMAL is the only selection that lists all six modes. Every other mode
                    // offers a shorter list, which limits what the user can pick next.
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.NORMAL;
					// The DEEP_SUSPEND list holds only NORMAL and DEEP_SUSPEND, so leaving deep
					// suspend through this box always lands here. That makes this the only place
					// the flag needs to be set.
					if(strPrevSelectedValue == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
					{
						bPrevDeepSuspend = true;
					}
					// Each branch passes the enum value matching its string, which keeps e_OpMode
					// in step with the text shown for the later BMA255_SetMode call and readback
					// check.
					UpdateModeAndEnableDisableCtrls(te_BMA255Modes.NORMAL);	
				}
				if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER1)
				{
                    // LOWPOWER1 and SUSPEND share one list of four entries: NORMAL, SUSPEND,
                    // LOWPOWER1 and DEEP_SUSPEND. This list has no STANDBY or LOWPOWER2.
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER1;
					UpdateModeAndEnableDisableCtrls(te_BMA255Modes.LOWPOWER1);
				}
				if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.SUSPEND)
				{
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.SUSPEND);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER1);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.SUSPEND;
					UpdateModeAndEnableDisableCtrls(te_BMA255Modes.SUSPEND);
				}
				if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.DEEP_SUSPEND)
				{
                    // Only two entries remain after entering deep suspend, so the only other mode
                    // that can be chosen from here is NORMAL.
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.DEEP_SUSPEND;
					UpdateModeAndEnableDisableCtrls(te_BMA255Modes.DEEP_SUSPEND);
                }
                if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.LOWPOWER2)
				{
                    // LOWPOWER2 and STANDBY share one list of four entries: NORMAL, STANDBY,
                    // LOWPOWER2 and DEEP_SUSPEND. This list has no SUSPEND or LOWPOWER1.
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.LOWPOWER2;
					UpdateModeAndEnableDisableCtrls(te_BMA255Modes.LOWPOWER2);
				}
				if ((string)cbOperationMode.SelectedItem == BMA255_OperModeStrgConstants.STANDBY)
				{
                    cbOperationMode.Items.Clear();
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.NORMAL);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.STANDBY);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.LOWPOWER2);
                    cbOperationMode.Items.Add(BMA255_OperModeStrgConstants.DEEP_SUSPEND);
                    cbOperationMode.SelectedItem = BMA255_OperModeStrgConstants.STANDBY;
					UpdateModeAndEnableDisableCtrls(te_BMA255Modes.STANDBY);
				}
				// The selection is recorded after the rebuild so the next commit can be compared
				// with it. This also lets the NORMAL branch see that the previous mode was
				// DEEP_SUSPEND.
				strPrevSelectedValue = (string)cbOperationMode.SelectedItem;
			}
	
			// CheckForDataAcquisition runs only on the COM interface, and it runs before the mode
			// is sent.
			if(CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
			{
				CheckForDataAcquisition(sender, e);  
			}
				
			// A false return from BMA255_SetMode skips the readback entirely and goes straight to
			// the retry message. In that case the plotters are not restarted.
			if(BMA255_SetMode(e_OpMode))
			{
				bool commandSentStatus = true;
				string commandPortion = ts_BMA255GetOperationMode.CommandPortion;
				byte[] byteCommand = ConvertStringToByteArray(commandPortion);
				
				// The flags are reset before transmitting, and b_CommandSent is raised before the
				// send rather than after. A reply handled right after the send can then clear it
				// without being overwritten.
				S_BMA255GetMode.b_TimeOut = false;
				S_BMA255GetMode.V_TimeOutCounter_byte = 0;
				S_BMA255GetMode.b_CommandSent = true;
				// The transmit result is kept, not checked here, and is folded into the failure
				// test below. The wait loop runs even when the transmit failed.
				commandSentStatus = ProtocolHandler.M_TransmitCommandToBoard(byteCommand);
				
				// The loop body never clears b_CommandSent, so only other code can end the wait
				// early. Because this loop blocks the thread that runs this handler, that clearing
				// has to happen on another thread.
				while (false == S_BMA255GetMode.b_TimeOut && S_BMA255GetMode.b_CommandSent)
				{
					System.Threading.Thread.Sleep(10);
					S_BMA255GetMode.V_TimeOutCounter_byte++;
					// The counter rises once per 10 ms sleep and trips when it reaches 31. That
					// gives a timeout of at least about 310 ms. It is reset to 0 first, so the
					// byte counter never wraps.
					if(S_BMA255GetMode.V_TimeOutCounter_byte>30)
					{
						S_BMA255GetMode.V_TimeOutCounter_byte = 0;
						S_BMA255GetMode.b_TimeOut = true;							
					}			
				}
				
				// The mode is confirmed only if the board's reply in STMode equals the requested
				// mode's numeric value, e.g. LOWPOWER2 must come back as 4. A failed transmit or
				// a timed-out wait counts as a failure, since STMode then holds an older value.
				if(!commandSentStatus || S_BMA255GetMode.b_TimeOut || (byte)e_OpMode != STMode)
				{
					MessageBox.Show("Setting of Operation Mode Failed", "Development Desktop");
				}
				else
				{
				  // After a successful move out of deep suspend, the parameters are loaded again
				  // under a wait cursor. The flag is cleared first so this runs only once per
				  // exit.
				  if(bPrevDeepSuspend)
				  {						
						this.Cursor = Cursors.WaitCursor;
						bPrevDeepSuspend = false;
						InitializeParameters();
						this.Cursor = Cursors.Default;						
				  }
					// The main plotter's gridline offset is zeroed between Reset and Start. The
					// two interrupt plotters are reset and started the same way, without an offset
					// change.
					BMA250_Plotter.Reset();
					GraphComponents_BMA250.Gridline.V_stInitialOffset = 0;
					BMA250_Plotter.Start();
					BMA250_Plotter_Intr1.Reset();
					BMA250_Plotter_Intr1.Start();
					BMA250_Plotter_Intr2.Reset();
					BMA250_Plotter_Intr2.Start();
				}
			}
			else
			{
                MessageBox.Show("Operation mode selection failed \nPlease Retry", "Error");
			}
		}

        /// <summary>
        /// Sends the offset reset command and returns only whether the transmit succeeded. Unlike
        /// the mode change, it does not wait for or check any reply from the board.
        /// </summary>
        public bool BMA255OffsetRst()
        {
            bool commandSentStatus = true;
            string commandPortion = ts_BMA255OffsetRst;
            byte[] byteCommand = ConvertStringToByteArray(commandPortion);
            commandSentStatus = ProtocolHandler.M_TransmitCommandToBoard(byteCommand);

            return (commandSentStatus);
        }

        private void cmbSelfTestMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While bManuallyChanged is true, index changes are ignored and nothing is sent to the
            // board.
            if (true == bManuallyChanged)
                return;
            // The list position is sent as the self-test value. An index of -1 becomes 255 through
            // the unchecked byte cast.
            bool status = BMA255SelfTestMode((byte)cmbSelfTestMode.SelectedIndex);
            if (false == status)
            {
                MessageBox.Show(" SET Self Test Sign Failed", "Error");
            }
        }

        #region User Defined Properties

		private void cbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The list index is stored in cBinaryLatchDurValue before sending, so the field keeps the
        /// new value even when the send fails. Only a message box reports the failure.
        /// </summary>
        private void cmbLatchDurmain_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cBinaryLatchDurValue = (byte)cmbLatchDurmain.SelectedIndex;
            bool status = BMA255LatchDur(cBinaryLatchDurValue);
            if (false == status)
            {
                MessageBox.Show(" SET Latch Duration Failed", "Error");
            }
        }
        #endregion
        #region Enumeration

        /// <summary>
        /// Scroll modes of the graph
        /// </summary>
        private enum GraphScrollMode
        {
            Continuous = 0,
            Sweep = 1,
        }

        /// <summary>
        /// Axis names
        /// </summary>
        private enum te_Axis
        {
            /// <summary>
            /// The only member, value 7, selects plotting of all three axes together.
            /// </summary>
            BMA255ACC_XYZ = 7, // Plot X,Y & Z  
        }

        /// <summary>
        /// Y axis units
        /// </summary>
        private enum te_YAxisUnits
        {
            /// <summary>
            /// Values follow the unit list order, from 0 for g to 2 for raw LSB.
            /// </summary>
            g = 0,
            MeterPerSec2 = 1,
            LSB = 2,
        }

        /// <summary>
        /// Describes the G Range of the accelerometer
        /// </summary>
        private enum te_GRange
        {
            /// <summary>
            /// G_2 to G_16 are list positions 0 to 3, not register codes; te_BMA255Range holds the
            /// codes. G_ALL, value 4, comes after the four single ranges.
            /// </summary>
            G_2 = 0,
            G_4 = 1,
            G_8 = 2,
            G_16 = 3,
            G_ALL = 4,

        }

        /// <summary>
        /// Describes the names of the timer paramters used by the plotter
        /// </summary>
        private enum te_GraphParam
        {
            /// <summary>
            /// No values are given, so the members are 0, 1 and 2 in the order declared.
            /// </summary>
            E_RefreshRateInMs,          // Refresh rate
            E_NoOfSamplesToWaitFor,     // No. of samples to retrieve before plotting
            E_NoOfSamplesToPlot         // No. of samples to display on the graph at a time
        }

        /// <summary>
        /// Properties of the Y axis maximum and minimum settings
        /// </summary>
        private enum te_YMaxYMinProperties
        {
            /// <summary>
            /// Indices 0 to 2 cover YMax limits and value, 3 to 5 cover YMin, and 6 and 7 are
            /// shared increment and decimal settings.
            /// </summary>
            YMax_Maximum = 0,
            YMax_Minimum = 1,
            YMax_Value = 2,
            YMin_Maximum = 3,
            YMin_Minimum = 4,
            YMin_Value = 5,
            YMaxYMin_Increment = 6,
            YMaxYMin_DecimalPlaces = 7,
        }

        /// <summary>
        /// Time per division settings of the graph
        /// </summary>	
        private enum te_TimePerDiv
        {
            /// <summary>
            /// Settings run from the coarsest, 0 for 60 minutes, to the finest, 9 for 50 ms, so a
            /// higher value means a shorter division.
            /// </summary>
            E_60Min = 0,
            E_10Min = 1,
            E_1Min = 2,
            E_20Sec = 3,
            E_2000Ms = 4,
            E_1000Ms = 5,
            E_500Ms = 6,
            E_200Ms = 7,
            E_100Ms = 8,
            E_50Ms = 9
        };

        /// <summary>
        /// G range register values
        /// </summary>
        public enum te_BMA255Range
        {
            /// <summary>
            /// These are register codes, not list positions. For example, G8 is 0x08 while
            /// te_GRange.G_8 is 2, so one enum cannot be cast straight to the other.
            /// </summary>
            G2 = 0x03,
            G4 = 0x05,
            G8 = 0x08,
            G16 = 0x0C
        };
        public enum te_BMA255Resolution
        {
            /// <summary>
            /// Codes are not in bit-width order: 12-bit is 0, 10-bit is 1, 8-bit is 2 and 14-bit is
            /// 3.
            /// </summary>
            B8 = 0x02,
            B10 = 0x01,
            B12 = 0x00,
            B14 = 0x03
        };
        public enum te_BMA255Bandwidth
        {
            /// <summary>
            /// Codes 0x00 to 0x07 are the eight bandwidths. HP1Hz and BP take the next two codes.
            /// </summary>
            BW781 = 0x00,
            BW1563 = 0x01,
            BW3125 = 0x02,
            BW625 = 0x03,
            BW125 = 0x04,
            BW250 = 0x05,
            BW500 = 0x06,
            BW1000 = 0x07,
            HP1Hz = 0x08,
            BP = 0x09
        };
        public enum te_SetBMA255Bandwidth
        {
			/// <summary>
			/// Each code here is the read code plus 0x08. For example, BW125 is read as 0x04 and
			/// set as 0x0C, and BW1000 is 0x07 and 0x0F.
			/// </summary>
			BW781 = 0x08,
			BW1563 = 0x09,
			BW3125 = 0x0A,
			BW625 = 0x0B,
            BW125 = 0x0C,
            BW250 = 0x0D,
            BW500 = 0x0E,
            BW1000 = 0x0F
        };
        public enum te_BMA255Modes
        {
            /// <summary>
            /// These numbers are compared with the board's STMode reply after a mode change. For
            /// example, STANDBY is confirmed only by a reply of 5.
            /// </summary>
            NORMAL = 0,
            LOWPOWER1 = 1,
            SUSPEND = 2,
			DEEP_SUSPEND = 3,
            LOWPOWER2 = 4,
			STANDBY = 5,
        };

        /// <summary>
        /// FIFO mode as the board's FIFOMODE reply gives it (the memory map's FIFO read).
        /// </summary>
        public enum te_BMA255FIFOMode
        {
            BMA255_ByPass = 0x00,
            BMA255_FIFO_MODE = 0x01,
            BMA255_STREAM_MODE = 0x02
        };

        /// <summary>
        /// Orientation code, bits 4 and 5 of interrupt status byte 4 shifted down.
        /// </summary>
        public enum PortraitMode
        {
            E_BMA255_PORTRAIT_UP = 0,
            E_BMA255_PORTRAIT_DOWN = 1,
            E_BMA255_LANDSCAPE_LEFT = 2,
            E_BMA255_LANDSCAPE_RIGHT = 3
        };

        public enum te_BMA255SleepDur
        {
            /// <summary>
            /// Eleven consecutive codes from 0x05 to 0x0F; codes below 0x05 have no member.
            /// </summary>
            SDp5 = 0x05,
            SD1 = 0x06,
            SD2 = 0x07,
            SD4 = 0x08,
            SD6 = 0x09,
            SD10 = 0x0A,
            SD25 = 0x0B,
            SD50 = 0x0C,
            SD100 = 0x0D,
            SD500 = 0x0E,
            SD1000 = 0x0f
        };

        public enum te_BMA255CountDown
        {
            /// <summary>
            /// Four codes, 0 to 3, one per member in declared order.
            /// </summary>
            RESET = 0x00,
            COUNTDOWN1LSB = 0x01,
            COUNTDOWN2LSB = 0x02,
            COUNTDOWN3LSB = 0x03,
        };

        public enum te_BMA255WakeupPause
        {
            /// <summary>
            /// Four consecutive codes, 0 to 3.
            /// </summary>
            WAKEUO20 = 0x00,
            WAKEUO80 = 0x01,
            WAKEUO320 = 0x02,
            WAKEUO2560 = 0x03,
        };

        public enum te_BMA255AnyMotionDuration
        {
            /// <summary>
            /// The literals are decimal, so the four members are 0 to 3.
            /// </summary>
            SAMPLE1 = 00,
            SAMPLE3 = 01,
            SAMPLE5 = 02,
            SAMPLE7 = 03,
        };

        #endregion

        #region Constant and Enum sate machine for handling Receiving Data

        private enum te_Target
        {
            /// <summary>
            /// BMA255 is written in decimal, 22, which is 0x16; the other targets are written in
            /// hex.
            /// </summary>
            BMA255 = 22,
            BMA222E = 0x01,
            BMA250E = 0x21,
            BMA254 = 0x41,
			BMC050E = 0x0E,
			BMC022E = 0x2E,
			BMC056 = 0x4E,
        };

        /// <summary>
        /// States used by state machine for determining the target
        /// </summary>
        private enum te_StateMachine
        {
            /// <summary>
            /// Each target-search state reuses its te_Target value. None of those values is 7 or 8,
            /// so they never clash with E_LookForAxis or E_LookForData.
            /// </summary>
            E_LookForTarget = (int)te_Target.BMA255, // E_LookForTarget = 0x16
            E_LookForTargetBMA222E = (int)te_Target.BMA222E,
            E_LookForTargetBMA250E = (int)te_Target.BMA250E,
            E_LookForTargetBMA254 = (int)te_Target.BMA254,
			E_LookForTargetBMC050E = (int)te_Target.BMC050E,
			E_LookForTargetBMC022E = (int)te_Target.BMC022E,
			E_LookForTargetBMC056 = (int)te_Target.BMC056,
            E_LookForAxis = 0x07,
            E_LookForData = 0x08
        };

        #endregion

        #region structure & Enumlevel definitions

        /// <summary> Command to read configured BMA255 Bandwidth
        /// </summary>
        private struct ts_BMA255GetBw
        {
            /// <summary>
            /// Each command struct pairs a static command string ending in CR LF with per-instance
            /// flags. Those flags drive the send, wait and timeout handshake shown in the mode
            /// handler.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_BW()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO mode
        /// </summary>
        private struct ts_BMA255GetFIFOMode
        {
            public static string CommandPortion = "BMA255_GET_FIFOMODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }


        /// <summary> Command to read BMA255 FIFO trigger action
        /// </summary>
        private struct ts_BMA255GetFIFOTRGAction
        {
            public static string CommandPortion = "BMA255_GET_FIFOTRGACTION()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO trigger source
        /// </summary>
        private struct ts_BMA255GetFIFOTRGSource
        {
            public static string CommandPortion = "BMA255_GET_FIFOTRGSOURCE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO Data Selection
        /// </summary>
        private struct ts_BMA255GetFIFODataSelection
        {
            public static string CommandPortion = "BMA255_GET_FIFODATASEL()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO WML
        /// </summary>
        private struct ts_BMA255GetFIFOWMLEVEL
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMLEVEL()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO watermark interrupt 1
        /// </summary>
        private struct ts_BMA255GetFIFOWMINT1
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMINT1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO watermark interrupt 2
        /// </summary>
        private struct ts_BMA255GetFIFOWMINT2
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMINT2()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO full interrupt 1
        /// </summary>
        private struct ts_BMA255GetFIFOFULLINT1
        {
            public static string CommandPortion = "BMA255_GET_FIFOFULLINT1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO full interrupt 2
        /// </summary>
        private struct ts_BMA255GetFIFOFULLINT2
        {
            public static string CommandPortion = "BMA255_GET_FIFOFULLINT2()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO WM INT Enable
        /// </summary>
        private struct ts_BMA255GetFIFOWMINTENABLE
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMINTENABLE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO FULL INT Enable
        /// </summary>
        private struct ts_BMA255GetFIFOFULLINTENABLE
        {
            public static string CommandPortion = "BMA255_GET_FIFOFULLINTENABLE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO Overrun bit
        /// </summary>
        private struct ts_BMA255GetFIFOOverrun
        {
            public static string CommandPortion = "BMA255_GET_FIFOOVERRUN()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO Frame Count
        /// </summary>
        private struct ts_BMA255GetFIFOFramecnt
        {
            public static string CommandPortion = "BMA255_GET_FIFOFRAMECOUNT()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 FIFO data
        /// </summary>
        private struct ts_BMA255GetFIFOData
        {
            public static string CommandPortion = "BMA255_GET_FIFODATA()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 selftest0 bit
        /// </summary>
        private struct ts_BMA255GetSelfTest0
        {
            public static string CommandPortion = "BMA255_GET_ST0()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 selftest1 bit
        /// </summary>
        private struct ts_BMA255GetSelfTest1
        {
            public static string CommandPortion = "BMA255_GET_ST1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }


        /// <summary> Command to read BMA255 Image register 0
        /// </summary>
        private struct ts_BMA255GetImage0
        {
            public static string CommandPortion = "BMA255_GET_IMAGE0()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Image register 1
        /// </summary>
        private struct ts_BMA255GetImage1
        {
            public static string CommandPortion = "BMA255_GET_IMAGE1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Image register 2
        /// </summary>
        private struct ts_BMA255GetImage2
        {
            public static string CommandPortion = "BMA255_GET_IMAGE2()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Image register 3
        /// </summary>
        private struct ts_BMA255GetImage3
        {
            public static string CommandPortion = "BMA255_GET_IMAGE3()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Image register 4
        /// </summary>
        private struct ts_BMA255GetImage4
        {
            public static string CommandPortion = "BMA255_GET_IMAGE4()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Image register 5
        /// </summary>
        private struct ts_BMA255GetImage5
        {
            public static string CommandPortion = "BMA255_GET_IMAGE5()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Image register 6
        /// </summary>
        private struct ts_BMA255GetImage6
        {
            public static string CommandPortion = "BMA255_GET_IMAGE6()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Image register 7
        /// </summary>
        private struct ts_BMA255GetImage7
        {
            public static string CommandPortion = "BMA255_GET_IMAGE7()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 registers
        /// </summary>
        private struct ts_BMA255GetREGCommand
        {
            /// <summary>
            /// This string stops at the opening parenthesis, unlike the full commands, so it is
            /// only a prefix of a command.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_REG(";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }


        /// <summary> Command to read configured BMA255 Range
        /// </summary>
        private struct ts_BMA255GetRange
        {
            public static string CommandPortion = "BMA255_GET_RANGE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read configured BMA255 Bandwidth
        /// </summary>
        private struct ts_BMA255GetBandWidth
        {
            /// <summary>
            /// Same command string as ts_BMA255GetBw.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_BW()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read configured BMA255 Resolution
        /// </summary>
        private struct ts_BMA255GetResolution
        {
            public static string CommandPortion = "BMA255_GET_RESOLUTION()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read BMA255 Operation Mode
        /// </summary>
        private struct ts_BMA255GetOperationMode
        {
            public static string CommandPortion = "BMA255_GET_MODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        };

        /// <summary>
        /// This struct has only a sent flag and no timeout counter. Its string is a prefix ending
        /// at the parenthesis.
        /// </summary>
        private struct ts_BMA255GetACCXYZ
        {
            public static string CommandPortion = "BMA255_GET_ACCEL_XYZ(";
            public bool b_CommandSent;
        }

        private struct ts_BMA255GetSleepDuration
        {
            public static string CommandPortion = "BMA255_GET_SLEEPDUR()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }
        private struct ts_BMA255GetLatchDuration
        {
            public static string CommandPortion = "BMA255_GET_LATCHDUR()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_BMA255GetSelfTestMode
        {
            public static string CommandPortion = "BMA255_GET_SELFTESTMODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_BMA255GetSlpTmrMode
        {
            public static string CommandPortion = "BMA255_GET_SLPTMRMODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_BMA255GetSelfTestSign
        {
            public static string CommandPortion = "BMA255_GET_SELFTESTSIGN()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read the board supply voltage
        /// </summary>
        private struct ts_BoardGetVDD
        {
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        /// <summary> Command to read the board I/O supply voltage
        /// </summary>
        private struct ts_BoardGetVDDIO
        {
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }


        #endregion

        #region variable declaration

        /// <summary>
        /// One reading holds three signed 16-bit axis values plus the four interrupt status bytes.
        /// </summary>
        public struct ts_BMA255Sample
        {
            public short v_ACCX_S16r;
            public short v_ACCY_S16r;
            public short v_ACCZ_S16r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }

        public struct ts_BMA255EEPROM
        {
            /// <summary>
            /// The array is not allocated here. Its length is set wherever it is filled, and
            /// b_readstatus reports whether that read succeeded.
            /// </summary>
            public Byte[] A_EEPROM_U8R;
            public bool b_readstatus;
        }

        public struct ts_BMA255ImageRegister
        {
            public Byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }



        /// <summary>
        /// Static, so the frame count and FIFO data selection are shared by every instance of the
        /// form. They start at 0 and 0xFF.
        /// </summary>
        public static Byte by_NoofFramestoRead = 0;
        public static Byte by_FIFODataSelection = 0xFF;

        /// <summary>
        /// Per-axis extremes are kept as signed 16-bit values, the same type as the samples. This
        /// struct keeps one interrupt status byte; the variant below keeps all four.
        /// </summary>
        private struct ts_BMA255SampleMinMax
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus2_u8r;
        }

        private struct ts_BMA255SampleMinMax_HigherTimePerDiv
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }

        public struct ts_BMA255_InterruptStatus
        {
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
            /// <summary>
            /// The orientation code sits beside the raw status bytes; PortraitMode gives its four
            /// values.
            /// </summary>
            public byte v_Orientmode_u8r;
        };

        public struct ts_BMA255_Response_FIFOData
        {
            public Byte[] by_Response_Data;
            public bool b_ReadStatus;
        }
        public struct ts_BMA255_Respopnse_FIFO
        {
            public Byte by_Response;
            public bool b_ReadStatus;
        }

        public struct ts_ReadByteWithStatus
        {
            public byte v_RegAddr_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        };

        /// <summary>
        /// Holds three separate outcomes: whether the transmit succeeded, whether a reply arrived,
        /// and the self-test result itself.
        /// </summary>
        public struct ts_STResponse
        {
            public bool bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;
        };

        /// <summary>
        /// Static, so the last orientation code seen is shared across instances.
        /// </summary>
        private static Byte prevOrientmode = 0;
        /// <summary>
        /// Both lock objects are static readonly, so a single lock of each kind covers every
        /// instance of the form.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();
        private static readonly object BMA255RingBufferWrProtect = new object();

        #endregion

        #region BGWorker

        public static string strSID = "";

        #endregion


        #region GUI Control Events

        /// <summary>
        ///     Navigate back to the parent sensor form
        /// </summary>
        private void BMMnavigbt_Click(object sender, EventArgs e)
        {
            // The switch happens only when Global.Value is true; otherwise the click does nothing.
            if (Global.Value)
            {
                Hide();
                CProtocol.objSensor = Objparentcopy;
                // The parent's string ID is mapped to a numeric SID. The values 14, 46 and 78
                // equal the te_Target codes for BMC050E, BMC022E and BMC056. If no ID matches,
                // CProtocol.SID keeps its current value.
                if (CBMM050.strSID == "9")
                    CProtocol.SID = 9;
                else if (CBMM050.strSID == BMC055ID)
                    CProtocol.SID = 18;
                else if (CBMM050.strSID == BMC050EID)
                    CProtocol.SID = 14;
				else if(CBMM050.strSID == BMC022EID)
                    CProtocol.SID = 46;
				else if(CBMM050.strSID == BMC056ID)
                    CProtocol.SID = 78;

				// The current G range is copied to the global before the parent form is shown, so
				// it is already in place when the parent appears.
				Global.TempGRangeInByte = GRange;
                CProtocol.objSensor.Show(); 
            }
        }

        private void CBMA255_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Diagnostics.Process proc;
            // Every process is listed, but only the one whose Id equals the current process is
            // killed. That match also requires a process name starting with "Development", so
            // under another executable name nothing is killed and the process keeps running.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
            for (int i = 0; i < processes.Length; i++)
            {
                proc = processes[i];
                if (proc.ProcessName.StartsWith("Development") && proc.Id == System.Diagnostics.Process.GetCurrentProcess().Id)
                {
                    proc.Kill();
                }
            }
        }
        #endregion
    }
}
