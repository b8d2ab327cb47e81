/*
 * Declares the shared vocabulary for this part of the partial CBMM050 sensor class: enums for
 * bandwidths, ranges, modes, targets, graph settings and chip IDs, plus structs for samples,
 * interrupt status and read results. It also holds static settings whose values are shared by
 * every instance for the life of the process. Many nested structs follow one pattern for a board
 * request: per-request fields for "command sent", "timed out" and a timeout counter, next to a
 * static CommandPortion string. Most CommandPortion strings are a whole line ending in "\r\n"; a
 * few stop at "(" or start with "_", so they are only part of a command line.
 */
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMM050 : CSensor
    {
        /// <summary>
        /// Members take implicit values 0 to 9 in declaration order, as the trailing comments
        /// record; HP1Hz and BP come after the eight BW members, at 8 and 9.
        /// </summary>
        public enum te_BMM050Bandwidth
        {
            BW781,//0
            BW1563,//1
            BW3125,//2
            BW625,//3
            BW125,//4
            BW250,//5
            BW500,//6
            BW1000,//7
            HP1Hz,//8
            BP	  //9

        };

        /// <summary>
        /// Values run 0 to 10 with the same names and order as te_SMB380Bandwidth, so an integer
        /// cast into either enum lands on the same member name.
        /// </summary>
        public enum te_BMM050MagBandwidth
        {
            BW10,//0
            BW5d,//1
            BW2,//2
            BW8,//3
            BW20,//4
            BW50,//5
            BW100,//6
            BW200,//7
            BW500,//8
            BW1000,//9
            BW2000//10
        };
        /// <summary>
        /// Values follow declaration order, not the number in the name: M10 is 0, M2 is 1 and M30
        /// is 7.
        /// </summary>
        public enum te_MeasurementRate
        {
            M10,
            M2,
            M6,
            M8,
            M15,
            M20,
            M25,
            M30

        };
        /// <summary>
        /// Explicit values; each equals its index in cmbModeselection.
        /// </summary>
        public enum te_ModeSelection
        {
            CustomMode = 0x00,
            LowPowerMode = 0x01,
            RegularMode = 0x02,
            HighAccuracyMode = 0x03,
            EnhancedAccuracyMode = 0x04,
        }
        /// <summary>
        /// Four members with implicit values 0 to 3.
        /// </summary>
        public enum te_BMM050AnyMotionDuration
        {
            SAMPLE1,
            SAMPLE3,
            SAMPLE5,
            SAMPLE7
        };

        /// <summary>
        /// RESET is 0, so an unassigned field of this type reads as RESET.
        /// </summary>
        public enum te_BMM050CountDown
        {
            RESET,
            COUNTDOWN1LSB,
            COUNTDOWN2LSB,
            COUNTDOWN3LSB
        };
        public enum te_BMM050WakeupPause
        {
            WAKEUO20,
            WAKEUO80,
            WAKEUO320,
            WAKEUO2560
        };
        /// <summary>
        /// NORMAL is 0 and is therefore the default value of this enum.
        /// </summary>
        public enum te_BMM050Modes
        {
            NORMAL,
            LOWPOWER,
            SUSPEND
        };
        /// <summary>
        /// Eight members with implicit values 0 to 7.
        /// </summary>
        public enum te_BMM050IRQ
        {
            SIGNAL,
            THRESHOLD,
            LOWX,
            LOWY,
            LOWZ,
            HIGHX,
            HIGHY,
            HIGHZ
        };
        /// <summary>
        /// Values 0 to 3 line up one-to-one with G_2 to G_16 in te_GRange.
        /// </summary>
        public enum te_BMM050Range
        {
            G2,//0
            G4,//1
            G8,//2
            G16//3
        };
        /// <summary>
        /// Static, so one value is shared by every CBMM050 instance; it stays 0 until assigned.
        /// </summary>
        public static byte ChipId = 0;
        /// <summary>
        /// Both flags start false and, being static, apply to all instances at once.
        /// </summary>
        public static bool MagADCRawDatatype = false;
        public static bool IsUT = false;
        /// <summary>
        /// Mode text and bandwidth are kept separately per accelerometer, and both pairs start with
        /// the same values.
        /// </summary>
        public static string BMA250Mode = "Normal Mode";
        public static double BMA250Bandwidth = 7.81;

        public static string BMA255Mode = "Normal Mode";
        public static double BMA255Bandwidth = 7.81;
        /// <summary>
        /// Private and static; it holds the last orientation mode byte seen and starts at 0.
        /// </summary>
        static byte prevOrientmode = 0;



        /// <summary>
        /// Explicit, non-sequential chip ID values; BMA250CID 0x0C is the same number as
        /// EChipIDType.enBMA250_ID.
        /// </summary>
        public enum te_AccelChipId
        {
            BMA020CID = 0x11,
            BMA150CID = 0x2,
            BMA220CID = 0xDD,
            BMA250CID = 0x0C,
            BMA255CID = 0x0D,
            BMA222CID = 0x0B,
            BMA256CID = 0x0E
        }

        /// <summary>
        /// Starts at LowPowerMode, whose value is 0x01.
        /// </summary>
        public static te_ModeSelection e_BMC050Mode = te_ModeSelection.LowPowerMode;
        /// <summary>
        /// Starts at 0, which no te_AccelChipId member uses, so casting it to that enum gives an
        /// unnamed value until it is set.
        /// </summary>
        public static byte STAccelChipID = 0;

        /// <summary>
        /// A default instance has a null byte array and a false read status.
        /// </summary>
        public struct ts_BMM050ImageRegister
        {
            public byte[] A_ImageRegister_U8R;
            public bool b_readstatus;

        }
        public struct ts_BMM050EEPROM
        {
            public byte[] A_EEPROM_U8R;
            public bool b_readstatus;

        }
        /// <summary>
        /// One combined reading: three signed 16-bit magnetometer axes with one status byte, then
        /// three accelerometer axes with four status bytes and a validity flag.
        /// </summary>
        public struct ts_BMM050Sample
        {
            public short v_Magx_S16r;
            public short v_Magy_S16r;
            public short v_Magz_S16r;
            public byte v_IntMagcStatus_u8r;
            public short v_ACCX_S16r;
            public short v_ACCY_S16r;
            public short v_ACCZ_S16r;
            public byte v_IntAccStatus1_u8r;
            public byte v_IntAccStatus2_u8r;
            public byte v_IntAccStatus3_u8r;
            public byte v_IntAccStatus4_u8r;
            public byte v_ValidityFlag_u8r;

        }
        /// <summary>
        /// Holds only the accelerometer part of ts_BMM050Sample, with one field per axis and four
        /// status bytes.
        /// </summary>
        public struct ts_BMM050AccSamplePlotter
        {
            public short v_ACCXSample_S16r;
            public short v_ACCYSample_S16r;
            public short v_ACCZSample_S16r;
            public byte v_IntAccStatus1Sample_u8r;
            public byte v_IntAccStatus2Sample_u8r;
            public byte v_IntAccStatus3Sample_u8r;
            public byte v_IntAccStatus4Sample_u8r;

        }
        /// <summary>
        /// Holds only the magnetometer part of ts_BMM050Sample: three axes and one status byte.
        /// </summary>
        public struct ts_BMM050MagSamplePlotter
        {
            public short v_MagxSample_S16r;
            public short v_MagySample_S16r;
            public short v_MagzSample_S16r;
            public byte v_IntMagcStatusSample_u8r;

        }
        /// <summary>
        /// Keeps a maximum and a minimum per accelerometer axis, plus two interrupt status bytes.
        /// </summary>
        private struct ts_BMM050SampleMinMax
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus1_u8r;

        }
        /// <summary>
        /// Has the same fields as ts_BMM050SampleMinMax, but the two status bytes are declared in
        /// the opposite order.
        /// </summary>
        private struct ts_BMM050SampleMinMax_HigherTimePerDiv
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;

        }
        /// <summary>
        /// Keeps a maximum and a minimum per magnetometer axis, with only one status byte.
        /// </summary>
        private struct ts_BMM050SampleMagMinMax
        {
            public short v_sMagX_Max;
            public short v_sMagX_Min;
            public short v_sMagY_Max;
            public short v_sMagY_Min;
            public short v_sMagZ_Max;
            public short v_sMagZ_Min;
            public byte v_IntStatus2_u8r;

        }
        /// <summary>
        /// Private, static and readonly, so it can only serve as a lock target inside the class,
        /// and one lock covers all instances.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();
        public static string strSID = "";
        /// <summary>
        /// Being a struct, each copy has its own sent, timeout and counter fields, while the static
        /// CommandPortion is one value for the type.
        /// </summary>
        struct ts_BMM050GetSelfTest0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// A whole command line ending in carriage return and line feed.
            /// </summary>
            public static string CommandPortion = "BMC050_GET_SELFTEST()\r\n";
        }
        struct ts_BMM050GetSelfTest1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_ADVSELFTEST()\r\n";
        }
        /// <summary>
        /// The two BMA250 descriptors use a BMA250_ prefix instead of BMC050_.
        /// </summary>
        struct ts_BMA250GetBandWidth
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_BW()\r\n";
        }
        struct ts_BMA250GetOperationMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA250_GET_MODE()\r\n";
        }
        struct ts_BMM050GetImage
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_IMAGE()\r\n";
        }
        struct ts_BMM050GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_IMAGE1()\r\n";
        }
        struct ts_BMM050GetImage2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_IMAGE2()\r\n";
        }
        struct ts_BMM050GetImage3
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_IMAGE3()\r\n";
        }
        struct ts_BMM050GetREGCommand
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Stops at the opening parenthesis with no line ending, so more text must follow it
            /// before the line is whole.
            /// </summary>
            public static string CommandPortion = "BMC050_GET_REG(";
        }
        struct ts_BMM050GetRange
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_RANGE()\r\n";
        }
        struct ts_BMM050GetBandWidth
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_DATARATE()\r\n";
        }
        struct ts_BMM050GetOperationMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_MODE()\r\n";
        }
        struct ts_BMC050GetModeSelection
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_ModeSelection()\r\n";
        }
        struct ts_BMM050GetXYREPETITION
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_XYREPETITION()\r\n";
        }
        struct ts_BMM050GetZREPETITION
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_ZREPETITION()\r\n";
        }
        struct ts_BMM050GetACCXYZ
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Like the register read, this command text is only the opening part of a line.
            /// </summary>
            public static string CommandPortion = "BMC050_GET_MAGACCELDATA(";
        }
        /// <summary>
        /// Unlike the other descriptors, it has no timeout fields, only the sent flag, and its
        /// command text also stops at "(".
        /// </summary>
        struct ts_BMM050GetTh
        {
            public bool b_CommandSent;
            public static string CommandPortion = "BMC050_GET_THRESHOLD(";
        }
        struct ts_BMM050GetAccelChipID
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_ACCELCHIPID()\r\n";
        }
        struct ts_BMM050GetForceMeasurement
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_FORCE()\r\n";
        }
        struct ts_BMM050GetMagChipID
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMC050_GET_MAGCHIPID()\r\n";
        }
        struct ts_AccelGetRange
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Starts with an underscore, so a device prefix has to come before it.
            /// </summary>
            public static string CommandPortion = "_GET_RANGE()\r\n";
        }

        /// <summary>
        /// te_GraphParam and te_MagGraphParam have the same three members, with values 0 to 2.
        /// </summary>
        enum te_GraphParam
        {
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }
        enum te_MagGraphParam
        {
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }
        /// <summary>
        /// Eight indexes: three for YMax limits and value, three for YMin, then an increment and a
        /// decimal-place count shared by both.
        /// </summary>
        enum te_YMaxYMinProperties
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
        enum te_YAxisUnits
        {
            g,
            MeterPerSec2,
            LSB
        }
        /// <summary>
        /// Here LSB is 1, but in te_YAxisUnits it is 2, so the numbers cannot be swapped between
        /// the two enums.
        /// </summary>
        enum te_MYAxisUnits
        {
            uT,
            LSB
        }
        /// <summary>
        /// Ordered from longest to shortest: E_2000Ms is 0 and E_50Ms is 5.
        /// </summary>
        enum te_TimePerDiv
        {
            E_2000Ms,
            E_1000Ms,
            E_500Ms,
            E_200Ms,
            E_100Ms,
            E_50Ms
        }
        /// <summary>
        /// Continuous is 0 and so is the default.
        /// </summary>
        enum GraphScrollMode
        {
            Continuous,
            Sweep
        }
        /// <summary>
        /// The board supply queries follow the same descriptor pattern as the sensor ones.
        /// </summary>
        struct ts_BoardGetVDD
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
        }
        struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDDIO()\r\n";
        }
        /// <summary>
        /// Four members with implicit values 0 to 3.
        /// </summary>
        enum te_Functionstate
        {
            Normal,
            Force,
            Suspend,
            Sleep

        }
        /// <summary>
        /// BMM050_XYZ is 3, which equals ACC (1) OR MAG (2).
        /// </summary>
        enum te_Axis
        {
            BMM050ACC_XYZ = 1,
            BMM050MAG_XYZ = 2,
            BMM050_XYZ = 3
        }
        /// <summary>
        /// Suspend is 0 and Normal is 1, the reverse of te_BMM050Modes, where NORMAL is 0.
        /// </summary>
        enum te_Mode
        {
            Suspend,
            Normal
        }
        #region common between Bmm050 and Bmc050
        /// <summary>
        /// The five E_LookForTarget values equal te_Target members, for example 18 is BMC050 and 78
        /// is BMC056.
        /// </summary>
        enum te_StateMachine
        {
            E_LookForTarget = 9,
            E_LookForTargetBMC = 18,
            E_LookForTargetBMC050E = 14,
            E_LookForTargetBMC022E = 46,
            E_LookForTargetBMC056 = 78,
            E_LookForAxis = 3,
            E_LookForData = 4

        }
        /// <summary>
        /// G_ALL has no explicit value, so it becomes 4, one past G_16.
        /// </summary>
        enum te_GRange
        {
            G_2 = 0,
            G_4 = 1,
            G_8 = 2,
            G_16 = 3,
            G_ALL
        }
        /// <summary>
        /// M_ALL is the only member and has value 0.
        /// </summary>
        enum te_MRange
        {
            M_ALL
        }
        #endregion



        /// <summary>
        /// Pairs a register address with the byte read from it and a flag for whether the read
        /// succeeded.
        /// </summary>
        public struct ts_ReadByteWithStatus
        {
            public byte v_RegAddr_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        }

        /// <summary>
        /// Five status bytes, with the orientation mode byte placed between status 2 and status 3.
        /// </summary>
        public struct ts_BMM050_InterruptStatus
        {
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_Orientmode_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        }
        public struct ts_BMM050_MagInterruptStatus
        {
            public byte v_IntStatus_u8r;
        }
        /// <summary>
        /// A signed 16-bit self-test result plus separate flags for a received response and a
        /// successful send.
        /// </summary>
        public struct ts_STResponse
        {
            public short bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;
        }
        /// <summary>
        /// Same names and values 0 to 10 as te_BMM050MagBandwidth.
        /// </summary>
        enum te_SMB380Bandwidth
        {
            BW10,//0
            BW5d,//1
            BW2,//2
            BW8,//3
            BW20,//4
            BW50,//5
            BW100,//6
            BW200,//7
            BW500,//8
            BW1000,//9
            BW2000//10
        };
        /// <summary>
        /// Explicit target IDs; BMA255, SMB380 and BMA020 have no matching te_StateMachine value.
        /// </summary>
        enum te_Target
        {
            BMM050 = 9,
            BMC050 = 18,
            BMA255 = 22,
            SMB380 = 16,
            BMA020 = 11,
            BMC050E = 14,
            BMC022E = 46,
            BMC056 = 78
        }

        /// <summary>
        /// Accelerometer chip ID (STAccelChipID) of the BMA250 on a BMC050, and the BMM050 chip ID.
        /// </summary>
        public enum EChipIDType
        {
            /// <summary>
            /// Same number as te_AccelChipId.BMA250CID.
            /// </summary>
            enBMA250_ID = 0x0C,
            enBMM050_ID = 0x32
        }
    }
}
