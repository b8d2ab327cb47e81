using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    class BST_NumericUpDown : NumericUpDown
    {
        /// <summary>
        /// Ignores the wheel, so scrolling over the control never changes its value. The MouseWheel
        /// event is not raised either.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            return;
        }
    }
}
