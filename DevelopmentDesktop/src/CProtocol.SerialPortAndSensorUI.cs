/*
 * Opens and probes the serial link, sends raw command bytes over the chosen interface, parses the
 * board's ASCII reply to the sensor-ID query, and builds the sensor window that matches the
 * reported ID. All of it works on CProtocol's static state. objSerialPort is shared with the COM
 * reader thread and teardown. SID and s_BoardGetSID are written here when a reply arrives, and
 * StreamingDataLength tells the reader thread how many bytes to wait for. The expected order is:
 * open the port, obtain SID, call M_InitSensorUI, then M_DisplaySensorUI, which blocks until the
 * sensor window closes.
 */
using System;
using System.Threading;
using System.IO.Ports;
using USBHIDDRIVER.USB;
using USBHIDDRIVER;

using System.Timers;

namespace DevelopmentDesktop
{        
    public partial class CProtocol
    {
        /*******************************************************************************************************/
        /* Function     : bool InitializeSerialPortSettings                                                    */
        /* Description  : Initializes serial port settings. This API also opens serial port.                   */
        /*              :   Port, Buad rate, Data bits, Parity, Stop bits, Write timeout, Read & Write buffers */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :     string           v_sPortName   Port name e.g: "COM1", "COM2" format              */
        /* Return       : Type           Macro                 Description                                    */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :   bool                 --            (true : successfully opened serial port)        */
        /*              :                        --            (false: unable to open COM port)                */
        /*******************************************************************************************************/       

        private bool InitializeSerialPortSettings(string v_sPortName)
        {
            bool _bReturn = false;
            // Replaces the shared objSerialPort, which the COM reader thread, M_ClearSerialBuffer
            // and teardown all use; the link is fixed at 115200 baud, 8 data bits, no parity and
            // one stop bit.
            objSerialPort = new SerialPort(v_sPortName);
            objSerialPort.BaudRate = 115200;
            objSerialPort.PortName = v_sPortName;
            objSerialPort.DataBits = 8;
            objSerialPort.Parity = Parity.None;
            objSerialPort.StopBits = StopBits.One;                        
            // Only the write timeout is set. A Write that cannot finish in 500 ms throws
            // TimeoutException, which M_TransmitCommandToBoard turns into false. ReadTimeout keeps
            // its infinite default, so ReadLine in the reader thread waits until a full line
            // arrives.
            objSerialPort.WriteTimeout = 500;
                       
            try
            {
                // Open throws when the name does not exist, the port is in use or access is
                // refused; the catch maps every such exception to false and leaves objSerialPort
                // holding the unopened instance.
                objSerialPort.Open();
                // The 500 ms pause runs only after a successful open, so a true result always
                // comes at least half a second after the call.
                Thread.Sleep(500);
                _bReturn = true;
            }
            catch
            {
                _bReturn = false;
            }
            return _bReturn;
     }

