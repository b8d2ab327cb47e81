// Stand-in for the board maker's USB HID driver (USBHIDDRIVER.dll): the HIDUSBDevice statics, the receive
// event and its arguments, and the ring buffer of 65-byte input reports that BlockManager drains.
using System;
using System.Collections.Generic;

namespace USBHIDDRIVER.USB
{
    public delegate void USB_Receive_Event(object sender, USB_EventmsgArgs msg);

    public class USB_EventmsgArgs : EventArgs
    {
        // Number of 128-report regions waiting in objUSBRingBuffer.
        public byte Block_region;
    }

    public static class HIDUSBDevice
    {
        public static event USB_Receive_Event USB_Event;

        // BlockManager sets this false while it drains a batch and true when done; no new batch is
        // announced meanwhile.
        public static volatile bool Is_PreviousEvent_Closed = true;

        public static bool bl_USBConnectionStatus
        {
            get { return DevelopmentBoard.IsConnected; }
        }

        public static readonly HIDReportFifo objUSBRingBuffer = new HIDReportFifo();

        internal static void RaiseUSBEvent(byte regions)
        {
            USB_Receive_Event handlers = USB_Event;
            if (handlers == null)
                return;
            USB_EventmsgArgs args = new USB_EventmsgArgs();
            args.Block_region = regions;
            // A BlockManager replaced by the program stays subscribed with a closed event; one failing
            // handler must not stop delivery to the current one.
            foreach (USB_Receive_Event handler in handlers.GetInvocationList())
            {
                try { handler(null, args); }
                catch { }
            }
        }
    }

    // Thread-safe FIFO of input reports.
    public class HIDReportFifo
    {
        private readonly Queue<byte[]> reports = new Queue<byte[]>();
        private long reads;

        public void M_WriteOneSample(byte[] report)
        {
            lock (reports) reports.Enqueue(report);
        }

        // Null when empty.
        public byte[] M_ReadOneSampleForLogging()
        {
            lock (reports)
            {
                if (reports.Count == 0)
                    return null;
                reads++;
                return reports.Dequeue();
            }
        }

        internal int Count
        {
            get { lock (reports) return reports.Count; }
        }

        internal long Reads
        {
            get { lock (reports) return reads; }
        }

        internal void Clear()
        {
            lock (reports) reports.Clear();
        }
    }
}
