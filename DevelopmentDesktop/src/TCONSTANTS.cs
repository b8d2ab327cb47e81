namespace DevelopmentDesktop
{
    /// <summary>
    /// Accelerometer chip codes (CBMM050.ChipId) of the compass boards: BMC150 is 2 and BMC056 is
    /// 221, as the chip code notes in CBMM050.UpdateGRangeBMM050 list them. The tree gives no code
    /// for the others, so they take the codes after 221, which no board of that window reports.
    /// </summary>
    public class TCONSTANTS
    {
        public const byte BMC150CONST_CHIPID_VALUE = 2;
        public const byte BMC052CONST_CHIPID_VALUE = (byte)CHIPIDVALUES_U8.BMC052CONST_CHIPID_VALUE;
        public const byte BMC054CONST_CHIPID_VALUE = (byte)CHIPIDVALUES_U8.BMC054CONST_CHIPID_VALUE;
        public const byte BMC056CONST_CHIPID_VALUE = (byte)CHIPIDVALUES_U8.BMC056CONST_CHIPID_VALUE;
        public const byte BMI160CONST_CHIPID_VALUE = (byte)CHIPIDVALUES_U8.BMI160CONST_CHIPID_VALUE;

        public enum CHIPIDVALUES_U8
        {
            BMC056CONST_CHIPID_VALUE = 221,
            BMC052CONST_CHIPID_VALUE,
            BMC054CONST_CHIPID_VALUE,
            BMI160CONST_CHIPID_VALUE
        }
    }
}
