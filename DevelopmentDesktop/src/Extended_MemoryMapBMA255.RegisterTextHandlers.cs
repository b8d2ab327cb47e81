using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class Extended_MemoryMapBMA255 : Form
    {
        /// <summary>
        /// Hex-side handler for register E76h. It copies the spinner value into its register field,
        /// then refreshes the binary text so both views show the same byte. The other nE..h
        /// handlers follow the same pattern.
        /// </summary>
        private void nE76h_ValueChanged(object sender, EventArgs e)
        {
            // The flag is set while the form fills the controls itself. This return stops that
            // refresh from writing values back into the register fields and re-triggering the
            // binary view.
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            // Convert.ToByte throws if the value is outside 0..255, so the spinner's range must
            // stay within one byte.
            RegisterVariable_BMA255.spare_12 = System.Convert.ToByte(nE76h.Value);
            // Setting the binary text here raises txtE76h_TextChanged, which assigns the same
            // number back to nE76h. NumericUpDown raises ValueChanged only when the value actually
            // changes, so the round trip stops there.
            UpdateExtBinaryview();
        }

        private void nE77h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            RegisterVariable_BMA255.spare_13 = System.Convert.ToByte(nE77h.Value);
            UpdateExtBinaryview();
        }

        private void nE78h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            RegisterVariable_BMA255.spare_14 = System.Convert.ToByte(nE78h.Value);
            UpdateExtBinaryview();
        }

        private void nE79h_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            RegisterVariable_BMA255.spare_15 = System.Convert.ToByte(nE79h.Value);
            UpdateExtBinaryview();
        }

        private void nE7Ah_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            RegisterVariable_BMA255.spare_16 = System.Convert.ToByte(nE7Ah.Value);
            UpdateExtBinaryview();
        }

        private void nE7Bh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            RegisterVariable_BMA255.spare_17 = System.Convert.ToByte(nE7Bh.Value);
            UpdateExtBinaryview();
        }

        private void nE7Ch_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            RegisterVariable_BMA255.spare_18 = System.Convert.ToByte(nE7Ch.Value);
            UpdateExtBinaryview();
        }

        private void nE7Dh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            RegisterVariable_BMA255.spare_19 = System.Convert.ToByte(nE7Dh.Value);
            UpdateExtBinaryview();
        }

        private void nE7Eh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            // E7Eh maps to a field named Reserved2, not to the spare_ series that the preceding
            // registers use.
            RegisterVariable_BMA255.Reserved2 = System.Convert.ToByte(nE7Eh.Value);
            UpdateExtBinaryview();
        }

        private void nE7Fh_ValueChanged(object sender, EventArgs e)
        {
            if (bManuallyChanged) return; // do not proceed with this function when manually changed
            // E7Fh maps to Bgw_dummy, which breaks the numbering pattern of the earlier fields.
            RegisterVariable_BMA255.Bgw_dummy = System.Convert.ToByte(nE7Fh.Value);
            UpdateExtBinaryview();
        }

        /// <summary>
        /// Binary-side handler for register E41h. It parses the text as base 2 and pushes the
        /// result into the matching hex spinner, whose ValueChanged handler then updates the
        /// register field. The other txtE..h handlers follow the same pattern.
        /// </summary>
        private void txtE41h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE41h.Text;
            // Parsing waits until all eight bits are typed, so partial input such as "101" changes
            // nothing. At exactly eight characters, "00101101" parses to 45, which the spinner
            // shows as 2D.
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE41h.Value = iDecimal;
        }

        /// <summary>
        /// Same binary-to-hex path as txtE41h_TextChanged, for register E40h.
        /// </summary>
        private void txtE40h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE40h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE40h.Value = iDecimal;
        }

        private void txtE42h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE42h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE42h.Value = iDecimal;
        }

        private void txtE43h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE43h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE43h.Value = iDecimal;
        }

        private void txtE44h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE44h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE44h.Value = iDecimal;
        }

        private void txtE45h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE45h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE45h.Value = iDecimal;
        }

        private void txtE46h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE46h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE46h.Value = iDecimal;
        }
        private void txtE47h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE47h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE47h.Value = iDecimal;
        }

        private void txtE48h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE48h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE48h.Value = iDecimal;
        }

        private void txtE49h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE49h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE49h.Value = iDecimal;
        }

        private void txtE4Ah_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE4Ah.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE4Ah.Value = iDecimal;
        }

        private void txtE4Bh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE4Bh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE4Bh.Value = iDecimal;
        }

        private void txtE4Ch_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE4Ch.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE4Ch.Value = iDecimal;
        }

        private void txtE4Dh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE4Dh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE4Dh.Value = iDecimal;
        }

        private void txtE4Eh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE4Eh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE4Eh.Value = iDecimal;
        }

        private void txtE4Fh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE4Fh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE4Fh.Value = iDecimal;
        }

        private void txtE50h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE50h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE50h.Value = iDecimal;
        }

        private void txtE51h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE51h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE51h.Value = iDecimal;
        }

        private void txtE52h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE52h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE52h.Value = iDecimal;
        }

        private void txtE53h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE53h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE53h.Value = iDecimal;
        }

        private void txtE54h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE54h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE54h.Value = iDecimal;
        }

        private void txtE55h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE55h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE55h.Value = iDecimal;
        }

        private void txtE56h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE56h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE56h.Value = iDecimal;
        }

        private void txtE57h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE57h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE57h.Value = iDecimal;
        }

        private void txtE58h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE58h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE58h.Value = iDecimal;
        }

        private void txtE59h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE59h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE59h.Value = iDecimal;
        }

        private void txtE5Ah_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE5Ah.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE5Ah.Value = iDecimal;
        }

        private void txtE5Bh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE5Bh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE5Bh.Value = iDecimal;
        }

        private void txtE5Ch_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE5Ch.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE5Ch.Value = iDecimal;
        }

        private void txtE5Dh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE5Dh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE5Dh.Value = iDecimal;
        }

        private void txtE5Eh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE5Eh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE5Eh.Value = iDecimal;
        }

        private void txtE5Fh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE5Fh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE5Fh.Value = iDecimal;
        }

        private void txtE60h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE60h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE60h.Value = iDecimal;
        }

        private void txtE61h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE61h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE61h.Value = iDecimal;
        }

        private void txtE62h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE62h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE62h.Value = iDecimal;
        }

        private void txtE63h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE63h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE63h.Value = iDecimal;
        }

        private void txtE64h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE64h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE64h.Value = iDecimal;
        }

        private void txtE65h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE65h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE65h.Value = iDecimal;
        }

        private void txtE66h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE66h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE66h.Value = iDecimal;
        }

        private void txtE67h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE67h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE67h.Value = iDecimal;
        }

        private void txtE68h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE68h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE68h.Value = iDecimal;
        }

        private void txtE69h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE69h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE69h.Value = iDecimal;
        }

        private void txtE6Ah_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE6Ah.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE6Ah.Value = iDecimal;
        }

        private void txtE6Bh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE6Bh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE6Bh.Value = iDecimal;
        }

        private void txtE6Ch_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE6Ch.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE6Ch.Value = iDecimal;
        }

        private void txtE6Dh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE6Dh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE6Dh.Value = iDecimal;
        }

        private void txtE6Eh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE6Eh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE6Eh.Value = iDecimal;
        }

        private void txtE6Fh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE6Fh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE6Fh.Value = iDecimal;
        }

        private void txtE70h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE70h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE70h.Value = iDecimal;
        }

        private void txtE71h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE71h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE71h.Value = iDecimal;
        }

        private void txtE72h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE72h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE72h.Value = iDecimal;
        }

        private void txtE73h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE73h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE73h.Value = iDecimal;
        }

        private void txtE74h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE74h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE74h.Value = iDecimal;
        }

        private void txtE75h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE75h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE75h.Value = iDecimal;
        }

        private void txtE76h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE76h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE76h.Value = iDecimal;
        }

        private void txtE77h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE77h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE77h.Value = iDecimal;
        }

        private void txtE78h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE78h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE78h.Value = iDecimal;
        }

        private void txtE79h_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE79h.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE79h.Value = iDecimal;
        }

        private void txtE7Ah_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE7Ah.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE7Ah.Value = iDecimal;
        }

        private void txtE7Bh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE7Bh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE7Bh.Value = iDecimal;
        }

        private void txtE7Ch_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE7Ch.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE7Ch.Value = iDecimal;
        }

        private void txtE7Dh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE7Dh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE7Dh.Value = iDecimal;
        }

        private void txtE7Eh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE7Eh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE7Eh.Value = iDecimal;
        }

        private void txtE7Fh_TextChanged(object sender, EventArgs e)
        {
            string sBinary = txtE7Fh.Text;
            if (sBinary.Length < 8) return;  // proceed only when sufficient bits are entered

            //convert binary to int64
            Int64 i64Decimal = System.Convert.ToInt64(sBinary, 2);

            //convert int64 to int
            int iDecimal = (int)i64Decimal;

            //Assign to hexNumericUpDown
            nE7Fh.Value = iDecimal;
        }

        /// <summary>
        /// Reads the whole register image from the device through the owning BMA255 form, then
        /// loads it into the register fields and refreshes the binary view. Owner must be a BMA255,
        /// or the cast throws.
        /// </summary>
        private void btnReadImage_Click(object sender, EventArgs e)
        {
            // The form is disabled for the duration of the blocking device call so that no second
            // read, write or edit can start before this one finishes. Every exit path must
            // re-enable it.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            s_BMA255ImageRegister = ((BMA255)Owner).BMA255_ReadImage();
            // On a failed read, the register fields and views keep their previous contents. Only
            // the form state is restored before returning.
            if (!s_BMA255ImageRegister.b_readstatus)  // failed read
            {
                MessageBox.Show("Failed to read image \nPlease Retry", "Error");

                // This early return skips the re-enable at the end of the method, so the form
                // state is restored here instead.
                this.Enabled = true;
                this.Cursor = Cursors.Default;

                return;
            }

            //success
            RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R); //assign the image to register class fields
            // This runs only after a successful read, so the EE temp values are seeded from the
            // image that was just loaded. The write path does not call this method.
            RegVariable.InitializeEETempRegisterValues();
            // The binary view is refreshed after the fields are assigned so it shows the new image
            // rather than the old one.
            UpdateExtBinaryview();

            this.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the current register fields to the device, then reads the image back so the
        /// window shows what the device actually holds. A failed write skips the read-back, and the
        /// fields keep the user's edits.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            // The array is taken from the register fields, not from the controls, so only edits
            // that reached the fields through the ValueChanged handlers are written.
            A_TempRegisterValues = RegVariable.WriteRegisterToArray();

            bool bStatus = ((BMA255)Owner).BMA255_WriteImage(A_TempRegisterValues);
            if (bStatus == true) //Write image Success, continue read image
            {
                // This waits half a second before reading back so the device can finish applying
                // the write. It blocks the UI thread for that time, although the form is already
                // disabled.
                System.Threading.Thread.Sleep(500);

                // bFlagWrite is true only for the duration of this read-back. It is cleared
                // straight afterwards, so a later plain read from btnReadImage runs with it false.
                RegisterVariable_BMA255.bFlagWrite = true;
                s_BMA255ImageRegister = ((BMA255)Owner).BMA255_ReadImage();
                RegisterVariable_BMA255.bFlagWrite = false;

                // If the read-back fails, the write itself has still succeeded. Only the refresh
                // of the window is lost, and the fields keep the values that were written.
                if (!s_BMA255ImageRegister.b_readstatus) //failed to read
                {
                    MessageBox.Show("Failed to read image \nPlease Retry", "Error");
                }
                else //success
                {
                    //Load into register
                    RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);
                    // The view is refreshed before the success message so that the values behind
                    // the dialog are already current.
                    UpdateExtBinaryview();
                    MessageBox.Show("Write Image Success", "Done");

                }

                // This is the single re-enable point for both outcomes of the read-back.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            else //failed to write
            {
                // No read-back is attempted after a failed write, so the window keeps showing the
                // user's unwritten edits.
                MessageBox.Show("Failed to write image.\nPlease Retry", "Error");

                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks the owning BMA255 form to switch the device into extended mode. There is no status
        /// check, and the window state does not change.
        /// </summary>
        private void btnEnableExtMemMap_Click(object sender, EventArgs e)
        {
            ((BMA255)Owner).BMA255_EnterExtMode();

        }

        /// <summary>
        /// Asks the owning BMA255 form to switch the device out of extended mode.
        /// </summary>
        private void btnDisableExtMemMap_Click(object sender, EventArgs e)
        {
            ((BMA255)Owner).BMA255_ExitExtMode();
        }



        /// <summary>
        /// Leaving extended mode on close means the device is not left in that mode after the
        /// window goes away. This runs whether or not extended mode was ever entered.
        /// </summary>
        private void Extended_MemoryMapBMA255_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((BMA255)Owner).BMA255_ExitExtMode();
        }

    }
}
