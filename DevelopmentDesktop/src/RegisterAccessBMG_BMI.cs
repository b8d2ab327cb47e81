namespace DevelopmentDesktop
{
    /// <summary>
    /// Register access to the BMI055's gyroscope from the IMU window: the BMG160 register-access dialog
    /// with the IMU window (CBMI055) as its Owner, whose BMG160_ReadRegister answers the reads (the
    /// board's replies reach that window) and whose BMG160_WriteRegister / BMG160_StartReadingData carry
    /// the writes and the restart after a paused access on COM.
    /// </summary>
    public class RegisterAccessBMG_BMI : CRegisterAccess_BMG160
    {
        /// <summary>
        /// The gyroscope's restart rate after a paused access, in units of 100 µs.
        /// </summary>
        public ushort usGyroReadOutRateInHundredsOfus = 100;

        public RegisterAccessBMG_BMI()
        {
            Text = "Register Access - BMI055 Gyroscope";
        }
    }
}
