namespace DevelopmentDesktop
{
    /// <summary>
    /// The Altimeter mode's altitude dial in metres x 100 (below 999.9 m).
    /// </summary>
    public class Altimeter : Gauge
    {
    }
}