        /*******************************************************************************************************/
        /* Function     : bool M_IsPortAvailable                                                               */
        /* Description  : Checks if the selected COM port is available on the System.Requires serialport      */
        /*              :makes it capable of unavailable COM port Exception.                                   */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :     string         v_sPortName    Port name e.g: "COM1", "COM2" format                */
        /* Return       : Type           Macro                 Description                                    */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :   bool                 --            (true : serial port available   )               */
        /*              :                        --            (false: serial port Unavailable )               */
        /*******************************************************************************************************/     
        public bool M_IsPortAvailable(string v_sCOMPort)
        {
            try
            {
                // Uses the same shared objSerialPort field as the real connection, so calling this
                // while a link is open replaces that reference; probe ports before
                // InitializeSerialPortSettings, not after.
                objSerialPort = new SerialPort(v_sCOMPort);
                objSerialPort.Open();
                System.Threading.Thread.Sleep(250);                
                // Closing and nulling the field releases the port so a later open on the same name
                // can succeed; a successful probe costs two 250 ms pauses, 500 ms in total.
                objSerialPort.Close();
                objSerialPort = null;
                System.Threading.Thread.Sleep(250);                
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }//M_IsPortAvailable

        /// <summary>
        /// Sends over whichever interface InitialBoardCommunication stored in e_CommInterface: USB
        /// through USBHandle, COM through objSerialPort. Returns false for E_NONE, for a failed USB
        /// write, and for any exception from the serial write, such as the 500 ms write timeout or
        /// a closed port.
        /// </summary>
        public bool M_TransmitCommandToBoard(byte[] abyCommand)
        {
            bool bRetVal = false;
            switch (e_CommInterface)
            {
                case te_CommInterface.E_USB:
                    bRetVal = USBHandle.write(abyCommand);
                    break;
                case te_CommInterface.E_COM:
                    try
                    {
                        objSerialPort.Write(abyCommand, 0, abyCommand.Length);
                        bRetVal = true;
                    }
                    catch { bRetVal = false; }
                    break;
                case te_CommInterface.E_NONE:
                    bRetVal = false;
                    break;
                default:
                    break;
            }
            return bRetVal;
        }

        /// <summary>
        /// Scans a line from the COM reader for the token BOARD, then SID, then a decimal number,
        /// and stores that number in SID. Example: "BOARD_SID:21" splits into BOARD, SID, 21, so
        /// SID becomes 21 and the pending flags are cleared, which ends the wait loop in
        /// M_TransmitSIDCommand.
        /// </summary>
        private void ProcessASCIIResponse(String ReceiveBuffer)
        {
            char[] delimiterChars = { '_', '(', ')', ',', ':' };
            string[] words = ReceiveBuffer.Split(delimiterChars);

            int i = 0;
            while (i < words.Length)
            {
                if (words[i].Contains("BOARD"))
                {
                    i++;
                    // A reply is accepted only while a query is pending; once b_CommandSent is
                    // false, later SID text is ignored. Contains also matches longer words holding
                    // BOARD, while SID must match exactly.
                    if ((i < words.Length) && (words[i] == "SID") && (s_BoardGetSID.b_CommandSent == true))
                    {
                        i++;
                        try
                        {
                            // Trim drops surrounding whitespace such as a trailing carriage
                            // return. A missing number, a non-numeric word or a value above 255
                            // throws inside the try; the exception is swallowed, the flags stay
                            // set and the sender keeps waiting until its timeout.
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
            }//whlile
        }

        /// <summary>
        /// Read by COMreadDataThread: while true, incoming bytes are read as binary frames of at
        /// least StreamingDataLength bytes instead of text lines.
        /// </summary>
        public void SetDataStreamingStatus(bool v_bDataStreamingStatus)
        {
            CProtocol.st_bDataStreamingStatus = v_bDataStreamingStatus;
        }

        /// <summary>
        /// Stores the enum's numeric value as the byte count the COM reader waits for before a
        /// streaming read; for example, BMA255 gives 12.
        /// </summary>
        public void SetStreamingDataLen(te_StreamingDataLength e_StreamingDataLength)
        {
            StreamingDataLength = (int)e_StreamingDataLength;
        }

        /// <summary>
        /// Creates the sensor form that matches the SID reported by the board, records its
        /// streaming frame length and initialises its UI. It returns false only when M_InitUI
        /// returns false. SID must already hold the value from a BOARD_GET_SID reply.
        /// </summary>
        public bool M_InitSensorUI()
        {
            bool _bStatus = true;
            switch (SID)
            {
            case(int)CSensor.te_SensorID.BMA250:
                objSensor = new CBMA250();
                SetStreamingDataLen(te_StreamingDataLength.BMA250);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA250E:
            case(int)CSensor.te_SensorID.BMA253:
                objSensor = new CBMA255();
                SetStreamingDataLen(te_StreamingDataLength.BMA255);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }                
                break;
            case (int)CSensor.te_SensorID.BMA280:
                objSensor = new CBMA280();
                SetStreamingDataLen(te_StreamingDataLength.BMA280);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA255:
                objSensor = new CBMA255();
                SetStreamingDataLen(te_StreamingDataLength.BMA255);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA223:
                objSensor = new CBMA255();
                SetStreamingDataLen(te_StreamingDataLength.BMA255);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA14x:
                objSensor = new CBMA14x();
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                SetStreamingDataLen(te_StreamingDataLength.BMA14x);
                break;
            // This case never calls M_InitUI, so it always reports true.
            case(int)CSensor.te_SensorID.BMP085:
            case(int)CSensor.te_SensorID.BMP280:
                objSensor = new CBMP085();
                SetStreamingDataLen(te_StreamingDataLength.BMP085);
                break;
            case(int)CSensor.te_SensorID.BMA150:
                objSensor = new CSMB380();
                SetStreamingDataLen(te_StreamingDataLength.BMA150);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMI055:
                objSensor = new CBMI055();
                SetStreamingDataLen(te_StreamingDataLength.BMI055);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }                
                break;
            case(int)CSensor.te_SensorID.BMC050:
            case(int)CSensor.te_SensorID.BMM150:
            case(int)CSensor.te_SensorID.BMA182:
            case(int)CSensor.te_SensorID.BNO055:
            case(int)CSensor.te_SensorID.BMC156:
                objSensor = new CBMM050();
                SetStreamingDataLen(te_StreamingDataLength.BMC050);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA020:
                objSensor = new CBMA020();
                SetStreamingDataLen(te_StreamingDataLength.BMA020);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }                
                break;
            case(int)CSensor.te_SensorID.BMA190:
                objSensor = new CBMA190();
                SetStreamingDataLen(te_StreamingDataLength.BMA190);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA120:
                objSensor = new CBMA120();
                SetStreamingDataLen(te_StreamingDataLength.BMA120_DIGITAL);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA220:
                objSensor = new CBMA220();
                SetStreamingDataLen(te_StreamingDataLength.BMA120_DIGITAL);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            case(int)CSensor.te_SensorID.BMA222E:
                objSensor = new CBMA222();
                SetStreamingDataLen(te_StreamingDataLength.BMA222);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
             case (int)CSensor.te_SensorID.BMG160:
                objSensor = new CBMG160();
                // Uses the BMP085 length, whose value 14 equals the BMG160 member of
                // te_StreamingDataLength.
                SetStreamingDataLen(te_StreamingDataLength.BMP085);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                }
                break;
            // Any ID not named above gets the same form and 10-byte frame length as BMA250.
            default:
                objSensor = new CBMA250();
                SetStreamingDataLen(te_StreamingDataLength.BMA250);
                if (!objSensor.M_InitUI())
                {
                    _bStatus = false;
                } break;
            }
            return _bStatus;
        }

