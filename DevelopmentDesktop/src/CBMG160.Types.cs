using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CBMG160 : CSensor
    {

        /// <summary>
        /// Result of a single register read; when b_ReadStatus is false the data byte is not a
        /// valid register value.
        /// </summary>
        public struct ts_ReadByteWithStatus
        {
            /// <summary>
            /// Register Address of the given register
            /// </summary>
            public byte v_RegAddr_u8r;
            /// <summary>
            /// Value of the probed register
            /// </summary>
            public byte v_RegData_u8r;
            /// <summary>
            /// Read Status 
            /// </summary>
            public bool b_ReadStatus;
        };

        /// <summary>
        /// Sample of the rate data along X, Y and Z together with the interrupt status registers.
        /// Table 3: Sample from Measurement Data X, Y  Z Register 
        /// </summary>
        public struct ts_BMG160Sample
        {
            /// <summary>
            /// Rate values for X, Y and Z are signed 16-bit, so they can hold negative rotation;
            /// the ACC names are kept as they stand even though the values are rates.
            /// </summary>
            public short v_ACCX_S16r;
            public short v_ACCY_S16r;
            public short v_ACCZ_S16r;
            /// <summary>
            /// The six interrupt status bytes are carried in every sample, so each plotted point
            /// keeps the interrupt state read along with it.
            /// </summary>
            public byte  v_IntStatus1_u8r;
            /// <summary>
            /// BMG160_INT_STATUS2_ADDR Register (0x0B)
            /// </summary>
            public byte  v_IntStatus2_u8r;
            public byte  v_IntStatus3_u8r;
            public byte  v_IntStatus4_u8r;
            public byte  v_IntStatus5_u8r;
            public byte  v_IntStatus6_u8r;
        }

        /// <summary>
        /// Data structure used to store FIFO data
        /// </summary>
        public struct ts_FIFOData
        {
           /// <summary>
           /// Packet index of this FIFO frame within a read; Axis records which axis the text in
           /// FIFOData belongs to.
           /// </summary>
           public int Packetnumber;
           public string FIFOData ;
           public byte Axis;
        }

        /// <summary>
        /// Data structure to store FIFO read data
        /// </summary>
        public struct ts_BMG160FIFOData
        {
            /// <summary>
            /// The packet number is a short, so counts above 32767 would overflow; A_FIFOData is
            /// null until it is assigned.
            /// </summary>
            public short V_Packetnumber;
            public byte[] A_FIFOData;
        }

        /// <summary>
        /// Data structure to store self test results & response
        /// </summary>
        public struct ts_STResponse
        {
            /// <summary>
            /// Three separate flags: a false bSTResult means a failed test only when bTxSuccessful
            /// and bResponseRecd are both true.
            /// </summary>
            public Boolean bSTResult;
            public Boolean bResponseRecd;
            public Boolean bTxSuccessful;

        }

        /// <summary>
        /// Data structure for storing EEPROM Data
        /// </summary>
        public struct ts_BMG160EEPROM
        {
            /// <summary>
            /// The byte array is null until filled; read the contents only when b_readstatus is
            /// true.
            /// </summary>
            public byte[] A_EEPROM_U8R;
            public bool b_readstatus;
        }

        /// <summary>
        /// Data structure for storing ImageRegister Data
        /// </summary>
        public struct ts_BMG160ImageRegister
        {
            /// <summary>
            /// Same rule as the EEPROM image: use the array only when b_readstatus is true.
            /// </summary>
            public byte[] A_ImageRegister_U8R;
            public bool b_readstatus;
        }
        /// <summary>
        /// Interrupt status.Copy of table 33.
        /// </summary>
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
        /// Static, so this flag is shared by every CBMG160 instance.
        /// </summary>
        public static bool bl_Transmit_done = false;

        /// <summary>
        /// V_FIFOdataReady, V_BufferLimit and b_FIFOGetData are static and writable, so every
        /// instance and thread sees the same FIFO state.
        /// </summary>
        public static bool V_FIFOdataReady = false;
        public static int V_BufferLimit = 16;
        public static bool b_FIFOGetData = false;

        /// <summary>
        /// BMG160 commands. A structure is defined for each command. 
        /// The structure is defined as private so that it can be accessed only from this class.
        /// </summary>
        private struct ts_BMG160GetSelfTest0 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_ST0()\r\n"; }
        /// <summary>
        /// Each command struct carries its own sent flag, time-out flag and counter, so one command
        /// stalling does not block the state of another. Command strings end in CR LF because the
        /// board reads one line per command.
        /// </summary>
        private struct ts_BMG160GetSelfTest1 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_ST1()\r\n"; }
        private struct ts_BMG160GetImage0 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE0()\r\n"; }
        private struct ts_BMG160GetImage1 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE1()\r\n"; }
        private struct ts_BMG160GetImage2 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE2()\r\n"; }
        private struct ts_BMG160GetImage3 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE3()\r\n"; }
        private struct ts_BMG160GetImage4 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE4()\r\n"; }
        private struct ts_BMG160GetImage5 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE5()\r\n"; }
        private struct ts_BMG160GetImage6 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE6()\r\n"; }
        private struct ts_BMG160GetImage7 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE7()\r\n"; }
        private struct ts_BMG160GetImage8 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_IMAGE8()\r\n"; }
        private struct ts_BMG160GetFIFOMode { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOMODE()\r\n"; }
        private struct ts_BMG160GetFIFO_TriggerAction { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOTRGACTION()\r\n"; }
        private struct ts_BMG160GetFIFO_TriggerSource { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOTRGSOURCE()\r\n"; }
        private struct ts_BMG160GetFIFO_DataSel { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFODATASEL()\r\n"; }
        private struct ts_BMG160GetFIFO_Tag { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOTAG()\r\n"; }
        private struct ts_BMG160GetFIFO_WMLEVEL { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOWMLEVEL()\r\n"; }
        private struct ts_BMG160GetFIFO_WMENABLE { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOWMENABLE()\r\n"; }
        private struct ts_BMG160GetFIFO_INT2 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOINT2()\r\n"; }
        private struct ts_BMG160GetFIFO_INT1 { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOINT1()\r\n"; }
        private struct ts_BMG160GetFIFO_ENABLE { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOENABLE()\r\n"; }
        private struct ts_BMG160GetFIFO_INT { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOINT()\r\n"; }
        private struct ts_BMG160GetFIFO_FRAMECOUNT { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOFRAMECOUNT()\r\n"; }
        private struct ts_BMG160GetFIFO_Overrun { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FIFOOVERRUN()\r\n"; }
        
        /// <summary>
        /// This command string is only a prefix with no line ending; the rest of the FIFO read
        /// command must be appended before sending.
        /// </summary>
        private struct ts_BMG160GetFIFO_Data { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_";}
        /// <summary>
        /// Ends at the open parenthesis, so the pin argument, ")" and CR LF must be appended.
        /// </summary>
        private struct ts_BoardGetIO { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BOARD_GET_IO("; }
        /// <summary>
        /// Prefix only; the register address, ")" and CR LF must be appended.
        /// </summary>
        private struct ts_BMG160GetREGCommand { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_REG(";  }
        private struct ts_BMG160GetRange { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_RANGE()\r\n"; }
        private struct ts_BMG160GetBandWidth { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_BANDWIDTH()\r\n"; }
        private struct ts_BMG160GetResolution { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_RESOLUTION()\r\n"; }
        private struct ts_BMG160GetFastOffset { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_FASTOFFSET()\r\n";  }
        private struct ts_BMG160GetOperationMode { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BMG160_GET_MODE()\r\n"; }
        /// <summary>
        /// No time-out fields, unlike the other commands. The leading 7 matches
        /// te_Axis.BMG160ACC_XYZ, and the string stops after a comma, so one more argument and the
        /// closing ")\r\n" still have to be added.
        /// </summary>
        private struct ts_BMG160GetACCXYZ { public bool b_CommandSent; public static string CommandPortion = "BMG160_GET_RATEDATA(7,";  }
        private struct ts_BoardGetVDD { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BOARD_GET_VDD()\r\n"; }
        private struct ts_BoardGetVDDIO { public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte; public static string CommandPortion = "BOARD_GET_VDDIO()\r\n"; }

        /// <summary>
        /// Lock object for work done by the background worker; static, so it serializes across all
        /// instances.
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

        /// <summary>
        /// A separate lock for the FIFO log, so FIFO logging does not wait on the background-worker
        /// lock.
        /// </summary>
        private static readonly object BMG160FIFOLogProtect = new object();


        /// <summary>
        /// Data structure for storing accelerometer min & max samples for different timescales
        /// </summary>
        private struct ts_BMG160SampleMinMax
        {
            /// <summary>
            /// Per-axis extremes over one display interval, so a single plotted point can show the
            /// full swing of many samples.
            /// </summary>
            public short v_sACCX_Max;
            public short v_sACCX_Min;
            public short v_sACCY_Max;
            public short v_sACCY_Min;
            public short v_sACCZ_Max;
            public short v_sACCZ_Min;
            public byte v_IntStatus2_u8r;
        }

        /// <summary>
        /// Data structure for storing accelerometer min & max samples for timescales greater than min timescale
        /// </summary>
        private struct ts_BMG160SampleMinMax_HigherTimePerDiv
        {
            /// <summary>
            /// Same as ts_BMG160SampleMinMax, but for longer time bases it keeps all six interrupt
            /// status bytes instead of only status 2.
            /// </summary>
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
        };


        /// <summary>
        /// User selectable graph scrolling mode - "Continuous", "Sweep"
        /// </summary>
        private enum GraphScrollMode
        {
            /// <summary>
            /// Continuous scrolls the trace; Sweep redraws over the old trace from the left.
            /// </summary>
            Continuous,
            Sweep
        }

        public enum te_BMG160Bandwidth
        {

            /// <summary>
            /// The declaration order sets the ordinal, 0 to 7, which may be passed as an index; the
            /// labels are not in ascending order, so do not sort them.
            /// </summary>
            BWNoFilt,
            BW220,
            BW110,
            BW44,
            BW22,
            BW11,
            BW90,
            BW45

        }

        /// <summary>
        /// Operating modes of BMG160
        /// </summary>
        public enum te_BMG160Modes
        {

            /// <summary>
            /// The ordinal values follow the declaration order; inserting a new member would shift
            /// every later value.
            /// </summary>
            NORMAL,
            LOWPOWER,
            SUSPEND

        }

        /// <summary>
        /// Range of BMG160
        /// </summary>
        public enum te_BMG160Range
        {

            /// <summary>
            /// G2000 is 0 and G15 is 7, so the range gets narrower as the value rises; keep this
            /// order.
            /// </summary>
            G2000,
            G1000,
            G500,
            G250,
            G125,
            G62,
            G31,
            G15

        }

        /// <summary>
        /// Resolution of BMG160
        /// </summary>
        public enum te_BMG160Resolution
        {

            /// <summary>
            /// B14 is 0 and B16 is 1.
            /// </summary>
            B14,
            B16

        }

        /// <summary>
        /// FIFO Data selection of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_DataSelection
        {

            /// <summary>
            /// XYZ is 0; a single axis is 1 to 3.
            /// </summary>
            XYZ,
            X,
            Y,
            Z

        }

        /// <summary>
        /// FIFO Enable of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_Enable
        {

            /// <summary>
            /// Explicit values, so each flag converts straight to a register bit of 1 or 0 no
            /// matter what order the members are declared in.
            /// </summary>
            Set = 1,
            Clear = 0

        }

        /// <summary>
        /// FIFO Interrupt of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_Int
        {

            Set = 1,
            Clear = 0

        }

        /// <summary>
        /// FIFO Interrupt1 of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_Int1
        {

            Set = 1,
            Clear = 0

        }

        /// <summary>
        /// FIFO Interrupt2 of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_Int2
        {

            Set = 1,
            Clear = 0

        }

        /// <summary>
        /// FIFO mode of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_OperatingMode
        {

            /// <summary>
            /// Bypass is 0, FIFO is 1 and Stream is 2, following declaration order.
            /// </summary>
            Bypass,
            FIFO,
            Stream

        }

        /// <summary>
        /// FIFO Tag of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_Tag
        {

            Set = 1,
            Clear = 0

        }

        /// <summary>
        /// FIFO Trigger Action of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_TriggerAction
        {

            /// <summary>
            /// Ignore is 0 and Enter is 1.
            /// </summary>
            Ignore,
            Enter

        }

        /// <summary>
        /// FIFO Trigger Source of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_TriggerSource
        {

            /// <summary>
            /// Int1 is 0 and Int2 is 1.
            /// </summary>
            Int1,
            Int2

        }

        /// <summary>
        /// FIFO WM Enable of BMG160
        /// </summary>
        public enum te_BMG160_FIFO_WMENABLE
        {

            Set = 1,
            Clear = 0

        }

        /// <summary>
        /// Used in timer graph plot action method
        /// </summary>
        private enum te_Axis
        {
            /// <summary>
            /// Value 7 matches the first argument inside the rate-data command string.
            /// </summary>
            BMG160ACC_XYZ = 7
        }

        /// <summary>
        /// List of range for 2000dps, 1000dps, 500dps, 250dps,125dps,62.5dps,31.5dps,15.5dps
        /// </summary>
        private enum te_GRange
        {
            /// <summary>
            /// G_ALL in the last slot stands for every range, where te_BMG160Range has G15 in that
            /// position, so the two enums cannot be cast into each other.
            /// </summary>
            G_2000,
            G_1000,
            G_500,
            G_250,
            G_125,
            G_62,
            G_31,
            G_ALL
        }

        /// <summary>
        /// Graph parameters - Refresh rate, No of samples needs to show on the graph & no of ...
        /// </summary>
        private enum te_GraphParam
        {
            /// <summary>
            /// Used as indexes into the graph parameter tables; keep the order.
            /// </summary>
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }

        /// <summary>
        /// Identifier for the state that's sending command to target
        /// </summary>
        private enum te_StateMachine
        {
            /// <summary>
            /// The values are the same as the te_Target identifiers, 27 and 6, so a state can be
            /// compared with a target by value.
            /// </summary>
            E_LookForTarget = 27,
            E_LookForTarget1 = 6,
            E_LookForAxis = 7,
            E_LookForData = 8
        };

        /// <summary>
        /// Identifiers of the target sensors
        /// </summary>
        private enum te_Target
        {
            /// <summary>
            /// These numbers are the ones the state machine compares against; te_StateMachine uses
            /// the same values.
            /// </summary>
            BMG160 = 27,
            BMI055 = 6
        }

        /// <summary>
        /// Enums associated with time per division
        /// </summary>
        private enum te_TimePerDiv
        {
            /// <summary>
            /// Ordered from longest to shortest; E_60Min is 0 and E_50Ms is 9.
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

        /// <summary>
        /// Property of Y_Axis
        /// </summary>
        private enum te_YAxisUnits
        {
            /// <summary>
            /// The ordinal values select the unit; g is first, so it has value 0.
            /// </summary>
            g,
            DegreePerSec,
            LSB
        }

        /// <summary>
        /// Y - Properties, YMax, YMin, Increment, DecimalPlaces
        /// </summary> 
        private enum te_YMaxYMinProperties
        {
            /// <summary>
            /// Used as column indexes into a table of Y-axis limits per unit; keep the order.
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
