namespace GraphComponents_BMA14x
{
    /// <summary>
    /// Magnetometer plot of the BMM050 window: with MagYunituT set, the samples (LSB) are shown in
    /// uT, Resolution_uT LSB per uT.
    /// </summary>
    public partial class Plotter
    {
        public static float Resolution_uT = 16;
        public static bool MagYunituT;
    }
}
