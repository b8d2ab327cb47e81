//****************************************************------------------File Info------------------********************************************************************
// File Name                                 :  BMA255.cs
// Dependancies                              :  CSensor.cs
// Module Designed                           :  BMA255
// Description                               :  Class Description for BMA255
// Functions                                 :  3-Axis Accelerometer Functions
//******************************************************************************************************************************************************************

namespace DevelopmentDesktop
{
public partial class BMA255 : CSensor
{

    //****************************************************************************
    //            Function Declarations
    //****************************************************************************

    #region "-------GET Functions-------"

#region "-------GET FIFO-------"

#region "-------GET FIFO TRG Source-------"
	/// <summary>
	/// @brief GET FIFO Trigger source to interrupt 1 pin or interrupt 2 pin of the BMA255 board
	/// </summary>
	/// <remarks>
	/// This function can be set to get the FIFO Trigger source to interrupt 1 pin or interrupt 2 pin of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOTRGSource()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOTRGSrc;
	    S_GetFIFOTRGSrc = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOTRGSource.CommandPortion);
        S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = true;
		S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
		// The flags are set before the first transmit so that a reply arriving at once can clear
		// b_CommandSent without being overwritten afterwards. Setting them after the transmit
		// could lose that reply and make a good read look like a timeout.
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// Nothing in this loop clears b_CommandSent, so the wait only ends early when
			// something outside this method clears it. Otherwise the counter ends it. The calling
			// thread is blocked for the whole wait.
			while(S_BMA255GetFIFOTRGSourceCmd.b_TimeOut == false && S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte++;
				// The counter reaches 1 after the first 100 ms, which causes one re-transmit. It
				// reaches 2 after about 200 ms, which ends the wait. So a read sends at most two
				// packets and waits about 200 ms in total. Raising the limit adds one re-transmit
				// and 100 ms for each step.
				if(S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			// A cleared b_CommandSent is the only sign of success. by_Response is copied from
			// BMA255FIFORESPONSE only in that case, so on failure it keeps its default value.
			if (S_BMA255GetFIFOTRGSourceCmd.b_CommandSent == false)
			{
				S_GetFIFOTRGSrc.by_Response = BMA255FIFORESPONSE;

				S_GetFIFOTRGSrc.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOTRGSrc.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOTRGSrc.b_ReadStatus = false;
		}

        // The flags and counter are reset on every path, so the next call to this command starts
        // from a clean state. They are shared fields, so two reads of the same command running at
        // once would disturb each other.
        S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
        S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = false;

	    return S_GetFIFOTRGSrc;
	}
#endregion

#region "-------GET FIFO Data selection-------"
	/// <summary>
	/// @brief GET FIFO Data Selection
	/// </summary>
	/// <remarks>
	/// This function can be used to FIFO Data selection, x, y and z axis or x axis only or y axis only or z axis only of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFODataSelection()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFODataSelection;
	    S_GetFIFODataSelection = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFODataSelection.CommandPortion);
        S_BMA255GetFIFODataSelectionCmd.b_CommandSent = true;
		S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// The wait and retry work as in BMA255_GetFIFOTRGSource: at most one re-transmit, and
			// about 200 ms before the wait gives up.
			while(S_BMA255GetFIFODataSelectionCmd.b_TimeOut == false && S_BMA255GetFIFODataSelectionCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte++;
				// After the first 100 ms the count is 1, which causes a re-transmit. At 2 the wait
				// times out.
				if(S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFODataSelectionCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFODataSelectionCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			// by_Response is filled only when the command was answered. Otherwise only
			// b_ReadStatus = false tells the caller that the read failed.
			if (S_BMA255GetFIFODataSelectionCmd.b_CommandSent == false)
			{
				S_GetFIFODataSelection.by_Response = BMA255FIFORESPONSE;

				S_GetFIFODataSelection.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFODataSelection.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFODataSelection.b_ReadStatus = false;
		}

        // The flags are cleared so that a later call does not start with a stale timeout or a
        // pending send.
        S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;
        S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFODataSelectionCmd.b_CommandSent = false;

	    return S_GetFIFODataSelection;
	}
#endregion

#region "-------GET FIFO WaterMark Level-------"
	/// <summary>
	/// @brief GET FIFO Watermask Level
	/// </summary>
	/// <remarks>
	/// This function can be used to GET the FIFO Watermask Level of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMLevel()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOWMLevel;
	    S_GetFIFOWMLevel = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOWMLEVEL.CommandPortion);
        S_BMA255GetFIFOWMLevelCmd.b_CommandSent = true;
		S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// The wait and retry work as above: at most two packets are sent, and the wait lasts
			// about 200 ms without a reply.
			while(S_BMA255GetFIFOWMLevelCmd.b_TimeOut == false && S_BMA255GetFIFOWMLevelCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOWMLevelCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOWMLevelCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			// A cleared b_CommandSent is taken to mean the board answered and that
			// BMA255FIFORESPONSE holds its reply.
			if (S_BMA255GetFIFOWMLevelCmd.b_CommandSent == false)
			{
				S_GetFIFOWMLevel.by_Response = BMA255FIFORESPONSE;

				S_GetFIFOWMLevel.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOWMLevel.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOWMLevel.b_ReadStatus = false;
		}

        S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;
        S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMLevelCmd.b_CommandSent = false;

	    return S_GetFIFOWMLevel;
	}
#endregion

#region "-------GET FIFO Watermask Interrupt1-------"
	/// <summary>
	/// @brief GET Watermask interrupt1
	/// </summary>
	/// <remarks>
	/// This function can be used to GET the FIFO Watermask interrupt1 of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMINT1()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOWMInt1;
	    S_GetFIFOWMInt1 = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOWMINT1.CommandPortion);
        S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = true;
		S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads.
			while(S_BMA255GetFIFOWMInt1Cmd.b_TimeOut == false && S_BMA255GetFIFOWMInt1Cmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOWMInt1Cmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			// The response is taken from the shared BMA255FIFORESPONSE field only when the send
			// flag was cleared.
			if (S_BMA255GetFIFOWMInt1Cmd.b_CommandSent == false)
			{
				S_GetFIFOWMInt1.by_Response = BMA255FIFORESPONSE;

				S_GetFIFOWMInt1.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOWMInt1.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOWMInt1.b_ReadStatus = false;
		}

        S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;
        S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = false;

	    return S_GetFIFOWMInt1;
	}
