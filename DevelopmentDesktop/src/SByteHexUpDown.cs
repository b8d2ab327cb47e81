/*
 * NumericUpDown that shows its value as two uppercase hex digits and limits its edit box to two
 * characters.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    class SByteHexUpDown : NumericUpDown
    {
        protected override void UpdateEditText()
        {
            (Controls[1] as TextBox).MaxLength = 2;
            this.Text = String.Format("{0:X2}", (int)this.Value);
        }
    }
}
