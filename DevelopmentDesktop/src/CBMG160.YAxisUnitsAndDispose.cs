/*
 * Handles a change of Y-axis units for the plots and the form's disposal. Changing the units sets
 * the unit field, asks ChangeYMinYMaxProperties for matching limits, and copies nYMin and nYMax
 * into the main plotter. It then redraws all three plotters.
 */
using System;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {
        /// <summary>
        /// Index 0 selects raw LSB with 16 graduations. Index 1 selects degrees per second with 20
        /// graduations. Any other index sets degrees per second but leaves the limits and
        /// graduations unchanged.
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag stays true for the whole handler and is cleared on its last line.
            bManuallyChanged = true;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0:
                    {
                        eYAxisUnits = te_YAxisUnits.LSB;
                        ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                        BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
                        BMG160_Plotter.GraduationsY = 16;
                        break;
                    }
                case 1:
                    {
                        eYAxisUnits = te_YAxisUnits.DegreePerSec;
                        // GRange picks the full-scale range from 0 to 6. For example, 0 gives
                        // G_2000, 2 gives G_500 and 6 gives G_31. A value outside 0 to 6 calls
                        // nothing, so the limits stay as they were.
                        if (GRange == 0)
                            ChangeYMinYMaxProperties(te_GRange.G_2000, te_YAxisUnits.DegreePerSec);
                        else if (GRange == 1)
                            ChangeYMinYMaxProperties(te_GRange.G_1000, te_YAxisUnits.DegreePerSec);
                        else if (GRange == 2)
                            ChangeYMinYMaxProperties(te_GRange.G_500, te_YAxisUnits.DegreePerSec);
                        else if (GRange == 3)
                            ChangeYMinYMaxProperties(te_GRange.G_250, te_YAxisUnits.DegreePerSec);
                        else if (GRange == 4)
                            ChangeYMinYMaxProperties(te_GRange.G_125, te_YAxisUnits.DegreePerSec);
                        else if (GRange == 5)
                            ChangeYMinYMaxProperties(te_GRange.G_62, te_YAxisUnits.DegreePerSec);
                        else if (GRange == 6)
                            ChangeYMinYMaxProperties(te_GRange.G_31, te_YAxisUnits.DegreePerSec);
                        BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.DegreePerSec;
                        BMG160_Plotter.GraduationsY = 20;
                        break;
                    }
                default:
                    {
                        eYAxisUnits = te_YAxisUnits.DegreePerSec;

                        BMG160_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.DegreePerSec;
                        break;
                    }
            }
            // The limits are read after the switch, so any values set there reach the plotter.
            BMG160_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            BMG160_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            BMG160_Plotter.V_bUpdateYAxis = true;
            // When this holds, each plotter is drawn here and again by the calls below, which
            // always run.
            if (btnStop.Enabled == false || TimePerDiv == 600000 || TimePerDiv == 3600000)
            {
                BMG160_Plotter.UpdateDisplay();
                BMG160_Plotter_Intr1.UpdateDisplay();
                BMG160_Plotter_Intr2.UpdateDisplay();
            }
            BMG160_Plotter.UpdateDisplay();
            BMG160_Plotter_Intr1.UpdateDisplay();
            BMG160_Plotter_Intr2.UpdateDisplay();
            bManuallyChanged = false;
        }

        private void BMG160_Plotter_Load(object sender, EventArgs e)
        {

        }

        private void Message()
        {
            // ShowDialog blocks until the message form is closed.
            ObjMessageForm.ShowDialog(); 
        }

        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit dispose; the base class is always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