#endregion

#region "-------GET FIFO Watermask Interrupt2-------"
	/// <summary>
	/// @brief GET FIFO Watermask Interrupt2
	/// </summary>
	/// <remarks>
	/// This function can be used to GET the FIFO Watermask Interrupt2 of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMINT2()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOWMInt2;
	    S_GetFIFOWMInt2 = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOWMINT2.CommandPortion);
        S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = true;
		S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads, about 200 ms at most.
			while(S_BMA255GetFIFOWMInt2Cmd.b_TimeOut == false && S_BMA255GetFIFOWMInt2Cmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOWMInt2Cmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			if (S_BMA255GetFIFOWMInt2Cmd.b_CommandSent == false)
			{
				S_GetFIFOWMInt2.by_Response = BMA255FIFORESPONSE;

				S_GetFIFOWMInt2.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOWMInt2.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOWMInt2.b_ReadStatus = false;
		}

        S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;
        S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = false;

	    return S_GetFIFOWMInt2;
	}
#endregion

#region "-------GET FIFO FULL Interrupt1-------"
	/// <summary>
	/// @brief GET FIFO Full Interrupt1
	/// </summary>
	/// <remarks>
	/// This function can be used to GET the FIFO Full interrupt1 of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFULLINT1()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOFULLInt1;
	    S_GetFIFOFULLInt1 = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOFULLINT1.CommandPortion);
        S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = true;
		S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads.
			while(S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut == false && S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			if (S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent == false)
			{
				S_GetFIFOFULLInt1.by_Response = BMA255FIFORESPONSE;

				S_GetFIFOFULLInt1.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOFULLInt1.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOFULLInt1.b_ReadStatus = false;
		}

        S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;
        S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = false;

	    return S_GetFIFOFULLInt1;
	}
#endregion

