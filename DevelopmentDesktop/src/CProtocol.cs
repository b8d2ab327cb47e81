/*
 * Holds the shared static state and control flow for talking to a sensor board over either USB HID
 * or a serial port. InitialBoardCommunication picks the interface, opens the USB endpoints or the
 * serial port with its reader thread, sends the BOARD_GET_SID query through M_TransmitSIDCommand,
 * then starts a two-second status timer. Incoming data is routed by s_BoardGetSID.b_CommandSent:
 * while a query is pending, text is parsed for the sensor ID; otherwise it is handed to objSensor.
 * Readers set b_ConnStatusTogglingFlag on any traffic, and the timer turns that into
 * b_ConnectedStatus. DisposeProtocolResx undoes the setup for the active interface.
 */
using System;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using USBHIDDRIVER.USB;
using USBHIDDRIVER;

using System.Timers;

namespace DevelopmentDesktop
{   
    public partial class CProtocol    
    {                                     
        /* Create Class Object of CSensor for Board Data Processing */                
        public static CSensor objSensor; //object for CSensor
        public static Process myprocess = new System.Diagnostics.Process();

        // Board info storage
        public static byte SID = 0x00;    
        /// <summary>
        /// Last result published by TimeOutTimer_Tick; GetBoardConnStatus returns it.
        /// </summary>
        public static bool b_ConnectedStatus = false;
        /// <summary>
        /// Set true by COMreadDataThread and USB_ProcessRxData whenever data arrives, and cleared
        /// by each COM-mode status check, so it marks traffic seen since the previous check.
        /// </summary>
        public static bool b_ConnStatusTogglingFlag = false;
        /// <summary>
        /// Records that the COM reader thread was started, so DisposeProtocolResx signals it to
        /// stop only in that case.
        /// </summary>
        private static bool b_COMReadingThreadStarted = false;        

        /// <summary>
        /// Exit flags for the two reader loops. Each loop checks its flag once per pass, so setting
        /// it ends the thread only after the current pass, including any blocking wait, finishes.
        /// </summary>
        private static bool DataReadingExit = false;
        private static bool COMDataReadingExit = false;

        /* Protocol Timer & Thread Variables */
        private const string BST_VID = "vid_c251";
        private const string KEIL_VID = "vid_c251";

        private const string BST_PID = "pid_1200";
        private const string KEIL_PID = "pid_1301";
        

        /// <summary>
        /// Created by ProtocolTimerInit, and stopped and disposed by DisposeProtocolResx.
        /// </summary>
        private static System.Timers.Timer TimeOutTimer;
        /// <summary>
        /// Write handle used by M_TransmitCommandToBoard; it and USBReadHandle1 both address
        /// interface mi_00.
        /// </summary>
        public static USBInterface USBHandle;
        public static USBInterface USBReadHandle1;
        /// <summary>
        /// Read handles for interfaces mi_01 to mi_04, created in InitUSBHandles.
        /// </summary>
        private static USBInterface USBReadHandle2;
        private static USBInterface USBReadHandle3;
        private static USBInterface USBReadHandle4;
        private static USBInterface USBReadHandle5;
        /// <summary>
        /// Signalled by USB_ProcessRxData and waited on by readDataThread; as a manual-reset event
        /// it stays set until readDataThread calls Reset.
        /// </summary>
        public static ManualResetEvent eventX;
        public static Thread dataReadingThread;
        private static Thread COMdataReadingThread;

        /* COM Port Configurations */
        public static te_CommInterface e_CommInterface = te_CommInterface.E_NONE;
        /// <summary>
        /// The one serial port instance shared by the probe, the open routine, the writer, the
        /// reader thread and teardown; it is null before the first open and after disposal.
        /// </summary>
        private static SerialPort objSerialPort = null;
        public static string V_sSelectedCOMPort = "";

        /* USB Connection Status */
        private static bool V_bConnectedStatus_EndPoint1 = false;
        /// <summary>
        /// Whether Connect succeeded on each read handle; only endpoints marked true are started,
        /// and later stopped.
        /// </summary>
        private static bool V_bConnectedStatus_EndPoint2 = false;
        private static bool V_bConnectedStatus_EndPoint3 = false;
        private static bool V_bConnectedStatus_EndPoint4 = false;
        private static bool V_bConnectedStatus_EndPoint5 = false;

        /* Structure to store Development Desktop Window size */
        public struct ts_WindowSize
        {
            public int X;
            public int Y;
        }

        /* Enumeration for Communication mode values */
        // E_USB: USB Interface Selected
        // E_COM: COM Interface Selected
        // E_NONE: No Interface Selected
        public enum te_CommInterface
        {
            E_USB = 0,
            E_COM,
            E_NONE
        }

