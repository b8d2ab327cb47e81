namespace GraphComponents_BMA14x
{
    /// <summary>
    /// The interrupt trace under an acceleration plot: a Plotter whose first channel carries the
    /// 0/1 interrupt state on a 0..1 axis. The other channels are off, and only maxima are drawn.
    /// </summary>
    public class Plotter_Interrupt : Plotter
    {
        public Plotter_Interrupt()
        {
            for (int i = 1; i < Channels.Count; i++)
                Channels[i].Enabled = false;
            bMinEnabled = false;
            MinimumValue = 0;
            MaximumValue = 1;
            // Makes the first paint build the cached Y axis labels.
            V_bUpdateYAxis = true;
        }

        /// <summary>
        /// Rebuilds the drawn points of the trace from the stored samples.
        /// </summary>
        public void UpdatePointsList()
        {
            RecalculateAndUpdate(false);
        }
    }
}
