namespace DevelopmentDesktop
{
    /// <summary>
    /// The Altimeter mode's altitude dial in feet x 10000 (from 11999.9 ft).
    /// </summary>
    public class AltimeterF_TTh : Gauge
    {
    }
}
