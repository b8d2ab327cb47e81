namespace DevelopmentDesktop
{
    /// <summary>
    /// Power-up check result; the BMM050 window starts its interrupt results at FAIL.
    /// </summary>
    public class PUC
    {
        public enum ePowerUpCheckResult
        {
            FAIL
        }
    }
}
