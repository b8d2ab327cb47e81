namespace GraphComponents_BMA14x
{
    /// <summary>
    /// What the BMG160 window uses beyond the BMA14x plot (its DegreePerSec unit is one of te_YAxisUnits).
    /// </summary>
    public partial class Plotter
    {
        /// <summary>
        /// Set by the BMG160 window when it builds its plots; static, so it is shared by every
        /// Plotter. It is only stored.
        /// </summary>
        public static bool bBmg160Sensor = false;
    }
}