#region "-------GET FIFO FULL Interrupt2-------"
	/// <summary>
	/// @brief GET FIFO FULL Interrupt2
	/// </summary>
	/// <remarks>
	/// This function can be used to GET the FIFO FULL Interrupt2 of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFULLINT2()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOFULLInt2;
	    S_GetFIFOFULLInt2 = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOFULLINT2.CommandPortion);
        S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = true;
		S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads.
			while(S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut == false && S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			if (S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent == false)
			{
				S_GetFIFOFULLInt2.by_Response = BMA255FIFORESPONSE;
				S_GetFIFOFULLInt2.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOFULLInt2.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOFULLInt2.b_ReadStatus = false;
		}

        S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;
        S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = false;

	    return S_GetFIFOFULLInt2;
	}
#endregion

#region "-------GET FIFO Watermask Interrupt Enable-------"
	/// <summary>
	/// @brief GET FIFO Watermask interrupt enable
	/// </summary>
	/// <remarks>
	/// This function can be set to get the Watermask interrupt 1 pin enabled or disabled of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOWMIntEnable()
	{ 
        // The local name is reused from the interrupt-2 read, but the command sent and the flags
        // polled belong to the watermark interrupt enable setting.
        ts_BMA255_Respopnse_FIFO S_GetFIFOWMInt2;
	    S_GetFIFOWMInt2 = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOWMINTENABLE.CommandPortion);
        S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = true;
		S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads.
			while(S_BMA255GetFIFOWMIntEnCmd.b_TimeOut == false && S_BMA255GetFIFOWMIntEnCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOWMIntEnCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			if (S_BMA255GetFIFOWMIntEnCmd.b_CommandSent == false)
			{
				S_GetFIFOWMInt2.by_Response = BMA255FIFORESPONSE;
				S_GetFIFOWMInt2.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOWMInt2.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOWMInt2.b_ReadStatus = false;
		}

        S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;
        S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = false;

	    return S_GetFIFOWMInt2;
	}
#endregion

#region "-------GET FIFO Full Interrupt Enable-------"
	/// <summary>
	/// @brief GET FIFO Full interrupt enable
	/// </summary>
	/// <remarks>
	/// This function can be set to get the Full interrupt 1 pin enabled or disabled of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFULLIntEnable()
	{ 
        // The local name is reused from the interrupt-2 read, but this call sends the
        // full-interrupt enable command.
        ts_BMA255_Respopnse_FIFO S_GetFIFOFULLInt2;
	    S_GetFIFOFULLInt2 = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOFULLINTENABLE.CommandPortion);
        S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = true;
		S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads.
			while(S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut == false && S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			if (S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent == false)
			{
				S_GetFIFOFULLInt2.by_Response = BMA255FIFORESPONSE;
				S_GetFIFOFULLInt2.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOFULLInt2.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOFULLInt2.b_ReadStatus = false;
		}

        S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;
        S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = false;

	    return S_GetFIFOFULLInt2;
	}
#endregion

#region "-------GET FIFO Overrun -------"
	/// <summary>
	/// @brief GET FIFO Overrun 
	/// </summary>
	/// <remarks>
	/// This function can be set to get the Overrun or no overrun setting of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOOverrun()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOOverrun;
	    S_GetFIFOOverrun = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOOverrun.CommandPortion);
        S_BMA255GetFIFOOverrunCmd.b_CommandSent = true;
		S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads.
			while(S_BMA255GetFIFOOverrunCmd.b_TimeOut == false && S_BMA255GetFIFOOverrunCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOOverrunCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOOverrunCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			if (S_BMA255GetFIFOOverrunCmd.b_CommandSent == false)
			{
				S_GetFIFOOverrun.by_Response = BMA255FIFORESPONSE;
				S_GetFIFOOverrun.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOOverrun.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOOverrun.b_ReadStatus = false;
		}

        S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;
        S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOOverrunCmd.b_CommandSent = false;

	    return S_GetFIFOOverrun;
	}
#endregion

