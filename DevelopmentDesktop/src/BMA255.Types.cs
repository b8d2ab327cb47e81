/*
 * Declares the types and shared static state of the BMA255 sensor class, a CSensor, plus a static
 * class of operating-mode display strings. Frame and packet enums fix the byte counts of USB
 * streaming frames and FIFO dumps. Setting enums carry the device codes for mode, resolution,
 * range, bandwidth and sleep duration. Result structs pair read data with a read-status flag, and
 * each command struct pairs sent and timeout flags and a byte counter with a static CommandPortion
 * text. te_StateMachine takes its numbers from te_Target and te_Axis, and two static lock objects
 * and several static fields are shared by every BMA255 instance.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DevelopmentDesktop;

namespace DevelopmentDesktop
{
    public partial class BMA255 : CSensor
    {
        /// <summary>
        /// Static, so one value starting at 0 is shared by every BMA255 instance rather than kept
        /// per window.
        /// </summary>
        private static byte prevOrientmode = 0;
       
        // BMA255 target definitions
        private enum te_Target
        {
            /// <summary>
            /// The numbers are not in order, and BMI055 sits apart at 6. te_StateMachine casts
            /// these values into its look-for-target states, so editing one here changes a state
            /// value too.
            /// </summary>
            BMA250E = 25,
            BMA222E = 24,
            BMI055 = 6,
            BMA255 = 22,
        }

        /// <summary>
        /// First byte of a USB streaming frame (M_ProcessData_USB): the sensor the board streams
        /// for, with the target values the CBMA255 window reads (its te_Target).
        /// </summary>
        private enum e_BSTCommands_t
        {
            /// <summary>
            /// Only the BMA255 entry equals its te_Target number (22). The other three step by 0x20
            /// from 0x01 and do not match te_Target's 24 and 25.
            /// </summary>
            e_BSTCommandAddress_BMA255ACCPollData = 22,
            e_BSTCommandAddress_BMA222EACCPollData = 0x01,
            e_BSTCommandAddress_BMA250EACCPollData = 0x21,
            e_BSTCommandAddress_BMA254ACCPollData = 0x41,
        }

        /// <summary>
        /// A USB streaming frame is 12 bytes: the command byte, the 0x07 marker that the parser
        /// compares with the data frame size, X/Y/Z big-endian and four interrupt status bytes.
        /// </summary>
        private enum e_BSTCommandsFrameSize_t
        {
            /// <summary>
            /// Header and data sizes add up to the whole frame: 5 + 7 = 12 bytes.
            /// </summary>
            e_BSTCommandHeaderFrameSize = 5,
            e_BSTCommandDataFrameSize_BMA255ACCPollData = 7,
        }

        /// <summary>
        /// FIFO modes as by_FIFO_Mode holds them (0 bypass, 1 FIFO, 2 stream).
        /// </summary>
        private enum RcvdFIFOMode
        {
            BYPASS_MODE = 0,
            FIFO_MODE = 1,
            STREAM_MODE = 2,
        }

        /// <summary>
        /// Packets per FIFO dump and bytes per packet: full packets hold 25 bytes, the last one the
        /// rest (one axis: 32 frames of 2 bytes, 31 in stream mode; all axes: 32 frames of 6
        /// bytes, 31 in stream mode; bypass: one frame).
        /// </summary>
        private enum RcvdFIFOFrameSize
        {
            /// <summary>
            /// Bypass dumps hold one frame, so they fit in a single packet: 2 bytes for one axis
            /// here, and 6 for all axes below.
            /// </summary>
            BMA255_RCV_XYZAXIS_BYPASS_FRAMESIZE = 2,
            /// <summary>
            /// For one axis, 3 packets of up to 25 bytes carry a full dump.
            /// </summary>
            BMA25_XYZAXIS_30FRAMES_PACKETSTOCOME = 3,
            BMA25_RCV_XYZAXIS_FIFO_3FRAMES_FRAMESIZE = 25,
            /// <summary>
            /// Last packet of a one-axis FIFO dump: 32 × 2 = 64 = 25 + 25 + 14.
            /// </summary>
            BMA25_RCV_XYZAXIS_FIFO_0FRAMES_FRAMESIZE = 14,
            /// <summary>
            /// Last packet of a one-axis stream dump: 31 × 2 = 62 = 25 + 25 + 12.
            /// </summary>
            BMA25_RCV_XYZAXIS_FIFO_2FRAMES_FRAMESIZE = 12,
            BMA255_RCV_ACCAXIS_BYPASS_FRAMESIZE = 6,
            /// <summary>
            /// For all axes, 8 packets are needed: 192 bytes over 25-byte packets gives 7 full ones
            /// plus a remainder.
            /// </summary>
            BMA255_ACCAXIS_32FRAMES_PACKETSTOCOME = 8,
            /// <summary>
            /// Shares the value 25 with BMA25_RCV_XYZAXIS_FIFO_3FRAMES_FRAMESIZE, so converting 25
            /// back to a member name cannot tell the two apart.
            /// </summary>
            BMA255_RCV_ACCAXIS_FIFO_4FRAMES_FRAMESIZE = 25,
            /// <summary>
            /// Last packet of an all-axes FIFO dump: 32 × 6 = 192 = 7 × 25 + 17.
            /// </summary>
            BMA255_RCV_ACCAXIS_FIFO_0FRAMES_FRAMESIZE = 17,
            /// <summary>
            /// Last packet of an all-axes stream dump: 31 × 6 = 186 = 7 × 25 + 11.
            /// </summary>
            BMA255_RCV_ACCAXIS_FIFO_1FRAMES_FRAMESIZE = 11,
        }

        /// <summary>
        /// Six modes numbered 0 to 5. BMA255_OperModeStrgConstant has a display-string field of the
        /// same name for each member.
        /// </summary>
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
        /// B14 is 3, after B8, so the numeric order of these values does not follow bit width;
        /// ranking resolutions by value gives a wrong order.
        /// </summary>
        public enum te_BMA255Resolution    {
            B12 = 0,
            B10 = 1,
            B8 = 2,          
            B14 = 3,
        }

        public enum te_BMA255CountDown 
        {
            RESET = 0,	
            COUNTDOWN1LSB = 1,
            COUNTDOWN2LSB = 2,
            COUNTDOWN3LSB = 3
        }

        /// <summary>
        /// Values are implicit 0 to 3, and value v carries the name SAMPLE(2v+1). For example,
        /// SAMPLE5 is 2, and 2 × 2 + 1 = 5.
        /// </summary>
        public enum te_BMA255AnyMotionDuration
        {
            SAMPLE1,
            SAMPLE3,
            SAMPLE5,
            SAMPLE7
        }

        /// <summary>
        /// The underlying values 3, 5, 8 and 12 are codes, not the g figure in the name, and they
        /// are not consecutive. Casting any other number yields a value with no member name.
        /// </summary>
        public enum te_BMA255Range 
        {
            G2 = 3,
            G4 = 5,
            G8 = 8,
            G16 = 12
        }

        /// <summary>
        /// Unlike te_SetBMA255Bandwidth, this set also has HP1Hz and BP at 8 and 9. Those numbers
        /// collide with the set-side BW781 and BW1563.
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
        /// <summary>
        /// Each shared name is 8 above its te_BMA255Bandwidth value. For example, BW781 0 becomes 8
        /// and BW1000 7 becomes 15, so a cast between the two enums without adding or removing 8
        /// gives the wrong member.
        /// </summary>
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
        public enum te_BMA255WakeupPause 
        {
            WAKEUO20 = 0,
            WAKEUO80 = 1,
            WAKEUO320 = 2,
            WAKEUO2560 = 3	
        }

        /// <summary>
        /// The eleven members run 0x05 through 0x0F. Values 0 to 4 have no name here.
        /// </summary>
        public enum te_BMA255SleepDur
        {
            SDp5 = 0x05,
            SD1 = 0x06,
            SD2 = 0x07,
            SD4 = 0x08,
            SD6 = 0x09,
            SD10 = 0x0A,
            SD25 = 0x0B,
            SD50 = 0x0C,
            SD100 = 0x0D,
            SD500 = 0x0E,
            SD1000 = 0x0F,
        }

 
        /// <summary>
        /// The array is a reference, so copies of this struct share one buffer. A default instance
        /// has a null array and b_readstatus false.
        /// </summary>
        public struct ts_BMA255ImageRegister
        {
            public byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }

        /// <summary>
        /// Same layout as ts_BMA255ImageRegister: copies share the byte array, and the default
        /// array is null.
        /// </summary>
        public struct ts_BMA255EEPROM
        {
            public byte[] A_EEPROM_U8R;
            public bool b_readstatus;
        }

        /// <summary>
        /// Four status bytes plus a fifth for orientation mode. ts_BMA255Sample carries the same
        /// four status bytes but no orientation byte.
        /// </summary>
        public struct ts_BMA255_InterruptStatus
        {
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
            public byte v_Orientmode_u8r;
        }


        private enum GraphScrollMode
        {
            Continuous,
            Sweep
        };

        /// <summary>
        /// Static readonly, so one lock object serves all BMA255 instances. Any lock on it
        /// serialises across every window, not just one.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

        /// <summary>
        /// Axis readings are signed 16-bit, holding -32768 to 32767, and come with the four
        /// interrupt status bytes taken with them.
        /// </summary>
        public struct ts_BMA255Sample
        {
            public Int16 v_ACCX_S16r;
            public Int16 v_ACCY_S16r;
            public Int16 v_ACCZ_S16r;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        };

        /// <summary>
        /// Keeps per-axis extremes, but only the second interrupt status byte.
        /// </summary>
        private struct ts_BMA255SampleMinMax
        {
            public Int16 v_sACCX_Max;
            public Int16 v_sACCX_Min;
            public Int16 v_sACCY_Max;
            public Int16 v_sACCY_Min;
            public Int16 v_sACCZ_Max;
            public Int16 v_sACCZ_Min;
            public byte v_IntStatus2_u8r;
        };

        /// <summary>
        /// Same extremes as ts_BMA255SampleMinMax, but keeps all four interrupt status bytes.
        /// </summary>
        private struct ts_BMA255SampleMinMax_HigherTimePerDiv
        {
            public Int16 v_sACCX_Max;
            public Int16 v_sACCX_Min;
            public Int16 v_sACCY_Max;
            public Int16 v_sACCY_Min;
            public Int16 v_sACCZ_Max;
            public Int16 v_sACCZ_Min;
            public byte v_IntStatus1_u8r;
            public byte v_IntStatus2_u8r;
            public byte v_IntStatus3_u8r;
            public byte v_IntStatus4_u8r;
        };

        /// <summary>
        /// All three flags default to false, so a fresh instance reads as not sent, not answered
        /// and not passed.
        /// </summary>
        public struct ts_STResponse
        {
            public bool bTxSuccessful;
            public bool bResponseRecd;
            public bool bSTResult;
        };

        public struct ts_ReadByteWithStatus
        {
            public byte v_RegAddr_u8r;
            public byte v_RegData_u8r;
            public bool b_ReadStatus;
        };

        /// <summary>
        /// by_Response is valid only when b_ReadStatus is true; the default for both is 0 and
        /// false.
        /// </summary>
        public struct ts_BMA255_Respopnse_FIFO
        {
            public byte by_Response;
            public bool b_ReadStatus;
        };

        /// <summary>
        /// by_Response_Data is null in a default instance until an array is assigned.
        /// </summary>
        public struct ts_BMA255_Response_FIFOData
        {
            public byte[] by_Response_Data;
            public bool b_ReadStatus;
        };

        private enum te_Axis
        {
            /// <summary>
            /// The value 7 matches e_BSTCommandDataFrameSize_BMA255ACCPollData, the marker compared
            /// in the second frame byte, and te_StateMachine reuses it as E_LookForAxis.
            /// </summary>
            BMA255ACC_XYZ = 7
        }

        /// <summary>
        /// Every command struct of this shape keeps a sent flag, a timeout flag and a byte counter
        /// per instance. The byte counter wraps after 255. CommandPortion is static, so the command
        /// text belongs to the type and is not copied with an instance.
        /// </summary>
        private struct ts_BMA255GetBw
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Same text as ts_BMA255GetBandWidth.CommandPortion.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_BW()" + Environment.NewLine;
        }


        private struct ts_BMA255GetFIFOMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOMODE()" + Environment.NewLine;
        }

        private struct ts_BMA255GetFIFOTRGAction
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOTRGACTION()" + Environment.NewLine;
        }
        private struct ts_BMA255GetFIFOTRGSource
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOTRGSOURCE()" + Environment.NewLine;
        }
        private struct ts_BMA255GetFIFODataSelection
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFODATASEL()" + Environment.NewLine;
        }
        private struct ts_BMA255GetFIFOWMLEVEL
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOWMLEVEL()" + Environment.NewLine;
        }
        private struct ts_BMA255GetFIFOWMINT1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOWMINT1()" + Environment.NewLine;
        }

        private struct ts_BMA255GetFIFOWMINT2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOWMINT2()" + Environment.NewLine;
        }

        private struct ts_BMA255GetFIFOFULLINT1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOFULLINT1()" + Environment.NewLine;
        }

        private struct ts_BMA255GetFIFOFULLINT2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOFULLINT2()" + Environment.NewLine;
        }
        private struct ts_BMA255GetFIFOWMINTENABLE
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOWMINTENABLE()" + Environment.NewLine;
        }

        private struct ts_BMA255GetFIFOFULLINTENABLE
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOFULLINTENABLE()" + Environment.NewLine;
        }

        private struct ts_BMA255GetFIFOOverrun
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOOVERRUN()" + Environment.NewLine;
        }

        private struct ts_BMA255GetFIFOFramecnt
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFOFRAMECOUNT()" + Environment.NewLine;
        }
        private struct ts_BMA255GetFIFOData
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_FIFODATA()" + Environment.NewLine;
        }
        
        private struct ts_BMA255GetSelfTest0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_ST0()" + Environment.NewLine;
        }

        private struct ts_BMA255GetSelfTest1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_ST1()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage0
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE0()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage1
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE1()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage2
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE2()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage3
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE3()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage4
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE4()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage5
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE5()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage6
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE6()" + Environment.NewLine;
        }

        private struct ts_BMA255GetImage7
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_IMAGE7()" + Environment.NewLine;
        }


        /// <summary>
        /// The counter byte here, like the others, holds 0 to 255.
        /// </summary>
        private struct ts_BMA255GetREGCommand
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Unlike most command texts, this one stops at the open parenthesis with no newline.
            /// The register argument and line ending are not part of this field.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_REG(";

        }

        // Structure for BMA255 get current range command
        private struct ts_BMA255GetRange
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_RANGE()" + Environment.NewLine;
        }

        // Structure for BMA255 get current bandwidth command
        private struct ts_BMA255GetBandWidth
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// Identical text to ts_BMA255GetBw.CommandPortion, so both structs send the same
            /// command.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_BW()" + Environment.NewLine;
        }

        // Structure for BMA255 get resolution command
        private struct ts_BMA255GetResolution
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_RESOLUTION()" + Environment.NewLine;
        }

        // Structure for BMA255 get operation mode command
        private struct ts_BMA255GetOperationMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_MODE()" + Environment.NewLine;
        }

        // Structure for BMA255 get accleartion of X,Y,Z axis command
        private struct ts_BMA255GetACCXYZ
        {
            public bool b_CommandSent;
            /// <summary>
            /// Also ends at the open parenthesis with no newline, so the arguments are not part of
            /// this field.
            /// </summary>
            public static string CommandPortion = "BMA255_GET_ACCEL_XYZ(";
        }

        // Structure for BMA255 get current sleep duration command
        private struct ts_BMA255GetSleepDuration
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_SLEEPDUR()" + Environment.NewLine;
        }

        // Structure for BMA255 get interrupt latching command
        private struct ts_BMA255GetLatchDuration
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_LATCHDUR()" + Environment.NewLine;
        }

        // Structure for BMA255 get self-test mode
        private struct ts_BMA255GetSelfTestMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_SELFTESTMODE()" + Environment.NewLine;
        }

        // Structure for BMA255 get slp timer mode
        private struct ts_BMA255GetSlpTmrMode
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_SLPTMRMODE()" + Environment.NewLine;
        }

        // Structure for BMA255 get self-test sign
        private struct ts_BMA255GetSelfTestSign
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BMA255_GET_SELFTESTSIGN()" + Environment.NewLine;
        }

        // Structures for BOARD_GET_VDD and BOARD_GET_VDDIO
        private struct ts_BoardGetVDD
        {
            /// <summary>
            /// These two commands use the BOARD_ prefix rather than BMA255_, unlike the sensor
            /// commands above.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDD()" + Environment.NewLine;
        }


        private struct ts_BoardGetVDDIO
        {
            public bool b_CommandSent;
            public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            public static string CommandPortion = "BOARD_GET_VDDIO()" + Environment.NewLine;
        }

        /// <summary>
        /// Public static and starting at 0, so every instance reads and writes one shared count.
        /// </summary>
        public static byte by_NoofFramestoRead = 0;

        /// <summary>
        /// Starts at 0xFF rather than 0. Being public static, one value is shared by all instances.
        /// </summary>
        public static byte by_FIFODataSelection = 0xFF;

        public static string strSID = "";

        /// <summary>
        /// A separate lock from st_objBGWorkerProtect, so holding one does not block code that
        /// locks the other.
        /// </summary>
        private static readonly object BMA255RingBufferWrProtect = new object();

        private enum te_StateMachine
        {
            /// <summary>
            /// The target states take the te_Target numbers 6, 22, 24 and 25, and the axis state
            /// takes 7. E_LookForData is 8, so all six states are distinct; editing te_Target or
            /// te_Axis could make two states share a number.
            /// </summary>
            E_LookForTargetBMI055 = (int)te_Target.BMI055,
			E_LookForTarget = (int)te_Target.BMA255,
			E_LookForTargetBMA222E = (int)te_Target.BMA222E,
			E_LookForTargetBMA250E = (int)te_Target.BMA250E,
            E_LookForAxis = (int)te_Axis.BMA255ACC_XYZ,
            E_LookForData = 8
        }

        // Range definition
        private enum te_GRange
        {
            /// <summary>
            /// Values run 0 to 3 for the four ranges, with G_ALL at 4. These differ from
            /// te_BMA255Range's codes 3, 5, 8 and 12, so one cannot be cast to the other.
            /// </summary>
            G_2,
            G_4,
            G_8,
            G_16,
            G_ALL
        }

        // Time per divsion selection enum
        private enum te_TimePerDiv
        {
            /// <summary>
            /// Ordered from longest to shortest division, so a larger value means a shorter time
            /// per division: E_60Min is 0 and E_50Ms is 9.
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
            E_50Ms
        }

        // Y axis units selection enum
        private enum te_YAxisUnits
        {
            /// <summary>
            /// Implicit values 0 to 2 in the order g, m/s², LSB.
            /// </summary>
            g,
            MeterPerSec2,
            LSB
        }

        // Graph Properties enum
        private enum te_GraphParam
        {
            /// <summary>
            /// Implicit values 0 to 2.
            /// </summary>
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }

        // YMax and YMin Properties enum
        private enum te_YMaxYMinProperties
        {
            /// <summary>
            /// Eight members numbered 0 to 7: three for YMax, three for YMin, then increment and
            /// decimal places.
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

    /// <summary>
    /// One display string for each te_BMA255Modes member, under the same member name. The fields
    /// are static but neither const nor readonly, so they can be reassigned at run time.
    /// </summary>
    public static class BMA255_OperModeStrgConstant
    {

        public static string NORMAL = "Normal";
        public static string LOWPOWER1 = "Low-Power1";
        public static string SUSPEND = "Suspend";
        public static string DEEP_SUSPEND = "Deep Suspend";
        public static string LOWPOWER2 = "Low-Power2";
        public static string STANDBY = "Standby";
    }
}
