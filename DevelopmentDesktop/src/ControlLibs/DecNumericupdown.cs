using System.Windows.Forms;

namespace DevelopmentDesktop.ControlLibs
{
    /// <summary>
    /// Decimal up-down box for register fields (FIFO watermark level).
    /// </summary>
    public class DecNumericupdown : NumericUpDown
    {
    }
}
