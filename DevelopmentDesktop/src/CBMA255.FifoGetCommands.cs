/*
 * Drives a BMA255 accelerometer on an attached board by sending text commands through
 * ProtocolHandler.M_TransmitCommandToBoard. The query methods share one pattern. Each marks its
 * own status object as pending, transmits, then polls in 100 ms steps and resends once, until
 * something outside the method clears the pending flag or a two-step timeout fires. The reply is
 * then read from a shared field, BMA255FIFORESPONSE or BMA255FIFODATA, and the status object is
 * reset before returning. The setter methods append an argument, ')' and CR LF to a prefix string,
 * send it once, and report only whether that transmission succeeded.
 */
using System.Threading;

namespace DevelopmentDesktop
{
	public partial class CBMA255 : CSensor
	{
		/// <summary>
		/// Sends the FIFO data-selection query and waits briefly for a reply. b_ReadStatus is true
		/// only if S_BMA255GetFIFODataSelectionCmd.b_CommandSent was cleared during the wait. In
		/// that case by_Response holds the value of BMA255FIFORESPONSE at that moment. On a failed
		/// first transmit or a timeout, b_ReadStatus is false and by_Response keeps its default.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFODataSelection()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspDataSelection = new ts_BMA255_Respopnse_FIFO();
			// The command bytes are built once and reused for the resend inside the loop, so both
			// transmissions are identical.
			byte[] FIFODataSelectionCommand = ConvertStringToByteArray(ts_BMA255GetFIFODataSelection.CommandPortion);

			// The pending flag is raised before the first transmit. A reply that arrives very
			// quickly and clears the flag is therefore not overwritten by a later assignment.
			S_BMA255GetFIFODataSelectionCmd.b_CommandSent = true;
			S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;

			// If the very first transmission fails, the method skips waiting entirely and reports
			// failure at once.
			if (ProtocolHandler.M_TransmitCommandToBoard(FIFODataSelectionCommand))
			{
				// This method clears b_CommandSent only after the loop. The loop can therefore end
				// early only if another thread or callback clears the flag while this one sleeps.
				while ((!S_BMA255GetFIFODataSelectionCmd.b_TimeOut) && (S_BMA255GetFIFODataSelectionCmd.b_CommandSent) )
				{
					Thread.Sleep(100);
					S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte++;
					// Trace: after the first 100 ms the counter is 1, so the command is resent.
					// After the second 100 ms it is 2, so b_TimeOut is set. The total wait is
					// about 200 ms with at most two transmissions, and the byte counter never
					// passes 2.
					if (S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFODataSelectionCmd.b_TimeOut = true;
					}
					else
					{
						// The flag is checked again because the reply may have arrived during the
						// sleep. This avoids resending a command that has already been answered.
						if (S_BMA255GetFIFODataSelectionCmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFODataSelectionCommand);
						}
					}
				}

				// Success is judged by the pending flag, not by b_TimeOut. A reply that lands
				// during the second sleep counts as success even though the timeout flag was also
				// set on that pass.
				if (S_BMA255GetFIFODataSelectionCmd.b_CommandSent == false)
				{
					// by_Response is copied from the shared BMA255FIFORESPONSE field, which every
					// FIFO query here reads. A query must therefore finish before the next one
					// starts, or they read the same value.
					eBMA255FIFORspDataSelection.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspDataSelection.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspDataSelection.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspDataSelection.b_ReadStatus = false;
			}

			// All three fields are reset on every exit path, so the next call and anything that
			// watches this status object see it as idle.
			S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;
			S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFODataSelectionCmd.b_CommandSent = false;
			return eBMA255FIFORspDataSelection;
		}

		/// <summary>
		/// Queries the FIFO watermark level using the same send-poll-resend sequence as
		/// BMA255_GetFIFODataSelection. Its pending state is tracked in S_BMA255GetFIFOWMLevelCmd
		/// and its reply is taken from BMA255FIFORESPONSE.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMLevel()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspWMLevel = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOWMLevelCommand = ConvertStringToByteArray(ts_BMA255GetFIFOWMLEVEL.CommandPortion);

