/*
 * Adds a private three-member enum to the form class, used only inside it.
 */
namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA120 : System.Windows.Forms.Form
    {
        private enum OpMode
        {
            NormalPower,
            Sleep,
            Suspend
        }
    }
}
