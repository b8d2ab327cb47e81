using System;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Holds static settings that every form shares, so a write from any form is seen by all
    /// others.
    /// </summary>
    class Global
    {
        public static bool Value;

        // Range and Bandwidth declaration
        public static Byte TempGRangeInByte = 0;
        public static Byte TempBandwidthInByte = 0;

        // Condition Byte 
        public static Byte TempSleep = 0;
        public static Byte TempWakeup = 0;
        public static Byte TempNormal = 0;
        public static Byte TempLowPower = 0;

        public static byte ChID;

        public static byte DataRate;

        public static byte BMMmode;


        /// <summary>
        /// Chooses the mode the magnetometer returns to when it leaves suspend.
        /// </summary>
        public static byte BMMSuspendtoMode = 0;  // 0 for standbymode, 1 for Normalmode

        public static Int16 BMMXYRept; // Final Repetition

        public static Int16 BMMZRept; // Final Repetition

        public static sbyte BMMThHigh; // High Threshold

        public static sbyte BMMThLow; // Low Threshold
        public static Byte BMMIntr;   // 3 bits to config the interrupt

        public static byte BMMSensCtrl; // 5 bits to enable /disable sensor

        public static byte BMMIntrEN; // 3 bits to config the interrupt

        public static byte BMMSensCtrlLatch; // 5 bits to enable /disable sensor Latch

        public static byte BMA_222_255_CID; //BMA222/BMA255 chip ID:FB

        //CID determination
        public static byte BMC050E;  // BMC050 bottom chip ID=32,BMM chip ID=32,MSB bit=0
        public static byte BMC022E; // BMC022 bottom chip ID=22
        public static byte BMC056;// BMC056 bottom chip ID=32,BMM chip ID=32,MSB bit=1

        // Operation Mode
        // Power Mode
        public static byte BMMpowermode;

        // Suspend Mode
        public static byte BMMSuspend;


        // For user define XY Reputation setting
        public static ushort BMMXYRepetitionvalue;
        /// <summary>
        /// Keeps the last applied XY repetition value beside the value being edited.
        /// </summary>
        public static ushort PrevBMMXYRepetitionvalue;

        // For user define Z reputation setting
        public static ushort BMMZRepetitionvalue;
        /// <summary>
        /// Keeps the last applied Z repetition value beside the value being edited.
        /// </summary>
        public static ushort PrevBMMZRepetitionvalue;

        /// <summary>
        /// Static fields with no initializer start as false or zero until some form assigns them.
        /// </summary>
        public static bool bEnableIntPin;
        public static bool OverFlowInt;

        // BMM050 parameter
        public static sbyte sbFliptc2;
        public static sbyte sbFlipxgn;
        public static sbyte sbFlipygn;
        public static sbyte sbFlipxoff;
        public static sbyte sbFlipyoff;

        // Timing
        public static string TempAccMode;
        public static double TempAccBw;
        public static string TempGyroMode;
    }
}
