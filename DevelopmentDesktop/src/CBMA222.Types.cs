/*
 * Declares the nested data types for the partial CBMA222 class. Sequential-layout structs hold
 * register images, EEPROM bytes, samples and interrupt status. Per-command structs pair a sent
 * flag, a timeout flag and a counter with a command string shared by every instance. Enumerations
 * cover device settings, graph options and a state machine. Fixed array lengths come from
 * ResponseSize, so a reply's byte count and the struct that marshals it change together.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DevelopmentDesktop
{
    public partial class CBMA222 : CSensor
    {
        /// <summary>
        /// Static, so one value is shared by every CBMA222 instance rather than kept per sensor
        /// object.
        /// </summary>
        public static byte starten = 0;
        /// <summary>
        /// Static like starten, so the last orientation mode is shared across all instances.
        /// </summary>
        private static byte prevOrientmode = 0;
        #region structs
        [StructLayout(LayoutKind.Sequential)]
        public struct ts_BMA222ImageRegister
        {
            /// <summary>
            /// ByValArray with SizeConst fixes the marshaled array at 78 bytes. When marshaling,
            /// the managed array must have at least that many elements.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)ResponseSize.s_GetBMA222ImageRegister)]
            public byte[] A_ImageRegister_U8R;
            /// <summary>
            /// In a sequential struct a bool marshals by default as a 4-byte Win32 BOOL, so it
            /// follows the 78 array bytes as four more bytes.
            /// </summary>
            public bool b_readstatus;
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct ts_BMA222SampleMinMax
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            /// <summary>
            /// Holds one interrupt status byte, while the HigherTimePerDiv variant holds four.
            /// </summary>
            public byte v_IntStatus2_u8r;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct ts_BMA222SampleMinMax_HigherTimePerDiv
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }
        /// <summary>
        /// Each request struct has the same three instance fields. CommandPortion is static, so it
        /// is shared by all instances, is not part of the instance layout and is not reset when the
        /// struct is copied or reinitialised.
        /// </summary>
        private struct ts_BMA222GetSelfTest0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            /// <summary>
            /// A byte holds 0 to 255, and in an unchecked context incrementing past 255 wraps back
            /// to 0.
            /// </summary>
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_ST0()\r\n";
        }
        private struct ts_BMA222GetSelfTest1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_ST1()\r\n";
        }
        private struct ts_BMA222GetImage0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_IMAGE0()\r\n";
        }

        private struct ts_BMA222GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_IMAGE1()\r\n";
        }
        private struct ts_BMA222GetImage2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_IMAGE2()\r\n";
        }
        private struct ts_BMA222GetImage3
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_IMAGE3()\r\n";
        }
        private struct ts_BMA222GetImage4
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_IMAGE4()\r\n";
        }
        private struct ts_BMA222GetREGCommand
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Unlike the complete commands, this ends with an open parenthesis and no "\r\n".
            /// Callers must append the arguments, the closing parenthesis and the line ending.
            /// </summary>
            public static string CommandPortion = "BMA222_GET_REG(";
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct ts_ReadByteWithStatus
        {
            /// <summary>
            /// With all-byte fields before it, the bool follows at offset 2 and marshals as a
            /// 4-byte BOOL.
            /// </summary>
            public byte v_RegAddr_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct ts_BMA222EEPROM
        {
            /// <summary>
            /// The array length comes from ResponseSize.s_GetBMA222EEPROM, so it is 22 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)ResponseSize.s_GetBMA222EEPROM)]
            public byte[] A_EEPROM_U8R;
            public bool b_readstatus;

        }

        [StructLayout(LayoutKind.Sequential)]
        public struct ts_STResponse
        {
            /// <summary>
            /// Three bools, each marshaled as a 4-byte BOOL under the default rules.
            /// </summary>
            public bool bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;


        }
        private struct ts_BMA222GetRange
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_RANGE()\r\n";
        }
        private struct ts_BMA222GetSleepDuration
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_SLEEPDUR()\r\n";
        }

        private struct ts_BMA222GetLatchDuration
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_LATCHDUR()\r\n";
        }
        private struct ts_BMA222GetSelftest
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_SELFTEST()\r\n";
        }

        private struct ts_BMA222GetBandWidth
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_BW()\r\n";
        }

        private struct ts_BMA222GetOperationMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA222_GET_MODE()\r\n";
        }

        /// <summary>
        /// Has only the sent flag, with no timeout state. Its command is an open-parenthesis prefix
        /// that needs arguments appended.
        /// </summary>
        private struct ts_BMA222GetACCXYZ
        {
            public bool b_CommandSent;
            public static string CommandPortion = "BMA222_GET_ACCEL_XYZ(";
        }


        private struct ts_BoardGetVDD
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
        }
        private struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
        }

        /// <summary>
        /// Three 16-bit axis values followed by four status bytes, in declaration order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ts_BMA222Sample
        {
            public short v_ACCX_S16r;
            public short v_ACCY_S16r;
            public short v_ACCZ_S16r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }
        #endregion

        #region Enumerations
        private enum te_Target
        {
            /// <summary>
            /// Both values are explicit and not contiguous. te_StateMachine.E_LookForTarget repeats
            /// 20 as a separate literal rather than referring to BMA222.
            /// </summary>
            BMA255 = 22,
            BMA222 = 20

        }
        /// <summary>
        /// Byte counts of the image and EEPROM replies, as the register model writes them
        /// (cRegisterVariable_BMA222.WriteRegisterToArray and WriteEERegisterToArray).
        /// </summary>
        private enum ResponseSize
        {
            s_GetBMA222ImageRegister = 78,
            s_GetBMA222EEPROM = 22
        }
        /// <summary>
        /// Zero, and the base wait in ms for the board reads (timeouts count in its fractions).
        /// </summary>
        private const int mc_dev_0 = 0;
        /// <summary>
        /// Per the summary above, timeouts count in fractions of this wait. For example, a tenth of
        /// mc_dev_100 is 10 ms.
        /// </summary>
        private const int mc_dev_100 = 100;
        private const int mc_dev_200 = 200;
        /// <summary>
        /// Static readonly, so the reference is created once and every CBMA222 instance sees the
        /// same object.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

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

        private enum te_YAxisUnits
        {
            g,
            MeterPerSec2,
            LSB
        }

        private enum te_GRange
        {
            /// <summary>
            /// Zero-based: G_2 is 0 through G_16 at 3, and G_ALL is 4. These numbers differ from
            /// te_BMA222Range, where G2 is 0x03.
            /// </summary>
            G_2,
            G_4,
            G_8,
            G_16,
            G_ALL
        }
        /*Mode names*/
        public enum te_BMA222Modes
        {
            NORMAL,
            LOWPOWER,
            SUSPEND
        }
        /*Range Names*/
        public enum te_BMA222Range
        {
            /// <summary>
            /// The members are not contiguous. Casting an integer such as 0 or 4 gives a value with
            /// no named member.
            /// </summary>
            G2 = (0x03),
            G4 = (0x05),
            G8 = (0x08),
            G16 = (0x0C),
        }
        /*Bandwidth names*/
        public enum te_BMA222Bandwidth
        {
            /// <summary>
            /// Zero-based, so BW781 is 0 through BW1000 at 7, then HP1Hz is 8 and BP is 9.
            /// </summary>
            BW781,
            BW1563,
            BW3125,
            BW625,
            BW125,
            BW250,
            BW500,
            BW1000,
            HP1Hz,
            BP
        }
        /*Bandwidth names*/
        public enum te_SetBMA222Bandwidth
        {
            /// <summary>
            /// The same eight names as te_BMA222Bandwidth, offset by 8. For example, BW125 is 4
            /// there and 0x0C (12) here. HP1Hz (8) there equals BW781 here numerically, so a plain
            /// cast between the two enums maps the wrong member.
            /// </summary>
            BW781 = 0x08,
            BW1563 = 0x09,
            BW3125 = 0x0A,
            BW625 = 0x0B,
            BW125 = 0x0C,
            BW250 = 0x0D,
            BW500 = 0x0E,
            BW1000 = 0x0F
        }
        public enum te_BMA222WakeupPause
        {
            /// <summary>
            /// Implicitly numbered 0 to 3 in declaration order.
            /// </summary>
            WAKEUO20,
            WAKEUO80,
            WAKEUO320,
            WAKEUO2560
        }

        public enum te_BMA222SleepDur
        {
            /// <summary>
            /// Values 1 to 5 have no member. Casting them gives an unnamed value for which
            /// Enum.IsDefined returns false.
            /// </summary>
            SDp5 = 0,
            SD1 = 6,
            SD2 = 7,
            SD4 = 8,
            SD6 = 9,
            SD10 = 10,
            SD25 = 11,
            SD50 = 12,
            SD100 = 13,
            SD500 = 14,
            SD1000 = 15


        }

        public enum te_BMA222CountDown
        {
            RESET,
            COUNTDOWN1LSB,
            COUNTDOWN2LSB,
            COUNTDOWN3LSB
        }
        public enum te_BMA222Selftest
        {
            /// <summary>
            /// The negative entries sit 4 above their positive counterparts. For example,
            /// E_STPositiveY is 2 and E_STNegativeY is 6, and E_StoffNegative is 4.
            /// </summary>
            E_STOff = 0,
            E_STPositiveX,
            E_STPositiveY,
            E_STPositiveZ,
            E_StoffNegative,
            E_STNegativeX,
            E_STNegativeY,
            E_STNegativeZ
        }
        public enum te_BMA222AnyMotionDuration
        {

            /// <summary>
            /// Explicitly numbered 0 to 3.
            /// </summary>
            SAMPLE1 = (0x00),
            SAMPLE3 = (0x01),
            SAMPLE5 = (0x02),
            SAMPLE7 = (0x03)
        }

        private enum GraphScrollMode { Continuous, Sweep };

        private enum te_TimePerDiv
        {
            /// <summary>
            /// Implicitly numbered from E_60Min at 0 to E_50Ms at 9.
            /// </summary>
            E_60Min, E_10Min, E_1Min, E_20Sec, E_2000Ms, E_1000Ms, E_500Ms, E_200Ms, E_100Ms, E_50Ms
        };

        private enum te_GraphParam
        {
            /// <summary>
            /// E_RefreshRateInMs is 0, E_NoOfSamplesToWaitFor is 1 and E_NoOfSamplesToPlot is 2.
            /// </summary>
            E_RefreshRateInMs, E_NoOfSamplesToWaitFor, E_NoOfSamplesToPlot
        };

        enum te_StateMachine
        {
            /// <summary>
            /// E_LookForAxis is bound to te_Axis.BMA222ACC_XYZ, so changing that member changes
            /// this state's value too, currently 7. E_LookForTarget is 20 and E_LookForData is 8.
            /// </summary>
            E_LookForTarget = 20, E_LookForAxis = (byte)te_Axis.BMA222ACC_XYZ, E_LookForData = 8
        };

        enum te_Axis
        {
            BMA222ACC_XYZ = 7
        }
       

        #endregion
        #region Structures and classes used outside CBMA222

        [StructLayout(LayoutKind.Sequential)]
        public struct ts_BMA222_InterruptStatus
        {
            /// <summary>
            /// Five single-byte fields with sequential layout, so there is no padding and the
            /// struct marshals as five consecutive bytes.
            /// </summary>
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
            /// <summary>
            /// This orientation byte is the kind of value prevOrientmode keeps across instances.
            /// </summary>
            public byte v_Orientmode_u8r;
        }
        #endregion
       
    }
}
