/*
 * Parses one text reply into tokens, splitting on underscore, parenthesis, comma and colon, and
 * stores the values it carries in fields of the sensor class. Three kinds of reply are recognised:
 * board supply readings after a token containing "BOARD", multi-packet FIFO sample data after an
 * exact "255" token, and setting, register, self-test and image readbacks after a token containing
 * "BMA255". A keyword is accepted only while its matching command object has b_CommandSent set. A
 * successful parse clears that flag and its timeout fields, so the sending side must set the flag
 * before the reply is processed. FIFO packets build up in BMA255FIFODATA across calls until the
 * expected packet count is reached, and then bl_Transmitstatus is raised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.AccessControl;
using Microsoft.VisualBasic;

namespace DevelopmentDesktop
{
    public partial class CBMA255 : CSensor
    {
        #region Processing_Data

        /// <summary>
        /// Walks the token array with one index that only the branches move. Each matched branch
        /// steps over the tokens it reads, and the last else steps over one unrecognised token, so
        /// a single call can handle several replies joined in one string. Most parse failures are
        /// swallowed so that the rest of the string is still scanned.
        /// </summary>
        public override void M_ProcessData_COM_ASCII(String v_abyResponse)
        {
            // Any of these characters ends a token, so a reply such as "BOARD_VDD(3300,1)" splits
            // into "BOARD", "VDD", "3300", "1" and a trailing empty string. Empty tokens like that
            // one are stepped over by the final else.
            char[] delimitersCOLON ={ '_', '(', ')', ',', ':' };
            string[] Response_StringArray = v_abyResponse.Split(delimitersCOLON);
            // The loop header has no increment, so every path through the body must move the index
            // forward or leave the loop; a branch that left it unchanged would spin on the same
            // token forever.
            for (var V_Index_u16 = 0; V_Index_u16 < Response_StringArray.Length;)
            {
                // This is a substring test, not equality, so any token that contains the word
                // starts a board reply.
                if (Response_StringArray[V_Index_u16].Contains("BOARD"))
                {
                    // The board keyword is consumed here; a reply that ends right after it has
                    // nothing more to read, so the loop ends.
                    V_Index_u16++;
                    if (V_Index_u16 >= Response_StringArray.Length) break;
                    //Processing the Vdd Response from Board
                    if ((Response_StringArray[V_Index_u16] == "VDD") && (s_BoardGetVDD.b_CommandSent))
                    {
                        // Moves onto the value token. If the reply ends here, the read below
                        // indexes past the array, and the bare catch absorbs that.
                        V_Index_u16++;
                        try
                        {
                            // Decimal parse: "3300" gives 3300. Non-digits or a value above 65535
                            // throw into the empty catch, and the command fields below stay
                            // untouched, so the command still reads as sent.
                            V_Vdd_short = Convert.ToUInt16(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            // The state byte follows the reading in its own token and is also
                            // parsed as decimal. If only this parse fails, V_Vdd_short has already
                            // been overwritten.
                            V_VddState_byte = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            // Clearing all three fields marks the command as answered. A later VDD
                            // reply is then ignored until the flag is set again.
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch { };
                    }
                    //Processing the VddIO Response from Board
                    else if ((Response_StringArray[V_Index_u16] == "VDDIO") && (s_BoardGetVDDIO.b_CommandSent))
                    {
                        // VDDIO replies use the same layout as VDD: a decimal reading followed by
                        // a decimal state byte.
                        V_Index_u16++;
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            V_VddIOState_byte = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch { };
                    }
                } //Processing data coming from Sensor
                else if (Response_StringArray[V_Index_u16].CompareTo("255") == 0)
                {
                    // Only a token exactly equal to "255" reaches this branch, so "BMA255" falls
                    // through to the branch below. The header reads as "255", axis, packet number,
                    // hex payload; for example "255_1_2_<hex>" gives axis 1 and packet 2.
                    V_Index_u16++;
                    // A missing or malformed axis or packet number skips the reply; scanning goes
                    // on with the next token.
                    try
                    {
                        // Both header values are parsed as decimal without Trim, unlike most
                        // fields in this method.
                        axis = Convert.ToByte(Response_StringArray[V_Index_u16], 10);
                        V_Index_u16++;
                        by_FIFO_PacketNo = Convert.ToByte(Response_StringArray[V_Index_u16], 10);
                    }
                    catch
                    {
                        continue;
                    }
                    // Sets how many packets make up the whole transfer (by_Packets_toCome) and how
                    // many bytes this packet carries (by_FIFOPacketExtract), based on axis and
                    // by_FIFO_Mode. Any combination not listed leaves both fields with whatever
                    // values they held before.
                    switch (axis)
                    {
                        case 0x01:
                        case 0x02:
                        case 0x03:
                            // In mode 0, the transfer is a single packet of 2 bytes.
                            if (by_FIFO_Mode == 0x00)
                            {
                                by_Packets_toCome = 0x01;
                                by_FIFOPacketExtract = 2;
                            }
                            else if (by_FIFO_Mode == 0x01)
                            {
                                // In mode 1, the transfer is three packets: 25 + 25 + 14 = 64
                                // bytes in BMA255FIFODATA[0..63].
                                by_Packets_toCome = 0x03;
                                if ((by_FIFO_PacketNo == 0x01) || (by_FIFO_PacketNo == 0x02))
                                {
                                    by_FIFOPacketExtract = (3 * 0x08) + 1;
                                }
                                else if (by_FIFO_PacketNo == 0x03)
                                {
                                    by_FIFOPacketExtract = 2 * 0x07;
                                }
                            }
                            else if (by_FIFO_Mode == 0x02)
                            {
                                // In mode 2, the layout matches mode 1 except that the last packet
                                // is shorter: 25 + 25 + 12 = 62 bytes.
                                by_Packets_toCome = 0x03;
                                if ((by_FIFO_PacketNo == 0x01) || (by_FIFO_PacketNo == 0x02))
                                {
                                    by_FIFOPacketExtract = (3 * 0x08) + 1;
                                }
                                else if (by_FIFO_PacketNo == 0x03)
                                {
                                    by_FIFOPacketExtract = 2 * 0x06;
                                }
                            }
                            break;
                        // Axis 0 carries more bytes per transfer than axes 1 to 3 in every mode.
                        case 0x00:
                            // In mode 0, the transfer is a single packet of 6 bytes.
                            if (by_FIFO_Mode == 0x00)
                            {
                                by_Packets_toCome = 0x01;
                                by_FIFOPacketExtract = 0x06;
                            }
                            else if (by_FIFO_Mode == 0x01)
                            {
                                // In mode 1, the transfer is eight packets: 7 × 25 + 17 = 192
                                // bytes, with the last packet filling BMA255FIFODATA[175..191].
                                by_Packets_toCome = 0x08;
                                if ((by_FIFO_PacketNo >= 0x01) && (by_FIFO_PacketNo <= 0x07))
                                {
                                    by_FIFOPacketExtract = (3 * 0x08) + 1;
                                }
                                else if (by_FIFO_PacketNo == 0x08)
                                {
                                    by_FIFOPacketExtract = 0x08 * 0x02 + 1;
                                }
                            }
                            else if (by_FIFO_Mode == 0x02)
                            {
                                // In mode 2, the transfer is also eight packets, but the last
                                // packet carries 11 bytes: 7 × 25 + 11 = 186 bytes.
                                by_Packets_toCome = 0x08;
                                if ((by_FIFO_PacketNo >= 0x01) && (by_FIFO_PacketNo <= 0x07))
                                {
                                    by_FIFOPacketExtract = (3 * 0x08) + 1;
                                }
                                else if (by_FIFO_PacketNo == 0x08)
                                {
                                    by_FIFOPacketExtract = 0x05 * 0x02 + 1;
                                }
                            }
                            break;
                        // Any other axis value keeps the packet count and byte count from the
                        // previous packet.
                        default:
                            break;
                    };
                    // Moves onto the hex payload token that follows the packet number.
                    V_Index_u16++;
                    // Restarts the byte cursor for each packet, since the partial buffer is
                    // refilled from position 0 every time.
                    by_FIFOPacketResponseIndex = 0x00;
                    // Each byte takes two hex characters, so a 25-byte packet needs at least 50
                    // characters; "0A1B" gives 0x0A and 0x1B. This loop sits outside any try
                    // block, so a conversion error here leaves the method with the exception.
                    while (by_FIFOPacketResponseIndex < by_FIFOPacketExtract)
                    {
                        by_BMG160_FIFOPartialData[by_FIFOPacketResponseIndex] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(by_FIFOPacketResponseIndex * 2, 2).Trim(), 16);
                        by_FIFOPacketResponseIndex++;
                    }
                    for (var x = 0; x < by_FIFOPacketExtract; x++)
                    {
                        // Packet n lands at offset (n − 1) × 25, which assumes packet numbers
                        // start at 1; packet 3 with 14 bytes fills indices 50 to 63. The partial
                        // buffer is zeroed as it is copied, so the next packet starts from a clean
                        // buffer.
                        BMA255FIFODATA[x + (by_FIFO_PacketNo - 1) * 25] = by_BMG160_FIFOPartialData[x];
                        by_BMG160_FIFOPartialData[x] = 0x00;
                    }
                    // by_Packetcnt is a field, so a transfer can span several calls. It counts
                    // packets handled, not distinct packet numbers, so a repeated packet number
                    // counts again. The index stays on the payload token, which the next pass
                    // steps over through the final else.
                    by_Packetcnt++;
                    if (by_Packetcnt == by_Packets_toCome)
                    {
                        // Once the count reaches the expected total, the counter is reset for the
                        // next transfer and bl_Transmitstatus signals that BMA255FIFODATA is
                        // complete.
                        by_Packetcnt = 0;
                        bl_Transmitstatus = true;
                        // The FIFO data command is cleared only after the last packet, so it stays
                        // pending while earlier packets arrive.
                        S_BMA255GetFIFODataCmd.b_CommandSent = false;
                        S_BMA255GetFIFODataCmd.V_TimeOutCounter_byte = 0;
                        S_BMA255GetFIFODataCmd.b_TimeOut = false;
                    }
                }
                else if (Response_StringArray[V_Index_u16].Contains("BMA255"))
                {
                    // As with BOARD, the sub-keyword must follow in the next token, and a reply
                    // that ends right after the keyword stops the scan.
                    V_Index_u16++;
                    if (V_Index_u16 >= Response_StringArray.Length) break;
                    // The FIFO readbacks from here down to FIFOMODE all write one shared field,
                    // BMA255FIFORESPONSE, so each reply overwrites the previous one. Whoever reads
                    // it must match it to the command that was just sent.
                    if ((Response_StringArray[V_Index_u16] == "FIFOFRAMECOUNT") && (S_BMA255GetFIFOFramecntCmd.b_CommandSent))
                    {
                        // These single-value branches do not step past the value token. The next
                        // pass finds that it matches no keyword and skips it through the final
                        // else.
                        V_Index_u16++;
                        try
                        {
                            // Hex parse: "1F" gives 31 and "FF" gives 255. "100" overflows a byte
                            // and lands in the empty catch, which leaves the command still marked
                            // as sent.
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOFramecntCmd.b_CommandSent = false;
                            S_BMA255GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFramecntCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOOVERRUN") && (S_BMA255GetFIFOOverrunCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // The overrun reply uses the same one-byte hex form and the same
                            // shared field as the frame count.
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOOverrunCmd.b_CommandSent = false;
                            S_BMA255GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOOverrunCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOFULLINTENABLE") && (S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // This reply and the other interrupt-enable and interrupt-routing
                            // replies below use the same layout: one hex byte into
                            // BMA255FIFORESPONSE.
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOFULLIntEnCmd.b_CommandSent = false;
                            S_BMA255GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFULLIntEnCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOWMINTENABLE") && (S_BMA255GetFIFOWMIntEnCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOWMIntEnCmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMIntEnCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOFULLINT2") && (S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOFULLInt2Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFULLInt2Cmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOFULLINT1") && (S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOFULLInt1Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOFULLInt1Cmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOWMINT2") && (S_BMA255GetFIFOWMInt2Cmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOWMInt2Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMInt2Cmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOWMINT1") && (S_BMA255GetFIFOWMInt1Cmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOWMInt1Cmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMInt1Cmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOWMLEVEL") && (S_BMA255GetFIFOWMLevelCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // The level is parsed as hex, so "20" gives 32, not 20.
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOWMLevelCmd.b_CommandSent = false;
                            S_BMA255GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOWMLevelCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFODATASEL") && (S_BMA255GetFIFODataSelectionCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFODataSelectionCmd.b_CommandSent = false;
                            S_BMA255GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFODataSelectionCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOSOURCE") && (S_BMA255GetFIFOTRGSourceCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOTRGSourceCmd.b_CommandSent = false;
                            S_BMA255GetFIFOTRGSourceCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOTRGSourceCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOTRGACTION") && (S_BMA255GetFIFOTRGActionCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOTRGActionCmd.b_CommandSent = false;
                            S_BMA255GetFIFOTRGActionCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOTRGActionCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "FIFOMODE") && (S_BMA255GetFIFOModeCmd.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // This reply only updates BMA255FIFORESPONSE; by_FIFO_Mode, which the
                            // FIFO data branch reads, is not changed here.
                            BMA255FIFORESPONSE = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            S_BMA255GetFIFOModeCmd.b_CommandSent = false;
                            S_BMA255GetFIFOModeCmd.V_TimeOutCounter_byte = 0;
                            S_BMA255GetFIFOModeCmd.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "REG") && (S_BMA255GetREGCommand.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // The register reply carries two hex tokens, address then data;
                            // "REG_0F_03" gives address 15 and data 3. The index is moved past
                            // both tokens.
                            BMA255RegAddress = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            V_Index_u16++;
                            BMA255RegData = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            V_Index_u16++;
                            S_BMA255GetREGCommand.b_CommandSent = false;
                            S_BMA255GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA255GetREGCommand.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if (((Response_StringArray[V_Index_u16] == "RANGE")) && (S_BMA255GetRange.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // Range is parsed as decimal, so "12" gives 12, while a hex field
                            // would read it as 18.
                            STRange = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            S_BMA255GetRange.b_CommandSent = false;
                            S_BMA255GetRange.V_TimeOutCounter_byte = 0;
                            S_BMA255GetRange.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if (((Response_StringArray[V_Index_u16] == "BW")) && (S_BMA255GetBandWidth.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            STBandWidth = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            // The bandwidth value is also copied into the shared FIFO response
                            // field, so readers of that field see it after a BW reply.
                            BMA255FIFORESPONSE = STBandWidth;
                            V_Index_u16++;
                            S_BMA255GetBandWidth.b_CommandSent = false;
                            S_BMA255GetBandWidth.V_TimeOutCounter_byte = 0;
                            S_BMA255GetBandWidth.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "RESOLUTION") && (s_BMA255GetResolution.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // Resolution is parsed as hex.
                            STResolution = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            V_Index_u16++;
                            s_BMA255GetResolution.b_CommandSent = false;
                            s_BMA255GetResolution.V_TimeOutCounter_byte = 0;
                            s_BMA255GetResolution.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "MODE") && (S_BMA255GetMode.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // Mode is parsed as hex.
                            STMode = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            V_Index_u16++;
                            S_BMA255GetMode.b_CommandSent = false;
                            S_BMA255GetMode.V_TimeOutCounter_byte = 0;
                            S_BMA255GetMode.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "ST0") && (s_BMA255GetSelfTest0.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // The self-test results ST0 and ST1 are each one hex byte.
                            ST0result = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            V_Index_u16++;
                            s_BMA255GetSelfTest0.b_CommandSent = false;
                            s_BMA255GetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTest0.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "ST1") && (s_BMA255GetSelfTest1.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            ST1result = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            V_Index_u16++;
                            s_BMA255GetSelfTest1.b_CommandSent = false;
                            s_BMA255GetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTest1.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE0") && (S_BMA255GetIMAGE0Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            // The 13 bytes are read from the first 26 hex characters of one token.
                            // If the string is shorter, the bytes already read stay in
                            // BMA255Image0, the catch absorbs the error, and the command remains
                            // marked as sent.
                            for (x = 0; x < 13; x++)
                            {
                                BMA255Image0[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE0Command.b_CommandSent = false;
                            S_BMA255GetIMAGE0Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE0Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE1") && (S_BMA255GetIMAGE1Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            // This image block is 20 bytes, read from 40 hex characters; IMAGE2,
                            // IMAGE4, IMAGE5 and IMAGE6 have the same size.
                            for (x = 0; x < 20; x++)
                            {
                                BMA255Image1[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE1Command.b_CommandSent = false;
                            S_BMA255GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE1Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE2") && (S_BMA255GetIMAGE2Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            for (x = 0; x < 20; x++)
                            {
                                BMA255Image2[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE2Command.b_CommandSent = false;
                            S_BMA255GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE2Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE3") && (S_BMA255GetIMAGE3Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            // This image block is 11 bytes, read from 22 hex characters.
                            for (x = 0; x < 11; x++)
                            {
                                BMA255Image3[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE3Command.b_CommandSent = false;
                            S_BMA255GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE4") && (S_BMA255GetIMAGE4Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            for (x = 0; x < 20; x++)
                            {
                                BMA255Image4[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE4Command.b_CommandSent = false;
                            S_BMA255GetIMAGE4Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE4Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE5") && (S_BMA255GetIMAGE5Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            for (x = 0; x < 20; x++)
                            {
                                BMA255Image5[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE5Command.b_CommandSent = false;
                            S_BMA255GetIMAGE5Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE5Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE6") && (S_BMA255GetIMAGE6Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            for (x = 0; x < 20; x++)
                            {
                                BMA255Image6[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE6Command.b_CommandSent = false;
                            S_BMA255GetIMAGE6Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE6Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "IMAGE7") && (S_BMA255GetIMAGE7Command.b_CommandSent))
                    {
                        V_Index_u16++;
                        int x;
                        try
                        {
                            // This image block is 4 bytes, read from 8 hex characters.
                            for (x = 0; x < 4; x++)
                            {
                                BMA255Image7[x] = Convert.ToByte(Response_StringArray[V_Index_u16].Substring(x * 2, 2).Trim(), 16);
                            }
                            V_Index_u16++;
                            S_BMA255GetIMAGE7Command.b_CommandSent = false;
                            S_BMA255GetIMAGE7Command.V_TimeOutCounter_byte = 0;
                            S_BMA255GetIMAGE7Command.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "SLEEPDUR") && (s_BMA255GetSleepDuration.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // Sleep duration is parsed as decimal, like latch duration, timer mode
                            // and self-test sign below.
                            RcvSleepDur = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            s_BMA255GetSleepDuration.b_CommandSent = false;
                            s_BMA255GetSleepDuration.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSleepDuration.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "SELFTESTMODE") && (s_BMA255GetSelfTestMode.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            // Self-test mode is parsed as hex, unlike the decimal fields on either
                            // side of it.
                            RcvSelfTestMode = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 16);
                            V_Index_u16++;
                            s_BMA255GetSelfTestMode.b_CommandSent = false;
                            s_BMA255GetSelfTestMode.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTestMode.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "LATCHDUR") && (s_BMA255GetLatchDuration.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            RcvLatchDur = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            s_BMA255GetLatchDuration.b_CommandSent = false;
                            s_BMA255GetLatchDuration.V_TimeOutCounter_byte = 0;
                            s_BMA255GetLatchDuration.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "SLPTMRMODE") && (s_BMA255GetSlpTmrMode.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            RcvSlpTmrMode = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            s_BMA255GetSlpTmrMode.b_CommandSent = false;
                            s_BMA255GetSlpTmrMode.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSlpTmrMode.b_TimeOut = false;
                        }
                        catch { };
                    }
                    else if ((Response_StringArray[V_Index_u16] == "SELFTESTSIGN") && (s_BMA255GetSelfTestSign.b_CommandSent))
                    {
                        V_Index_u16++;
                        try
                        {
                            RcvSelfTestSign = Convert.ToByte(Response_StringArray[V_Index_u16].Trim(), 10);
                            V_Index_u16++;
                            s_BMA255GetSelfTestSign.b_CommandSent = false;
                            s_BMA255GetSelfTestSign.V_TimeOutCounter_byte = 0;
                            s_BMA255GetSelfTestSign.b_TimeOut = false;
                        }
                        catch { };
                    }
                }
                else
                {
                    // Steps over anything no branch used: empty tokens from adjacent delimiters,
                    // value tokens left by the branches above, and keywords whose command flag was
                    // not set.
                    V_Index_u16++;
                }
            }
        }
        #endregion Processing_Data

    }
}
