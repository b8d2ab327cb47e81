using System;

namespace DevelopmentDesktop
{
    partial class CBMI055
    {
        private void extendedMemoryMapBMAToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string[] commandLineArgs = System.Environment.GetCommandLineArgs();

            BMG160_Plotter.Reset();
            BMG160_Plotter_Intr1.Reset();
            BMG160_Plotter_Intr2.Reset();
            BMA255_Plotter.Reset();
            BMA255_Plotter_Intr1.Reset();
            BMA255_Plotter_Intr2.Reset();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            ObjBMA = new BMA255(ObjExtBMAMemMap);

            CProtocol.objSensor = this;
            InitializeParameters();
            cbAccelYaxisunits_SelectedIndexChanged(sender, e);
            cbGyroYaxisunits_SelectedIndexChanged(sender, e);
        }
        
        private void gyroExtraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            extendedMemoryMapBMAToolStripMenuItem.Visible = CDevelopmentDesktop.m_blEnableExtendedMemoryMap;
            extendedMemoryMapToolStripMenuItem.Visible = CDevelopmentDesktop.m_blEnableExtendedMemoryMap;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void BMA255_Plotter_Intr1_Load(object sender, EventArgs e)
        {

        }

        private void BMA255_Plotter_Intr2_Load(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void cbAccelOpmode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbGyroPowermode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
