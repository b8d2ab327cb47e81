/*
 * Holds state shared across this partial class: a lock, static accelerometer and gyro sample ring
 * buffers, and the gyro mode-read request flags.
 */
using System;

using System.Timers;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {

        /// <summary>
        /// Held while the time-per-div handler clears both ring buffers and restarts plotters, so a
        /// worker reading a frame cannot interleave.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

        //Buffer management
        public static CRingBuffer<ts_BMA255Sample> objAccRingBuffer = new CRingBuffer<ts_BMA255Sample>();
        public static CRingBuffer<ts_BMG160Sample> objGyroRingBuffer = new CRingBuffer<ts_BMG160Sample>();





        private ts_BMG160GetOperationMode S_BMG160GetOperationMode = new ts_BMG160GetOperationMode();
    }
}
