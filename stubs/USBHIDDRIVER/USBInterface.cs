// Stand-in for the board maker's USB HID driver (USBHIDDRIVER.dll): the USBInterface handle class.
// It does not touch USB; every handle talks to the one simulated development board (DevelopmentBoard.cs).
using System.Threading;
using USBHIDDRIVER.USB;

namespace USBHIDDRIVER
{
    public class USBInterface
    {
        private readonly string mi;
        private bool connected;
        private bool reading;
        private ThreadState readState = ThreadState.Unstarted;

        // vid and pid are not checked: the board stands in for the one device the program asks for.
        public USBInterface(string vid, string pid, string mi)
        {
            this.mi = mi;
        }

        // False when no board is attached (DD_BOARD_SID unset or empty).
        public bool Connect()
        {
            if (!connected)
                connected = DevelopmentBoard.Attach();
            return connected;
        }

        public void Disconnect()
        {
            stopRead();
            if (connected)
            {
                connected = false;
                DevelopmentBoard.Detach();
            }
        }

        public void startRead()
        {
            if (connected && !reading)
            {
                reading = true;
                readState = ThreadState.Running;
                DevelopmentBoard.StartReading();
            }
        }

        public void stopRead()
        {
            if (reading)
            {
                reading = false;
                readState = ThreadState.Stopped;
                DevelopmentBoard.StopReading();
            }
        }

        // Commands go out on interface mi_00 only.
        public bool write(byte[] data)
        {
            return mi == "mi_00" && DevelopmentBoard.Write(data);
        }

        // Unstarted before startRead, Running while reading, Stopped after stopRead/Disconnect.
        public ThreadState IGetUSBThreadState()
        {
            return readState;
        }
    }
}
