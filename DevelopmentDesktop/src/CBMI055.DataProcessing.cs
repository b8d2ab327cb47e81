/*
 * Builds and sends gyroscope configuration commands, and decodes the packets the board sends back
 * for a combined accelerometer and gyroscope sensor. A USB packet goes through two passes: a
 * binary pass that, while streaming, unpacks up to two fixed 24-byte records into the
 * accelerometer and gyroscope ring buffers, and a text pass that splits the same packet into words
 * and stores answers to pending query commands. The serial path instead feeds each byte through a
 * state machine, so one record can be spread over several reads. Both data paths keep running
 * per-axis minimum and maximum values and publish them, with counters, into shared sample
 * structures guarded by two lock objects. A text reply is accepted only while its command's
 * b_CommandSent flag is set, and accepting it clears that flag and its timeout state.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Media;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.IO.Ports;
    using System.IO.IsolatedStorage;
    using System.Threading;
    public partial class CBMI055 : CSensor
    {
        /// <summary>
        /// Appends the bandwidth code to the command prefix held in ts_BMG160SetBandwidth as
        /// unpadded uppercase hexadecimal and closes it with ")\r\n". An enum value of 10 gives the
        /// suffix "A)\r\n" and 200 gives "C8)\r\n". The return value is whatever
        /// ProtocolHandler.M_TransmitCommandToBoard reports, so the initial true is always
        /// overwritten.
        /// </summary>
        public bool BMG160_SetBandWidth(te_BMG160Bandwidth e_BW_sxr)
        {
            bool b_Result_uint8 = true;

            string target = ts_BMG160SetBandwidth;
            target += String.Format("{0:X})\r\n", (byte)e_BW_sxr);
            byte[] v_abyBufferData = ConvertStringToByteArray(target);
            b_Result_uint8 = ProtocolHandler.M_TransmitCommandToBoard(v_abyBufferData);
            return (b_Result_uint8);
        }
        //******************************************************************************
        //
        //! \brief Description                     : Set BMG160 operation mode
        //!
        //! \param g_Mode_sxr                      : new mode
        //!
        //! \exception                             : None
        //!
        //******************************************************************************
        public bool BMG160_SetMode(te_BMG160Modes g_Mode_sxr)
        {
            bool b_Result_uint8 = true;
            string target = ts_BMG160SetMode;
            // Uses the same encoding as the bandwidth command: the mode's byte value in unpadded
            // uppercase hex, then ")\r\n". A mode value of 0x12 therefore produces "12)\r\n" after
            // the ts_BMG160SetMode prefix.
            target += String.Format("{0:X})\r\n", (byte)g_Mode_sxr);
            byte[] v_abyBufferData = ConvertStringToByteArray(target);
            b_Result_uint8 = ProtocolHandler.M_TransmitCommandToBoard(v_abyBufferData);
            return (b_Result_uint8);
        }
        /// <summary>
        /// Sends the stop request five times, 1 ms apart, and returns only the result of the fifth
        /// call, so a failure in an earlier attempt does not show in the return value.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool b_Result_uint8 = true;

            for (int LCounter = 0; LCounter < 5; LCounter++)
            {
                b_Result_uint8 = BMI055_StopReadingData();
                System.Threading.Thread.Sleep(1);
            }

            return (b_Result_uint8);
        }

        /// <summary>
        /// Decodes one USB packet. The binary sample pass runs only while streaming is on, but the
        /// text reply pass below runs on every packet.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // Record scanning starts at offset 2, so the first two bytes of the packet are never
            // read as sample data.
            int v_byData_uint8 = 2;

            // The two sample objects are reused for every record in this packet, so any field a
            // record does not overwrite keeps its value from an earlier record in the same call.
            ts_BMA255Sample ST_AccData = new ts_BMA255Sample();
            ts_BMG160Sample ST_GyroData = new ts_BMG160Sample();

            // The streaming status gates only the binary decoding; the packet is still tokenized
            // as text afterwards.
            if (GetDataStreamingStatus())
            {
                while (v_byData_uint8 < v_abyResponse.Length)
                {
                    // A 24-byte record is decoded only if it ends within the first 65 bytes.
                    // Starting at 2, this admits records at offsets 2 and 26 (26 + 24 = 50). The
                    // next offset gives 50 + 24 = 74, which is over the limit, so at most two
                    // records are read per packet. After that, the index creeps forward one byte
                    // at a time until it reaches the end of the array.
                    if ((v_byData_uint8 + 24) <= 65)
                    {
                        // Without a pending XYZ command the record contents are ignored, but the
                        // index below still advances by 24.
                        if (S_BMI055GetXYZ.b_CommandSent == true)
                        {
                            // Byte +1 of a record selects its content: 1 means accelerometer only,
                            // 2 gyroscope only, 3 both. Byte +0 is never read. Any other value
                            // stores no sample but still goes through the min/max update and the
                            // counters below.
                            if (v_abyResponse[v_byData_uint8 + 1] == 1)
                            {
                                // Each axis is read big-endian, shifted left 4 into a short, then
                                // shifted right 4 arithmetically. This keeps the low 12 bits,
                                // sign-extends bit 11 and drops the top 4 bits of the high byte.
                                // Example: 0x0F,0xFF forms 0x0FFF, which becomes 0xFFF0 (-16 as a
                                // short), and -16 >> 4 is -1. By the same steps, 0x07,0xFF gives
                                // 2047.
                                ST_AccData.v_ACCX_S16r = (Int16)((short)(((v_abyResponse[v_byData_uint8 + 2] << 8) | v_abyResponse[v_byData_uint8 + 3]) << 4) >> 4);
                                ST_AccData.v_ACCY_S16r = (Int16)((short)(((v_abyResponse[v_byData_uint8 + 4] << 8) | v_abyResponse[v_byData_uint8 + 5]) << 4) >> 4);
                                ST_AccData.v_ACCZ_S16r = (Int16)((short)(((v_abyResponse[v_byData_uint8 + 6] << 8) | v_abyResponse[v_byData_uint8 + 7]) << 4) >> 4);
                                ST_AccData.v_IntStatus1_u8r = v_abyResponse[v_byData_uint8 + 8];
                                ST_AccData.v_IntStatus2_u8r = v_abyResponse[v_byData_uint8 + 9];
                                ST_AccData.v_IntStatus3_u8r = v_abyResponse[v_byData_uint8 + 10];
                                ST_AccData.v_IntStatus4_u8r = v_abyResponse[v_byData_uint8 + 11];
                                objAccRingBuffer.M_WriteOneSample(ST_AccData);
                            }
                            if (v_abyResponse[v_byData_uint8 + 1] == 2)
                            {
                                // Gyroscope axes use all 16 bits, big-endian, with no shift. For
                                // example, 0xFF,0xFE forms 65534, which the cast to Int16 turns
                                // into -2 under the default unchecked arithmetic.
                                ST_GyroData.v_GYROX_S16r = (Int16)((v_abyResponse[v_byData_uint8 + 12] << 8) | v_abyResponse[v_byData_uint8 + 13]);
                                ST_GyroData.v_GYROY_S16r = (Int16)((v_abyResponse[v_byData_uint8 + 14] << 8) | (v_abyResponse[v_byData_uint8 + 15]));
                                ST_GyroData.v_GYROZ_S16r = (Int16)((v_abyResponse[v_byData_uint8 + 16] << 8) | (v_abyResponse[v_byData_uint8 + 17]));
                                ST_GyroData.v_IntStatus1_u8r = v_abyResponse[v_byData_uint8 + 18];
                                ST_GyroData.v_IntStatus2_u8r = v_abyResponse[v_byData_uint8 + 19];
                                ST_GyroData.v_IntStatus3_u8r = v_abyResponse[v_byData_uint8 + 20];
                                ST_GyroData.v_IntStatus4_u8r = v_abyResponse[v_byData_uint8 + 21];
                                ST_GyroData.v_IntStatus5_u8r = v_abyResponse[v_byData_uint8 + 22];
                                ST_GyroData.v_IntStatus6_u8r = v_abyResponse[v_byData_uint8 + 23];

                                objGyroRingBuffer.M_WriteOneSample(ST_GyroData);
                            }

                            // Selection 3 decodes the same byte offsets as selections 1 and 2
                            // together and writes one sample to each ring buffer.
                            if (v_abyResponse[v_byData_uint8 + 1] == 3)
                            {
                                ST_AccData.v_ACCX_S16r = (Int16)((short)(((v_abyResponse[v_byData_uint8 + 2] << 8) | v_abyResponse[v_byData_uint8 + 3]) << 4) >> 4);
                                ST_AccData.v_ACCY_S16r = (Int16)((short)(((v_abyResponse[v_byData_uint8 + 4] << 8) | v_abyResponse[v_byData_uint8 + 5]) << 4) >> 4);
                                ST_AccData.v_ACCZ_S16r = (Int16)((short)(((v_abyResponse[v_byData_uint8 + 6] << 8) | v_abyResponse[v_byData_uint8 + 7]) << 4) >> 4);
                                ST_AccData.v_IntStatus1_u8r = v_abyResponse[v_byData_uint8 + 8];
                                ST_AccData.v_IntStatus2_u8r = v_abyResponse[v_byData_uint8 + 9];
                                ST_AccData.v_IntStatus3_u8r = v_abyResponse[v_byData_uint8 + 10];
                                ST_AccData.v_IntStatus4_u8r = v_abyResponse[v_byData_uint8 + 11];
                                objAccRingBuffer.M_WriteOneSample(ST_AccData);

                                ST_GyroData.v_GYROX_S16r = (Int16)((v_abyResponse[v_byData_uint8 + 12] << 8) | v_abyResponse[v_byData_uint8 + 13]);
                                ST_GyroData.v_GYROY_S16r = (Int16)((v_abyResponse[v_byData_uint8 + 14] << 8) | (v_abyResponse[v_byData_uint8 + 15]));
                                ST_GyroData.v_GYROZ_S16r = (Int16)((v_abyResponse[v_byData_uint8 + 16] << 8) | (v_abyResponse[v_byData_uint8 + 17]));
                                ST_GyroData.v_IntStatus1_u8r = v_abyResponse[v_byData_uint8 + 18];
                                ST_GyroData.v_IntStatus2_u8r = v_abyResponse[v_byData_uint8 + 19];
                                ST_GyroData.v_IntStatus3_u8r = v_abyResponse[v_byData_uint8 + 20];
                                ST_GyroData.v_IntStatus4_u8r = v_abyResponse[v_byData_uint8 + 21];
                                ST_GyroData.v_IntStatus5_u8r = v_abyResponse[v_byData_uint8 + 22];
                                ST_GyroData.v_IntStatus6_u8r = v_abyResponse[v_byData_uint8 + 23];

                                objGyroRingBuffer.M_WriteOneSample(ST_GyroData);
                            }

                            // The min/max windows read both sample objects whatever the selection.
                            // For a record that carries only one sensor, the other sensor
                            // contributes the values it holds from an earlier record in this call
                            // or from its construction. When the count is zero, the current values
                            // seed both max and min and nothing is published; the shared samples
                            // are only updated from the next record onward.
                            if (CountUsedForHigherTimePerDiv == 0)
                            {
                                v_sXAxis_Max_HTD = ST_AccData.v_ACCX_S16r;
                                v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                v_sYAxis_Max_HTD = ST_AccData.v_ACCY_S16r;
                                v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                v_sZAxis_Max_HTD = ST_AccData.v_ACCZ_S16r;
                                v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;

                                v_sXAxis_Max_GHTD = ST_GyroData.v_GYROX_S16r;
                                v_sXAxis_Min_GHTD = v_sXAxis_Max_GHTD;
                                v_sYAxis_Max_GHTD = ST_GyroData.v_GYROY_S16r;
                                v_sYAxis_Min_GHTD = v_sYAxis_Max_GHTD;
                                v_sZAxis_Max_GHTD = ST_GyroData.v_GYROZ_S16r;
                                v_sZAxis_Min_GHTD = v_sZAxis_Max_GHTD;
                            }
                            else
                            {
                                // Because of the else-if, a value lowers the minimum only when it
                                // does not raise the maximum. Example: after seeding both with 3,
                                // a value of 5 raises max to 5, and a later value of 1 lowers min
                                // to 1.
                                if (ST_AccData.v_ACCX_S16r >= v_sXAxis_Max_HTD) { v_sXAxis_Max_HTD = ST_AccData.v_ACCX_S16r; }
                                else if (ST_AccData.v_ACCX_S16r <= v_sXAxis_Min_HTD) { v_sXAxis_Min_HTD = ST_AccData.v_ACCX_S16r; }

                                if (ST_AccData.v_ACCY_S16r >= v_sYAxis_Max_HTD) { v_sYAxis_Max_HTD = ST_AccData.v_ACCY_S16r; }
                                else if (ST_AccData.v_ACCY_S16r <= v_sYAxis_Min_HTD) { v_sYAxis_Min_HTD = ST_AccData.v_ACCY_S16r; }

                                if (ST_AccData.v_ACCZ_S16r >= v_sZAxis_Max_HTD) { v_sZAxis_Max_HTD = ST_AccData.v_ACCZ_S16r; }
                                else if (ST_AccData.v_ACCZ_S16r <= v_sZAxis_Min_HTD) { v_sZAxis_Min_HTD = ST_AccData.v_ACCZ_S16r; }

                                if (ST_GyroData.v_GYROX_S16r >= v_sXAxis_Max_GHTD) { v_sXAxis_Max_GHTD = ST_GyroData.v_GYROX_S16r; }
                                else if (ST_GyroData.v_GYROX_S16r <= v_sXAxis_Min_GHTD) { v_sXAxis_Min_GHTD = ST_GyroData.v_GYROX_S16r; }

                                if (ST_GyroData.v_GYROY_S16r >= v_sYAxis_Max_GHTD) { v_sYAxis_Max_GHTD = ST_GyroData.v_GYROY_S16r; }
                                else if (ST_GyroData.v_GYROY_S16r <= v_sYAxis_Min_GHTD) { v_sYAxis_Min_GHTD = ST_GyroData.v_GYROY_S16r; }

                                if (ST_GyroData.v_GYROZ_S16r >= v_sZAxis_Max_GHTD) { v_sZAxis_Max_GHTD = ST_GyroData.v_GYROZ_S16r; }
                                else if (ST_GyroData.v_GYROZ_S16r <= v_sZAxis_Min_GHTD) { v_sZAxis_Min_GHTD = ST_GyroData.v_GYROZ_S16r; }

                                // The accelerometer window is written under
                                // BMA255HigherTimePerDivProtect, so code holding the same lock
                                // sees all six extremes and four status bytes from a single update
                                // rather than a mix of two.
                                lock (BMA255HigherTimePerDivProtect)
                                {
                                    S_BMA255SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                    S_BMA255SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                    S_BMA255SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                    S_BMA255SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                    S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                    S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                    S_BMA255SampleForHigherTimePerDiv.v_IntStatus1_u8r = ST_AccData.v_IntStatus1_u8r;
                                    S_BMA255SampleForHigherTimePerDiv.v_IntStatus2_u8r = ST_AccData.v_IntStatus2_u8r;
                                    S_BMA255SampleForHigherTimePerDiv.v_IntStatus3_u8r = ST_AccData.v_IntStatus3_u8r;
                                    S_BMA255SampleForHigherTimePerDiv.v_IntStatus4_u8r = ST_AccData.v_IntStatus4_u8r;
                                }
                                // The gyroscope extremes and all six gyro status bytes go into
                                // S_BMG160SampleForHigherTimePerDiv, even though its fields keep
                                // the v_sACC names.
                                lock (BMG160HigherTimePerDivProtect)
                                {
                                    S_BMG160SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_GHTD;
                                    S_BMG160SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_GHTD;
                                    S_BMG160SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_GHTD;
                                    S_BMG160SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_GHTD;
                                    S_BMG160SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_GHTD;
                                    S_BMG160SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_GHTD;
                                    S_BMG160SampleForHigherTimePerDiv.v_IntStatus1_u8r = ST_GyroData.v_IntStatus1_u8r;
                                    S_BMG160SampleForHigherTimePerDiv.v_IntStatus2_u8r = ST_GyroData.v_IntStatus2_u8r;
                                    S_BMG160SampleForHigherTimePerDiv.v_IntStatus3_u8r = ST_GyroData.v_IntStatus3_u8r;
                                    S_BMG160SampleForHigherTimePerDiv.v_IntStatus4_u8r = ST_GyroData.v_IntStatus4_u8r;
                                    S_BMG160SampleForHigherTimePerDiv.v_IntStatus5_u8r = ST_GyroData.v_IntStatus5_u8r;
                                    S_BMG160SampleForHigherTimePerDiv.v_IntStatus6_u8r = ST_GyroData.v_IntStatus6_u8r;
                                }
                            }
                            // Both counters advance once per record processed, each under its own
                            // lock. The accelerometer count also decides whether the next record
                            // seeds the window or extends it.
                            lock (BMA255HigherTimePerDivProtect)
                            {
                                CountUsedForHigherTimePerDiv++;
                            }
                            lock (BMG160HigherTimePerDivProtect)
                            {
                                iCountUsedForGyroHigherTimePerDiv++;
                            }
                            // If the response contains any reading then it is the sign of connected device
                            CProtocol.b_ConnectedStatus = true;
                        }
                        // Moves to the next record slot whether or not the record was decoded.
                        v_byData_uint8 += 24;
                    }
                    else
                    {
                        v_byData_uint8++;
                    }
                }
            }
            String sOutput;
            ASCIIEncoding asciiencoding = new ASCIIEncoding();

            // Decodes bytes 2 to 64 as ASCII, so the packet must hold at least 65 bytes or
            // GetString throws. Binary sample bytes in this range are decoded as well, so noise
            // words appear among the real reply words, and non-ASCII bytes become '?'.
            sOutput = asciiencoding.GetString(v_abyResponse, 2, 63);
            char[] delimiterChars = { '_', '(', ')', ',', ':' };

            // Splitting on these five characters turns text such as "BOARD_VDD(3300,1)" into the
            // words "BOARD", "VDD", "3300" and "1", followed by whatever comes after the closing
            // parenthesis. Adjacent delimiters leave empty words.
            string[] words = sOutput.Split(delimiterChars);

            // The loop has no increment clause; every branch advances f at least once past the
            // keyword word, which is what keeps the loop finite. A successful parse also moves f
            // past the values it consumed, so the next pass starts at the following word.
            for (int f = 0; f < words.Length; )
            {
                // The first word of a reply is matched with Contains, so noise from binary bytes
                // stuck to the same word still matches. The parameter word that follows must equal
                // its key exactly.
                if (words[f].Contains("BOARD"))
                {
                    f++;
                    if (words[f].Equals("VDD"))
                    {
                        // A value is stored only while the matching request is outstanding;
                        // unsolicited replies are stepped over word by word.
                        if (s_BoardGetVDD.b_CommandSent == true)
                        {
                            f++;
                            // If a number fails to parse, the empty catch leaves the pending flag
                            // set, so the request stays outstanding. Any value already stored
                            // before the failure is kept; for example, a VDD reading parsed before
                            // a bad state byte remains. The outer loop then resumes from the word
                            // where parsing stopped.
                            try
                            {
                                // The supply value and its state byte are decimal, so the words
                                // "3300" and "1" give 3300 and 1. A value above 65535 or 255
                                // throws OverflowException, which the catch swallows.
                                V_Vdd_short = Convert.ToUInt16(words[f].Trim(), 10);
                                f++;
                                V_VddState_byte = Convert.ToByte(words[f].Trim(), 10);
                                f++;
                                // Clearing the flag together with the timeout counter and timeout
                                // flag marks the request as answered. Later replies of the same
                                // kind are ignored while the flag stays false.
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (words[f].Equals("VDDIO"))
                    {
                        // VDDIO follows the same steps as VDD and fills V_VddIO_short and
                        // V_VddIOState_byte.
                        if (s_BoardGetVDDIO.b_CommandSent == true)
                        {
                            f++;
                            try
                            {
                                V_VddIO_short = Convert.ToUInt16(words[f].Trim(), 10);
                                f++;
                                V_VddIOState_byte = Convert.ToByte(words[f].Trim(), 10);
                                f++;
                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }

                }//ACC
                else if (words[f].Contains("BMA255"))
                {
                    // After the device word, f points at the parameter word.
                    f++;
                    if (words[f].Equals("RANGE"))
                    {
                        if (S_BMA255GetRange.b_CommandSent == true)
                        {
                            f++;
                            try
                            {
                                // Accelerometer range and bandwidth are parsed as decimal, but its
                                // MODE and REG replies are parsed as hexadecimal. So "10" means
                                // ten here and sixteen for MODE.
                                STRange = Convert.ToByte(words[f].Trim(), 10);
                                f++;
                                S_BMA255GetRange.b_CommandSent = false;
                                S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                                S_BMA255GetRange.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                    }
                    else if (words[f].Equals("BW"))
                    {
                        if (S_BMA255GetBandWidth.b_CommandSent == true)
                        {
                            f++;
                            try
                            {
                                STBandWidth = Convert.ToByte(words[f].Trim(), 10);
                                // The parsed bandwidth is also copied into BMA255FIFORESPONSE, so
                                // both fields hold the same value after this reply.
                                BMA255FIFORESPONSE = STBandWidth;
                                f++;
                                S_BMA255GetBandWidth.b_CommandSent = false;
                                S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMA255GetBandWidth.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (words[f].Equals("MODE"))
                    {
                        if (S_BMA255GetMode.b_CommandSent == true)
                        {
                            f++;
                            try
                            {
                                // Base 16 turns "1A" into 26; Convert.ToByte with base 16 also
                                // accepts a leading "0x".
                                STMode = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                S_BMA255GetMode.b_CommandSent = false;
                                S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                                S_BMA255GetMode.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    // This is a separate if, not part of the chain above. After a RANGE, BW or
                    // MODE value is consumed, the word that follows is also tested for "REG". When
                    // nothing was consumed, the parameter word itself is tested.
                    if (words[f].Equals("REG"))
                    {
                        if (S_BMA255GetREGCommand.b_CommandSent)
                        {
                            f++;
                            try
                            {
                                // The register reply carries an address and then its data, both in
                                // hex; "0F" and "A0" give address 15 and data 160. If the data
                                // byte fails, the address already parsed is kept.
                                BMA255RegAddress = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                BMA255RegData = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                S_BMA255GetREGCommand.b_CommandSent = false;
                                S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                                S_BMA255GetREGCommand.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                }//GYRO
                else if (words[f].Contains("BMG160"))
                {
                    // Every gyroscope reply value is parsed as hexadecimal, including bandwidth
                    // and range.
                    f++;
                    if (words[f].Equals("BANDWIDTH"))
                    {
                        if (S_BMG160GetBandWidth.b_CommandSent == true)
                        {
                            f++;
                            try
                            {
                                // With base 16, a bandwidth word of "10" stores 16, not 10.
                                Gyro_Bandwidth = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                S_BMG160GetBandWidth.b_CommandSent = false;
                                S_BMG160GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMG160GetBandWidth.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (words[f].Equals("RANGE"))
                    {
                        if (S_BMG160GetRange.b_CommandSent == true)
                        {
                            f++;
                            try
                            {
                                Gyro_Range = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                S_BMG160GetRange.b_CommandSent = false;
                                S_BMG160GetRange.V_TimeOutCounter_byte = 0;
                                S_BMG160GetRange.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (words[f].Equals("REG"))
                    {
                        if (S_BMG160GetREGCommand.b_CommandSent)
                        {
                            f++;
                            try
                            {
                                // Both the address and data words are hex and are stored in
                                // BMG160RegAddress and BMG160RegData. The pending flag is cleared
                                // only when both parse.
                                BMG160RegAddress = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                BMG160RegData = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                S_BMG160GetREGCommand.b_CommandSent = false;
                                S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
                                S_BMG160GetREGCommand.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }

                    else if (words[f].Equals("MODE"))
                    {
                        if (S_BMG160GetOperationMode.b_CommandSent == true)
                        {
                            f++;
                            try
                            {
                                // The operation mode is parsed as hex into SGMode, and
                                // S_BMG160GetOperationMode is cleared as the answered request.
                                SGMode = Convert.ToByte(words[f].Trim(), 16);
                                f++;
                                S_BMG160GetOperationMode.b_CommandSent = false;
                                S_BMG160GetOperationMode.V_TimeOutCounter_byte = 0;
                                S_BMG160GetOperationMode.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }

                }
                else
                {
                    // Words that do not start a known reply are skipped one at a time, which is
                    // how noise and trailing text are passed over.
                    f++;
                }
            }
        }

        /// <summary>
        /// Holds j, the position of the next data byte within a record, counted from 1 to 22. It is
        /// 0 right after a 0x06 and 23 after a completed record.
        /// </summary>
        private int v_iStreamByteIndex_COM = 0;
        /// <summary>
        /// Holds the last selection byte received (1, 2 or 3), or 0 before any record has started.
        /// </summary>
        private short v_sStreamSelection_COM = 0;

        /// <summary>
        /// Parses the serial stream byte by byte with a state machine. e_CurrentState is a field
        /// and survives between calls, and the byte index and selection are kept in fields too,
        /// so a record split across reads continues where the previous call stopped.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // Starts from the selection saved by the previous call; it changes only when a new
            // record's selection byte arrives.
            short e_SensorSelection = v_sStreamSelection_COM;
            // Fresh local samples are enough here because case 22 copies every field from the V_
            // fields, which keep partially assembled values between calls.
            ts_BMA255Sample ST_AccData = new ts_BMA255Sample();
            ts_BMG160Sample ST_GyroData = new ts_BMG160Sample();

            // When no XYZ command is pending, the whole buffer is dropped and the saved index and
            // selection stay as they were.
            if (S_BMI055GetXYZ.b_CommandSent == true)
            {
                int i;
                int j = v_iStreamByteIndex_COM;

                // Each byte advances the state machine exactly once. A record is 0x06, then a
                // selection byte, then 22 data bytes.
                for (i = 0; i < v_abyResponse.Length; i++)
                {
                    switch (e_CurrentState)
                    {
                        case te_StateMachine.E_LookForTarget:

                            // In the search state only 0x06 starts a record and every other byte
                            // is discarded. A 0x06 inside the data portion is read as data,
                            // because this test only runs between records.
                            if (v_abyResponse[i] == 0x06)
                            {
                                e_CurrentState = te_StateMachine.E_DataSelection;
                                j = 0;
                            }
                            break;

                        case te_StateMachine.E_DataSelection:

                            // Any byte other than 1, 2 or 3 leaves the machine in this state. It
                            // keeps waiting for a valid selection byte instead of going back to
                            // search for 0x06.
                            if (v_abyResponse[i] == 0x01 || v_abyResponse[i] == 0x02 || v_abyResponse[i] == 0x03)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                j = 1;
                                e_SensorSelection = v_abyResponse[i];
                            }
                            break;

                        case te_StateMachine.E_LookForData:

                            // j runs from 1 to 22 in the same layout as USB record offsets 2 to
                            // 23: six accelerometer bytes, four accelerometer status bytes, six
                            // gyroscope bytes and six gyroscope status bytes.
                            switch (j)
                            {
                                case 1:
                                    // The high byte is stored first. Bytes of 0x80 and above make
                                    // the Int16 negative; for example, 0x80 gives -32768 until the
                                    // low byte arrives.
                                    V_sAccX = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                case 2:
                                    // The low byte is ORed into the sign-extended high part, then
                                    // the value is shifted left and right by 4. This keeps the low
                                    // 12 bits with bit 11 as the sign, matching the USB path.
                                    // Example: 0x0F then 0xFF gives 0x0FFF, which becomes 0xFFF0
                                    // (-16 as a short) and shifts back to -1.
                                    V_sAccX = (Int16)((short)((V_sAccX | (v_abyResponse[i])) << 4) >> 4);
                                    break;
                                case 3:
                                    V_sAccY = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                case 4:
                                    V_sAccY = (Int16)((short)((V_sAccY | (v_abyResponse[i])) << 4) >> 4);
                                    break;
                                case 5:
                                    V_sAccZ = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                case 6:
                                    V_sAccZ = (Int16)((short)((V_sAccZ | (v_abyResponse[i])) << 4) >> 4);
                                    break;
                                case 7:
                                    V_byIntStatus1 = (v_abyResponse[i]);
                                    break;
                                case 8:
                                    V_byIntStatus2 = (v_abyResponse[i]);
                                    break;
                                case 9:
                                    V_byIntStatus3 = (v_abyResponse[i]);
                                    break;
                                case 10:
                                    V_byIntStatus4 = (v_abyResponse[i]);
                                    break;
                                case 11:
                                    V_sGyroX = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                case 12:
                                    // The gyroscope value is a plain 16-bit big-endian word with
                                    // no shift. For example, 0xFF then 0xFE gives -256 | 0xFE,
                                    // which is -2.
                                    V_sGyroX = (Int16)(V_sGyroX | (v_abyResponse[i]));
                                    break;
                                case 13:
                                    V_sGyroY = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                case 14:
                                    V_sGyroY = (Int16)(V_sGyroY | (v_abyResponse[i]));
                                    break;
                                case 15:
                                    V_sGyroZ = (Int16)((v_abyResponse[i]) << 8);
                                    break;
                                case 16:
                                    V_sGyroZ = (Int16)(V_sGyroZ | (v_abyResponse[i]));
                                    break;
                                case 17:
                                    V_byGyroIntStatus1 = (v_abyResponse[i]);
                                    break;
                                case 18:
                                    V_byGyroIntStatus2 = (v_abyResponse[i]);
                                    break;

                                case 19:
                                    V_byGyroIntStatus3 = (v_abyResponse[i]);
                                    break;

                                case 20:
                                    V_byGyroIntStatus4 = (v_abyResponse[i]);
                                    break;

                                case 21:
                                    V_byGyroIntStatus5 = (v_abyResponse[i]);
                                    break;

                                // The last gyroscope status byte completes the record. All 22
                                // bytes are always read; the selection only decides which ring
                                // buffers receive a sample.
                                case 22:
                                    V_byGyroIntStatus6 = (v_abyResponse[i]);
                                    ST_AccData.v_ACCX_S16r = V_sAccX;
                                    ST_AccData.v_ACCY_S16r = V_sAccY;
                                    ST_AccData.v_ACCZ_S16r = V_sAccZ;
                                    ST_AccData.v_IntStatus1_u8r = V_byIntStatus1;
                                    ST_AccData.v_IntStatus2_u8r = V_byIntStatus2;
                                    ST_AccData.v_IntStatus3_u8r = V_byIntStatus3;
                                    ST_AccData.v_IntStatus4_u8r = V_byIntStatus4;
                                    // Selection 1 or 3 writes the accelerometer sample, and
                                    // selection 2 or 3 writes the gyroscope sample below.
                                    if (e_SensorSelection == 0x01 || e_SensorSelection == 0x03) objAccRingBuffer.M_WriteOneSample(ST_AccData);

                                    ST_GyroData.v_GYROX_S16r = V_sGyroX;
                                    ST_GyroData.v_GYROY_S16r = V_sGyroY;
                                    ST_GyroData.v_GYROZ_S16r = V_sGyroZ;
                                    ST_GyroData.v_IntStatus1_u8r = V_byGyroIntStatus1;
                                    ST_GyroData.v_IntStatus2_u8r = V_byGyroIntStatus2;
                                    ST_GyroData.v_IntStatus3_u8r = V_byGyroIntStatus3;
                                    ST_GyroData.v_IntStatus4_u8r = V_byGyroIntStatus4;
                                    ST_GyroData.v_IntStatus5_u8r = V_byGyroIntStatus5;
                                    ST_GyroData.v_IntStatus6_u8r = V_byGyroIntStatus6;
                                    
                                    if (e_SensorSelection == 0x02 || e_SensorSelection == 0x03) objGyroRingBuffer.M_WriteOneSample(ST_GyroData);

                                    // The windowing works as in the USB path. Both sensors take
                                    // part whatever the selection, a zero count seeds min and max
                                    // without publishing, and later records extend the window and
                                    // publish it under the two locks.
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        v_sXAxis_Max_HTD = ST_AccData.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                        v_sYAxis_Max_HTD = ST_AccData.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                        v_sZAxis_Max_HTD = ST_AccData.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;

                                        v_sXAxis_Max_GHTD = ST_GyroData.v_GYROX_S16r;
                                        v_sXAxis_Min_GHTD = v_sXAxis_Max_GHTD;
                                        v_sYAxis_Max_GHTD = ST_GyroData.v_GYROY_S16r;
                                        v_sYAxis_Min_GHTD = v_sYAxis_Max_GHTD;
                                        v_sZAxis_Max_GHTD = ST_GyroData.v_GYROZ_S16r;
                                        v_sZAxis_Min_GHTD = v_sZAxis_Max_GHTD;
                                    }
                                    else
                                    {
                                        if (ST_AccData.v_ACCX_S16r >= v_sXAxis_Max_HTD) { v_sXAxis_Max_HTD = ST_AccData.v_ACCX_S16r; }
                                        else if (ST_AccData.v_ACCX_S16r <= v_sXAxis_Min_HTD) { v_sXAxis_Min_HTD = ST_AccData.v_ACCX_S16r; }

                                        if (ST_AccData.v_ACCY_S16r >= v_sYAxis_Max_HTD) { v_sYAxis_Max_HTD = ST_AccData.v_ACCY_S16r; }
                                        else if (ST_AccData.v_ACCY_S16r <= v_sYAxis_Min_HTD) { v_sYAxis_Min_HTD = ST_AccData.v_ACCY_S16r; }

                                        if (ST_AccData.v_ACCZ_S16r >= v_sZAxis_Max_HTD) { v_sZAxis_Max_HTD = ST_AccData.v_ACCZ_S16r; }
                                        else if (ST_AccData.v_ACCZ_S16r <= v_sZAxis_Min_HTD) { v_sZAxis_Min_HTD = ST_AccData.v_ACCZ_S16r; }

                                        if (ST_GyroData.v_GYROX_S16r >= v_sXAxis_Max_GHTD) { v_sXAxis_Max_GHTD = ST_GyroData.v_GYROX_S16r; }
                                        else if (ST_GyroData.v_GYROX_S16r <= v_sXAxis_Min_GHTD) { v_sXAxis_Min_GHTD = ST_GyroData.v_GYROX_S16r; }

                                        if (ST_GyroData.v_GYROY_S16r >= v_sYAxis_Max_GHTD) { v_sYAxis_Max_GHTD = ST_GyroData.v_GYROY_S16r; }
                                        else if (ST_GyroData.v_GYROY_S16r <= v_sYAxis_Min_GHTD) { v_sYAxis_Min_GHTD = ST_GyroData.v_GYROY_S16r; }

                                        if (ST_GyroData.v_GYROZ_S16r >= v_sZAxis_Max_GHTD) { v_sZAxis_Max_GHTD = ST_GyroData.v_GYROZ_S16r; }
                                        else if (ST_GyroData.v_GYROZ_S16r <= v_sZAxis_Min_GHTD) { v_sZAxis_Min_GHTD = ST_GyroData.v_GYROZ_S16r; }

                                        // The six accelerometer extremes and four status bytes are
                                        // published together under one lock.
                                        lock (BMA255HigherTimePerDivProtect)
                                        {
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus1_u8r = ST_AccData.v_IntStatus1_u8r;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus2_u8r = ST_AccData.v_IntStatus2_u8r;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus3_u8r = ST_AccData.v_IntStatus3_u8r;
                                            S_BMA255SampleForHigherTimePerDiv.v_IntStatus4_u8r = ST_AccData.v_IntStatus4_u8r;
                                        }

                                        lock (BMG160HigherTimePerDivProtect)
                                        {
                                            S_BMG160SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_GHTD;
                                            S_BMG160SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_GHTD;
                                            S_BMG160SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_GHTD;
                                            S_BMG160SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_GHTD;
                                            S_BMG160SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_GHTD;
                                            S_BMG160SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_GHTD;
                                            S_BMG160SampleForHigherTimePerDiv.v_IntStatus1_u8r = ST_GyroData.v_IntStatus1_u8r;
                                            S_BMG160SampleForHigherTimePerDiv.v_IntStatus2_u8r = ST_GyroData.v_IntStatus2_u8r;
                                            S_BMG160SampleForHigherTimePerDiv.v_IntStatus3_u8r = ST_GyroData.v_IntStatus3_u8r;
                                            S_BMG160SampleForHigherTimePerDiv.v_IntStatus4_u8r = ST_GyroData.v_IntStatus4_u8r;
                                            S_BMG160SampleForHigherTimePerDiv.v_IntStatus5_u8r = ST_GyroData.v_IntStatus5_u8r;
                                            S_BMG160SampleForHigherTimePerDiv.v_IntStatus6_u8r = ST_GyroData.v_IntStatus6_u8r;
                                        }
                                    }
                                    // Both counters advance once per completed record, each under
                                    // its own lock.
                                    lock (BMA255HigherTimePerDivProtect)
                                    {
                                        CountUsedForHigherTimePerDiv++;
                                    }
                                    lock (BMG160HigherTimePerDivProtect)
                                    {
                                        iCountUsedForGyroHigherTimePerDiv++;
                                    }
                                    // If the response contains any reading then it is the sign of connected device
                                    CProtocol.b_ConnectedStatus = true;
                                    // Going back to the search state means the next record must
                                    // again begin with 0x06. The increment below leaves j at 23,
                                    // and the next 0x06 resets it to 0.
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                                // A j outside 1 to 22 abandons the record and returns to
                                // searching; j is still incremented below.
                                default:
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }

                            // Runs for every byte consumed in the data state, including the one
                            // that completes or abandons the record.
                            j++;
                            break;

                        // Any unknown state is treated as lost synchronisation and restarts the
                        // search for 0x06.
                        default:
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }
                }
                v_iStreamByteIndex_COM = j;
                v_sStreamSelection_COM = e_SensorSelection;
            }
        }
    }
}
