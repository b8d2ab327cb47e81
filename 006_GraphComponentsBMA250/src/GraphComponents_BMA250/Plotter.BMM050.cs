namespace GraphComponents_BMA250
{
    /// <summary>
    /// Sensor ID and accelerometer chip ID of the BMM050 window, set by that window.
    /// </summary>
    public partial class Plotter
    {
        public static byte BMC_SID;
        public static byte Chid;
    }
}
