namespace GraphComponents_BMA250
{
    /// <summary>
    /// Sensor ID and accelerometer chip ID of the BMM050 window, set by that window. Channel
    /// converts by Chid as the window scales its chips: 11 and 12 as the BMA250, 13 as the BMA255.
    /// </summary>
    public partial class Plotter
    {
        public static byte BMC_SID;
        public static byte Chid;
    }
}
