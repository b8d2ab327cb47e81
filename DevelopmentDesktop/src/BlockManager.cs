using System.Collections.Generic;
using System.Linq;
using USBHIDDRIVER.USB;
using System.Threading;

namespace DevelopmentDesktop
{
    class BlockManager
    {
        
        private const int MAXIMUM_BLOCK_ID = 31;
        private const int BLOCK_ID_INDEX = 64;
        private const byte BY_LIMIT_FOR_PROCESSING = 4;
        private const byte BY_NUMBEROFBLOCKS = 32;
        private const int Lowerbegin = 0x80 & 0x7f;//0x00
        private const int Lowerends = 0xFF & 0x7f;//0x7F
        private const int Higherbegin = 0x80 & 0xFF;//0x80
        private const int Higherends = 0xff & 0xFF;//0xFF
        private byte by_FirstBlockID;       
        private byte by_PrevBlockID;
        private byte by_temp_FirstID;
        public ManualResetEvent MRE_eventX;
        public Thread Th_BlockManager;
        public bool Is_BlockManagerRun;
        public bool Is_BlockCreation;
                
        #region Block Creation

        //Main block array which will contain 32 blocks
        private List<Block> Block_list =null;
        /**
         * Constructor of the class
         * Creates and initializes the array of blocks with maximum of 32 blocks
         **/
        private byte by_PacketNumber = 0;
        public BlockManager()
        {       
            MRE_eventX = new ManualResetEvent(false);           
            // The handler is attached before the list is built, so an event can arrive before the
            // blocks exist; Insert_to_Block runs only on the worker thread, which starts after the
            // list is filled.
            HIDUSBDevice.USB_Event += new USB_Receive_Event(onUSBDATA_RecvEvent);
            Block_list = new List<Block>();
            for (int i = 0; i < BY_NUMBEROFBLOCKS; i++)
            {
                Block_list.Add(new Block());
            }
            marker = 0;
            Is_BlockCreation = false;
            Is_BlockManagerRun = true;
            Th_BlockManager = new Thread(new ThreadStart(BlockManager_Worker));
            Th_BlockManager.Priority = ThreadPriority.AboveNormal;
            Th_BlockManager.IsBackground = true; //Abort background worker ifmain application stops
            Th_BlockManager.Start();
        }
        public byte by_RegionsToRead = 0;
        public void BlockManager_Worker()
        {         
            #region Local Variable
            byte[] message = null;            
            #endregion            
            //Initializing Block id in the blocks with their respective block number
            for (byte i = 0; i < BY_NUMBEROFBLOCKS; i++)
            {
                // Each block's id matches its list position, so message[64] can index Block_list
                // directly.
                Block_list[i].by_Block_Id = i;
            }
            while (Is_BlockManagerRun)
            {                
                if (!MRE_eventX.SafeWaitHandle.IsClosed)
                {                      
                    // Blocks until onUSBDATA_RecvEvent signals; -1 means wait with no timeout.
                    MRE_eventX.WaitOne(-1, true);
                    // Is_PreviousEvent_Closed is false while this batch is being read and is set
                    // true again only after the loop ends.
                    HIDUSBDevice.Is_PreviousEvent_Closed = false;
                    // by_RegionsToRead comes from the USB event; each region gives 0x80 read
                    // attempts, for example 2 regions give 256. Null reads are skipped but still
                    // count.
                    for (int i = 0; i < by_RegionsToRead * 0x80; i++)
                    {
                        message = HIDUSBDevice.objUSBRingBuffer.M_ReadOneSampleForLogging();                        
                        if (message != null)
                        {
                            Insert_to_Block(message);
                        }
                    }
                    HIDUSBDevice.Is_PreviousEvent_Closed = true;
                    // Reset comes after the batch, so a Set that arrives during the read is
                    // cleared and its batch is not started again.
                    MRE_eventX.Reset();                    
                }
                
            }
        }
        
