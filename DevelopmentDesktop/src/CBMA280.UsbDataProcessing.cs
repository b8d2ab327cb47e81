/*
 * Turns replies from the board into state on this BMA280 sensor object, and resets the sensor's
 * interrupts from a button. M_ProcessData_USB reads one report twice. First, while streaming is
 * on, it picks 12-byte accelerometer records out of the raw bytes, writes each sample to the ring
 * buffer and folds it into running per-axis minimum and maximum values. Then it decodes the same
 * bytes as ASCII, splits them into words, and lets keyed replies fill fields and clear the pending
 * flag of the command they answer. Two lock objects guard shared state: one for ring buffer
 * writes, one for the min/max snapshot and its sample counter.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA280 : CSensor
    {

             
       
        #region Other definations/variable Decleration
        /// <summary>
        /// Returns true only when every bit set in InterruptMask is also set in
        /// InterruptStatusByte, so a mask with several bits needs all of them, and a mask of 0
        /// always gives true.
        /// </summary>
        private bool GetInterruptBitValue(byte InterruptStatusByte, byte InterruptMask)
        {
            bool MaskStatusValue;
            // For example, status 0x24 with mask 0x04 gives 0x04, which equals the mask, so the
            // result is true; with mask 0x06 the AND also gives 0x04, which is not 0x06, so the
            // result is false.
            if((InterruptStatusByte&InterruptMask) == InterruptMask)
                MaskStatusValue = true;
            else
                MaskStatusValue = false;

            return MaskStatusValue;
        }
        #endregion

        #region Handlers
        /// <summary>
        /// Button handler that clears the sensor's latched interrupts; the path depends on the
        /// interface and on whether the start button is disabled.
        /// </summary>
        private void btnResetIntr_Click(object sender, EventArgs e)
        {
             // Over the COM interface with the start button disabled, acquisition is stopped, the
             // reset is sent between two 2 ms pauses, and reading restarts with
             // ReadOutRateInHundredsOfus cast to ushort, so only its low 16 bits count. Both
             // pauses block the calling thread. Streaming restarts even when the reset fails. On
             // any other interface, or with the start button enabled, only the reset command is
             // sent.
             if  ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && (!btnStart.Enabled))
            {
                // Stop Data Streaming
                M_StopDataAcquisition();
                // Wait for Streaming to stop
                System.Threading.Thread.Sleep(2);
                // Read Interrupt Status
                m_ResetInterrupt();
                // Narrow Wait Before starting to stream again
                System.Threading.Thread.Sleep(2);
                // Start 
                BMA280_StartReadingData((ushort)ReadOutRateInHundredsOfus);
            }
            else
            {
                //Read Interrupt Status
                m_ResetInterrupt();    
            }
        }

        /// <summary>
        /// Sends the reset command and reports the outcome; the indicators are switched off only on
        /// success, so after a failed reset they keep whatever they showed before.
        /// </summary>
        public void m_ResetInterrupt()
        {
            if (!BMA280_ResetInterrupt())
            {
                // The message box is modal, so the caller, including the button handler's restart
                // of streaming, waits until the user closes it.
                MessageBox.Show("Reset Interrupt command failed \nPlease retry", "Error");
            }
            else
                m_ClearInterruptLEDs();
            
        }

        /// <summary>
        /// Switches off the Data, DTap, STap, Slope, Slow, High, Low, Orient and Flat indicators
        /// and the two Interrupt indicators; every assignment only sets Active to false, so their
        /// order has no effect on the result.
        /// </summary>
        private void m_ClearInterruptLEDs()
        {
            Led_Data.Active = false;
            Led_DTap.Active = false;
            Led_Slope.Active = false;
            Led_High.Active = false;
            Led_Low.Active = false;
            Led_Interrupt1.Active = false;
            Led_Interrupt2.Active = false;
            Led_Low.Active = false;
            Led_High.Active = false; 
            Led_Slope.Active = false;
            Led_Slow.Active = false;
            Led_DTap.Active = false;
            Led_STap.Active = false;
            Led_Interrupt1.Active = false;
            Led_Interrupt2.Active = false;
            Led_Data.Active = false;
            Led_Orient.Active = false;
            Led_Flat.Active = false;
        }

       

        /// <summary>
        /// Override that does no UI setup for this sensor and always reports success.
        /// </summary>
        public override bool M_InitUI()
        {
            bool v_status_flg = true;
            v_status_flg = true;

            return v_status_flg;
        }

        /// <summary>
        /// Parses one report from the board. The binary pass runs only while streaming is on; the
        /// text pass runs on every report. The buffer must hold at least 65 bytes, because the text
        /// pass reads 63 bytes from index 2 and GetString throws on a shorter array.
        /// </summary>
        public override void M_ProcessData_USB(  byte[] v_abyResponse )
        {
            // Both passes start at index 2, so the first two bytes of the report are never read as
            // record data or as text.
            int i = 2;
            ts_BMA280Sample tempTs_BMASample;
            // Each decoded record sets all three axes and all four status bytes of this sample
            // before it is stored, so nothing from an earlier record in the same report remains in
            // it.
            tempTs_BMASample = new ts_BMA280Sample();

            // GetDataStreamingStatus gates only the binary pass; with streaming off the bytes are
            // still read as text below.
            if (GetDataStreamingStatus())
            {
                while (i < v_abyResponse.Length)
                {
                    // A record is 12 bytes: the markers 0x17 and 0x07, then three big-endian axis
                    // words at offsets 2, 4 and 6, then four interrupt status bytes at offsets 8
                    // to 11. Any other byte advances the scan by one, so the scan finds the next
                    // 0x17 wherever it lies.
                    byte ResponseType = v_abyResponse[i];
                    switch (ResponseType)
                    {
                        case 0x17:
                            // The record must end inside the first 65 bytes. At i = 53 the test
                            // reads 65 <= 65 and bytes 53 to 64 are used; at i = 54 it gives 66
                            // and fails, so the scan moves on by one byte.
                            if ((i + 12) <= 65)
                            {
                                // A 0x17 that is not followed by 0x07 counts as stray data;
                                // stepping one byte keeps its second byte available as the start
                                // of a record.
                                switch (v_abyResponse[i + 1])
                                {
                                    case (0x07):
                                        // While the accelerometer read command is not marked as
                                        // sent, matching records are not decoded, but the scan
                                        // still steps past all 12 of their bytes.
                                        if (S_BMA280GetACCXYZ.b_CommandSent)
                                        {
                                            // Each axis is a big-endian pair: high byte, then low
                                            // byte, and the 16-bit word is shifted right by intRes.
                                            // The cast to short, left shift by 2 and arithmetic
                                            // right shift by 2 sign-extend from bit 13. For
                                            // example, bytes 0xFF,0xFC with intRes 2 give 0x3FFF,
                                            // then 0xFFFC, then -1.
                                            tempTs_BMASample.v_ACCX_S16r = (short)((short)(((v_abyResponse[i + 2] << 8 | v_abyResponse[i + 3]) >> intRes) << 2) >> 2);
                                            tempTs_BMASample.v_ACCY_S16r = (short)((short)(((v_abyResponse[i + 4] << 8 | v_abyResponse[i + 5]) >> intRes) << 2) >> 2);
                                            tempTs_BMASample.v_ACCZ_S16r = (short)((short)(((v_abyResponse[i + 6] << 8 | v_abyResponse[i + 7]) >> intRes) << 2) >> 2);
                                            // The four status bytes are stored as received; both
                                            // the ring buffer sample and the min/max snapshot
                                            // carry them without decoding.
                                            tempTs_BMASample.v_IntStatus1_u8r = v_abyResponse[i + 8];
                                            tempTs_BMASample.v_IntStatus2_u8r = v_abyResponse[i + 9];
                                            tempTs_BMASample.v_IntStatus3_u8r = v_abyResponse[i + 10];
                                            tempTs_BMASample.v_IntStatus4_u8r = v_abyResponse[i + 11];
                                            // Writes to objRingBuffer are serialised on
                                            // BMA280RingBufferWrProtect, so code that uses the
                                            // buffer under the same lock does not overlap this
                                            // write.
                                            lock (BMA280RingBufferWrProtect)
                                            {
                                                //write Sample from accelerometer to BMA280 Ring Buffer not to be accessed by other accelerometers
                                                objRingBuffer.M_WriteOneSample(tempTs_BMASample);
                                            }
                                            // A counter of zero opens a new window, and the first
                                            // sample sets both extremes of each axis. The snapshot
                                            // is published only from the second sample on. For
                                            // example, X values 100, 120 and 90 leave max 100 and
                                            // min 100, then max 120, then min 90, so the snapshot
                                            // ends with 120 and 90.
                                            if (CountUsedForHigherTimePerDiv == 0)
                                            {
                                                v_sXAxis_Max_HTD = tempTs_BMASample.v_ACCX_S16r;
                                                v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                                v_sYAxis_Max_HTD = tempTs_BMASample.v_ACCY_S16r;
                                                v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                                v_sZAxis_Max_HTD = tempTs_BMASample.v_ACCZ_S16r;
                                                v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                            }
                                            else
                                            {
                                                // An else-if is enough because min never exceeds max
                                                // within a window, so one value cannot both raise
                                                // the maximum and lower the minimum.
                                                if (tempTs_BMASample.v_ACCX_S16r > v_sXAxis_Max_HTD)
                                                {
                                                    v_sXAxis_Max_HTD = tempTs_BMASample.v_ACCX_S16r;
                                                }
                                                else if (tempTs_BMASample.v_ACCX_S16r < v_sXAxis_Min_HTD)
                                                {
                                                    v_sXAxis_Min_HTD = tempTs_BMASample.v_ACCX_S16r;
                                                }

                                                if (tempTs_BMASample.v_ACCY_S16r > v_sYAxis_Max_HTD)
                                                {
                                                    v_sYAxis_Max_HTD = tempTs_BMASample.v_ACCY_S16r;
                                                }
                                                else if (tempTs_BMASample.v_ACCY_S16r < v_sYAxis_Min_HTD)
                                                {
                                                    v_sYAxis_Min_HTD = tempTs_BMASample.v_ACCY_S16r;
                                                }

                                                if (tempTs_BMASample.v_ACCZ_S16r > v_sZAxis_Max_HTD)
                                                {
                                                    v_sZAxis_Max_HTD = tempTs_BMASample.v_ACCZ_S16r;
                                                }
                                                else if (tempTs_BMASample.v_ACCZ_S16r < v_sZAxis_Min_HTD)
                                                {
                                                    v_sZAxis_Min_HTD = tempTs_BMASample.v_ACCZ_S16r;
                                                }

                                                // The working extremes such as v_sXAxis_Max_HTD
                                                // change outside the lock; only the copy into
                                                // S_BMA280SampleForHigherTimePerDiv, extremes plus
                                                // the latest sample's four status bytes, is guarded.
                                                // Code holding the same lock therefore sees each
                                                // update as a whole.
                                                lock (BMA280HigherTimePerDivProtect)
                                                {
                                                    S_BMA280SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                                    S_BMA280SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                                    S_BMA280SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                                    S_BMA280SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                                    S_BMA280SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                                    S_BMA280SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                                    S_BMA280SampleForHigherTimePerDiv.v_IntStatus1_u8r = tempTs_BMASample.v_IntStatus1_u8r;
                                                    S_BMA280SampleForHigherTimePerDiv.v_IntStatus2_u8r = tempTs_BMASample.v_IntStatus2_u8r;
                                                    S_BMA280SampleForHigherTimePerDiv.v_IntStatus3_u8r = tempTs_BMASample.v_IntStatus3_u8r;
                                                    S_BMA280SampleForHigherTimePerDiv.v_IntStatus4_u8r = tempTs_BMASample.v_IntStatus4_u8r;
                                                }
                                            }
                                            // The counter goes up once for every decoded record,
                                            // including the one that opened the window, under the
                                            // snapshot's lock; a new window starts only when the
                                            // counter is zero again.
                                            lock (BMA280HigherTimePerDivProtect)
                                            {
                                                CountUsedForHigherTimePerDiv = CountUsedForHigherTimePerDiv + 1;
                                            }
                                            // Every decoded record marks the protocol connection
                                            // as up.
                                            CProtocol.b_ConnectedStatus = true;
                                        }
                                        // The step of 12 is taken whether or not the record was
                                        // decoded, and lands on the byte right after the record.
                                        i = i + 12;
                                        break;
                                    default:
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                i = i + 1;
                            }
                            break;
                        default:
                            i = i + 1;
                            break;
                    }
                }
            }

            // The text pass reads the same 63 bytes whether or not streaming is on. ASCIIEncoding
            // turns bytes above 0x7F into '?', so binary record bytes also become characters and
            // can form stray words. Those words fall to the final else unless they happen to match
            // one of the three keys.
            ASCIIEncoding ascii = new ASCIIEncoding();
            string postString = ascii.GetString(v_abyResponse, 2, 63);

            // Splitting on these five characters turns a reply such as BOARD_VDD(3300,1) into the
            // words BOARD, VDD, 3300 and 1, followed by whatever text comes after the closing
            // parenthesis. Adjacent delimiters leave empty words in the array.
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            string[] words = postString.Split(delimiterChars);
            int x = 0;
            // Every branch moves x forward by at least one word, so the loop ends. A reply is
            // taken only while its command is marked as sent. Taking it clears that flag, the
            // timeout counter and the timeout flag. A parse error leaves all three unchanged, so
            // the command stays pending.
            while (x < words.Length)
            {
                // Contains, not equality, is used here, so any word holding BOARD starts a board
                // reply; the word after it names the quantity.
                if (words[x].Contains("BOARD"))
                {
                    x++;
                    // VDD is compared exactly, so VDDIO fails this test and goes to the next one.
                    // The voltage is read as a decimal UInt16, so 70000 overflows and throws. If
                    // the voltage parses but the state byte does not, V_Vdd_short already holds
                    // the new value while the command stays pending.
                    if ((words[x] == "VDD") && (s_BoardGetVDD.b_CommandSent))
                    {
                        x++;
                        try
                        {
                            V_Vdd_short = Convert.ToUInt16(words[x].Trim(), 10);
                            x++;
                            V_VddState_byte = Convert.ToByte(words[x].Trim(), 10);
                            x++;
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if ((words[x] == "VDDIO") && (s_BoardGetVDDIO.b_CommandSent))
                    {
                        // Same layout as the VDD reply, filling V_VddIO_short and
                        // V_VddIOState_byte, with the same partial-update behaviour when only the
                        // first value parses.
                        x++;
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(words[x].Trim(), 10);
                            x++;
                            V_VddIOState_byte = Convert.ToByte(words[x].Trim(), 10);
                            x++;
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }


                }
                else if (words[x].CompareTo("255") == 0)
                {
                    // A word that is exactly 255 starts a FIFO data packet. The words after it are
                    // the axis selector, the packet number and one word of hex pairs. Unlike the
                    // keyword replies, a packet is taken without checking whether the FIFO data
                    // command is pending.
                    x++;
                    // A missing or non-numeric axis or packet number, or packet number 0,
                    // throws; the packet is then dropped and the scan goes on.
                    try
                    {
                    axis = System.Convert.ToByte(words[x], 10);
                    x++;
                    by_FIFO_PacketNo = System.Convert.ToByte(words[x], 10);
                   
                    // The axis selector and by_FIFO_Mode decide how many packets make up one read
                    // and how many bytes this packet holds. For axes 1 to 3, mode 0 gives 2 bytes
                    // in one packet, mode 1 gives 25+25+14 = 64 bytes in three packets, and mode 2
                    // gives 25+25+12 = 62. An axis or mode outside these cases, or an unexpected
                    // packet number, leaves the counts the previous packet set.
                    switch (axis)
                    {
                        case (1):
                        case (2):
                        case (3):
                            if (by_FIFO_Mode == 0)
                            {
                                by_Packets_toCome = 1;
                                by_FIFOPacketExtract = 2;

                            }
                            else if (by_FIFO_Mode == 1)
                            {
                                by_Packets_toCome = 3;
                                if (by_FIFO_PacketNo == 1 || by_FIFO_PacketNo == 2)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 3)
                                {
                                    by_FIFOPacketExtract = 14;
                                }
                            }
                            else if (by_FIFO_Mode == 2)
                            {
                                by_Packets_toCome = 3;
                                if (by_FIFO_PacketNo == 1 || by_FIFO_PacketNo == 2)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 3)
                                {
                                    by_FIFOPacketExtract = 12;
                                }


                            }
                            break;
                        // For axis 0, mode 0 gives 6 bytes in one packet, mode 1 gives 7×25+17 =
                        // 192 bytes in eight packets, and mode 2 gives 7×25+11 = 186.
                        case (0):
                            if (by_FIFO_Mode == 0)
                            {
                                by_Packets_toCome = 1;
                                by_FIFOPacketExtract = 6;
                            }
                            else if (by_FIFO_Mode == 1)
                            {
                                by_Packets_toCome = 8;
                                if (by_FIFO_PacketNo >= 1 && by_FIFO_PacketNo <= 7)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 8)
                                {
                                    by_FIFOPacketExtract = 17;
                                }
                            }
                            else if (by_FIFO_Mode == 2)
                            {
                                by_Packets_toCome = 8;
                                if (by_FIFO_PacketNo >= 1 && by_FIFO_PacketNo <= 7)
                                {
                                    by_FIFOPacketExtract = 25;
                                }
                                else if (by_FIFO_PacketNo == 8)
                                {
                                    by_FIFOPacketExtract = 11;
                                }
                            }
                           
                            break;
                        default:
                            break;

                    }


                    // The data word holds two hex characters per byte. Decoding stops at the first
                    // pair that fails, for example when Substring runs past the end of a short
                    // word or the word is missing. The copy below still moves by_FIFOPacketExtract
                    // bytes, whatever number was decoded.
                    x++;
                    by_FIFOPacketResponseIndex = 0;
                    while (by_FIFOPacketResponseIndex < by_FIFOPacketExtract)
                    {
                        try
                        {
                            by_BMG160_FIFOPartialData[by_FIFOPacketResponseIndex] = System.Convert.ToByte((words[x].Substring(by_FIFOPacketResponseIndex * 2, 2).Trim()), 16);
                            by_FIFOPacketResponseIndex++;
                        }
                        catch (Exception)
                        {
                            break;
                        }

                    }

                    // Packet n goes to offset (n-1)*25 in the assembled buffer. Packet number 0
                    // gives a negative index, so the packet is dropped. The partial buffer is
                    // zeroed after each copy, so a short next packet does not carry stale bytes.
                    for (int j = 0; j < by_FIFOPacketExtract; j++)
                    {
                        BMA280FIFODATA[j + ((by_FIFO_PacketNo - 1) * 25)] = by_BMG160_FIFOPartialData[j];
                        by_BMG160_FIFOPartialData[j] = 0;
                    }
                    // by_Packetcnt is a field, so the count carries across reports. It counts
                    // packets, not packet numbers, so packets may arrive in any order. A packet
                    // that throws before this line is not counted.
                    by_Packetcnt++;

                    // When the count reaches by_Packets_toCome, the counter restarts,
                    // bl_Transmitstatus is set to true, and the FIFO data command is cleared the
                    // same way as an answered keyword command.
                    if (by_Packetcnt == by_Packets_toCome)
                    {
                        by_Packetcnt = 0;
                        bl_Transmitstatus = true;
                        S_BMA280GetFIFODataCmd.b_CommandSent = false;
                        S_BMA280GetFIFODataCmd.V_TimeOutCounter_byte = 0;
                        S_BMA280GetFIFODataCmd.b_TimeOut = false;
                    }
                    }
                    catch (Exception)
                    {
                    }
                }
                #region FIFO
                else if (words[x].Contains("BMA255"))
                {
                    
                    // Any word containing BMA255 starts a sensor reply, and the next word names
                    // the setting. RANGE, BW, SLEEPDUR, LATCHDUR, SLPTMRMODE and SELFTESTSIGN are
                    // read in decimal and the rest in hex. The base matters: 1A throws in base 10,
                    // and 10 reads as 16 in base 16.
                    x++;

                    // Every FIFO setting from FIFOFRAMECOUNT to FIFOMODE lands in the one field
                    // BMA280FIFORESPONSE, so which command's flag was cleared is what tells the
                    // value's meaning. These branches do not step past the value word; the outer
                    // loop examines it next and normally passes over it.
                    if ((words[x] == "FIFOFRAMECOUNT") && (S_BMA280GetFIFOFramecntCmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            // A hex value up to FF fits in the byte; a longer one such as 1FF
                            // overflows and throws, and the frame count command stays pending.
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOFramecntCmd.b_CommandSent = false;
                            S_BMA280GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFramecntCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOOVERRUN") && (S_BMA280GetFIFOOverrunCmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOOverrunCmd.b_CommandSent = false;
                            S_BMA280GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOOverrunCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOFULLINTENABLE") && (S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent))
                    {

                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent = false;
                            S_BMA280GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFULLIntEnCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOWMINTENABLE") && (S_BMA280GetFIFOWMIntEnCmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOWMIntEnCmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMIntEnCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOFULLINT2") && (S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent))
                    {
                        // FIFOFULLINT2 and FIFOFULLINT1 are separate keys with separate pending
                        // flags, so each reply clears only its own command even though both write
                        // the same field.
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFULLInt2Cmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOFULLINT1") && (S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOFULLInt1Cmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOWMINT2") && (S_BMA280GetFIFOWMInt2Cmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOWMInt2Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMInt2Cmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOWMINT1") && (S_BMA280GetFIFOWMInt1Cmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOWMInt1Cmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMInt1Cmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOWMLEVEL") && (S_BMA280GetFIFOWMLevelCmd.b_CommandSent))
                    {
                        // The watermark level arrives as one hex byte like the other FIFO
                        // settings, and it also replaces whatever value BMA280FIFORESPONSE held
                        // before.
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOWMLevelCmd.b_CommandSent = false;
                            S_BMA280GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOWMLevelCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFODATASEL") && (S_BMA280GetFIFODataSelectionCmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFODataSelectionCmd.b_CommandSent = false;
                            S_BMA280GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFODataSelectionCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOSOURCE") && (S_BMA280GetFIFOTRGSourceCmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOTRGSourceCmd.b_CommandSent = false;
                            S_BMA280GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOTRGSourceCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOTRGACTION") && (S_BMA280GetFIFOTRGActionCmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOTRGActionCmd.b_CommandSent = false;
                            S_BMA280GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOTRGActionCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "FIFOMODE") && (S_BMA280GetFIFOModeCmd.b_CommandSent))
                    {
                        x++;

                        try
                        {
                            BMA280FIFORESPONSE = System.Convert.ToByte((words[x].Trim()), 16);
                            S_BMA280GetFIFOModeCmd.b_CommandSent = false;
                            S_BMA280GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                            S_BMA280GetFIFOModeCmd.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "REG") && (S_BMA280GetREGCommand.b_CommandSent))
                    {
                        // REG carries two hex words, the register address and then its data. If
                        // the address parses but the data does not, BMA280RegAddress already holds
                        // the new address while the command stays pending.
                        x++;

                        try
                        {
                            BMA280RegAddress = System.Convert.ToByte((words[x].Trim()), 16);
                            x++;
                            BMA280RegData = System.Convert.ToByte((words[x].Trim()), 16);
                            x++;
                            S_BMA280GetREGCommand.b_CommandSent = false;
                            S_BMA280GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA280GetREGCommand.b_TimeOut = false;
                        }

                        catch (Exception)
                        {
                        }
                    }
                    #endregion
                    #region Sensor Properties
                    else if ((words[x] == "RANGE") && (S_BMA280GetRange.b_CommandSent))
                    {
                        // The range is read in decimal into STRange; unlike the FIFO settings,
                        // this branch also steps past its value word.
                        x++;

                        try
                        {
                            STRange = System.Convert.ToByte((words[x].Trim()), 10);
                            x++;
                            S_BMA280GetRange.b_CommandSent = false;
                            S_BMA280GetRange.V_TimeOutCounter_byte = 0;
                            S_BMA280GetRange.b_TimeOut = false;
                        }

                        catch (Exception)
                        {
                        }
                    }
                    #endregion
                    else if ((words[x] == "BW") && (S_BMA280GetBandWidth.b_CommandSent))
                    {
                        // The bandwidth is also copied into BMA280FIFORESPONSE, so a BW reply
                        // overwrites the FIFO setting stored there last.
                        x++;

                        try
                        {
                            STBandWidth = System.Convert.ToByte((words[x].Trim()), 10);
                            BMA280FIFORESPONSE = STBandWidth;
                            x++;
                            S_BMA280GetBandWidth.b_CommandSent = false;
                            S_BMA280GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMA280GetBandWidth.b_TimeOut = false;
                        }

                        catch (Exception)
                        {
                        }
                    }
                    #region Sensor Properties
                    else if ((words[x] == "RESOLUTION") && (s_BMA280GetResolution.b_CommandSent))
                    {
                        // STResolution is read in hex, while RANGE and BW just above use decimal.
                        x++;

                        try
                        {
                            STResolution = System.Convert.ToByte((words[x].Trim()), 16);
                            x++;
                            s_BMA280GetResolution.b_CommandSent = false;
                            s_BMA280GetResolution.V_TimeOutCounter_byte = 0;
                            s_BMA280GetResolution.b_TimeOut = false;
                        }

                        catch (Exception)
                        {
                        }
                    }
                    #endregion

                    else if ((words[x] == "MODE") && (S_BMA280GetMode.b_CommandSent))
                    {
                        // MODE is compared exactly, so SELFTESTMODE and SLPTMRMODE never reach
                        // this branch; each has its own test below.
                        x++;

                        try
                        {
                            STMode = System.Convert.ToByte((words[x].Trim()), 16);
                            x++;
                            S_BMA280GetMode.b_CommandSent = false;
                            S_BMA280GetMode.V_TimeOutCounter_byte = 0;
                            S_BMA280GetMode.b_TimeOut = false;
                        }

                        catch (Exception)
                        {
                        }
                    }
                    else if ((words[x] == "ST0") && (s_BMA280GetSelfTest0.b_CommandSent))
                    {
                        // The two self-test results go to separate fields, ST0result and
                        // ST1result. Each is read as one hex byte and tied to its own pending
                        // flag.
                        x++;

                        try
                        {
                            ST0result = System.Convert.ToByte((words[x].Trim()), 16);
                            x++;
                            s_BMA280GetSelfTest0.b_CommandSent = false;
                            s_BMA280GetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTest0.b_TimeOut = false;
                        }

                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "ST1") && (s_BMA280GetSelfTest1.b_CommandSent))
                    {
                        x++;
                        try
                        {
                            ST1result = System.Convert.ToByte((words[x].Trim()), 16);
                            x++;
                            s_BMA280GetSelfTest1.b_CommandSent = false;
                            s_BMA280GetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTest1.b_TimeOut = false;
                        }

                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "IMAGE0") && (S_BMA280GetIMAGE0Command.b_CommandSent))
                    {
                        // An image reply packs a block of bytes into one word of hex pairs: 13 for
                        // IMAGE0, 20 each for IMAGE1 and IMAGE2, and 11 for IMAGE3. A word shorter
                        // than the block makes Substring throw partway, so the bytes decoded up to
                        // that point are already stored while the command stays pending.
                        x++;

                        int j = 0;
                        try
                        {
                            while (j < 13)
                            {
                                BMA280Image0[j] = System.Convert.ToByte((words[x].Substring(j * 2, 2).Trim()), 16);
                                j++;
                            }
                            x++;
                            S_BMA280GetIMAGE0Command.b_CommandSent = false;
                            S_BMA280GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE0Command.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "IMAGE1") && (S_BMA280GetIMAGE1Command.b_CommandSent))
                    {
                        // IMAGE1 needs at least 40 characters in its value word. A 38-character
                        // word fills bytes 0 to 18 and throws on byte 19, at Substring(38, 2).
                        x++;

                        int j = 0;
                        try
                        {
                            while (j < 20)
                            {
                                BMA280Image1[j] = System.Convert.ToByte((words[x].Substring(j * 2, 2).Trim()), 16);
                                j++;
                            }
                            x++;
                            S_BMA280GetIMAGE1Command.b_CommandSent = false;
                            S_BMA280GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE1Command.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if ((words[x] == "IMAGE2") && (S_BMA280GetIMAGE2Command.b_CommandSent))
                    {
                        x++;

                        int j = 0;
                        try
                        {
                            while (j < 20)
                            {
                                BMA280Image2[j] = System.Convert.ToByte((words[x].Substring(j * 2, 2).Trim()), 16);
                                j++;
                            }
                            x++;
                            S_BMA280GetIMAGE2Command.b_CommandSent = false;
                            S_BMA280GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE2Command.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "IMAGE3") && (S_BMA280GetIMAGE3Command.b_CommandSent))
                    {
                        // IMAGE3 reads 11 pairs, so a 22-character word is enough, and any
                        // characters after the 22nd are ignored.
                        x++;

                        int j = 0;
                        try
                        {
                            while (j < 11)
                            {
                                BMA280Image3[j] = System.Convert.ToByte((words[x].Substring(j * 2, 2).Trim()), 16);
                                j++;
                            }
                            x++;
                            S_BMA280GetIMAGE3Command.b_CommandSent = false;
                            S_BMA280GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMA280GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }


                    else if ((words[x] == "SLEEPDUR") && (s_BMA280GetSleepDuration.b_CommandSent))
                    {
                        // The sleep duration is read in decimal, so a value such as 256 overflows
                        // the byte, throws, and leaves the command pending.
                        x++;

                        try
                        {
                            RcvSleepDur = System.Convert.ToByte((words[x].Trim()), 10);

                            x++;
                            s_BMA280GetSleepDuration.b_CommandSent = false;
                            s_BMA280GetSleepDuration.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSleepDuration.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }



                    else if ((words[x] == "SELFTESTMODE") && (s_BMA280GetSelfTestMode.b_CommandSent))
                    {
                        // SELFTESTMODE is read in hex, unlike the sleep and latch durations around
                        // it, which are read in decimal.
                        x++;

                        try
                        {
                            RcvSelfTestMode = System.Convert.ToByte((words[x].Trim()), 16);
                            x++;
                            s_BMA280GetSelfTestMode.b_CommandSent = false;
                            s_BMA280GetSelfTestMode.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTestMode.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "LATCHDUR") && (s_BMA280GetLatchDuration.b_CommandSent))
                    {
                        // The latch duration is read in decimal into RcvLatchDur; the only range
                        // check is that the value fits in a byte.
                        x++;

                        try
                        {
                            RcvLatchDur = System.Convert.ToByte((words[x].Trim()), 10);
                            x++;
                            s_BMA280GetLatchDuration.b_CommandSent = false;
                            s_BMA280GetLatchDuration.V_TimeOutCounter_byte = 0;
                            s_BMA280GetLatchDuration.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    else if ((words[x] == "SLPTMRMODE") && (s_BMA280GetSlpTmrMode.b_CommandSent))
                    {
                        // The sleep timer mode is read in decimal and stored as received in
                        // RcvSlpTmrMode, with no range check beyond fitting in a byte.
                        x++;

                        try
                        {
                            RcvSlpTmrMode = System.Convert.ToByte((words[x].Trim()), 10);
                            x++;
                            s_BMA280GetSlpTmrMode.b_CommandSent = false;
                            s_BMA280GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSlpTmrMode.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }

                    }

                    else if ((words[x] == "SELFTESTSIGN") && (s_BMA280GetSelfTestSign.b_CommandSent))
                    {
                        // The self-test sign is read in decimal; a hex-looking value such as 0A
                        // throws, and the command stays pending.
                        x++;

                        try
                        {
                            RcvSelfTestSign = System.Convert.ToByte((words[x].Trim()), 10);
                            x++;
                            s_BMA280GetSelfTestSign.b_CommandSent = false;
                            s_BMA280GetSelfTestSign.V_TimeOutCounter_byte = 0;
                            s_BMA280GetSelfTestSign.b_TimeOut = false;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // Words that start no reply are skipped one at a time. Value words left behind
                    // by unmatched or non-pending replies also end up here, unless they contain
                    // one of the three keys.
                    x++;
                }

            }
        }
        #endregion

    }

}
