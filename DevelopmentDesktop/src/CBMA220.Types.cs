/*
 * Declares the nested enums and structs that the sensor class uses to build text commands for a
 * connected board, to hold acceleration samples and register replies, and to describe graph
 * settings, along with one static lock object. Most command structs pair per-request flags (sent,
 * timed out, a byte timeout counter) with a static command text. Most of those texts end in
 * carriage return and line feed, while the register and XYZ texts stop after an open parenthesis,
 * so a full command still needs its arguments and ending added. Only data types are declared here,
 * with no methods.
 */
using System;
using System.Windows.Forms;

using USBHIDDRIVER;

namespace DevelopmentDesktop
{
    public partial class CBMA220 : CSensor
    {
        #region "Declarations"

        /// <summary>
        /// Being static, this one object is shared by every instance of the class, and readonly
        /// keeps the reference fixed, so a lock on it serializes work across all instances.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

        /// <summary>
        /// Members take the default values 0 to 4, so G_ALL is 4, one past the four single ranges.
        /// </summary>
        private enum te_GRange
        {
            G_2,
            G_4,
            G_8,
            G_16,
            G_ALL
        }

        public enum te_BMA120Interface
        {
            SPI,
            I2C,
            ANALOG
        }
        /// <summary>
        /// Members number 0 to 3 in declaration order, G2 being 0 and G16 being 3.
        /// </summary>
        public enum te_BMA120Range
        {
            G2,
            G4,
            G8,
            G16
        }
        /// <summary>
        /// Sixteen members numbered 0 to 15, so every value fits in four bits.
        /// </summary>
        public enum te_BMA120FilterConfig
        {
            FC_1000,
            FC_500,
            FC_250,
            FC_125,
            FC_64,
            FC_32,
            FC_16,
            FC_8,
            FC_4,
            FC_2,
            FC_1,
            FC_Point5,
            FC_Point25,
            FC_Point125,
            FC_Point064,
            FC_Point032
        }
        /// <summary>
        /// Eight members numbered 0 to 7, so every value fits in three bits.
        /// </summary>
        public enum te_BMA120LatchDur
        {
            Unlatched,
            LatchDur_250ms,
            LatchDur_500ms,
            LatchDur_1s,
            LatchDur_2s,
            LatchDur_4s,
            LatchDur_8s,
            LatchedPermanantly
        }
        /// <summary>
        /// Eight members numbered 0 to 7, so every value fits in three bits.
        /// </summary>
        public enum te_BMA120SleepDur
        {
            SLPDUR_2ms,
            SLPDUR_10ms,
            SLPDUR_25ms,
            SLPDUR_50ms,
            SLPDUR_100ms,
            SLPDUR_500ms,
            SLPDUR_1s,
            SLPDUR_2s
        }
        public enum te_BMA120Selftest
        {
            E_STOff,
            E_STPositiveX,
            E_STPositiveY,
            E_STPositiveZ,
            /// <summary>
            /// The explicit 5 skips 4, so each negative member equals its positive counterpart plus
            /// 4; for example E_STPositiveZ is 3 and E_STNegativeZ is 7, and casting 4 gives an
            /// unnamed value.
            /// </summary>
            E_STNegativeX = 5,
            E_STNegativeY,
            E_STNegativeZ
        }


        // Structure for GetACCXYZ command
        public struct ts_BMA120Sample
        {
            /// <summary>
            /// Signed bytes, so each axis reading lies between -128 and 127.
            /// </summary>
            public SByte v_ACCX_s8r;
            public SByte v_ACCY_s8r;
            public SByte v_ACCZ_s8r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
        }

        // Structure for GetACCXYZ command - for minmax graphing
        private struct ts_BMA120SampleMinMax
        {
            /// <summary>
            /// Holds the extremes of a span of samples per axis rather than one reading, and keeps
            /// only the second status byte, unlike the HigherTimePerDiv variant below, which keeps
            /// both.
            /// </summary>
            public SByte v_sbyACCX_Max;
            public SByte v_sbyACCX_Min;
            public SByte v_sbyACCY_Max;
            public SByte v_sbyACCY_Min;
            public SByte v_sbyACCZ_Max;
            public SByte v_sbyACCZ_Min;
            public byte v_IntStatus2_u8r;
        }

        // Structure for GetACCXYZ command - for minmax graphing at HigherTimePerDivs
        private struct ts_BMA120SampleMinMax_HigherTimePerDiv
        {
            public SByte v_sbyACCX_Max;
            public SByte v_sbyACCX_Min;
            public SByte v_sbyACCY_Max;
            public SByte v_sbyACCY_Min;
            public SByte v_sbyACCZ_Max;
            public SByte v_sbyACCZ_Min;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
        }

        // Structure for GetACCXYZ_Analog command
        public struct ts_BMA120Sample_Analog
        {
            /// <summary>
            /// Unsigned 16-bit fields range from 0 to 65535, unlike the signed 8-bit digital
            /// sample.
            /// </summary>
            public UInt16 v_ACCX_u16r;
            public UInt16 v_ACCY_u16r;
            public UInt16 v_ACCZ_u16r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
        }

        // Get Registers
        private struct ts_BMA120GetRegister
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            /// <summary>
            /// A byte counter holds 0 to 255, and incrementing past 255 in unchecked code wraps it
            /// to 0.
            /// </summary>
            public byte V_TimeOutCounter_byte;

