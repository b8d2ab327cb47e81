/*
 * Declares the data shapes nested in CSMB380: one accelerometer sample (three signed 16-bit axes
 * plus an interrupt-status byte), per-axis min/max pairs, read results with status flags, and
 * image-register buffers. Command structs pair a static command string with per-instance sent and
 * timeout flags and a byte counter. Enums name configuration choices and parser states, some with
 * explicit numeric values.
 */
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CSMB380 : CSensor
    {

        #region Structure Declaration

        /// <summary>
        /// Each axis is a signed 16-bit value, so readings range from -32768 to 32767.
        /// </summary>
        public struct ts_SMB380Sample
        {
            public short v_ACCX_S16r;
            public short v_ACCY_S16r;
            public short v_ACCZ_S16r;
            public byte v_IntStatus_u8r;
        }

        /// <summary>
        /// Holds the register address requested, the byte returned and whether the read succeeded.
        /// </summary>
        public struct ts_ReadByteWithStatus
        {
            public byte v_RegAddr_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        }

        public struct ts_STResponse
        {
            public bool bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;
        }

        /// <summary>
        /// Keeps a maximum and minimum per axis, so it needs two shorts where the sample struct has
        /// one.
        /// </summary>
        private struct ts_SMB380SampleMinMax
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus_u8r;
        }

        /// <summary>
        /// CommandPortion is static, so all instances share one string; only the flags and the
        /// counter are per instance. The byte counter holds 0 to 255, and in an unchecked context
        /// incrementing past 255 wraps to 0.
        /// </summary>
        private struct ts_SMB380SetSelfTest0
        {
            public static string CommandPortion = "_GET_ST0()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_SMB380SetSelfTest1
        {
            public static string CommandPortion = "_GET_ST1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_SMB380GetImage1
        {
            public static string CommandPortion = "_GET_IMAGE1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_SMB380GetImage2
        {
            public static string CommandPortion = "_GET_IMAGE2()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_SMB380GetRegister
        {
            /// <summary>
            /// Unlike the complete commands, this text ends at the opening parenthesis with no
            /// closing parenthesis or line ending.
            /// </summary>
            public static string CommandPortion = "_GET_REG(";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_SMB380GetACCXYZ
        {
            /// <summary>
            /// Has only a sent flag, with no timeout flag or counter.
            /// </summary>
            public static string CommandPortion = "_GET_ACCEL_XYZ(";
            public bool b_CommandSent;
        }

        public struct ts_SMB380ImageRegister1
        {
            /// <summary>
            /// The array is null in a default struct, and copying the struct copies the reference,
            /// so the copies share one array.
            /// </summary>
            public byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }

        public struct ts_SMB380ImageRegister2
        {
            public byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }

        private struct ts_BoardGetVDD
        {
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_BoardGetVDDIO
        {
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
        }

        #endregion

        /// <summary>
        /// Static and readonly, so every instance shares this one object and its reference cannot
        /// be replaced, which suits it as a lock target.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

        #region enum type user-defined

        private enum GraphScrollMode { Continuous, Sweep }

        private enum YAxisUnits { g, MeterPerSec2, LSB }


        public enum teSMB380SensorInterface
        {
            SPI,
            I2C
        }

        private enum te_Axis
        {
            SMB380ACC_XYZ = 7
        }

        private enum te_GraphParam
        {
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }

        private enum te_SMB380AnyMotionDuration
        {
            SAMPLE1,
            SAMPLE3,
            SAMPLE5,
            SAMPLE7
        }

        private enum te_SMB380Bandwidth
        {
            /// <summary>
            /// Members take implicit values in declaration order, from BW25 = 0 to BW1500 = 6.
            /// </summary>
            BW25,
            BW50,
            BW100,
            BW190,
            BW375,
            BW750,
            BW1500
        }

        private enum te_SMB380CountDown
        {
            RESET,
            COUNTDOWN1LSB,
            COUNTDOWN2LSB,
            COUNTDOWN3LSB
        }

        private enum te_SMB380GRange
        {
            G2, G4, G8
        }

        /// <summary>
        /// SLEEP is 2 and WAKEUP is 3, so declaration order differs from numeric order, and the
        /// value 1 has no name.
        /// </summary>
        private enum te_SMB380Modes
        {
            NORMAL,
            WAKEUP = 3,
            SLEEP = 2
        }

        /// <summary>
        /// The values are explicit, so default(te_StateMachine), which is 0, matches no member.
        /// </summary>
        private enum te_StateMachine
        {
            E_LookForTarget = 3,
            E_LookForAxis = 7,
            E_LookForData = 8,
        }

        private enum te_Target
        {
            /// <summary>
            /// With values 3 and 11, a default value of 0 names neither target.
            /// </summary>
            SMB380 = 3,
            BMA020 = 11,
        }

        private enum te_TimePerDiv
        {
            /// <summary>
            /// Values run from E_2000Ms = 0 to E_50Ms = 5.
            /// </summary>
            E_2000Ms,
            E_1000Ms,
            E_500Ms,
            E_200Ms,
            E_100Ms,
            E_50Ms
        }

        private enum te_WakeUpPause
        {
            WAKEUP20,
            WAKEUP80,
            WAKEUP320,
            WAKEUP2560
        }

        #endregion

    }
}