#region "-------GET FIFO Frame count-------"
	/// <summary>
	/// @brief GET FIFO Frame Count
	/// </summary>
	/// <remarks>
	/// This function can be set to get the number of frames stored in FIFO buffer of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public ts_BMA255_Respopnse_FIFO BMA255_GetFIFOFramecnt()
	{ 
        ts_BMA255_Respopnse_FIFO S_GetFIFOFramecnt;
	    S_GetFIFOFramecnt = new ts_BMA255_Respopnse_FIFO();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOFramecnt.CommandPortion);
        S_BMA255GetFIFOFramecntCmd.b_CommandSent = true;
		S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other FIFO reads.
			while(S_BMA255GetFIFOFramecntCmd.b_TimeOut == false && S_BMA255GetFIFOFramecntCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFOFramecntCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFOFramecntCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			if (S_BMA255GetFIFOFramecntCmd.b_CommandSent == false)
			{
				S_GetFIFOFramecnt.by_Response = BMA255FIFORESPONSE;
				S_GetFIFOFramecnt.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFOFramecnt.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFOFramecnt.b_ReadStatus = false;
		}

        S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;
        S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFOFramecntCmd.b_CommandSent = false;

	    return S_GetFIFOFramecnt;
	}
#endregion

#region "-------GET FIFO Data-------"
	/// <summary>
	/// @brief GET FIFO Data
	/// </summary>
	/// <remarks>
	/// This function can be used to GET the BMA255 board's FIFO data between 2 Watermask levels.
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param></param>
	public byte[] BMA255_GetFIFOData()
	{ 
        ts_BMA255_Response_FIFOData S_GetFIFODataResponse;
	    S_GetFIFODataResponse = new ts_BMA255_Response_FIFOData();
	    byte[] M_TransmitDataPacket_au8;
	    M_TransmitDataPacket_au8 = ConvertStringToByteArray(ts_BMA255GetFIFOData.CommandPortion);
        S_BMA255GetFIFODataCmd.b_CommandSent = true;
		S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFODataCmd.b_TimeOut = false;
        // bl_Transmitstatus and by_Packetcnt are reset before the command goes out, so that
        // counting for this transfer starts from zero.
        bl_Transmitstatus = false;
        by_Packetcnt = 0;
		if (ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8) == true)
		{
			// This uses the same single-retry wait as the other reads, about 200 ms before it
			// gives up.
			while(S_BMA255GetFIFODataCmd.b_TimeOut == false && S_BMA255GetFIFODataCmd.b_CommandSent == true)
			{
				//sleep for 100 ms
				System.Threading.Thread.Sleep(100);
				S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte++;
				if(S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte > 1)
				{ 
                    S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
                    S_BMA255GetFIFODataCmd.b_TimeOut = true;
				}
				else if(S_BMA255GetFIFODataCmd.b_CommandSent == true)
				{
					//re-transmit the same command
					ProtocolHandler.M_TransmitCommandToBoard(M_TransmitDataPacket_au8);
				}
			}

			// The data are copied into the local response only when the send flag was cleared.
			if (S_BMA255GetFIFODataCmd.b_CommandSent == false)
			{
				S_GetFIFODataResponse.by_Response_Data = BMA255FIFODATA;
				S_GetFIFODataResponse.b_ReadStatus = true;
			}
			else
			{
				S_GetFIFODataResponse.b_ReadStatus = false;
			}
		}
		else
		{
			S_GetFIFODataResponse.b_ReadStatus = false;
		}

        S_BMA255GetFIFODataCmd.b_TimeOut = false;
        S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
        S_BMA255GetFIFODataCmd.b_CommandSent = false;

	    // The return value is the shared BMA255FIFODATA field, not the local response. The caller
	    // therefore gets no b_ReadStatus from this method.
	    return BMA255FIFODATA;
	} 
#endregion