        /// <summary>
        /// Must follow M_InitSensorUI, otherwise objSensor is null. Application.Run starts a
        /// message loop on the calling thread and does not return until objSensor closes, so the
        /// caller is blocked for the window's lifetime.
        /// </summary>
        public void M_DisplaySensorUI()
        {
            objSensor.Show();
            System.Windows.Forms.Application.Run(objSensor);
        }

        
        /*******************************************************************************************************/
        /* Function     : void M_ClearSerialBuffer                                                             */
        /* Description  : Clears the Serial port input buffer by reading all pending bytes.                    */
        /* Platform     : Independent                                                                          */
        /* Parameters   : Type           Parameter            Description                                      */
        /*              : -----------   -------------------   ------------------------------------           */
        /*              :  None                                                                                */
        /* Return       : Type           Macro                 Description                                    */
        /*              : -----------   -------------------   ------------------------------------           */
        /*******************************************************************************************************/        
        public void M_ClearSerialBuffer()
        {
            // Discards only what is buffered when BytesToRead is sampled; bytes arriving
            // afterwards stay for the next reader, and Read may return fewer bytes than requested.
            if (objSerialPort != null)
            {
                int _byteTOread = objSerialPort.BytesToRead;
                byte[] _abyRead = new byte[_byteTOread];
                objSerialPort.Read(_abyRead, 0, _byteTOread);                
            }
        }                       
    }
}
