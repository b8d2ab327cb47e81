namespace GraphComponents_SMB380
{
    /// <summary>
    /// The interrupt plot: a GraphComponents_BMA14x plotter that draws one 0/1 trace on its first
    /// channel.
    /// </summary>
    public class Plotter_Interrupt : GraphComponents_BMA14x.Plotter
    {
        public Plotter_Interrupt()
        {
            for (int i = 1; i < Channels.Count; i++)
                Channels[i].Enabled = false;
            MinimumValue = 0;
            MaximumValue = 1;
            V_bUpdateYAxis = true;
        }
    }
}