        /* Enumeration for SID Command Response values */
        // E_BoardNotConnected: Board not connected
        // E_NoShuttleBoard: No shuttle board
        // E_NoResponseForSID: Command timed out since the board did not respond
        // E_InvalidSensor: Invalid sensor connected
        // E_BoardConnectedValidSensor: Valid sensor connected
        // E_COMPortInitFailed: Unable to establish communication through the selected COM port
        //                      Reason - Wrong COM port selected, Board not connected to PC, Communication software using same port internally as well
        public enum te_SIDCommandResponse
        {
            /// <summary>
            /// E_BoardConnectedValidSensor is also what InitialBoardCommunication returns when no
            /// interface is selected, because it starts from that value.
            /// </summary>
            E_BoardNotConnected = 0,
            E_NoShuttleBoard,
            E_NoResponseForSID,
            E_InvalidSensor,  
            E_BoardConnectedValidSensor,
            E_COMPortInitFailed
        }
        /* Enumeration for Streaming mode data length */
        public enum te_StreamingDataLength
        {
            /// <summary>
            /// Each value is the byte count COMreadDataThread waits for before a streaming read,
            /// chosen per sensor ID in M_InitSensorUI. Several members share a value; for example,
            /// BMA150 and BMA020 are both 9.
            /// </summary>
            BMA14x = 10,
            BMP085 = 14,
            BMA150 = 9,
            BMA020 = 9,
            BMC050 = 17,
            BMA190 = 12,
            BMA120_DIGITAL = 7,
            BMA120_ANALOG = 10,
            BMA250 = 10,
            BMA255 = 12,
            BMA280 = 12,
            BMM050 = 17,
            BMA222 = 12,
            BMG160 = 14,
            BMI055 = 24,            
            BMG160_FIFO_XYZI = 848,
            BMG160_FIFO_AI   = 424,
            BMG160_FIFO_A    = 212,  
            BMG160_FIFO_XYZ  = 636,
        }
        /* Marker byte that starts a streamed sample frame */
        public enum te_TargetNames
        {
            Target_Sensor = 21,
            Target_Algo = 22
        }
        /* Structure for BOARD_GET_SID() command*/
        public struct ts_BoardGetSID
        {
            /// <summary>
            /// True from the moment M_TransmitSIDCommand sends the query until a parser accepts an
            /// SID reply or the method gives up; both parsers and the COM reader branch on it.
            /// </summary>
            public bool b_CommandSent;            
            public bool b_TimeOut;                            
            /// <summary>
            /// Sent as ASCII bytes via ConvertStringToByteArray, ending in CR LF; static, so there
            /// is one shared copy.
            /// </summary>
            public static string CommandPortion = "BOARD_GET_SID()\r\n";            
            /// <summary>
            /// Counts 2.5 s waits in M_TransmitSIDCommand; the timeout is declared once it passes
            /// 1.
            /// </summary>
            public byte V_TimeOutCounter_byte;            
        }
        public enum te_dataselection
        {
            BMA255 = 1,
            BMG160,
            BMI055
        }
        
        /// <summary>
        /// Minimum COM streaming read length; it is 0 until M_InitSensorUI sets it, and at 0 any
        /// available byte triggers a streaming read.
        /// </summary>
        private static int StreamingDataLength = 0;
        /// <summary>
        /// Switches the COM reader between bulk binary reads and line-based ASCII reads.
        /// </summary>
        internal static bool st_bDataStreamingStatus = false;

        /* Connection Status Update time interval */
        public static int iConnStatusCheck = 0;
        /// <summary>
        /// iConnStatusCheck is the number of timer ticks between status checks, and iCounter counts
        /// them. With the 2000 ms timer, a value of 0 checks on every tick. A value of 2 checks on
        /// every third tick, which is every 6 s.
        /// </summary>
        public static int iCounter = 0;
        /// <summary>
        /// Written by USB_ProcessRxData and read by readDataThread on another thread; volatile
        /// makes the reader see the latest value after waking on eventX.
        /// </summary>
        private static volatile bool V_bProcessLowerBuffer = false;
        private static bool V_bProcessHigherBuffer = false;

        /* """""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""    */
        /*    BOARD_GET_SID() command instance    */
        /* """""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""""    */
        public static ts_BoardGetSID s_BoardGetSID;

        public CProtocol() { }        

        /*******************************************************************************************************/
        /* Function     : bool GetBoardConnStatus()                                                            */
        /* Description  : Returns status of board connection.                                                  */
        /*              : when true: implies Board is connected;                                               */
        /*              : when false: implies Board is not connected;                                          */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :  None                                                                                */
        /* Returns      :  Type                Macro                 Description                            */
        /*              : ------------        ------------        ------------------------------------        */
        /*              : System.Boolean          --                Board connection status                   */
        /*******************************************************************************************************/
        public bool GetBoardConnStatus()
        {
            return b_ConnectedStatus;
        }

