/*
 * Names six operating modes as display strings in public static fields, so other code can share
 * one spelling for each mode.
 */
namespace DevelopmentDesktop
{
    public static class BMA255_OperModeStrgConstants
    {
        public static string NORMAL = "Normal";
        public static string LOWPOWER1 = "Low-Power1";
        public static string SUSPEND = "Suspend";
        public static string DEEP_SUSPEND = "Deep Suspend";
        public static string LOWPOWER2 = "Low-Power2";
        public static string STANDBY = "Standby";
    }
}
