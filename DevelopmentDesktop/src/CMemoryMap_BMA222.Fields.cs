/*
 * Holds the state behind the BMA222 memory-map dialog: raw register bytes, signed axis and offset
 * values, values converted to g and milliseconds, scale factors, and text tables for selectable
 * settings. The constructor only builds the form. MemoryMapDlgInit then asks the owning CBMA222
 * for a register image. Only when that read reports success does it assign the register values
 * through RegVariable, initialise the EE temp registers and convert the data to interpreted form.
 * A failed read skips all three steps and returns false.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : Form
    {

        #region Register Variables

        /// <summary>
        /// Signed 16-bit values, so each holds -32768 to 32767. Like every field here, they start
        /// at zero and keep that value until the dialog is initialised.
        /// </summary>
        private Int16 ACCX = 0;
        private Int16 ACCY = 0;
        private Int16 ACCZ = 0;
        private Int16 OffsetX = 0;
        private Int16 OffsetY = 0;
        private Int16 OffsetZ = 0;
        /// <summary>
        /// Signed bytes holding -128 to 127. They sit beside the unsigned OffsetFiltX-style bytes
        /// further down, which hold 0 to 255.
        /// </summary>
        private SByte OffsetFilX = 0;
        private SByte OffsetFilY = 0;
        private SByte OffsetFilZ = 0;
        private SByte OffsetUnFilX = 0;
        private SByte OffsetUnFilY = 0;
        private SByte OffsetUnFilZ = 0;
        private SByte rfu0sb = 0;
        private SByte rfu1sb = 0;
        private SByte OffsetT = 0;


        //rawdata
        private byte AccX_LSB = 0;
        /// <summary>
        /// Per-axis bytes listed in the order LSB, new-data, MSB for X, Y and Z.
        /// </summary>
        private byte Acc_NewDataX = 0;
        private byte AccX_MSB = 0;
        private byte AccY_LSB = 0;
        private byte Acc_NewDataY = 0;
        private byte AccY_MSB = 0;
        private byte AccZ_LSB = 0;
        private byte Acc_NewDataZ = 0;
        private byte AccZ_MSB = 0;
        /// <summary>
        /// Temperature is the only signed byte in this raw group, with a range of -128 to 127.
        /// </summary>
        private SByte Temperature = 0;
        private byte ChipID = 0;
        private byte mlVersion = 0;
        private byte alVersion = 0;
        private byte RevisionID = 0;
        private byte FlatInt = 0;
        private byte OrientInt = 0;
        private byte StapInt = 0;
        private byte DtapInt = 0;
        private byte SlopeInt = 0;
        private byte HighInt = 0;
        private byte LowInt = 0;
        private byte DataInt = 0;
        private byte TapSign = 0;
        private byte TapFirstZ = 0;
        private byte TapFirstY = 0;
        private byte TapFirstX = 0;
        private byte SlopeSign = 0;
        private byte SlopeFirstZ = 0;
        private byte SlopeFirstY = 0;
        private byte SlopeFirstX = 0;
        private byte HighSign = 0;
        private byte HighFirstZ = 0;
        private byte HighFirstY = 0;
        private byte HighFirstX = 0;
        private byte Flat = 0;
        private byte Orient = 0;
        private byte RangeSel = 0;
        private byte Bandwidth = 0;
        private byte Suspend = 0;
        private byte LowPowerEn = 0;
        private byte SleepDur = 0;
        private byte LowNoise = 0;
        private byte UnFiltAcc = 0;
        private byte ShadowDis = 0;
        private byte SoftReset = 0;
        private byte EnFlat = 0;
        private byte EnOrient = 0;
        private byte EnSTap = 0;
        private byte EnDTap = 0;
        private byte EnSlopeZ = 0;
        private byte EnSlopeY = 0;
        private byte EnSlopeX = 0;
        private byte EnData = 0;
        private byte EnLow = 0;
        private byte EnHighZ = 0;
        private byte EnHighY = 0;
        private byte EnHighX = 0;
        private byte Int1Flat = 0;
        private byte Int1Orient = 0;
        private byte Int1STap = 0;
        private byte Int1DTap = 0;
        private byte Int1Slope = 0;
        private byte Int1High = 0;
        private byte Int1Low = 0;
        private byte Int1Data = 0;
        private byte Int2Data = 0;
        private byte Int2Flat = 0;
        private byte Int2Orient = 0;
        private byte Int2STap = 0;
        private byte Int2DTap = 0;
        private byte Int2Slope = 0;
        private byte Int2High = 0;
        private byte Int2Low = 0;
        private byte IntSrcData = 0;
        private byte IntSrcTap = 0;
        private byte IntSrcSlope = 0;
        private byte IntSrcHigh = 0;
        private byte IntSrcLow = 0;
        private byte Int2Od = 0;
        private byte Int2Lvl = 0;
        private byte Int1Od = 0;
        private byte Int1Lvl = 0;
        private byte ResetInt = 0;
        private byte LatInt = 0;
        private byte LowDur = 0;
        private byte LowTh = 0;
        private byte HighHY = 0;
        private byte LowMode = 0;
        private byte LowHY = 0;
        private byte HighDur = 0;
        private byte HighTh = 0;
        private byte SlopeDur = 0;
        private byte SlopeTh = 0;
        private byte TapQuiet = 0;
        private byte TapShock = 0;
        private byte TapDur = 0;
        private byte TapSamp = 0;
        private byte TapTh = 0;
        private byte OrientHist = 0;
        private byte OrientBlocking = 0;
        private byte OrientMode = 0;
        private byte OrientEx = 0;
        private byte ThetaBlk = 0;
        private byte ThetaFlat = 0;
        private byte FlatHoldTime = 0;
        private byte LowPowerStat = 0;
        private byte StAmp = 0;
        private byte Stn = 0;
        private byte St = 0;
        private byte UpdateImage = 0;
        private byte EEWriteN = 0;
        private byte EEProgTrig = 0;
        private byte EEW = 0;
        private byte I2CWdtEn = 0;
        private byte I2CWdtSel = 0;
        private byte Spi3 = 0;
        private byte UnlockEE = 0;
        private byte OffsetReset = 0;
        private byte CalTrigger = 0;
        private byte CalRdy = 0;
        private byte HpZEn = 0;
        private byte HpYEn = 0;
        private byte HpXEn = 0;
        private byte OffsetTargetZ = 0;
        private byte OffsetTargetY = 0;
        private byte OffsetTargetX = 0;
        private byte CutOff = 0;
        private byte OffsetFiltX = 0;
        private byte OffsetFiltY = 0;
        private byte OffsetFiltZ = 0;
        private byte OffsetUnFiltX = 0;
        private byte OffsetUnFiltY = 0;
        private byte OffsetUnFiltZ = 0;
        private byte Rfu0 = 0;
        private byte Rfu1 = 0;
        private byte Crc = 0;
        private byte I2cAddr = 0;
        private byte I2cRfu = 0;
        private byte Cmb381 = 0;
        private byte DataW = 0;
        private byte StackedAssy = 0;
        private byte DevRfu = 0;

        private byte EEwFlag = 0;
        /// <summary>
        /// TrimOffsetT is signed, unlike the surrounding trim and gain bytes, which are unsigned.
        /// </summary>
        private SByte TrimOffsetT = 0;
        private byte GainX = 0;
        private byte OffsetXLsb = 0;
        private byte OffsetXMsb = 0;
        private byte GainY = 0;
        private byte OffsetYLsb = 0;
        private byte OffsetYMsb = 0;
        private byte GainZ = 0;
        private byte OffsetZLsb = 0;
        private byte OffsetZMsb = 0;
        private byte TrimEEclkfreq = 0;
        private byte Trim1rfu = 0;
        private byte TrimVreg = 0;
        private byte Trimhv = 0;
        private byte Trim2rfu = 0;
        private byte Trimbias = 0;
        private byte Trimosc = 0;
        private byte GainT = 0;
        private byte Trimvref = 0;


        //interpreted/converted data
        private bool bManuallyChanged = false;
        /// <summary>
        /// Thresholds, durations and hysteresis in engineering units. They stay at 0.0 until the
        /// register data has been converted.
        /// </summary>
        private double dLGThresholdInG = 0.0;
        private double dHGThresholdInG = 0.0;
        private double dSlopeThresholdInG = 0.0;
        private double dTipTapThresholdInG = 0.0;

        private double dLGDurationInMs = 0.0;
        private double dHGDurationInMs = 0.0;

        private double dLGHysteresisInG = 0.0;
        private double dHGHysteresisInG = 0.0;

        /// <summary>
        /// dGRange starts at 0.0, while its display text V_strGRange starts at "±2 g". The two only
        /// agree once the conversion has set both.
        /// </summary>
        private double dStamp = 0.0;
        private double dGRange = 0.0;

        /// <summary>
        /// Fixed scale factors, each named for a threshold kind. Consecutive factors differ by
        /// powers of two: 62.5 = 8 × 7.8125, 7.8125 = 2 × 3.90625, and 15.625 = 4 × 3.90625.
        /// </summary>
        private double dtapthfact2g = 62.5;
        private double dHLthfact2g = 7.8125;
        private double dslopethfact222 = 3.90625;
        private double dslopethfact255 = 15.625;


        /// <summary>
        /// Four-entry tables rising in equal steps (0, 125, 250, 375) and roughly doubling steps
        /// (15.6, 31.2, 62.4, 125). Any index outside 0..3 throws IndexOutOfRangeException.
        /// </summary>
        private short[] V_ashtHLGhy2g = new short[4] { 0, 125, 250, 375 };
        private double[] V_adblSlopeTh2g = new double[4] { 15.6, 31.2, 62.4, 125 };
       
        /// <summary>
        /// Each default display string equals entry 0 of its matching table below. For example,
        /// "7.81 Hz" is V_astrBandwidth[0] and "Reset" is V_astrLGHGCounter[0], so an unread dialog
        /// shows the first choice of every setting.
        /// </summary>
        private string V_strBandwidth = "7.81 Hz";
        private string V_strGRange = "±2 g";
        private string V_strSleepDur = "0.5 ms";
        private string V_strStaxis = "Off";
        private string V_strFlathdtime = "0 ms";
        private string V_strWakeUpPause = "20 ms";
        private string V_strLGCounter = "Reset";
        private string V_strHGCounter = "Reset";
        private string V_strSlopeDur = "1 Period";
        private string V_strTapSensingDur = "50 ms";
        private string V_strModeConfig = "Real low noise mode";

        /// <summary>
        /// The float defaults are negative; all three axis values are equal at -1.6 and the
        /// remaining one is -4.0.
        /// </summary>
        private float V_fTCS = -4.0F;
        private float V_fTCO_X = -1.6F;
        private float V_fTCO_Y = -1.6F;
        private float V_fTCO_Z = -1.6F;

        /// <summary>
        /// Eight bandwidth labels, each about double the one before, from 7.81 Hz to 1000 Hz. Valid
        /// indexes are 0..7.
        /// </summary>
        private string[] V_astrBandwidth = new string[] { "7.81 Hz", "15.63 Hz", "31.25 Hz"
            , "62.5 Hz", "125 Hz", "250 Hz", "500 Hz", "1000 Hz" };
        /// <summary>
        /// Eleven sleep-duration labels, so valid indexes are 0..10.
        /// </summary>
        private string[] V_astrSleepDur = new string[] { "0.5 ms", "1 ms", "2 ms", "4 ms",
            "6 ms", "10 ms", "25 ms", "50 ms", "100 ms", "500 ms", "1 s" };
        /// <summary>
        /// Five entries: four ranges from ±2 g to ±16 g, plus a final "!" entry at index 4.
        /// </summary>
        private string[] V_astrGRange = new string[] { "±2 g", "±4 g", "±8 g", "±16 g", "!" };
        private string[] V_astrStaxis = new string[] { "Off", "X-axis", "Y-axis", "Z-axis" };
        private string[] V_astrFlathdtime = new string[] { "0 ms", "512 ms", "1024 ms", "2048 ms" };
        private string[] V_astrWakeUpPause = new string[] { "20 ms", "80 ms", "320 ms", "2560 ms" };
        private string[] V_astrLGHGCounter = new string[] { "Reset", "1 N_Count"
            , "2 N_Count", "3 N_Count" };
        /// <summary>
        /// Every mode-3 tap duration is half the entry at the same index in the mode 0-2 table. For
        /// example, index 1 gives 75 ms here and 37.5 ms in the mode-3 table.
        /// </summary>
        private string[] V_astrTapSensingDur_Mode012 = new string[] { "50 ms", "75 ms", "100 ms"
            , "150 ms", "250 ms", "500 ms", "750 ms", "1000 ms" };
        private string[] V_astrTapSensingDur_Mode3 = new string[] { "25 ms", "37.5 ms",
            "50 ms", "75 ms", "125 ms", "250 ms", "375 ms", "500 ms" };
        private string[] V_astrSlopeDur = new string[] { "1 Period", "2 Periods", "3 Periods", "4 Periods" };
        /// <summary>
        /// The array size of 4 is fixed in the declaration, so adding a fifth label without
        /// changing it fails at compile time.
        /// </summary>
        private string[] V_astrModeConfig = new string[4] { "Real low noise mode", "Low noise mode", "Lower power mode"
            , "Real low power mode" };

        #endregion

        #region BMA222 register variables

        /// <summary>
        /// Public flags, so code outside this form can read or set them directly.
        /// </summary>
        public bool BWIntEight222 = false;
        public bool BWIntFifteen222 = false;

        #endregion

        /// <summary>
        /// Stays null unless the form's initialisation code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent only builds the controls; no register data is read here. Owner must
        /// be set to a CBMA222 before MemoryMapDlgInit is called, or the read falls into the
        /// failure path.
        /// </summary>
        public CMemoryMap_BMA222()
        {
            InitializeComponent();
        }

        /// <summary>
        /// function for initializing, reading and updating the content of the dlg
        /// containg all registerdata.
        /// Updates the interpreted regiter flags
        /// </summary>
        /// <returns> 
        /// true on success
        /// false on errors
        /// </returns>
        public bool MemoryMapDlgInit()
        {
            // Starts at true and is cleared only when the read status is false. With a successful
            // read, success is reported even if the later assignment steps do nothing visible.
            bool bReturnCode = true;

            try
            {
                // The owner is cast through object to CBMA222, so the direct cast compiles; if the
                // owner is not a CBMA222 or is null, the exception is caught below and the
                // previously held image is marked as not read.
                s_BMA222ImageRegister = ((CBMA222)(object)this.Owner).BMA222_ReadImage();

            }

            catch
            {
                s_BMA222ImageRegister.b_readstatus = false;
            }
            // With a failed read, b_readstatus is false, so the stale image is not shown and false
            // is returned here.
            if (!s_BMA222ImageRegister.b_readstatus)
            {
                bReturnCode = false;
            }
            else
            {

                ///Assign the all register variables

                RegVariable.AssignRegisterValues(s_BMA222ImageRegister.A_ImageRegister_U8R);
                // Runs after AssignRegisterValues, so the EE temp values are initialised once the
                // image bytes are already in place.
                RegVariable.InitializeEETempRegisterValues();
               
               // Conversion comes last, after the register values and EE temp values are set. The
               // interpreted fields therefore reflect the freshly read image, not defaults or a
               // previous read.
               ConvertRegData2Interpreted();  
            }

            // The result is false for a failed or missing read, including a wrong owner type. In
            // that case none of the RegVariable or conversion steps ran, so callers should check
            // it before showing the data.
            return bReturnCode;
        }


    }
}