#endregion
    #endregion

	#region "------Set Functions------"
	/// <summary>
	/// @brief set interrupt latch
	/// </summary>
	/// <remarks>
	/// This function can be set to set/reset the latch for the interrupts of the BMA255 board
	/// \date   20-Dec-2017
	/// </remarks>
	/// <param>Latch interrupt control</param>
	public bool BMA255_SetLatchInterrupt(bool b_LatchInterruptCtrl)
    {
		// The set commands are sent once and do not wait for a reply. The value returned is only
		// the result of M_TransmitCommandToBoard.
		bool u8g_error = true;
		string SetBMA255LatchIntCmd = ts_BMA255SetLatchInt;
        string TransmitCommandSet = SetBMA255LatchIntCmd;

		if(b_LatchInterruptCtrl == true)
		{
            // The value is written in hexadecimal and followed by ")" and CR LF. For true the text
            // "1)\r\n" is appended to the command prefix.
            TransmitCommandSet = TransmitCommandSet + string.Format("{0:X})\r\n", 0x01);
		}
		else
		{
            TransmitCommandSet = TransmitCommandSet + string.Format("{0:X})\r\n", 0x00);
		}

        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
		return u8g_error;
	}
    /// <summary>
    /// @brief Set wake up pause
    /// </summary>
    /// <remarks>
    /// This function can be set to different wake up pause values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 Wakeup Pauses</param>

    public bool BMA255_SetWakeUpPause(te_BMA255WakeupPause e_Pause_sxr)
    {
        bool u8g_error = true;
        string SetBMA255WakeUpPauseCmd = ts_BMA255SetWakeUpPause;
        string TransmitCommandSet = SetBMA255WakeUpPauseCmd;
        // "X" writes the enum value in hexadecimal, so 10 becomes "A)\r\n". Changing to "D" would
        // send "10)" and alter what the board receives.
        TransmitCommandSet = TransmitCommandSet + string.Format("{0:X})\r\n", (byte)e_Pause_sxr);              

        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set modes of board
    /// </summary>
    /// <remarks>
    /// This function can be set to different modes of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 modes</param>

    public bool BMA255_SetMode(te_BMA255Modes e_Mode_sxr)
    {
        bool u8g_error = true;
        string SetBMA255ModeCmd = ts_BMA255SetMode;
        string TransmitCommandSet = SetBMA255ModeCmd;
        // The mode value is sent in hexadecimal. For example, 12 is sent as "C)\r\n".
        TransmitCommandSet = TransmitCommandSet + string.Format("{0:X})\r\n", (byte)e_Mode_sxr);              
    
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set Bandwidth of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to different bandwidth rates of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 Bandwidths</param>

    public bool BMA255_SetBandWidth(te_SetBMA255Bandwidth e_BW_sxr)
    {
        bool u8g_error = true;
        string SetBMA255BandWidthCmd = ts_BMA255SetBandwidth;
        string TransmitCommandSet = SetBMA255BandWidthCmd;
        // Bandwidth is written in decimal, unlike mode. For example, 12 is sent as "12)\r\n", not
        // "C)\r\n". Keep the format that matches each command.
        TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", (byte)e_BW_sxr);              

        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set Range of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to different range values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 Ranges</param>

    public bool BMA255_SetRange(te_BMA255Range e_Range_sxr)
    {
        bool u8g_error = true;
        string SetBMA255RangeCmd = ts_BMA255SetRange;
        string TransmitCommandSet = SetBMA255RangeCmd;
        // Range is written in decimal. For example, 8 is sent as "8)\r\n", and 16 is sent as
        // "16)\r\n".
        TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", (byte)e_Range_sxr);    
                
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set resolution of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to different resolution values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 Resolutions</param>

    public bool BMA255_SetResolution(te_BMA255Resolution e_Resolution_sxr)
    {
        bool u8g_error = true;
        string SetBMA255ResolutionCmd = ts_BMA255SetResolution;
        string TransmitCommandSet = SetBMA255ResolutionCmd;
        // Resolution is written in hexadecimal. Values up to 9 look the same in either format.
        TransmitCommandSet = TransmitCommandSet + string.Format("{0:X})\r\n", (byte)e_Resolution_sxr);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set low G Threshold of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to low G Threshold values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 low G Thresholds</param>

    public bool BMA255_SetLowGThreshold(byte LGThreshold)
    {
        bool u8g_error = true;
        string SetBMA255LGThresholdCmd = ts_BMA255SetLGThreshold;
        string TransmitCommandSet = SetBMA255LGThresholdCmd;
		// The threshold byte is sent as decimal text from "0" to "255". For example, 200 is sent
		// as "200)\r\n", not "C8)".
		TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", LGThreshold);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set low G Duration of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to low G Duration values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 low G Durations</param>

    public bool BMA255_SetLowGDuration(byte LGDuration)
    {
        bool u8g_error = true;
        string SetBMA255LGDurationCmd = ts_BMA255SetLGDuration;
        string TransmitCommandSet = SetBMA255LGDurationCmd;
		// The duration byte is sent as decimal text. For example, 15 is sent as "15)\r\n".
		TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", LGDuration);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set low G Hysterisis of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to low G Hysterisis values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 low G Hysterisis</param>

    public bool BMA255_SetLowGHysteresis(byte LGHysteresis)
    {
        bool u8g_error = true;
        string SetBMA255LGHysteresisCmd = ts_BMA255SetLGHysteresis;
        string TransmitCommandSet = SetBMA255LGHysteresisCmd;
		// The hysteresis byte is sent as decimal text, in the range 0 to 255.
		TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", LGHysteresis);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set low G Countdown time of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to low G Countdown time values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 low G Countdown time</param>

    public bool BMA255_SetLowGCountDown(te_BMA255CountDown eLGCountdown)
    {
        bool u8g_error = true;
        string SetBMA255LGCountdownCmd = ts_BMA255SetLGCountDown;
        string TransmitCommandSet = SetBMA255LGCountdownCmd;
        // The countdown enum is written in hexadecimal, unlike the low-g byte values written just
        // above.
        TransmitCommandSet += string.Format("{0:X})\r\n", (byte)eLGCountdown);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set High G Threshold of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to high G Threshold values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 high G Thresholds</param>

    public bool BMA255_SetHighGThreshold(byte HGThreshold)
    {
        bool u8g_error = true;
        string SetBMA255HGThresholdCmd = ts_BMA255SetHGThreshold;
        string TransmitCommandSet = SetBMA255HGThresholdCmd;
		// The high-g threshold byte is sent as decimal text. For example, 100 is sent as
		// "100)\r\n".
		TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", HGThreshold);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set high G Duration of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to high G Duration values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 high G Durations</param>

    public bool BMA255_SetHighGDuration(byte HGDuration)
    {
        bool u8g_error = true;
        string SetBMA255HGDurationCmd = ts_BMA255SetHGDuration;
        string TransmitCommandSet = SetBMA255HGDurationCmd;
		// The high-g duration byte is sent as decimal text.
		TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", HGDuration);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set high G Hysterisis of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to high G Hysterisis values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 high G Hysterisis</param>

    public bool BMA255_SetHighGHysteresis(byte HGHysteresis)
    {
        bool u8g_error = true;
        string SetBMA255HGHysteresiCmd = ts_BMA255SetHGHysteresis;
        string TransmitCommandSet = SetBMA255HGHysteresiCmd;
		// The high-g hysteresis byte is sent as decimal text.
		TransmitCommandSet = TransmitCommandSet + string.Format("{0:D})\r\n", HGHysteresis);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
    }
    /// <summary>
    /// @brief Set high G Countdown of the board
    /// </summary>
    /// <remarks>
    /// This function can be set to high G Countdown values of the BMA255 board
    /// \date   20-Dec-2017
    /// </remarks>
    /// <param>Different BMA255 high G Countdown</param>

    public bool BMA255_SetHighGCountDown(te_BMA255CountDown eHGCountdown)
    {
        bool u8g_error = true;
        string SetBMA255HGCountdownCmd = ts_BMA255SetHGCountDown;
        string TransmitCommandSet = SetBMA255HGCountdownCmd;
        // The countdown is written in hexadecimal, the same as the low-g countdown. For example,
        // 11 is sent as "B)\r\n".
        TransmitCommandSet = TransmitCommandSet + string.Format("{0:X})\r\n", (byte)eHGCountdown);              
        
        byte[] M_TransmitPacket_u8a = ConvertStringToByteArray(TransmitCommandSet);
        u8g_error = ProtocolHandler.M_TransmitCommandToBoard(M_TransmitPacket_u8a);
        return u8g_error;
	}

	#endregion

}
}
