namespace DevelopmentDesktop
{
    /// <summary>
    /// Register access to the BMI055's accelerometer from the IMU window: the BMA255 register-access
    /// dialog with the IMU window (CBMI055) as its Owner, whose BMA255_ReadRegister answers the reads
    /// (the board's replies reach that window) and whose BMA255_WriteRegister / BMA255_StartReadingData
    /// carry the writes and the restart after a paused access on COM.
    /// </summary>
    public class RegisterAccessBMA_BMI : CRegisterAccess_BMA255
    {
        /// <summary>
        /// The gyroscope's restart rate after a paused access, in units of 100 µs.
        /// </summary>
        public ushort usgyroReadOutRateInHundredofus = 100;

        public RegisterAccessBMA_BMI()
        {
            Text = "Register Access - BMI055 Accelerometer";
        }
    }
}
