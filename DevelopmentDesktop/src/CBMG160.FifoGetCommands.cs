/*
 * Reads FIFO settings, status and data from the BMG160 board through the command protocol, and
 * handles the timer and menu events of the sensor's window. Each getter converts a stored command
 * string to bytes and raises b_CommandSent in its own status struct. It transmits the command,
 * then polls that flag in 100 ms sleeps with at most one resend; most getters then clear their
 * struct so the next call starts idle. A getter counts as successful only when b_CommandSent was
 * cleared during the wait; it then returns a class field holding the reply, in many cases the
 * shared by_BMG160_Respone, and otherwise returns 5. The FIFO data read allocates a buffer sized
 * by the requested axis set before sending, waits up to eleven sleeps without resending, and
 * returns that buffer. The menu handlers open dialogs lazily, stop and reset the three plotters
 * around register writes and memory map edits, and restart acquisition if it had been running.
 */
using System;
using GraphComponents_BMA14x;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        /// <summary>
        /// Gets the FIFO mode with the shared handshake. It sends once and sleeps 100 ms, which
        /// makes the counter 1 and causes one resend. After the second sleep the counter is 2,
        /// which is above 1, so it times out. That gives at most two transmissions and about 200 ms
        /// of waiting before 5 is returned.
        /// </summary>
        public byte BMG160_GET_FIFOMode()
        {
            // Preset to 5 so that the failed-transmit path and the timeout path both return it; it
            // is replaced only by the success branch at the end.
            byte byTempFifoMode = 5;
            bool bRet = false;
            // This is raised before the request goes out, and nothing in this method lowers it
            // again.
            bl_fifomode_ready = true;
            string m_FstString = ts_BMG160GetFIFOMode.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            // This is set before transmitting. If it were set afterwards, a clear of the flag that
            // landed in between would be overwritten, and the wait would run into its timeout.
            S_BMG160GETFIFOMode.b_CommandSent = true;

            // Counter and timeout are cleared so that values left over from an earlier request
            // cannot end the wait early.
            S_BMG160GETFIFOMode.V_TimeOutCounter_byte = 0;
            S_BMG160GETFIFOMode.b_TimeOut = false;
            // If the first transmission already fails, the wait is skipped, bRet stays false, and
            // the caller gets 5.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                // The loop ends either on timeout or when b_CommandSent becomes false during a
                // sleep. Nothing inside the loop clears the flag, so the wait depends on the reply
                // path clearing it.
                while ((S_BMG160GETFIFOMode.b_TimeOut == false) && (S_BMG160GETFIFOMode.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GETFIFOMode.V_TimeOutCounter_byte++;
                    // Counter values: 1 after the first sleep (resend) and 2 after the second
                    // (timeout). Raising the limit adds one more 100 ms sleep and one more resend
                    // per step.
                    if (S_BMG160GETFIFOMode.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GETFIFOMode.V_TimeOutCounter_byte = 0;
                        S_BMG160GETFIFOMode.b_TimeOut = true;
                    }
                    else
                    {
                        // The flag is checked again because it may have been cleared during the
                        // sleep, and then no resend is wanted.
                        if (S_BMG160GETFIFOMode.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                // Success is judged only by the flag. A timeout leaves it true, which makes bRet
                // false.
                if (S_BMG160GETFIFOMode.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            S_BMG160GetREGCommand.b_TimeOut = false;
            S_BMG160GetREGCommand.V_TimeOutCounter_byte = 0;
            S_BMG160GetREGCommand.b_CommandSent = false;

            if (bRet)
            {
                // BMG160FIFOMODE is read only when the request was acknowledged; otherwise the
                // preset 5 stays.
                byTempFifoMode = BMG160FIFOMODE;
            }
            return (byTempFifoMode);
        }

        /// <summary>
        /// Gets the FIFO trigger action with the same send, wait and resend handshake: about 200 ms
        /// and at most two transmissions. It returns BMG160FIFOTrgAction on success and 5 on failed
        /// transmit or timeout.
        /// </summary>
        public byte BMG160_GET_FIFOTriggerAction()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_TriggerAction.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            // The pending flag is raised before the first transmit so that the wait loop treats
            // the request as outstanding.
            S_BMG160GetFIFOTriggerAction.b_CommandSent = true;

            S_BMG160GetFIFOTriggerAction.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOTriggerAction.b_TimeOut = false;
            // A failed first transmit skips the wait entirely and leads straight to the return of
            // 5.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOTriggerAction.b_TimeOut == false) && (S_BMG160GetFIFOTriggerAction.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOTriggerAction.V_TimeOutCounter_byte++;
                    // Times out on the second 100 ms sleep, when the counter goes from 1 to 2.
                    if (S_BMG160GetFIFOTriggerAction.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOTriggerAction.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOTriggerAction.b_TimeOut = true;
                    }
                    else
                    {
                        // The resend happens only if no reply cleared the flag during the sleep.
                        if (S_BMG160GetFIFOTriggerAction.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOTriggerAction.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The struct is cleared after the wait whether or not the call succeeded, so
            // b_CommandSent is false and the counter is zero when the next call starts.
            S_BMG160GetFIFOTriggerAction.b_TimeOut = false;
            S_BMG160GetFIFOTriggerAction.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOTriggerAction.b_CommandSent = false;

            if (bRet)
            {
                // This getter returns its own field, BMG160FIFOTrgAction, rather than the shared
                // response byte.
                return (BMG160FIFOTrgAction);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO trigger source with the same handshake. On success it returns the shared
        /// by_BMG160_Respone; otherwise it returns 5.
        /// </summary>
        public byte BMG160_GET_FIFOTriggerSource()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_TriggerSource.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOTriggerSource.b_CommandSent = true;


            S_BMG160GetFIFOTriggerSource.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOTriggerSource.b_TimeOut = false;
            // A failed first transmit returns 5 with no waiting.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOTriggerSource.b_TimeOut == false) && (S_BMG160GetFIFOTriggerSource.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOTriggerSource.V_TimeOutCounter_byte++;
                    // As in the other getters, the second sleep pushes the counter past 1 and ends
                    // the wait.
                    if (S_BMG160GetFIFOTriggerSource.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOTriggerSource.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOTriggerSource.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOTriggerSource.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOTriggerSource.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // Resetting the struct here lets this getter be called again without stale timeout
            // state.
            S_BMG160GetFIFOTriggerSource.b_TimeOut = false;
            S_BMG160GetFIFOTriggerSource.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOTriggerSource.b_CommandSent = false;

            if (bRet)
            {
                // by_BMG160_Respone is shared by many getters in this file, so its value belongs
                // to this request only if the calls are made one after another.
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO data selection through the same handshake. It returns BMG160FIFOAXIS on
        /// success and 5 otherwise.
        /// </summary>
        public byte BMG160_GET_FIFODataSel()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_DataSel.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFODataSelection.b_CommandSent = true;

            S_BMG160GetFIFODataSelection.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFODataSelection.b_TimeOut = false;
            // Only a successful first transmit starts the polling loop.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFODataSelection.b_TimeOut == false) && (S_BMG160GetFIFODataSelection.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFODataSelection.V_TimeOutCounter_byte++;
                    // The limit is two 100 ms sleeps, with one resend after the first.
                    if (S_BMG160GetFIFODataSelection.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFODataSelection.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFODataSelection.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFODataSelection.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFODataSelection.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The status struct is returned to idle after the wait, whatever the result.
            S_BMG160GetFIFODataSelection.b_TimeOut = false;
            S_BMG160GetFIFODataSelection.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFODataSelection.b_CommandSent = false;

            if (bRet)
            {
                // The axis selection comes from its own field, BMG160FIFOAXIS, and not from the
                // shared response byte.
                return (BMG160FIFOAXIS);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO tag setting through the same handshake. It returns BMG160FIFOTAG on
        /// success and 5 on failure.
        /// </summary>
        public byte BMG160_GET_FIFOTag()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_Tag.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOTag.b_CommandSent = true;


            S_BMG160GetFIFOTag.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOTag.b_TimeOut = false;
            // If the command cannot be sent at all, the method returns 5 at once.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOTag.b_TimeOut == false) && (S_BMG160GetFIFOTag.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOTag.V_TimeOutCounter_byte++;
                    // The second sleep causes the timeout; the first one causes the single resend.
                    if (S_BMG160GetFIFOTag.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOTag.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOTag.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOTag.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOTag.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The struct is cleared so that the next FIFO tag request starts with no pending flag
            // or timeout.
            S_BMG160GetFIFOTag.b_TimeOut = false;
            S_BMG160GetFIFOTag.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOTag.b_CommandSent = false;

            if (bRet)
            {
                // The tag value comes from BMG160FIFOTAG, which is separate from the shared
                // response byte.
                return (BMG160FIFOTAG);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO WM level through the same handshake. It returns the shared
        /// by_BMG160_Respone on success and 5 on failure.
        /// </summary>
        public byte BMG160_GET_FIFOWMLevel()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_WMLEVEL.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOWMLevel.b_CommandSent = true;

            S_BMG160GetFIFOWMLevel.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOWMLevel.b_TimeOut = false;
            // A transmit failure bypasses the wait and returns 5.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOWMLevel.b_TimeOut == false) && (S_BMG160GetFIFOWMLevel.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOWMLevel.V_TimeOutCounter_byte++;
                    // The wait ends after about 200 ms if the pending flag is never cleared.
                    if (S_BMG160GetFIFOWMLevel.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOWMLevel.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOWMLevel.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOWMLevel.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOWMLevel.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The status struct is cleared after every attempt.
            S_BMG160GetFIFOWMLevel.b_TimeOut = false;
            S_BMG160GetFIFOWMLevel.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOWMLevel.b_CommandSent = false;

            if (bRet)
            {
                // The value comes from the shared response byte, which other getters here also
                // return.
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO WM enable setting through the same handshake. It returns by_BMG160_Respone
        /// on success and 5 otherwise.
        /// </summary>
        public byte BMG160_GET_FIFOWMEnable()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_WMENABLE.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOWMEnable.b_CommandSent = true;

            S_BMG160GetFIFOWMEnable.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOWMEnable.b_TimeOut = false;
            // The wait runs only after a successful first transmit.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOWMEnable.b_TimeOut == false) && (S_BMG160GetFIFOWMEnable.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOWMEnable.V_TimeOutCounter_byte++;

                    // A counter of 2 means two 100 ms sleeps without a reply, which is treated as
                    // a timeout.
                    if (S_BMG160GetFIFOWMEnable.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOWMEnable.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOWMEnable.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOWMEnable.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOWMEnable.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The struct is reset so that a later call starts idle.
            S_BMG160GetFIFOWMEnable.b_TimeOut = false;
            S_BMG160GetFIFOWMEnable.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOWMEnable.b_CommandSent = false;

            if (bRet)
            {
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO Int2 setting through the same handshake. It returns by_BMG160_Respone on
        /// success and 5 otherwise.
        /// </summary>
        public byte BMG160_GET_FIFOInt2()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_INT2.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOInt2.b_CommandSent = true;

            S_BMG160GetFIFOInt2.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOInt2.b_TimeOut = false;
            // A failed first transmit returns 5 with no wait.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOInt2.b_TimeOut == false) && (S_BMG160GetFIFOInt2.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOInt2.V_TimeOutCounter_byte++;
                    // The second sleep times the request out.
                    if (S_BMG160GetFIFOInt2.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOInt2.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOInt2.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOInt2.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOInt2.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The status struct is cleared after the wait, regardless of the outcome.
            S_BMG160GetFIFOInt2.b_TimeOut = false;
            S_BMG160GetFIFOInt2.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOInt2.b_CommandSent = false;

            if (bRet)
            {
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO Int1 setting through the same handshake. It returns by_BMG160_Respone on
        /// success and 5 otherwise.
        /// </summary>
        public byte BMG160_GET_FIFOInt1()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_INT1.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOInt1.b_CommandSent = true;

            S_BMG160GetFIFOInt1.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOInt1.b_TimeOut = false;
            // Polling starts only once the first transmission succeeds.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOInt1.b_TimeOut == false) && (S_BMG160GetFIFOInt1.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOInt1.V_TimeOutCounter_byte++;
                    // One resend, then a timeout after the second 100 ms sleep.
                    if (S_BMG160GetFIFOInt1.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOInt1.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOInt1.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOInt1.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOInt1.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The struct is returned to idle for the next Int1 request.
            S_BMG160GetFIFOInt1.b_TimeOut = false;
            S_BMG160GetFIFOInt1.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOInt1.b_CommandSent = false;

            if (bRet)
            {
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO enable setting through the same handshake. It returns by_BMG160_Respone on
        /// success and 5 otherwise.
        /// </summary>
        public byte BMG160_GET_FIFOEnable()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_ENABLE.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOEnable.b_CommandSent = true;

            S_BMG160GetFIFOEnable.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOEnable.b_TimeOut = false;
            // If the send fails, bRet stays false and the result is 5.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOEnable.b_TimeOut == false) && (S_BMG160GetFIFOEnable.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOEnable.V_TimeOutCounter_byte++;
                    // The wait is capped at two sleeps, the same as in the other getters.
                    if (S_BMG160GetFIFOEnable.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOEnable.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOEnable.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOEnable.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOEnable.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // Pending flag, timeout and counter are all cleared after the attempt.
            S_BMG160GetFIFOEnable.b_TimeOut = false;
            S_BMG160GetFIFOEnable.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOEnable.b_CommandSent = false;

            if (bRet)
            {
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO Int setting through the same handshake. It returns by_BMG160_Respone on
        /// success and 5 otherwise.
        /// </summary>
        public byte BMG160_GET_FIFOInt()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_INT.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160GetFIFOInt.b_CommandSent = true;

            S_BMG160GetFIFOInt.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOInt.b_TimeOut = false;
            // A transmit failure skips the wait and leads to the return of 5.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160GetFIFOInt.b_TimeOut == false) && (S_BMG160GetFIFOInt.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160GetFIFOInt.V_TimeOutCounter_byte++;
                    // The second sleep without a reply ends the wait as a timeout.
                    if (S_BMG160GetFIFOInt.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160GetFIFOInt.V_TimeOutCounter_byte = 0;
                        S_BMG160GetFIFOInt.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160GetFIFOInt.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160GetFIFOInt.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The status struct is reset so that the next call does not inherit a timeout.
            S_BMG160GetFIFOInt.b_TimeOut = false;
            S_BMG160GetFIFOInt.V_TimeOutCounter_byte = 0;
            S_BMG160GetFIFOInt.b_CommandSent = false;

            if (bRet)
            {
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Gets the FIFO frame count through the same handshake. The count is delivered in the
        /// shared by_BMG160_Respone; 5 is returned on failure.
        /// </summary>
        public byte BMG160_GET_FIFOCount()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_FRAMECOUNT.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160FIFOFrameCount.b_CommandSent = true;

            S_BMG160FIFOFrameCount.V_TimeOutCounter_byte = 0;
            S_BMG160FIFOFrameCount.b_TimeOut = false;
            // Only a successful first send starts the polling.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160FIFOFrameCount.b_TimeOut == false) && (S_BMG160FIFOFrameCount.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160FIFOFrameCount.V_TimeOutCounter_byte++;
                    // After about 200 ms without a cleared flag, the request times out.
                    if (S_BMG160FIFOFrameCount.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160FIFOFrameCount.V_TimeOutCounter_byte = 0;
                        S_BMG160FIFOFrameCount.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160FIFOFrameCount.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160FIFOFrameCount.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The struct is cleared regardless of the outcome.
            S_BMG160FIFOFrameCount.b_TimeOut = false;
            S_BMG160FIFOFrameCount.V_TimeOutCounter_byte = 0;
            S_BMG160FIFOFrameCount.b_CommandSent = false;

            if (bRet)
            {
                // The frame count is read from the shared response byte, so no other getter should
                // run in between.
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }
        /// <summary>
        /// Gets the FIFO overrun status through the same handshake. It returns by_BMG160_Respone on
        /// success and 5 otherwise.
        /// </summary>
        public byte BMG160_GET_FIFOOverrun()
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_Overrun.CommandPortion;
            byte[] bMessage = ConvertStringToByteArray(m_FstString);

            S_BMG160FIFOOverrun.b_CommandSent = true;

            S_BMG160FIFOOverrun.V_TimeOutCounter_byte = 0;
            S_BMG160FIFOOverrun.b_TimeOut = false;
            // If the first send fails, the method returns 5 with no wait.
            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                while ((S_BMG160FIFOOverrun.b_TimeOut == false) && (S_BMG160FIFOOverrun.b_CommandSent))
                {
                    System.Threading.Thread.Sleep(100);
                    S_BMG160FIFOOverrun.V_TimeOutCounter_byte++;

                    // The second 100 ms sleep with the flag still set is treated as a timeout.
                    if (S_BMG160FIFOOverrun.V_TimeOutCounter_byte > 1)
                    {
                        S_BMG160FIFOOverrun.V_TimeOutCounter_byte = 0;
                        S_BMG160FIFOOverrun.b_TimeOut = true;
                    }
                    else
                    {
                        if (S_BMG160FIFOOverrun.b_CommandSent)
                        {
                            ProtocolHandler.M_TransmitCommandToBoard(bMessage);
                        }
                    }
                }
                if (S_BMG160FIFOOverrun.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The status struct is returned to idle after the wait.
            S_BMG160FIFOOverrun.b_TimeOut = false;
            S_BMG160FIFOOverrun.V_TimeOutCounter_byte = 0;
            S_BMG160FIFOOverrun.b_CommandSent = false;

            if (bRet)
            {
                return (by_BMG160_Respone);
            }
            else
                return 5;
        }

        /// <summary>
        /// Reads FIFO data for one axis set into a freshly allocated by_BMG160_FIFOData. Unlike the
        /// getters, it sends only once and waits longer before giving up.
        /// </summary>
        public byte[] BMG160_GET_FIFOData(string st_axis)
        {
            bool bRet = false;
            string m_FstString = ts_BMG160GetFIFO_Data.CommandPortion;
            // The axis name and then "()\r\n" are appended to the command portion. For "FIFOZ",
            // for example, the message ends with "FIFOZ()\r\n".
            m_FstString += st_axis;
            m_FstString += string.Format("()\r\n");
            byte[] bMessage = ConvertStringToByteArray(m_FstString);
            // The buffer size scales with the channels named: 200 bytes per channel. "FIFOX" gives
            // 200, "FIFOXI" gives 400, "FIFOXYZ" gives 600, and "FIFOXYZI" gives 4×200 = 800. Any
            // other name matches no case and leaves the previous buffer, or null, in place.
            switch (st_axis)
            {
                case "FIFOX":
                case "FIFOY":
                case "FIFOZ":
                    by_BMG160_FIFOData = new byte[200];
                    break;
                case "FIFOXI":
                case "FIFOYI":
                case "FIFOZI":
                    by_BMG160_FIFOData = new byte[400];
                    break;
                case "FIFOXYZ":
                    by_BMG160_FIFOData = new byte[600];
                    break;
                case "FIFOXYZI":
                    by_BMG160_FIFOData = new byte[800];
                    break;
            }
             

            // The pending flag is raised before the send, as in the getters, so that the wait loop
            // sees the request as outstanding.
            s_BMG160FIFOData.b_CommandSent = true;

            s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
            s_BMG160FIFOData.b_TimeOut = false;
            // The packet counter is zeroed before transmitting, so that counting for this read
            // starts from the first packet.
            by_Packetcnt = 0;

            if (ProtocolHandler.M_TransmitCommandToBoard(bMessage))
            {
                // There is no resend in this loop: the request goes out once and the method only
                // waits for the flag to clear.
                while ((s_BMG160FIFOData.b_TimeOut == false) && (s_BMG160FIFOData.b_CommandSent == true))
                {
                    System.Threading.Thread.Sleep(100);
                    s_BMG160FIFOData.V_TimeOutCounter_byte++;
                    // The timeout comes when the counter reaches 11, after eleven 100 ms sleeps,
                    // which is about 1.1 s of waiting.
                    if (s_BMG160FIFOData.V_TimeOutCounter_byte > 10)
                    {
                        s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
                        s_BMG160FIFOData.b_TimeOut = true;
                    }
                }
                if (s_BMG160FIFOData.b_CommandSent == false)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                bRet = false;
            }
            // The shared status struct is cleared so that the next FIFO data read starts idle.
            s_BMG160FIFOData.b_TimeOut = false;
            s_BMG160FIFOData.V_TimeOutCounter_byte = 0;
            s_BMG160FIFOData.b_CommandSent = false;

            // Both branches return the same buffer, so the returned array alone does not show
            // whether the wait ended with a reply or a timeout.
            if (bRet)
            {
                return (by_BMG160_FIFOData);
            }
            else
            {
                return (by_BMG160_FIFOData);
            }
        }
        /// <summary>
        /// Sends a FIFO data stream request for scenario 0, 1 or 2 and returns only whether the
        /// transmit call succeeded. It does not wait for or check any reply.
        /// </summary>
        public bool BMG160_Get_FIFOStreamdata(byte by_scenario)
        {
            bool bRet = false;
            string m_FstString = null;
            // Only scenarios 0, 1 and 2 map to a command string; any other value leaves
            // m_FstString null when it is converted.
            if(by_scenario == 0)
            {
                m_FstString = "BMG160_GET_FIFODATA(0)\r\n";
            }else if (by_scenario == 1)
            {
                m_FstString = "BMG160_GET_FIFODATA(1)\r\n";
            }else if (by_scenario == 2)
            {
                m_FstString = "BMG160_GET_FIFODATA(2)\r\n";
            }
            byte[] bMessage = ConvertStringToByteArray(m_FstString);
            // Unlike the getters above, no pending flag is set and no timeout is run here.
            bRet = ProtocolHandler.M_TransmitCommandToBoard(bMessage);
            return bRet;
        }
        /// <summary>
        /// On every timer tick it mirrors the protocol's connection state into the LED image and
        /// into Gridline.bConnectionStatus, so both always show the result of the same check.
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (ProtocolHandler.GetBoardConnStatus())
            {
                pbConn.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.GreenLed;
                Gridline.bConnectionStatus = true;
            }
            else
            {
                pbConn.BackgroundImage = global::DevelopmentDesktop.Properties.Resources.red1;
                Gridline.bConnectionStatus = false;
            }
        }

        /// <summary>
        /// Opens the register access dialog without blocking, reusing it while it is alive.
        /// </summary>
        private void registerAcToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The dialog is created again when it is null or already disposed, because a dialog
            // shown with Show is disposed when it closes.
            if (RegisterAccessDlg == null || RegisterAccessDlg.IsDisposed)
            {
                RegisterAccessDlg = new CRegisterAccess_BMG160();
                RegisterAccessDlg.Owner = this;
            }
            // The read-out rate is passed on every click, so a reused dialog gets the current
            // value. The explicit cast keeps the low 16 bits in the default unchecked context.
            RegisterAccessDlg.usReadOutRateInHundredsOfus = (ushort)ReadOutRateInHundredsOfus;
            // When the dialog closes, RegisterAccessDlg_FormClosing runs and reloads the settings
            // if registers were written.
            RegisterAccessDlg.FormClosing += new System.Windows.Forms.FormClosingEventHandler(RegisterAccessDlg_FormClosing);

            // A hidden dialog is shown with this form as its owner; one that is already visible is
            // brought to the front and restored from minimized.
            if (!RegisterAccessDlg.Visible)
            {
                RegisterAccessDlg.Show(this);
            }
            else
            {
                RegisterAccessDlg.Activate();
                RegisterAccessDlg.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// After the register dialog has written registers, this reloads the board settings. It
        /// pauses acquisition while doing so and resumes it afterwards.
        /// </summary>
        private void RegisterAccessDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (RegisterAccessDlg.bWriteRegDone)
            {
                // The flag is cleared first so that a later close without new writes skips this
                // reload.
                RegisterAccessDlg.bWriteRegDone = false;
                bool bIsPlotterConnected = false;
                // An enabled Stop button is taken to mean acquisition is running. It is stopped
                // before the plotters are reset, and remembered so that it can be restarted.
                if (btnStop.Enabled)
                {
                    btnStop_Click(sender, e);
                    bIsPlotterConnected = true;
                }
                // All three plotters are cleared, because data plotted with the old register
                // values would no longer match.
                BMG160_Plotter.Reset();
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr2.Reset();

                // bFlagWrite is true only while SendGetImageCommand runs and is reset straight
                // after the call.
                cREGVal_BMG160.bFlagWrite = true;
                bool bRetVal = SendGetImageCommand();
                cREGVal_BMG160.bFlagWrite = false;

                // Parameters are re-initialized only when the image read succeeded; otherwise the
                // previous ones remain.
                if (bRetVal)
                {
                    InitializeParameters();
                }
                // Acquisition is restarted only if this handler was the one that stopped it.
                if (bIsPlotterConnected)
                {
                    btnStart_Click(sender, e);
                }
            }
            // The repaint is skipped while acquisition is running.
            if (!btnStop.Enabled)
                this.Refresh();
        }

        /// <summary>
        /// Shows the data export dialog modally and repaints the window once it closes.
        /// </summary>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataExportDlg.ShowDialog();
            this.Refresh();
        }
        /// <summary>
        /// Opens the memory map dialog modally after its initialization succeeds, then
        /// re-initializes parameters and stops and resets plotting.
        /// </summary>
        private void memoryMapToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // On the COM interface, the acquisition state is handled by CheckForDataAcquisition
            // before the dialog works with the board.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // The dialog, its register variable and its bit descriptions are created once and then
            // reused; a modal dialog is hidden rather than disposed when it closes.
            if (MemoryMapDlg == null)
            {
                MemoryMapDlg = new CMemoryMap_BMG160();
                MemoryMapDlg.cRegisterVariable_BMG160 = new cREGVal_BMG160();
                MemoryMapDlg.Owner = this;
                MemoryMapDlg.cRegisterVariable_BMG160.AssignBitDesc();
            }

            // MemoryMapDlgInit must succeed before the dialog is shown. On failure the user is
            // asked to retry and nothing else changes.
            if (MemoryMapDlg.MemoryMapDlgInit())
            {
                MemoryMapDlg.ShowDialog();
                // After the modal dialog closes, parameters are reloaded, then a running
                // acquisition is stopped and the plotters are cleared. Unlike the register dialog
                // handler, acquisition is not restarted here.
                InitializeParameters();
                if (btnStop.Enabled)
                {
                    btnStop_Click(sender, e);
                }
                BMG160_Plotter.Reset();
                BMG160_Plotter_Intr1.Reset();
                BMG160_Plotter_Intr2.Reset();
            }
            else
            {
                MessageBox.Show("Memory Map Initialization Failed \nPlease retry", "Initialization Failed");
                return;
            }
        }
 

         /// <summary>
         /// Opens the VDD/VDDIO dialog modally, but only after the current VDD could be read from
         /// the board.
         /// </summary>
         private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As with the memory map, COM connections go through CheckForDataAcquisition first.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            // The dialog is created once. Its g_bySID is taken from the protocol handler only at
            // creation, so later calls reuse that first value.
            if (fSetVddVddIO == null)
            {
                fSetVddVddIO = new cSetVddVddIO();
                fSetVddVddIO.Owner = this;
                fSetVddVddIO.g_bySID = ProtocolHandler.GetSID();
                fSetVddVddIO.BackColor = SystemColors.ControlLightLight;
            }

            // GetCurrentVdd must return true before the dialog opens; otherwise an error message
            // is shown and the method returns without repainting.
            if (fSetVddVddIO.GetCurrentVdd())
            {
                fSetVddVddIO.ShowDialog();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \nPlease retry", "Error");
                return;
            }
            this.Refresh();
        }

        /// <summary>
        /// Lets the user pick a communication interface. If one was chosen, the graph and bandwidth
        /// settings are rebuilt.
        /// </summary>
        private void communicationInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click, so no selection state is carried over
            // between calls.
            CCommInterface ObjCommInterface = new CCommInterface();
            ObjCommInterface.BackColor = System.Drawing.SystemColors.ControlLightLight;
            ObjCommInterface.ShowDialog();
            // V_bIsInterfaceSelected is reset once it has been read, so the selection is acted on
            // only once.
            if (ObjCommInterface.V_bIsInterfaceSelected == true)
            {
                ObjCommInterface.V_bIsInterfaceSelected = false;
                AssignGraphParam();
                m_AssignBandwidth();
                // This runs after m_AssignBandwidth, so e_ActualBandwidth is read only after that
                // call.
                SetPlotSettings(e_ActualBandwidth,e_TimePerDiv);
            }
        }
    }
}
