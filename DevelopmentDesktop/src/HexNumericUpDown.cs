using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    class HexNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// The box holds its value as decimal and shows it as hex. Typed text is read back as hex only
        /// where Hexadecimal is set; otherwise as a decimal number.
        /// </summary>
        protected override void UpdateEditText()
        {
            // If this runs in two steps, it prevents the faux pas of having numbers out of the range
            // 00-ff in the box.
            TextBox box = (TextBox)Controls[1];
            // MaxLength limits only what the user types. Text set from code, as on the next line,
            // is not cut to two characters.
            box.MaxLength = 2;
            // X2 pads to at least two upper-case hex digits, so 10 shows as "0A" and 255 as "FF".
            // The (int) cast drops any fractional part before formatting.
            base.Text = String.Format("{0:X2}", (int)Value);
        }
    }
}
