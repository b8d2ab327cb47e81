namespace DevelopmentDesktop
{
    /// <summary>
    /// The Altimeter mode's altitude dial in metres x 1000 (from 999.9 m).
    /// </summary>
    public class Altimeter_th_meter : Gauge
    {
    }
}
