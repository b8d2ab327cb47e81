namespace DevelopmentDesktop
{
    /// <summary>
    /// Dial of the pressure at sea level (Barometer mode), in the unit Unit names.
    /// </summary>
    public class Barometer : Gauge
    {
        public enum BaroUnits { hPa, mmHg, psi }

        public BaroUnits Unit { get; set; }
    }
}
