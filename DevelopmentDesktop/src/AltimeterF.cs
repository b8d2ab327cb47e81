namespace DevelopmentDesktop
{
    /// <summary>
    /// The Altimeter mode's altitude dial in feet x 1000 (below 11999.9 ft).
    /// </summary>
    public class AltimeterF : Gauge
    {
    }
}