        /*******************************************************************************************************/
        /* Function     : byte GetSID()                                                                        */  
        /* Description  : Returns Sensor ID.                                                                   */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :  None                                                                                */
        /* Returns      :  Type                Macro                 Description                            */
        /*              : ------------        ------------        ------------------------------------        */
        /*              : System.Byte            SID                 Sensor ID value                           */
        /*******************************************************************************************************/
        public byte GetSID()
        {
            return SID;
        }

        /*******************************************************************************************************/
        /* Function     : ts_WindowSize GetScreenSize                                                          */
        /* Description  : Returns current desktop resoultion in screen width and screen height.                */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :  None                                                                                */
        /* Returns      :  Type                  Macro                 Description                            */
        /*              : ------------        ------------        ------------------------------------        */
        /*              :  CProtocol               --                 Desktop resolution                      */
        /*              :   .ts_Windowsize                                                                     */
        /*******************************************************************************************************/
        public ts_WindowSize GetScreenSize()
        {
            // Falls back to 0 by 0 when no screen reports itself as primary.
            ts_WindowSize s_WindowSize;
            s_WindowSize.X = 0;
            s_WindowSize.Y = 0;

            Screen[] scr = Screen.AllScreens;

            foreach (Screen scr1 in scr)
            {
               if (scr1.Primary == true)  //if function lies within a primary monitor, give resolution size of the primary monitor
                {
                    System.Drawing.Rectangle Currentresolution;
                    // Bounds is the full screen area in pixels, taskbar included; the loop does
                    // not stop early, so the last primary screen found supplies the size.
                    Currentresolution = scr1.Bounds;

                    s_WindowSize.X = Currentresolution.Width;
                    s_WindowSize.Y = Currentresolution.Height;
                }   
            }
          return s_WindowSize;
        }

        /*******************************************************************************************************/
        /* Function     : void USB_PacketParser                                                                */
        /* Description  : Parses the data received through USB interace.                                       */                       
        /* Return       : void        --     nil                                                               */
        /* In Paramters : Type          Variable   Description                                                 */
        /*              : -----------   --------   ------------------------------------------------           */
        /*              : byte [] *     data right Data Received from USB interface                           */
        /* Platform     : Independent                                                                          */
        /*******************************************************************************************************/
        private void USB_PacketParser(byte[] currentrecord)
        {
            // Routes each USB record. With no SID query pending, it goes to the sensor form, or is
            // dropped if no form exists yet. While a query is pending, it is scanned as ASCII text
            // for the SID reply.
            if (!s_BoardGetSID.b_CommandSent)
            {
                if (objSensor != null)
                {
                    //Interpret the received Data using M_ProcessData() function
                    objSensor.M_ProcessData_USB(currentrecord);
                }                
            }
            else
            {
                String str;
                ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                // Decodes 63 bytes starting at offset 2, so the record must hold at least 65 bytes
                // or GetString throws; bytes above 127 decode as '?'.
                str = asciiEncoding.GetString(currentrecord, 2, 63);
                char[] delimiterChars = { '_', '(', ')', ',', ':' };
                // Same token scan as ProcessASCIIResponse: for example, BOARD_SID(37) splits into
                // BOARD, SID, 37, and SID becomes 37. A bad or missing number is swallowed, and
                // the query keeps waiting.
                string[] words = str.Split(delimiterChars);

                int i = 0;
                while (i < words.Length)
                {
                    if (words[i].Contains("BOARD"))
                    {
                        i++;
                        if ((i < words.Length) && (words[i] == "SID") && (s_BoardGetSID.b_CommandSent == true))
                        {
                            i++;
                            try
                            {
                                SID = Convert.ToByte(words[i].Trim(), 10);
                                i++;
                                s_BoardGetSID.b_CommandSent = false;
                                s_BoardGetSID.V_TimeOutCounter_byte = 0;
                                s_BoardGetSID.b_TimeOut = false;
                            }
                            catch { }
                        }//SID
                    }//Phrase BOARD found
                    else
                    {
                        i++;
                    }
                }//While loop
            }
        }//USB_PacketParser

