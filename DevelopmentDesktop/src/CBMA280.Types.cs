/*
 * Declares the data shapes used by the CBMA280 partial class. There are structs for accelerometer
 * readings (three signed 16-bit axes plus interrupt status bytes), for per-axis max/min envelopes,
 * and for register and byte-array read results paired with success flags. A long family of command
 * descriptors each pairs a static text command with per-request sent and timeout fields. Enums
 * describe sensor settings such as range, bandwidth, resolution, mode and sleep duration, along
 * with graph display settings. A few static fields hold state and lock objects shared by every
 * CBMA280 instance, and a separate static class maps operation modes to display names.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.Windows.Forms;

    public partial class CBMA280 : CSensor
    {
        /// <summary>
        /// One reading. The axis values are Int16, so each spans -32768 to 32767, and the four
        /// interrupt status bytes travel in the same value as the axes.
        /// </summary>
        public struct ts_BMA280Sample
        {
            public Int16 v_ACCX_S16r,
                v_ACCY_S16r,
                v_ACCZ_S16r;
            public Byte v_IntStatus1_u8r;
            public Byte v_IntStatus2_u8r;
            public Byte v_IntStatus3_u8r;
            public Byte v_IntStatus4_u8r;
        } // ts_BMA280Sample
        #region BMA280Structures
        /// <summary>
        /// Per-axis maximum and minimum pair. Unlike the sample struct and the HigherTimePerDiv
        /// variant, it keeps only the second interrupt status byte.
        /// </summary>
        private struct ts_BMA280SampleMinMax
        {
            public Int16 v_sACCX_Max,
                v_sACCX_Min,
                v_sACCY_Max,
                v_sACCY_Min,
                v_sACCZ_Max,
                v_sACCZ_Min;
            public Byte v_IntStatus2_u8r;
        } // ts_BMA280SampleMinMax

        /// <summary>
        /// Same axis envelope as ts_BMA280SampleMinMax, but it keeps all four interrupt status
        /// bytes instead of only the second.
        /// </summary>
        private struct ts_BMA280SampleMinMax_HigherTimePerDiv
        {
            public Int16 v_sACCX_Max,
                v_sACCX_Min,
                v_sACCY_Max,
                v_sACCY_Min,
                v_sACCZ_Max,
                v_sACCZ_Min;
            public Byte v_IntStatus1_u8r;
            public Byte v_IntStatus2_u8r;
            public Byte v_IntStatus3_u8r;
            public Byte v_IntStatus4_u8r;
        } // ts_BMA280SampleMinMax_HigherTimePerDiv

        /// <summary>
        /// Single register read result: the address and its data byte travel together. b_ReadStatus
        /// defaults to false, so a value that was never filled in reads as a failed read.
        /// </summary>
        public struct ts_ReadByteWithStatus
        {
            public Byte v_RegAddr_u8r,
                v_RegData_u8r;
            public bool b_ReadStatus;
        } //ts_ReadByteWithStatus

        /// <summary>
        /// The array field is a reference, so copying this struct copies only the reference and
        /// both copies share one array. A default value holds null for the array and false for
        /// b_readstatus.
        /// </summary>
        public struct ts_BMA280EEPROM
        {
            public Byte[] A_EEPROM_U8R;
            public bool b_readstatus;
        } //ts_BMA280EEPROM

        /// <summary>
        /// Same shape as ts_BMA280EEPROM, with the same sharing of the array when the struct is
        /// copied.
        /// </summary>
        public struct ts_BMA280ImageRegister
        {
            public Byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        } //ts_BMA280ImageRegister

        /// <summary>
        /// Descriptor layout repeated by the structs down to ts_BoardGetVDDIO. CommandPortion is
        /// static, so it belongs to the type, is not stored in a struct value and is shared by all
        /// instances, while the flags and counter are per value. Being static but not readonly, the
        /// string can be reassigned at run time. Each complete command ends with carriage return
        /// and line feed.
        /// </summary>
        private struct ts_BMA280GetBw
        {
            public static string CommandPortion = "BMA255_GET_BW()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            /// <summary>
            /// A Byte counter, so when incremented in C#'s default unchecked context it wraps from
            /// 255 back to 0.
            /// </summary>
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetBw

        private struct ts_BMA280GetFIFOMode
        {
            public static string CommandPortion = "BMA255_GET_FIFOMODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOMode

        private struct ts_BMA280GetFIFOTRGAction
        {
            public static string CommandPortion = "BMA255_GET_FIFOTRGACTION()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOTRGAction

        private struct ts_BMA280GetFIFOTRGSource
        {
            public static string CommandPortion = "BMA255_GET_FIFOTRGSOURCE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOTRGSource

        private struct ts_BMA280GetFIFODataSelection
        {
            public static string CommandPortion = "BMA255_GET_FIFODATASEL()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFODataSelection

        private struct ts_BMA280GetFIFOWMLEVEL
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMLEVEL()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOWMLEVEL

        private struct ts_BMA280GetFIFOWMINT1
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMINT1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOWMINT1

        private struct ts_BMA280GetFIFOWMINT2
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMINT2()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOWMINT2

        private struct ts_BMA280GetFIFOFULLINT1
        {
            public static string CommandPortion = "BMA255_GET_FIFOFULLINT1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOFULLINT1

        private struct ts_BMA280GetFIFOFULLINT2
        {
            public static string CommandPortion = "BMA255_GET_FIFOFULLINT2()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOFULLINT2

        private struct ts_BMA280GetFIFOWMINTENABLE
        {
            public static string CommandPortion = "BMA255_GET_FIFOWMINTENABLE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOWMINTENABLE

        private struct ts_BMA280GetFIFOFULLINTENABLE
        {
            public static string CommandPortion = "BMA255_GET_FIFOFULLINTENABLE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOFULLINTENABLE

        private struct ts_BMA280GetFIFOOverrun
        {
            public static string CommandPortion = "BMA255_GET_FIFOOVERRUN()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOOverrun

        private struct ts_BMA280GetFIFOFramecnt
        {
            public static string CommandPortion = "BMA255_GET_FIFOFRAMECOUNT()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOFramecnt

        private struct ts_BMA280GetFIFOData
        {
            public static string CommandPortion = "BMA255_GET_FIFODATA()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetFIFOData

        private struct ts_BMA280GetSelfTest0
        {
            public static string CommandPortion = "BMA255_GET_ST0()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetSelfTest0
        private struct ts_BMA280GetSelfTest1
        {
            public static string CommandPortion = "BMA255_GET_ST1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetSelfTest1
        private struct ts_BMA280GetImage0
        {
            public static string CommandPortion = "BMA255_GET_IMAGE0()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetImage0
        private struct ts_BMA280GetImage1
        {
            public static string CommandPortion = "BMA255_GET_IMAGE1()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetImage1
        private struct ts_BMA280GetImage2
        {
            public static string CommandPortion = "BMA255_GET_IMAGE2()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetImage2
        private struct ts_BMA280GetImage3
        {
            public static string CommandPortion = "BMA255_GET_IMAGE3()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetImage3
        private struct ts_BMA280GetREGCommand
        {
            /// <summary>
            /// Only the opening of a command. Unlike the full commands, it has no closing
            /// parenthesis or line ending, so an argument and terminator are needed before it forms
            /// a complete line.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_REG(";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetREGCommand
        private struct ts_BMA280GetRange
        {
            public static string CommandPortion = "BMA255_GET_RANGE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetRange
        /// <summary>
        /// Carries exactly the same command text as ts_BMA280GetBw.
        /// </summary>
        private struct ts_BMA280GetBandWidth
        {
            public static string CommandPortion = "BMA255_GET_BW()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetBandWidth
        private struct ts_BMA280GetResolution
        {
            public static string CommandPortion = "BMA255_GET_RESOLUTION()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetResolution
        private struct ts_BMA280GetOperationMode
        {
            public static string CommandPortion = "BMA255_GET_MODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetOperationMode
        /// <summary>
        /// Differs from the other descriptors: its command is an unterminated prefix like the
        /// register command, and it has no timeout flag or counter.
        /// </summary>
        private struct ts_BMA280GetACCXYZ
        {
            public static string CommandPortion = "BMA255_GET_ACCEL_XYZ(";
            public bool b_CommandSent;
        } // ts_BMA280GetACCXYZ
        private struct ts_BMA280GetSleepDuration
        {
            public static string CommandPortion = "BMA255_GET_SLEEPDUR()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetSleepDuration
        private struct ts_BMA280GetLatchDuration
        {
            public static string CommandPortion = "BMA255_GET_LATCHDUR()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetLatchDuration
        private struct ts_BMA280GetSelfTestMode
        {
            public static string CommandPortion = "BMA255_GET_SELFTESTMODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetSelfTestMode
        private struct ts_BMA280GetSlpTmrMode
        {
            public static string CommandPortion = "BMA255_GET_SLPTMRMODE()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetSlpTmrMode
        private struct ts_BMA280GetSelfTestSign
        {
            public static string CommandPortion = "BMA255_GET_SELFTESTSIGN()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BMA280GetSelfTestSign
        /// <summary>
        /// Board-level commands share the descriptor layout but use a BOARD_ prefix in place of the
        /// sensor prefix.
        /// </summary>
        private struct ts_BoardGetVDD
        {
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BoardGetVDD
        private struct ts_BoardGetVDDIO
        {
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
            public bool b_CommandSent;
            public bool b_TimeOut;
            public Byte V_TimeOutCounter_byte;
        } // ts_BoardGetVDDIO

        //BMA280 individual register read response
        public struct ts_BMA280_InterruptStatus
        {
            /// <summary>
            /// The four status bytes match those in ts_BMA280Sample; this struct adds a fifth byte,
            /// v_Orientmode_u8r, that the sample struct lacks.
            /// </summary>
            public Byte v_IntStatus1_u8r;
            public Byte v_IntStatus2_u8r;
            public Byte v_IntStatus3_u8r;
            public Byte v_IntStatus4_u8r;
            public Byte v_Orientmode_u8r;
        } // ts_BMA280_InterruptStatus
        #endregion BMA280Structures
        #region BMA280Enumerations
        /// <summary>
        /// Implicit values 0 to 3 in declaration order, so reordering the members changes their
        /// numbers.
        /// </summary>
        public enum te_BMA280WakeupPause
        {
            WAKEUO20,
            WAKEUO80,
            WAKEUO320,
            WAKEUO2560
        } // te_BMA280WakeupPause
        /// <summary>
        /// Implicit values 0 to 3. The numeric value is the position, not the count in the name, so
        /// SAMPLE5 is 2.
        /// </summary>
        public enum te_BMA280AnyMotionDuration
        {
            SAMPLE1,
            SAMPLE3,
            SAMPLE5,
            SAMPLE7
        } //te_BMA280AnyMotionDuration
        /// <summary>
        /// Values are not ordered by bit width: B14 is 3, after B8 at 2. Comparing these enum
        /// values therefore does not compare resolutions.
        /// </summary>
        public enum te_BMA280Resolution
        {
            B12 = 0,
            B10 = 1,
            B8 = 2,
            B14 = 3
        } // te_BMA280Resolution
        /// <summary>
        /// Values are explicit and non-consecutive, so they cannot serve as a 0-based index.
        /// te_GRange below gives the 0-based ordering.
        /// </summary>
        public enum te_BMA280Range
        {
            G2 = 3,
            G4 = 5,
            G8 = 8,
            G16 = 12
        } // te_BMA280Range
        /// <summary>
        /// Read-side bandwidth codes: BW781 through BW1000 run from 0 to 7, followed by HP1Hz at 8
        /// and BP at 9.
        /// </summary>
        public enum te_BMA280Bandwidth
        {
            BW781 = 0, // 7.81 Hz
            BW1563 = 1, // 15.63 Hz
            BW3125 = 2, //31.25 Hz
            BW625 = 3, // 62.5 Hz
            BW125 = 4, //125 Hz
            BW250 = 5, //250 Hz
            BW500 = 6, //500 Hz
            BW1000 = 7, //1000Hz
            HP1Hz = 8, //1Hz
            BP = 9
        } // te_BMA280Bandwidth
        /// <summary>
        /// For the same bandwidth, each set-side code equals the read-side code plus 8. For
        /// example, BW125 is 4 in te_BMA280Bandwidth and 4 + 8 = 12 here, so a value cannot be cast
        /// straight from one enum to the other. Note that 8 here is BW781, while 8 in the read enum
        /// is HP1Hz.
        /// </summary>
        public enum te_SetBMA280Bandwidth
        {
            BW781 = 8, // 7.81 Hz
            BW1563 = 9, // 15.63 Hz
            BW3125 = 10, //31.25 Hz
            BW625 = 11, // 62.5 Hz
            BW125 = 12, //125 Hz
            BW250 = 13, //250 Hz
            BW500 = 14, //500 Hz
            BW1000 = 15 //1000Hz
        } // te_SetBMA280Bandwidth
        /// <summary>
        /// Explicit values 0 to 5. Each member has a same-named display string in
        /// BMA280_OperModeStrgConstants.
        /// </summary>
        public enum te_BMA280Modes
        {
            NORMAL = 0,
            LOWPOWER1 = 1,
            SUSPEND = 2,
            DEEP_SUSPEND = 3,
            LOWPOWER2 = 4,
            STANDBY = 5
        } // te_BMA280Modes

        /// <summary>
        /// Explicit values 0 to 3, so unlike the implicit enums above, reordering the members here
        /// keeps their numbers.
        /// </summary>
        public enum te_BMA280CountDown
        {
            RESET = 0,
            COUNTDOWN1LSB = 1,
            COUNTDOWN2LSB = 2,
            COUNTDOWN3LSB = 3
        }

        /// <summary>
        /// Only SDp5 is set explicitly, and each following member is one more than the one before.
        /// So SD1 is 6, SD10 is 10 and SD1000 is 5 + 10 = 15.
        /// </summary>
        public enum te_BMA280SleepDur
        {
            SDp5 = 5,
            SD1,
            SD2,
            SD4,
            SD6,
            SD10,
            SD25,
            SD50,
            SD100,
            SD500,
            SD1000
        }
        #region PrivateTypes
        /// <summary>
        /// Single member whose value, 23, equals te_StateMachine.E_LookForTarget.
        /// </summary>
        private enum te_Target
        {
            BMA280 = 23
        } // te_Target

        /// <summary>
        /// Implicit values 0 to 9, ordered from the longest span per division, E_60Min at 0, down
        /// to the shortest, E_50Ms at 9.
        /// </summary>
        private enum te_TimePerDiv
        {
            E_60Min,
            E_10Min,
            E_1Min,
            E_20Sec,
            E_2000Ms,
            E_1000Ms,
            E_500Ms,
            E_200Ms,
            E_100Ms,
            E_50Ms
        }

        /// <summary>
        /// Its value, 7, equals te_StateMachine.E_LookForAxis.
        /// </summary>
        private enum te_Axis
        {
            BMA280ACC_XYZ = 7
        }

        /// <summary>
        /// Values are explicit rather than sequential. E_LookForTarget and E_LookForAxis share
        /// their numbers with te_Target.BMA280 and te_Axis.BMA280ACC_XYZ, so changing either side
        /// breaks that equality.
        /// </summary>
        private enum te_StateMachine
        {
            E_LookForTarget       = 23,
            E_LookForAxis         = 7,
            E_LookForData         = 8,
        } // te_StateMachine

        private enum te_YAxisUnits
        {
            g = 0,
            MeterPerSec2 = 1,
            LSB = 2
        }

        /// <summary>
        /// Implicit values 0 to 7: the three YMax entries come first, then the three YMin entries,
        /// then the increment and decimal-place settings that apply to both.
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
        } // te_YMaxYMinProperties

        private enum GraphScrollMode
        {
            Continuous,
            Sweep
        } // GraphScrollMode

        /// <summary>
        /// 0-based counterpart to te_BMA280Range, with G_ALL at 4, one past the last single range.
        /// </summary>
        private enum te_GRange
        {
            G_2 = 0,
            G_4 = 1,
            G_8 = 2,
            G_16 = 3,
            G_ALL = 4
        } // te_GRange

        private enum te_GraphParam
        {
            E_RefreshRateInMs = 0,
            E_NoOfSamplesToWaitFor = 1,
            E_NoOfSamplesToPlot = 2
        } // te_GraphParam

        #endregion PrivateTypes
        
        #endregion BMA280Enumerations



        /// <summary>
        /// Static, so the value is shared by all CBMA280 instances rather than held per sensor
        /// object; it starts at 0.
        /// </summary>
        public static byte by_NoofFramestoRead = 0;
        /// <summary>
        /// Also static and shared across instances, but it starts at 0xFF rather than 0.
        /// </summary>
        public static byte by_FIFODataSelection = 0xFF;

        /// <summary>Protection object for ring buffer write access</summary>
        private static readonly object BMA280RingBufferWrProtect = new object();

        /// <summary>
        /// Static and shared by all instances, starting at 0x00. It has the same byte width as
        /// v_Orientmode_u8r in ts_BMA280_InterruptStatus.
        /// </summary>
        private static byte prevOrientmode = 0x00;

        /// <summary>
        /// Static readonly lock object, one instance shared by every CBMA280, so locking on it
        /// serializes work across all sensor objects. Being readonly, the reference cannot be
        /// swapped while another thread holds the lock.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

        /// <summary>
        /// As with the EEPROM struct, the byte array is shared when the struct is copied and is
        /// null in a default value.
        /// </summary>
        public struct ts_BMA280_Response_FIFOData
        {
            public byte[] by_Response_Data;
            public bool b_ReadStatus;
        }

        /// <summary>
        /// A single byte result paired with its read status; the status defaults to false.
        /// </summary>
        public struct ts_BMA280_Respopnse_FIFO
        {
            public byte by_Response;
            public bool b_ReadStatus;
        }

        /// <summary>
        /// Three independent flags, all false in a default value.
        /// </summary>
        public struct ts_STResponse
        {
            public bool bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;
        }

    } // CBMA280

    /// <summary>
    /// Static String fields, not const or readonly, so they can be reassigned at run time. There is
    /// one field per te_BMA280Modes member, under the same name.
    /// </summary>
    public static class BMA280_OperModeStrgConstants
    {
        public static String
        NORMAL = "Normal",
        LOWPOWER1 = "Low-Power1",
        SUSPEND = "Suspend",
        DEEP_SUSPEND = "Deep Suspend",
        LOWPOWER2 = "Low-Power2",
        STANDBY = "Standby";

    }// BMA280_OperModeStrgConstants
} // DevelopmentDesktop
