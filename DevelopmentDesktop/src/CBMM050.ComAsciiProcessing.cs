/*
 * Parses ASCII replies from the sensor board link into this sensor's fields. The reply is cut into
 * tokens, and a family token (BOARD, or one containing a sensor name) is followed by a command
 * token and its values. A command's values are taken only while the matching request object has
 * b_CommandSent set, so a reply is accepted only after that flag has been raised for its request.
 * On success the method clears that flag, zeroes V_TimeOutCounter_byte and clears b_TimeOut. A
 * reply whose values fail to parse leaves all three untouched.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {

        #region RdS ASCII DATA

        /// <summary>
        /// Walks the token list once, moving the index by hand, so one string can hold several
        /// replies and the scan carries on looking for the next family token after each one.
        /// Example: "BOARD_VDD(3300,1)" splits into BOARD, VDD, 3300, 1 and a trailing empty
        /// string. With s_BoardGetVDD pending, this sets V_Vdd_short to 3300 and V_VddState_byte to
        /// 1.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
             
                // Every separator becomes a token break, so values cannot contain these
                // characters. Adjacent separators such as ")," yield empty tokens, which the else
                // branch skips.
                char[] splitCharacters = { '_', '(', ')', ',',':' };
                string[] result = v_abyResponse.Split(splitCharacters);

                // The loop header has no increment because every branch advances i at least once,
                // so the loop always ends. A branch that stops partway leaves i on a token that
                // the next pass examines again from the top.
                for (int i = 0; i < result.Length; )
                {
                    
                     // Uses Contains rather than equality, so any token holding BOARD starts a
                     // board reply.
                     if(result[i].Contains("BOARD"))
                     {

                        // If the family token is the last one, there is nothing more to read and
                        // the loop ends.
                        i++;
                        if (i >= result.Length) break;

                        // Only a pending VDD request is served. Otherwise i stays on the
                        // sub-token, and the next pass sends it to the else branch.
                        if(result[i] == "VDD" && s_BoardGetVDD.b_CommandSent)
                        {
                            i++;
                            // Both values are decimal. If either is missing or out of range (for
                            // example "70000" for the ushort), the exception is swallowed and the
                            // request stays pending. V_Vdd_short may already hold the new value
                            // when the second parse fails.
                            try
                            {
                            
                                //0
                                V_Vdd_short = Convert.ToUInt16(result[i].Trim(), 10);
                                i++;
                                // 1
                                 V_VddState_byte = Convert.ToByte(result[i].Trim(), 10);

                                // Steps past the state token so the next pass starts on whatever
                                // follows this reply.
                                i++;

                                // These three resets run only after both values have parsed.
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;

                            }
                            catch { }
                        }
                        else if (result[i] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent)
                        {
                            // Same layout as VDD: a decimal ushort supply value and then a decimal
                            // byte state, stored in the IO fields and cleared on s_BoardGetVDDIO.
                            i++;
                            try
                            {

                                //0
                                V_VddIO_short = Convert.ToUInt16(result[i].Trim(), 10);
                                i++;
                                // 1
                                V_VddIOState_byte = Convert.ToByte(result[i].Trim(), 10);

                                i++;

                                s_BoardGetVDDIO.b_CommandSent = false;
                                s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDDIO.b_TimeOut = false;

                            }
                            catch { }
                        }

                        

                     }
                     else if(result[i].Contains("BMC050") || result[i].Contains("ECOMPASS") || result[i].Contains("BMA222") || result[i].Contains("BMA250") || result[i].Contains("BMA020") || result[i].Contains("SMB380") || result[i].Contains("BMA220") ||result[i].Contains("BMC050E") ||result[i].Contains("BMC022E") || result[i].Contains("BMC056"))
                     {
                        // The sensor list is matched with Contains, so a token such as BMC050E
                        // already matches through BMC050. After stepping to the command token, a
                        // branch is selected only by an exact, case-sensitive match together with
                        // the pending flag of that request. Any other command token is left at i
                        // for the next pass.
                        i++;
                        if (i >= result.Length) break;

                        #region Reg [REG] SubDrv->RegR
                        // Register replies carry two hex values. Example: "BMC050_REG(40,32)"
                        // gives BMM050RegAddress 0x40 (64) and BMM050RegData 0x32 (50).
                        if (result[i] == "REG" && S_BMM050GetREGCommand.b_CommandSent)
                        {
                            i++;
                            try
                            {
                            
                                //[0] Register address
                                BMM050RegAddress = Convert.ToByte(result[i].Trim(), 16);
                                i++;

                                // [1] Register data
                                 BMM050RegData = Convert.ToByte(result[i].Trim(), 16);

                                // i is not moved past the data token here. The next pass looks at
                                // that token, and unless it happens to contain a family name or
                                // BOARD, the else branch skips it.
                                S_BMM050GetREGCommand.b_CommandSent = false;
                                S_BMM050GetREGCommand.V_TimeOutCounter_byte = 0;
                                S_BMM050GetREGCommand.b_TimeOut = false;
                            
                            }

                            catch { }
                        }
                        #endregion

                        #region RANGE [RANGE] RdS->SubDrv
                        else if (result[i] == "RANGE" && S_BMM050GetAccRange.b_CommandSent)
                        {
                            // Shares the RANGE keyword with the next branch, and both write
                            // STRange. This branch is tested first, so when both the accelerometer
                            // request and the plain range request are pending, the accelerometer
                            // request is the one cleared.
                            i++;
                            try
                            {
                                STRange = Convert.ToByte(result[i].Trim(), 16);

                                i++;








                                S_BMM050GetAccRange.b_CommandSent = false;
                                S_BMM050GetAccRange.V_TimeOutCounter_byte = 0;
                                S_BMM050GetAccRange.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region RANGE [RANGE] RdS->SubDrv
                        else if (result[i] == "RANGE" && S_BMM050GetRange.b_CommandSent)
                        {
                            // Reached only when the accelerometer range request is not pending,
                            // and parses the same single hex byte.
                            i++;
                            try
                            {
                                STRange = Convert.ToByte(result[i].Trim(), 16);

                                i++;








                                S_BMM050GetRange.b_CommandSent = false;
                                S_BMM050GetRange.V_TimeOutCounter_byte = 0;
                                S_BMM050GetRange.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region CHIPID [ACCELCHIPID] RdS->SubDrv
                        else if (result[i] == "ACCELCHIPID" && S_BMM050GetAccelChipID.b_CommandSent)//AMM006
                        {
                            i++;
                            try
                            {
                                // No base is given here, so the chip id is read as decimal. "250"
                                // becomes 250, while a hex form such as "FA" throws and leaves the
                                // request pending.
                                STAccelChipID = Convert.ToByte(result[i].Trim());

                                i++;


                                S_BMM050GetAccelChipID.b_CommandSent = false;
                                S_BMM050GetAccelChipID.V_TimeOutCounter_byte = 0;
                                S_BMM050GetAccelChipID.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [MAGCHIPID] RdS->SubDrv
                        else if (result[i] == "MAGCHIPID" && S_BMM050GetMagChipID.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // Unlike the accelerometer id, the magnetometer id is parsed as
                                // hex.
                                STMagChipID = Convert.ToByte(result[i].Trim(), 16);

                                i++;








                                S_BMM050GetMagChipID.b_CommandSent = false;
                                S_BMM050GetMagChipID.V_TimeOutCounter_byte = 0;
                                S_BMM050GetMagChipID.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [FORCE] RdS->SubDrv
                        else if (result[i] == "FORCE" && S_BMM050GetForce.b_CommandSent)
                        {
                            i++;
                            int index;
                            try
                            {
                                // The force reply is one unbroken hex string of 17 two-character
                                // bytes, so it needs at least 34 characters. A shorter token
                                // throws from Substring partway through, leaving the earlier
                                // ForceMeasurement entries already overwritten and the request
                                // still pending.
                                for (index = 0; index < 17; index++)
                                {
                                    // Byte index reads characters 2*index and 2*index+1. For
                                    // "0A1B...", index 0 gives 0x0A (10) and index 1 gives 0x1B
                                    // (27). Characters past the 34th are ignored.
                                    ForceMeasurement[index] = Convert.ToByte(result[i].Substring(index * 2, 2).Trim(), 16);
                                }
                                i++;

                                S_BMM050GetForce.b_CommandSent = false;
                                S_BMM050GetForce.V_TimeOutCounter_byte = 0;
                                S_BMM050GetForce.b_TimeOut = false;
                            }
                            catch { }
                        }




                        #endregion
                        #region [DATARATE] RdS->SubDrv
                        else if (result[i] == "DATARATE" && S_BMM050GetBandWidth.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // The DATARATE reply is stored as the magnetometer bandwidth byte,
                                // parsed as hex.
                                STMagBandWidth = Convert.ToByte(result[i].Trim(), 16);

                                i++;


                                S_BMM050GetBandWidth.b_CommandSent = false;
                                S_BMM050GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMM050GetBandWidth.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [AccelMode] RdS->SubDrv
                        else if (result[i] == "AccelMode" && S_BMA250GetAccelMode.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // The command token must be exactly "AccelMode" in mixed case,
                                // unlike the upper-case keywords around it.
                                AccelMode = Convert.ToByte(result[i].Trim(), 16);

                                i++;


                                S_BMA250GetAccelMode.b_CommandSent = false;
                                S_BMA250GetAccelMode.V_TimeOutCounter_byte = 0;
                                S_BMA250GetAccelMode.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [BW] RdS->SubDrv
                        else if (result[i] == "BW" && S_BMA250GetBandWidth.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // BW sets the accelerometer bandwidth from a single hex byte.
                                Accelbandwidth = Convert.ToByte(result[i].Trim(), 16);

                                i++;


                                S_BMA250GetBandWidth.b_CommandSent = false;
                                S_BMA250GetBandWidth.V_TimeOutCounter_byte = 0;
                                S_BMA250GetBandWidth.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [MODESELECTION] RdS->SubDrv
                        else if (result[i] == "MODESELECTION" && S_BMC050GetModeSelection.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // Mode selection is one hex byte stored in STModeSelection.
                                STModeSelection = Convert.ToByte(result[i].Trim(), 16);

                                i++;


                                S_BMC050GetModeSelection.b_CommandSent = false;
                                S_BMC050GetModeSelection.V_TimeOutCounter_byte = 0;
                                S_BMC050GetModeSelection.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [XYREPETITION] RdS->SubDrv
                        else if (result[i] == "XYREPETITION" && S_BMM050GetXYRepetition.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // The XY and Z repetition replies each carry one hex byte.
                                STMagXYRepeat = Convert.ToByte(result[i].Trim(), 16);

                                i++;


                                S_BMM050GetXYRepetition.b_CommandSent = false;
                                S_BMM050GetXYRepetition.V_TimeOutCounter_byte = 0;
                                S_BMM050GetXYRepetition.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [ZREPETITION] RdS->SubDrv
                        else if (result[i] == "ZREPETITION" && S_BMM050GetZRepetition.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                STMagZRepeat = Convert.ToByte(result[i].Trim(), 16);

                                i++;


                                S_BMM050GetZRepetition.b_CommandSent = false;
                                S_BMM050GetZRepetition.V_TimeOutCounter_byte = 0;
                                S_BMM050GetZRepetition.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [THRESHOLD] RdS->SubDrv //AMM006
                        else if (result[i] == "THRESHOLD" && S_BMM050GetTH.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // The first value is a decimal selector and the second a hex
                                // threshold. Selector 1 fills STMagLowTh and selector 0 fills
                                // STMagHighTh. A selector such as 2 changes no threshold, yet the
                                // request is still cleared below. A selector too large for a byte,
                                // such as 300, throws and keeps the request pending.
                                if (Convert.ToByte(result[i].Trim()) == 1)
                                {
                                    // ToInt16 with base 16 reads the value as a 16-bit two's
                                    // complement pattern, so "FFF0" gives -16 and "0064" gives
                                    // 100.
                                    STMagLowTh = Convert.ToInt16(result[i+1].Trim(),16);
                                }
                                else if (Convert.ToInt16(result[i].Trim()) == 0)
                                {
                                    STMagHighTh = Convert.ToInt16(result[i + 1].Trim(),16);
                                }
                                
                                // Advances only past the selector. The threshold token is then
                                // examined again by the next pass and normally falls to the else
                                // branch.
                                i++;


                                S_BMM050GetTH.b_CommandSent = false;
                                S_BMM050GetTH.V_TimeOutCounter_byte = 0;
                                S_BMM050GetTH.b_TimeOut = false;
                            }
                            catch (Exception) { }
                        }//AMM006
                        #endregion
                        #region [MODE] RdS->SubDrv
                        else if (result[i] == "MODE" && S_BMM050GetMode.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // MODE stores one hex byte in STMode.
                                STMode = Convert.ToByte(result[i].Trim(), 16);

                                i++;


                                S_BMM050GetMode.b_CommandSent = false;
                                S_BMM050GetMode.V_TimeOutCounter_byte = 0;
                                S_BMM050GetMode.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [SELFTEST] RdS->SubDrv
                        else if (result[i] == "SELFTEST" && s_BMM050GetSelfTest0.b_CommandSent)
                        {
                            i++;

                            try
                            {
                                // The basic self-test result is one hex byte.
                                ST0result = Convert.ToByte(result[i].Trim(), 16);
                                i++;

                                s_BMM050GetSelfTest0.b_CommandSent = false;
                                s_BMM050GetSelfTest0.V_TimeOutCounter_byte = 0;
                                s_BMM050GetSelfTest0.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region [ADVSELFTEST] RdS->SubDrv
                        else if (result[i] == "ADVSELFTEST" && s_BMM050GetSelfTest1.b_CommandSent)
                        {
                            i++;
                            try
                            {
                                // The advanced self-test result is a 16-bit hex value. Because it
                                // is read through ToInt16, values from 8000 to FFFF come out
                                // negative.
                                ST1result =Convert.ToInt16(result[i].Trim(), 16);
                                i++;

                                s_BMM050GetSelfTest1.b_CommandSent = false;
                                s_BMM050GetSelfTest1.V_TimeOutCounter_byte = 0;
                                s_BMM050GetSelfTest1.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region logo [IMAGE] RdS->SubDrv
                        else if (result[i] == "IMAGE" && S_BMM050GetIMAGECommand.b_CommandSent)
                        {
                            i++;
                            int index;
                            try
                            {
                                // IMAGE needs 138 hex characters for its 69 bytes, decoded pair by
                                // pair as in the FORCE branch. A short token leaves BMM050Image
                                // partly updated and the request pending.
                                for (index = 0; index < 69; index++)
                                {
                                    BMM050Image[index] = Convert.ToByte(result[i].Substring(index * 2, 2).Trim(), 16);
                                }
                                i++;

                                S_BMM050GetIMAGECommand.b_CommandSent = false;
                                S_BMM050GetIMAGECommand.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGECommand.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region logo_1 [IMAGE1] RdS->SubDrv
                        else if (result[i] == "IMAGE1" && S_BMM050GetIMAGE1Command.b_CommandSent)
                        {
                            i++;
                            int index;
                            try
                            {
                                // IMAGE1 carries 18 bytes, which is 36 hex characters.
                                for (index = 0; index < 18; index++)
                                {
                                    BMM050Image1[index] = Convert.ToByte(result[i].Substring(index * 2, 2).Trim(), 16);
                                }
                                i++;

                                S_BMM050GetIMAGE1Command.b_CommandSent = false;
                                S_BMM050GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGE1Command.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region logo_2 [IMAGE2] RdS->SubDrv
                        else if (result[i] == "IMAGE2" && S_BMM050GetIMAGE2Command.b_CommandSent)
                        {
                            i++;
                            int index;
                            try
                            {
                                // IMAGE2 also carries 18 bytes from 36 hex characters.
                                for (index = 0; index < 18; index++)
                                {
                                    BMM050Image2[index] = Convert.ToByte(result[i].Substring(index * 2, 2).Trim(), 16);
                                }
                                i++;

                                S_BMM050GetIMAGE2Command.b_CommandSent = false;
                                S_BMM050GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGE2Command.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                        #region logo_3 [IMAGE3] RdS->SubDrv
                        else if (result[i] == "IMAGE3" && S_BMM050GetIMAGE3Command.b_CommandSent)
                        {
                            i++;
                            int index;
                            try
                            {
                                // IMAGE3 carries 14 bytes from 28 hex characters.
                                for (index = 0; index < 14; index++)
                                {
                                    BMM050Image3[index] = Convert.ToByte(result[i].Substring(index * 2, 2).Trim(), 16);
                                }
                                i++;

                                S_BMM050GetIMAGE3Command.b_CommandSent = false;
                                S_BMM050GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                                S_BMM050GetIMAGE3Command.b_TimeOut = false;
                            }
                            catch { }
                        }
                        #endregion
                     }
                     else
                     {
                         // Tokens that start no reply are skipped one at a time. These include
                         // empty tokens and values left behind by the branches above.
                         i++;
                     }
                }    
        }

        #endregion

    }
}
