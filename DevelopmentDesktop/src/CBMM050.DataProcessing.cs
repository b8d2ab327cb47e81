/*
 * Turns responses from the sensor board into magnetometer and accelerometer samples and into
 * settings read back from the device, and keeps the Z offset checkbox in step with the board. The
 * USB path scans one buffer for fixed-layout binary frames, then decodes the same buffer as ASCII
 * and matches keyword replies to whichever get-command is pending. The COM path walks bytes
 * through a state machine whose fields persist between calls, so a frame may span buffers. Both
 * paths build signed 16-bit values from high-then-low byte pairs, fill the combined, accelerometer
 * and magnetometer ring buffers, copy the latest axes into Accdata and Magdata, and set
 * CProtocol.b_ConnectedStatus.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Keeps the Z offset enabled at all times. Checking it clears X and Y and stores the mask
        /// value 4, and an attempt to uncheck it is undone. Once the checkboxes are settled, the
        /// current En_Offset_XYZ value is sent to the board.
        /// </summary>
        private void chkEnOffsetZ_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked in code raises CheckedChanged again when the value changes. The
            // shared flag makes that nested call return at once instead of recursing and sending a
            // second command.
            if (bManuallyChanged) return;

            // Must be set before any Checked assignment below. Without it, forcing chkEnOffsetZ
            // back to true in the else branch would run this handler again and send the command
            // twice.
            bManuallyChanged = true;

            if (chkEnOffsetZ.Checked)
            {
                En_Offset_Z = 1;
                // Z and the combined mask are set first. Then X and Y are cleared both in their
                // fields and on screen, so only the Z axis stays enabled.
                En_Offset_XYZ = 4;
                En_Offset_X = 0;
                chkEnOffsetX.Checked = false;
                En_Offset_Y = 0;
                chkEnOffsetY.Checked = false;
            }
            else
            {
                // Unchecking Z is refused: the field stays 1 and the box is re-checked.
                // En_Offset_XYZ is not touched here, so the command below resends whatever mask
                // value was last stored.
                En_Offset_Z = 1;
                chkEnOffsetZ.Checked = true;
            }

            // Cleared before the USB command, so the guard covers only the checkbox updates and
            // the send runs once per user-initiated change.
            bManuallyChanged = false;

            // Write Offset Mask Enable USB Command
            if (BMM050_EnableOffsetXYZ(En_Offset_XYZ) == false)
            {
                // The failure is only reported. The En_Offset fields and the checkboxes keep the
                // values set above.
                MessageBox.Show("Enable Offset XYZ command failed \nPlease retry", "Error");
            }
        }

        /// <summary>
        /// Needs no UI setup for this sensor and always reports success; the local is set to true
        /// twice and returned unchanged.
        /// </summary>
        public override bool M_InitUI()
        {
            bool result = true;

            result = true;

            return result;
        }

        /// <summary>
        /// Handles one USB response buffer in two passes over the same bytes. First, while
        /// streaming is on, it scans from index 2 for binary sample frames and stores them. Second,
        /// it decodes 63 bytes from index 2 as ASCII and answers pending get-commands from keyword
        /// tokens, whether streaming is on or not. Both passes run on every call, so one buffer can
        /// yield samples and a command reply, and the bytes of a binary frame are also seen by the
        /// text parser.
        /// </summary>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            int i;
            ts_BMM050Sample loc_tsSample_str;
            ts_BMM050MagSamplePlotter loc_Magtsample_str;
            ts_BMM050AccSamplePlotter locAcctsample_str;

            // The three sample objects are created once per call and refilled for every frame
            // found in this buffer, not once per frame.
            loc_tsSample_str = new ts_BMM050Sample();
            loc_Magtsample_str = new ts_BMM050MagSamplePlotter();
            locAcctsample_str = new ts_BMM050AccSamplePlotter();

            // Scanning starts at index 2, so the first two bytes of the response are never read as
            // a frame marker.
            i = 2;

            // Binary frames are parsed only while streaming is reported active. Otherwise the
            // buffer goes straight to the text parser below.
            if (GetDataStreamingStatus())
            {
                while (i < v_abyResponse.Length)
                {
                    // Each position is tested as a frame marker. Markers 9, 14, 18, 46 and 78 are
                    // all accepted regardless of which sensor ID is selected, while the COM path
                    // waits for a single marker chosen from strSID. Any other byte advances the
                    // scan by one.
                    switch (v_abyResponse[i])
                    {
                        // A frame is the marker followed by 18 bytes. The validity flag is at +1,
                        // magnetometer X, Y and Z are high-low pairs at +2..+7, and the
                        // magnetometer status is at +8. Accelerometer X, Y and Z pairs are at
                        // +9..+14, and four accelerometer status bytes are at +15..+18.
                        case 9:
                            // Needs i + 18 to be a valid index, so 19 bytes from the marker must
                            // be present. For a 64-byte buffer, a marker at 45 passes (63 < 64),
                            // while one at 46 fails and is stepped over one byte at a time until
                            // the loop ends.
                            if (i + 0x12 < v_abyResponse.Length)
                            {
                                // Only validity flags 1, 2 and 3 make this a frame. Any other
                                // value means the marker byte was ordinary data, so the scan moves
                                // on by one byte.
                                if (v_abyResponse[i + 1] == 3 ||
                                    v_abyResponse[i + 1] == 1 ||
                                    v_abyResponse[i + 1] == 2)
                                {
                                    // A well-formed frame is stored only while the
                                    // accelerometer/magnetometer read command is pending;
                                    // otherwise it is dropped. Either way, the scan then jumps 17
                                    // bytes past the marker instead of one, so bytes +1 to +16 of
                                    // the frame are not retested as markers.
                                    if (S_BMM050GetACCXYZ.b_CommandSent)
                                    {
                                        // The raw flag is stored with the combined sample. Below,
                                        // 1 routes to the accelerometer buffer only, 2 to the
                                        // magnetometer buffer only, and 3 to both.
                                        loc_tsSample_str.v_ValidityFlag_u8r = v_abyResponse[i + 1];

                                        // High byte first: it is shifted left by 8 and ORed with
                                        // the low byte, and the int result is cast to short so bit
                                        // 15 becomes the sign. Example: bytes 0xFF and 0x38 give
                                        // 0xFF38, which reads as -200.
                                        loc_tsSample_str.v_Magx_S16r = (short)(v_abyResponse[i + 2] << 8 | (v_abyResponse[i + 3]));
                                        loc_tsSample_str.v_Magy_S16r = (short)(v_abyResponse[i + 4] << 8 | (v_abyResponse[i + 5]));
                                        loc_tsSample_str.v_Magz_S16r = (short)(v_abyResponse[i + 6] << 8 | (v_abyResponse[i + 7]));
                                        loc_tsSample_str.v_IntMagcStatus_u8r = v_abyResponse[i + 8];
                                        // Accelerometer axes use the same high-then-low pairing,
                                        // starting right after the magnetometer status byte at +8.
                                        loc_tsSample_str.v_ACCX_S16r = (short)(v_abyResponse[i + 9] << 8 | (v_abyResponse[i + 0x0A]));
                                        loc_tsSample_str.v_ACCY_S16r = (short)(v_abyResponse[i + 0x0B] << 8 | v_abyResponse[i + 0x0C]);
                                        loc_tsSample_str.v_ACCZ_S16r = (short)(v_abyResponse[i + 0x0D] << 8 | (v_abyResponse[i + 0x0E]));
                                        // These four status bytes end the frame; +0x12 is the
                                        // highest index the length check above guarantees.
                                        loc_tsSample_str.v_IntAccStatus1_u8r = v_abyResponse[i + 0x0F];
                                        loc_tsSample_str.v_IntAccStatus2_u8r = v_abyResponse[i + 0x10];
                                        loc_tsSample_str.v_IntAccStatus3_u8r = v_abyResponse[i + 0x11];
                                        loc_tsSample_str.v_IntAccStatus4_u8r = v_abyResponse[i + 0x12];

                                        // With flag 3, both this block and the magnetometer block
                                        // below run, so one frame writes to all three ring
                                        // buffers.
                                        if (v_abyResponse[i + 1] == 3 || v_abyResponse[i + 1] == 1)
                                        {
                                            locAcctsample_str.v_ACCXSample_S16r = loc_tsSample_str.v_ACCX_S16r;
                                            locAcctsample_str.v_ACCYSample_S16r = loc_tsSample_str.v_ACCY_S16r;
                                            locAcctsample_str.v_ACCZSample_S16r = loc_tsSample_str.v_ACCZ_S16r;
                                            locAcctsample_str.v_IntAccStatus1Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus1_u8r;
                                            locAcctsample_str.v_IntAccStatus2Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus2_u8r;
                                            locAcctsample_str.v_IntAccStatus3Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus3_u8r;
                                            locAcctsample_str.v_IntAccStatus4Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus4_u8r;

                                            //Write to Ring Buffer for Form handling
                                            objAccRingBuffer.M_WriteOneSample(locAcctsample_str);
                                            // When the call ends, Accdata holds the axes of the
                                            // last frame in the buffer whose flag was 1 or 3.
                                            // Frames with flag 2 leave it unchanged.
                                            Accdata[0] = locAcctsample_str.v_ACCXSample_S16r;
                                            Accdata[1] = locAcctsample_str.v_ACCYSample_S16r;
                                            Accdata[2] = locAcctsample_str.v_ACCZSample_S16r;
                                        }
                                        // Flag 2 or 3 marks the magnetometer fields valid. With
                                        // flag 1, the magnetometer values still go into the
                                        // combined sample but not into the magnetometer buffer.
                                        if (v_abyResponse[i + 1] == 3 || v_abyResponse[i + 1] == 2)
                                        {
                                            loc_Magtsample_str.v_MagxSample_S16r = loc_tsSample_str.v_Magx_S16r;
                                            loc_Magtsample_str.v_MagySample_S16r = loc_tsSample_str.v_Magy_S16r;
                                            loc_Magtsample_str.v_MagzSample_S16r = loc_tsSample_str.v_Magz_S16r;
                                            loc_Magtsample_str.v_IntMagcStatusSample_u8r =
                                                loc_tsSample_str.v_IntMagcStatus_u8r;

                                            //Write to Ring Buffer for Form handling
                                            objMagRingBuffer.M_WriteOneSample(loc_Magtsample_str);
                                            // Same rule as Accdata: Magdata ends the call holding
                                            // the last frame whose flag was 2 or 3.
                                            Magdata[0] = loc_Magtsample_str.v_MagxSample_S16r;
                                            Magdata[1] = loc_Magtsample_str.v_MagySample_S16r;
                                            Magdata[2] = loc_Magtsample_str.v_MagzSample_S16r;
                                        }
                                        //Write to Ring Buffer for Form handling
                                        objRingBuffer.M_WriteOneSample(loc_tsSample_str);

                                        // The combined sample is written for every accepted frame
                                        // whatever its flag, and any accepted frame marks the
                                        // connection as alive. This method sets the status but
                                        // never clears it.
                                        CProtocol.b_ConnectedStatus = true;
                                    }
                                    //Skip the packet
                                    i = i + 17;
                                }
                                else
                                {
                                    // Invalid flag: the marker byte was data, so advance by one.
                                    i++;
                                }
                            }
                            else
                            {
                                // Too few bytes remain for a full frame from this marker; step one
                                // byte and keep scanning to the end.
                                i++;
                            }

                            break;

                        // These four markers use exactly the same frame layout and checks as
                        // marker 9 above. Any change to the frame format has to be made in both
                        // branches.
                        case 14:
                        case 18:
                        case 46:
                        case 78:
                            // Same 19-byte requirement as the marker 9 branch.
                            if (i + 0x12 < v_abyResponse.Length)
                            {
                                if (v_abyResponse[i + 1] == 3 ||
                                    v_abyResponse[i + 1] == 1 ||
                                    v_abyResponse[i + 1] == 2)
                                {
                                    // Same pending-command gate and 17-byte skip as the marker 9
                                    // branch.
                                    if (S_BMM050GetACCXYZ.b_CommandSent)
                                    {
                                        loc_tsSample_str.v_ValidityFlag_u8r = v_abyResponse[i + 1];

                                        loc_tsSample_str.v_Magx_S16r = (short)(v_abyResponse[i + 2] << 8 | (v_abyResponse[i + 3]));
                                        loc_tsSample_str.v_Magy_S16r = (short)(v_abyResponse[i + 4] << 8 | (v_abyResponse[i + 5]));
                                        loc_tsSample_str.v_Magz_S16r = (short)(v_abyResponse[i + 6] << 8 | (v_abyResponse[i + 7]));
                                        loc_tsSample_str.v_IntMagcStatus_u8r = v_abyResponse[i + 8];
                                        loc_tsSample_str.v_ACCX_S16r = (short)(v_abyResponse[i + 9] << 8 | (v_abyResponse[i + 0x0A]));
                                        loc_tsSample_str.v_ACCY_S16r = (short)(v_abyResponse[i + 0x0B] << 8 | v_abyResponse[i + 0x0C]);
                                        loc_tsSample_str.v_ACCZ_S16r = (short)(v_abyResponse[i + 0x0D] << 8 | (v_abyResponse[i + 0x0E]));
                                        loc_tsSample_str.v_IntAccStatus1_u8r = v_abyResponse[i + 0x0F];
                                        loc_tsSample_str.v_IntAccStatus2_u8r = v_abyResponse[i + 0x10];
                                        loc_tsSample_str.v_IntAccStatus3_u8r = v_abyResponse[i + 0x11];
                                        loc_tsSample_str.v_IntAccStatus4_u8r = v_abyResponse[i + 0x12];

                                        // Same flag routing as above: 1 or 3 goes to the
                                        // accelerometer buffer, 2 or 3 to the magnetometer buffer.
                                        if (v_abyResponse[i + 1] == 3 || v_abyResponse[i + 1] == 1)
                                        {
                                            locAcctsample_str.v_ACCXSample_S16r = loc_tsSample_str.v_ACCX_S16r;
                                            locAcctsample_str.v_ACCYSample_S16r = loc_tsSample_str.v_ACCY_S16r;
                                            locAcctsample_str.v_ACCZSample_S16r = loc_tsSample_str.v_ACCZ_S16r;
                                            locAcctsample_str.v_IntAccStatus1Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus1_u8r;
                                            locAcctsample_str.v_IntAccStatus2Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus2_u8r;
                                            locAcctsample_str.v_IntAccStatus3Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus3_u8r;
                                            locAcctsample_str.v_IntAccStatus4Sample_u8r =
                                                loc_tsSample_str.v_IntAccStatus4_u8r;

                                            //Write to Ring Buffer for Form handling
                                            objAccRingBuffer.M_WriteOneSample(locAcctsample_str);
                                            Accdata[0] = locAcctsample_str.v_ACCXSample_S16r;
                                            Accdata[1] = locAcctsample_str.v_ACCYSample_S16r;
                                            Accdata[2] = locAcctsample_str.v_ACCZSample_S16r;
                                        }
                                        if (v_abyResponse[i + 1] == 3 || v_abyResponse[i + 1] == 2)
                                        {
                                            loc_Magtsample_str.v_MagxSample_S16r = loc_tsSample_str.v_Magx_S16r;
                                            loc_Magtsample_str.v_MagySample_S16r = loc_tsSample_str.v_Magy_S16r;
                                            loc_Magtsample_str.v_MagzSample_S16r = loc_tsSample_str.v_Magz_S16r;
                                            loc_Magtsample_str.v_IntMagcStatusSample_u8r =
                                                loc_tsSample_str.v_IntMagcStatus_u8r;

                                            //Write to Ring Buffer for Form handling
                                            objMagRingBuffer.M_WriteOneSample(loc_Magtsample_str);
                                            Magdata[0] = loc_Magtsample_str.v_MagxSample_S16r;
                                            Magdata[1] = loc_Magtsample_str.v_MagySample_S16r;
                                            Magdata[2] = loc_Magtsample_str.v_MagzSample_S16r;
                                        }
                                        //Write to Ring Buffer for Form handling
                                        objRingBuffer.M_WriteOneSample(loc_tsSample_str);

                                        CProtocol.b_ConnectedStatus = true;
                                    }
                                    //Skip the packet
                                    i = i + 17;
                                }
                                else
                                {
                                    i++;
                                }
                            }
                            else
                            {
                                i++;
                            }
                            break;

                        // A byte that is not a known marker is skipped by one, so leading noise or
                        // a partial frame does not stop the scan.
                        default:
                            i++;
                            break;
                    }
                }
            }

            /* parse Response*/

            string Temp;
            // The text pass runs whether or not streaming is on and whether or not binary frames
            // were found.
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // Reads exactly 63 bytes starting at index 2, so the buffer must be at least 65 bytes
            // long. A shorter array makes GetString throw, and nothing in this method catches
            // that. Bytes above 0x7F decode as '?', and zero bytes stay in the string as NUL
            // characters.
            Temp = encoding.GetString(v_abyResponse, 2, 63);

            // Every separator character splits the text. A reply such as BOARD_VDD(3300,1) becomes
            // the tokens BOARD, VDD, 3300 and 1, followed by whatever remains after the closing
            // parenthesis, so keywords and their values land in consecutive tokens.
            char[] delimiter = new char[] { '_', '(', ')', ',', ':' };

            // Split is called without options, so adjacent separators leave empty tokens. These
            // match no keyword and are stepped over.
            string[] splitRecieveStringArray = Temp.Split(delimiter);

            // Each handled reply below has its own try/catch, so a bad value abandons only that
            // reply. The finally block is empty, so an exception raised outside those catches
            // reaches the caller.
            try
            {
                // First Parameter is after the identifier
                int splitRecieveStringArrayIndex = 0;

                // The index moves only in the branches below, and every path through one iteration
                // moves it at least one step, so the loop always ends.
                while (splitRecieveStringArrayIndex < splitRecieveStringArray.Length)
                {
                    // The group keyword is found with Contains, so a token with extra characters
                    // around BOARD still opens this branch. The sub-keyword in the next token must
                    // match exactly.
                    if (splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("BOARD"))
                    {
                        splitRecieveStringArrayIndex++;
                        // A group keyword in the last token has nothing after it, so parsing
                        // stops.
                        if (splitRecieveStringArrayIndex >= splitRecieveStringArray.Length)
                            break;
                        // A reply is taken only while its command is pending. If the next token is
                        // neither VDD nor VDDIO with a pending command, the index stays on it and
                        // the next iteration tests that token as a group keyword.
                        if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "VDD") &&
                            (s_BoardGetVDD.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // Both values are decimal. Tokens 3300 and 1 give V_Vdd_short =
                                // 3300 and V_VddState_byte = 1. A value that does not fit ushort
                                // or byte, or a missing token, throws and is swallowed, and the
                                // command stays pending.
                                V_Vdd_short = Convert.ToUInt16(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 10);
                                splitRecieveStringArrayIndex++;
                                V_VddState_byte = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 10);
                                splitRecieveStringArrayIndex++;
                                // Clearing the pending flag and both timeout fields marks the
                                // command as answered. This happens only after both values parse,
                                // so a partly parsed reply keeps the command open even though
                                // V_Vdd_short may already hold the new value.
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "VDDIO") &&
                                 (s_BoardGetVDDIO.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // Same decimal pair and acceptance rule as VDD, stored in the
                                // VDDIO fields.
                                V_VddIO_short = Convert.ToUInt16(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 10);
                                splitRecieveStringArrayIndex++;
                                V_VddIOState_byte = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 10);
                                splitRecieveStringArrayIndex++;
                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("BMC050") ||
                             splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("ECOMPASS") ||
                             splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("BMA222") ||
                             splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("BMA250") ||
                             splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("BMA020") ||
                             splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("SMB380") ||
                             splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("BMA220") ||
                             splitRecieveStringArray[splitRecieveStringArrayIndex].Contains("BMA255"))
                    {
                        // Any of these chip names inside the token opens the sensor reply branch.
                        // Every sub-keyword below is accepted after any of the names, so a REG
                        // reply after BMA222 is handled the same as one after BMC050.
                        splitRecieveStringArrayIndex++;
                        // Same end-of-array guard as the board branch.
                        if (splitRecieveStringArrayIndex >= splitRecieveStringArray.Length)
                            break;
                        // An unmatched sub-keyword, or a matched one whose command is not pending,
                        // leaves the index on that token, which is then retested as a group
                        // keyword.
                        if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "REG") &&
                            (S_BMM050GetREGCommand.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // Register address and value are both hex. Tokens 1A and 3F give
                                // BMM050RegAddress = 26 and BMM050RegData = 63. A value above FF
                                // overflows byte, and the reply is ignored.
                                BMM050RegAddress = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                BMM050RegData = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetREGCommand.b_CommandSent = false;
                                S_BMM050GetREGCommand.V_TimeOutCounter_byte = 0;
                                S_BMM050GetREGCommand.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "RANGE")) && (S_BMM050GetRange.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // RANGE is answered here when the magnetometer range request is
                                // pending. If both range requests are pending, this branch wins:
                                // the value goes to STRange and only S_BMM050GetRange is cleared,
                                // so the accelerometer request waits for a later RANGE reply.
                                STRange = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetRange.b_CommandSent = false;
                                S_BMM050GetRange.V_TimeOutCounter_byte = 0;
                                S_BMM050GetRange.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "RANGE") &&
                                 (S_BMM050GetAccRange.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // Reached only when S_BMM050GetRange is not pending. Both range
                                // requests write STRange, so the field holds whichever range was
                                // answered last.
                                STRange = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetAccRange.b_CommandSent = false;
                                S_BMM050GetAccRange.V_TimeOutCounter_byte = 0;
                                S_BMM050GetAccRange.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "ACCELCHIPID") &&
                                 (S_BMM050GetAccelChipID.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // Unlike its neighbours, the accelerometer chip ID is parsed as
                                // decimal, and a parse failure is shown to the user instead of
                                // being ignored.
                                STAccelChipID = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim());
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetAccelChipID.b_CommandSent = false;
                                S_BMM050GetAccelChipID.V_TimeOutCounter_byte = 0;
                                S_BMM050GetAccelChipID.b_TimeOut = false;
                            }
                            catch (Exception exc)
                            {
                                // The dialog blocks the calling thread until dismissed. The
                                // pending flag is not cleared, so the request stays open.
                                MessageBox.Show(exc.Message);
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "MAGCHIPID") &&
                                 (S_BMM050GetMagChipID.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // The magnetometer chip ID is read as hex, unlike the
                                // accelerometer ID above: the token 32 gives 0x32 = 50 here but 32
                                // there.
                                STMagChipID = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetMagChipID.b_CommandSent = false;
                                S_BMM050GetMagChipID.V_TimeOutCounter_byte = 0;
                                S_BMM050GetMagChipID.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "FORCE") &&
                                 (S_BMM050GetForce.b_CommandSent == true))
                        {
                            // The FORCE value is a single token of hex digits, two per byte.
                            splitRecieveStringArrayIndex++;
                            int i1;

                            i1 = 0;

                            try
                            {
                                // Eleven bytes are read from character pairs 0-1, 2-3, up to
                                // 20-21, so the token needs at least 22 characters. For a token
                                // starting 0A1B, ForceMeasurement[0] = 10 and [1] = 27. A shorter
                                // token makes Substring throw partway, leaving the bytes already
                                // written in ForceMeasurement and the request still pending.
                                while (i1 < 11)
                                {
                                    ForceMeasurement[i1] =
                                        Convert.ToByte(
                                            splitRecieveStringArray[splitRecieveStringArrayIndex].Substring(i1*2, 2).Trim(),
                                            16);
                                    i1++;
                                }

                                // The index moves past the value token only after all eleven bytes
                                // parse.
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetForce.b_CommandSent = false;
                                S_BMM050GetForce.V_TimeOutCounter_byte = 0;
                                S_BMM050GetForce.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "DATARATE") &&
                                 (S_BMM050GetBandWidth.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // DATARATE fills STMagBandWidth, read as hex.
                                STMagBandWidth = Convert.ToByte(
                                    splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetBandWidth.b_CommandSent = false;
                                S_BMM050GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMM050GetBandWidth.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "AccelMode") &&
                                 (S_BMA250GetAccelMode.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // The keyword AccelMode is compared exactly, mixed case included,
                                // so an all-capitals token would not match.
                                AccelMode = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMA250GetAccelMode.b_CommandSent = false;
                                S_BMA250GetAccelMode.V_TimeOutCounter_byte = 0;
                                S_BMA250GetAccelMode.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "BW") &&
                                 (S_BMA250GetBandWidth.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // BW fills Accelbandwidth, read as hex.
                                Accelbandwidth = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMA250GetBandWidth.b_CommandSent = false;
                                S_BMA250GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMA250GetBandWidth.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "MODESELECTION")) &&
                                 (S_BMC050GetModeSelection.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // MODESELECTION fills STModeSelection, read as hex.
                                STModeSelection = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMC050GetModeSelection.b_CommandSent = false;
                                S_BMC050GetModeSelection.V_TimeOutCounter_byte = 0;
                                S_BMC050GetModeSelection.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "XYREPETITION")) &&
                                 (S_BMM050GetXYRepetition.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // Repetition counts are decimal, not hex: the token 9 gives 9, and
                                // any value above 255 overflows and is ignored.
                                STMagXYRepeat = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim());
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetXYRepetition.b_CommandSent = false;
                                S_BMM050GetXYRepetition.V_TimeOutCounter_byte = 0;
                                S_BMM050GetXYRepetition.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }

                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "ZREPETITION")) &&
                                 (S_BMM050GetZRepetition.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // Z repetition uses the same decimal byte parse as XY.
                                STMagZRepeat = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim());
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetZRepetition.b_CommandSent = false;
                                S_BMM050GetZRepetition.V_TimeOutCounter_byte = 0;
                                S_BMM050GetZRepetition.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "THRESHOLD")) &&
                                 (S_BMM050GetTH.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // The first value selects which threshold the second one sets: 1
                                // writes STMagLowTh and 0 writes STMagHighTh. The second value is
                                // a decimal signed byte from -128 to 127, so THRESHOLD(1,-20) sets
                                // STMagLowTh to -20.
                                if (Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim()) == 1)
                                {
                                    STMagLowTh = Convert.ToSByte(splitRecieveStringArray[splitRecieveStringArrayIndex + 1].Trim());
                                }
                                else if (Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim()) == 0)
                                {
                                    STMagHighTh = Convert.ToSByte(splitRecieveStringArray[splitRecieveStringArrayIndex + 1].Trim());
                                }

                                // Only the selector token is stepped over here. The value token is
                                // visited as an ordinary token on the next iteration and skipped.
                                // A selector other than 0 or 1 sets neither threshold but still
                                // clears the pending flag.
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetTH.b_CommandSent = false;
                                S_BMM050GetTH.V_TimeOutCounter_byte = 0;
                                S_BMM050GetTH.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "MODE")) &&
                                 (S_BMM050GetMode.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // MODE fills STMode as hex. It must equal MODE exactly, so
                                // MODESELECTION is handled only by its own branch above.
                                STMode = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetMode.b_CommandSent = false;
                                S_BMM050GetMode.V_TimeOutCounter_byte = 0;
                                S_BMM050GetMode.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "SELFTEST")) &&
                                 (s_BMM050GetSelfTest0.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // SELFTEST gives a single hex byte in ST0result. ADVSELFTEST is a
                                // separate exact keyword and never reaches this branch.
                                ST0result = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                s_BMM050GetSelfTest0.b_CommandSent = false;
                                s_BMM050GetSelfTest0.V_TimeOutCounter_byte = 0;
                                s_BMM050GetSelfTest0.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if (((splitRecieveStringArray[splitRecieveStringArrayIndex] == "ADVSELFTEST")) &&
                                 (s_BMM050GetSelfTest1.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            try
                            {
                                // The advanced self-test result is a signed 16-bit hex value of up
                                // to four digits. Values 8000 to FFFF come out negative in two's
                                // complement, so FFF6 gives -10.
                                ST1result = Convert.ToInt16(splitRecieveStringArray[splitRecieveStringArrayIndex].Trim(), 16);
                                splitRecieveStringArrayIndex++;
                                s_BMM050GetSelfTest1.b_CommandSent = false;
                                s_BMM050GetSelfTest1.V_TimeOutCounter_byte = 0;
                                s_BMM050GetSelfTest1.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "IMAGE") &&
                                 (S_BMM050GetIMAGECommand.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            int i2;

                            i2 = 0;

                            try
                            {
                                // IMAGE carries 69 bytes as 138 hex characters in one token,
                                // decoded pair by pair into BMM050Image. The exact comparison
                                // keeps IMAGE1, IMAGE2 and IMAGE3 out of this branch.
                                while (i2 < 69)
                                {
                                    BMM050Image[i2] = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Substring(i2*2, 2).Trim(), 16);
                                    i2++;
                                }
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetIMAGECommand.b_CommandSent = false;
                                S_BMM050GetIMAGECommand.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGECommand.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "IMAGE1") &&
                                 (S_BMM050GetIMAGE1Command.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            int i3;

                            i3 = 0;

                            try
                            {
                                // IMAGE1 carries 18 bytes as 36 hex characters. A short token
                                // fails partway as described for FORCE, keeping the bytes already
                                // written.
                                while (i3 < 18)
                                {
                                    BMM050Image1[i3] = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Substring(i3*2, 2).Trim(), 16);
                                    i3++;
                                }
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetIMAGE1Command.b_CommandSent = false;
                                S_BMM050GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGE1Command.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "IMAGE2") &&
                                 (S_BMM050GetIMAGE2Command.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            int i4;

                            i4 = 0;

                            try
                            {
                                // Same 18-byte decode as IMAGE1, into BMM050Image2.
                                while (i4 < 18)
                                {
                                    BMM050Image2[i4] = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Substring(i4*2, 2).Trim(), 16);
                                    i4++;
                                }
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetIMAGE2Command.b_CommandSent = false;
                                S_BMM050GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGE2Command.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                        else if ((splitRecieveStringArray[splitRecieveStringArrayIndex] == "IMAGE3") &&
                                 (S_BMM050GetIMAGE3Command.b_CommandSent == true))
                        {
                            splitRecieveStringArrayIndex++;
                            int i5;

                            i5 = 0;

                            try
                            {
                                // IMAGE3 is shorter: 14 bytes from 28 hex characters into
                                // BMM050Image3.
                                while (i5 < 14)
                                {
                                    BMM050Image3[i5] = Convert.ToByte(splitRecieveStringArray[splitRecieveStringArrayIndex].Substring(i5*2, 2).Trim(), 16);
                                    i5++;
                                }
                                splitRecieveStringArrayIndex++;
                                S_BMM050GetIMAGE3Command.b_CommandSent = false;
                                S_BMM050GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGE3Command.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        // Tokens that open no group are stepped over. This includes numbers left
                        // over from handled replies and empty tokens.
                        splitRecieveStringArrayIndex++;
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Consumes COM port bytes one at a time through e_CurrentState, decoding one sample frame
        /// per marker. The state, the byte counter and the partly built axis values are fields, so
        /// a frame cut off at the end of one buffer is finished by the next call. While
        /// S_BMM050GetACCXYZ.b_CommandSent is false, the bytes are dropped and the state is left as
        /// it was.
        /// </summary>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // The BMC056 ID is compared through this local in every reset path below, while strSID
            // is read fresh at each comparison.
            string strCompSID = BMC056ID;

            if (S_BMM050GetACCXYZ.b_CommandSent)
            {
                int i;

                // Unlike the USB path, scanning starts at index 0.
                i = 0;

                // The index can step back once (see E_LookForAxis), so one byte may be handled by
                // two states in a row.
                while (i < v_abyResponse.Length)
                {
                    ts_BMM050Sample loc_tsSample_str;
                    ts_BMM050MagSamplePlotter loc_Magtsample_str;
                    ts_BMM050AccSamplePlotter locAcctsample_str;

                    // Each target state waits for the one marker byte that belongs to the selected
                    // sensor ID and discards every other byte. The marker values are the same ones
                    // the USB path accepts, but here only one of them is looked for at a time.
                    switch (e_CurrentState)
                    {
                        // Marker 14 is the target when strSID is BMC050EID, as the reset paths
                        // below show.
                        case te_StateMachine.E_LookForTargetBMC050E:
                            if (v_abyResponse[i] == 14)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;

                        // Marker 9 is the target when strSID is the string 9.
                        case te_StateMachine.E_LookForTarget:
                            if (v_abyResponse[i] == 9)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;

                        // Marker 46 belongs to BMC022EID.
                        case te_StateMachine.E_LookForTargetBMC022E:
                            if (v_abyResponse[i] == 46)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;

                        // Marker 18 belongs to BMC050ID.
                        case te_StateMachine.E_LookForTargetBMC:
                            if (v_abyResponse[i] == 18)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;

                        // Marker 78 belongs to the BMC056 ID.
                        case te_StateMachine.E_LookForTargetBMC056:
                            if (v_abyResponse[i] == 78)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;

                        // After a marker, the very next byte must be 3 to start a frame. Only 3 is
                        // accepted here, while the USB path also takes 1 and 2.
                        case te_StateMachine.E_LookForAxis:
                            if (v_abyResponse[i] == 3)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                V_iByteCount = 1;
                                // Stepping back makes the loop's i++ land on this same byte, which
                                // E_LookForData then stores as the validity flag at count 1. Every
                                // frame entered this way therefore has validity 3 and feeds both
                                // the accelerometer and magnetometer buffers.
                                i--;
                            }
                            else if (strSID == BMC050ID)
                            {
                                // Any other byte after the marker returns to the target search for
                                // the current strSID. If strSID matches none of the IDs, the state
                                // stays E_LookForAxis and keeps testing each byte for 3.
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC;
                            }
                            else if (strSID == BMC050EID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                            }
                            else if (strSID == BMC022EID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                            }
                            else if (strSID == strCompSID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                            }
                            else if (strSID == "9")
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;

                        // V_iByteCount numbers the bytes after the marker: 1 is the validity flag,
                        // 2 to 7 are the magnetometer pairs, 8 is the magnetometer status, 9 to 14
                        // are the accelerometer pairs, and 15 and 16 are two status bytes. A frame
                        // here is 17 bytes including the marker, and status fields 3 and 4 of the
                        // sample stay at their defaults.
                        case te_StateMachine.E_LookForData:
                            switch (V_iByteCount)
                            {
                                case 1:
                                    V_ValidityFlagCom_u8r = v_abyResponse[i];
                                    break;

                                case 2:
                                    // The high byte goes into the upper half now, and the next
                                    // count ORs in the low byte. Example: 0xFF here gives 0xFF00,
                                    // which as a short is -256.
                                    V_sMagX = (short)((short)(v_abyResponse[i]) << 8);
                                    break;

                                case 3:
                                    // Both sides are widened to ushort so the OR works on raw
                                    // bits, then the result is cast back: 0xFF00 with low byte
                                    // 0x38 gives 0xFF38, read as -200.
                                    V_sMagX = (short)((ushort)V_sMagX | (ushort)v_abyResponse[i]);
                                    break;

                                case 4:
                                    V_sMagY = (short)((short)(v_abyResponse[i]) << 8);
                                    break;

                                case 5:
                                    V_sMagY = (short)((ushort)V_sMagY | (ushort)v_abyResponse[i]);
                                    break;

                                case 6:
                                    V_sMagZ = (short)((short)(v_abyResponse[i]) << 8);
                                    break;

                                case 7:
                                    V_sMagZ =(short)((ushort) V_sMagZ | (ushort)v_abyResponse[i]);
                                    break;

                                case 8:
                                    // Count 8 is the single magnetometer status byte between the
                                    // two axis groups.
                                    V_byMagIntStatus = v_abyResponse[i];
                                    break;

                                case 9:
                                    // The accelerometer pairs follow the same high-then-low
                                    // assembly from count 9 to 14.
                                    V_sAccX = (short)((short)(v_abyResponse[i]) << 8);
                                    break;

                                case 10:
                                    V_sAccX = (short)((ushort)V_sAccX | (ushort)v_abyResponse[i]);
                                    break;

                                case 11:
                                    V_sAccY = (short)((short)(v_abyResponse[i]) << 8);
                                    break;

                                case 12:
                                    V_sAccY = (short)((ushort)V_sAccY | (ushort)v_abyResponse[i]);
                                    break;

                                case 13:
                                    V_sAccZ = (short)((short)(v_abyResponse[i]) << 8);
                                    break;

                                case 14:
                                    V_sAccZ = (short)((ushort)V_sAccZ | (ushort)v_abyResponse[i]);
                                    break;

                                case 15:
                                    V_byIntStatus1 = v_abyResponse[i];
                                    break;

                                case 16:
                                    V_byIntStatus2 = v_abyResponse[i];
                                    // The frame is complete at count 16. Here new objects are
                                    // created for each frame and filled from the field values
                                    // gathered over counts 1 to 16, possibly across several calls.
                                    loc_tsSample_str = new ts_BMM050Sample();
                                    loc_Magtsample_str = new ts_BMM050MagSamplePlotter();
                                    locAcctsample_str = new ts_BMM050AccSamplePlotter();
                                    loc_tsSample_str.v_ValidityFlag_u8r = V_ValidityFlagCom_u8r;
                                    loc_tsSample_str.v_ACCX_S16r = V_sAccX;
                                    loc_tsSample_str.v_ACCY_S16r = V_sAccY;
                                    loc_tsSample_str.v_ACCZ_S16r = V_sAccZ;
                                    loc_tsSample_str.v_Magx_S16r = V_sMagX;
                                    loc_tsSample_str.v_Magy_S16r = V_sMagY;
                                    loc_tsSample_str.v_Magz_S16r = V_sMagZ;
                                    loc_tsSample_str.v_IntMagcStatus_u8r = V_byMagIntStatus;
                                    loc_tsSample_str.v_IntAccStatus1_u8r = V_byIntStatus1;
                                    loc_tsSample_str.v_IntAccStatus2_u8r = V_byIntStatus2;

                                    // Same routing as the USB path: flag 1 or 3 goes to the
                                    // accelerometer buffer, 2 or 3 to the magnetometer buffer.
                                    // Frames entered through E_LookForAxis carry 3 and take both.
                                    if (loc_tsSample_str.v_ValidityFlag_u8r == 3 || loc_tsSample_str.v_ValidityFlag_u8r == 1)
                                    {
                                        locAcctsample_str.v_ACCXSample_S16r = loc_tsSample_str.v_ACCX_S16r;
                                        locAcctsample_str.v_ACCYSample_S16r = loc_tsSample_str.v_ACCY_S16r;
                                        locAcctsample_str.v_ACCZSample_S16r = loc_tsSample_str.v_ACCZ_S16r;
                                        locAcctsample_str.v_IntAccStatus1Sample_u8r = loc_tsSample_str.v_IntAccStatus1_u8r;
                                        locAcctsample_str.v_IntAccStatus2Sample_u8r = loc_tsSample_str.v_IntAccStatus2_u8r;

                                        //Write to Ring Buffer for Form handling
                                        objAccRingBuffer.M_WriteOneSample(locAcctsample_str);
                                        Accdata[0] = locAcctsample_str.v_ACCXSample_S16r;
                                        Accdata[1] = locAcctsample_str.v_ACCYSample_S16r;
                                        Accdata[2] = locAcctsample_str.v_ACCZSample_S16r;
                                    }
                                    if (loc_tsSample_str.v_ValidityFlag_u8r == 3 || loc_tsSample_str.v_ValidityFlag_u8r == 2)
                                    {
                                        loc_Magtsample_str.v_MagxSample_S16r = loc_tsSample_str.v_Magx_S16r;
                                        loc_Magtsample_str.v_MagySample_S16r = loc_tsSample_str.v_Magy_S16r;
                                        loc_Magtsample_str.v_MagzSample_S16r = loc_tsSample_str.v_Magz_S16r;
                                        loc_Magtsample_str.v_IntMagcStatusSample_u8r = loc_tsSample_str.v_IntMagcStatus_u8r;
                                        //Write to Ring Buffer for Form handling
                                        objMagRingBuffer.M_WriteOneSample(loc_Magtsample_str);
                                        Magdata[0] = loc_Magtsample_str.v_MagxSample_S16r;
                                        Magdata[1] = loc_Magtsample_str.v_MagySample_S16r;
                                        Magdata[2] = loc_Magtsample_str.v_MagzSample_S16r;
                                    }

                                    // The combined sample is written for every completed frame.
                                    objRingBuffer.M_WriteOneSample(loc_tsSample_str);

                                    // After each frame, the state returns to the marker search for
                                    // the current strSID, so the next frame must begin with a
                                    // fresh marker and axis byte.
                                    CProtocol.b_ConnectedStatus = true;

                                    // Test CBus only, reset state machine to find new SID on every frame
                                    if (strSID == BMC050ID || strSID == BMC050EID || strSID == BMC022EID)
                                    {
                                        // The chain of ifs ends on the right target: BMC050ID
                                        // gives E_LookForTargetBMC, and the later ifs override it
                                        // for BMC050EID and BMC022EID. If strSID matches none of
                                        // the IDs, the state stays E_LookForData and the following
                                        // bytes reach the default branch below.
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC;
                                    }

                                    if (strSID == BMC050EID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                                    }

                                    if (strSID == BMC022EID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                                    }

                                    // The else-if for 9 pairs only with the BMC056 check, so it is
                                    // tested whenever strSID is not the BMC056 ID.
                                    if (strSID == strCompSID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                                    }
                                    else if (strSID == "9")
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                    }
                                    break;

                                // Counts outside 1 to 16, such as 0 or 17 and above, mean no frame
                                // is in progress, so the state is reset by strSID without storing
                                // anything.
                                default:
                                    // Test CBus only, reset state machine to find new SID on every frame
                                    if (strSID == BMC050ID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC;
                                    }

                                    if (strSID == BMC050EID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                                    }

                                    if (strSID == BMC022EID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                                    }

                                    if (strSID == strCompSID)
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                                    }
                                    else if (strSID == "9")
                                    {
                                        e_CurrentState = te_StateMachine.E_LookForTarget;
                                    }

                                    break;
                            }
                            // Incremented after every data byte, including the one that completes
                            // the frame and those sent to the default branch.
                            V_iByteCount++;
                            break;

                        // Any state not listed above is mapped back to the target search for
                        // strSID. With no matching ID, the state stays as it is.
                        default:
                            // Test CBus only, reset state machine to find new SID on every frame
                            if (strSID == BMC050ID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC;
                            }
                            else if (strSID == BMC050EID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC050E;
                            }
                            else if (strSID == BMC022EID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC022E;
                            }
                            else if (strSID == strCompSID)
                            {
                                e_CurrentState = te_StateMachine.E_LookForTargetBMC056;
                            }
                            else if (strSID == "9")
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }

                            break;
                    }
                    // Runs once per iteration. Together with the step back in E_LookForAxis, this
                    // means the axis byte is read twice: once as the axis check and once as the
                    // validity flag.
                    i++;
                }
            }
        }
    }
}
