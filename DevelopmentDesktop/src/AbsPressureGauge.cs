namespace DevelopmentDesktop
{
    /// <summary>
    /// Dial of the absolute pressure (Manometer mode), in the unit Unit names.
    /// </summary>
    public class AbsPressureGauge : Gauge
    {
        public enum AbsPressureUnits { hPa, mmHg, PSI }

        public AbsPressureUnits Unit { get; set; }
    }
}
