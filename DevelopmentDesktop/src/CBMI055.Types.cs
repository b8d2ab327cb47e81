/*
 * Declares the nested types of the partial CBMI055 class. These are the BMA255 and BMG160 sample
 * records, small per-command records that pair a sent flag and a timeout counter with the text of
 * a board command, and enums for range, bandwidth, power mode and graph display settings. It also
 * declares min/max and interrupt-status records, two static lock objects and a static string.
 * Nothing here runs except the two clear() methods.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMI055 : CSensor
    {
        /// <summary>
        /// Static and readonly, so each is one object shared by every CBMI055 instance, and its
        /// reference can't be reassigned, which is what a lock object needs.
        /// </summary>
        private static readonly System.Object BMA255RingBufferWrProtect = new System.Object();
        private static readonly System.Object BMG160RingBufferWrProtect = new System.Object();

        /// <summary>
        /// One BMA255 reading: three signed 16-bit axis values (range -32768 to 32767) and four
        /// interrupt status bytes.
        /// </summary>
        public struct ts_BMA255Sample
        {
            public short v_ACCX_S16r;
            public short v_ACCY_S16r;
            public short v_ACCZ_S16r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;

            /// <summary>
            /// This is a struct method, so it zeroes the storage it is called on. Called on an
            /// array element it resets that element in place. Called on a copy, such as one
            /// returned by a property, the original keeps its values.
            /// </summary>
            public void clear()
            {
                this.v_ACCX_S16r = 0;
                this.v_ACCY_S16r = 0;
                this.v_ACCZ_S16r = 0;
                this.v_IntStatus1_u8r = 0;
                this.v_IntStatus2_u8r = 0;
                this.v_IntStatus3_u8r = 0;
                this.v_IntStatus4_u8r = 0;
            }
        }

        /// <summary>
        /// One BMG160 reading, laid out like ts_BMA255Sample but with six interrupt status bytes
        /// instead of four.
        /// </summary>
        public struct ts_BMG160Sample
        {
            public short v_GYROX_S16r;
            public short v_GYROY_S16r;
            public short v_GYROZ_S16r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
            public byte v_IntStatus5_u8r;
            public byte v_IntStatus6_u8r;

            /// <summary>
            /// Resets all nine fields, including the two status bytes the BMA255 sample lacks. As
            /// with the BMA255 version, only the storage it is called on is changed.
            /// </summary>
            public void clear()
            {
                this.v_GYROX_S16r = 0;
                this.v_GYROY_S16r = 0;
                this.v_GYROZ_S16r = 0;
                this.v_IntStatus1_u8r = 0;
                this.v_IntStatus2_u8r = 0;
                this.v_IntStatus3_u8r = 0;
                this.v_IntStatus4_u8r = 0;
                this.v_IntStatus5_u8r = 0;
                this.v_IntStatus6_u8r = 0;
            }
        }

        /// <summary>
        /// Tracks one request: whether its command was sent, whether it timed out, and a counter.
        /// The counter is a byte, so it holds 0 to 255 and wraps in an unchecked context.
        /// </summary>
        private struct ts_BMA255GetImage0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// A static field, not a const, so one string is shared by all instances of the struct
            /// and can be reassigned at run time. The text is a complete command line ending in
            /// carriage return and line feed.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_IMAGE0()\r\n"; 
        }

        private struct ts_BMA255GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE1()\r\n"; 
        }
        private struct ts_BMA255GetImage2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE2()\r\n"; 
        }
        private struct ts_BMA255GetImage3
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE3()\r\n"; 
        }

        /// <summary>
        /// Has only a sent flag, with no timeout fields, unlike the image, range and mode requests.
        /// </summary>
        private struct ts_BMA255GetACCXYZ
        {
            public bool b_CommandSent;
            /// <summary>
            /// Ends at the opening parenthesis rather than with "()\r\n", so it is a prefix:
            /// arguments, the closing parenthesis and the line terminator have to be appended
            /// before it forms a full line.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_ACCEL_XYZ(";
        }



        private struct ts_BMI055GetXYZ
        {
            public bool b_CommandSent;
            public static string CommandPortion = "BMI055_GET_DATA(";
        }

        private struct ts_BMA255GetRange
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_RANGE()\r\n"; 
        }

        private struct ts_BMA255GetBandWidth
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_BW()\r\n"; 
        }

        private struct ts_BMA255GetOperationMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_MODE()\r\n"; 
        }

        private struct ts_BMA255GetREGCommand
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// A prefix like the ACCEL_XYZ one: the register argument and line ending have to
            /// follow.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_REG(";
        }

        private struct ts_BMG160GetRange
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMG160_GET_RANGE()\r\n"; 
        }

        private struct ts_BMG160GetBandWidth
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMG160_GET_BANDWIDTH()\r\n"; 
        }

        private struct ts_BMG160GetREGCommand
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMG160_GET_REG(";  
        }

        private struct ts_BMG160GetOperationMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMG160_GET_MODE()\r\n"; 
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
        /// No member has the value 0, so default(te_Axis) is not a named value. BMI055's 3 is the
        /// bitwise OR of BMA255 (1) and BMG160 (2).
        /// </summary>
        private enum te_Axis
        {
            BMA255 = 1,
            BMG160 = 2,
            BMI055 = 3
        }

        /// <summary>
        /// Values run 0 to 9 in declaration order. Each name here also appears in
        /// te_SetBMA255Bandwidth with a value 8 higher, up to BW1000, for example BW781 0 becomes 8
        /// and BW1000 7 becomes 15.
        /// </summary>
        public enum te_BMA255Bandwidth
        {
            BW781 = 0,
            BW1563 = 1,
            BW3125 = 2,
            BW625 = 3,
            BW125 = 4,
            BW250 = 5,
            BW500 = 6,
            BW1000 = 7,
            HP1Hz = 8,
            BP = 9
        }

        public enum te_BMA255Modes
        {
            NORMAL = 0,
            LOWPOWER1 = 1,
            SUSPEND = 2,
            DEEP_SUSPEND = 3,
            LOWPOWER2 = 4,
            STANDBY = 5
        }

        /// <summary>
        /// The values are not contiguous (3, 5, 8, 12). Casting an index such as 0 to 3 to this
        /// enum therefore does not land on its members, and a cast int is not range-checked.
        /// </summary>
        public enum te_BMA255Range
        {
            G2 = 3,
            G4 = 5,
            G8 = 8,
            G16 = 12
        }

        public enum te_BMG160Bandwidth
        {
            BWNoFilt = 0,
            BW220 = 1,
            BW110 = 2,
            BW44 = 3,
            BW22 = 4,
            BW11 = 5,
            BW90 = 6,
            BW45 = 7
        }

        public enum te_BMG160Modes
        {
            NORMAL = 0,
            DEEP_SUSPEND = 1,
            SUSPEND = 2,
            FASTPOWERUP = 3
        }

        public enum te_BMG160Range
        {
            G2000 = 0,
            G1000 = 1,
            G500 = 2,
            G250 = 3,
            G125 = 4,
            G62 = 5,
            G31 = 6,
            G15 = 7
        }

        /// <summary>
        /// Implicitly numbered from 0. G_ALL follows the four ranges and so has the value 4, one
        /// past G_16.
        /// </summary>
        private enum te_GRange
        {
            G_2 = 0,
            G_4,
            G_8,
            G_16,
            G_ALL
        }

        /// <summary>
        /// Implicitly numbered 0, 1, 2 in declaration order.
        /// </summary>
        private enum te_GraphParam
        {
            E_RefreshRateInMs = 0,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }

        /// <summary>
        /// G_ALL takes the value 7, one past G_31, the last range listed.
        /// </summary>
        private enum te_GyroRange
        {
            G_2000 = 0,
            G_1000,
            G_500,
            G_250,
            G_125,
            G_62,
            G_31,
            G_ALL
        }

        /// <summary>
        /// Starts at 1, so LSB is 2 and default(te_GyroYAxisUnits), which is 0, is not a named
        /// member.
        /// </summary>
        private enum te_GyroYAxisUnits
        {
            DegreePerSec = 1,
            LSB
        }

        public enum te_SetBMA255Bandwidth
        {
            BW781 = 8,
            BW1563 = 9,
            BW3125 = 10,
            BW625 = 11,
            BW125 = 12,
            BW250 = 13,
            BW500 = 14,
            BW1000 = 15
        }

        /// <summary>
        /// Values are not in declaration order: the first two members are 6 and 7, the rest 1 to 4.
        /// No member is 0, so a default-initialised field of this type holds an unnamed value.
        /// </summary>
        private enum te_StateMachine
        {
            E_LookForTarget = 6,
            E_DataSelection = 7,
            E_DataSelection1 = 1,
            E_DataSelection2 = 2,
            E_DataSelection3 = 3,
            E_LookForData = 4
        }

        private enum te_Target
        {
            BMA255 = 22,
            BMA222E = 24,
            BMA250E = 25,
            BMI055 = 6
        }

        /// <summary>
        /// Ordered from the longest period (E_60Min, 0) to the shortest (E_50Ms, 9), so a larger
        /// value means a shorter time per division.
        /// </summary>
        private enum te_TimePerDiv
        {
            E_60Min = 0,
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

        private enum te_YAxisUnits
        {
            g = 0,
            MeterPerSec2,
            LSB
        }

        /// <summary>
        /// Numbered 0 to 7 in order: three YMax entries, three YMin entries, then the shared
        /// increment (6) and decimal places (7).
        /// </summary>
        private enum te_YMaxYMinProperties
        {
            YMax_Maximum = 0,
            YMax_Minimum,
            YMax_Value,
            YMin_Maximum,
            YMin_Minimum,
            YMin_Value,
            YMaxYMin_Increment,
            YMaxYMin_DecimalPlaces
        }

        /// <summary>
        /// In a default-initialised struct the array reference is null, so it has to be allocated
        /// before any element is read or written.
        /// </summary>
        public struct ts_BMA255ImageRegister
        {
            public byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }

        /// <summary>
        /// Holds per-axis extremes plus a single interrupt status byte, while the HigherTimePerDiv
        /// variant keeps all four status bytes.
        /// </summary>
        private struct ts_BMA255SampleMinMax
        {
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Same axis extremes as ts_BMA255SampleMinMax, but with all four interrupt status bytes.
        /// </summary>
        private struct ts_BMA255SampleMinMax_HigherTimePerDiv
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
        /// The four interrupt status bytes plus an orientation-mode byte.
        /// </summary>
        public struct ts_BMA255_InterruptStatus
        {
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
            public byte v_Orientmode_u8r;
        }

        private struct ts_BMG160SampleMinMax
        {
            public short v_sGYROX_Max;
            public short v_sGYROX_Min;
            public short v_sGYROY_Max;
            public short v_sGYROY_Min;
            public short v_sGYROZ_Max;
            public short v_sGYROZ_Min;
            public byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// The fields use ACC names like the BMA255 record but carry six status bytes, matching
        /// ts_BMG160Sample.
        /// </summary>
        private struct ts_BMG160SampleMinMax_HigherTimePerDiv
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
            public byte v_IntStatus5_u8r;
            public byte v_IntStatus6_u8r;
        }

        public struct ts_BMG160_InterruptStatus
        {
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
            public byte v_IntStatus5_u8r;
            public byte v_IntStatus6_u8r;
        }

        /// <summary>
        /// Pairs a register address with the byte read from it. b_ReadStatus defaults to false, so
        /// a freshly created value reads as not read.
        /// </summary>
        public struct ts_ReadByteWithStatus
        {
            public byte v_RegAddr_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        }

        /// <summary>
        /// Static and public, so one value is shared by every CBMI055 instance and any code can
        /// overwrite it.
        /// </summary>
        public static string strSID = "";
    }
}
