using System.Windows.Forms;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Form base of every sensor window (through CSensor): the sensor IDs the board reports and
    /// the members that CProtocol and the supply dialogs call on any sensor.
    /// </summary>
    public abstract class CCommonDefinition : Form
    {
        /// <summary>
        /// Guards the sample ring buffers shared by the receive and display threads.
        /// </summary>
        protected static readonly object st_objBGWorkerProtect = new object();

        /// <summary>
        /// Sensor IDs as the board answers them in BOARD_SID(n). The numbers are the ones the
        /// sensor code itself uses (supply dialog cases, streaming frame markers).
        /// </summary>
        public enum te_SensorID
        {
            E_COINES_V1 = 0,
            BMA222E = 1,
            BMA150 = 3,
            BMI055 = 6,
            BMP085 = 8,
            BMM150 = 9,
            BMA14x = 10,
            BMA020 = 11,
            BMA190 = 12,
            BMA120 = 13,
            BMA220 = 16,
            BMC050 = 18,
            BMA250 = 21,
            BMA255 = 22,
            BMA280 = 23,
            BMG160 = 27,
            BMA250E = 33,
            BMA182 = 14,
            BMA223 = 41,
            BMA253 = 65,
            BMC156 = 78,
            BNO055 = 46,
            BMP280 = 15
        }

        /// <summary>
        /// Reads the sensor's first settings from the board; a sensor without any returns true.
        /// </summary>
        public virtual bool M_InitUI()
        {
            return true;
        }

        /// <summary>
        /// Handles one text line received over the serial port.
        /// </summary>
        public abstract void M_ProcessData_COM_ASCII(string v_strResponse);

        /// <summary>
        /// Single-supply read; only sensors with one supply answer it, the others report no reading.
        /// </summary>
        public virtual CSensor.ts_VddVddIO M_GetVDD()
        {
            return new CSensor.ts_VddVddIO();
        }

        /// <summary>
        /// True while the board streams sensor data, as last set through CProtocol.
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return CProtocol.st_bDataStreamingStatus;
        }
    }
}