        /// <summary>
        /// Worker loop that sleeps on eventX until USB_ProcessRxData signals new data, handles the
        /// half of the receive area chosen by V_bProcessLowerBuffer, then resets the event.
        /// </summary>
        private void readDataThread()
        {
            while (!DataReadingExit)
            {
                // Once eventX is closed the wait is skipped; teardown raises DataReadingExit
                // before closing it, so the loop then ends.
                if (!eventX.SafeWaitHandle.IsClosed)
                {
                    // Blocks with no timeout. DisposeProtocolResx sets the event after raising
                    // DataReadingExit, so this wait returns and the loop can see the flag.
                    eventX.WaitOne(Timeout.Infinite, true);
                    /* USB Data Reception Max length is 512 bytes */
                    if (V_bProcessLowerBuffer)
                    {
                        int iIndex = 0;
                        while (iIndex <=255)
                        {
                            iIndex++;
                        }
                    }
                    else
                    {
                        int iIndex = 256;
                        while (iIndex <= 511)
                        {
                            iIndex++;
                        }
                    }
                    // Returns the event to unsignalled so the next pass blocks until
                    // USB_ProcessRxData sets it again.
                    eventX.Reset();
                }
            }            
        }

        /// <summary>
        /// Polls the serial port every 2 ms, and any pending byte marks the link as alive for the
        /// status timer. In streaming mode, bytes are read in bulk once at least one frame is
        /// buffered and passed to objSensor. Otherwise a whole text line is read and routed to the
        /// SID parser or the sensor form, depending on whether a query is pending.
        /// </summary>
        private void COMreadDataThread()
        {
            while (!COMDataReadingExit)
            {
                Thread.Sleep(2);             
                // A closed port is skipped without reading, so the loop keeps polling until
                // COMDataReadingExit is set.
                if (objSerialPort.IsOpen)
                {
                    int _iByteTOread = objSerialPort.BytesToRead;                    
                    if (_iByteTOread != 0)
                    {
                        b_ConnStatusTogglingFlag = true;
                        if (st_bDataStreamingStatus)
                        {
                            // Reads everything available, not exactly one frame. With a 12-byte
                            // length and 30 bytes buffered, all 30 go to
                            // M_ProcessData_COM_Streaming in one array; with 8 bytes buffered,
                            // nothing is read until more arrive.
                            if (_iByteTOread >= StreamingDataLength)
                            {
                                byte[] _abyteRead = new byte[_iByteTOread];
                                objSerialPort.Read(_abyteRead, 0, _iByteTOread);                                
                                objSensor.M_ProcessData_COM_Streaming(_abyteRead);
                            }
                        }
                        else
                        {
                            try
                            {
                                // ReadLine waits for the port's NewLine sequence with no read
                                // timeout, so this thread can stay here until a line arrives; any
                                // exception from the read or the handlers is swallowed below.
                                string str = objSerialPort.ReadLine();                                
                                if (!s_BoardGetSID.b_CommandSent)
                                {
                                    if (objSensor != null)
                                    {
                                        objSensor.M_ProcessData_COM_ASCII(str);
                                    }
                                }
                                else
                                {
                                    ProcessASCIIResponse(str);
                                }
                            }
                            catch { };
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Raises the exit flag and gives readDataThread 100 ms; the thread can only notice after
        /// eventX wakes it, which DisposeProtocolResx does next.
        /// </summary>
        private void StopDataReadingThread()
        {
            DataReadingExit = true;
            System.Threading.Thread.Sleep(100);
        }
        
        /// <summary>
        /// Connects over the chosen interface, asks for the sensor ID and reports the outcome, then
        /// starts the status timer for every interface value, including E_NONE, which returns
        /// E_BoardConnectedValidSensor untouched. Whenever a query is sent, the caller is blocked
        /// for at least the 2.5 s SID wait.
        /// </summary>
        public te_SIDCommandResponse InitialBoardCommunication(te_CommInterface e_CommunicationInterface, string v_strSelectedCOMPort)
        {
            /* Update the Communication Interface to the current Selected Interface */
            e_CommInterface = e_CommunicationInterface;
            // Stored for the rest of the class; the COM branch below uses the parameter directly.
            V_sSelectedCOMPort = v_strSelectedCOMPort;
            te_SIDCommandResponse e_SIDCommandResponse = te_SIDCommandResponse.E_BoardConnectedValidSensor;
            // Cleared so that teardown stops only the endpoints connected by this call.
            V_bConnectedStatus_EndPoint1 = false;
            V_bConnectedStatus_EndPoint2 = false;
            V_bConnectedStatus_EndPoint3 = false;
            V_bConnectedStatus_EndPoint4 = false;
            V_bConnectedStatus_EndPoint5 = false;
            //Initialize the selected interface            
            if (e_CommunicationInterface == te_CommInterface.E_USB)
            {   
            #region INITIALIZE USB INTERFACE    
                // Revert BlockManager objects to ensure new transactions are recorded if any left over from init sequence
                if(CDevelopmentDesktop.objBlkManager != null )
                {
                    // Tells the previous BlockManager loop to stop and aborts its thread before a
                    // new instance replaces it.
                    CDevelopmentDesktop.objBlkManager.Is_BlockManagerRun = false;
                    CDevelopmentDesktop.objBlkManager.Th_BlockManager.Abort();
                    // To avoid deadlock condition
                    if(!CDevelopmentDesktop.objBlkManager.MRE_eventX.SafeWaitHandle.IsClosed)
                    {
                        // Setting the event wakes any thread waiting on it before the handle is
                        // closed; the 50 ms pause gives it time to run before Reset and Close.
                        CDevelopmentDesktop.objBlkManager.MRE_eventX.Set();
                        System.Threading.Thread.Sleep(50);
                        CDevelopmentDesktop.objBlkManager.MRE_eventX.Reset();
                        CDevelopmentDesktop.objBlkManager.MRE_eventX.Close();
                    }
                }
                CDevelopmentDesktop.objBlkManager = new BlockManager();
                /* Initialize USB Read and Write handles */
                InitUSBHandles();
                //init MRE
                eventX = new System.Threading.ManualResetEvent(false);
                //Connect USB interface handles
                V_bConnectedStatus_EndPoint1 = USBReadHandle1.Connect();
                V_bConnectedStatus_EndPoint2 = USBReadHandle2.Connect();
                V_bConnectedStatus_EndPoint3 = USBReadHandle3.Connect();
                V_bConnectedStatus_EndPoint4 = USBReadHandle4.Connect();
                V_bConnectedStatus_EndPoint5 = USBReadHandle5.Connect();

                // Reading starts only on endpoints whose Connect succeeded; the others stay idle
                // and are skipped again at teardown.
                if (V_bConnectedStatus_EndPoint1)
                {
                    USBReadHandle1.startRead();
                }
                if (V_bConnectedStatus_EndPoint2)
                {
                    USBReadHandle2.startRead();
                }
                if (V_bConnectedStatus_EndPoint3)
                {
                    USBReadHandle3.startRead();
                }
                if (V_bConnectedStatus_EndPoint4)
                {
                    USBReadHandle4.startRead();
                }
                if (V_bConnectedStatus_EndPoint5)
                {
                    USBReadHandle5.startRead();
                }
                // The query is sent only when endpoint 1 connected, since writes go through
                // USBHandle on the same interface mi_00; otherwise the board is reported as not
                // connected without any wait.
                if (V_bConnectedStatus_EndPoint1)
                {
                    e_SIDCommandResponse = M_TransmitSIDCommand();
                }
                else
                {
                    e_SIDCommandResponse = te_SIDCommandResponse.E_BoardNotConnected;
                }
              #endregion  
            }
            else if (e_CommunicationInterface == te_CommInterface.E_COM)
            {
            #region INITIALIZE COM INTERFACE
                // init com interface                                                     
                if (InitializeSerialPortSettings(v_strSelectedCOMPort))
                {
                   // The reader thread must run before the query is sent, because the SID reply is
                   // parsed on that thread by ProcessASCIIResponse; it runs at highest priority.
                   COMdataReadingThread = new System.Threading.Thread(new System.Threading.ThreadStart(COMreadDataThread));
                   COMdataReadingThread.Priority = System.Threading.ThreadPriority.Highest;
                   COMdataReadingThread.Name = "COM_DataReadingThread";
                   COMDataReadingExit = false;
                   COMdataReadingThread.Start();
                   b_COMReadingThreadStarted = true;
                   // Gives the new thread 10 ms to start before the first query goes out.
                   System.Threading.Thread.Sleep(10);                                      
                   e_SIDCommandResponse = M_TransmitSIDCommand();
                   // The second call's outcome replaces the first, so the result reflects only the
                   // second query; together the two calls can block for up to about 15 s when the
                   // board stays silent.
                   e_SIDCommandResponse = M_TransmitSIDCommand();
                   // With no reply, the reader thread is told to exit and the port is closed, so
                   // the COM link must be set up again by another call to
                   // InitialBoardCommunication.
                   if (e_SIDCommandResponse == te_SIDCommandResponse.E_NoResponseForSID)
                   {
                       // turn off streaming mode to enable communication
                       COMDataReadingExit = true;
                       System.Threading.Thread.Sleep(100);
                       objSerialPort.Close();
                       System.Threading.Thread.Sleep(500);
                   }
                }
                else
                {
                   e_SIDCommandResponse = te_SIDCommandResponse.E_COMPortInitFailed;
                }
              #endregion  
            }
            // The timer's first check comes 2 s after this call, so b_ConnectedStatus keeps its
            // earlier value until then.
            ProtocolTimerInit();
            System.Threading.Thread.Sleep(10);
            return e_SIDCommandResponse;
        }

        /// <summary>
        /// All six handles use the same vendor and product strings and differ only in the interface
        /// name; USBHandle and USBReadHandle1 both open mi_00, one for writing and one for reading.
        /// </summary>
        private void InitUSBHandles()
        {
            USBHandle = new USBInterface("vid_c251", KEIL_PID, "mi_00");
            USBReadHandle1 = new USBInterface("vid_c251", KEIL_PID, "mi_00");
            USBReadHandle2 = new USBInterface("vid_c251", KEIL_PID, "mi_01");
            USBReadHandle3 = new USBInterface("vid_c251", KEIL_PID, "mi_02");
            USBReadHandle4 = new USBInterface("vid_c251", KEIL_PID, "mi_03");
            USBReadHandle5 = new USBInterface("vid_c251", KEIL_PID, "mi_04");
        } 

        /*******************************************************************************************************/
        /* Function     : bool M_TransmitSIDCommand                                                            */
        /* Description  : Transmits BOARD_GET_SID() command to the Board. Gets the response, interprets it and */
        /*              : assigns the SID.                                                                     */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :  None                                                                                */
        /* Return       : Type           Macro                 Description                                    */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              : te_SIDResponse                      The response for BOARD_GET_SID()                 */
        /*******************************************************************************************************/
        public te_SIDCommandResponse M_TransmitSIDCommand()
        {            
            te_SIDCommandResponse e_SIDCommandResponse = te_SIDCommandResponse.E_BoardConnectedValidSensor;
            // Marks the query pending before sending, so a reply that arrives at once is already
            // routed to the SID parser instead of objSensor.
            s_BoardGetSID.b_CommandSent = true;
            s_BoardGetSID.b_TimeOut = false;
            s_BoardGetSID.V_TimeOutCounter_byte = 0;            
            string strCommand = CProtocol.ts_BoardGetSID.CommandPortion;
            byte[] tmparray = ConvertStringToByteArray(strCommand);
            M_TransmitCommandToBoard(tmparray);
            // Replies are only looked at on 2.5 s boundaries, so an answer in the first wait ends
            // the method after 2.5 s. With no answer, the loop waits until 5 s, resends, and waits
            // until 7.5 s. The counter then reaches 2 and the query times out, after two
            // transmissions and about 7.5 s in all.
            System.Threading.Thread.Sleep(2500);
            while ((s_BoardGetSID.b_TimeOut == false) && (s_BoardGetSID.b_CommandSent == true))
            {
                System.Threading.Thread.Sleep(2500);
                s_BoardGetSID.V_TimeOutCounter_byte++;
                if (s_BoardGetSID.V_TimeOutCounter_byte > 1)
                {
                    s_BoardGetSID.V_TimeOutCounter_byte = 0;
                    s_BoardGetSID.b_TimeOut = true;
                }
                else
                {
                    if (s_BoardGetSID.b_CommandSent == true)
                    {
                        M_TransmitCommandToBoard(tmparray);
                    }
                }
            }
            // b_CommandSent is cleared only by a parser that accepted an SID, so false here means
            // SID holds a freshly received value.
            if (s_BoardGetSID.b_CommandSent == false)
            {
                // Every SID except E_COINES_V1 yields E_BoardConnectedValidSensor, listed or not,
                // because the default case returns the same value; E_InvalidSensor is never
                // produced here.
                switch (SID)
                {
                    case (int)CSensor.te_SensorID.BMA255:
                    case (int)CSensor.te_SensorID.BMA150:
                    case (int)CSensor.te_SensorID.BMI055:
                    case (int)CSensor.te_SensorID.BMP085:
                    case (int)CSensor.te_SensorID.BMC050:
                    case (int)CSensor.te_SensorID.BMA14x:
                    case (int)CSensor.te_SensorID.BMA020:
                    case (int)CSensor.te_SensorID.BMA190:
                    case (int)CSensor.te_SensorID.BMA120:
                    case (int)CSensor.te_SensorID.BMM150:
                    case (int)CSensor.te_SensorID.BMP280:
                    case (int)CSensor.te_SensorID.BMA220:
                    case (int)CSensor.te_SensorID.BMA182:
                    case (int)CSensor.te_SensorID.BMA222E:
                    case (int)CSensor.te_SensorID.BMA250:
                    case (int)CSensor.te_SensorID.BMA250E:
                    case (int)CSensor.te_SensorID.BMA280:
                    case (int)CSensor.te_SensorID.BMG160:
                    case (int)CSensor.te_SensorID.BMA223:
                    case (int)CSensor.te_SensorID.BNO055:
                    case (int)CSensor.te_SensorID.BMA253:
                    case (int)CSensor.te_SensorID.BMC156:
                        e_SIDCommandResponse = te_SIDCommandResponse.E_BoardConnectedValidSensor;
                        break;
                    case (int)CSensor.te_SensorID.E_COINES_V1:
                        e_SIDCommandResponse = te_SIDCommandResponse.E_NoShuttleBoard;
                        break;
                    default:
                        e_SIDCommandResponse = te_SIDCommandResponse.E_BoardConnectedValidSensor;
                        break;
                }
            }
            else
            {
                e_SIDCommandResponse = te_SIDCommandResponse.E_NoResponseForSID;
            }
            // Clearing the flags makes the parsers hand data to objSensor again, after a timeout
            // as well.
            s_BoardGetSID.b_TimeOut = false;            
            s_BoardGetSID.b_CommandSent = false;                     
            s_BoardGetSID.V_TimeOutCounter_byte = 0;
            return e_SIDCommandResponse;
        }

        /*******************************************************************************************************/
        /* Function     : void USB_ProcessRxData                                                               */
        /* Description  : Parses the data received through USB interace.                                       */                       
        /* Return       : void        --     nil                                                               */
        /* In Paramters : Type          Variable     Description                                               */
        /*              : -----------                ------------------------------------------------           */
        /*              : Boolean       v_bParseLower Indicates if the need to poll lower buffer                */
        /* Platform     : Independent                                                                          */
        /*******************************************************************************************************/
        private static void USB_ProcessRxData(bool v_bParseLower)
        {
            // Marks traffic for the status timer, records which half of the buffer to process,
            // then wakes readDataThread.
            b_ConnStatusTogglingFlag = true;
            V_bProcessLowerBuffer = v_bParseLower;
            // To avoid deadlock condition
            if (!eventX.SafeWaitHandle.IsClosed)
            {
                // Set on a closed handle throws ObjectDisposedException, and DisposeProtocolResx
                // closes eventX, so after teardown this call does nothing.
                eventX.Set();
            }
        }    

        
       /*******************************************************************************************************/
        /* Function     : bool ProtocolTimerInit                                                               */
        /* Description  : Function to initialize the Timer                                                     */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :  None                                                                                */
        /*******************************************************************************************************/
        public bool ProtocolTimerInit()
        {
            // Always returns true.
            bool bRetval = true;
            /* USB Timer Init, Enable USB timer at 2 seconds*/
            TimeOutTimer = new System.Timers.Timer();
            // System.Timers.Timer raises Elapsed on thread-pool threads, so TimeOutTimer_Tick runs
            // alongside the reader threads; the handler is attached after enabling, and the first
            // event comes 2000 ms later.
            TimeOutTimer.Interval = 2000;
            TimeOutTimer.Enabled = true;
            TimeOutTimer.Elapsed += new ElapsedEventHandler(TimeOutTimer_Tick);
            return bRetval;
        }

        /*******************************************************************************************************/
        /* Function     : void TimeOutTimer_Tick                                                               */
        /* Description  : Handles the periodic functions                                                       */                       
        /* Return       : void        --     nil                                                               */
        /* In Paramters : Type                 Variable      Description                                       */
        /*              : -----------          --------      ------------------------------------------        */
        /*              : System.Object         sender        NA                                                */
        /*              : System.EventArgs      e             NA                                                */
        /*******************************************************************************************************/
        private void TimeOutTimer_Tick(System.Object sender, ElapsedEventArgs e)
        {
            
            // After iConnStatusCheck + 1 ticks the status is refreshed. USB copies the driver's
            // connection flag. COM reports connected only if a reader saw any byte since the last
            // check; with iConnStatusCheck at 0, a board that is silent for one 2 s window shows
            // as disconnected.
            iCounter++;
            if (iCounter > iConnStatusCheck)
            {
                iCounter = 0;
                if (e_CommInterface == te_CommInterface.E_USB)
                {
                    b_ConnectedStatus = USBHIDDRIVER.USB.HIDUSBDevice.bl_USBConnectionStatus;
                }
                else // COM Interface
                {
                    if (!b_ConnStatusTogglingFlag)
                        b_ConnectedStatus = false;
                    else
                        b_ConnectedStatus = true;

                    // Clearing after each check starts a new observation window.
                    b_ConnStatusTogglingFlag = false;
                }
            }
        }

        /*******************************************************************************************************/
        /* Function     : byte[] ConvertStringToByteArray                                                      */
        /* Description  : Function to converts/ encodes string to byte array                                   */ 
        /* Platform     : Independent                                                                          */

        /* Return       : byte[]        -- encoded byte array                                                  */
        /* In Paramters : Type          Variable          Description                                           */
        /*              : -----------   --------          ------------------------------------------------      */
        /*              : string        str               string value to be converted to byte array           */
        /*******************************************************************************************************/
        public byte[] ConvertStringToByteArray(string str)
        {
            // Characters outside ASCII are encoded as '?'; an empty string gives an empty array,
            // which M_TransmitCommandToBoard still writes.
            byte[] tmparray;            
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            tmparray = asciiEncoding.GetBytes(str);            
            return (tmparray);
        }

        /*******************************************************************************************************/
        /* Function     : void DisposeProtocolResx                                                             */
        /* Description  : Function to dispose all the thread and timer resources.                              */                       
        /* Return       : void        --     nil                                                               */
        /* In Paramters : Type          Variable   Description                                                 */
        /*              : -----------   --------   ------------------------------------------------           */
        /* Platform     : Independent                                                                          */
        /*******************************************************************************************************/
        public void DisposeProtocolResx()
        {
           // Releases what InitialBoardCommunication set up for the current interface; with E_NONE
           // nothing is released, the timer included.
           if (e_CommInterface == te_CommInterface.E_USB)
           {             
                #region Dispose USB Resources                
                //stop USB Read threads
                if (V_bConnectedStatus_EndPoint1)
                {
                    // Only endpoints that connected had reading started, so only those are
                    // stopped; all five handles are then disconnected regardless.
                    USBReadHandle1.stopRead();
                }
                if (V_bConnectedStatus_EndPoint2)
                {
                    USBReadHandle2.stopRead();
                }
                if (V_bConnectedStatus_EndPoint3)
                {
                    USBReadHandle3.stopRead();
                }
                if (V_bConnectedStatus_EndPoint4)
                {
                    USBReadHandle4.stopRead();
                }
                if (V_bConnectedStatus_EndPoint5)
                {
                    USBReadHandle5.stopRead();
                }
                //Disconnect USB interface handles
                USBReadHandle1.Disconnect();
                USBReadHandle2.Disconnect();               
                USBReadHandle3.Disconnect();
                USBReadHandle4.Disconnect();
                USBReadHandle5.Disconnect();                      
                #endregion
                //Stop Data Receive thread
                StopDataReadingThread();
                // To avoid deadlock condition
                if (!eventX.SafeWaitHandle.IsClosed)
                {
                    //Reset MREvent
                    eventX.Set();
                    // Set wakes readDataThread so it can observe DataReadingExit; the 250 ms pause
                    // lets it leave before the handle is reset and closed.
                    Thread.Sleep(250);
                    eventX.Reset();
                    eventX.Close();
                }
                TimeOutTimer.Stop();
                TimeOutTimer.Dispose();
                // Gives the USB read threads another 100 ms to finish before their states are
                // sampled.
                Thread.Sleep(100);
                // Terminate the application if any USB read thread is still alive
                System.Threading.ThreadState eThreadState1 = USBReadHandle1.IGetUSBThreadState();
                System.Threading.ThreadState eThreadState2 = USBReadHandle2.IGetUSBThreadState();
                System.Threading.ThreadState eThreadState3 = USBReadHandle3.IGetUSBThreadState();
                System.Threading.ThreadState eThreadState4 = USBReadHandle4.IGetUSBThreadState();
                System.Threading.ThreadState eThreadState5 = USBReadHandle5.IGetUSBThreadState();
                // A read thread counts as finished only if its state is exactly Stopped or
                // Unstarted; any other state for any of the five makes the whole process end
                // through Kill.
                bool bAllThreadsFinished =
                    (eThreadState1 == System.Threading.ThreadState.Stopped || eThreadState1 == System.Threading.ThreadState.Unstarted) &&
                    (eThreadState2 == System.Threading.ThreadState.Stopped || eThreadState2 == System.Threading.ThreadState.Unstarted) &&
                    (eThreadState3 == System.Threading.ThreadState.Stopped || eThreadState3 == System.Threading.ThreadState.Unstarted) &&
                    (eThreadState4 == System.Threading.ThreadState.Stopped || eThreadState4 == System.Threading.ThreadState.Unstarted) &&
                    (eThreadState5 == System.Threading.ThreadState.Stopped || eThreadState5 == System.Threading.ThreadState.Unstarted);
                if (!bAllThreadsFinished)
                {
                    Process currentProcess = Process.GetCurrentProcess();
                    currentProcess.Kill();
                }
            }
            else if (e_CommInterface == te_CommInterface.E_COM)
            {
                #region Dispose COM Resources
                // Setting the exit flag and waiting 100 ms lets the reader leave its 2 ms polling
                // loop before the port it reads is closed below.
                if (b_COMReadingThreadStarted)
                {
                    //Stop Data Receive thread
                    COMDataReadingExit = true;
                    System.Threading.Thread.Sleep(100);
                    b_COMReadingThreadStarted = false;
                }
                #endregion
                TimeOutTimer.Stop();
                TimeOutTimer.Dispose();
                // The port is closed and the field cleared, so a later connection starts from a
                // new SerialPort.
                if (objSerialPort != null)
                    objSerialPort.Close();
                objSerialPort = null;
            }                                    
        }
    }
}
