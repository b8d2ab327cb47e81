/*
 * Starts the desktop tool: it reads an optional command-line switch, refuses to start a second
 * copy, then tries to reach the board over USB. If no board is found, a retry prompt either
 * repeats the USB attempt or starts a scan of serial ports in numeric order. Every connection
 * attempt ends in m_ValidateInitBoardResponse, which either opens the sensor UI or shows a reason
 * and releases the protocol resources. The shared CProtocol instance is created here and used by
 * every later step. During a serial scan a wait dialog runs on a second thread, and the scan
 * writes the current port name into it.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.IO.Ports;
using System.Globalization;

namespace DevelopmentDesktop
{
    static class CDevelopmentDesktop
    {
        /// <summary>
        /// Single protocol instance, created in Main before any board call;
        /// m_ValidateInitBoardResponse relies on it being set.
        /// </summary>
        public static CProtocol objCProtocol;
        /// <summary>
        /// Wait dialog for the serial scan; it stays null until m_LoadWaitMsg creates it on its own
        /// thread, and Main polls it for that.
        /// </summary>
        private static CSearchingPorts objSearchingPorts = null;
        /// <summary>
        /// Set to true only when the first command-line argument matches the key checked in Main;
        /// no other code here changes it.
        /// </summary>
        public static Boolean m_blEnableExtendedMemoryMap = false;
        public static BlockManager objBlkManager = null;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Only the first argument is examined, and it is upper-cased before comparison, so its
            // case on the command line does not matter.
            if (args!=null && args.Length>=1)
            {
                if (args[0].ToUpper() == "<ENGINEERING_MODE_KEY>")
                {
                    m_blEnableExtendedMemoryMap = true;
                    Console.WriteLine("Extended Memory Map to be enabled");
                }
                else if (args[0].ToUpper() == "DISABLE")
                {
                    // DISABLE only prints a message; the flag keeps its default false.
                    Console.WriteLine("Extended Memory Map to be diabled");
                }
                else
                {
                    Console.WriteLine("Invalid Command");
                }
            }
            else
            {
                Console.WriteLine("No Parameter received");
            }
            Process Current_Process = Process.GetCurrentProcess();
            // The result includes this process itself, so a length above one means another process
            // with the same name is already running.
            Process[] Similar_Process = Process.GetProcessesByName(Current_Process.ProcessName);            
            // Mono refuses a priority the user has no right to (Windows grants less); it then stays as it is.
            try { Current_Process.PriorityClass = ProcessPriorityClass.RealTime; }
            catch (System.ComponentModel.Win32Exception) { }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Invariant culture makes number formatting and parsing on the UI thread independent
            // of the user's regional settings.
            Application.CurrentCulture = CultureInfo.InvariantCulture;
            
            if (Similar_Process.Length > 1)
            {
                MessageBox.Show("Development Desktop Application is already running!", "Error",
                                MessageBoxButtons.OK,MessageBoxIcon.Error);
                // Returns before any port or board is touched.
                return;
            }
            else
            {           
                objCProtocol = new CProtocol();
                CProtocol.ts_WindowSize ts_MinScreenSize = objCProtocol.GetScreenSize();
                // This is only a warning; start-up continues on smaller screens.
                if(ts_MinScreenSize.X<1024 || ts_MinScreenSize.Y<768)
                {
                    MessageBox.Show("Minimum Screen resolution required for best user experience of this software is 1024 by 768", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                //If USB we will not get full control over communication...
               CProtocol.te_SIDCommandResponse eResponse = objCProtocol.InitialBoardCommunication(CProtocol.te_CommInterface.E_USB,"COM1");
               // The USB attempt runs first. Any result except E_BoardNotConnected, including
               // failures such as E_InvalidSensor, is final and is reported without trying serial
               // ports.
               if (eResponse != CProtocol.te_SIDCommandResponse.E_BoardNotConnected)
               {
                   m_ValidateInitBoardResponse(eResponse);
                   return;
               }
                //COM,USB fails, so dispose all these ports
               objCProtocol.DisposeProtocolResx();

               //Let user intimate that he has to connect ports, so retry
               CRetryMessage objRetry = new CRetryMessage();
               // Retry repeats the USB attempt once and OK starts the serial scan. Any other
               // result ends Main with no board connected and no further message.
               DialogResult eQueryOption = objRetry.ShowDialog();
               if(eQueryOption == DialogResult.Retry)
               {
                   eResponse = objCProtocol.InitialBoardCommunication(CProtocol.te_CommInterface.E_USB,"COM1");
                   // The second USB result is reported whatever it is, including
                   // E_BoardNotConnected.
                   m_ValidateInitBoardResponse(eResponse);

               }
               //this is the cancel button case, start the software searching for serial port comm ports.
               else if (eQueryOption == DialogResult.OK)
               {                    
                    // The wait dialog runs on its own thread because the port scan below blocks
                    // this one; the wait below lasts until that thread has created
                    // objSearchingPorts, which the scan writes to.
                    Thread WaitMsg = new Thread(m_LoadWaitMsg);
                    WaitMsg.Name = "Main_LoadWaitMsg";
                    WaitMsg.Start();
                    // Polls every 50 ms. Without this wait, the scan below could write to
                    // objSearchingPorts while it is still null.
                    while (objSearchingPorts == null)
                    {
                        Thread.Sleep(50);
                    }
                    
                    //Assuming fail always
                    eResponse = CProtocol.te_SIDCommandResponse.E_NoResponseForSID;

                    //Fetch all available ports from system
                    String[] arr_AvailablePorts = SerialPort.GetPortNames();

                    //Get numeric values across the names and store it in array
                    int[] temp_ports = new int[arr_AvailablePorts.Length];
                    // temp_ports has one slot per port name. An entry whose name cannot be parsed
                    // keeps 0, and TempIndex still advances so slots stay aligned with the names.
                    int TempIndex = 0;
                    foreach (String Ports in arr_AvailablePorts)
                    {
                        try
                        {
                            int NumericValue = 0;
                            // Names are taken to start with a three-character prefix, and digits
                            // after it are read until the first non-digit. Example: "COM12" gives
                            // '1', then 1*10+2 = 12. A name shorter than three characters throws;
                            // the catch swallows it and the slot stays 0.
                            String str = Ports.Substring(3);
                            char[] CharVal ;
                            CharVal = Ports.Substring(3).ToCharArray();
                            for (int i = 0; i < CharVal.Length; i++)
                            {
                                if (CharVal[i] >= '0' && CharVal[i] <= '9')
                                {
                                    // Ports.Substring(i + 3, 1) is the same character as
                                    // CharVal[i], since CharVal starts at offset 3.
                                    NumericValue = NumericValue * 10 + Convert.ToInt32(Ports.Substring(i + 3, 1));

                                }
                                else
                                {
                                    break;
                                }
                            }
                            temp_ports[TempIndex] = NumericValue;
                        }
                        catch
                        {                            
                        }
                        TempIndex = TempIndex + 1;
                    }
                    //short on the avaible ports
                    Array.Sort(temp_ports);
                    // After the sort, ports are tried in numeric order, so COM3 comes before
                    // COM12, unlike string order. Unparsed entries sort first as 0 and are checked
                    // as "COM0".
                    foreach (int values in temp_ports)
                    {
                        if (objCProtocol.M_IsPortAvailable("COM"+ values ) == true)
                        {
                            // The wait dialog instance receives each port name before the attempt
                            // on that port; this thread sets the field while the dialog runs on
                            // the other thread.
                            objSearchingPorts.g_strCOMPort = "COM" + values.ToString();
                            eResponse = objCProtocol.InitialBoardCommunication(CProtocol.te_CommInterface.E_COM, "COM" + values.ToString());

                            // The scan stops on a valid sensor, an invalid sensor or no shuttle
                            // board, and any other response moves on to the next port. After a
                            // full scan, eResponse holds the last port's result, or
                            // E_NoResponseForSID if no port was available.
                            if (eResponse == CProtocol.te_SIDCommandResponse.E_BoardConnectedValidSensor || 
                                eResponse == CProtocol.te_SIDCommandResponse.E_InvalidSensor)
                                break;
                            else if (eResponse == CProtocol.te_SIDCommandResponse.E_NoShuttleBoard)
                                break;

                        }
                    }
                    // Written once the scan ends, whatever its outcome; the 150 ms pause follows
                    // before the result is reported.
                    objSearchingPorts.g_strCOMPort = "Done";
                    Thread.Sleep(150);
                    m_ValidateInitBoardResponse(eResponse);


               }

            }
               
        }

        /// <summary>
        /// Kills only the first process whose ProcessName equals name exactly (case-sensitive) and
        /// returns true; returns false when none matches. Main does not call it.
        /// </summary>
        public static bool FindAndKillProcess(string name)
        {
            Process[] procs = Process.GetProcesses();
            // iterate over the processes
            foreach (Process proc in procs)
            {
                // if names are the same
                if (proc.ProcessName == name)
                {
                    // kill and return true
                    proc.Kill();
                    return true;
                }
            }
            // return false
            return false;
        }

        /// <summary>
        /// Turns a connection result into the next step. A valid sensor initialises and opens the
        /// sensor UI; every other listed result shows a message and calls DisposeProtocolResx.
        /// Unlisted results fall to default and do nothing, leaving resources as they are.
        /// </summary>
        private static void m_ValidateInitBoardResponse(CProtocol.te_SIDCommandResponse e_SIDCommandResponse)
        {
            switch (e_SIDCommandResponse)
            {
                case CProtocol.te_SIDCommandResponse.E_BoardConnectedValidSensor:
                    {
                        // If M_InitSensorUI returns false, the UI is not opened and resources are
                        // released, as in the failure cases.
                        if (objCProtocol.M_InitSensorUI())
                        {
                            objCProtocol.M_DisplaySensorUI();
                        }                        
                        else
                        {
                            MessageBox.Show("Board is not responding", "Initialization failed");
                            objCProtocol.DisposeProtocolResx();
                        }
                        break;
                    }
                case CProtocol.te_SIDCommandResponse.E_BoardNotConnected:
                    {
                        MessageBox.Show("Please Connect Development Board", "Initialization failed");
                        objCProtocol.DisposeProtocolResx();
                        break;
                    }
                case CProtocol.te_SIDCommandResponse.E_NoShuttleBoard:
                    {
                        MessageBox.Show("Please Connect the Shuttle Board", "Initialization failed");
                        objCProtocol.DisposeProtocolResx();
                        break;

                    }
                case CProtocol.te_SIDCommandResponse.E_InvalidSensor:
                    {
                        MessageBox.Show("Please Connect Valid Sensor", "Initialization failed");
                        objCProtocol.DisposeProtocolResx();
                        break;

                    }
                case CProtocol.te_SIDCommandResponse.E_NoResponseForSID:
                    {
                        // The wording depends on CProtocol.e_CommInterface. If it is neither COM
                        // nor USB, no message is shown, but resources are still released.
                        if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                        {
                            MessageBox.Show("Please Connect Development Board", "Initialization failed");
                        }
                        else if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_USB)
                        {
                            MessageBox.Show("Board is not Responding", "Initialization failed");
                        }
                        objCProtocol.DisposeProtocolResx();
                        break;

                    }
                case CProtocol.te_SIDCommandResponse.E_COMPortInitFailed:
                    {
                        MessageBox.Show("Could not initialize serial port", "Initialization failed");
                        objCProtocol.DisposeProtocolResx();
                        break;

                    }
                default:
                    break;
            }                       
        }

        /// <summary>
        /// Runs on the wait thread. The field is assigned before ShowDialog, so Main's poll ends as
        /// soon as the form exists; ShowDialog then blocks this thread in its own message loop
        /// until the dialog closes.
        /// </summary>
        private static void m_LoadWaitMsg()
        {
            objSearchingPorts = new CSearchingPorts();
            objSearchingPorts.ShowDialog();

        }
    }
}