            //Command portion
            public static string CommandPortion = "_GET_REG(";

        }

        // Structure to get mode
        private struct ts_Opmode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            //Command portion
            public static string CommandPortion = "_GET_MODE()" + ASCIIControlCharacters.CarriageReturn + ASCIIControlCharacters.LineFeed;
        }

        //Structure to get ACC X Y Z data
        private struct ts_BMA120GetACCXYZ
        {
            /// <summary>
            /// Unlike the other command structs, this one carries only the sent flag and no timeout
            /// state.
            /// </summary>
            public bool b_CommandSent;
            public static string CommandPortion = "_GET_ACCEL_XYZ(";
        }

        public struct ts_ReadBytewithStatus
        {
            public byte v_RegAddress_u8r;
            public byte v_RegData_u8r;
            /// <summary>
            /// A default instance has address 0, data 0 and status false, so it cannot be told
            /// apart from a read whose status came back false.
            /// </summary>
            public bool b_ReadStatus;
        }

        public struct ts_OpmodeResponse
        {
            public te_BMA120Modes BMA120SelectedOpmode;
            /// <summary>
            /// Defaults to false when the struct is created without setting it.
            /// </summary>
            public bool b_readstatus;
        }

        private struct ts_BMA120GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            //Command portion
            public static string CommandPortion = "_GET_IMAGE1()" + ASCIIControlCharacters.CarriageReturn + ASCIIControlCharacters.LineFeed;
        }

        private struct ts_BMA120GetImage2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            //Command portion
            public static string CommandPortion = "_GET_IMAGE2()" + ASCIIControlCharacters.CarriageReturn + ASCIIControlCharacters.LineFeed;
        }


        //Enums for handling both BMA120 and BMA220 packages
        private enum te_Target
        {
            /// <summary>
            /// Because the values are explicit and start above zero, the enum's default value 0
            /// matches neither member.
            /// </summary>
            BMA120 = 13,
            BMA220 = 16
        }



        private struct ts_BoardGetVDD
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            //Command portion
            public static string CommandPortion = "BOARD_GET_VDD()" + ASCIIControlCharacters.CarriageReturn + ASCIIControlCharacters.LineFeed;
        }

        private struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            //Command portion
            public static string CommandPortion = "BOARD_GET_VDDIO()" + ASCIIControlCharacters.CarriageReturn + ASCIIControlCharacters.LineFeed;
        }

        // Structure to get cal manual subregister
        private struct ts_BMA120GetCalManual
        {
            public bool g_bCommandSent;
            public bool g_bTimeOut;
            public byte g_byTimeOutCounter;

            //Command portion
            public static string g_stCommandPortion = "_GET_CALMANUAL()" + ASCIIControlCharacters.CarriageReturn + ASCIIControlCharacters.LineFeed;
        }

        public struct ts_BMA120GetCalManualResponse
        {
            /// <summary>
            /// A default instance reports value 0 with status false.
            /// </summary>
            public byte g_byCalManualValue;
            public bool g_bReadStatus;
        }

        // Axis types
        private enum te_Axis
        {
            /// <summary>
            /// The only member is 7, so default(te_Axis), which is 0, is not a named value.
            /// </summary>
            BMA120ACC_XYZ = 7
        }


        /// <summary>
        /// Members number 0 to 7 in declaration order.
        /// </summary>
        private enum te_YMaxYMinProperties
        {
            YMax_Maximum,
            YMax_Minimum,
            YMax_Value,
            YMin_Maximum,
            YMin_Minimum,
            YMin_Value,
            YMaxYMin_Increment,
            YMaxYMin_DecimalPlaces
        }
        private enum te_GraphParam
        {
            /// <summary>
            /// Members number 0 to 2 in declaration order.
            /// </summary>
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }
        private enum GraphScrollMode
        {
            Continuous,
            Sweep
        }
        private enum te_TimePerDiv
        {
            /// <summary>
            /// Numeric order does not follow duration: E_60Min is 9 while E_10Sec is 16, so
            /// comparing these values with &lt; or &gt; does not compare time spans.
            /// </summary>
            E_50Ms,
            E_100Ms,
            E_200Ms,
            E_500Ms,
            E_1Sec,
            E_2Sec,
            E_20Sec,
            E_1Min,
            E_10Min,
            E_60Min,
            E_12_5Sec,
            E_25Sec,
            E_50Sec,
            E_100Sec,
            E_5Min,
            E_20Min,
            E_10Sec,
            E_40Sec,
            E_80Sec,
            E_200Sec,
            E_400Sec
        }
        private enum te_StateMachine
        {
            /// <summary>
            /// The values are explicit and out of declaration order. E_LookForTarget shares 16 with
            /// te_Target.BMA220, and E_LookForAxis shares 7 with te_Axis.BMA120ACC_XYZ.
            /// </summary>
            E_LookForTarget = 16,
            E_LookForAxis = 7,
            E_LookForData = 8
        }


        private enum te_YAxisUnits
        {
            /// <summary>
            /// The explicit values 0, 1 and 2 make g_Digital the default value of this enum.
            /// </summary>
            g_Digital = 0,
            MeterPerSec2 = 1,
            LSB = 2
        }



        #endregion

    }
}
