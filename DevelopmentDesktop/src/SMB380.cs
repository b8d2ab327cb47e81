namespace DevelopmentDesktop
{
    /// <summary>
    /// Start values of the SMB380-type settings (CBMA020): register field codes as in
    /// CRegisterVariable_BMA020, thresholds in mg with their mg per LSB at 2 g, durations in ms, and
    /// the read-out rate. Reading the register image replaces them.
    /// </summary>
    public static class SMB380
    {
        public const byte SMB380_G_RANGE_2G = 0;
        public const byte SMB380_BANDWIDTH_25HZ = 0;
        public const byte SMB380_WAKE_UP_PAUSE_20MS = 0;
        public const byte SMB380_LG_COUNTDOWN_1 = 1;
        public const byte SMB380_HG_COUNTDOWN_1 = 1;
        // The field holds 0..3 for 1/3/5/7 samples.
        public const byte SMB380_ANY_MOTION_SAMPLES_4 = 1;

        public const int SMB380_ACC_REL_RATE_25HZ = 25;
        // Read-out period in 100 us at the highest bandwidth (1500 Hz).
        public const int SMB380_ACC_READ_FASTEST = 3;

        public const double SMB380_LG_THRES_150MG = 150;
        public const double SMB380_LG_THRES_MG_LSB = 7.81;
        public const double SMB380_LG_DUR_100MS = 100;
        public const double SMB380_LG_DUR_MS_LSB = 1;
        public const double SMB380_LG_HYST_500MG = 500;
        public const double SMB380_LG_HYST_MG_LSB = 31.25;
        public const double SMB380_HG_THRES_1500MG = 1500;
        public const double SMB380_HG_THRES_MG_LSB = 15.63;
        public const double SMB380_HG_DUR_100MS = 100;
        public const double SMB380_HG_DUR_MS_LSB = 1;
        public const double SMB380_HG_HYST_1000MG = 1000;
        public const double SMB380_HG_HYST_MG_LSB = 125;
        public const double SMB380_ANYMOTION_THRES_800MG = 800;
        public const double SMB380_ANYMOTION_THRES_MG_LSB = 15.63;
    }
}