        public static int marker= 0;
        /**
         * Inserts the message into its block and parses the block halves that are ready
         * Returns the result of writing the message into the block
         * param byte[] message , message for event
         * 
         **/
        bool bl_lower_parsed = false;
        bool bl_upper_parsed = false;
        /// <summary>
        /// Routes one packet by the byte at index 64: values 0..31 select a numbered block,
        /// anything larger is treated as an older packet and written to block 0. Returns only the
        /// result of m_Write_to_Block, not whether anything was parsed.
        /// </summary>
        private bool Insert_to_Block(byte[] message)
        {
            
            bool bl = false;
            byte currentBlockID = message[BLOCK_ID_INDEX];
            #region New_Packet_Support
            
            if (currentBlockID <= MAXIMUM_BLOCK_ID)
            {
                // Insertion into relevant block
                bl = Block_list[currentBlockID].m_Write_to_Block(message);
                //If the lower half is already parsed then the upper half is parsed once it is ready
                if (Block_list[currentBlockID].bl_IsLowerParsed)
                {
                     if (Block_list[currentBlockID].bl_IsUpperReady_ForParsing)
                    {
                        //Pass the 2 to parse for upper block
                        Block_list[currentBlockID].m_Parseblock(2);
                        //Do not remove this. It is clearing the block data for inserting new data
                        Block_list[currentBlockID].m_ClearBlock();
                        Block_list[currentBlockID].bl_IsUpperReady_ForParsing = false;
                        // marker records the last block handed on in full; the flush loops start
                        // from it, so it must be updated after every parse and clear.
                        marker = currentBlockID;
                    }
                }
                else // lower half not parsed yet
                {
                    //If the lower half is ready then pending blocks are flushed before it is parsed
                    if (Block_list[currentBlockID].bl_IsLowerReady_ForParsing)
                    {
                        int index = 0;
                        // Block ids wrap after 31, so when marker is past the current id the
                        // pending blocks run from marker to 31 and then from 0 up to the current
                        // id. Example: marker 30, current 2 flushes 30, 31, 0, 1.
                        if (marker > currentBlockID)
                        {
                            index = marker;
                            for (; index <= MAXIMUM_BLOCK_ID; index++)
                            {
                                if (!Block_list[index].bl_IsBlockEmpty)
                                {
                                    // Non-empty blocks that were left behind are parsed with 3, or
                                    // with 2 when their lower half is already parsed, and cleared,
                                    // so older data is handed on before the lower half of a newer
                                    // block.
                                    if (Block_list[index].bl_IsLowerParsed)
                                        Block_list[index].m_Parseblock(2);
                                    else
                                        Block_list[index].m_Parseblock(3);
                                    Block_list[index].m_ClearBlock();
                                    marker = index;
                                }
                            }
                            index = 0;
                            for (; index < currentBlockID; index++)
                            {
                                if (!Block_list[index].bl_IsBlockEmpty)
                                {
                                    if (Block_list[index].bl_IsLowerParsed)
                                        Block_list[index].m_Parseblock(2);
                                    else
                                        Block_list[index].m_Parseblock(3);
                                    Block_list[index].m_ClearBlock();
                                    marker = index;
                                }
                            }
                        }
                        else
                        {
                            // No wrap here: only blocks from marker up to the current id,
                            // exclusive, are flushed. When marker equals the current id nothing is
                            // flushed.
                            int i = marker;
                            i = marker;
                            for (; i < currentBlockID; i++)
                            {

                                if (!Block_list[i].bl_IsBlockEmpty)
                                {
                                    if (Block_list[i].bl_IsLowerParsed)
                                        Block_list[i].m_Parseblock(2);
                                    else
                                        Block_list[i].m_Parseblock(3);
                                    Block_list[i].m_ClearBlock();
                                    marker = i;
                                }
                            }
                        }
                        //Parse the first half of the block
                        Block_list[currentBlockID].m_Parseblock(1);
                        // Both flags change together: clearing the ready flag stops this half
                        // being parsed again, and setting IsLowerParsed sends later packets for
                        // this block to the upper half branch.
                        Block_list[currentBlockID].bl_IsLowerReady_ForParsing = false;
                        Block_list[currentBlockID].bl_IsLowerParsed = true;
                        //Upper block is cleared at lower block
                        //No need to clear the block again
                        //Because it will overwrite every time writing process takes place
                    }
                }
            }
            #endregion
            #region Previous_Packet_Support
            else
            {
                currentBlockID =0;
                // Insertion into relevant block
                bl = Block_list[currentBlockID].m_Write_to_Block(message);
                // Older packets carry no block id, so the packet number in byte 1 chooses the
                // half: 0xC0..0xFF parses the lower half with 1, 0x40..0x7F parses the upper half
                // with 2.
                by_PacketNumber = message[1];
                if (by_PacketNumber >= 0xC0 && by_PacketNumber <= Higherends && (!bl_lower_parsed))
                {
                    // The two flags alternate, so each half is parsed only once per run of packet
                    // numbers in its range, not once per packet.
                    bl_lower_parsed = true;
                    bl_upper_parsed = false;
                    Block_list[currentBlockID].m_Parseblock(1);
                }
                else if (by_PacketNumber >= 0x40 && by_PacketNumber <= Lowerends && (!bl_upper_parsed))
                {
                    bl_upper_parsed = true;
                    bl_lower_parsed = false;
                    Block_list[currentBlockID].m_Parseblock(2);
                }
                   
                    
               
            }
            #endregion
            return bl;
        }      
        /**
         * Funtion called from dataprocessor
         * To insert the messages into the blocks during blockmanager thread is waiting lock on mre
         **/
        public void onUSBDATA_RecvEvent(object sender, USB_EventmsgArgs msg)
        {
            // Set on every USB event, even when the wait handle is closed and no read is started.
            CProtocol.b_ConnStatusTogglingFlag = true;
            if (!MRE_eventX.SafeWaitHandle.IsClosed)
            {
                // The region count is stored before Set so the worker reads the new value when it
                // wakes.
                by_RegionsToRead = msg.Block_region;
                MRE_eventX.Set();
            }           

        }
        #endregion
    }
}
