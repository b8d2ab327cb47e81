/*
 * Parses ASCII replies from the COM link into board supply readings and into BMA120/BMA220
 * register, mode, image and calibration fields. A reply is accepted only while the matching
 * request struct still has its CommandSent flag set, and that struct's pending and timeout state
 * is cleared once the values parse. The self-test combo box handler maps the selection to a
 * self-test mode and sends it, stopping data streaming first and restarting it afterwards when
 * streaming over COM is active. AssignGraphParam fills a fixed three-dimensional table of graph
 * constants per sensor and rate set, and Dispose releases the component container before the base
 * class disposes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA120 : CSensor
    {
        /// <summary>
        /// Walks the split tokens with a manual cursor n instead of a for-increment, because each
        /// recognised reply consumes a different number of tokens. Every branch advances n at least
        /// once, so the loop terminates. Values are stored only when the keyword matches and the
        /// matching request's CommandSent flag is true; otherwise the tokens are skipped one by
        /// one. Several replies in one string are handled in sequence.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(String v_abyResponse)
        {
            // Splitting on all five characters turns a reply such as "BOARD_VDD(3300,1)" into
            // "BOARD", "VDD", "3300", "1" and a trailing empty string, so the keyword, the
            // sub-keyword and each value become separate tokens.
            char[] delimiters = new char[] { '_','(', ')',',',':' };
            // Split keeps empty entries, so adjacent delimiters produce empty tokens; these fall
            // to the final else and are skipped one at a time.
            String[] temp = v_abyResponse.Split(delimiters);
            int n;

            // Tracing the example above: n=0 matches BOARD and n=1 matches VDD. The values at n=2
            // and n=3 are parsed, leaving n at 4. The empty token at 4 is then skipped, and the
            // loop ends at 5.
            for (n = 0; n < temp.Length; )
            {
                // Uses Contains rather than equality, so a keyword token with extra characters
                // around it still opens this branch; the sub-keyword tests below need an exact
                // match.
                if (temp[n].Contains("BOARD"))
                {
                    n++;
                    // If the keyword is the last token there is nothing left to read, so the whole
                    // parse ends here, not just this branch.
                    if (n >= temp.Length)
                        break;

                    // When the sub-keyword differs or no VDD request is pending, n stays on that
                    // token, and the next loop pass examines it again as a possible keyword.
                    if ((temp[n] == "VDD") && (s_BoardGetVDD.b_CommandSent == true))
                    {
                        n++;
                        try
                        {
                            // Values are decimal. If this conversion or the next one throws,
                            // including an index past the array end when the reply is cut short,
                            // the catch swallows it and the CommandSent flag stays true. A value
                            // parsed before the failure is kept.
                            V_Vdd_short = Convert.ToUInt16(temp[n].Trim(), 10);
                            n++;
                            V_VddState_byte = Convert.ToByte(temp[n].Trim(), 10);
                            n++; //this is ugly

                            // Clearing these three fields together marks the request as answered:
                            // it is no longer pending, its timeout count is reset and its timeout
                            // state is cleared.
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {
                        }

                    }
                    else if ((temp[n] == "VDDIO") && (s_BoardGetVDDIO.b_CommandSent == true))
                    {
                        n++;
                        try
                        {
                            // Same decimal layout and failure behaviour as the VDD branch, feeding
                            // the VDDIO fields and flags.
                            V_VddIO_short = Convert.ToUInt16(temp[n].Trim(), 10);
                            n++;
                            V_VddIOState_byte = Convert.ToByte(temp[n].Trim(), 10);
                            n++; //this is ugly

                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
    
                        }
                        catch
                        {
                        }

                    }

                }

                else if (temp[n].Contains("BMA120") || temp[n].Contains("BMA220") )
                {
                    // BMA120 and BMA220 replies share one branch, so both sensor variants write
                    // into the same BMA120-named fields.
                    n++;
                    if (n >= temp.Length)
                        break;

                    // Register replies carry two hexadecimal values, address first and data
                    // second; for example "0F" and "A3" give 15 and 163.
                    if ((temp[n] == "REG") && (S_BMA120Register.b_CommandSent == true))
                    {
                        n++;
                        try
                        {
                            BMA120RegisterAddress = Convert.ToByte(temp[n].Trim(), 16);
                            n++;
                            BMA120RegData = Convert.ToByte(temp[n].Trim(), 16);
                            n++; //this is ugly

                            S_BMA120Register.b_CommandSent = false;
                            S_BMA120Register.V_TimeOutCounter_byte = 0;
                            S_BMA120Register.b_TimeOut = false;
                        }
                        catch
                        {
                        }

                    }
                    else if ((temp[n] == "MODE") && (s_Opmode.b_CommandSent == true))
                    {
                        n++;
                        try
                        {
                            // The operating mode is a single hexadecimal token, so only one value
                            // is consumed before the flags are cleared.
                            BMA120Opmode = Convert.ToByte(temp[n].Trim(), 16);
                            n++; //this is ugly

                            s_Opmode.b_CommandSent = false;
                            s_Opmode.V_TimeOutCounter_byte = 0;
                            s_Opmode.b_TimeOut = false;
                        }
                        catch
                        {
                        }

                    }
                    else if ((temp[n] == "IMAGE1") && (S_BMA120GetImage1.b_CommandSent == true))
                    {
                        n++;
                        int i;
                        try
                        {
                            // The image arrives as one unbroken hex string. Byte i is taken from
                            // characters 2i and 2i+1, so 11 bytes need at least 22 characters
                            // (i=10 reads characters 20 and 21).
                            for (i = 0; i < 11; i++)
                            {
                                // A shorter token makes Substring throw at the first index out of
                                // range. Bytes already written stay in A_BMA120Image1, the rest
                                // keep their earlier contents, and the request stays pending.
                                A_BMA120Image1[i] = Convert.ToByte(temp[n].Substring(i * 2, 2).Trim(), 16);
                            }
                            n++; //this is ugly

                            S_BMA120GetImage1.b_CommandSent = false;
                            S_BMA120GetImage1.V_TimeOutCounter_byte = 0;
                            S_BMA120GetImage1.b_TimeOut = false;
                        }
                        catch
                        {
                        }

                    }
                    else if ((temp[n] == "IMAGE2") && (S_BMA120GetImage2.b_CommandSent == true))
                    {
                        n++;
                        int i;
                        try
                        {
                            // Same layout as IMAGE1 but with 15 bytes, so the token must hold at
                            // least 30 hex characters; the last read, i=14, takes characters 28
                            // and 29.
                            for (i = 0; i < 15; i++)
                            {
                                A_BMA120Image2[i] = Convert.ToByte(temp[n].Substring(i * 2, 2).Trim(), 16);
                            }
                            n++; //this is ugly

                            S_BMA120GetImage2.b_CommandSent = false;
                            S_BMA120GetImage2.V_TimeOutCounter_byte = 0;
                            S_BMA120GetImage2.b_TimeOut = false;
                        }
                        catch
                        {
                        }

                    }
                    else if ((temp[n] == "CALMANUAL") && ( s_BMA120GetCalManual.g_bCommandSent == true))
                    {
                        n++;
                        try
                        {
                            // The calibration value is one hexadecimal byte.
                            BMA120CalManualValue = Convert.ToByte(temp[n].Trim(), 16);
                            n++; //this is ugly

                            // This request's status fields use the g_-prefixed names rather than
                            // the b_/V_ names of the other structs, so edits here must use these
                            // names.
                            s_BMA120GetCalManual.g_bCommandSent = false;
                            s_BMA120GetCalManual.g_byTimeOutCounter = 0;
                            s_BMA120GetCalManual.g_bTimeOut = false;
                        }
                        catch
                        {
                        }

                    }


                }

                else
                {
                    // Any token that is not a keyword is stepped over, including an empty token, a
                    // stray value or an unmatched sub-keyword.
                    n++;
                }
            }

        }

        /// <summary>
        /// Turns the combo box selection into a self-test mode and sends it. When COM data
        /// streaming is active, streaming is suspended around the command.
        /// </summary>
        private void cbSelfTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to filter the event: user's click vs software update
            if (bManuallyChanged == true)
                return;

            te_BMA120Selftest e_MCU_Selftest;

            // Indexes 0 to 6 map to off, positive X/Y/Z and negative X/Y/Z in that order, so the
            // combo box items must stay in this order.
            switch (cbSelfTest.SelectedIndex)
            {
                case 0:
                    e_MCU_Selftest = te_BMA120Selftest.E_STOff;
                    break;
                case 1:
                    e_MCU_Selftest = te_BMA120Selftest.E_STPositiveX;
                    break;
                case 2:
                    e_MCU_Selftest = te_BMA120Selftest.E_STPositiveY;
                    break;
                case 3:
                    e_MCU_Selftest = te_BMA120Selftest.E_STPositiveZ;
                    break;
                case 4:
                    e_MCU_Selftest = te_BMA120Selftest.E_STNegativeX;
                    break;
                case 5:
                    e_MCU_Selftest = te_BMA120Selftest.E_STNegativeY;
                    break;
                case 6:
                    e_MCU_Selftest = te_BMA120Selftest.E_STNegativeZ;
                    break;
                // Any other index falls back to self-test off, including -1 when nothing is
                // selected.
                default:
                    e_MCU_Selftest = te_BMA120Selftest.E_STOff;
                    break;
            }

            // Set ST while the data streaming is on the fly.
            if ((CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM) && (GetDataStreamingStatus() == true))
            {
                // Stop, command and restart run in this order inside a UI event handler, so the
                // two sleeps briefly block the form.
                M_StopDataAcquisition(); // to make things smooth
                Thread.Sleep(2); // time must be enough to transmit 'END|' which has no response

                if (BMA120SelfTest(e_MCU_Selftest) == false)
                    MessageBox.Show("Self test command failed", "Error");

                Thread.Sleep(2); // time must be enough to transmit 'END|' which has no response
                // Streaming restarts with SamplingtimePeriodin100usec even when the self-test
                // command reported failure, but only after the modal error box has been closed.
                BMA120_startReadingData(SamplingtimePeriodin100usec);
            }

            else
            {
                // Without active COM streaming the command is sent directly, with no stop, pause
                // or restart.
                if (BMA120SelfTest(e_MCU_Selftest) == false)
                    MessageBox.Show("Self test command failed", "Error");
            }
        }

        /// <summary>
        /// Rebuilds the graph parameter table from constants. The first index selects a sensor and
        /// rate set (0 to 6 for the BMA120 sets and 7 to 12 for the BMA220 sets, per the headings),
        /// the second a row from 0 to 9, and the third one of three values.
        /// </summary>
        private void AssignGraphParam()
        {
            // Allocating a new array discards any earlier table. All 390 cells (13 by 10 by 3) are
            // then assigned, so no cell is left at its default zero.
            a_dGraphParam = new double[13, 10, 3];

            //BMA120
            // 100Hz, 1mg
            a_dGraphParam[0, 9, 0] = 100; a_dGraphParam[0, 9, 1] = 100; a_dGraphParam[0, 9, 2] = 100;
            // Column 0 is the same in every set: 100 for rows 9 to 6, 200 for rows 5 and 4, then
            // 400, 600, 6000 and 36000 for rows 3 to 0.
            a_dGraphParam[0, 8, 0] = 100; a_dGraphParam[0, 8, 1] = 100; a_dGraphParam[0, 8, 2] = 100;
            a_dGraphParam[0, 7, 0] = 100; a_dGraphParam[0, 7, 1] = 100; a_dGraphParam[0, 7, 2] = 100;
            // In every set column 2 never exceeds column 1, and rows 3, 2, 1 and 0 hold 4, 2, 1
            // and 1.
            a_dGraphParam[0, 6, 0] = 100; a_dGraphParam[0, 6, 1] = 100; a_dGraphParam[0, 6, 2] = 25;
            a_dGraphParam[0, 5, 0] = 200; a_dGraphParam[0, 5, 1] = 200; a_dGraphParam[0, 5, 2] = 40;
            a_dGraphParam[0, 4, 0] = 200; a_dGraphParam[0, 4, 1] = 200; a_dGraphParam[0, 4, 2] = 20;
            a_dGraphParam[0, 3, 0] = 400; a_dGraphParam[0, 3, 1] = 400; a_dGraphParam[0, 3, 2] = 4;
            a_dGraphParam[0, 2, 0] = 600; a_dGraphParam[0, 2, 1] = 600; a_dGraphParam[0, 2, 2] = 2;
            a_dGraphParam[0, 1, 0] = 6000; a_dGraphParam[0, 1, 1] = 6000; a_dGraphParam[0, 1, 2] = 1;
            a_dGraphParam[0, 0, 0] = 36000; a_dGraphParam[0, 0, 1] = 36000; a_dGraphParam[0, 0, 2] = 1;

            // 125Hz, 1mg
            a_dGraphParam[1, 9, 0] = 100; a_dGraphParam[1, 9, 1] = 80; a_dGraphParam[1, 9, 2] = 80;
            // In each set, column 1 is column 0 multiplied by one factor per set (1 for the 100Hz
            // BMA120 set). Here the factor is 0.8: row 3 gives 400 × 0.8 = 320 and row 0 gives
            // 36000 × 0.8 = 28800.
            a_dGraphParam[1, 8, 0] = 100; a_dGraphParam[1, 8, 1] = 80; a_dGraphParam[1, 8, 2] = 80;
            a_dGraphParam[1, 7, 0] = 100; a_dGraphParam[1, 7, 1] = 80; a_dGraphParam[1, 7, 2] = 80;
            a_dGraphParam[1, 6, 0] = 100; a_dGraphParam[1, 6, 1] = 80; a_dGraphParam[1, 6, 2] = 40;
            a_dGraphParam[1, 5, 0] = 200; a_dGraphParam[1, 5, 1] = 160; a_dGraphParam[1, 5, 2] = 40;
            a_dGraphParam[1, 4, 0] = 200; a_dGraphParam[1, 4, 1] = 160; a_dGraphParam[1, 4, 2] = 20;
            a_dGraphParam[1, 3, 0] = 400; a_dGraphParam[1, 3, 1] = 320; a_dGraphParam[1, 3, 2] = 4;
            a_dGraphParam[1, 2, 0] = 600; a_dGraphParam[1, 2, 1] = 480; a_dGraphParam[1, 2, 2] = 2;
            a_dGraphParam[1, 1, 0] = 6000; a_dGraphParam[1, 1, 1] = 4800; a_dGraphParam[1, 1, 2] = 1;
            a_dGraphParam[1, 0, 0] = 36000; a_dGraphParam[1, 0, 1] = 28800; a_dGraphParam[1, 0, 2] = 1;

            // 250Hz, 1mg
            a_dGraphParam[2, 9, 0] = 100; a_dGraphParam[2, 9, 1] = 40; a_dGraphParam[2, 9, 2] = 40;
            // The factor is 0.4 here, so 600 becomes 240 and 36000 becomes 14400.
            a_dGraphParam[2, 8, 0] = 100; a_dGraphParam[2, 8, 1] = 40; a_dGraphParam[2, 8, 2] = 40;
            a_dGraphParam[2, 7, 0] = 100; a_dGraphParam[2, 7, 1] = 40; a_dGraphParam[2, 7, 2] = 40;
            a_dGraphParam[2, 6, 0] = 100; a_dGraphParam[2, 6, 1] = 40; a_dGraphParam[2, 6, 2] = 40;
            a_dGraphParam[2, 5, 0] = 200; a_dGraphParam[2, 5, 1] = 80; a_dGraphParam[2, 5, 2] = 40;
            a_dGraphParam[2, 4, 0] = 200; a_dGraphParam[2, 4, 1] = 80; a_dGraphParam[2, 4, 2] = 20;
            a_dGraphParam[2, 3, 0] = 400; a_dGraphParam[2, 3, 1] = 160; a_dGraphParam[2, 3, 2] = 4;
            a_dGraphParam[2, 2, 0] = 600; a_dGraphParam[2, 2, 1] = 240; a_dGraphParam[2, 2, 2] = 2;
            a_dGraphParam[2, 1, 0] = 6000; a_dGraphParam[2, 1, 1] = 2400; a_dGraphParam[2, 1, 2] = 1;
            a_dGraphParam[2, 0, 0] = 36000; a_dGraphParam[2, 0, 1] = 14400; a_dGraphParam[2, 0, 2] = 1;

            // 500Hz, 1mg
            a_dGraphParam[3, 9, 0] = 100; a_dGraphParam[3, 9, 1] = 8; a_dGraphParam[3, 9, 2] = 8;
            // The factor drops to 0.08 at 500Hz (400 → 32), then 0.06 at 1KHz, 0.04 at 2KHz and
            // 0.02 at 4KHz (6000 → 120).
            a_dGraphParam[3, 8, 0] = 100; a_dGraphParam[3, 8, 1] = 8; a_dGraphParam[3, 8, 2] = 8;
            a_dGraphParam[3, 7, 0] = 100; a_dGraphParam[3, 7, 1] = 8; a_dGraphParam[3, 7, 2] = 8;
            a_dGraphParam[3, 6, 0] = 100; a_dGraphParam[3, 6, 1] = 8; a_dGraphParam[3, 6, 2] = 8;
            a_dGraphParam[3, 5, 0] = 200; a_dGraphParam[3, 5, 1] = 16; a_dGraphParam[3, 5, 2] = 16;
            a_dGraphParam[3, 4, 0] = 200; a_dGraphParam[3, 4, 1] = 16; a_dGraphParam[3, 4, 2] = 16;
            a_dGraphParam[3, 3, 0] = 400; a_dGraphParam[3, 3, 1] = 32; a_dGraphParam[3, 3, 2] = 4;
            a_dGraphParam[3, 2, 0] = 600; a_dGraphParam[3, 2, 1] = 48; a_dGraphParam[3, 2, 2] = 2;
            a_dGraphParam[3, 1, 0] = 6000; a_dGraphParam[3, 1, 1] = 480; a_dGraphParam[3, 1, 2] = 1;
            a_dGraphParam[3, 0, 0] = 36000; a_dGraphParam[3, 0, 1] = 2880; a_dGraphParam[3, 0, 2] = 1;

            // 1KHz, 1mg
            a_dGraphParam[4, 9, 0] = 100; a_dGraphParam[4, 9, 1] = 6; a_dGraphParam[4, 9, 2] = 6;
            a_dGraphParam[4, 8, 0] = 100; a_dGraphParam[4, 8, 1] = 6; a_dGraphParam[4, 8, 2] = 6;
            a_dGraphParam[4, 7, 0] = 100; a_dGraphParam[4, 7, 1] = 6; a_dGraphParam[4, 7, 2] = 6;
            a_dGraphParam[4, 6, 0] = 100; a_dGraphParam[4, 6, 1] = 6; a_dGraphParam[4, 6, 2] = 6;
            a_dGraphParam[4, 5, 0] = 200; a_dGraphParam[4, 5, 1] = 12; a_dGraphParam[4, 5, 2] = 12;
            a_dGraphParam[4, 4, 0] = 200; a_dGraphParam[4, 4, 1] = 12; a_dGraphParam[4, 4, 2] = 12;
            a_dGraphParam[4, 3, 0] = 400; a_dGraphParam[4, 3, 1] = 24; a_dGraphParam[4, 3, 2] = 4;
            a_dGraphParam[4, 2, 0] = 600; a_dGraphParam[4, 2, 1] = 36; a_dGraphParam[4, 2, 2] = 2;
            a_dGraphParam[4, 1, 0] = 6000; a_dGraphParam[4, 1, 1] = 360; a_dGraphParam[4, 1, 2] = 1;
            a_dGraphParam[4, 0, 0] = 36000; a_dGraphParam[4, 0, 1] = 2160; a_dGraphParam[4, 0, 2] = 1;

            // 2KHz, 1mg
            a_dGraphParam[5, 9, 0] = 100; a_dGraphParam[5, 9, 1] = 4; a_dGraphParam[5, 9, 2] = 4;
            a_dGraphParam[5, 8, 0] = 100; a_dGraphParam[5, 8, 1] = 4; a_dGraphParam[5, 8, 2] = 4;
            a_dGraphParam[5, 7, 0] = 100; a_dGraphParam[5, 7, 1] = 4; a_dGraphParam[5, 7, 2] = 4;
            a_dGraphParam[5, 6, 0] = 100; a_dGraphParam[5, 6, 1] = 4; a_dGraphParam[5, 6, 2] = 4;
            a_dGraphParam[5, 5, 0] = 200; a_dGraphParam[5, 5, 1] = 8; a_dGraphParam[5, 5, 2] = 8;
            a_dGraphParam[5, 4, 0] = 200; a_dGraphParam[5, 4, 1] = 8; a_dGraphParam[5, 4, 2] = 8;
            a_dGraphParam[5, 3, 0] = 400; a_dGraphParam[5, 3, 1] = 16; a_dGraphParam[5, 3, 2] = 4;
            a_dGraphParam[5, 2, 0] = 600; a_dGraphParam[5, 2, 1] = 24; a_dGraphParam[5, 2, 2] = 2;
            a_dGraphParam[5, 1, 0] = 6000; a_dGraphParam[5, 1, 1] = 240; a_dGraphParam[5, 1, 2] = 1;
            a_dGraphParam[5, 0, 0] = 36000; a_dGraphParam[5, 0, 1] = 1440; a_dGraphParam[5, 0, 2] = 1;

            // 4KHz, 1mg
            a_dGraphParam[6, 9, 0] = 100; a_dGraphParam[6, 9, 1] = 2; a_dGraphParam[6, 9, 2] = 2;
            a_dGraphParam[6, 8, 0] = 100; a_dGraphParam[6, 8, 1] = 2; a_dGraphParam[6, 8, 2] = 2;
            a_dGraphParam[6, 7, 0] = 100; a_dGraphParam[6, 7, 1] = 2; a_dGraphParam[6, 7, 2] = 2;
            a_dGraphParam[6, 6, 0] = 100; a_dGraphParam[6, 6, 1] = 2; a_dGraphParam[6, 6, 2] = 2;
            a_dGraphParam[6, 5, 0] = 200; a_dGraphParam[6, 5, 1] = 4; a_dGraphParam[6, 5, 2] = 4;
            a_dGraphParam[6, 4, 0] = 200; a_dGraphParam[6, 4, 1] = 4; a_dGraphParam[6, 4, 2] = 4;
            a_dGraphParam[6, 3, 0] = 400; a_dGraphParam[6, 3, 1] = 8; a_dGraphParam[6, 3, 2] = 4;
            a_dGraphParam[6, 2, 0] = 600; a_dGraphParam[6, 2, 1] = 12; a_dGraphParam[6, 2, 2] = 2;
            a_dGraphParam[6, 1, 0] = 6000; a_dGraphParam[6, 1, 1] = 120; a_dGraphParam[6, 1, 2] = 1;
            a_dGraphParam[6, 0, 0] = 36000; a_dGraphParam[6, 0, 1] = 720; a_dGraphParam[6, 0, 2] = 1;

            // BMA220
            // 100Hz, 1mg
            a_dGraphParam[7, 9, 0] = 100; a_dGraphParam[7, 9, 1] = 200; a_dGraphParam[7, 9, 2] = 200;
            // The BMA220 factors are 2 at 100Hz (36000 → 72000), 1.2 at 125Hz, 0.5 at 250Hz, 0.3
            // at 500Hz, 0.15 at 1KHz and 0.1 at 2KHz (36000 → 3600).
            a_dGraphParam[7, 8, 0] = 100; a_dGraphParam[7, 8, 1] = 200; a_dGraphParam[7, 8, 2] = 200;
            a_dGraphParam[7, 7, 0] = 100; a_dGraphParam[7, 7, 1] = 200; a_dGraphParam[7, 7, 2] = 100;
            a_dGraphParam[7, 6, 0] = 100; a_dGraphParam[7, 6, 1] = 200; a_dGraphParam[7, 6, 2] = 40;
            a_dGraphParam[7, 5, 0] = 200; a_dGraphParam[7, 5, 1] = 400; a_dGraphParam[7, 5, 2] = 40;
            a_dGraphParam[7, 4, 0] = 200; a_dGraphParam[7, 4, 1] = 400; a_dGraphParam[7, 4, 2] = 20;
            a_dGraphParam[7, 3, 0] = 400; a_dGraphParam[7, 3, 1] = 800; a_dGraphParam[7, 3, 2] = 4;
            a_dGraphParam[7, 2, 0] = 600; a_dGraphParam[7, 2, 1] = 1200; a_dGraphParam[7, 2, 2] = 2;
            a_dGraphParam[7, 1, 0] = 6000; a_dGraphParam[7, 1, 1] = 12000; a_dGraphParam[7, 1, 2] = 1;
            a_dGraphParam[7, 0, 0] = 36000; a_dGraphParam[7, 0, 1] = 72000; a_dGraphParam[7, 0, 2] = 1;

            // 125Hz, 1mg
            a_dGraphParam[8, 9, 0] = 100; a_dGraphParam[8, 9, 1] = 120; a_dGraphParam[8, 9, 2] = 120;
            a_dGraphParam[8, 8, 0] = 100; a_dGraphParam[8, 8, 1] = 120; a_dGraphParam[8, 8, 2] = 120;
            a_dGraphParam[8, 7, 0] = 100; a_dGraphParam[8, 7, 1] = 120; a_dGraphParam[8, 7, 2] = 60;
            a_dGraphParam[8, 6, 0] = 100; a_dGraphParam[8, 6, 1] = 120; a_dGraphParam[8, 6, 2] = 40;
            a_dGraphParam[8, 5, 0] = 200; a_dGraphParam[8, 5, 1] = 240; a_dGraphParam[8, 5, 2] = 40;
            a_dGraphParam[8, 4, 0] = 200; a_dGraphParam[8, 4, 1] = 240; a_dGraphParam[8, 4, 2] = 20;
            a_dGraphParam[8, 3, 0] = 400; a_dGraphParam[8, 3, 1] = 480; a_dGraphParam[8, 3, 2] = 4;
            a_dGraphParam[8, 2, 0] = 600; a_dGraphParam[8, 2, 1] = 720; a_dGraphParam[8, 2, 2] = 2;
            a_dGraphParam[8, 1, 0] = 6000; a_dGraphParam[8, 1, 1] = 7200; a_dGraphParam[8, 1, 2] = 1;
            a_dGraphParam[8, 0, 0] = 36000; a_dGraphParam[8, 0, 1] = 43200; a_dGraphParam[8, 0, 2] = 1;

            // 250Hz, 1mg
            a_dGraphParam[9, 9, 0] = 100; a_dGraphParam[9, 9, 1] = 50; a_dGraphParam[9, 9, 2] = 50;
            a_dGraphParam[9, 8, 0] = 100; a_dGraphParam[9, 8, 1] = 50; a_dGraphParam[9, 8, 2] = 50;
            a_dGraphParam[9, 7, 0] = 100; a_dGraphParam[9, 7, 1] = 50; a_dGraphParam[9, 7, 2] = 50;
            a_dGraphParam[9, 6, 0] = 100; a_dGraphParam[9, 6, 1] = 50; a_dGraphParam[9, 6, 2] = 25;
            a_dGraphParam[9, 5, 0] = 200; a_dGraphParam[9, 5, 1] = 100; a_dGraphParam[9, 5, 2] = 25;
            a_dGraphParam[9, 4, 0] = 200; a_dGraphParam[9, 4, 1] = 100; a_dGraphParam[9, 4, 2] = 20;
            a_dGraphParam[9, 3, 0] = 400; a_dGraphParam[9, 3, 1] = 200; a_dGraphParam[9, 3, 2] = 4;
            a_dGraphParam[9, 2, 0] = 600; a_dGraphParam[9, 2, 1] = 300; a_dGraphParam[9, 2, 2] = 2;
            a_dGraphParam[9, 1, 0] = 6000; a_dGraphParam[9, 1, 1] = 3000; a_dGraphParam[9, 1, 2] = 1;
            a_dGraphParam[9, 0, 0] = 36000; a_dGraphParam[9, 0, 1] = 18000; a_dGraphParam[9, 0, 2] = 1;

            // 500Hz, 1mg
            a_dGraphParam[10, 9, 0] = 100; a_dGraphParam[10, 9, 1] = 30; a_dGraphParam[10, 9, 2] = 30;
            a_dGraphParam[10, 8, 0] = 100; a_dGraphParam[10, 8, 1] = 30; a_dGraphParam[10, 8, 2] = 30;
            a_dGraphParam[10, 7, 0] = 100; a_dGraphParam[10, 7, 1] = 30; a_dGraphParam[10, 7, 2] = 30;
            a_dGraphParam[10, 6, 0] = 100; a_dGraphParam[10, 6, 1] = 30; a_dGraphParam[10, 6, 2] = 30;
            a_dGraphParam[10, 5, 0] = 200; a_dGraphParam[10, 5, 1] = 60; a_dGraphParam[10, 5, 2] = 30;
            a_dGraphParam[10, 4, 0] = 200; a_dGraphParam[10, 4, 1] = 60; a_dGraphParam[10, 4, 2] = 20;
            a_dGraphParam[10, 3, 0] = 400; a_dGraphParam[10, 3, 1] = 120; a_dGraphParam[10, 3, 2] = 4;
            a_dGraphParam[10, 2, 0] = 600; a_dGraphParam[10, 2, 1] = 180; a_dGraphParam[10, 2, 2] = 2;
            a_dGraphParam[10, 1, 0] = 6000; a_dGraphParam[10, 1, 1] = 1800; a_dGraphParam[10, 1, 2] = 1;
            a_dGraphParam[10, 0, 0] = 36000; a_dGraphParam[10, 0, 1] = 10800; a_dGraphParam[10, 0, 2] = 1;

            // 1KHz, 1mg
            a_dGraphParam[11, 9, 0] = 100; a_dGraphParam[11, 9, 1] = 15; a_dGraphParam[11, 9, 2] = 15;
            a_dGraphParam[11, 8, 0] = 100; a_dGraphParam[11, 8, 1] = 15; a_dGraphParam[11, 8, 2] = 15;
            a_dGraphParam[11, 7, 0] = 100; a_dGraphParam[11, 7, 1] = 15; a_dGraphParam[11, 7, 2] = 15;
            a_dGraphParam[11, 6, 0] = 100; a_dGraphParam[11, 6, 1] = 15; a_dGraphParam[11, 6, 2] = 15;
            a_dGraphParam[11, 5, 0] = 200; a_dGraphParam[11, 5, 1] = 30; a_dGraphParam[11, 5, 2] = 30;
            a_dGraphParam[11, 4, 0] = 200; a_dGraphParam[11, 4, 1] = 30; a_dGraphParam[11, 4, 2] = 15;
            a_dGraphParam[11, 3, 0] = 400; a_dGraphParam[11, 3, 1] = 60; a_dGraphParam[11, 3, 2] = 4;
            a_dGraphParam[11, 2, 0] = 600; a_dGraphParam[11, 2, 1] = 90; a_dGraphParam[11, 2, 2] = 2;
            a_dGraphParam[11, 1, 0] = 6000; a_dGraphParam[11, 1, 1] = 900; a_dGraphParam[11, 1, 2] = 1;
            a_dGraphParam[11, 0, 0] = 36000; a_dGraphParam[11, 0, 1] = 5400; a_dGraphParam[11, 0, 2] = 1;

            // 2KHz, 1mg
            a_dGraphParam[12, 9, 0] = 100; a_dGraphParam[12, 9, 1] = 10; a_dGraphParam[12, 9, 2] = 10;
            a_dGraphParam[12, 8, 0] = 100; a_dGraphParam[12, 8, 1] = 10; a_dGraphParam[12, 8, 2] = 10;
            a_dGraphParam[12, 7, 0] = 100; a_dGraphParam[12, 7, 1] = 10; a_dGraphParam[12, 7, 2] = 10;
            a_dGraphParam[12, 6, 0] = 100; a_dGraphParam[12, 6, 1] = 10; a_dGraphParam[12, 6, 2] = 10;
            a_dGraphParam[12, 5, 0] = 200; a_dGraphParam[12, 5, 1] = 20; a_dGraphParam[12, 5, 2] = 20;
            a_dGraphParam[12, 4, 0] = 200; a_dGraphParam[12, 4, 1] = 20; a_dGraphParam[12, 4, 2] = 20;
            a_dGraphParam[12, 3, 0] = 400; a_dGraphParam[12, 3, 1] = 40; a_dGraphParam[12, 3, 2] = 4;
            a_dGraphParam[12, 2, 0] = 600; a_dGraphParam[12, 2, 1] = 60; a_dGraphParam[12, 2, 2] = 2;
            a_dGraphParam[12, 1, 0] = 6000; a_dGraphParam[12, 1, 1] = 600; a_dGraphParam[12, 1, 2] = 1;
            // The BMA220 list stops at 2KHz, so index 12 is the last set, matching the first
            // dimension of 13 allocated above.
            a_dGraphParam[12, 0, 0] = 36000; a_dGraphParam[12, 0, 1] = 3600; a_dGraphParam[12, 0, 2] = 1;
        }

        /// <summary>
        /// The component container is released only when disposing is true and the container
        /// exists. base.Dispose runs in both cases, so the base class still releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
