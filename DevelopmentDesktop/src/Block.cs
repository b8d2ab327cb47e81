/*
 * Collects the USB packets of one block into 256 slots keyed by packet id, and flags when the
 * lower half (ids 0–127) or the upper half (ids 128–255) has taken 128 writes. A caller writes
 * packets with m_Write_to_Block, runs m_Parseblock for a region, then calls m_ClearBlock before
 * the next block. Parsing sends each packet to the sensor handler or, while a board SID request is
 * pending in CProtocol, scans it as text for the SID reply.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    class Block
    {
        // Lower region 0 onwards to 127 and upper region 128 onwards to 255
        
        private const int BLOCK_ID_INDEX = 64;
        private const int PACKET_ID_INDEX = 1;
        private const int LOWER_REGION_BEGINS = 0;
        private const int LOWER_REGION_ENDS = 127;
        private const int UPPER_REGION_BEGINS = 128;
        private const int UPPER_REGION_ENDS = 255;

        /// <summary>
        /// Holds one slot per possible packet id; each slot keeps the caller's array and stays null
        /// until a packet with that id arrives.
        /// </summary>
        private byte[][] aby_buffer = new byte[256][];
        public byte by_Block_Id;
        
        public bool bl_IsBlockEmpty;
        public bool bl_IsBlockParsed;
        public bool bl_IsLowerParsed;
        public bool bl_IsLowerReady_ForParsing;
        public bool bl_IsUpperReady_ForParsing;

        /// <summary>
        /// These count writes rather than distinct ids, so a repeated id counts again.
        /// </summary>
        private byte by_Lower_Count;
        private byte by_Upper_Count;
        private byte by_Packet_Id;               

        public Block()
        {
            by_Lower_Count = 0;
            by_Upper_Count = 0;
            by_Packet_Id = 0;
            by_Block_Id = 0;

            bl_IsBlockEmpty = true;
            bl_IsLowerReady_ForParsing = false;
            bl_IsUpperReady_ForParsing = false;
            bl_IsLowerParsed = false;
            bl_IsBlockParsed = false;
            bl_IsBlockEmpty = true;
        }

        public bool m_Write_to_Block(byte[] by_message)
        {
            // Byte 1 is the packet id, so a message shorter than two bytes throws here; a repeated
            // id replaces the earlier packet.
            by_Packet_Id = by_message[PACKET_ID_INDEX];
            aby_buffer[by_Packet_Id] = by_message;

            // Packet_ID which lies from 0 to 127 belongs to lower region          

            if ((by_Packet_Id >= LOWER_REGION_BEGINS) && (by_Packet_Id <= LOWER_REGION_ENDS))
            {
                by_Lower_Count++;
                    // A region is ready after 128 writes, for example ids 0..127 once each; the
                    // counter then restarts at 0.
                    if (by_Lower_Count == UPPER_REGION_BEGINS)
                    {
                        bl_IsLowerReady_ForParsing = true;                        
                        by_Lower_Count = 0;
                    }
            }
            // Packet_ID which lies from 128 to 255 belongs to upper region
            else if ((by_Packet_Id >= UPPER_REGION_BEGINS) && (by_Packet_Id <= UPPER_REGION_ENDS))
            {
                by_Upper_Count++;
                    if (by_Upper_Count == UPPER_REGION_BEGINS)
                    {
                        bl_IsUpperReady_ForParsing = true;                        
                        by_Upper_Count = 0;
                    }
            }

            // Emptiness follows only the counters, so just after a counter restarts at 0 the block
            // reads as empty if the other counter is also 0.
            if((by_Lower_Count>0) || (by_Upper_Count>0))
            {
                   bl_IsBlockEmpty = false;
            }
            else
            {
                bl_IsBlockEmpty = true;
            }

            return true;

        }

        /// <summary>
        /// Returns null for an unused slot; an index outside 0..255 throws.
        /// </summary>
        public byte[] m_Read_from_Block(int packetnumber)
        {
            return aby_buffer[packetnumber];
        }

        public void m_Parseblock(byte by_blockinfo)
        {           
            byte by_packetStart = 0, by_packetend = 0;
            // A value matching none of the three states leaves start and end at 0, so only slot 0
            // is examined.
            switch (by_blockinfo)
            {
                case (int)PerusalStates.LOWER_REGION_XFERRED:
                    by_packetStart = LOWER_REGION_BEGINS;
                    by_packetend = LOWER_REGION_ENDS;
                    break;
                case (int)PerusalStates.UPPER_REGION_XFERRED:
                    by_packetStart = UPPER_REGION_BEGINS;
                    by_packetend = UPPER_REGION_ENDS;
                    break;
                case (int)PerusalStates.ENTIRE_JOB_XFERRED:
                    by_packetStart = LOWER_REGION_BEGINS;
                    by_packetend = UPPER_REGION_ENDS;
                    break;
            }

            for (int i = by_packetStart; i <= by_packetend; i++)
            {
                if(aby_buffer[i]!=null)
                {
                    // Packets whose byte 2 is 255 are skipped; the others are parsed in ascending
                    // id order.
                    if (aby_buffer[i][2] != UPPER_REGION_ENDS)
                    {
                        USB_PacketParser(aby_buffer[i]);
                    }
                }
            }           

        }

        public void m_ClearBlock()
        {
            for (int i = LOWER_REGION_BEGINS; i <= UPPER_REGION_ENDS; i++)
            {
                aby_buffer[i] = null;
            }

            by_Lower_Count = 0;
            by_Upper_Count = 0;
            bl_IsLowerReady_ForParsing = false;
            bl_IsUpperReady_ForParsing = false;
            bl_IsLowerParsed = false;
            bl_IsBlockParsed = true;
            bl_IsBlockEmpty = true;
           
        }

        private void USB_PacketParser(byte[] currentrecord)
        {
            // While no SID request is pending, records go to the sensor object if one exists.
            if (CProtocol.s_BoardGetSID.b_CommandSent == false)
            {
                if (CProtocol.objSensor != null)
                {
                    CProtocol.objSensor.M_ProcessData_USB(currentrecord);
                }
            }
            else
            {
                string str;                
                System.Text.ASCIIEncoding objASCIIEncoding = new System.Text.ASCIIEncoding();
                // Decodes bytes 2..63, so the record must be at least 64 bytes long.
                str = objASCIIEncoding.GetString(currentrecord, 2, 62);
                char[] delimiterchar = { '_', '(', ')', ',', ':' };

                string[] sparray = str.Split(delimiterchar);

                int bytecounter = 0;
                while (bytecounter < sparray.Length)
                {
                    if (sparray[bytecounter].Contains("BOARD") == true)
                    {
                        bytecounter++;
                        // For example, the text "BOARD_SID:12" splits into BOARD, SID and 12,
                        // which gives SID 12.
                        if ((bytecounter < sparray.Length) && (sparray[bytecounter] == "SID") && (CProtocol.s_BoardGetSID.b_CommandSent))
                        {
                            bytecounter++;
                            // A bad or missing value is swallowed here and the index is not
                            // advanced, so the loop checks that token again; a missing token ends
                            // the loop.
                            try
                            {
                                CProtocol.SID = Convert.ToByte(sparray[bytecounter].Trim(), 10);
                                bytecounter++;
                                // Clearing the pending flag and the timeout state ends the
                                // request, so later records take the sensor path.
                                CProtocol.s_BoardGetSID.b_CommandSent = false;
                                CProtocol.s_BoardGetSID.V_TimeOutCounter_byte = 0;
                                CProtocol.s_BoardGetSID.b_TimeOut = false;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        bytecounter++;
                    }
                }
            }
        }
    }
}
