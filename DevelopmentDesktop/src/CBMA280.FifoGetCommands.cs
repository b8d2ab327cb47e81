using System;
using System.Linq;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMA280 : CSensor
    {
        /// <summary>
        /// Sends the FIFO data-selection query and waits for the board to answer. At most two
        /// transmissions are made: the first send, then one retry after 100 ms. It gives up after
        /// roughly 200 ms. b_ReadStatus is true only if the answer arrived in that window.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFODataSelection()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFODataSelection.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFODataSelectionCmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFODataSelectionCmd.b_TimeOut = false;

            // The wait loop runs only if the first send succeeded. If it fails, the command is
            // never retried and the result is a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFODataSelectionCmd.b_TimeOut) && (true == S_BMA280GetFIFODataSelectionCmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFODataSelectionCmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFODataSelectionCmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFODataSelectionCmd.b_TimeOut = true;
                    }
                    else
                    {
                        // The flag is checked again after the sleep because a reply may have
                        // arrived during it. Without this check, a command already answered would
                        // be sent a second time.
                        if (true == S_BMA280GetFIFODataSelectionCmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Nothing in this method sets b_CommandSent to false, so another thread must clear
                // it when the reply comes in. If it is still true here, the wait timed out.
                if (false == S_BMA280GetFIFODataSelectionCmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    // by_Response gets the shared BMA280FIFORESPONSE field. That field is shared
                    // by every FIFO query, so it only holds this query's answer if no other query
                    // ran in between.
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    // On timeout, by_Response keeps the default value from the new struct, so
                    // callers must check b_ReadStatus first.
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFODataSelectionCmd.b_TimeOut = false;
            S_BMA280GetFIFODataSelectionCmd.V_TimeOutCounter_byte = 0;
            // All three flags are reset on every path. A leftover b_CommandSent = true would make
            // the next call look like it is still waiting for this reply.
            S_BMA280GetFIFODataSelectionCmd.b_CommandSent = false;

            // Returned by value, with b_ReadStatus telling a real answer from a timeout.
            return ts_Response_sxr;
        }
        /// <summary>
        /// Watermark-level query. It uses the same send, wait and retry pattern as the
        /// data-selection query: at most two sends and about 200 ms of waiting.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOWMLevel()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOWMLEVEL.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOWMLevelCmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOWMLevelCmd.b_TimeOut = false;

            // If the first send fails, the loop is skipped and the result is a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOWMLevelCmd.b_TimeOut) && (true == S_BMA280GetFIFOWMLevelCmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOWMLevelCmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOWMLevelCmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOWMLevelCmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retries only if the reply has not arrived during the 100 ms sleep.
                        if (true == S_BMA280GetFIFOWMLevelCmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // A false b_CommandSent at this point means a reply was received, so the shared
                // FIFO response field holds the answer.
                if (false == S_BMA280GetFIFOWMLevelCmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOWMLevelCmd.b_TimeOut = false;
            S_BMA280GetFIFOWMLevelCmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next watermark-level query starts clean.
            S_BMA280GetFIFOWMLevelCmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries whether the watermark interrupt is mapped to INT1. It uses the same two-send,
        /// roughly 200 ms wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOWMINT1()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOWMINT1.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOWMInt1Cmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOWMInt1Cmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOWMInt1Cmd.b_TimeOut) && (true == S_BMA280GetFIFOWMInt1Cmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOWMInt1Cmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOWMInt1Cmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOWMInt1Cmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOWMInt1Cmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so BMA280FIFORESPONSE is taken as this
                // query's answer.
                if (false == S_BMA280GetFIFOWMInt1Cmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOWMInt1Cmd.b_TimeOut = false;
            S_BMA280GetFIFOWMInt1Cmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call is not taken as already pending.
            S_BMA280GetFIFOWMInt1Cmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries whether the watermark interrupt is mapped to INT2. It uses the same two-send,
        /// roughly 200 ms wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOWMINT2()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOWMINT2.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOWMInt2Cmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOWMInt2Cmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOWMInt2Cmd.b_TimeOut) && (true == S_BMA280GetFIFOWMInt2Cmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOWMInt2Cmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOWMInt2Cmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOWMInt2Cmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOWMInt2Cmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so the shared FIFO response field holds the
                // answer.
                if (false == S_BMA280GetFIFOWMInt2Cmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOWMInt2Cmd.b_TimeOut = false;
            S_BMA280GetFIFOWMInt2Cmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call starts clean.
            S_BMA280GetFIFOWMInt2Cmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries whether the FIFO-full interrupt is mapped to INT1. It uses the same two-send,
        /// roughly 200 ms wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOFULLINT1()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOFULLINT1.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOFULLInt1Cmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOFULLInt1Cmd.b_TimeOut) && (true == S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOFULLInt1Cmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so the shared FIFO response field holds the
                // answer.
                if (false == S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOFULLInt1Cmd.b_TimeOut = false;
            S_BMA280GetFIFOFULLInt1Cmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call starts clean.
            S_BMA280GetFIFOFULLInt1Cmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries whether the FIFO-full interrupt is mapped to INT2. It uses the same two-send,
        /// roughly 200 ms wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOFULLINT2()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOFULLINT2.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOFULLInt2Cmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOFULLInt2Cmd.b_TimeOut) && (true == S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOFULLInt2Cmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so the shared FIFO response field holds the
                // answer.
                if (false == S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOFULLInt2Cmd.b_TimeOut = false;
            S_BMA280GetFIFOFULLInt2Cmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call starts clean.
            S_BMA280GetFIFOFULLInt2Cmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries the watermark interrupt enable state. It uses the same two-send, roughly 200 ms
        /// wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOWMIntEnable()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOWMINTENABLE.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOWMIntEnCmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOWMIntEnCmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOWMIntEnCmd.b_TimeOut) && (true == S_BMA280GetFIFOWMIntEnCmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOWMIntEnCmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOWMIntEnCmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOWMIntEnCmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOWMIntEnCmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so the shared FIFO response field holds the
                // answer.
                if (false == S_BMA280GetFIFOWMIntEnCmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOWMIntEnCmd.b_TimeOut = false;
            S_BMA280GetFIFOWMIntEnCmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call starts clean.
            S_BMA280GetFIFOWMIntEnCmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries the FIFO-full interrupt enable state. It uses the same two-send, roughly 200 ms
        /// wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOFULLIntEnable()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOFULLINTENABLE.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOFULLIntEnCmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOFULLIntEnCmd.b_TimeOut) && (true == S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOFULLIntEnCmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so the shared FIFO response field holds the
                // answer.
                if (false == S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOFULLIntEnCmd.b_TimeOut = false;
            S_BMA280GetFIFOFULLIntEnCmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call starts clean.
            S_BMA280GetFIFOFULLIntEnCmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries the FIFO overrun status. It uses the same two-send, roughly 200 ms wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOOverrun()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOOverrun.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOOverrunCmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOOverrunCmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOOverrunCmd.b_TimeOut) && (true == S_BMA280GetFIFOOverrunCmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOOverrunCmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOOverrunCmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOOverrunCmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOOverrunCmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so the shared FIFO response field holds the
                // answer.
                if (false == S_BMA280GetFIFOOverrunCmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOOverrunCmd.b_TimeOut = false;
            S_BMA280GetFIFOOverrunCmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call starts clean.
            S_BMA280GetFIFOOverrunCmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Queries the FIFO frame count. It uses the same two-send, roughly 200 ms wait pattern.
        /// </summary>
        public ts_BMA280_Respopnse_FIFO BMA280_GetFIFOFramecnt()
        {
            ts_BMA280_Respopnse_FIFO ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Respopnse_FIFO();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOFramecnt.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFOFramecntCmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFOFramecntCmd.b_TimeOut = false;

            // A failed first send skips the wait and returns a failed read.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {
                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFOFramecntCmd.b_TimeOut) && (true == S_BMA280GetFIFOFramecntCmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFOFramecntCmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFOFramecntCmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFOFramecntCmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFOFramecntCmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // Reply received before the timeout, so the shared FIFO response field holds the
                // answer.
                if (false == S_BMA280GetFIFOFramecntCmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response = BMA280FIFORESPONSE;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFOFramecntCmd.b_TimeOut = false;
            S_BMA280GetFIFOFramecntCmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next call starts clean.
            S_BMA280GetFIFOFramecntCmd.b_CommandSent = false;

            return ts_Response_sxr;
        }
        /// <summary>
        /// Requests the FIFO data block with the same two-send, roughly 200 ms wait. The caller
        /// gets the shared BMA280FIFODATA array itself, not the status struct. The caller therefore
        /// has no b_ReadStatus to tell fresh data from old.
        /// </summary>
        public byte[] BMA280_GetFIFOData()
        {
            ts_BMA280_Response_FIFOData ts_Response_sxr;
            ts_Response_sxr = new ts_BMA280_Response_FIFOData();
            byte[] ui8ArrCmd = ConvertStringToByteArray(ts_BMA280GetFIFOData.CommandPortion);

            // Time out not yet executed & response has not received yet
            // Set Global flag to ensure responsible wait
            S_BMA280GetFIFODataCmd.b_CommandSent = true;

            //Initialize Tx retry count
            S_BMA280GetFIFODataCmd.V_TimeOutCounter_byte = 0;

            //Initialize Response Time Out
            S_BMA280GetFIFODataCmd.b_TimeOut = false;

            // Clears the transfer flag and packet count before sending, so the reply collection
            // starts from zero.
            bl_Transmitstatus = false;
            by_Packetcnt = 0;

            // If the first send fails, no wait happens and BMA280FIFODATA is returned as it was.
            if (ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd))
            {

                // Response has still not received - Hence wait for Certain Time OUt Period and respond accordingly - Write Response Time OUt Code
                while ((false == S_BMA280GetFIFODataCmd.b_TimeOut) && (true == S_BMA280GetFIFODataCmd.b_CommandSent))
                {
                    // Response has still not received; message is still possible then sleep for sometimes
                    System.Threading.Thread.Sleep(100);

                    // Increase Tx Retry Count
                    S_BMA280GetFIFODataCmd.V_TimeOutCounter_byte++;

                    // Check the Retries count; if more then 1 than reset flag and indicate Time Out for Reponse Otherwise send command again
                    if (S_BMA280GetFIFODataCmd.V_TimeOutCounter_byte > 1)
                    {
                        // Reset Retry Counter Value
                        S_BMA280GetFIFODataCmd.V_TimeOutCounter_byte = 0;

                        // Initialize Time Out Flag
                        S_BMA280GetFIFODataCmd.b_TimeOut = true;
                    }
                    else
                    {
                        // Retransmits once if no reply arrived during the sleep.
                        if (true == S_BMA280GetFIFODataCmd.b_CommandSent)
                        {
                            //Retry Command
                            ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);
                        }
                    }
                }

                // A false b_CommandSent here means the data reply was received before the timeout.
                if (false == S_BMA280GetFIFODataCmd.b_CommandSent)
                {
                    //Response Received with in Time OUt
                    ts_Response_sxr.by_Response_Data = BMA280FIFODATA;
                    ts_Response_sxr.b_ReadStatus = true;
                }
                else
                {
                    ts_Response_sxr.b_ReadStatus = false;
                }

            }
            else
            {
                //Unable to Transmit Command to Board so return Error
                ts_Response_sxr.b_ReadStatus = false;
            }

            // Re-Initialize time out parameters fro fpr next use
            S_BMA280GetFIFODataCmd.b_TimeOut = false;
            S_BMA280GetFIFODataCmd.V_TimeOutCounter_byte = 0;
            // Resets the flags so the next data request starts clean.
            S_BMA280GetFIFODataCmd.b_CommandSent = false;

            // This is the shared array, so a later request can overwrite the contents the caller
            // is holding.
            return BMA280FIFODATA;
        }
        /// <summary>
        /// The commands from here on are sent once and not waited on. Each returns only whether the
        /// transmit call succeeded, not whether the board applied the setting.
        /// </summary>
        public bool BMA280_SetLatchInterrupt(bool b_LatchInterruptCtrl)
        {
            bool bReturnStatus = true;

            //format command to send Set Latch Interrupt
            string strCommand = ts_BMA280SetLatchInt;

            // The flag is sent as 1 or 0, followed by ")" and CRLF; for example, true gives
            // "1)\r\n".
            if (true == b_LatchInterruptCtrl)
            {
                strCommand += string.Format("{0:X})\r\n", 1);
            }
            else
            {
                strCommand += string.Format("{0:X})\r\n", 0);
            }

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetWakeUpPause(te_BMA280WakeupPause e_Pause_sxr)
        {
            bool bReturnStatus = true;

            //format command to send Set Wake Up Pause
            string strCommand = ts_BMA280SetWakeUpPause;

            // The enum value is written in hex, so 10 is sent as "A". Any enum value of 16 or more
            // takes two digits.
            strCommand += string.Format("{0:X})\r\n", (byte)e_Pause_sxr);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetMode(te_BMA280Modes e_Mode_sxr)
        {
            bool bReturnStatus = true;

            //format command to send Set Mode
            string strCommand = ts_BMA280SetMode;

            // The mode is written in hex; for example, 11 is sent as "B".
            strCommand += string.Format("{0:X})\r\n", (byte)e_Mode_sxr);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetBandWidth(te_SetBMA280Bandwidth e_BW_sxr)
        {
            bool bReturnStatus = true;

            //format command to send Set Bandwidth
            string strCommand = ts_BMA280SetBandwidth;

            // The bandwidth is written in decimal, unlike mode, so 12 is sent as "12" and not "C".
            // The board must parse each command in its own base.
            strCommand += string.Format("{0:D})\r\n", (byte)e_BW_sxr);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetRange(te_BMA280Range e_Range_sxr)
        {
            bool bReturnStatus = true;

            //format command to send Set Range
            string strCommand = ts_BMA280SetRange;

            // The range is written in decimal; for example, 8 is sent as "8", and 12 would be sent
            // as "12".
            strCommand += string.Format("{0:D})\r\n", (byte)e_Range_sxr);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetResolution(te_BMA280Resolution e_Resolution_sxr)
        {
            bool bReturnStatus = true;

            //format command to send Set Resolution
            string strCommand = ts_BMA280SetResolution;

            // The resolution is written in hex.
            strCommand += string.Format("{0:X})\r\n", (byte)e_Resolution_sxr);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetLowGThreshold(byte LGThreshold)
        {
            bool bReturnStatus = true;

            //format command to send Set Low G Threshold
            string strCommand = ts_BMA280SetLGThreshold;

            // The threshold is written in decimal, 0 to 255; for example, 200 is sent as
            // "200)\r\n".
            strCommand += string.Format("{0:D})\r\n", LGThreshold);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetLowGDuration(byte LGDuration)
        {
            bool bReturnStatus = true;

            //format command to send Set Low G Duration
            string strCommand = ts_BMA280SetLGDuration;

            // The duration is written in decimal, 0 to 255.
            strCommand += string.Format("{0:D})\r\n", LGDuration);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetLowGHysteresis(byte LGHysteresis)
        {
            bool bReturnStatus = true;

            //format command to send Set Low G Hysteresis
            string strCommand = ts_BMA280SetLGHysteresis;

            // The hysteresis is written in decimal, 0 to 255.
            strCommand += string.Format("{0:D})\r\n", LGHysteresis);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetLowGCountDown(te_BMA280CountDown eLGCountdown)
        {
            bool bReturnStatus = true;

            //format command to send Set Low G Count Down
            string strCommand = ts_BMA280SetLGCountDown;

            // The count-down value is written in hex, unlike the decimal threshold, duration and
            // hysteresis next to it.
            strCommand += string.Format("{0:X})\r\n", (byte)eLGCountdown);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetHighGThreshold(byte HGThreshold)
        {
            bool bReturnStatus = true;

            //format command to send Set High G Threshold
            string strCommand = ts_BMA280SetHGThreshold;
            // The threshold is written in decimal, 0 to 255.
            strCommand += string.Format("{0:D})\r\n", HGThreshold);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetHighGDuration(byte HGDuration)
        {
            bool bReturnStatus = true;

            //format command to send Set High G Duration
            string strCommand = ts_BMA280SetHGDuration;

            // The duration is written in decimal, 0 to 255.
            strCommand += string.Format("{0:D})\r\n", HGDuration);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetHighGHysteresis(byte HGHysteresis)
        {
            bool bReturnStatus = true;

            //format command to send Set High G Hysteresis
            string strCommand = ts_BMA280SetHGHysteresis;

            // The hysteresis is written in decimal, 0 to 255.
            strCommand += string.Format("{0:D})\r\n", HGHysteresis);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetHighGCountDown(te_BMA280CountDown eHGCountdown)
        {
            bool bReturnStatus = true;

            //format command to send Set High G Count Down
            string strCommand = ts_BMA280SetHGCountDown;

            // The count-down value is written in hex.
            strCommand += string.Format("{0:X})\r\n", (byte)eHGCountdown);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetTipTapThreshold(byte TipTapThreshold)
        {
            bool bReturnStatus = true;

            //format command to send Set Tip Tap Threshold
            string strCommand = ts_BMA280SetTipTapThreshold;

            // The threshold is written in decimal, 0 to 255.
            strCommand += string.Format("{0:D})\r\n", TipTapThreshold);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetTipTapDuration(byte TipTapDuration)
        {
            bool bReturnStatus = true;

            //format command to send Set Tip Tap Duration
            string strCommand = ts_BMA280SetTipTapDuration;

            // Unlike the tap threshold, the tap duration is written in hex; for example, 12 is
            // sent as "C" and 255 as "FF".
            strCommand += string.Format("{0:X})\r\n", TipTapDuration);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetAnyMotionThreshold(byte AnyMotionThreshold)
        {
            bool bReturnStatus = true;

            //format command to send Set Any Motion Threshold
            string strCommand = ts_BMA280SetAnyMotionThreshold;

            // The threshold is written in decimal, 0 to 255.
            strCommand += string.Format("{0:D})\r\n", AnyMotionThreshold);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        public bool BMA280_SetAnyMotionDuration(te_BMA280AnyMotionDuration eAnyMotionDuration)
        {
            bool bReturnStatus = true;

            //format command to send Set Any Motion Duration
            string strCommand = ts_BMA280SetAnyMotionDuration;

            // The duration enum is written in hex.
            strCommand += string.Format("{0:X})\r\n", (byte)eAnyMotionDuration);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
        /// <summary>
        /// Turns the low-g interrupt fully on or off with a single value.
        /// </summary>
        public bool BMA280_LowGInterruptCtrl(bool bLGIntrEnabled)
        {
            bool bReturnStatus = true;
            byte ui8LGINTR;

            // Enabled sends 15 and disabled sends 0. There is no setting in between.
            if (bLGIntrEnabled)
                ui8LGINTR = 15;
            else
                ui8LGINTR = 0;

            //format command to send Set Low G Interrupt
            string strCommand = ts_BMA280SetLGInterrupt;

            // Written in decimal, so enabling sends "15)\r\n", not "F)\r\n".
            strCommand += string.Format("{0:D})\r\n", ui8LGINTR);

            //Send Command
            byte[] ui8ArrCmd = ConvertStringToByteArray(strCommand);

            //We are not expecting any response from device, Hence will send command
            bReturnStatus = ProtocolHandler.M_TransmitCommandToBoard(ui8ArrCmd);

            return bReturnStatus;
        }
    }
}
