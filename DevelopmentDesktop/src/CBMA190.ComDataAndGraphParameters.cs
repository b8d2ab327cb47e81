/*
 * Decodes what a BMA190 accelerometer board sends over a serial link and builds the table that
 * paces the live graph. Binary streaming bytes pass through a state machine that waits for a
 * header byte and an axis byte, rebuilds three signed 14-bit axis readings and four status bytes,
 * writes each finished sample to the ring buffer and keeps running per-axis extremes that it
 * publishes under a lock for the higher time-per-division display. ASCII replies are split into
 * tokens and matched against the command structs. Only a reply whose command has b_CommandSent set
 * updates the stored supply voltages, register byte, self-test results or image bytes, and that
 * command's pending and timeout state is then cleared. AssignGraphParam fills a bandwidth by
 * time-per-division by parameter table of refresh intervals and sample counts. Parser state lives
 * in fields rather than locals, so a frame split across several receive buffers still decodes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace DevelopmentDesktop
{
    /// <summary>
    /// Class to form and process command packets specific to BMA190 parts.
    /// </summary>
    public partial class CBMA190 : CSensor
    {
        #region Structures, Enumeration and Variable Declaration
        /// <summary>
        /// Cross sample axis parameters structure.
        /// </summary>
        private struct ts_BMA190SampleMinMax
        {
            /// <summary>
            /// Per-axis extremes of a window of samples, in the same raw counts as ts_BMA190Sample.
            /// Of the status bytes it carries only the fourth, unlike
            /// ts_BMA190SampleMinMax_HigherTimePerDiv, which carries all four.
            /// </summary>
            public Int16 v_sACCX_Max;
            public Int16 v_sACCX_Min;
            public Int16 v_sACCY_Max;
            public Int16 v_sACCY_Min;
            public Int16 v_sACCZ_Max;
            public Int16 v_sACCZ_Min;
            public Byte v_IntStatus4_u8r;
        }
        /// <summary>
        /// Cross sample axis parameters structure.
        /// </summary>
        private struct ts_BMA190SampleMinMax_HigherTimePerDiv
        {
            /// <summary>
            /// The streaming decoder rewrites this snapshot after a decoded frame whenever its
            /// sample count is non-zero: the largest and smallest reading seen on each axis since
            /// the count last read zero. All its fields are written inside one Monitor section, so
            /// a reader holding the same lock object sees maxima and minima from the same update
            /// rather than a half-written mix.
            /// </summary>
            public Int16 v_sACCX_Max;
            public Int16 v_sACCX_Min;
            public Int16 v_sACCY_Max;
            public Int16 v_sACCY_Min;
            public Int16 v_sACCZ_Max;
            public Int16 v_sACCZ_Min;
            /// <summary>
            /// Unlike the extremes, the four status bytes are not accumulated. Each update
            /// overwrites them with the bytes of the latest frame, so interrupt bits seen only in
            /// earlier frames of the window are not kept here.
            /// </summary>
            public Byte v_IntStatus1_u8r;
            public Byte v_IntStatus2_u8r;
            public Byte v_IntStatus3_u8r;
            public Byte v_IntStatus4_u8r;
        }
        /// <summary>
        /// Command packet forming for BMA190 Selftest0 command
        /// </summary>
        private struct ts_BMA190GetSelfTest0
        {
            /// <summary>
            /// Pending-request record. M_ProcessData_COM_ASCII accepts an ST0 reply only while
            /// b_CommandSent is true. A reply that parses clears b_CommandSent, b_TimeOut and
            /// V_TimeOutCounter_byte together, so a late or duplicate reply arriving with nothing
            /// pending is skipped, while a reply that fails to parse leaves the request pending.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            /// <summary>
            /// Being static, CommandPortion belongs to the struct type, so there is one string
            /// however many instances exist. It already ends in carriage return and line feed,
            /// making it a complete line as it stands.
            /// </summary>
            public static String CommandPortion = "BMA190_GET_ST0()\r\n";
            /// <summary>
            /// A byte counter, so it can count only up to 255 before it wraps to zero.
            /// </summary>
            public byte V_TimeOutCounter_byte;
        }

        /// <summary>
        /// Command packet forming for BMA190 Selftest1 command
        /// </summary>
        private struct ts_BMA190GetSelfTest1
        {
            /// <summary>
            /// Same pending-request pattern as the ST0 record; the matching reply token "ST1" is
            /// followed by one hexadecimal byte that is stored in ST1result.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            public static String CommandPortion = "BMA190_GET_ST1()\r\n";
            public byte V_TimeOutCounter_byte;
        }

        /// <summary>
        /// Command packet forming for BMA190 Image registor command
        /// </summary>
        private struct ts_BMA190GetImage1
        {
            /// <summary>
            /// The IMAGE1 reply is parsed as 16 bytes taken from 32 consecutive hexadecimal
            /// characters of a single token and written into BMA190Image1.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            public static String CommandPortion = "BMA190_GET_IMAGE1()\r\n";
            public byte V_TimeOutCounter_byte;
        }
        /// <summary>
        /// Command packet forming for BMA190 Image registor command
        /// </summary>
        private struct ts_BMA190GetImage2
        {
            /// <summary>
            /// The IMAGE2 reply is parsed as 14 bytes from 28 hexadecimal characters into
            /// BMA190Image2.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            public static String CommandPortion = "BMA190_GET_IMAGE2()\r\n";
            public byte V_TimeOutCounter_byte;
        }

        private struct ts_BMA190GetImage3
        {
            /// <summary>
            /// Follows the other image records. The IMAGE3 reply is parsed as 18 bytes from 36
            /// hexadecimal characters into BMA190Image3, so the three image replies carry 48 bytes
            /// in all.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            public static String CommandPortion = "BMA190_GET_IMAGE3()\r\n";
            public byte V_TimeOutCounter_byte;
        }
        /// <summary>
        /// Sample structure Data Structure BMA190 accelerometer Sensor
        /// Structure element will be Updated by Read back function
        /// </summary>
        public struct ts_BMA190Sample
        {
            /// <summary>
            /// After the decoder's shift pair, each axis holds a 14-bit two's complement value
            /// widened to Int16. It therefore lies between -8192 and 8191 and never uses the full
            /// Int16 range.
            /// </summary>
            public Int16 v_ACCX_S16r;       // Actual X acceleration
            public Int16 v_ACCY_S16r;       // Actual Y acceleration            
            public Int16 v_ACCZ_S16r;       // Actual Z acceleration
            /// <summary>
            /// The four status bytes are copied unchanged from payload positions 7 to 10 of a
            /// streaming frame; this file does not interpret their bits.
            /// </summary>
            public Byte v_IntStatus1_u8r;
            public Byte v_IntStatus2_u8r;
            public Byte v_IntStatus3_u8r;
            public Byte v_IntStatus4_u8r;

        } // end ts_SampleStructure

        /// <summary>
        /// Read back of a single register meatadata structure for BMA190 sensor
        /// returns a sigle byte data and read status
        /// </summary>
        public struct ts_ReadByteWithStatus
        {
            /// <summary>
            /// Register address and data byte as plain Bytes, with b_ReadStatus marking whether the
            /// read worked. A default instance reads as address 0, data 0 and status false, so a
            /// zeroed instance looks like a failed read of register 0.
            /// </summary>
            public Byte v_RegAddr_u8r;
            public Byte v_RegData_u8r;
            public Boolean b_ReadStatus;
        }

        /// <summary>
        /// Structure for BMA190 supply voltage commands
        /// sets the flag to send command and accepts the command result
        /// </summary>
     
        private struct ts_BoardGetVDD
        {
            /// <summary>
            /// Pending record for the VDD query. The reply after the "VDD" token carries two
            /// decimal numbers: a UInt16 stored in V_Vdd_short and a byte stored in
            /// V_VddState_byte.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            public static String CommandPortion = "BOARD_GET_VDD()\r\n";
            public byte V_TimeOutCounter_byte;
        }
        
        private struct ts_BoardGetVDDIO
        {
            /// <summary>
            /// Same as the VDD record but matched on the "VDDIO" token, filling V_VddIO_short and
            /// V_VddIOState_byte. Tokens are compared for equality, so "VDD" never matches a VDDIO
            /// reply.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            public static String CommandPortion = "BOARD_GET_VDDIO()\r\n";
            public byte V_TimeOutCounter_byte;
        }
        private struct ts_BMA190GetREGCommand
        {
            /// <summary>
            /// Pending record for a single-register read; its reply carries the register address
            /// and the data byte, both parsed as hexadecimal into BMA190RegAddress and
            /// BMA190RegData.
            /// </summary>
            public bool b_CommandSent;
            public bool b_TimeOut;
            /// <summary>
            /// Stops at the opening parenthesis, unlike the complete commands ending in ')' and a
            /// line break. On its own it is only a prefix: the register argument, closing
            /// parenthesis and line break are not part of it.
            /// </summary>
            public static String CommandPortion = "BMA190_GET_REG(";
            public byte V_TimeOutCounter_byte;
        }

        /// <summary>
        /// Commands to get the acceleration values of individual axes
        /// </summary>
        private struct ts_BMA190GetACCXYZ
        {
            /// <summary>
            /// Has only the sent flag and no timeout fields; M_ProcessData_COM_Streaming decodes
            /// binary frames only while b_CommandSent is true.
            /// </summary>
            public bool b_CommandSent;
            /// <summary>
            /// Like the register command, this is a prefix ending at the opening parenthesis, with
            /// no arguments or line terminator.
            /// </summary>
            public static String CommandPortion = "BMA190_GET_ACCEL_XYZ(";
        }

        /// <summary>
        /// BMA190 EEPROM contents
        /// </summary>
        public struct ts_BMA190EEPROM
        {
            /// <summary>
            /// A struct holding an array reference. A default instance has A_EEPROM_U8R set to
            /// null, and copying the struct copies only the reference, so both copies share one
            /// byte array.
            /// </summary>
            public Byte[] A_EEPROM_U8R;
            public Boolean b_readstatus;
        }

        /// <summary>
        /// BMA190 Image Register contents
        /// </summary>
        public struct ts_BMA190ImageRegister
        {
            /// <summary>
            /// Same layout as the EEPROM record, with the same null default and the same shared
            /// array on copy.
            /// </summary>
            public Byte[] A_ImageRegister_U8R;
            public Boolean b_readstatus;
        }

        /// <summary>
        /// Enumeration to identify the sample payload contents.
        /// BMA190 has three axes only
        /// </summary>
        private enum te_Axis : int
        {
            /// <summary>
            /// The value 7 is the axis byte that follows the header byte in a streaming frame. The
            /// decoder compares against te_StateMachine.E_LookForAxis, which has the same value, so
            /// changing this value alone would not change what the decoder accepts.
            /// </summary>
            BMA190ACC_XYZ = 7
        }

        /// <summary>
        /// Sample state structure
        /// </summary>
        private enum te_StateMachine : int
        {
            /// <summary>
            /// These state values double as the marker bytes the decoder matches: 12 is the header
            /// byte it hunts for, equal to te_Target.BMA190, and 7 is the axis byte it expects
            /// next. Renumbering them changes which bytes start a frame, not just the state names.
            /// </summary>
            E_LookForTarget = 12,
            E_LookForAxis = 7,
            /// <summary>
            /// Unlike the other two, the value 8 is never compared with received data. In this
            /// state V_iByteCount, not the byte value, decides what each byte means.
            /// </summary>
            E_LookForData = 8
        }

        /// <summary>
        /// Enumeration mimicking Sensor ID
        /// </summary>
        private enum te_Target : int
        {
            /// <summary>
            /// Same value as te_StateMachine.E_LookForTarget, which is the value the decoder
            /// actually tests.
            /// </summary>
            BMA190 = 12
        }

        /// <summary>
        /// Enumeration Based on X values
        /// to Decide No of Samples and
        /// refresh rate.
        /// </summary>
        private enum GraphScrollMode : int
        {
            Continuous,
            Sweep
        }

        /// <summary>
        /// Enumeration for Online Graph parameter.
        /// Line graph Y axis label update based.
        /// </summary>
        private enum te_YAxisUnits : int
        {
            /// <summary>
            /// Values follow declaration order, g at 0, MeterPerSec2 at 1 and LSB at 2, so
            /// inserting a member shifts the values of those after it.
            /// </summary>
            g,
            MeterPerSec2,
            LSB
        }

        /// <summary>
        /// Enumeration for Series Graph Time Timer parameters.
        /// This is how much time the timer has to wait to collect sample.
        /// This is how much sample will get captured and plotted for each interval.
        /// </summary>
        private enum te_GraphParam : int
        {
            /// <summary>
            /// Third index of a_dGraphParam, 0 to 2: the refresh interval in milliseconds, the
            /// samples awaited per refresh interval, and the points to plot. AssignGraphParam
            /// allocates exactly three slots for it.
            /// </summary>
            E_RefreshRateInMs,
            E_NoOfSamplesToWaitFor,
            E_NoOfSamplesToPlot
        }

        /// <summary>
        /// This enum defines the Graph Parameters for multiple time per divsion
        /// </summary>
        private enum te_TimePerDiv : int
        {
            /// <summary>
            /// Second index of a_dGraphParam. Members run from the longest span, E_60Min at 0, to
            /// the shortest, E_50Ms at 9, matching the ten slots AssignGraphParam allocates, so
            /// adding a member needs a larger array.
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
        /// This enum defines the Graph Parameters for multiple Range
        /// </summary>
        private enum te_GRange :  int
        {
            /// <summary>
            /// The first seven members have the same order and values as te_BMA190Range, from G_1
            /// and G1 at 0 to G_16 and G16 at 6, so a cast between the two enums keeps the range.
            /// G_ALL at 7 has no te_BMA190Range counterpart.
            /// </summary>
            G_1,
            G_1_5,
            G_2,
            G_3,
            G_4,
            G_8,
            G_16,
            G_ALL
        }

        /// <summary>
        /// This enum defines the Buttom and top Axis Parameters for
        /// defferent units - g,ms2 and LSB
        /// YMax_Maximum,YMax_Minimum,YMax_Value,YMin_Maximum,YMin_Minimum,YMin_Value,YMaxYMin_Increment,YMaxYMin_DecimalPlaces
        /// </summary>
        private enum te_YMaxYMinProperties : int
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

        /// <summary>
        /// Lock for Cross sample axis parameters
        /// </summary>
        private static readonly object st_objBGWorkerProtect = new object();

        #endregion

        #region Constructors
        #endregion

        #region Methods

        /// <summary>
        /// Process the streaming data received via COM.
        /// </summary>
        /// <param name="v_abyResponse">Array containing the bytes to process.</param>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // Binary bytes are handled only while the acceleration streaming command is marked as
            // sent. Otherwise the whole buffer is dropped and e_CurrentState and V_iByteCount keep
            // whatever values they had, so decoding later picks up where it stopped.
            if (S_BMA190GetACCXYZ.b_CommandSent)
            {
                // Bytes are consumed one at a time, and the state persists in fields between
                // calls. A 12-byte frame (header, axis byte, six data bytes, four status bytes)
                // may therefore arrive across any number of buffers. An empty array does nothing.
                for (int Byte = 0; Byte < v_abyResponse.Length; Byte++)
                {
                    switch (e_CurrentState)
                    {
                        // Hunting for the header: every byte other than 12 is discarded.
                        case te_StateMachine.E_LookForTarget:
                            if (v_abyResponse[Byte] == (Byte)te_StateMachine.E_LookForTarget)
                            {
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                // Cleared here, but it is the axis byte that sets the count to 1
                                // before any payload byte is read.
                                V_iByteCount = 0;
                            }
                            break;
                        // Only a 7 straight after the header is accepted. Any other byte sends the
                        // parser back to hunting, and that byte is consumed rather than tested as
                        // a new header. With 12, 12, 7, the second 12 fails the axis test, the 7
                        // then fails the header test, and the frame is lost.
                        case te_StateMachine.E_LookForAxis:
                            if ((Byte)te_StateMachine.E_LookForAxis == v_abyResponse[Byte])
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                // Starting at 1 makes the first payload byte land on case 1 of the
                                // switch below. V_iByteCount is incremented after each data byte,
                                // not after header or axis bytes.
                                V_iByteCount = 1;
                            }
                            else
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                        case te_StateMachine.E_LookForData:
                            // Payload layout by V_iByteCount: bytes 1 and 2 are X, 3 and 4 are Y,
                            // 5 and 6 are Z, each high byte first, then 7 to 10 are four status
                            // bytes. Every byte value is accepted here and nothing checks a
                            // checksum or length, so a frame is complete after exactly ten payload
                            // bytes.
                            switch (V_iByteCount)
                            {
                                case 1:
                                    // The high byte goes into bits 8 to 15, and the low byte is
                                    // ORed in on the next byte. A high byte of 0xFF gives 0xFF00,
                                    // which as Int16 is -256.
                                    V_sAccX = (Int16)(((UInt16)v_abyResponse[Byte]) << 8);
                                    break;
                                case 2:
                                    // The OR adds the low byte. Shifting left two, casting to
                                    // Int16, then shifting right two keeps the low 14 bits and
                                    // copies bit 13 into the top two bits as the sign. Worked:
                                    // 0x3FFF becomes -4 after the left shift and -1 after the
                                    // right shift; 0x1000 stays 4096; 0x2000 becomes -8192. The
                                    // top two bits of the high byte are discarded.
                                    V_sAccX = (Int16)((Int16)((Int16)(V_sAccX | v_abyResponse[Byte]) << 2) >> 2);
                                    break;
                                case 3:
                                    V_sAccY = (Int16)(((UInt16)v_abyResponse[Byte]) << 8);
                                    break;
                                case 4:
                                    // Y and Z use the same 14-bit sign extension as X, so the same
                                    // input bytes give the same value on every axis.
                                    V_sAccY = (Int16)((Int16)((Int16)(V_sAccY | v_abyResponse[Byte]) << 2) >> 2);
                                    break;
                                case 5:
                                    V_sAccZ = (Int16)(((UInt16)v_abyResponse[Byte]) << 8);
                                    break;
                                case 6:
                                    V_sAccZ = (Int16)((Int16)((Int16)(V_sAccZ | v_abyResponse[Byte]) << 2) >> 2);
                                    break;
                                case 7:
                                    // Status bytes are stored as received, one per payload byte,
                                    // and held in fields until byte 10 completes the frame.
                                    V_byIntStatus1 = (Byte)v_abyResponse[Byte];
                                    break;
                                case 8:
                                    V_byIntStatus2 = (Byte)v_abyResponse[Byte];
                                    break;
                                case 9:
                                    V_byIntStatus3 = (Byte)v_abyResponse[Byte];
                                    break;
                                case 10:
                                    V_byIntStatus4 = (Byte)v_abyResponse[Byte];
                                    // Only the tenth payload byte produces a sample. A frame
                                    // abandoned part-way leaves partly updated axis fields behind,
                                    // but every one of them is rewritten by bytes 1 to 9 of the
                                    // next frame before it is read here.
                                    ts_BMA190Sample InstantSample = new ts_BMA190Sample();
                                    InstantSample.v_ACCX_S16r = V_sAccX;
                                    InstantSample.v_ACCY_S16r = V_sAccY;
                                    InstantSample.v_ACCZ_S16r = V_sAccZ;
                                    InstantSample.v_IntStatus1_u8r = V_byIntStatus1;
                                    InstantSample.v_IntStatus2_u8r = V_byIntStatus2;
                                    InstantSample.v_IntStatus3_u8r = V_byIntStatus3;
                                    InstantSample.v_IntStatus4_u8r = V_byIntStatus4;
                                    // The sample goes into the ring buffer before the extremes are
                                    // updated, so the buffered stream gets every frame, including
                                    // the one that restarts the window.
                                    objRingBuffer.M_WriteOneSample(InstantSample);
                                    // This is to Fix the Graph not
                                    // starting the continous plot
                                    object BMA190HigherTimePerDivProtectLock;
                                    // When the counter reads zero, this frame's values become both
                                    // maximum and minimum on every axis, starting a new window.
                                    // The shared snapshot is not written on this path, so it is
                                    // left as it was until the next frame arrives.
                                    if (CountUsedForHigherTimePerDiv == 0)
                                    {
                                        v_sXAxis_Max_HTD = InstantSample.v_ACCX_S16r;
                                        v_sXAxis_Min_HTD = v_sXAxis_Max_HTD;
                                        v_sYAxis_Max_HTD = InstantSample.v_ACCY_S16r;
                                        v_sYAxis_Min_HTD = v_sYAxis_Max_HTD;
                                        v_sZAxis_Max_HTD = InstantSample.v_ACCZ_S16r;
                                        v_sZAxis_Min_HTD = v_sZAxis_Max_HTD;
                                    }
                                    else
                                    {
                                        // else-if is enough because the maximum and minimum start
                                        // equal and only move apart, so a value above the maximum
                                        // can never also be below the minimum. Example: after
                                        // readings 10, then 25, then -3, the X maximum is 25 and
                                        // the minimum is -3.
                                        if (InstantSample.v_ACCX_S16r > v_sXAxis_Max_HTD)
                                        {
                                            v_sXAxis_Max_HTD = InstantSample.v_ACCX_S16r;
                                        }
                                        else if (InstantSample.v_ACCX_S16r < v_sXAxis_Min_HTD)
                                        {
                                            v_sXAxis_Min_HTD = InstantSample.v_ACCX_S16r;
                                        }


                                        if (InstantSample.v_ACCY_S16r > v_sYAxis_Max_HTD)
                                        {
                                            v_sYAxis_Max_HTD = InstantSample.v_ACCY_S16r;
                                        }
                                        else if (InstantSample.v_ACCY_S16r < v_sYAxis_Min_HTD)
                                        {
                                            v_sYAxis_Min_HTD = InstantSample.v_ACCY_S16r;
                                        }


                                        if (InstantSample.v_ACCZ_S16r > v_sZAxis_Max_HTD)
                                        {
                                            v_sZAxis_Max_HTD = InstantSample.v_ACCZ_S16r;
                                        }
                                        else if (InstantSample.v_ACCZ_S16r < v_sZAxis_Min_HTD)
                                        {
                                            v_sZAxis_Min_HTD = InstantSample.v_ACCZ_S16r;
                                        }

                                        // The lock is taken only for publishing, not while the
                                        // working extremes are updated. Every field of the
                                        // snapshot, including the latest four status bytes, is
                                        // written inside one Enter and Exit pair, and the finally
                                        // block pairs each Enter with exactly one Exit.
                                        System.Threading.Monitor.Enter(BMA190HigherTimePerDivProtectLock = BMA190HigherTimePerDivProtect);
                                        try
                                        {
                                            S_BMA190SampleForHigherTimePerDiv.v_sACCX_Max = v_sXAxis_Max_HTD;
                                            S_BMA190SampleForHigherTimePerDiv.v_sACCX_Min = v_sXAxis_Min_HTD;
                                            S_BMA190SampleForHigherTimePerDiv.v_sACCY_Max = v_sYAxis_Max_HTD;
                                            S_BMA190SampleForHigherTimePerDiv.v_sACCY_Min = v_sYAxis_Min_HTD;
                                            S_BMA190SampleForHigherTimePerDiv.v_sACCZ_Max = v_sZAxis_Max_HTD;
                                            S_BMA190SampleForHigherTimePerDiv.v_sACCZ_Min = v_sZAxis_Min_HTD;
                                            S_BMA190SampleForHigherTimePerDiv.v_IntStatus1_u8r = InstantSample.v_IntStatus1_u8r;
                                            S_BMA190SampleForHigherTimePerDiv.v_IntStatus2_u8r = InstantSample.v_IntStatus2_u8r;
                                            S_BMA190SampleForHigherTimePerDiv.v_IntStatus3_u8r = InstantSample.v_IntStatus3_u8r;
                                            S_BMA190SampleForHigherTimePerDiv.v_IntStatus4_u8r = InstantSample.v_IntStatus4_u8r;
                                        }
                                        finally
                                        {
                                            System.Threading.Monitor.Exit(BMA190HigherTimePerDivProtectLock);
                                        }
                                    }

                                    // The counter is incremented on every decoded frame, including
                                    // the one that seeded the window, under the same lock as the
                                    // snapshot. After the first frame of a window the count is 1
                                    // and the snapshot has not yet been written; it is first
                                    // published on the second frame.
                                    System.Threading.Monitor.Enter(BMA190HigherTimePerDivProtectLock = BMA190HigherTimePerDivProtect);
                                    try
                                    {
                                        CountUsedForHigherTimePerDiv = CountUsedForHigherTimePerDiv + 1;
                                    }
                                    finally
                                    {
                                        System.Threading.Monitor.Exit(BMA190HigherTimePerDivProtectLock);
                                    }
                                    // End This is to Fix the Graph not
                                    // starting the continous plot
                                    CProtocol.b_ConnectedStatus = true;
                                    // The connected flag set above is raised only by a fully
                                    // decoded frame, not by header or axis bytes alone. After the
                                    // reset, the next frame again needs both a header byte and an
                                    // axis byte.
                                    e_CurrentState = te_StateMachine.E_LookForTarget; // Reset the state machine for next set of data                    
                                    break;
                                // A count outside 1 to 10 abandons the frame. V_iByteCount is
                                // still incremented below, but the next accepted axis byte sets it
                                // again.
                                default:
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }
                            // After case 10 this leaves the count at 11, which has no effect
                            // because the state has already gone back to hunting.
                            V_iByteCount++;
                            break;
                        // Reached when e_CurrentState holds a value that is none of 12, 7 or 8,
                        // such as the enum's default 0. The byte that lands here is consumed
                        // without being tested as a header.
                        default:
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Process an ASCII response received via COM.
        /// </summary>
        /// <param name="v_abyResponse">String containing the response to process.</param>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            // Splitting on these five characters turns a reply such as "BOARD_VDD(3300,1)" into
            // BOARD, VDD, 3300, 1 and a trailing empty string. Empty tokens are kept, so two
            // adjacent separators shift the positions from which the parsers read values after a
            // keyword.
            char[] SplitSeparator = { '_', '(', ')', ',', ':' };
            String[] SplittedStrings = v_abyResponse.Split(SplitSeparator);
            // Index is advanced inside each branch rather than in the loop header. Every path
            // moves it forward by at least one token, so the loop always ends. A null string would
            // throw at Split before the loop starts.
            for (int Index = 0; Index < SplittedStrings.Length; )
            {
                // Contains, not equality, so a token with text around the keyword, such as a
                // leading line break left from an earlier reply, still matches. The keyword token
                // itself is then skipped.
                if (SplittedStrings[Index].Contains("BOARD"))
                {
                    Index++;
                    // Guards the read of the token after the keyword: a string that ends with the
                    // keyword stops the loop instead of indexing past the end.
                    if (Index >= SplittedStrings.Length)
                        break;
                    // A match needs both the exact "VDD" token and a pending VDD request. If
                    // either fails, Index already points at the token after BOARD, and the next
                    // pass examines it from the top.
                    if (SplittedStrings[Index] == "VDD" && s_BoardGetVDD.b_CommandSent == true)
                    {
                       Index = Index + 1;
                        try
                        {
                            // Both values are parsed in base 10. A FormatException, an
                            // OverflowException (for example a voltage above 65535) or a missing
                            // token is swallowed by the empty catch, and Index stays on the
                            // failing position; if a token is missing, that position is past the
                            // end and the loop stops. In every failure the request stays pending,
                            // though V_Vdd_short may already hold the new value when only the
                            // state byte fails.
                            V_Vdd_short = Convert.ToUInt16(SplittedStrings[Index].Trim(), 10);
                            Index = Index + 1;
                            V_VddState_byte = Convert.ToByte(SplittedStrings[Index].Trim(), 10);
                            Index = Index + 1;
                            // Clearing all three fields together marks the request answered, so a
                            // second VDD reply in the same or a later string is skipped until the
                            // flag is set again.
                            s_BoardGetVDD.b_CommandSent = false;
                            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDD.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (SplittedStrings[Index] == "VDDIO" && s_BoardGetVDDIO.b_CommandSent == true)
                    {
                        // Same sequence as the VDD branch with its own flag. VDD and VDDIO
                        // requests can be pending at the same time, and each reply clears only its
                        // own.
                        Index = Index + 1;
                        try
                        {
                            V_VddIO_short = Convert.ToUInt16(SplittedStrings[Index].Trim(), 10);
                            Index = Index + 1;
                            V_VddIOState_byte = Convert.ToByte(SplittedStrings[Index].Trim(), 10);
                            Index = Index + 1;
                            s_BoardGetVDDIO.b_CommandSent = false;
                            s_BoardGetVDDIO.V_TimeOutCounter_byte = 0;
                            s_BoardGetVDDIO.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                }
                else if(SplittedStrings[Index].Contains("BMA190"))
                {
                    Index++;
                    if (Index >= SplittedStrings.Length)
                        break;
                    // Register reads are matched on the exact token "REG" and, unlike the BOARD
                    // values, are parsed in base 16.
                    if (SplittedStrings[Index] == "REG" && S_BMA190GetREGCommand.b_CommandSent == true)
                    {
                        Index = Index + 1;
                        try
                        {
                            // The address and data are separate tokens, so "BMA190_REG(1F,A0)"
                            // gives address 31 and data 160. Index is left on the data token
                            // rather than past it. The next pass examines that token, and since it
                            // parsed as hexadecimal it contains neither keyword and is skipped.
                            BMA190RegAddress = Convert.ToByte(SplittedStrings[Index].Trim(), 16);
                            Index = Index + 1;
                            BMA190RegData = Convert.ToByte(SplittedStrings[Index].Trim(), 16);
                            // Cleared only after both bytes parse. If the data token fails,
                            // BMA190RegAddress already holds the new address while the request
                            // stays pending.
                            S_BMA190GetREGCommand.b_CommandSent = false;
                            S_BMA190GetREGCommand.V_TimeOutCounter_byte = 0;
                            S_BMA190GetREGCommand.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (SplittedStrings[Index] == "ST0" && s_BMA190GetSelfTest0.b_CommandSent == true)
                    {
                        Index = Index + 1;
                        try
                        {
                            // Self-test results are single hexadecimal bytes, so "BMA190_ST0(1)"
                            // stores 1 in ST0result. ST1 follows the same steps with its own flag
                            // and field.
                            ST0result = Convert.ToByte(SplittedStrings[Index].Trim(), 16);
                            Index = Index + 1;
                            s_BMA190GetSelfTest0.b_CommandSent = false;
                            s_BMA190GetSelfTest0.V_TimeOutCounter_byte = 0;
                            s_BMA190GetSelfTest0.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (SplittedStrings[Index] == "ST1" && s_BMA190GetSelfTest1.b_CommandSent == true)
                    {
                        Index = Index + 1;
                        try
                        {
                            ST1result = Convert.ToByte(SplittedStrings[Index].Trim(), 16);
                            Index = Index + 1;
                            s_BMA190GetSelfTest1.b_CommandSent = false;
                            s_BMA190GetSelfTest1.V_TimeOutCounter_byte = 0;
                            s_BMA190GetSelfTest1.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (SplittedStrings[Index] == "IMAGE1" && S_BMA190GetIMAGE1Command.b_CommandSent == true)
                    {
                        Index = Index + 1;
                        int i;
                        try
                        {
                            // Each image reply is one unbroken hexadecimal token, read two
                            // characters per byte: characters 0 and 1 give byte 0, 2 and 3 give
                            // byte 1, and so on up to characters 30 and 31 for byte 15. Characters
                            // beyond the 32nd are ignored.
                            for (i = 0; i < 16; i++)
                            {
                                // If the token is shorter than 32 characters, Substring throws
                                // partway and the catch keeps the request pending, but the bytes
                                // before the failure are already written into BMA190Image1. The
                                // array is not allocated here; if it is null or has fewer than 16
                                // slots, the write throws and is caught the same way.
                                BMA190Image1[i] = Convert.ToByte(SplittedStrings[Index].Substring(i * 2, 2).Trim(), 16);
                            }
                            Index = Index + 1;
                            S_BMA190GetIMAGE1Command.b_CommandSent = false;
                            S_BMA190GetIMAGE1Command.V_TimeOutCounter_byte = 0;
                            S_BMA190GetIMAGE1Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (SplittedStrings[Index] == "IMAGE2" && S_BMA190GetIMAGE2Command.b_CommandSent == true)
                    {
                        Index = Index + 1;
                        int i;
                        try
                        {
                            for (i = 0; i < 14; i++)
                            {
                                // IMAGE2 uses the same per-pair parsing for 14 bytes, so its token
                                // needs at least 28 characters.
                                BMA190Image2[i] = Convert.ToByte(SplittedStrings[Index].Substring(i * 2, 2).Trim(), 16);
                            }
                            Index = Index + 1;
                            S_BMA190GetIMAGE2Command.b_CommandSent = false;
                            S_BMA190GetIMAGE2Command.V_TimeOutCounter_byte = 0;
                            S_BMA190GetIMAGE2Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (SplittedStrings[Index] == "IMAGE3" && S_BMA190GetIMAGE3Command.b_CommandSent == true)
                    {
                        Index = Index + 1;
                        int i;
                        try
                        {
                            for (i = 0; i < 18; i++)
                            {
                                // IMAGE3 reads 18 bytes, so its token needs at least 36
                                // characters.
                                BMA190Image3[i] = Convert.ToByte(SplittedStrings[Index].Substring(i * 2, 2).Trim(), 16);
                            }
                            Index = Index + 1;
                            S_BMA190GetIMAGE3Command.b_CommandSent = false;
                            S_BMA190GetIMAGE3Command.V_TimeOutCounter_byte = 0;
                            S_BMA190GetIMAGE3Command.b_TimeOut = false;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Tokens that match neither keyword, including values left over from an
                    // earlier branch, are skipped one at a time.
                    Index++;
                }
            }
        }        

        #endregion 

        #region Timer Event Handler
        #endregion

        #region Graph Parameters
        private void AssignGraphParam()
        {
            // A fresh array is created on every call, replacing any table held before. The first
            // dimension has eight slots, for te_BMA190Bandwidth values 0 to 7 (BW10 to BW1200);
            // HP1Hz and BP, at 8 and 9, have no row. The ten time-per-division slots and three
            // parameter slots match te_TimePerDiv and te_GraphParam, and all 240 cells are
            // assigned below.
            a_dGraphParam = new double[8, 10, 3];

            // In every row, the refresh interval depends only on time per division: 100 ms for 50
            // to 500 ms per division, 200 ms for 1000 and 2000 ms, then 400, 600, 6000 and 36000
            // ms for 20 s, 1 min, 10 min and 60 min. The wait count is the refresh interval times
            // a fixed rate per bandwidth. Here the rate is 2.4 samples per millisecond, so 100 ms
            // gives 240 and 36000 ms gives 86400.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 240;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 120;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 80;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 40;

            // At 1000 and 2000 ms per division the interval doubles to 200 ms, so the wait count
            // doubles to 480 while fewer points are plotted.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 480;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 40;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 480;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 20;

            // From 20 s per division onward, every bandwidth plots 4, 2, 1 and 1 points per
            // refresh, however many samples it waits for. One plotted point therefore covers many
            // samples: here 960 samples per refresh against 4 points.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 960;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 1440;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 14400;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 86400;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW1200, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;


            // Half the BW1200 rate: 1.2 samples per millisecond, giving 120 samples per 100 ms
            // refresh and 43200 per 36000 ms.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 120;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 120;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 60;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 40;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 40;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 20;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 480;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 720;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 7200;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 43200;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW600, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;


            // BW300 uses 0.6 samples per millisecond: 60 per 100 ms refresh, up to 21600 per 36000
            // ms.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 60;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 60;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 60;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 60;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 60;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 60;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 60;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 30;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 40;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 20;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 360;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 3600;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 21600;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW300, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;


            // BW150 uses 0.3 samples per millisecond. For 50 to 500 ms per division, the plot
            // count equals the wait count, so each of the 30 samples in a refresh gets its own
            // point.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 30;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 30;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 30;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 30;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 30;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 30;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 30;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 30;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 60;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 30;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 60;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 20;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 180;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 1800;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 10800;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW150, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;


            // BW75 uses 0.15 samples per millisecond, or 15 per 100 ms refresh. At 2000 ms per
            // division, 30 samples are awaited and 15 plotted.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 15;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 15;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 15;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 15;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 15;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 15;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 15;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 15;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 30;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 30;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 30;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 15;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 60;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 90;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 900;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 5400;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW75, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;


            // BW40 uses 0.08 samples per millisecond, or 8 per 100 ms refresh, and plots every
            // awaited sample up to 2000 ms per division.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 8;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 8;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 8;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 8;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 8;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 8;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 8;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 8;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 16;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 16;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 16;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 16;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 32;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 48;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 480;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 2880;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW40, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;


            // BW20 uses 0.04 samples per millisecond, or 4 per 100 ms refresh, and likewise plots
            // all awaited samples up to 2000 ms per division.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 4;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 4;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 4;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 4;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 8;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 8;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 8;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 8;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 16;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 24;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 240;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 1440;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW20, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;


            // BW10 uses 0.02 samples per millisecond, only 2 samples per 100 ms refresh. At 20 s
            // per division it waits for 8 and plots 4.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 2;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_50Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 2;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_100Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 2;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_200Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_RefreshRateInMs] = 100; //10Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 2;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_500Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 4;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_1000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_RefreshRateInMs] = 200; //5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 4;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_2000Ms, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_RefreshRateInMs] = 400; //2.5Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 8;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_20Sec, (int)te_GraphParam.E_NoOfSamplesToPlot] = 4;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_RefreshRateInMs] = 600; //1.67Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 12;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_1Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 2;

            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_RefreshRateInMs] = 6000; //0.167Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 120;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_10Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

            // The longest span ends the table: 720 samples per 36000 ms refresh (36000 × 0.02),
            // with one point plotted.
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_RefreshRateInMs] = 36000; //0.027Hz
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToWaitFor] = 720;
            a_dGraphParam[(int)te_BMA190Bandwidth.BW10, (int)te_TimePerDiv.E_60Min, (int)te_GraphParam.E_NoOfSamplesToPlot] = 1;

        }
        #endregion

        #region Enumerations,variables and structure declaration
        /// <summary>
        /// Values run 0 to 9 in declared order. Members 0 to 7 index the first dimension of
        /// a_dGraphParam, and HP1Hz and BP lie beyond its eight rows.
        /// </summary>
        public enum te_BMA190Bandwidth : int
        {
            BW10,
            BW20,
            BW40,
            BW75,
            BW150,
            BW300,
            BW600,
            BW1200,
            HP1Hz,
            BP
        }

        public enum te_BMA190Modes : int
        {
            /// <summary>
            /// Values are explicit and not in declaration order: NORMAL is 0, SLEEP 2 and WAKEUP 3,
            /// and no member has the value 1.
            /// </summary>
            NORMAL = 0,
            WAKEUP = 3,
            SLEEP = 2
        }

        public enum te_BMA190WakeupPause : int
        {
            /// <summary>
            /// Four consecutive values, 0 to 3, which fit in two bits.
            /// </summary>
            WAKEUO20 = 0,
            WAKEUO80 = 1,
            WAKEUO320 = 2,
            WAKEUO2560 = 3
        }

        public enum te_BMA190CountDown : int
        {
            /// <summary>
            /// Values 0 to 3 in the same two-bit range, with RESET at 0.
            /// </summary>
            RESET = 0,
            COUNTDOWN1LSB = 1,
            COUNTDOWN2LSB = 2,
            COUNTDOWN3LSB = 3
        }

        public enum te_BMA190Range : int
        {
            /// <summary>
            /// Seven values, 0 to 6, in the same order as the first seven members of te_GRange.
            /// </summary>
            G1 = 0,
            G1_5 = 1,
            G2 = 2,
            G3 = 3,
            G4 = 4,
            G8 = 5,
            G16 = 6
        }

        public enum te_BMA190AnyMotionDuration : int
        {
            /// <summary>
            /// SAMPLE1 to SAMPLE7 map to 0 to 3, so the value is not the sample count; SAMPLE5, for
            /// instance, is 2.
            /// </summary>
            SAMPLE1 = 0,
            SAMPLE3 = 1,
            SAMPLE5 = 2,
            SAMPLE7 = 3
        }

        public struct ts_STResponse
        {
            /// <summary>
            /// Three independent flags; a default instance has all three false.
            /// </summary>
            public bool bSTResult;
            public bool bResponseRecd;
            public bool bTxSuccessful;
        }

        public struct ts_BMA190_InterruptStatus
        {
            /// <summary>
            /// The same four status bytes as ts_BMA190Sample, without the axis readings.
            /// </summary>
            public Byte v_IntStatus1_u8r;
            public Byte v_IntStatus2_u8r;
            public Byte v_IntStatus3_u8r;
            public Byte v_IntStatus4_u8r;
        }


        #endregion
    }
}
