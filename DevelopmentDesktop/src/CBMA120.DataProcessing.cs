/*
 * Talks to a sensor board over a command and reply protocol and decodes what comes back. Request
 * methods mark a per-command state struct as pending, transmit a text command, and poll until the
 * receive path clears that flag or a tick counter runs out. The receive path always stores the
 * reply values in fields first and clears the pending flag last, so a waiter that sees the flag
 * false can read them. M_ProcessData_USB handles fixed reports, first scanning them for binary
 * acceleration frames and then parsing them as text replies. M_ProcessData_COM_Streaming decodes
 * frames from a serial byte stream with a state machine kept across calls. Both streaming paths
 * feed the same ring buffers and min/max aggregates.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
        /// <summary>
        /// Sends the CALMANUAL query and waits for M_ProcessData_USB to clear g_bCommandSent. The
        /// wait polls every 200 ms; a timeout yields g_bReadStatus false and leaves the value
        /// unset.
        /// </summary>
        public ts_BMA120GetCalManualResponse BMA120_GetCalManual()
        {
            // A new response is built on every call. g_bReadStatus is set on every path, but
            // g_byCalManualValue is filled in only when a reply was matched.
            ts_BMA120GetCalManualResponse
                S_CalManualResponse = new
                ts_BMA120GetCalManualResponse();

            string V_strStringToSend;
            byte[] V_abyDataToSend;

            // Unlike the board voltage commands, this command starts with V_strSensorName. The
            // receive path accepts the reply only under a token containing BMA120 or BMA220 that
            // is followed by CALMANUAL.
            V_strStringToSend = V_strSensorName +
                   ts_BMA120GetCalManual.g_stCommandPortion;

            // The bytes are built once and reused for the retransmit inside the loop, so both
            // sends carry the same command.
            V_abyDataToSend = encoding.GetBytes(V_strStringToSend);
            // The flags are set before transmitting so that a reply arriving at once is already
            // matched to this request by the receive path.
            s_BMA120GetCalManual.g_bCommandSent = true;
            s_BMA120GetCalManual.g_byTimeOutCounter = 0;
            s_BMA120GetCalManual.g_bTimeOut = false;

            // If the first transmit reports failure, no wait happens and the call returns with
            // g_bReadStatus false. The pending flag is still cleared at the end.
            if (ProtocolHandler.M_TransmitCommandToBoard(V_abyDataToSend))
            {
                while ((!s_BMA120GetCalManual.g_bTimeOut) &&
                        (s_BMA120GetCalManual.g_bCommandSent == true))
                {
                    // A reply that arrives after the loop has started is noticed only when the
                    // current sleep ends.
                    Thread.Sleep(200);
                    s_BMA120GetCalManual.g_byTimeOutCounter++;
                    // The counter times out on its second increment, so the wait lasts about 400
                    // ms. Only the first pass resends the command.
                    if (s_BMA120GetCalManual.g_byTimeOutCounter > 1)
                    {
                        s_BMA120GetCalManual.g_byTimeOutCounter = 0;
                        s_BMA120GetCalManual.g_bTimeOut = true;
                    }
                    else
                    {                
                        // A reply can clear the flag during the sleep. Checking again here avoids
                        // resending a command that has already been answered.
                        if (s_BMA120GetCalManual.g_bCommandSent == true)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(
                                                    V_abyDataToSend);
                        }
                    }  
                } //end of while

                // Success is judged only by the pending flag. A reply that clears it during the
                // second sleep still counts: the timeout branch sets g_bTimeOut in the same pass,
                // but the flag, not the timeout, is tested here.
                if (s_BMA120GetCalManual.g_bCommandSent == false)
                {
                    // BMA120CalManualValue is written by the receive path just before it clears
                    // g_bCommandSent, so here it holds the answer to this request.
                    S_CalManualResponse.g_byCalManualValue = 
                        BMA120CalManualValue;
                    S_CalManualResponse.g_bReadStatus = true;
                }
                else
                {
                    // Either no reply arrived within the two ticks, or the receive path could not
                    // parse it and left the request pending.
                    S_CalManualResponse.g_bReadStatus = false;
                }
            }
            else
            {
                // The initial transmit failed, so no reply was awaited.
                S_CalManualResponse.g_bReadStatus = false;
            }

            // The request state is reset on every exit path, so a reply that arrives late is
            // ignored because g_bCommandSent is false.
            s_BMA120GetCalManual.g_bTimeOut = false;
            s_BMA120GetCalManual.g_byTimeOutCounter = 0;
            s_BMA120GetCalManual.g_bCommandSent = false;

            return S_CalManualResponse;
        }

        /// <summary>
        /// This function will get the voltage from the board
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            // VDD is read first and VDDIO only if VDD was answered. Each wait polls every 100 ms
            // and times out after the sixth tick, about 600 ms.
            ts_VddVddIO sVddVddIOVoltage = new ts_VddVddIO();
	    	string V_strStringToSend;
			byte[] V_abyDataToSend;
			// Board voltage commands carry no sensor-name prefix. They are converted through
			// ConvertStringToByteArray rather than through the encoding field used for CALMANUAL.
			V_strStringToSend = ts_BoardGetVDD.CommandPortion;	//Get Vdd Voltage
			V_abyDataToSend = ConvertStringToByteArray(V_strStringToSend);
			
			// The request is armed before transmitting, so a reply that arrives at once is already
			// accepted by the VDD branch of M_ProcessData_USB, which clears b_CommandSent.
			s_BoardGetVDD.b_TimeOut = false;
			s_BoardGetVDD.b_CommandSent = true; 
			s_BoardGetVDD.V_TimeOutCounter_byte = 0;
			
			// The send result is not checked here. A failed send only shows up as a timeout with
			// g_bReadStatus false.
			ProtocolHandler.M_TransmitCommandToBoard (V_abyDataToSend);
			// Unlike the CALMANUAL wait, this loop never retransmits, so one lost command means a
			// timeout. The loop ends when M_ProcessData_USB clears b_CommandSent after parsing
			// both VDD tokens, or when the counter passes 5.
			while( (!s_BoardGetVDD.b_TimeOut) && (s_BoardGetVDD.b_CommandSent == true) )
			{
			    Thread.Sleep (100);
			    s_BoardGetVDD.V_TimeOutCounter_byte++;
			    if (s_BoardGetVDD.V_TimeOutCounter_byte > 5)
			    {
			    	s_BoardGetVDD.V_TimeOutCounter_byte = 0;
			    	s_BoardGetVDD.b_TimeOut = true;
			    }
			}
			
			// As with CALMANUAL, success is judged by the pending flag, so a reply that clears it
			// during the sixth sleep still counts. V_Vdd_short and V_VddState_byte are written by
			// the receive path before it clears the flag.
			if (s_BoardGetVDD.b_CommandSent == false)
			{
			    sVddVddIOVoltage.g_bReadStatus = true;
			    sVddVddIOVoltage.g_usVdd = V_Vdd_short;
			    sVddVddIOVoltage.g_byVddState = V_VddState_byte;
			}
			else
			{
			    sVddVddIOVoltage.g_bReadStatus = false;
			}
			
			// Disarming the request here means a VDD reply that arrives late is skipped by the
			// receive path and does not overwrite V_Vdd_short.
			s_BoardGetVDD.b_TimeOut = false;
			s_BoardGetVDD.V_TimeOutCounter_byte = 0;
			s_BoardGetVDD.b_CommandSent = false;
			
			// If VDD failed, VDDIO is never requested and its fields stay zero.
			if (sVddVddIOVoltage.g_bReadStatus == true)
			{
				// A short pause before the second command. It is not tied to any acknowledgement.
				Thread.Sleep(10);
				V_strStringToSend = "";
				V_strStringToSend = ts_BoardGetVDDIO.CommandPortion;	//Get VddIO Voltage
				V_abyDataToSend = ConvertStringToByteArray(V_strStringToSend);
				// VDDIO has its own state struct, so a VDD reply can never end the VDDIO wait, and
				// a VDDIO reply can never end the VDD wait.
				s_BoardGetVDDIO.b_TimeOut = false;
				s_BoardGetVDDIO.b_CommandSent = true; 
				s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
				ProtocolHandler.M_TransmitCommandToBoard (V_abyDataToSend);
				// This uses the same 100 ms polling with a timeout after the sixth tick, and again
				// there is no retransmission.
				while( (!s_BoardGetVDDIO.b_TimeOut) && (s_BoardGetVDDIO.b_CommandSent == true) )
				{
				    Thread.Sleep (100);
				    s_BoardGetVDDIO.V_TimeOutCounter_byte++;
				    if (s_BoardGetVDDIO.V_TimeOutCounter_byte > 5)
				    {
				    	s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
				    	s_BoardGetVDDIO.b_TimeOut = true;
				    }
				}
				
				// This block is reached only after VDD succeeded, so a true status here means both
				// reads succeeded.
				if (s_BoardGetVDDIO.b_CommandSent == false)
				{
				    // A failed VDDIO read clears g_bReadStatus even though the VDD fields are
				    // already filled in.
				    sVddVddIOVoltage.g_bReadStatus = true;
				    // These hold what the VDDIO branch of M_ProcessData_USB parsed as decimal
				    // before it cleared the flag.
				    sVddVddIOVoltage.g_usVddIO = V_VddIO_short;
				    sVddVddIOVoltage.g_byVddIOState = V_VddIOState_byte;
				}
				else
				{
				    sVddVddIOVoltage.g_bReadStatus = false;
				}
				
				// The VDDIO request is disarmed on both outcomes, just like VDD above.
				s_BoardGetVDDIO.b_TimeOut = false;
				s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
				s_BoardGetVDDIO.b_CommandSent = false;
			}//if (sVddVddIOVoltage.g_bReadStatus == true)
			
			// On full success both pairs are filled in. If VDD timed out, only g_bReadStatus false
			// is meaningful.
			return sVddVddIOVoltage;
        }

        /// <summary>
        /// This function will set the voltage to the board
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            // Sends VDD and then VDDIO as text commands. The return value is true only if both
            // transmits succeeded; if VDD fails, VDDIO is not sent.
            bool bStatus = true;
			string V_strStringToSend;
			byte[] V_abyDataToSend;
			// ts_BoardSetVDD is the text prefix of the command, and the value and state are
			// appended to it.
			V_strStringToSend = ts_BoardSetVDD;
			// The voltage is right-aligned in four characters, for example 1800 stays "1800" and
			// 25 becomes "  25". The state follows after a comma, then ")" and CRLF.
			V_strStringToSend += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
			V_strStringToSend += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
			// For g_usVdd 1800 and g_byVddState 1, the text is the prefix followed by 1800,1) and
			// CRLF. PadLeft never truncates, so a value above 9999, such as 12000, takes five
			// characters.
			V_abyDataToSend = ConvertStringToByteArray(V_strStringToSend);
			// The result only tells whether the transmit call succeeded. M_ProcessData_USB has no
			// branch that parses a reply to a set command.
			bStatus = ProtocolHandler.M_TransmitCommandToBoard(V_abyDataToSend);
			if (bStatus == true)
			{
				// This pause spaces the two set commands apart. The board sends no acknowledgement
				// that is waited for.
				Thread.Sleep(200);
				V_strStringToSend = "";
				V_strStringToSend = ts_BoardSetVDDIO;
				// VDDIO uses the same layout with its own prefix, value and state.
				V_strStringToSend += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
				V_strStringToSend += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
				V_abyDataToSend = ConvertStringToByteArray(V_strStringToSend);
				// bStatus is overwritten, so the result is the VDDIO transmit status. That status
				// can only be true when the VDD transmit already succeeded.
				bStatus = ProtocolHandler.M_TransmitCommandToBoard(V_abyDataToSend);
			}
			
			return bStatus;
        }

        /// <summary>
        ///  Process Data from USB
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // A report has two parts. Binary streaming frames are scanned from byte 2 on, and then
            // the same report is parsed again as ASCII text replies.
            int V_iForLoop = 2;   //Ignore Report_ID,Length
            // A frame is a target id, an axis marker 0x07 and the payload. The digital payload is
            // 3 axis bytes plus 2 status bytes, 7 in all. The analog payload is 3 big-endian words
            // plus 2 status bytes, 10 in all.
            int V_iOffset = 7;   //Slave Frame Offset per Accelerometer
            // The offset is chosen once per report from the current interface. It is used both for
            // the bound check and for the jump past a matched frame.
            if (e_SensorInterface == te_BMA120Interface.ANALOG)
            {
               V_iOffset = 10;
            }
            // These two structs are reused for every frame in the report. Each stored frame
            // overwrites all five fields before the sample is written.
            ts_BMA120Sample S_BMA120Sample = new ts_BMA120Sample();
            ts_BMA120Sample_Analog S_BMA120Sample_Analog = new ts_BMA120Sample_Analog();

            /* Start of slave data process logic */

            if (GetDataStreamingStatus() == true)
            {
                // The scan runs to the end of the report. A header too close to the end fails the
                // bound check and is stepped over byte by byte.
                while (V_iForLoop < v_abyResponse.Length)
                {
                    // For a header at index i, the id is at i, the 0x07 marker at i+1, and the
                    // payload runs from i+2 through i+offset-1. With offset 7 the last header that
                    // passes the bound sits at index 58 and reads through index 64. With offset 10
                    // it sits at 55 and also ends at 64.
                    switch (v_abyResponse[V_iForLoop])
                    {
                        // Only bytes 13 and 16 can start a frame. Any other byte is skipped one at
                        // a time until a frame header is found.
                        case 13:
                        case 16:
                            // A frame must end inside the report. The bound of 65 matches the 63
                            // text bytes read after the 2-byte header below.
                            if (((V_iForLoop + V_iOffset) <= 65) &&
                                    (v_abyResponse[V_iForLoop + 1] == 0x07))
                            {
                                // Frames that arrive while no acceleration request is pending are
                                // still stepped over, but they are not stored.
                                if (S_BMA120GetACCXYZ.b_CommandSent == true)
                                {
                                    // SPI and I2C frames carry 6-bit signed axes in single bytes.
                                    // Every other interface is decoded with the big-endian word
                                    // layout in the else branch.
                                    if ((e_SensorInterface == te_BMA120Interface.SPI)
                                       || (e_SensorInterface == te_BMA120Interface.I2C))
                                    {
                                        // Shifting left by 2 and then arithmetically right by 2
                                        // sign-extends the low 6 bits. For example 0x3F becomes -1
                                        // and 0x1F stays 31.
                                        S_BMA120Sample.v_ACCX_s8r = (sbyte)(((sbyte)(v_abyResponse[V_iForLoop + 2] << 2)) >> 2);
                                        S_BMA120Sample.v_ACCY_s8r = (sbyte)(((sbyte)(v_abyResponse[V_iForLoop + 3] << 2)) >> 2);
                                        S_BMA120Sample.v_ACCZ_s8r = (sbyte)(((sbyte)(v_abyResponse[V_iForLoop + 4] << 2)) >> 2);
                                        S_BMA120Sample.v_IntStatus1_u8r =
                                                 v_abyResponse[V_iForLoop + 5];
                                        S_BMA120Sample.v_IntStatus2_u8r =
                                                 v_abyResponse[V_iForLoop + 6];
                                        // Every decoded sample goes to the digital ring buffer,
                                        // apart from the min/max aggregate that follows.
                                        objRingBuffer_Digital.M_WriteOneSample(S_BMA120Sample);
                                        // The first sample after the count is reset seeds both min
                                        // and max. Later samples widen the range. The aggregate is
                                        // published only from the second sample onward.
                                        if (BMA120CountUsedForHigherTimePerDiv == 0) /* Store samll value for HearTimePerDiv Mode */
                                        {
                                            v_sbyXAxis_Max_HTD = S_BMA120Sample.v_ACCX_s8r;
                                            v_sbyXAxis_Min_HTD = v_sbyXAxis_Max_HTD;
                                            v_sbyYAxis_Max_HTD = S_BMA120Sample.v_ACCY_s8r;
                                            v_sbyYAxis_Min_HTD = v_sbyYAxis_Max_HTD;
                                            v_sbyZAxis_Max_HTD = S_BMA120Sample.v_ACCZ_s8r;
                                            v_sbyZAxis_Min_HTD = v_sbyZAxis_Max_HTD;
                                        }
                                        else
                                        {
                                            // Using "else if" is valid because min never exceeds
                                            // max, so one value cannot be both a new max and a new
                                            // min.
                                            if (S_BMA120Sample.v_ACCX_s8r > v_sbyXAxis_Max_HTD)
                                            {
                                                v_sbyXAxis_Max_HTD = S_BMA120Sample.v_ACCX_s8r;
                                            }
                                            else if (S_BMA120Sample.v_ACCX_s8r < v_sbyXAxis_Min_HTD)
                                            {
                                                v_sbyXAxis_Min_HTD = S_BMA120Sample.v_ACCX_s8r;
                                            }

                                            // Y and Z follow the same rule as X. For example, X
                                            // samples 5, -3 and 8 after a reset give max and min
                                            // 5, then min -3, then max 8.
                                            if (S_BMA120Sample.v_ACCY_s8r > v_sbyYAxis_Max_HTD)
                                            {
                                                v_sbyYAxis_Max_HTD = S_BMA120Sample.v_ACCY_s8r;
                                            }
                                            else if (S_BMA120Sample.v_ACCY_s8r < v_sbyYAxis_Min_HTD)
                                            {
                                                v_sbyYAxis_Min_HTD = S_BMA120Sample.v_ACCY_s8r;
                                            }

                                            if (S_BMA120Sample.v_ACCZ_s8r > v_sbyZAxis_Max_HTD)
                                            {
                                                v_sbyZAxis_Max_HTD = S_BMA120Sample.v_ACCZ_s8r;
                                            }
                                            else if (S_BMA120Sample.v_ACCZ_s8r < v_sbyZAxis_Min_HTD)
                                            {
                                                v_sbyZAxis_Min_HTD = S_BMA120Sample.v_ACCZ_s8r;
                                            }
                                            // The display thread reads this aggregate and resets
                                            // the count under the same lock, so all six extremes
                                            // are published together.
                                            lock (this.BMA120HigherTimePerDivProtect) /* Start of BMA120HigherTimePerDiv Protect */
                                            {
                                                // The interrupt status bytes copied here come from
                                                // the latest sample only. Unlike the axes, they are
                                                // not aggregated.
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Max = v_sbyXAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Min = v_sbyXAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Max = v_sbyYAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Min = v_sbyYAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Max = v_sbyZAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Min = v_sbyZAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_IntStatus1_u8r
                                                        = S_BMA120Sample.v_IntStatus1_u8r;
                                                s_BMA120SampleForHigherTimePerDiv.v_IntStatus2_u8r
                                                        = S_BMA120Sample.v_IntStatus2_u8r;
                                            } /* End of BMA120HigherTimePerDiv Protect */
                                        }
                                        // The count is raised for every stored sample, including
                                        // the one that seeds the range, so the next sample takes
                                        // the compare branch. When the count is set back to zero,
                                        // the next sample starts a new range.
                                        lock (this.BMA120HigherTimePerDivProtect) /* Start of BMA120HigherTimePerDiv Protect */
                                        {
                                            BMA120CountUsedForHigherTimePerDiv++;
                                        }/* End of BMA120HigherTimePerDiv Protect */
                                        // Any stored frame marks the connection as alive through
                                        // the static CProtocol.b_ConnectedStatus.
                                        CProtocol.b_ConnectedStatus = true;
                                    }
                                    else  //12bit Digital/ Analog
                                    {
                                        // The high byte comes first, for example 0x01 and 0x2C
                                        // give 300.
                                        S_BMA120Sample_Analog.v_ACCX_u16r = (ushort)((v_abyResponse[V_iForLoop + 2]) << 8 | (v_abyResponse[V_iForLoop + 3]));
                                        S_BMA120Sample_Analog.v_ACCY_u16r = (ushort)((v_abyResponse[V_iForLoop + 4]) << 8 | (v_abyResponse[V_iForLoop + 5]));
                                        S_BMA120Sample_Analog.v_ACCZ_u16r = (ushort)((v_abyResponse[V_iForLoop + 6]) << 8 | (v_abyResponse[V_iForLoop + 7]));
                                        S_BMA120Sample_Analog.v_IntStatus1_u8r =
                                                 v_abyResponse[V_iForLoop + 8];
                                        S_BMA120Sample_Analog.v_IntStatus2_u8r =
                                                 v_abyResponse[V_iForLoop + 9];

                                        // Analog samples have their own ring buffer, count,
                                        // extremes and lock object, separate from the digital
                                        // path, so the two aggregates never block each other.
                                        objRingBuffer_Analog.M_WriteOneSample(S_BMA120Sample_Analog);
                                        // This follows the same seeding rule as the digital path.
                                        // For X values 300, 280 and 512 the range becomes 300 to
                                        // 300, then 280 to 300, then 280 to 512.
                                        if (BMA120CountUsedForHigherTimePerDiv_Analog == 0) /* Store samll value for HearTimePerDiv Mode */
                                        {
                                            v_usXAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCX_u16r;
                                            v_usXAxis_Min_Analog_HTD = v_usXAxis_Max_Analog_HTD;
                                            v_usYAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCY_u16r;
                                            v_usYAxis_Min_Analog_HTD = v_usYAxis_Max_Analog_HTD;
                                            v_usZAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCZ_u16r;
                                            v_usZAxis_Min_Analog_HTD = v_usZAxis_Max_Analog_HTD;
                                        }
                                        else
                                        {
                                            if (S_BMA120Sample_Analog.v_ACCX_u16r > v_usXAxis_Max_Analog_HTD)
                                            {
                                                v_usXAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCX_u16r;
                                            }
                                            else if (S_BMA120Sample_Analog.v_ACCX_u16r < v_usXAxis_Min_Analog_HTD)
                                            {
                                                v_usXAxis_Min_Analog_HTD = S_BMA120Sample_Analog.v_ACCX_u16r;
                                            }

                                            if (S_BMA120Sample_Analog.v_ACCY_u16r > v_usYAxis_Max_Analog_HTD)
                                            {
                                                v_usYAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCY_u16r;
                                            }
                                            else if (S_BMA120Sample_Analog.v_ACCY_u16r < v_usYAxis_Min_Analog_HTD)
                                            {
                                                v_usYAxis_Min_Analog_HTD = S_BMA120Sample_Analog.v_ACCY_u16r;
                                            }

                                            if (S_BMA120Sample_Analog.v_ACCZ_u16r > v_usZAxis_Max_Analog_HTD)
                                            {
                                                v_usZAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCZ_u16r;
                                            }
                                            else if (S_BMA120Sample_Analog.v_ACCZ_u16r < v_usZAxis_Min_Analog_HTD)
                                            {
                                                v_usZAxis_Min_Analog_HTD = S_BMA120Sample_Analog.v_ACCZ_u16r;
                                            }
                                            lock (this.BMA120HigherTimePerDivProtect_Analog) /* Start of BMA120HigherTimePerDiv Protect */
                                            {
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCX_Max = v_usXAxis_Max_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCX_Min = v_usXAxis_Min_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCY_Max = v_usYAxis_Max_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCY_Min = v_usYAxis_Min_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCZ_Max = v_usZAxis_Max_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCZ_Min = v_usZAxis_Min_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_IntStatus1_u8r
                                                        = S_BMA120Sample_Analog.v_IntStatus1_u8r;
                                                S_BMA120Samples_HigherTPD_Analog.v_IntStatus2_u8r
                                                        = S_BMA120Sample_Analog.v_IntStatus2_u8r;
                                            } /* End of BMA120HigherTimePerDiv Protect */
                                        }
                                        lock (this.BMA120HigherTimePerDivProtect_Analog) /* Start of BMA120HigherTimePerDiv Protect */
                                        {
                                            BMA120CountUsedForHigherTimePerDiv_Analog++;
                                        }/* End of BMA120HigherTimePerDiv Protect */
                                        CProtocol.b_ConnectedStatus = true;
                                    }
                                }
                                // After a frame is matched, the index jumps past the whole frame
                                // whether or not it was stored. A mismatch advances by only one
                                // byte, so the search can resync.
                                V_iForLoop = V_iForLoop + V_iOffset;
                            }
                            else
                            {
                                // A header byte with no 0x07 marker after it, or one too near the
                                // end, is handled like any other byte.
                                V_iForLoop++;
                            }
                            break;
                        default:
                            // Bytes that cannot start a frame are skipped one at a time. This
                            // includes payload bytes that the scan reaches without a header before
                            // them.
                            V_iForLoop++;
                            break;
                    }//End of Switch
                }//While Loop
            }//if DataStreaming == TRUE
            /* End of slave data process logic */
            /* Start of Master data Processing */
            {
                // This block runs for every report, whether or not streaming is on, so command
                // replies are parsed even during streaming. The same bytes just scanned as frames
                // are also decoded as text, and ASCIIEncoding turns bytes above 0x7F into question
                // marks.
                ASCIIEncoding objAsciiEncoding = new ASCIIEncoding();
                // Bytes 2 to 64 are decoded as text. The split on '_', '(', ')', ',' and ':' turns
                // a reply into tokens such as BOARD, VDD, value and state.
                string sResponse = objAsciiEncoding.GetString(v_abyResponse, 2, 63);

                // A text such as BOARD_VDD(1800,1) splits into BOARD, VDD, 1800, 1 and whatever
                // follows the closing parenthesis, so the values sit in the tokens right after the
                // command word. Reading 63 bytes from index 2 needs a report of at least 65 bytes,
                // and GetString throws on a shorter array.
                string[] sSplitArray = sResponse.Split(new Char[] { '_', '(', ')', ',',':' });

                // The loop has no increment clause, but every branch advances i at least once, so
                // it always ends. After a failed parse, i stays on the bad token, which is then
                // examined as an ordinary token.
                for (int i = 0; i < sSplitArray.Length; )
                {
                    // Contains is used instead of equality, so the name still matches with stray
                    // leading characters, such as leftovers of a binary frame or a previous line
                    // end.
                    if (sSplitArray[i].Contains("BOARD"))
                    {
                        i++;
                        // If the report ends right after BOARD, parsing of this report stops.
                        if (i >= sSplitArray.Length)
                            break;
                        // A reply is accepted only while its request is pending. Unrequested or
                        // late replies are skipped token by token.
                        if ((sSplitArray[i] == "VDD") && (s_BoardGetVDD.b_CommandSent == true))
                        {
                            // Token i now holds the voltage and token i+1 the state, both decimal.
                            // Trim lets space-padded values such as "  25" parse.
                            i++;
                            try
                            {
                                // If a parse fails, the catch leaves the request pending, so the
                                // caller times out. A partly parsed reply can still have updated
                                // the first value.
                                V_Vdd_short = Convert.ToUInt16(sSplitArray[i].Trim(), 10);
                                i++;
                                // A state that does not fit in a byte, such as 300, throws
                                // OverflowException and lands in the catch with the voltage
                                // already updated.
                                V_VddState_byte = Convert.ToByte(sSplitArray[i].Trim(), 10);
                                i++;
                                // The flag is cleared only after both values are stored, because
                                // M_GetVDDVDDIO reads V_Vdd_short and V_VddState_byte as soon as
                                // it sees the flag false.
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch { }

                        }
                        else if ((sSplitArray[i] == "VDDIO") && (s_BoardGetVDDIO.b_CommandSent == true))
                        {
                            i++;
                            try
                            {
                                // VDDIO replies are parsed the same way into V_VddIO_short and
                                // V_VddIOState_byte, again clearing the pending flag last.
                                V_VddIO_short = Convert.ToUInt16(sSplitArray[i].Trim(), 10);
                                i++;
                                V_VddIOState_byte = Convert.ToByte(sSplitArray[i].Trim(), 10);
                                i++;
                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;
                            }
                            catch { }
                        }
                    }
                    else if (sSplitArray[i].Contains("BMA120")||sSplitArray[i].Contains("BMA220"))
                    {
                        // Sensor replies use the same layout as board replies: a name token, a
                        // command word, then the values.
                        i++;
                        if (i >= sSplitArray.Length)
                            break;
                        // REG carries two hex tokens, the register address and then the data. For
                        // example, 0A and 3F give address 10 and data 63.
                        if ((sSplitArray[i] == "REG") && (S_BMA120Register.b_CommandSent == true))
                        {
                            i++;
                            try
                            {
                                // Register, mode, image and calibration values are sent as
                                // hexadecimal. Voltages are sent as decimal.
                                BMA120RegisterAddress = Convert.ToByte(sSplitArray[i].Trim(), 16);
                                i++;
                                BMA120RegData = Convert.ToByte(sSplitArray[i].Trim(), 16);
                                i++;
                                // Because the flag is cleared last, anything waiting on
                                // S_BMA120Register sees both bytes already stored.
                                S_BMA120Register.b_CommandSent = false;
                                S_BMA120Register.V_TimeOutCounter_byte = 0;
                                S_BMA120Register.b_TimeOut = false;
                            }
                            catch { }
                        }
                        else if ((sSplitArray[i] == "MODE") && (s_Opmode.b_CommandSent == true))
                        {
                            i++;
                            try
                            {
                                // MODE carries one hex token. For example, 1F gives 31.
                                BMA120Opmode = Convert.ToByte(sSplitArray[i].Trim(), 16);
                                i++;
                                s_Opmode.b_CommandSent = false;
                                s_Opmode.V_TimeOutCounter_byte = 0;
                                s_Opmode.b_TimeOut = false;
                            }
                            catch { }
                        }
                        else if ((sSplitArray[i] == "IMAGE1") && (S_BMA120GetImage1.b_CommandSent == true))
                        {
                            i++;
                            try
                            {
                                // IMAGE1 is 11 bytes given as 22 hex digits with no separators. A
                                // shorter token throws, and the request stays pending.
                                for (int x = 0; x < 11; x++)
                                {
                                    // Characters 2x and 2x+1 of the token form byte x, so a token
                                    // starting 0A1B gives 10 and 27 for the first two bytes. With
                                    // only 20 digits, bytes 0 to 9 are already overwritten when
                                    // Substring throws at x = 10.
                                    A_BMA120Image1[x] = Convert.ToByte(sSplitArray[i].Substring(x * 2, 2).Trim(), 16);
                                }
                                i++;
                                S_BMA120GetImage1.b_CommandSent = false;
                                S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
                                S_BMA120GetImage1.b_TimeOut = false;
                            }
                            catch { }
                        }
                        else if ((sSplitArray[i] == "IMAGE2") && (S_BMA120GetImage2.b_CommandSent == true))
                        {
                            i++;
                            try
                            {
                                // IMAGE2 works the same way with 15 bytes, that is 30 hex digits.
                                for (int x = 0; x < 15; x++)
                                {
                                    // As with IMAGE1, a short token leaves the bytes before the
                                    // failing position already overwritten.
                                    A_BMA120Image2[x] = Convert.ToByte(sSplitArray[i].Substring(x * 2, 2).Trim(), 16);
                                }
                                i++;
                                S_BMA120GetImage2.b_CommandSent = false;
                                S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
                                S_BMA120GetImage2.b_TimeOut = false;
                            }
                            catch { }
                        }
                        else if ((sSplitArray[i] == "CALMANUAL") && (s_BMA120GetCalManual.g_bCommandSent == true))
                        {
                            i++;
                            try
                            {
                                // CALMANUAL carries one hex token. For example, 7F gives 127,
                                // stored before the flag is cleared so BMA120_GetCalManual reads
                                // the new value.
                                BMA120CalManualValue = Convert.ToByte(sSplitArray[i].Trim(), 16);
                                i++;
                                s_BMA120GetCalManual.g_bCommandSent = false;
                                s_BMA120GetCalManual.g_byTimeOutCounter = 0;
                                s_BMA120GetCalManual.g_bTimeOut = false;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        // Tokens that are neither board nor sensor names, such as values of an
                        // unmatched reply or the text after a closing parenthesis, are skipped one
                        // at a time.
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Process Data from COM
        /// </summary>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // Serial data is a byte stream, so frames can be split across calls. The parser state
            // and the partial axis values are kept in fields, not locals.
            if (S_BMA120GetACCXYZ.b_CommandSent == true)
            {                
                // While no acceleration request is pending, the whole buffer is dropped.
                // e_CurrentState and V_iByteCount keep their values, so a frame cut off here
                // resumes with the next bytes that arrive while a request is pending.
                ts_BMA120Sample
                        S_BMA120Sample = new ts_BMA120Sample();
                ts_BMA120Sample_Analog
                        S_BMA120Sample_Analog = new ts_BMA120Sample_Analog();

                int V_iOffset;

                // Each byte drives exactly one state step. A frame split across two calls
                // continues from the saved state and from the axis values kept in fields.
                for (V_iOffset = 0; V_iOffset < v_abyResponse.Length; V_iOffset++)
                {
                    
                    switch (e_CurrentState)
                    {
                        // Here the target id is the field V_bySID, whereas the USB path accepts
                        // only header bytes 13 and 16.
                        case te_StateMachine.E_LookForTarget:
                            
                            // The first byte must match V_bySID. After that, the next byte has to
                            // be 0x07, otherwise the search starts again from the target id.
                            if (v_abyResponse[V_iOffset] == V_bySID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;
                        case te_StateMachine.E_LookForAxis:
                            if (v_abyResponse[V_iOffset] == 0x07)
                            {  //if Byte is found as 0x07,next AXIS will be decoded
                                  e_CurrentState = te_StateMachine.E_LookForData;
                                  // The byte count starts at 1, so the cases number the payload
                                  // bytes in order: 5 for digital, 8 for analog.
                                  V_iByteCount = 1;
                            }
                            else
                            {
                                // Any byte other than the marker restarts the search, and the next
                                // byte is then tested as a target id.
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                        case te_StateMachine.E_LookForData:
                            
                            
                            // The interface is checked for every data byte, so the layout follows
                            // e_SensorInterface as it stands when each byte arrives.
                            if ((e_SensorInterface == te_BMA120Interface.SPI)
                                || (e_SensorInterface == te_BMA120Interface.I2C))
                            {
                                // V_iByteCount numbers the payload bytes 1 to 5: three axes, then
                                // two status bytes.
                                switch (V_iByteCount)
                                {
                                    case 1:
                                        // This uses the same 6-bit sign extension as the USB path.
                                        V_sbyAccX = (sbyte)(((sbyte)(v_abyResponse[V_iOffset] << 2)) >> 2);
                                        break;

                                    case 2:
                                        V_sbyAccY = (sbyte)(((sbyte)(v_abyResponse[V_iOffset] << 2)) >> 2);
                                        break;

                                    case 3:
                                        V_sbyAccZ = (sbyte)(((sbyte)(v_abyResponse[V_iOffset] << 2)) >> 2);
                                        break;

                                    case 4:
                                        V_byIntStatus1 = v_abyResponse[V_iOffset];
                                        break;

                                    case 5:
                                        V_byIntStatus2 = v_abyResponse[V_iOffset];
                                        // The sample is built only when the fifth byte arrives.
                                        // Until then the axis values from bytes 1 to 3 wait in
                                        // fields, possibly across calls.
                                        S_BMA120Sample.v_ACCX_s8r = V_sbyAccX;
                                        S_BMA120Sample.v_ACCY_s8r = V_sbyAccY;
                                        S_BMA120Sample.v_ACCZ_s8r = V_sbyAccZ;
                                        S_BMA120Sample.v_IntStatus1_u8r = V_byIntStatus1;
                                        S_BMA120Sample.v_IntStatus2_u8r = V_byIntStatus2;
                                        // From here on the update matches the USB path: ring
                                        // buffer write, min/max seeding when the count is zero,
                                        // publication under the lock, and a count increment.
                                        objRingBuffer_Digital.M_WriteOneSample(S_BMA120Sample);
                                        if (BMA120CountUsedForHigherTimePerDiv == 0) /* Store samll value for HearTimePerDiv Mode */
                                        {
                                            v_sbyXAxis_Max_HTD = S_BMA120Sample.v_ACCX_s8r;
                                            v_sbyXAxis_Min_HTD = v_sbyXAxis_Max_HTD;
                                            v_sbyYAxis_Max_HTD = S_BMA120Sample.v_ACCY_s8r;
                                            v_sbyYAxis_Min_HTD = v_sbyYAxis_Max_HTD;
                                            v_sbyZAxis_Max_HTD = S_BMA120Sample.v_ACCZ_s8r;
                                            v_sbyZAxis_Min_HTD = v_sbyZAxis_Max_HTD;
                                        }
                                        else
                                        {
                                            if (S_BMA120Sample.v_ACCX_s8r > v_sbyXAxis_Max_HTD)
                                            {
                                                v_sbyXAxis_Max_HTD = S_BMA120Sample.v_ACCX_s8r;
                                            }
                                            else if (S_BMA120Sample.v_ACCX_s8r < v_sbyXAxis_Min_HTD)
                                            {
                                                v_sbyXAxis_Min_HTD = S_BMA120Sample.v_ACCX_s8r;
                                            }

                                            if (S_BMA120Sample.v_ACCY_s8r > v_sbyYAxis_Max_HTD)
                                            {
                                                v_sbyYAxis_Max_HTD = S_BMA120Sample.v_ACCY_s8r;
                                            }
                                            else if (S_BMA120Sample.v_ACCY_s8r < v_sbyYAxis_Min_HTD)
                                            {
                                                v_sbyYAxis_Min_HTD = S_BMA120Sample.v_ACCY_s8r;
                                            }

                                            if (S_BMA120Sample.v_ACCZ_s8r > v_sbyZAxis_Max_HTD)
                                            {
                                                v_sbyZAxis_Max_HTD = S_BMA120Sample.v_ACCZ_s8r;
                                            }
                                            else if (S_BMA120Sample.v_ACCZ_s8r < v_sbyZAxis_Min_HTD)
                                            {
                                                v_sbyZAxis_Min_HTD = S_BMA120Sample.v_ACCZ_s8r;
                                            }
                                            lock (this.BMA120HigherTimePerDivProtect) /* Start of BMA120HigherTimePerDiv Protect */
                                            {
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Max = v_sbyXAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCX_Min = v_sbyXAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Max = v_sbyYAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCY_Min = v_sbyYAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Max = v_sbyZAxis_Max_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_sbyACCZ_Min = v_sbyZAxis_Min_HTD;
                                                s_BMA120SampleForHigherTimePerDiv.v_IntStatus1_u8r
                                                        = S_BMA120Sample.v_IntStatus1_u8r;
                                                s_BMA120SampleForHigherTimePerDiv.v_IntStatus2_u8r
                                                        = S_BMA120Sample.v_IntStatus2_u8r;
                                            } /* End of BMA120HigherTimePerDiv Protect */
                                        }

                                        lock (this.BMA120HigherTimePerDivProtect) /* Start of BMA120HigherTimePerDiv Protect */
                                        {
                                            BMA120CountUsedForHigherTimePerDiv++;
                                        }/* End of BMA120HigherTimePerDiv Protect */

                                        CProtocol.b_ConnectedStatus = true;
                                        // After the last payload byte the parser goes back to
                                        // looking for a target id. The count is reset when the
                                        // next frame starts.
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                        break;

                                    // A count outside 1 to 5 aborts the frame and restarts the
                                    // search.
                                    default:
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                        break;
                                }
                                // The count also increments after the fifth byte and reaches 6.
                                // The state has already returned to target search, though, and the
                                // next marker sets the count back to 1.
                                V_iByteCount++;
                            }
                            else  // 16bit digital/ 12 bit Analog protocol
                            {
                                // V_iByteCount numbers the payload bytes 1 to 8: the high and low
                                // bytes of X, Y and Z, then two status bytes.
                                switch (V_iByteCount)
                                {
                                    case 1:
                                        // Each axis comes as a big-endian pair of bytes, high byte
                                        // first. The high byte's case resets the value, and the
                                        // next case ORs in the low byte.
                                        V_usAccX = (ushort)((v_abyResponse[V_iOffset] << 8));
                                        break;

                                    case 2:
                                        // ORing in the low byte completes the value. For 0x0F then
                                        // 0xFF, X goes from 3840 to 4095.
                                        V_usAccX |= (v_abyResponse[V_iOffset]);
                                        break;

                                    case 3:
                                        V_usAccY = (ushort)((v_abyResponse[V_iOffset] << 8));
                                        break;

                                    case 4:
                                        V_usAccY |= (v_abyResponse[V_iOffset]);
                                        break;

                                    case 5:
                                        V_usAccZ = (ushort)((v_abyResponse[V_iOffset] << 8));
                                        break;

                                    case 6:
                                        V_usAccZ |= (v_abyResponse[V_iOffset]);
                                        break;

                                    case 7:
                                        V_byIntStatus1 = v_abyResponse[V_iOffset];
                                        break;

                                    case 8:
                                        V_byIntStatus2 = v_abyResponse[V_iOffset];
                                        // The analog sample is built when the eighth byte arrives,
                                        // from values that may have been gathered across calls.
                                        S_BMA120Sample_Analog.v_ACCX_u16r = V_usAccX;
                                        S_BMA120Sample_Analog.v_ACCY_u16r = V_usAccY;
                                        S_BMA120Sample_Analog.v_ACCZ_u16r = V_usAccZ;
                                        S_BMA120Sample_Analog.v_IntStatus1_u8r = V_byIntStatus1;
                                        S_BMA120Sample_Analog.v_IntStatus2_u8r = V_byIntStatus2;
                                        objRingBuffer_Analog.M_WriteOneSample(S_BMA120Sample_Analog);

                                        // The analog ring buffer, extremes, lock and count updated
                                        // here are the same ones the USB path uses, so both
                                        // transports feed one aggregate.
                                        if (BMA120CountUsedForHigherTimePerDiv_Analog == 0) /* Store samll value for HearTimePerDiv Mode */
                                        {
                                            v_usXAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCX_u16r;
                                            v_usXAxis_Min_Analog_HTD = v_usXAxis_Max_Analog_HTD;
                                            v_usYAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCY_u16r;
                                            v_usYAxis_Min_Analog_HTD = v_usYAxis_Max_Analog_HTD;
                                            v_usZAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCZ_u16r;
                                            v_usZAxis_Min_Analog_HTD = v_usZAxis_Max_Analog_HTD;
                                        }
                                        else
                                        {
                                            if (S_BMA120Sample_Analog.v_ACCX_u16r > v_usXAxis_Max_Analog_HTD)
                                            {
                                                v_usXAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCX_u16r;
                                            }
                                            else if (S_BMA120Sample_Analog.v_ACCX_u16r < v_usXAxis_Min_Analog_HTD)
                                            {
                                                v_usXAxis_Min_Analog_HTD = S_BMA120Sample_Analog.v_ACCX_u16r;
                                            }

                                            if (S_BMA120Sample_Analog.v_ACCY_u16r > v_usYAxis_Max_Analog_HTD)
                                            {
                                                v_usYAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCY_u16r;
                                            }
                                            else if (S_BMA120Sample_Analog.v_ACCY_u16r < v_usYAxis_Min_Analog_HTD)
                                            {
                                                v_usYAxis_Min_Analog_HTD = S_BMA120Sample_Analog.v_ACCY_u16r;
                                            }

                                            if (S_BMA120Sample_Analog.v_ACCZ_u16r > v_usZAxis_Max_Analog_HTD)
                                            {
                                                v_usZAxis_Max_Analog_HTD = S_BMA120Sample_Analog.v_ACCZ_u16r;
                                            }
                                            else if (S_BMA120Sample_Analog.v_ACCZ_u16r < v_usZAxis_Min_Analog_HTD)
                                            {
                                                v_usZAxis_Min_Analog_HTD = S_BMA120Sample_Analog.v_ACCZ_u16r;
                                            }
                                            lock (this.BMA120HigherTimePerDivProtect_Analog) /* Start of BMA120HigherTimePerDiv Protect */
                                            {
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCX_Max = v_usXAxis_Max_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCX_Min = v_usXAxis_Min_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCY_Max = v_usYAxis_Max_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCY_Min = v_usYAxis_Min_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCZ_Max = v_usZAxis_Max_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_usACCZ_Min = v_usZAxis_Min_Analog_HTD;
                                                S_BMA120Samples_HigherTPD_Analog.v_IntStatus1_u8r
                                                        = S_BMA120Sample_Analog.v_IntStatus1_u8r;
                                                S_BMA120Samples_HigherTPD_Analog.v_IntStatus2_u8r
                                                        = S_BMA120Sample_Analog.v_IntStatus2_u8r;
                                            } /* End of BMA120HigherTimePerDiv Protect */
                                        }

                                        lock (this.BMA120HigherTimePerDivProtect_Analog) /* Start of BMA120HigherTimePerDiv Protect */
                                        {
                                            BMA120CountUsedForHigherTimePerDiv_Analog++;
                                        }/* End of BMA120HigherTimePerDiv Protect */
                                        CProtocol.b_ConnectedStatus = true;
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                        break;

                                    // A count outside 1 to 8 aborts the frame and restarts the
                                    // search.
                                    default:
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                        break;
                                }
                                // As in the digital branch, the count runs on to 9 after the last
                                // byte and is set back to 1 by the next marker.
                                V_iByteCount++;
                            }
                            break;

                        default:
                            // Any unknown state falls back to target search, so the parser
                            // recovers on the next byte.
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }//End of Switch
                }//For Loop
            }//End of Command_Sent
        }//End of function
        
    }
}
