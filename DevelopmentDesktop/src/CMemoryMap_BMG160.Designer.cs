using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : System.Windows.Forms.Form
    {
        private void n10h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n10h.Value;
            if (this.n10h.Text == "")
                this.n10h.Text = val.ToString();
        }

        private void n11h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n11h.Value;
            if (this.n11h.Text == "")
                this.n11h.Text = val.ToString();
        }

        private void n12h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n12h.Value;
            if (this.n12h.Text == "")
                this.n12h.Text = val.ToString();
        }

        private void n13h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n13h.Value;
            if (this.n13h.Text == "")
                this.n13h.Text = val.ToString();
        }

        private void n14h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n14h.Value;
            if (this.n14h.Text == "")
                this.n14h.Text = val.ToString();
        }

        private void n15h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n15h.Value;
            if (this.n15h.Text == "")
                this.n15h.Text = val.ToString();
        }

        private void n16h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n16h.Value;
            if (this.n16h.Text == "")
                this.n16h.Text = val.ToString();
        }

        private void n17h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n17h.Value;
            if (this.n17h.Text == "")
                this.n17h.Text = val.ToString();
        }

        private void n18h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n18h.Value;
            if (this.n18h.Text == "")
                this.n18h.Text = val.ToString();
        }

        private void n19h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n19h.Value;
            if (this.n19h.Text == "")
                this.n19h.Text = val.ToString();
        }

        private void n1Ah_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n1Ah.Value;
            if (this.n1Ah.Text == "")
                this.n1Ah.Text = val.ToString();
        }

        private void n1Bh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n1Bh.Value;
            if (this.n1Bh.Text == "")
                this.n1Bh.Text = val.ToString();
        }

        private void n1Ch_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n1Ch.Value;
            if (this.n1Ch.Text == "")
                this.n1Ch.Text = val.ToString();
        }

        private void n1Eh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n1Eh.Value;
            if (this.n1Eh.Text == "")
                this.n1Eh.Text = val.ToString();
        }

        private void n1Dh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n1Dh.Value;
            if (this.n1Dh.Text == "")
                this.n1Dh.Text = val.ToString();
        }

        private void n1Fh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n1Fh.Value;
            if (this.n1Fh.Text == "")
                this.n1Fh.Text = val.ToString();
        }

        private void n20h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n20h.Value;
            if (this.n20h.Text == "")
                this.n20h.Text = val.ToString();
        }

        private void n21h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n21h.Value;
            if (this.n21h.Text == "")
                this.n21h.Text = val.ToString();
        }

        private void n22h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n22h.Value;
            if (this.n22h.Text == "")
                this.n22h.Text = val.ToString();
        }

        private void n23h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n23h.Value;
            if (this.n23h.Text == "")
                this.n23h.Text = val.ToString();
        }

        private void n24h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n24h.Value;
            if (this.n24h.Text == "")
                this.n24h.Text = val.ToString();
        }

        private void n25h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n25h.Value;
            if (this.n25h.Text == "")
                this.n25h.Text = val.ToString();
        }

        private void n26h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n26h.Value;
            if (this.n26h.Text == "")
                this.n26h.Text = val.ToString();
        }

        private void n27h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n27h.Value;
            if (this.n27h.Text == "")
                this.n27h.Text = val.ToString();
        }

        private void n28h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n28h.Value;
            if (this.n28h.Text == "")
                this.n28h.Text = val.ToString();
        }

        private void n29h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n29h.Value;
            if (this.n29h.Text == "")
                this.n29h.Text = val.ToString();
        }

        private void n2Ah_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n2Ah.Value;
            if (this.n2Ah.Text == "")
                this.n2Ah.Text = val.ToString();
        }

        private void n2Bh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n2Bh.Value;
            if (this.n2Bh.Text == "")
                this.n2Bh.Text = val.ToString();
        }

        private void n2Ch_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n2Ch.Value;
            if (this.n2Ch.Text == "")
                this.n2Ch.Text = val.ToString();
        }

        private void n2Dh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n2Dh.Value;
            if (this.n2Dh.Text == "")
                this.n2Dh.Text = val.ToString();
        }

        private void n2Eh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n2Eh.Value;
            if (this.n2Eh.Text == "")
                this.n2Eh.Text = val.ToString();
        }

        private void n2Fh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n2Fh.Value;
            if (this.n2Fh.Text == "")
                this.n2Fh.Text = val.ToString();
        }

        private void n30h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n30h.Value;
            if (this.n30h.Text == "")
                this.n30h.Text = val.ToString();
        }

        private void n31h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n31h.Value;
            if (this.n31h.Text == "")
                this.n31h.Text = val.ToString();
        }

        private void n32h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n32h.Value;
            if (this.n32h.Text == "")
                this.n32h.Text = val.ToString();
        }

        private void n33h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n33h.Value;
            if (this.n33h.Text == "")
                this.n33h.Text = val.ToString();
        }

        private void n34h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n34h.Value;
            if (this.n34h.Text == "")
                this.n34h.Text = val.ToString();
        }

        private void n35h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n35h.Value;
            if (this.n35h.Text == "")
                this.n35h.Text = val.ToString();
        }

        private void n36h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n36h.Value;
            if (this.n36h.Text == "")
                this.n36h.Text = val.ToString();
        }

        private void n37h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n37h.Value;
            if (this.n37h.Text == "")
                this.n37h.Text = val.ToString();
        }

        private void n38h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n38h.Value;
            if (this.n38h.Text == "")
                this.n38h.Text = val.ToString();
        }

        private void n39h_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n39h.Value;
            if (this.n39h.Text == "")
                this.n39h.Text = val.ToString();
        }

        private void n3Ah_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n3Ah.Value;
            if (this.n3Ah.Text == "")
                this.n3Ah.Text = val.ToString();
        }

        private void n3Bh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n3Bh.Value;
            if (this.n3Bh.Text == "")
                this.n3Bh.Text = val.ToString();
        }

        private void n3Dh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n3Dh.Value;
            if (this.n3Dh.Text == "")
                this.n3Dh.Text = val.ToString();
        }

        private void n3Eh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n3Eh.Value;
            if (this.n3Eh.Text == "")
                this.n3Eh.Text = val.ToString();
        }

        private void n3Fh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.n3Fh.Value;
            if (this.n3Fh.Text == "")
                this.n3Fh.Text = val.ToString();
        }

        private void nTurn1Th_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTurn1Th.Value;
            if (this.nTurn1Th.Text == "")
                this.nTurn1Th.Text = val.ToString();
        }

        private void nTurn1QuitTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTurn1QuitTh.Value;
            if (this.nTurn1QuitTh.Text == "")
                this.nTurn1QuitTh.Text = val.ToString();
        }

        private void nTurn1AngleRange_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTurn1AngleRange.Value;
            if (this.nTurn1AngleRange.Text == "")
                this.nTurn1AngleRange.Text = val.ToString();
        }

        private void nTurn1Angle_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTurn1Angle.Value;
            if (this.nTurn1Angle.Text == "")
                this.nTurn1Angle.Text = val.ToString();
        }

        private void nTurn1QuitTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTurn1QuitTime.Value;
            if (this.nTurn1QuitTime.Text == "")
                this.nTurn1QuitTime.Text = val.ToString();
        }

        private void nshakeTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nshakeTh.Value;
            if (this.nshakeTh.Text == "")
                this.nshakeTh.Text = val.ToString();
        }

        private void nShakeTh2_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nShakeTh2.Value;
            if (this.nShakeTh2.Text == "")
                this.nShakeTh2.Text = val.ToString();
        }

        private void nShakeBelowTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nShakeBelowTh.Value;
            if (this.nShakeBelowTh.Text == "")
                this.nShakeBelowTh.Text = val.ToString();
        }

        private void nShockTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nShockTime.Value;
            if (this.nShockTime.Text == "")
                this.nShockTime.Text = val.ToString();
        }

        private void nShakeQuitTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nShakeQuitTime.Value;
            if (this.nShakeQuitTime.Text == "")
                this.nShakeQuitTime.Text = val.ToString();
        }

        private void nShakeDurTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nShakeDurTime.Value;
            if (this.nShakeDurTime.Text == "")
                this.nShakeDurTime.Text = val.ToString();
        }

        private void nTapTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTapTh.Value;
            if (this.nTapTh.Text == "")
                this.nTapTh.Text = val.ToString();
        }

        private void nTapDurTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTapDurTime.Value;
            if (this.nTapDurTime.Text == "")
                this.nTapDurTime.Text = val.ToString();
        }

        private void nTapShockIgnoreTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTapShockIgnoreTime.Value;
            if (this.nTapShockIgnoreTime.Text == "")
                this.nTapShockIgnoreTime.Text = val.ToString();
        }

        private void nTapShockTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTapShockTime.Value;
            if (this.nTapShockTime.Text == "")
                this.nTapShockTime.Text = val.ToString();
        }

        private void nTapQuitTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTapQuitTime.Value;
            if (this.nTapQuitTime.Text == "")
                this.nTapQuitTime.Text = val.ToString();
        }

        private void nTapHighTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTapHighTime.Value;
            if (this.nTapHighTime.Text == "")
                this.nTapHighTime.Text = val.ToString();
        }

        private void nHXth_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHXth.Value;
            if (this.nHXth.Text == "")
                this.nHXth.Text = val.ToString();
        }

        private void nHXDur_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHXDur.Value;
            if (this.nHXDur.Text == "")
                this.nHXDur.Text = val.ToString();
        }

        private void nHXThHy_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHXThHy.Value;
            if (this.nHXThHy.Text == "")
                this.nHXThHy.Text = val.ToString();
        }

        private void nHYTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHYTh.Value;
            if (this.nHYTh.Text == "")
                this.nHYTh.Text = val.ToString();
        }

        private void nHYDur_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHYDur.Value;
            if (this.nHYDur.Text == "")
                this.nHYDur.Text = val.ToString();
        }

        private void nHYThHy_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHYThHy.Value;
            if (this.nHYThHy.Text == "")
                this.nHYThHy.Text = val.ToString();
        }

        private void nHZTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHZTh.Value;
            if (this.nHZTh.Text == "")
                this.nHZTh.Text = val.ToString();
        }

        private void nHZDur_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHZDur.Value;
            if (this.nHZDur.Text == "")
                this.nHZDur.Text = val.ToString();
        }

        private void nHZThHy_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nHZThHy.Value;
            if (this.nHZThHy.Text == "")
                this.nHZThHy.Text = val.ToString();
        }

        private void nTurn2Th_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTurn2Th.Value;
            if (this.nTurn2Th.Text == "")
                this.nTurn2Th.Text = val.ToString();
        }

        private void nTurn2Angle_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nTurn2Angle.Value;
            if (this.nTurn2Angle.Text == "")
                this.nTurn2Angle.Text = val.ToString();
        }

        private void nAnyTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nAnyTh.Value;
            if (this.nAnyTh.Text == "")
                this.nAnyTh.Text = val.ToString();
        }

        private void nAnySamples_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nAnySamples.Value;
            if (this.nAnySamples.Text == "")
                this.nAnySamples.Text = val.ToString();
        }

        private void nAnyAwakeDur_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nAnyAwakeDur.Value;
            if (this.nAnyAwakeDur.Text == "")
                this.nAnyAwakeDur.Text = val.ToString();
        }

        private void nConstTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nConstTh.Value;
            if (this.nConstTh.Text == "")
                this.nConstTh.Text = val.ToString();
        }

        private void nConstRange_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nConstRange.Value;
            if (this.nConstRange.Text == "")
                this.nConstRange.Text = val.ToString();
        }

        private void nConstDurTime_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nConstDurTime.Value;
            if (this.nConstDurTime.Text == "")
                this.nConstDurTime.Text = val.ToString();
        }

        private void nOffsetX_Leave(object sender, EventArgs e)
        {
            Int16 val = (Int16)this.nOffsetX.Value;
            if (this.nOffsetX.Text == "")
                this.nOffsetX.Text = val.ToString();
        }

        private void nOffsetY_Leave(object sender, EventArgs e)
        {
            Int16 val = (Int16)this.nOffsetY.Value;
            if (this.nOffsetY.Text == "")
                this.nOffsetY.Text = val.ToString();
        }

        private void nOffsetZ_Leave(object sender, EventArgs e)
        {
            Int16 val = (Int16)this.nOffsetZ.Value;
            if (this.nOffsetZ.Text == "")
                this.nOffsetZ.Text = val.ToString();
        }

        private void nSlowTh_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nSlowTh.Value;
            if (this.nSlowTh.Text == "")
                this.nSlowTh.Text = val.ToString();
        }

        private void nSlowDur_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nSlowDur.Value;
            if (this.nSlowDur.Text == "")
                this.nSlowDur.Text = val.ToString();
        }

        private void nFastDatalen_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nFastDatalen.Value;
            if (this.nFastDatalen.Text == "")
                this.nFastDatalen.Text = val.ToString();
        }

        private void nAutoDatalen_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nAutoDatalen.Value;
            if (this.nAutoDatalen.Text == "")
                this.nAutoDatalen.Text = val.ToString();
        }

        private void nUD_FIFO_WMLevel_Leave(object sender, EventArgs e)
        {
            byte val = (byte)this.nUD_FIFO_WMLevel.Value;
            if (this.nUD_FIFO_WMLevel.Text == "")
                this.nUD_FIFO_WMLevel.Text = val.ToString();
        }

        private void lineShape10_Click(object sender, EventArgs e)
        {

        }

        private void n09h_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txt11h_TextChanged(object sender, EventArgs e)
        {

        }

        private static object st_Thread_lock_obj = new object();
        private static readonly object BMG160FIFODispLogProtect = new object();
    }
}
