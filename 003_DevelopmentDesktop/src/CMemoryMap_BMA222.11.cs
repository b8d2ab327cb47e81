using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so the flag is shared across all form instances; starts false.
        /// </summary>
        public static bool prevCalTriggerFailedStatus = false;
    }
}
