/*
 * Builds ASCII text commands for the BMA250 board and sends each through
 * ProtocolHandler.M_TransmitCommandToBoard, which reports success as a bool. Most setters take a
 * stored command prefix, append one argument in hex or decimal, then ")" and CR LF. Self-test and
 * image reads also wait for a reply. They use request structs whose b_CommandSent, b_TimeOut and
 * V_TimeOutCounter_byte fields act as a handshake: a reply counts as received only when something
 * outside these methods clears b_CommandSent. InitializeChildDialogSettings must run before any
 * command method, because every one of them uses ProtocolHandler.
 */
#pragma warning disable 1591
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CBMA250 : CSensor
	{
		/// <summary>
		/// The mode selector is always re-enabled. Low power disables the controls and Start,
		/// suspend disables the controls but keeps Start enabled.
		/// </summary>
		private void Enable_Controls_EEW()
		{
			this.lblOpMode.Enabled = true;
			this.cbOperationMode.Enabled = true;
			// A mode other than these three leaves the controls and Start exactly as they were.
			if (this.e_OpMode == CBMA250.te_BMA250Modes.NORMAL)
			{
				this.EnableControls();
				this.btnStart.Enabled = true;
			}
			else
			{
				if (this.e_OpMode == CBMA250.te_BMA250Modes.LOWPOWER)
				{
					this.DisableControls();
					this.btnStart.Enabled = false;
				}
				else
				{
					if (this.e_OpMode == CBMA250.te_BMA250Modes.SUSPEND)
					{
						this.DisableControls();
						this.btnStart.Enabled = true;
					}
				}
			}
		}
		private void Disable_Controls_EEW()
		{
		}
		private void SetPlotSettings(CBMA250.te_BMA250Bandwidth e_ActualBandwidth, CBMA250.te_TimePerDiv e_TimePerDiv)
		{
			// a_dGraphParam is a lookup table indexed by bandwidth and time-per-division, whose
			// third index selects refresh time in ms (0), samples to wait for (1) and samples to
			// plot (2). The double values are truncated by the int casts.
			this.RefreshRateInMs = (int)this.a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
			this.NoOfSamplesToWaitFor = (int)this.a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
			this.NoOfSamplesToPlot = (int)this.a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
			// Plot rate is milliseconds per plotted sample; for example, a 100 ms refresh with 50
			// samples gives 2.0. Float division means a zero sample count yields infinity rather
			// than an exception.
			this.BMA250_Plotter.PlotRate = (float)this.RefreshRateInMs / (float)this.NoOfSamplesToPlot;
			// Both interrupt plotters get the same rate as the main plotter, so the three graphs
			// advance in step.
			this.BMA250_Plotter_Intr1.PlotRate = (float)this.RefreshRateInMs / (float)this.NoOfSamplesToPlot;
			this.BMA250_Plotter_Intr2.PlotRate = (float)this.RefreshRateInMs / (float)this.NoOfSamplesToPlot;
		}
		private void InitializeChildDialogSettings()
		{
			// Every BMA250_* command dereferences ProtocolHandler, so this must run before any of
			// them is called.
			this.ProtocolHandler = new CProtocol();
			this.RegVariable = new cRegisterVariable_BMA250();
			// Bit descriptions are attached once, right after the register variable is created,
			// before anything reads it.
			this.RegVariable.AssignBitDesc();
			this.DataExportDlg = new CDataExport_BMA250();
			// The connection-status timer is created disabled with a 2 s period. Something else
			// must start it. Elapsed is marshalled onto the UI thread through the form.
			this.ConnectedStatusTimer = new System.Timers.Timer();
			this.ConnectedStatusTimer.Enabled = false;
			this.ConnectedStatusTimer.Interval = 2000.0;
			this.ConnectedStatusTimer.SynchronizingObject = this;
			this.ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.ConnectedStatusTimer_Elapsed);
			// Setting Owner keeps the export dialog above this form and minimizes it along with
			// the form.
			this.DataExportDlg.Owner = this;
		}
		private byte[] ConvertStringToByteArray(string str)
		{
			byte[] result;
			System.Text.ASCIIEncoding aSCIIEncoding = new System.Text.ASCIIEncoding();
			// ASCIIEncoding replaces any character above 0x7F with '?', so each char becomes
			// exactly one byte; a null string throws ArgumentNullException.
			result = aSCIIEncoding.GetBytes(str);
			return result;
		}
		/// <summary>
		/// Each setter below follows one pattern: it takes its stored prefix, appends the argument,
		/// ")" and CR LF, converts the text to ASCII and returns the transmit result. The initial
		/// true is always overwritten. Here the argument is 1 when latching and 0 otherwise.
		/// </summary>
		public bool BMA250_SetLatchInterrupt(bool b_LatchInterruptCtrl)
		{
			bool result = true;
			string text = this.ts_BMA250SetLatchInt;
			if (b_LatchInterruptCtrl)
			{
				text += string.Format("{0:X})\r\n", 1);
			}
			else
			{
				text += string.Format("{0:X})\r\n", 0);
			}
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetWakeUpPause(CBMA250.te_BMA250WakeupPause e_Pause_sxr)
		{
			bool result = true;
			string text = this.ts_BMA250SetWakeUpPause;
			// The enum is cast to byte and written in hex without padding, so a value of 10 is
			// sent as "A".
			text += string.Format("{0:X})\r\n", (byte)e_Pause_sxr);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetMode(CBMA250.te_BMA250Modes e_Mode_sxr)
		{
			bool result = true;
			string text = this.ts_BMA250SetMode;
			text += string.Format("{0:X})\r\n", (byte)e_Mode_sxr);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetBandWidth(CBMA250.te_SetBMA250Bandwidth e_BW_sxr)
		{
			bool result = true;
			string text = this.ts_BMA250SetBandwidth;
			// Bandwidth uses decimal, unlike the hex mode and pause setters, so an enum value of
			// 10 goes out as "10" rather than "A". Changing the specifier changes the number the
			// board receives.
			text += string.Format("{0:D})\r\n", (byte)e_BW_sxr);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetRange(CBMA250.te_BMA250Range e_Range_sxr)
		{
			bool result = true;
			string text = this.ts_BMA250SetRange;
			text += string.Format("{0:D})\r\n", (byte)e_Range_sxr);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetLowGThreshold(byte LGThreshold)
		{
			bool result = true;
			string text = this.ts_BMA250SetLGThreshold;
			// A byte in decimal is one to three digits, 0 to 255, with no padding.
			text += string.Format("{0:D})\r\n", LGThreshold);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetLowGDuration(byte LGDuration)
		{
			bool result = true;
			string text = this.ts_BMA250SetLGDuration;
			text += string.Format("{0:D})\r\n", LGDuration);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetLowGHysteresis(byte LGHysteresis)
		{
			bool result = true;
			string text = this.ts_BMA250SetLGHysteresis;
			text += string.Format("{0:D})\r\n", LGHysteresis);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetLowGCountDown(CBMA250.te_BMA250CountDown eLGCountdown)
		{
			bool result = true;
			string text = this.ts_BMA250SetLGCountDown;
			// Count-down values are sent in hex, like the mode setter.
			text += string.Format("{0:X})\r\n", (byte)eLGCountdown);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetHighGThreshold(byte HGThreshold)
		{
			bool result = true;
			string text = this.ts_BMA250SetHGThreshold;
			text += string.Format("{0:D})\r\n", HGThreshold);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetHighGDuration(byte HGDuration)
		{
			bool result = true;
			string text = this.ts_BMA250SetHGDuration;
			text += string.Format("{0:D})\r\n", HGDuration);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetHighGHysteresis(byte HGHysteresis)
		{
			bool result = true;
			string text = this.ts_BMA250SetHGHysteresis;
			text += string.Format("{0:D})\r\n", HGHysteresis);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetHighGCountDown(CBMA250.te_BMA250CountDown eHGCountdown)
		{
			bool result = true;
			string text = this.ts_BMA250SetHGCountDown;
			text += string.Format("{0:X})\r\n", (byte)eHGCountdown);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetTipTapThreshold(byte TipTapThreshold)
		{
			bool result = true;
			string text = this.ts_BMA250SetTipTapThreshold;
			text += string.Format("{0:D})\r\n", TipTapThreshold);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetTipTapDuration(byte TipTapDuration)
		{
			bool result = true;
			string text = this.ts_BMA250SetTipTapDuration;
			// Unlike the tip-tap threshold, the duration is written in hex, so 20 is sent as "14".
			text += string.Format("{0:X})\r\n", TipTapDuration);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetAnyMotionThreshold(byte AnyMotionThreshold)
		{
			bool result = true;
			string text = this.ts_BMA250SetAnyMotionThreshold;
			text += string.Format("{0:D})\r\n", AnyMotionThreshold);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetAnyMotionDuration(CBMA250.te_BMA250AnyMotionDuration eAnyMotionDuration)
		{
			bool result = true;
			string text = this.ts_BMA250SetAnyMotionDuration;
			// Any-motion duration is an enum sent in hex, while the any-motion threshold above is
			// decimal.
			text += string.Format("{0:X})\r\n", (byte)eAnyMotionDuration);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_LowGInterruptCtrl(bool bLGIntrEnabled)
		{
			bool result = true;
			byte b;
			if (bLGIntrEnabled)
			{
				// Enabling sends 15 in decimal, text "15"; disabling sends "0".
				b = 15;
			}
			else
			{
				b = 0;
			}
			string text = this.ts_BMA250SetLGInterrupt;
			text += string.Format("{0:D})\r\n", b);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_HighGInterruptCtrl(bool bHGIntrEnabled)
		{
			bool result = true;
			byte b;
			if (bHGIntrEnabled)
			{
				b = 15;
			}
			else
			{
				b = 0;
			}
			string text = this.ts_BMA250SetHGInterrupt;
			text += string.Format("{0:D})\r\n", b);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetAdvInterruptCtrl(bool bAdvIntrEnabled)
		{
			bool result = true;
			byte b;
			if (bAdvIntrEnabled)
			{
				// The advanced-interrupt switch sends 1 or 0 in hex, not the 15 used by the low-g,
				// high-g, any-motion and tip-tap switches.
				b = 1;
			}
			else
			{
				b = 0;
			}
			string text = this.ts_BMA250SetAdvancedInterrupt;
			text += string.Format("{0:X})\r\n", b);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetAnyMotionInterruptCtrl(bool bAnyMotionIntrEnabled)
		{
			bool result = true;
			byte b;
			if (bAnyMotionIntrEnabled)
			{
				b = 15;
			}
			else
			{
				b = 0;
			}
			string text = this.ts_BMA250SetAnyMotionInterrupt;
			text += string.Format("{0:D})\r\n", b);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		/// <summary>
		/// intInterrupt is not range-checked; a negative value is formatted with its minus sign,
		/// for example "-3,1)".
		/// </summary>
		public bool BMA250_SetAnyInterrupt(int intInterrupt, bool bAnyIntrEnabled)
		{
			bool result = true;
			string text = this.ts_BMA250SetAnyInterrupt;
			// Sends two comma-separated arguments: the interrupt number and the enable flag (1 or 0).
			text += string.Format("{0:D},{1:D})\r\n", intInterrupt, bAnyIntrEnabled ? 1 : 0);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetInterruptMode(int intInterrupt)
		{
			bool result = true;
			string text = this.ts_BMA250SetInterruptMode;
			// The interrupt number is sent in decimal as given, with no check against any valid
			// set.
			text += string.Format("{0:D})\r\n", intInterrupt);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_AlertInterruptCtrl(bool bAlertIntrEnabled)
		{
			bool result = true;
			byte b;
			if (bAlertIntrEnabled)
			{
				// Like the advanced switch, the alert switch sends 1 rather than 15.
				b = 1;
			}
			else
			{
				b = 0;
			}
			string text = this.ts_BMA250SetAlertInterrupt;
			text += string.Format("{0:X})\r\n", b);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_TipTapInterruptCtrl(bool bTipTapIntrEnabled)
		{
			bool result = true;
			byte b;
			if (bTipTapIntrEnabled)
			{
				b = 15;
			}
			else
			{
				b = 0;
			}
			string text = this.ts_BMA250SetTipTapInterrupt;
			text += string.Format("{0:D})\r\n", b);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_ResetInterrupt()
		{
			bool result = true;
			// Nothing is appended here, so the stored string is transmitted unchanged.
			string text = this.ts_BMA250SetResetInt;
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_ResetSensor()
		{
			bool result = true;
			// As with the interrupt reset, the stored string goes out unchanged, with no argument
			// or terminator added.
			string text = this.ts_BMA250SetResetSensor;
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_WriteRegister(byte v_RegAddress_u8r, byte v_RegData_u8r)
		{
			bool result = true;
			string text = this.ts_BMA250SetReg;
			// X2 pads both values to two hex digits; for example, address 0x0F with data 0x03
			// gives "0F,03)\r\n".
			text += string.Format("{0:X2},{1:X2})\r\n", v_RegAddress_u8r, v_RegData_u8r);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		/// <summary>
		/// Sends self-test 0 and blocks the calling thread until a reply or a timeout. Nothing here
		/// clears b_CommandSent, so only another thread doing so ends the wait early, and this
		/// method reads that as a received reply.
		/// </summary>
		public CBMA250.ts_STResponse BMA250_StartST0()
		{
			CBMA250.ts_STResponse result = default(CBMA250.ts_STResponse);
			string text = CBMA250.ts_BMA250GetSelfTest0.CommandPortion;
			// The request state is armed before sending, so leftover flags from an earlier call
			// cannot end the wait at once.
			this.s_BMA250GetSelfTest0.b_CommandSent = true;
			this.s_BMA250GetSelfTest0.b_TimeOut = false;
			this.s_BMA250GetSelfTest0.V_TimeOutCounter_byte = 0;
			byte[] array = this.ConvertStringToByteArray(text);
			if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
			{
				result.bTxSuccessful = true;
				// Trace with no reply: the first pass sleeps 200 ms, the counter becomes 1 and the
				// command is resent. The second pass sleeps again, the counter reaches 2 and
				// b_TimeOut is set. That is about 400 ms and two sends in total.
				while (!this.s_BMA250GetSelfTest0.b_TimeOut && this.s_BMA250GetSelfTest0.b_CommandSent)
				{
					System.Threading.Thread.Sleep(200);
					this.s_BMA250GetSelfTest0.V_TimeOutCounter_byte += 1;
					if (this.s_BMA250GetSelfTest0.V_TimeOutCounter_byte > 1)
					{
						this.s_BMA250GetSelfTest0.V_TimeOutCounter_byte = 0;
						this.s_BMA250GetSelfTest0.b_TimeOut = true;
					}
					else
					{
						if (this.s_BMA250GetSelfTest0.b_CommandSent)
						{
							this.ProtocolHandler.M_TransmitCommandToBoard(array);
						}
					}
				}
				if (!this.s_BMA250GetSelfTest0.b_CommandSent)
				{
					result.bResponseRecd = true;
					// Only a result of 1 counts as a pass and is reset to 0; any other value is
					// reported as a fail and left as it is.
					if (this.ST0result == 1)
					{
						this.ST0result = 0;
						result.bSTResult = true;
					}
					else
					{
						result.bSTResult = false;
					}
				}
				else
				{
					// The command went out but no reply cleared b_CommandSent within the retries.
					result.bResponseRecd = false;
				}
			}
			else
			{
				result.bTxSuccessful = false;
			}
			// All three request fields are returned to idle on every path, ready for the next
			// self-test.
			this.s_BMA250GetSelfTest0.b_TimeOut = false;
			this.s_BMA250GetSelfTest0.b_CommandSent = false;
			this.s_BMA250GetSelfTest0.V_TimeOutCounter_byte = 0;
			return result;
		}
		/// <summary>
		/// Same handshake and timing as BMA250_StartST0, but uses s_BMA250GetSelfTest1 and
		/// ST1result.
		/// </summary>
		public CBMA250.ts_STResponse BMA250_StartST1()
		{
			CBMA250.ts_STResponse result = default(CBMA250.ts_STResponse);
			string text = CBMA250.ts_BMA250GetSelfTest1.CommandPortion;
			this.s_BMA250GetSelfTest1.b_CommandSent = true;
			this.s_BMA250GetSelfTest1.b_TimeOut = false;
			this.s_BMA250GetSelfTest1.V_TimeOutCounter_byte = 0;
			byte[] array = this.ConvertStringToByteArray(text);
			if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
			{
				result.bTxSuccessful = true;
				while (!this.s_BMA250GetSelfTest1.b_TimeOut && this.s_BMA250GetSelfTest1.b_CommandSent)
				{
					System.Threading.Thread.Sleep(200);
					this.s_BMA250GetSelfTest1.V_TimeOutCounter_byte += 1;
					if (this.s_BMA250GetSelfTest1.V_TimeOutCounter_byte > 1)
					{
						this.s_BMA250GetSelfTest1.V_TimeOutCounter_byte = 0;
						this.s_BMA250GetSelfTest1.b_TimeOut = true;
					}
					else
					{
						if (this.s_BMA250GetSelfTest1.b_CommandSent)
						{
							this.ProtocolHandler.M_TransmitCommandToBoard(array);
						}
					}
				}
				if (!this.s_BMA250GetSelfTest1.b_CommandSent)
				{
					result.bResponseRecd = true;
					if (this.ST1result == 1)
					{
						this.ST1result = 0;
						result.bSTResult = true;
					}
					else
					{
						result.bSTResult = false;
					}
				}
				else
				{
					result.bResponseRecd = false;
				}
			}
			else
			{
				result.bTxSuccessful = false;
			}
			this.s_BMA250GetSelfTest1.b_TimeOut = false;
			this.s_BMA250GetSelfTest1.b_CommandSent = false;
			this.s_BMA250GetSelfTest1.V_TimeOutCounter_byte = 0;
			return result;
		}
		public bool BMA250_StartReadingData(ushort v_Samplingtime_u16r)
		{
			bool result = true;
			string text = CBMA250.ts_BMA250GetACCXYZ.CommandPortion;
			// The first argument is always -1, and the sampling time is written in decimal; 100
			// gives "-1,100)\r\n".
			text += string.Format("{0:D},{1:D})\r\n", -1 ,v_Samplingtime_u16r);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			// These static connection flags and b_CommandSent are set whatever the transmit
			// result.
			CProtocol.b_ConnStatusTogglingFlag = true;
			CProtocol.b_ConnectedStatus = true;
			this.S_BMA250GetACCXYZ.b_CommandSent = true;
			return result;
		}
		public bool BMA250_StopReadingData()
		{
			bool result = true;
			string text = CBMA250.ts_BMA250GetACCXYZ.CommandPortion;
			// The format string has no placeholders, so it is appended literally as "0,0)\r\n".
			text += string.Format("0,0)\r\n", new object[0]);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			// Clearing b_CommandSent marks the streaming request as no longer outstanding,
			// regardless of whether the stop command was sent.
			this.S_BMA250GetACCXYZ.b_CommandSent = false;
			return result;
		}
		/// <summary>
		/// Writes 64 image bytes in four messages of 13, 20, 20 and 11 bytes, covering indices
		/// 0–12, 13–32, 33–52 and 53–63. The array needs at least 64 entries, or indexing throws.
		/// The first failed send stops the sequence and returns false.
		/// </summary>
		public bool BMA250_WriteImage(byte[] A_ImageRegister_U8R)
		{
			bool result = true;
			string text = this.ts_BMA250SetImage0;
			int i = 0;
			while (i < 13)
			{
				// Each byte becomes exactly two hex digits, with no separator, so 13 bytes make 26
				// characters.
				text += string.Format("{0:X2}", A_ImageRegister_U8R[i]);
				i++;
			}
			text += ")\r\n";
			byte[] array = this.ConvertStringToByteArray(text);
			if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
			{
				// A 200 ms pause after each successful message spaces the messages out before the
				// next one is built.
				System.Threading.Thread.Sleep(200);
				text = this.ts_BMA250SetImage1;
				i = 0;
				while (i < 20)
				{
					text += string.Format("{0:X2}", A_ImageRegister_U8R[i + 13]);
					i++;
				}
				text += ")\r\n";
				array = this.ConvertStringToByteArray(text);
				if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
				{
					System.Threading.Thread.Sleep(200);
					text = this.ts_BMA250SetImage2;
					i = 0;
					while (i < 20)
					{
						text += string.Format("{0:X2}", A_ImageRegister_U8R[i + 33]);
						i++;
					}
					text += ")\r\n";
					array = this.ConvertStringToByteArray(text);
					if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
					{
						System.Threading.Thread.Sleep(200);
						text = this.ts_BMA250SetImage3;
						i = 0;
						while (i < 11)
						{
							text += string.Format("{0:X2}", A_ImageRegister_U8R[i + 53]);
							i++;
						}
						text += ")\r\n";
						array = this.ConvertStringToByteArray(text);
						if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
						{
							System.Threading.Thread.Sleep(200);
						}
						else
						{
							result = false;
						}
					}
					else
					{
						result = false;
					}
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Reads 78 image bytes as five chunks of 13, 20, 20, 11 and 14, stored at offsets 0, 13,
		/// 33, 53 and 64. Each chunk waits for its own request's b_CommandSent to be cleared. The
		/// first chunk that fails or times out sets b_readstatus false and skips the rest, leaving
		/// those bytes zero.
		/// </summary>
		public CBMA250.ts_BMA250ImageRegister BMA250_ReadImage()
		{
			CBMA250.ts_BMA250ImageRegister result = default(CBMA250.ts_BMA250ImageRegister);
			result.b_readstatus = true;
			result.A_ImageRegister_U8R = new byte[78];
			// Each chunk buffer is reallocated just before its request, so data from an earlier
			// read can never be copied in its place.
			this.BMA250Image0 = new byte[13];
			string text = CBMA250.ts_BMA250GetImage0.CommandPortion;
			byte[] array = this.ConvertStringToByteArray(text);
			this.S_BMA250GetIMAGE0Command.b_TimeOut = false;
			this.S_BMA250GetIMAGE0Command.b_CommandSent = true;
			this.S_BMA250GetIMAGE0Command.V_TimeOutCounter_byte = 0;
			if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
			{
				// Timing per chunk: 100 ms up front, then 50 ms polls until the counter passes 10.
				// With no reply that is 11 polls, about 650 ms in all.
				System.Threading.Thread.Sleep(100);
				while (!this.S_BMA250GetIMAGE0Command.b_TimeOut && this.S_BMA250GetIMAGE0Command.b_CommandSent)
				{
					System.Threading.Thread.Sleep(50);
					this.S_BMA250GetIMAGE0Command.V_TimeOutCounter_byte += 1;
					if (this.S_BMA250GetIMAGE0Command.V_TimeOutCounter_byte > 10)
					{
						this.S_BMA250GetIMAGE0Command.V_TimeOutCounter_byte = 0;
						this.S_BMA250GetIMAGE0Command.b_TimeOut = true;
					}
				}
				// A cleared b_CommandSent means the reply arrived, so BMA250Image0 is copied into
				// slots 0–12.
				if (!this.S_BMA250GetIMAGE0Command.b_CommandSent)
				{
					int i = 0;
					while (i < 13)
					{
						result.A_ImageRegister_U8R[i] = this.BMA250Image0[i];
						i++;
					}
					this.BMA250Image1 = new byte[20];
					text = CBMA250.ts_BMA250GetImage1.CommandPortion;
					array = this.ConvertStringToByteArray(text);
					this.S_BMA250GetIMAGE1Command.b_TimeOut = false;
					this.S_BMA250GetIMAGE1Command.b_CommandSent = true;
					this.S_BMA250GetIMAGE1Command.V_TimeOutCounter_byte = 0;
					if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
					{
						System.Threading.Thread.Sleep(100);
						while (!this.S_BMA250GetIMAGE1Command.b_TimeOut && this.S_BMA250GetIMAGE1Command.b_CommandSent)
						{
							System.Threading.Thread.Sleep(50);
							this.S_BMA250GetIMAGE1Command.V_TimeOutCounter_byte += 1;
							if (this.S_BMA250GetIMAGE1Command.V_TimeOutCounter_byte > 10)
							{
								this.S_BMA250GetIMAGE1Command.V_TimeOutCounter_byte = 0;
								this.S_BMA250GetIMAGE1Command.b_TimeOut = true;
							}
						}
						if (!this.S_BMA250GetIMAGE1Command.b_CommandSent)
						{
							i = 0;
							while (i < 20)
							{
								result.A_ImageRegister_U8R[i + 13] = this.BMA250Image1[i];
								i++;
							}
							this.BMA250Image2 = new byte[20];
							text = CBMA250.ts_BMA250GetImage2.CommandPortion;
							array = this.ConvertStringToByteArray(text);
							this.S_BMA250GetIMAGE2Command.b_TimeOut = false;
							this.S_BMA250GetIMAGE2Command.b_CommandSent = true;
							this.S_BMA250GetIMAGE2Command.V_TimeOutCounter_byte = 0;
							if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
							{
								System.Threading.Thread.Sleep(100);
								while (!this.S_BMA250GetIMAGE2Command.b_TimeOut && this.S_BMA250GetIMAGE2Command.b_CommandSent)
								{
									System.Threading.Thread.Sleep(50);
									this.S_BMA250GetIMAGE2Command.V_TimeOutCounter_byte += 1;
									if (this.S_BMA250GetIMAGE2Command.V_TimeOutCounter_byte > 10)
									{
										this.S_BMA250GetIMAGE2Command.V_TimeOutCounter_byte = 0;
										this.S_BMA250GetIMAGE2Command.b_TimeOut = true;
									}
								}
								if (!this.S_BMA250GetIMAGE2Command.b_CommandSent)
								{
									i = 0;
									while (i < 20)
									{
										result.A_ImageRegister_U8R[i + 33] = this.BMA250Image2[i];
										i++;
									}
									this.BMA250Image3 = new byte[11];
									text = CBMA250.ts_BMA250GetImage3.CommandPortion;
									array = this.ConvertStringToByteArray(text);
									this.S_BMA250GetIMAGE3Command.b_TimeOut = false;
									this.S_BMA250GetIMAGE3Command.b_CommandSent = true;
									this.S_BMA250GetIMAGE3Command.V_TimeOutCounter_byte = 0;
									if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
									{
										System.Threading.Thread.Sleep(100);
										while (!this.S_BMA250GetIMAGE3Command.b_TimeOut && this.S_BMA250GetIMAGE3Command.b_CommandSent)
										{
											System.Threading.Thread.Sleep(50);
											this.S_BMA250GetIMAGE3Command.V_TimeOutCounter_byte += 1;
											if (this.S_BMA250GetIMAGE3Command.V_TimeOutCounter_byte > 10)
											{
												this.S_BMA250GetIMAGE3Command.V_TimeOutCounter_byte = 0;
												this.S_BMA250GetIMAGE3Command.b_TimeOut = true;
											}
										}
										if (!this.S_BMA250GetIMAGE3Command.b_CommandSent)
										{
											i = 0;
											while (i < 11)
											{
												result.A_ImageRegister_U8R[i + 53] = this.BMA250Image3[i];
												i++;
											}
											this.BMA250Image4 = new byte[14];
											text = CBMA250.ts_BMA250GetImage4.CommandPortion;
											array = this.ConvertStringToByteArray(text);
											this.S_BMA250GetIMAGE4Command.b_TimeOut = false;
											this.S_BMA250GetIMAGE4Command.b_CommandSent = true;
											this.S_BMA250GetIMAGE4Command.V_TimeOutCounter_byte = 0;
											if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
											{
												// Unlike the first four chunks, the last one starts
												// polling with no 100 ms lead-in, so its timeout is
												// about 550 ms.
												while (!this.S_BMA250GetIMAGE4Command.b_TimeOut && this.S_BMA250GetIMAGE4Command.b_CommandSent)
												{
													System.Threading.Thread.Sleep(50);
													this.S_BMA250GetIMAGE4Command.V_TimeOutCounter_byte += 1;
													if (this.S_BMA250GetIMAGE4Command.V_TimeOutCounter_byte > 10)
													{
														this.S_BMA250GetIMAGE4Command.V_TimeOutCounter_byte = 0;
														this.S_BMA250GetIMAGE4Command.b_TimeOut = true;
													}
												}
												if (!this.S_BMA250GetIMAGE4Command.b_CommandSent)
												{
													i = 0;
													while (i < 14)
													{
														result.A_ImageRegister_U8R[i + 64] = this.BMA250Image4[i];
														i++;
													}
												}
												else
												{
													result.b_readstatus = false;
												}
											}
											else
											{
												result.b_readstatus = false;
											}
										}
										else
										{
											result.b_readstatus = false;
										}
									}
									else
									{
										result.b_readstatus = false;
									}
								}
								else
								{
									result.b_readstatus = false;
								}
							}
							else
							{
								result.b_readstatus = false;
							}
						}
						else
						{
							result.b_readstatus = false;
						}
					}
					else
					{
						result.b_readstatus = false;
					}
				}
				else
				{
					result.b_readstatus = false;
				}
			}
			else
			{
				result.b_readstatus = false;
			}
			// All five request states are reset to idle on every path, including requests that
			// were never sent.
			this.S_BMA250GetIMAGE0Command.b_TimeOut = false;
			this.S_BMA250GetIMAGE0Command.V_TimeOutCounter_byte = 0;
			this.S_BMA250GetIMAGE0Command.b_CommandSent = false;
			this.S_BMA250GetIMAGE1Command.b_TimeOut = false;
			this.S_BMA250GetIMAGE1Command.V_TimeOutCounter_byte = 0;
			this.S_BMA250GetIMAGE1Command.b_CommandSent = false;
			this.S_BMA250GetIMAGE2Command.b_TimeOut = false;
			this.S_BMA250GetIMAGE2Command.V_TimeOutCounter_byte = 0;
			this.S_BMA250GetIMAGE2Command.b_CommandSent = false;
			this.S_BMA250GetIMAGE3Command.b_TimeOut = false;
			this.S_BMA250GetIMAGE3Command.V_TimeOutCounter_byte = 0;
			this.S_BMA250GetIMAGE3Command.b_CommandSent = false;
			this.S_BMA250GetIMAGE4Command.b_TimeOut = false;
			this.S_BMA250GetIMAGE4Command.V_TimeOutCounter_byte = 0;
			this.S_BMA250GetIMAGE4Command.b_CommandSent = false;
			// bFlagImage is set after every read attempt, successful or not.
			cRegisterVariable_BMA250.bFlagImage = true;
			return result;
		}
		/// <summary>
		/// Sends 22 EEPROM bytes in two messages: indices 0–7, then 8–21, each as two hex digits.
		/// The array needs at least 22 entries. Any failed send returns false, and a failed first
		/// send skips the second.
		/// </summary>
		public bool BMA250_WriteEEPROM(byte[] A_EEPROM_U8R)
		{
			bool result = true;
			string text = this.ts_BMA250SetEEPROM1;
			int i = 0;
			while (i < 8)
			{
				if (i == 0)
				{
					// Before the first byte, a fixed "01" is inserted, so bytes starting 3A
					// produce "013A…".
					text += string.Format("{0:X2}", 1);
				}
				text += string.Format("{0:X2}", A_EEPROM_U8R[i]);
				i++;
			}
			text += ")\r\n";
			byte[] array = this.ConvertStringToByteArray(text);
			if (this.ProtocolHandler.M_TransmitCommandToBoard(array))
			{
				// A 500 ms pause separates the two EEPROM messages, longer than the 200 ms the
				// image write uses.
				System.Threading.Thread.Sleep(500);
				text = this.ts_BMA250SetEEPROM2;
				i = 8;
				while (i < 22)
				{
					text += string.Format("{0:X2}", A_EEPROM_U8R[i]);
					i++;
				}
				text += ")\r\n";
				array = this.ConvertStringToByteArray(text);
				if (!this.ProtocolHandler.M_TransmitCommandToBoard(array))
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}
		public bool BMA250_EnableEEW(byte EEW)
		{
			bool result = true;
			string text = this.ts_BMA250SetEEW;
			// EEW is written in hex without padding, so 1 is sent as "1".
			text += string.Format("{0:X})\r\n", EEW);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_SetOffsetFineTuning(byte Offset_FineTuning)
		{
			bool result = true;
			string text = this.ts_BMA250SetOffsetFineTuning;
			// Hex, unpadded: a value of 26 goes out as "1A".
			text += string.Format("{0:X})\r\n", Offset_FineTuning);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		public bool BMA250_EnableOffsetXYZ(byte En_Offset_XYZ)
		{
			bool result = true;
			string text = this.ts_BMA250SetEnableOffsetXYZ;
			// The enable mask is sent in hex, like the fine-tuning value.
			text += string.Format("{0:X})\r\n", En_Offset_XYZ);
			byte[] array = this.ConvertStringToByteArray(text);
			result = this.ProtocolHandler.M_TransmitCommandToBoard(array);
			return result;
		}
		/// <summary>
		/// Blocks the caller for 200 ms before clearing the streaming flag, then passes the new
		/// state to ProtocolHandler so both stay in step.
		/// </summary>
		public void M_SetStreamingstatusfalse()
		{
			System.Threading.Thread.Sleep(200);
			this.st_bDataStreamingStatus = false;
			this.ProtocolHandler.SetDataStreamingStatus(this.st_bDataStreamingStatus);
		}
	}
}