			// Raised before transmitting so that a fast reply clearing it is not lost.
			S_BMA255GetFIFOWMLevelCmd.b_CommandSent = true;
			S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOWMLevelCommand))
			{
				while ((!S_BMA255GetFIFOWMLevelCmd.b_TimeOut) && (S_BMA255GetFIFOWMLevelCmd.b_CommandSent) )
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte++;
					// A counter value of 1 triggers one resend and a value of 2 ends the wait,
					// about 200 ms after the first transmit.
					if (S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOWMLevelCmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOWMLevelCmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOWMLevelCommand);
						}
					}
				}

				// If b_CommandSent is still true, neither the first transmission nor the resend
				// was answered within the two polling steps.
				if (S_BMA255GetFIFOWMLevelCmd.b_CommandSent == false)
				{
					eBMA255FIFORspWMLevel.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspWMLevel.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspWMLevel.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspWMLevel.b_ReadStatus = false;
			}

			S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;
			S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMLevelCmd.b_CommandSent = false;
			return eBMA255FIFORspWMLevel;
		}

		/// <summary>
		/// Queries the watermark setting for interrupt pin 1 with the same bounded wait. Status is
		/// kept in S_BMA255GetFIFOWMInt1Cmd and the reply is read from the shared
		/// BMA255FIFORESPONSE.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMINT1()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspWMInt1 = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOWMInt1Command = ConvertStringToByteArray(ts_BMA255GetFIFOWMINT1.CommandPortion);

			S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = true;
			S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOWMInt1Command))
			{
				// The wait stops either when another thread clears b_CommandSent or when the
				// counter logic sets b_TimeOut.
				while ((!S_BMA255GetFIFOWMInt1Cmd.b_TimeOut) && (S_BMA255GetFIFOWMInt1Cmd.b_CommandSent) )
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOWMInt1Cmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOWMInt1Command);
						}
					}
				}

				// A cleared flag is the only success signal. The response value itself is not
				// checked here.
				if (S_BMA255GetFIFOWMInt1Cmd.b_CommandSent == false)
				{
					eBMA255FIFORspWMInt1.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspWMInt1.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspWMInt1.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspWMInt1.b_ReadStatus = false;
			}

			// These resets run whether or not a reply arrived, so no pending or timeout state
			// carries over to the next call.
			S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;
			S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = false;
			return eBMA255FIFORspWMInt1;
		}

		/// <summary>
		/// Queries the watermark setting for interrupt pin 2. This is the same sequence as the
		/// pin-1 query, but it uses S_BMA255GetFIFOWMInt2Cmd and ts_BMA255GetFIFOWMINT2.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMINT2()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspWMInt2 = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOWMInt2Command = ConvertStringToByteArray(ts_BMA255GetFIFOWMINT2.CommandPortion);

			S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = true;
			S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;

			// A false return from the first transmit goes straight to the failure branch without
			// sleeping.
			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOWMInt2Command))
			{
				while ((!S_BMA255GetFIFOWMInt2Cmd.b_TimeOut) && (S_BMA255GetFIFOWMInt2Cmd.b_CommandSent) )
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOWMInt2Cmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOWMInt2Command);
						}
					}
				}

				if (S_BMA255GetFIFOWMInt2Cmd.b_CommandSent == false)
				{
					// The value comes from the shared response field, so it reflects whatever
					// reply last set BMA255FIFORESPONSE.
					eBMA255FIFORspWMInt2.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspWMInt2.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspWMInt2.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspWMInt2.b_ReadStatus = false;
			}

			S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;
			S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = false;
			return eBMA255FIFORspWMInt2;
		}

		/// <summary>
		/// Queries the FIFO-full setting for interrupt pin 1 using S_BMA255GetFIFOFULLInt1Cmd. The
		/// result follows the same rules as the other FIFO queries: ReadStatus true with
		/// by_Response filled, or false after about 200 ms.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFULLINT1()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspFULLInt1 = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOFULLInt1Command = ConvertStringToByteArray(ts_BMA255GetFIFOFULLINT1.CommandPortion);

			S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = true;
			S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOFULLInt1Command))
			{
				while ((!S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut) && (S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent) )
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte++;
					// This is the same two-step limit: after the second 100 ms sleep the timeout
					// ends the loop.
					if (S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOFULLInt1Command);
						}
					}
				}

				if (S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent == false)
				{
					eBMA255FIFORspFULLInt1.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspFULLInt1.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspFULLInt1.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspFULLInt1.b_ReadStatus = false;
			}

			S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;
			S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = false;
			return eBMA255FIFORspFULLInt1;
		}

		/// <summary>
		/// Queries the FIFO-full setting for interrupt pin 2 through S_BMA255GetFIFOFULLInt2Cmd and
		/// ts_BMA255GetFIFOFULLINT2, with the same send, resend and timeout behaviour.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFULLINT2()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspFULLInt2 = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOFULLInt2Command = ConvertStringToByteArray(ts_BMA255GetFIFOFULLINT2.CommandPortion);

			S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = true;
			S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOFULLInt2Command))
			{
				while ((!S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut) && (S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent) )
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOFULLInt2Command);
						}
					}
				}

				// A success here means the pending flag was cleared from outside within the two
				// polling steps.
				if (S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent == false)
				{
					eBMA255FIFORspFULLInt2.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspFULLInt2.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspFULLInt2.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspFULLInt2.b_ReadStatus = false;
			}

			S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;
			S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = false;
			return eBMA255FIFORspFULLInt2;
		}


		/// <summary>
		/// Queries whether the FIFO watermark interrupt is enabled. Pending state is tracked in
		/// S_BMA255GetFIFOWMIntEnCmd, and the reply is taken from BMA255FIFORESPONSE as in the
		/// other queries.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMIntEnable()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspWMIntEnable = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOWMINTEnableCommand = ConvertStringToByteArray(ts_BMA255GetFIFOWMINTENABLE.CommandPortion);

			S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = true;
			S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOWMINTEnableCommand))
			{
				while ((!S_BMA255GetFIFOWMIntEnCmd.b_TimeOut) && (S_BMA255GetFIFOWMIntEnCmd.b_CommandSent))
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = true;
					}
					else
					{
						// The resend is skipped if the reply arrived while the thread slept.
						if (S_BMA255GetFIFOWMIntEnCmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOWMINTEnableCommand);
						}
					}
				}

				if (S_BMA255GetFIFOWMIntEnCmd.b_CommandSent == false)
				{
					eBMA255FIFORspWMIntEnable.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspWMIntEnable.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspWMIntEnable.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspWMIntEnable.b_ReadStatus = false;
			}

			S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;
			S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = false;
			return eBMA255FIFORspWMIntEnable;
		}

		/// <summary>
		/// Queries whether the FIFO-full interrupt is enabled, using S_BMA255GetFIFOFULLIntEnCmd
		/// and the shared response field.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFULLIntEnable()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspFULLIntEnable = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOFULLINTEnableCommand = ConvertStringToByteArray(ts_BMA255GetFIFOFULLINTENABLE.CommandPortion);

			S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = true;
			S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOFULLINTEnableCommand))
			{
				while ((!S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut) && (S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent))
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOFULLINTEnableCommand);
						}
					}
				}

				// Success is determined only by the pending flag. The timeout flag may also be
				// true if the reply came during the last sleep.
				if (S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent == false)
				{
					eBMA255FIFORspFULLIntEnable.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspFULLIntEnable.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspFULLIntEnable.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspFULLIntEnable.b_ReadStatus = false;
			}

			S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;
			S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = false;
			return eBMA255FIFORspFULLIntEnable;
		}

		/// <summary>
		/// Queries the FIFO overrun status with the same bounded wait, tracked in
		/// S_BMA255GetFIFOOverrunCmd.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOOverrun()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspOverrun = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOOverrunCommand = ConvertStringToByteArray(ts_BMA255GetFIFOOverrun.CommandPortion);

			S_BMA255GetFIFOOverrunCmd.b_CommandSent = true;
			S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOOverrunCommand))
			{
				// The loop condition reads fields that another thread writes. The method relies on
				// that writer clearing b_CommandSent to finish early.
				while ((!S_BMA255GetFIFOOverrunCmd.b_TimeOut) && (S_BMA255GetFIFOOverrunCmd.b_CommandSent))
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOOverrunCmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOOverrunCmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOOverrunCommand);
						}
					}
				}

				if (S_BMA255GetFIFOOverrunCmd.b_CommandSent == false)
				{
					eBMA255FIFORspOverrun.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspOverrun.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspOverrun.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspOverrun.b_ReadStatus = false;
			}

			S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;
			S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOOverrunCmd.b_CommandSent = false;
			return eBMA255FIFORspOverrun;
		}

		/// <summary>
		/// Queries the FIFO frame count with the same bounded wait, tracked in
		/// S_BMA255GetFIFOFramecntCmd. The count arrives through BMA255FIFORESPONSE.
		/// </summary>
		public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFramecnt()
		{
			ts_BMA255_Respopnse_FIFO eBMA255FIFORspFramecnt = new ts_BMA255_Respopnse_FIFO();
			byte[] FIFOFramecntCommand = ConvertStringToByteArray(ts_BMA255GetFIFOFramecnt.CommandPortion);

			S_BMA255GetFIFOFramecntCmd.b_CommandSent = true;
			S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;

			if (ProtocolHandler.M_TransmitCommandToBoard(FIFOFramecntCommand))
			{
				while ((!S_BMA255GetFIFOFramecntCmd.b_TimeOut) && (S_BMA255GetFIFOFramecntCmd.b_CommandSent))
				{
					Thread.Sleep(100);
					S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFOFramecntCmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFOFramecntCmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFOFramecntCommand);
						}
					}
				}

				if (S_BMA255GetFIFOFramecntCmd.b_CommandSent == false)
				{
					eBMA255FIFORspFramecnt.by_Response = BMA255FIFORESPONSE;
					eBMA255FIFORspFramecnt.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFORspFramecnt.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFORspFramecnt.b_ReadStatus = false;
			}

			// The status object is reset after the result is taken, so a later call starts with a
			// zero counter.
			S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;
			S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFOFramecntCmd.b_CommandSent = false;
			return eBMA255FIFORspFramecnt;
		}

		/// <summary>
		/// Requests the FIFO contents using the same send-poll-resend sequence, tracked in
		/// S_BMA255GetFIFODataCmd. Unlike the other queries, it returns the shared BMA255FIFODATA
		/// array itself on every path. On a failed transmit or a timeout, the caller receives
		/// whatever that array held before.
		/// </summary>
		public byte[] BMA255_GetFIFOData()
		{
			ts_BMA255_Response_FIFOData eBMA255FIFOData = new ts_BMA255_Response_FIFOData();
			byte[] FIFODataCommand = ConvertStringToByteArray(ts_BMA255GetFIFOData.CommandPortion);

			S_BMA255GetFIFODataCmd.b_CommandSent = true;
			S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFODataCmd.b_TimeOut = false;

			// bl_Transmitstatus and by_Packetcnt are shared class fields. They are reset before
			// the first transmit so that values from an earlier data request do not carry into
			// this one.
			bl_Transmitstatus = false;
			by_Packetcnt = 0;
			
			if (ProtocolHandler.M_TransmitCommandToBoard(FIFODataCommand))
			{
				while ((!S_BMA255GetFIFODataCmd.b_TimeOut) && (S_BMA255GetFIFODataCmd.b_CommandSent))
				{
					Thread.Sleep(100);
					S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte++;
					if (S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte > 1)
					{
						S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
						S_BMA255GetFIFODataCmd.b_TimeOut = true;
					}
					else
					{
						if (S_BMA255GetFIFODataCmd.b_CommandSent)
						{
							ProtocolHandler.M_TransmitCommandToBoard(FIFODataCommand);
						}
					}
				}

				if (S_BMA255GetFIFODataCmd.b_CommandSent == false)
				{
					// The struct only references the shared array and does not take a separate
					// snapshot of it.
					eBMA255FIFOData.by_Response_Data = BMA255FIFODATA;
					eBMA255FIFOData.b_ReadStatus = true;
				}
				else
				{
					eBMA255FIFOData.b_ReadStatus = false;
				}
			}
			else
			{
				eBMA255FIFOData.b_ReadStatus = false;
			}

			S_BMA255GetFIFODataCmd.b_TimeOut = false;
			S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
			S_BMA255GetFIFODataCmd.b_CommandSent = false;
			// The returned array is the same object that BMA255FIFODATA refers to, so the caller
			// sees any later writes to it.
			return BMA255FIFODATA;
		}

		/// <summary>
		/// Enables or disables interrupt latching. It appends 1 or 0, a ')' and CR LF to
		/// ts_BMA255SetLatchInt, for example "1)\r\n" when enabled. The return value reports only
		/// whether the transmit call succeeded. No reply is awaited.
		/// </summary>
		public bool BMA255_SetLatchInterrupt(bool b_LatchInterruptCtrl)
		{
			bool RetValue = true;
			string SetLatchIntCommand = ts_BMA255SetLatchInt;

			if (b_LatchInterruptCtrl)
			{
				// For 0 and 1 the hex and decimal forms are the same, so the "X" format makes no
				// difference here.
				SetLatchIntCommand = SetLatchIntCommand + string.Format("{0:X})\r\n", 1);
			}
			else
			{
				SetLatchIntCommand = SetLatchIntCommand + string.Format("{0:X})\r\n", 0);
			}

			byte[] SetLatchIntCommandinBytes = ConvertStringToByteArray(SetLatchIntCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(SetLatchIntCommandinBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the wake-up pause setting. The enum is cast to byte and written in hexadecimal, so
		/// a value of 12 is sent as "C)\r\n".
		/// </summary>
		public bool BMA255_SetWakeUpPause(te_BMA255WakeupPause e_Pause_sxr)
		{
			bool RetValue = true;
			string SetWakeUpPauseCommand = ts_BMA255SetWakeUpPause;

			SetWakeUpPauseCommand = SetWakeUpPauseCommand + string.Format("{0:X})\r\n", (byte)e_Pause_sxr);

			byte[] SetWakeUpPauseCommandBytes = ConvertStringToByteArray(SetWakeUpPauseCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(SetWakeUpPauseCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the operating mode as the enum's byte value in hexadecimal. The result is only the
		/// transmit status.
		/// </summary>
		public bool BMA255_SetMode(te_BMA255Modes e_Mode_sxr)
		{
			bool RetValue = true;
			string SetModeCommand = ts_BMA255SetMode;

			SetModeCommand = SetModeCommand + string.Format("{0:X})\r\n", (byte)e_Mode_sxr);

			byte[] SetModeCommandBytes = ConvertStringToByteArray(SetModeCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(SetModeCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the bandwidth setting in decimal, unlike the hex-formatted mode. An enum value of
		/// 12 is sent as "12)\r\n".
		/// </summary>
		public bool BMA255_SetBandWidth(te_SetBMA255Bandwidth e_BW_sxr)
		{
			bool RetValue = true;
			string SetBandwidthCommand = ts_BMA255SetBandwidth;

			SetBandwidthCommand = SetBandwidthCommand + string.Format("{0:D})\r\n", (byte)e_BW_sxr);

			byte[] SetBandwidthCommandBytes = ConvertStringToByteArray(SetBandwidthCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(SetBandwidthCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the range setting as the enum's byte value in decimal, followed by ')' and CR LF.
		/// </summary>
		public bool BMA255_SetRange(te_BMA255Range e_Range_sxr)
		{
			bool RetValue = true;
			string SetRangeCommand = ts_BMA255SetRange;

			SetRangeCommand = SetRangeCommand + string.Format("{0:D})\r\n", (byte)e_Range_sxr);

			byte[] SetRangeCommandBytes = ConvertStringToByteArray(SetRangeCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(SetRangeCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the resolution setting. This one is formatted in hexadecimal, so values above 9
		/// appear as letters.
		/// </summary>
		public bool BMA255_SetResolution(te_BMA255Resolution e_Resolution_sxr)
		{
			bool RetValue = true;
			string SetResolutionCommand = ts_BMA255SetResolution;

			SetResolutionCommand = SetResolutionCommand + string.Format("{0:X})\r\n", (byte)e_Resolution_sxr);

			byte[] SetResolutionCommandBytes = ConvertStringToByteArray(SetResolutionCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(SetResolutionCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the low-g threshold byte in decimal. Any value from 0 to 255 is accepted without a
		/// range check, for example 200 is sent as "200)\r\n".
		/// </summary>
		public bool BMA255_SetLowGThreshold(byte LGThreshold)
		{
			bool RetValue = true;
			string LGThresholdCommand = ts_BMA255SetLGThreshold;

			LGThresholdCommand = LGThresholdCommand + string.Format("{0:D})\r\n", LGThreshold);

			byte[] LGThresholdCommandBytes = ConvertStringToByteArray(LGThresholdCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(LGThresholdCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the low-g duration byte in decimal. It passes through unchanged, with no
		/// validation of range.
		/// </summary>
		public bool BMA255_SetLowGDuration(byte LGDuration)
		{
			bool RetValue = true;
			string LGDurationCommand = ts_BMA255SetLGDuration;

			LGDurationCommand = LGDurationCommand + string.Format("{0:D})\r\n", LGDuration);

			byte[] LGDurationCommandBytes = ConvertStringToByteArray(LGDurationCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(LGDurationCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the low-g hysteresis byte in decimal, appended to ts_BMA255SetLGHysteresis.
		/// </summary>
		public bool BMA255_SetLowGHysteresis(byte LGHysteresis)
		{
			bool RetValue = true;
			string LGHysteresisCommand = ts_BMA255SetLGHysteresis;

			LGHysteresisCommand = LGHysteresisCommand + string.Format("{0:D})\r\n", LGHysteresis);

			byte[] LGHysteresisCommandBytes = ConvertStringToByteArray(LGHysteresisCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(LGHysteresisCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the low-g countdown option as the enum's byte value in hexadecimal.
		/// </summary>
		public bool BMA255_SetLowGCountDown(te_BMA255CountDown eLGCountdown)
		{
			bool RetValue = true;
			string LGCountDownCommand = ts_BMA255SetLGCountDown;

			LGCountDownCommand = LGCountDownCommand + string.Format("{0:X})\r\n", (byte)eLGCountdown);

			byte[] LGCountDownCommandBytes = ConvertStringToByteArray(LGCountDownCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(LGCountDownCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the high-g threshold byte in decimal, for example 32 is sent as "32)\r\n".
		/// </summary>
		public bool BMA255_SetHighGThreshold(byte HGThreshold)
		{
			bool RetValue = true;
			string HGThresholdCommand = ts_BMA255SetHGThreshold;

			HGThresholdCommand = HGThresholdCommand + string.Format("{0:D})\r\n", HGThreshold);

			byte[] HGThresholdCommandBytes = ConvertStringToByteArray(HGThresholdCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(HGThresholdCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the high-g duration byte in decimal.
		/// </summary>
		public bool BMA255_SetHighGDuration(byte HGDuration)
		{
			bool RetValue = true;
			string HGDurationCommand = ts_BMA255SetHGDuration;

			HGDurationCommand = HGDurationCommand + string.Format("{0:D})\r\n", HGDuration);

			byte[] HGDurationCommandBytes = ConvertStringToByteArray(HGDurationCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(HGDurationCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the high-g hysteresis byte in decimal.
		/// </summary>
		public bool BMA255_SetHighGHysteresis(byte HGHysteresis)
		{
			bool RetValue = true;
			string HGHysteresisCommand = ts_BMA255SetHGHysteresis;

			HGHysteresisCommand = HGHysteresisCommand + string.Format("{0:D})\r\n", HGHysteresis);

			byte[] HGHysteresisCommandBytes = ConvertStringToByteArray(HGHysteresisCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(HGHysteresisCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the high-g countdown option in hexadecimal. The prefix is ts_BMA255SetHGCountDown,
		/// although the local byte array is named after the low-g command.
		/// </summary>
		public bool BMA255_SetHighGCountDown(te_BMA255CountDown eHGCountdown)
		{
			bool RetValue = true;
			string HGCountDownCommand = ts_BMA255SetHGCountDown;

			HGCountDownCommand = HGCountDownCommand + string.Format("{0:X})\r\n", (byte)eHGCountdown);

			byte[] LGCountDownCommandBytes = ConvertStringToByteArray(HGCountDownCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(LGCountDownCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the tap threshold byte in decimal, for example 20 is sent as "20)\r\n".
		/// </summary>
		public bool BMA255_SetTipTapThreshold(byte TipTapThreshold)
		{
			bool RetValue = true;
			string TipTapThresholdCommand = ts_BMA255SetTipTapThreshold;

			TipTapThresholdCommand = TipTapThresholdCommand + string.Format("{0:D})\r\n", TipTapThreshold);

			byte[] TipTapThresholdCommandBytes = ConvertStringToByteArray(TipTapThresholdCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(TipTapThresholdCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the tap duration byte in hexadecimal, unlike the decimal threshold above. The
		/// value 20 is therefore sent as "14)\r\n".
		/// </summary>
		public bool BMA255_SetTipTapDuration(byte TipTapDuration)
		{
			bool RetValue = true;
			string TipTapDurationCommand = ts_BMA255SetTipTapDuration;

			TipTapDurationCommand = TipTapDurationCommand + string.Format("{0:X})\r\n", TipTapDuration);

			byte[] TipTapDurationCommandBytes = ConvertStringToByteArray(TipTapDurationCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(TipTapDurationCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the any-motion threshold byte in decimal.
		/// </summary>
		public bool BMA255_SetAnyMotionThreshold(byte AnyMotionThreshold)
		{
			bool RetValue = true;
			string AnyMotionThresholdCommand = ts_BMA255SetAnyMotionThreshold;

			AnyMotionThresholdCommand = AnyMotionThresholdCommand + string.Format("{0:D})\r\n", AnyMotionThreshold);

			byte[] AnyMotionThresholdCommandBytes = ConvertStringToByteArray(AnyMotionThresholdCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(AnyMotionThresholdCommandBytes);
			return RetValue;
		}

		/// <summary>
		/// Sends the any-motion duration option as the enum's byte value in hexadecimal.
		/// </summary>
		public bool BMA255_SetAnyMotionDuration(te_BMA255AnyMotionDuration eAnyMotionDuration)
		{
			bool RetValue = true;
			string AnyMotionDurationCommand = ts_BMA255SetAnyMotionDuration;

			AnyMotionDurationCommand = AnyMotionDurationCommand + string.Format("{0:X})\r\n", (byte)eAnyMotionDuration);

			byte[] AnyMotionDurationCommandBytes = ConvertStringToByteArray(AnyMotionDurationCommand);
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(AnyMotionDurationCommandBytes);
			return RetValue;
		}


		/// <summary>
		/// Switches the low-g interrupt on or off by sending a mask. An enabled state sends 0x0F,
		/// which the decimal format writes as "15)\r\n". A disabled state sends "0)\r\n".
		/// </summary>
		public bool BMA255_LowGInterruptCtrl(bool bLGIntrEnabled)
		{
			bool RetValue = true;
			byte Mask;

			if (bLGIntrEnabled)
				Mask = 0x0F;
			else
				Mask = 0x00;

			string LowGInterruptCtrlCommand = ts_BMA255SetLGInterrupt;

			LowGInterruptCtrlCommand = LowGInterruptCtrlCommand + string.Format("{0:D})\r\n", Mask);

			byte[] LowGInterruptCtrlCommandBytes = ConvertStringToByteArray(LowGInterruptCtrlCommand);
			// Only the transmit result is returned. Whether the board applied the mask is not
			// confirmed.
			RetValue = ProtocolHandler.M_TransmitCommandToBoard(LowGInterruptCtrlCommandBytes);
			return RetValue;
		}
	}
}
