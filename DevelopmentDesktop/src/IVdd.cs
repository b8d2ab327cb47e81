/*
 * Contract for getting and setting CSensor.ts_VddVddIO values, with the setter reporting success
 * as a bool.
 */
using System.Windows;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    interface IVdd
    {
        CSensor.ts_VddVddIO M_GetVDDVDDIO();
        CSensor.ts_VddVddIO M_GetVDD();
        bool M_SetVDDVDDIO(CSensor.ts_VddVddIO s_VddVddIO);
    }
}
