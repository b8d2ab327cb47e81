using System;

namespace DevelopmentDesktop
{
    /// <summary>
    /// String constants to let user know what power modes means
    /// </summary>
    public static class BMG160_PowerModeStrgConstants
    {
        /// <summary>
        /// These are display labels only; they cannot be parsed back into te_BMG160Modes, whose
        /// values differ.
        /// </summary>
        public static string NORMAL = "Normal";
        public static string FASTPOWERUP = "FastPowerUp";
        public static string SUSPEND = "Suspend";
        public static string DEEP_SUSPEND = "Deep Suspend";
    }
}
