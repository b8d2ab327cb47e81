/*
 * Holds the nested data types that the partial CBMA120 sensor class works with, and none of them
 * has any behaviour. Result structs pair a read value with a status flag. Sample and min/max
 * structs hold axis readings either as signed bytes (digital) or as unsigned 16-bit values
 * (analog). Command-tracking structs each combine sent and time-out flags with a static command
 * text. The enums give the sensor settings and graph display choices as ordinal values.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class CBMA120 : CSensor
    {
        public struct ts_BMA120GetCalManualResponse
        {
            /// <summary>
            /// Keeps the byte returned for the manual calibration query together with whether that
            /// read succeeded.
            /// </summary>
            public byte g_byCalManualValue;
            public bool g_bReadStatus;
        }

        /// <summary>
        /// The struct holds only a reference to the array, so copying the struct shares the same
        /// byte array instead of duplicating it.
        /// </summary>
        public struct ts_BMA120ImageRegister
        {
            // Array to store image register data
            public Byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }

        /// <summary>
        /// Each axis is a signed byte, so one digital reading lies in -128..127.
        /// </summary>
        public struct ts_BMA120Sample
        {
            // Internal raw representation of axis.
            public SByte v_ACCX_s8r;
            public SByte v_ACCY_s8r;
            public SByte v_ACCZ_s8r;

            // Interrupt status register
            public Byte v_IntStatus1_u8r;

            // Interrupt status register
            public Byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Tracks the extreme value per axis for digital samples; unlike the HigherTimePerDiv
        /// variant it keeps only interrupt status 2.
        /// </summary>
        private struct ts_BMA120SampleMinMax
        {
            // Internal raw representation of axis.
            public SByte v_sbyACCX_Max;
            public SByte v_sbyACCX_Min;
            public SByte v_sbyACCY_Max;
            public SByte v_sbyACCY_Min;
            public SByte v_sbyACCZ_Max;
            public SByte v_sbyACCZ_Min;
            // Interrupt Status2 register
            public Byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Analog counterpart of the min/max holder, with unsigned 16-bit axes covering 0..65535.
        /// </summary>
        private struct ts_BMA120SampleMinMax_Analog
        {
            // Internal raw representation of axis.
            public UInt16 v_usACCX_Max;
            public UInt16 v_usACCX_Min;
            public UInt16 v_usACCY_Max;
            public UInt16 v_usACCY_Min;
            public UInt16 v_usACCZ_Max;
            public UInt16 v_usACCZ_Min;
            // Interrupt Status2 register
            public Byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Same as the analog min/max holder, plus interrupt status 1.
        /// </summary>
        private struct ts_BMA120SampleMinMax_Analog_HigherTimePerDiv
        {
            // Internal raw representation of axis.
            public UInt16 v_usACCX_Max;
            public UInt16 v_usACCX_Min;
            public UInt16 v_usACCY_Max;
            public UInt16 v_usACCY_Min;
            public UInt16 v_usACCZ_Max;
            public UInt16 v_usACCZ_Min;
            // Interrupt Status1 register
            public Byte v_IntStatus1_u8r;
            // Interrupt Status2 register
            public Byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Same as the digital min/max holder, plus interrupt status 1.
        /// </summary>
        private struct ts_BMA120SampleMinMax_HigherTimePerDiv
        {
            // Internal raw representation of axis.
            public SByte v_sbyACCX_Max;
            public SByte v_sbyACCX_Min;
            public SByte v_sbyACCY_Max;
            public SByte v_sbyACCY_Min;
            public SByte v_sbyACCZ_Max;
            public SByte v_sbyACCZ_Min;
            // Interrupt Status1 register
            public Byte v_IntStatus1_u8r;
            // Interrupt Status2 register
            public Byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Analog sample with unsigned 16-bit axes, where the digital sample uses signed bytes.
        /// </summary>
        public struct ts_BMA120Sample_Analog
        {
            // Internal raw representation of axis.
            public UInt16 v_ACCX_u16r;
            public UInt16 v_ACCY_u16r;
            public UInt16 v_ACCZ_u16r;

            // Interrupt status register
            public Byte v_IntStatus1_u8r;

            // Interrupt status register
            public Byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Keeps the operating mode read back together with whether the read succeeded.
        /// </summary>
        public struct ts_OpmodeResponse
        {
            public te_BMA120Modes BMA120SelectedOpmode;
            public bool b_readstatus;
        }

        /// <summary>
        /// Keeps a register address, the byte read from it and whether the read succeeded.
        /// </summary>
        public struct ts_ReadBytewithStatus
        {
            public byte v_RegAddress_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        }

        // This field will prevent multiple tabs from accessing USB i/f at same time.
        private static readonly object st_objBGWorkerProtect = new object();

        private struct ts_Opmode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            /// <summary>
            /// A byte, so the counter holds values from 0 to 255.
            /// </summary>
            public byte V_TimeOutCounter_byte;

            /// <summary>
            /// Static, so one string is shared by every instance; it ends in CR LF and needs no
            /// arguments.
            /// </summary>
            public static string CommandPortion = "_GET_MODE()\r\n";
        }

        private enum GraphScrollMode
        {
            Continuous,
            Sweep
        }
        
        // This enumeration describes the possible bandwidth values in the 
        // control register (in Hz).
        private enum te_ActualBandwidth
        {
            E_500,
            E_400,
            E_200,
            E_40,
            E_30,
            E_20,
            E_10,
            E_1000,
            E_600,
            E_250,
            E_150,
            E_75,
            E_50
        };

        private enum te_Axis
        {
            BMA120ACC_XYZ = 7
        }

        // This enumeration describes the possible bandwidth values in the 
        // control register (in Hz).
        public enum te_BMA120Bandwidth
        {
            /// <summary>
            /// BW_AUTO takes value 0, which pushes each fixed bandwidth one step up.
            /// </summary>
            BW_AUTO,
            BW500,
            BW400,
            BW200,
            BW40,
            BW30,
            BW20,
            BW10
        };

        public enum te_BMA120Interface
        {
            SPI,
            I2C,
            ANALOG
        }

        // This enumeration describes the possible latch duration in the control register.
        public enum te_BMA120LatchDur
        {
            /// <summary>
            /// Values run from 0 for no latching to 7 for a permanent latch; values 1 to 6 double
            /// each step, from 250 ms to 8 s.
            /// </summary>
            Unlatched,
            LatchDur_250ms,
            LatchDur_500ms,
            LatchDur_1s,
            LatchDur_2s,
            LatchDur_4s,
            LatchDur_8s,
            LatchedPermanantly
        };

        // This enumeration describes the possible mode values of the BMA120 sensor.
        public enum te_BMA120Modes
        {
            NORMAL,
            SLEEP,
            SUSPEND
        }

        // This enumeration describes the possible G range values in the 
        // control register (2G,4G,8G,16G).
        public enum te_BMA120Range
        {
            /// <summary>
            /// Implicit values run 0 to 3, from 2 g to 16 g.
            /// </summary>
            G2,
            G4,
            G8,
            G16
        };

        public enum te_BMA120SCFilter
        {
            SC_1000,
            SC_600,
            SC_250,
            SC_150,
            SC_75,
            SC_50
        };

        public enum te_BMA120Selftest
        {
            /// <summary>
            /// Positive axes take 1 to 3 and negative axes take 5 to 7, so each negative value
            /// equals its positive value plus 4: E_STNegativeY is 2 + 4 = 6. Value 4 is unused.
            /// </summary>
            E_STOff = 0,
            E_STPositiveX = 1,
            E_STPositiveY = 2,
            E_STPositiveZ = 3,
            E_STNegativeX = 5,
            E_STNegativeY = 6,
            E_STNegativeZ = 7,
        }

        public enum te_BMA120SleepDur
        {
            /// <summary>
            /// Values run from 0 for 2 ms to 7 for 2 s.
            /// </summary>
            SLPDUR_2ms,
            SLPDUR_10ms,
            SLPDUR_25ms,
            SLPDUR_50ms,
            SLPDUR_100ms,
            SLPDUR_500ms,
            SLPDUR_1s,
            SLPDUR_2s
        }

        private struct ts_BMA120GetACCXYZ
        {
            public bool b_CommandSent;

            /// <summary>
            /// Unlike the fixed commands, this text stops at an open parenthesis and carries no CR
            /// LF, so on its own it is not a complete command.
            /// </summary>
            public static string CommandPortion = "_GET_ACCEL_XYZ(";
        }

        private enum te_GRange
        {
            G_2,
            G_4,
            G_8,
            G_16,
            /// <summary>
            /// Shares G_2..G_16 values 0 to 3 with te_BMA120Range and adds G_ALL as 4.
            /// </summary>
            G_ALL
        }

        private struct ts_BMA120GetRegister
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            /// <summary>
            /// Ends at an open parenthesis like the acceleration command, so it is not complete
            /// without further text.
            /// </summary>
            public static string CommandPortion = "_GET_REG(";
        }

        private struct ts_BMA120GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            public static string CommandPortion = "_GET_IMAGE1()\r\n";
        }

        private struct ts_BMA120GetImage2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            public static string CommandPortion = "_GET_IMAGE2()\r\n";
        }

        private struct ts_BoardGetVDD
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            /// <summary>
            /// Unlike the sensor commands, this text begins with BOARD_ rather than an underscore.
            /// </summary>
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
        }

        private struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;

            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
        }

        private enum te_GraphParam
        {
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }

        // This enumeration describes the current state of the target sensor drop.
        private enum te_StateMachine
        {
            // This is the quiescent state of the application, in which is looking for a board connection or
            // disconnection event.
            E_LookForTarget = 13,
            E_LookForAxis = 7,
            E_LookForData = 8,
        }

        private enum te_Target
        {
            /// <summary>
            /// Explicit values 13 and 16 rather than 0 and 1.
            /// </summary>
            BMA120 = 13,
            BMA220 = 16,
        }

        private enum te_TimePerDiv
        {
            /// <summary>
            /// Ordered from the longest period to the shortest, so E_60Min is 0 and E_50Ms is 9.
            /// </summary>
            E_60Min,
            E_10Min,
            E_1Min,
            E_20Sec,
            E_2000Ms,
            E_1000Ms,
            E_500Ms,
            E_200Ms,
            E_100Ms,
            E_50Ms,
        }

        private struct ts_BMA120GetCalManual
        {
            public bool g_bCommandSent;
            public bool g_bTimeOut;
            public byte g_byTimeOutCounter;

            /// <summary>
            /// Static like the other command texts, and complete with CR LF.
            /// </summary>
            public static string g_stCommandPortion = "_GET_CALMANUAL()\r\n";
        }

        private enum te_YAxisUnits
        {
            /// <summary>
            /// Separate entries for g in digital and analog modes, with 0 and 1 as their values.
            /// </summary>
            g_Digital,
            g_Analog,
            MeterPerSec2,
            LSB,
            volts
        }

        private enum te_YMaxYMinProperties
        {
            /// <summary>
            /// Eight keys: three each for the upper and lower limits, then shared increment and
            /// decimal-places entries.
            /// </summary>
            YMax_Maximum,
            YMax_Minimum,
            YMax_Value,
            YMin_Maximum,
            YMin_Minimum,
            YMin_Value,
            YMaxYMin_Increment,
            YMaxYMin_DecimalPlaces
        }
    }
}
