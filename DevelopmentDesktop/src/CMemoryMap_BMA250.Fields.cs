/*
 * Holds the state behind the BMA250 memory-map window: a constructor that builds the form, a
 * routine that loads the register image through the owning CBMA250 window, and a large set of
 * fields. The fields mirror register bit fields, hold derived values in g and ms, and keep the
 * text lists shown for enumerated settings. MemoryMapDlgInit must run after Owner is set, because
 * it reads through that owner. On a good read it passes the image bytes to RegVariable, prepares
 * its EE temp values and then converts the raw data into interpreted values.
 */
using System;
using System.Windows.Forms;
using USBHIDDRIVER;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA250 : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no sensor access happens here, so the register image is not
        /// available until MemoryMapDlgInit is called.
        /// </summary>
        public CMemoryMap_BMA250()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Returns true only when the image read reports success; on failure RegVariable is not
        /// touched and no conversion runs, so earlier values stay in place.
        /// </summary>
        public bool MemoryMapDlgInit()
        {
            //CBMA250: Read Image Register
            bool bReturnStatus = true;
            // The cast throws InvalidCastException if Owner is another kind of form, and a null
            // Owner fails with NullReferenceException at the call, so the window must be opened
            // with a CBMA250 as owner.
            s_BMA250ImageRegister = ((CBMA250)Owner).BMA250_ReadImage();

            if (s_BMA250ImageRegister.b_readstatus == false)
            {
                bReturnStatus = false;
            }
            else
            {
                // The freshly read bytes are handed over first, so the EE temp setup and the
                // conversion only run after a successful read.
                RegVariable.AssignRegisterValues(s_BMA250ImageRegister.A_ImageRegister_U8R);
                RegVariable.InitializeEETempRegisterValues();
                ConvertRegData2Interpreted();
            }

            return (bReturnStatus);
        }

        #region Control Variables
        //Acceleration Data Registers
        short ACCX = 0;
        short ACCY = 0;
        short ACCZ = 0;
        byte rangeindex = 0;
        short OffsetX = 0;
        short OffsetY = 0;
        short OffsetZ = 0;
        /// <summary>
        /// The SByte fields hold offsets as signed values in -128..127, while the similarly named
        /// byte fields further down keep the unsigned 0..255 form.
        /// </summary>
        SByte OffsetFilX = 0;
        SByte OffsetFilY = 0;
        SByte OffsetFilZ = 0;
        SByte OffsetUnFilX = 0;
        SByte OffsetUnFilY = 0;
        SByte OffsetUnFilZ = 0;
        SByte rfu0sb = 0;
        SByte rfu1sb = 0;
        SByte OffsetT = 0;

        /// <summary>
        /// Each axis has a low byte, a high byte and a new-data flag as separate fields; ACCX, ACCY
        /// and ACCZ are short, so they can hold values wider than one byte.
        /// </summary>
        byte AccX_LSB = 0;
        byte Acc_NewDataX = 0;
        byte AccX_MSB = 0;
        byte AccY_LSB = 0;
        byte Acc_NewDataY = 0;
        byte AccY_MSB = 0;
        byte AccZ_LSB = 0;
        byte Acc_NewDataZ = 0;
        byte AccZ_MSB = 0;
        /// <summary>
        /// Signed, so the value covers -128..127 rather than 0..255.
        /// </summary>
        SByte Temperature = 0;

        byte ChipID = 0;
        byte mlVersion = 0;
        byte alVersion = 0;
        byte RevisionID = 0;
        byte FlatInt = 0;
        byte OrientInt = 0;
        byte StapInt = 0;
        byte DtapInt = 0;
        byte SlopeInt = 0;
        byte HighInt = 0;
        byte LowInt = 0;
        byte DataInt = 0;
        byte TapSign = 0;
        byte TapFirstZ = 0;
        byte TapFirstY = 0;
        byte TapFirstX = 0;
        byte SlopeSign = 0;
        byte SlopeFirstZ = 0;
        byte SlopeFirstY = 0;
        byte SlopeFirstX = 0;
        byte HighSign = 0;
        byte HighFirstZ = 0;
        byte HighFirstY = 0;
        byte HighFirstX = 0;
        byte Flat = 0;
        byte Orient = 0;
        byte RangeSel = 0;
        byte Bandwidth = 0;
        byte index = 0;
        bool BwIntEight = false;
        bool BwIntFifteen = false;
        byte Suspend = 0;
        byte LowPowerEn = 0;
        byte SleepDur = 0;
        byte LowNoise = 0;
        byte UnFiltAcc = 0;
        byte ShadowDis = 0;
        byte SoftReset = 0;
        byte EnFlat = 0;
        byte EnOrient = 0;
        byte EnSTap = 0;
        byte EnDTap = 0;
        byte EnSlopeZ = 0;
        byte EnSlopeY = 0;
        byte EnSlopeX = 0;
        byte EnData = 0;
        byte EnLow = 0;
        byte EnHighZ = 0;
        byte EnHighY = 0;
        byte EnHighX = 0;
        byte Int1Flat = 0;
        byte Int1Orient = 0;
        byte Int1STap = 0;
        byte Int1DTap = 0;
        byte Int1Slope = 0;
        byte Int1High = 0;
        byte Int1Low = 0;
        byte Int1Data = 0;
        byte Int2Data = 0;
        byte Int2Flat = 0;
        byte Int2Orient = 0;
        byte Int2STap = 0;
        byte Int2DTap = 0;
        byte Int2Slope = 0;
        byte Int2High = 0;
        byte Int2Low = 0;
        byte IntSrcData = 0;
        byte IntSrcTap = 0;
        byte IntSrcSlope = 0;
        byte IntSrcHigh = 0;
        byte IntSrcLow = 0;
        byte Int2Od = 0;
        byte Int2Lvl = 0;
        byte Int1Od = 0;
        byte Int1Lvl = 0;
        byte ResetInt = 0;
        byte LatInt = 0;
        byte LowDur = 0;
        byte LowTh = 0;
        byte HighHY = 0;
        byte LowMode = 0;
        byte LowHY = 0;
        byte HighDur = 0;
        byte HighTh = 0;
        byte SlopeDur = 0;
        byte SlopeTh = 0;
        byte TapQuiet = 0;
        byte TapShock = 0;
        byte TapDur = 0;
        byte TapSamp = 0;
        byte TapTh = 0;
        byte OrientHist = 0;
        byte OrientBlocking = 0;
        byte OrientMode = 0;
        byte OrientEx = 0;
        byte ThetaBlk = 0;
        byte ThetaFlat = 0;
        byte FlatHoldTime = 0;
        byte LowPowerStat = 0;
        byte StAmp = 0;
        byte Stn = 0;
        byte St = 0;
        byte UpdateImage = 0;
        byte EEWriteN = 0;
        byte EEProgTrig = 0;
        byte EEW = 0;
        byte I2CWdtEn = 0;
        byte I2CWdtSel = 0;
        byte Spi3 = 0;
        byte UnlockEE = 0;
        byte OffsetReset = 0;
        byte CalTrigger = 0;
        byte CalRdy = 0;
        byte HpZEn = 0;
        byte HpYEn = 0;
        byte HpXEn = 0;
        byte OffsetTargetZ = 0;
        byte OffsetTargetY = 0;
        byte OffsetTargetX = 0;
        byte CutOff = 0;
        byte OffsetFiltX = 0;
        byte OffsetFiltY = 0;
        byte OffsetFiltZ = 0;
        byte OffsetUnFiltX = 0;
        byte OffsetUnFiltY = 0;
        byte OffsetUnFiltZ = 0;
        byte Rfu0 = 0;
        byte Rfu1 = 0;
        byte Crc = 0;
        byte I2cAddr = 0;
        byte I2cRfu = 0;
        byte Cmb381 = 0;
        byte DataW = 0;
        byte StackedAssy = 0;
        byte DevRfu = 0;
        byte EEwFlag = 0;
        SByte TrimOffsetT = 0; //SIGNED
        byte GainX = 0;
        byte OffsetXLsb = 0;
        byte OffsetXMsb = 0;
        byte GainY = 0;
        byte OffsetYLsb = 0;
        byte OffsetYMsb = 0;
        byte GainZ = 0;
        byte OffsetZLsb = 0;
        byte OffsetZMsb = 0;
        byte TrimEEclkfreq = 0;
        byte Trim1rfu = 0;
        byte TrimVreg = 0;
        byte Trimhv = 0;
        byte Trim2rfu = 0;
        byte Trimbias = 0;
        byte Trimosc = 0;
        byte GainT = 0;
        byte Trimvref = 0;

        bool bManuallyChanged = false;

        /// <summary>
        /// These derived values start at zero and only reflect the sensor after the interpreted
        /// values have been worked out.
        /// </summary>
        double dLGThresholdInG = 0;
        double dHGThresholdInG = 0;
        double dSlopeThresholdInG = 0;
        double dTipTapThresholdInG = 0;
        double dLGDurationInMs = 0;
        double dHGDurationInMs = 0;
        double dLGHysteresisInG = 0;
        double dHGHysteresisInG = 0;
        double dStamp = 0;
        double dGRange = 0;

        //these values are multiplied with dGRange factor = Range in g
        //in 0-255 register range, these values are not dependent on g-range.
        double dtapthfact2g = 1000.0 / 16;
        /// <summary>
        /// Evaluated at field setup: the tap factor above is 1000/16 = 62.5 and this one is 125/16
        /// = 7.8125.
        /// </summary>
        double dHLthfact2g = 125.0 / 16;
        /// <summary>
        /// 62.5/16 = 3.90625.
        /// </summary>
        double dslopethfact222 = 62.5 / 16;
        /// <summary>
        /// 250/16 = 15.625, exactly four times the factor above.
        /// </summary>
        double dslopethfact250 = 250.0 / 16;

        //these values are multiplied with dGRange factor = Range in g
        //HYST & LG Threshold = 0-3 factor (x)
        //HG Threshold = 32-255 factor (x)
        //Slope Threshold [222]= 0-255 factor (x)
        //Slope Threshold [250] = 0-63 factor (x)
        //Tip Tap Threshold = 0-31 factor (x)

        short[] V_ashtHLGhy2g = { 0, 125, 250, 375 };
        /// <summary>
        /// V_ashtHLGhy2g is 125 times its index 0..3, matching the 0-3 factor range noted above.
        /// These four slope entries roughly double each step, and 3.91 and 15.6 are the two slope
        /// factors above rounded.
        /// </summary>
        double[] V_adblSlopeTh2g = { 3.91, 7.81, 15.6, 31.3 };

        /// <summary>
        /// Each default string equals the first entry of its matching list below, so before a read
        /// the window shows the lowest setting of each item.
        /// </summary>
        string V_strBandwidth = "7.81 Hz";                                          // predefine desktop tool value once read from the sensor
        string V_strGRange = "±2 g";
        string V_strSleepDur = "0.5 ms";
        string V_strStaxis = "Off";
        string V_strFlathdtime = "0 ms";
        string V_strWakeUpPause = "20 ms";
        string V_strLGCounter = "Reset";
        string V_strHGCounter = "Reset";
        string V_strSlopeDur = "1 Period";
        /// <summary>
        /// Matches the first entry of the mode 0-2 tap list; "50 ms" also appears at index 2 of the
        /// mode 3 list.
        /// </summary>
        string V_strTapSensingDur = "50 ms";
        string V_strModeConfig = "Real low noise mode";

        float V_fTCS = -4.0f;
        float V_fTCO_X = -1.6f;
        float V_fTCO_Y = -1.6f;
        float V_fTCO_Z = -1.6f;



        /// <summary>
        /// Eight entries, so valid indices are 0..7; each one doubles the previous, e.g. index 3
        /// gives 7.8125 x 8 = 62.5 Hz.
        /// </summary>
        string[] V_astrBandwidth = {                                        // format and resulting value can be changed if needed
													   "7.81 Hz", 
													   "15.63 Hz",  
													   "31.25 Hz", 
													   "62.5 Hz",  
													   "125 Hz",   
													   "250 Hz",   
													   "500 Hz",
													   "1000 Hz"
												   };


        /// <summary>
        /// Eleven entries, so indices 0..10 are valid; index 8 gives "100 ms".
        /// </summary>
        string[] V_astrSleepDur = {
                      "0.5 ms",
                      "1 ms",
                      "2 ms",
                      "4 ms",
                      "6 ms",
                      "10 ms",
                      "25 ms",
                      "50 ms",
                      "100 ms",
                      "500 ms",
                      "1 s",
                  };

        /// <summary>
        /// The first four entries double from ±2 g up to ±16 g at index 3.
        /// </summary>
        string[] V_astrGRange = {
                  "±2 g",
                  "±4 g",
                  "±8 g",
                  "±16 g",
                  "!",
              };

        /// <summary>
        /// Index 0 is "Off" and indices 1..3 pick the X, Y and Z axis in that order.
        /// </summary>
        string[] V_astrStaxis = {
                  "Off",
                  "X-axis",
                  "Y-axis",
                  "Z-axis",
              };

        /// <summary>
        /// After index 0, each entry doubles from 512 ms, so index 3 gives 2048 ms.
        /// </summary>
        string[] V_astrFlathdtime = {
                  "0 ms",
                  "512 ms",
                  "1024 ms",
                  "2048 ms",
              };

        /// <summary>
        /// Index n rises by a factor of four per step up to index 2 (20, 80, 320 ms), then by eight
        /// to 2560 ms at index 3.
        /// </summary>
        string[] V_astrWakeUpPause = {
                  "20 ms",
                  "80 ms",
                  "320 ms",
                  "2560 ms",
              };

        /// <summary>
        /// Shared by the low-g and high-g counters, which is why both defaults above are "Reset".
        /// </summary>
        string[] V_astrLGHGCounter = {
                  "Reset",
                  "1 N_Count",
                  "2 N_Count",
                  "3 N_Count",
              };
        /// <summary>
        /// Used for modes 0, 1 and 2; eight entries, indices 0..7.
        /// </summary>
        string[] V_astrTapSensingDur_Mode012 = {
                                    "50 ms",
                                    "75 ms",
                                    "100 ms",
                                    "150 ms",
                                    "250 ms",
                                    "500 ms",
                                    "750 ms",
                                    "1000 ms",
                                };
        /// <summary>
        /// Each entry is half the mode 0-2 value at the same index, e.g. index 4 gives 125 ms here
        /// against 250 ms there.
        /// </summary>
        string[] V_astrTapSensingDur_Mode3 = {
                                    "25 ms",
                                    "37.5 ms",
                                    "50 ms",
                                    "75 ms",
                                    "125 ms",
                                    "250 ms",
                                    "375 ms",
                                    "500 ms",
                                };


        /// <summary>
        /// Index n reads as n + 1 periods, so indices run 0..3.
        /// </summary>
        string[] V_astrSlopeDur = {
                  "1 Period",
                  "2 Periods",
                  "3 Periods",
                  "4 Periods",
              };

        /// <summary>
        /// Four entries, indices 0..3, ordered from real low noise to real low power.
        /// </summary>
        string[] V_astrModeConfig = {
                  "Real low noise mode",
                  "Low noise mode",
                  "Lower power mode",
                  "Real low power mode",
              };
        #endregion

    }
}
