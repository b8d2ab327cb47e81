using System.Windows.Forms;

#pragma warning disable 0168		// Disable warning for unused exception variable

namespace DevelopmentDesktop
{
	/// <summary>
	/// Base for a sensor board driver. Derived classes decode USB and serial traffic and handle the
	/// two supply voltages; this class holds no decoding logic itself.
	/// </summary>
	public abstract class CSensor : CCommonDefinition, IVdd
	{
	    // Implement these functions in the derived class and never try to call
        // them in this class.
        public abstract void M_ProcessData_USB(byte[] v_abyResponse);
        public abstract    void M_ProcessData_COM_Streaming(byte[] v_abyResponse);
        public abstract ts_VddVddIO M_GetVDDVDDIO();
        public abstract bool M_SetVDDVDDIO (ts_VddVddIO s_TxVddVddIO);

        /// <summary>
        /// Both supply readings travel in one value. g_bReadStatus is true only when every
        /// requested reading was answered before its timeout.
        /// </summary>
        public struct ts_VddVddIO
	    {
	        public ushort g_usVdd;
	        public byte   g_byVddState;
	        public ushort g_usVddIO;
	        public byte   g_byVddIOState;	        
	        public bool   g_bReadStatus;
	    }	    
	}
}
