/*
 * Declares the controls and backing fields of a Windows Forms dialog that shows a register memory
 * map. It has per-register labels with hexadecimal up-down editors, and read and write image
 * buttons. It also has grouped up-down editors, check boxes and text boxes for individual
 * settings, plus private byte fields whose names mirror those settings. Acceleration readings are
 * kept as signed bytes, while the per-setting fields are unsigned bytes rather than bools. Dispose
 * releases the form's component container before handing off to the base form.
 */
using System;
using System.Windows.Forms;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA220 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Register labels run from 05h through 19h, and each lblrXXh pairs by name with an nRegXXh
        /// editor. The declarations are not sorted by address, so find a register by name rather
        /// than by position.
        /// </summary>
        private System.Windows.Forms.Label lblr05h;
        private System.Windows.Forms.Label lblr19h;
        private System.Windows.Forms.Label lblr18h;
        private System.Windows.Forms.Label lblr17h;
        private System.Windows.Forms.Label lblr16h;
        private System.Windows.Forms.Label lblr15h;
        private System.Windows.Forms.Label lblr14h;
        private System.Windows.Forms.Label lblr13h;
        private System.Windows.Forms.Label lblr12h;
        private System.Windows.Forms.Label lblr11h;
        private System.Windows.Forms.Label lblr10h;
        private System.Windows.Forms.Label lblr0Fh;
        private System.Windows.Forms.Label lblr0Eh;
        private System.Windows.Forms.Label lblr0Dh;
        private System.Windows.Forms.Button btnReadImage;
        private System.Windows.Forms.Button btnWriteImage;
        /// <summary>
        /// One HexNumericUpDown per register from 05h to 19h. The 06h to 09h editors are declared
        /// further down, next to their labels.
        /// </summary>
        private HexNumericUpDown nReg19h;
        private HexNumericUpDown nReg18h;
        private HexNumericUpDown nReg17h;
        private HexNumericUpDown nReg16h;
        private HexNumericUpDown nReg15h;
        private HexNumericUpDown nReg14h;
        private HexNumericUpDown nReg13h;
        private HexNumericUpDown nReg05h;
        private HexNumericUpDown nReg12h;
        private HexNumericUpDown nReg11h;
        private HexNumericUpDown nReg10h;
        private HexNumericUpDown nReg0Fh;
        private HexNumericUpDown nReg0Eh;
        private HexNumericUpDown nReg0Dh;
        private HexNumericUpDown nReg0Ah;
        private HexNumericUpDown nReg0Ch;
        private HexNumericUpDown nReg0Bh;
        private System.Windows.Forms.Label lblSleepduration;
        /// <summary>
        /// BST_NumericUpDown is used for individual settings such as sleep duration, range,
        /// offsets, thresholds and durations, unlike the hexadecimal editors used for whole
        /// registers.
        /// </summary>
        private BST_NumericUpDown nSleepDuration;
        private System.Windows.Forms.CheckBox chkEnChannelX;
        private System.Windows.Forms.CheckBox chkSerialHighBW;
        private System.Windows.Forms.CheckBox chkCalRdy;
        private System.Windows.Forms.CheckBox chkEnChannelY;
        private System.Windows.Forms.CheckBox chkEnChannelZ;
        private System.Windows.Forms.GroupBox gbOffsetSettings;
        private HexNumericUpDown nReg06h;
        private HexNumericUpDown nReg07h;
        private HexNumericUpDown nReg08h;
        private System.Windows.Forms.Label lblr06h;
        private System.Windows.Forms.Label lblr07h;
        private System.Windows.Forms.Label lblr08h;
        private System.Windows.Forms.Label lblr0Ah;
        private System.Windows.Forms.Label lblr0Ch;
        private System.Windows.Forms.Label lblr0Bh;
        private HexNumericUpDown nReg09h;
        private System.Windows.Forms.Label lblr09h;
        private System.Windows.Forms.CheckBox chkSBistSign;
        private BST_NumericUpDown nOffsetTargetX;
        private BST_NumericUpDown nOffsetTargetY;
        private BST_NumericUpDown nOffsetTargetZ;
        private System.Windows.Forms.Label lblOffsetTargetY;
        private System.Windows.Forms.Label lblOffsetTargetZ;
        private BST_NumericUpDown nRange;
        private System.Windows.Forms.Label lblrange;
        private System.Windows.Forms.CheckBox chkCutOff;
        private System.Windows.Forms.CheckBox chkSleepEn;
        private System.Windows.Forms.Label lblOffsetTargetX;
        private System.Windows.Forms.CheckBox chkSPI3;
        private System.Windows.Forms.GroupBox gbSensorSettings;
        private System.Windows.Forms.Label lblOffsetZ;
        private BST_NumericUpDown nOffsetZ;
        private System.Windows.Forms.Label lblOffsetY;
        private BST_NumericUpDown nOffsetY;
        private System.Windows.Forms.Label lblOffsetX;
        private BST_NumericUpDown nOffsetX;
        private System.Windows.Forms.Label lblCalTrigger;
        private BST_NumericUpDown nCalTrigger;
        private System.Windows.Forms.GroupBox gbInterruptSettings;
        private System.Windows.Forms.GroupBox gbLGSettings;
        private System.Windows.Forms.Label lblLGHysteresis;
        private BST_NumericUpDown nLGHysteresis;
        private System.Windows.Forms.Label lblLGDuration;
        private System.Windows.Forms.CheckBox chkEnLow;
        private BST_NumericUpDown nLGDuration;
        private System.Windows.Forms.Label lblLGThreshold;
        private BST_NumericUpDown nLGThreshold;
        private System.Windows.Forms.GroupBox gbOrientationSettings;
        private BST_NumericUpDown nOrientBlocking;
        private System.Windows.Forms.Label lblOrientBlocking;
        private System.Windows.Forms.CheckBox chkOrientEx;
        private System.Windows.Forms.CheckBox chkEnOrient;
        private System.Windows.Forms.GroupBox gbHGSettings;
        private System.Windows.Forms.CheckBox chkEnHighY;
        private System.Windows.Forms.CheckBox chkEnHighX;
        private System.Windows.Forms.CheckBox chkEnHighZ;
        private System.Windows.Forms.Label lblHGHysteresis;
        private BST_NumericUpDown nHGHysteresis;
        private System.Windows.Forms.Label lblHGDuration;
        private BST_NumericUpDown nHGDuration;
        private System.Windows.Forms.Label lblHGThreshold;
        private BST_NumericUpDown nHGThreshold;
        private System.Windows.Forms.GroupBox gbSlopeSettings;
        private System.Windows.Forms.CheckBox chkEnSlopeX;
        private System.Windows.Forms.CheckBox chkEnSlopeY;
        private System.Windows.Forms.CheckBox chkEnSlopeZ;
        private System.Windows.Forms.Label lblSlopeDur;
        private BST_NumericUpDown nSlopeDur;
        private System.Windows.Forms.Label lblSlopeThr;
        private BST_NumericUpDown nSlopethr;
        private System.Windows.Forms.CheckBox chkSlopeFilt;
        /// <summary>
        /// The tap-sensing group box has a p prefix where the other group boxes use gb. Refer to it
        /// by that name as it stands.
        /// </summary>
        private System.Windows.Forms.GroupBox pTapSensingSettings;
        private System.Windows.Forms.CheckBox chkTTFilt;
        private System.Windows.Forms.CheckBox chkEnTTZ;
        private System.Windows.Forms.CheckBox chkEnTTY;
        private System.Windows.Forms.CheckBox chkEnTTX;
        private System.Windows.Forms.Label lblTapSensingSamples;
        private BST_NumericUpDown nTapSensingSamples;
        private System.Windows.Forms.Label lblTapSensingDur;
        private BST_NumericUpDown nTapSensingThr;
        private BST_NumericUpDown nTapSensingDur;
        private System.Windows.Forms.Label lblTapSensingThr;
        private System.Windows.Forms.GroupBox gbAccelerationData;
        private System.Windows.Forms.Label lblRevisionID;
        private System.Windows.Forms.Label lblChipID;
        private System.Windows.Forms.TextBox txtRevID;
        private System.Windows.Forms.TextBox txtChipID;
        private System.Windows.Forms.TextBox txtAccZ;
        private System.Windows.Forms.Label lblAccZ;
        private System.Windows.Forms.TextBox txtAccY;
        private System.Windows.Forms.TextBox txtAccX;
        private System.Windows.Forms.Label lblAccY;
        private System.Windows.Forms.Label lblAccX;
        private System.Windows.Forms.GroupBox gbResetIntLatch;
        private System.Windows.Forms.Label lblLatchDuration;
        private BST_NumericUpDown nLatchDur;
        /// <summary>
        /// The tooltip, like the CBMA220 nested types below, carries BMA120 in its name while the
        /// form carries BMA220. Use the names exactly as they stand when searching for references.
        /// </summary>
        private System.Windows.Forms.ToolTip ttMemoryMapBMA120;
        private System.Windows.Forms.Label lblFilterConfig;
        private BST_NumericUpDown nFilterConfig;

        /// <summary>
        /// Each of these holds a value of a type nested in CBMA220 and stays at that type's default
        /// until something assigns it.
        /// </summary>
        private CBMA220.ts_BMA120ImageRegister S_ImageRegister;
        private CBMA220.ts_OpmodeResponse S_OpmodeResponse;


        private System.Windows.Forms.CheckBox chkEnData;
        private System.Windows.Forms.CheckBox chkResetInt;
        private System.Windows.Forms.GroupBox gbHighPassSettings;
        private System.Windows.Forms.CheckBox chkHpZEn;
        private System.Windows.Forms.CheckBox chkHpYEn;
        private System.Windows.Forms.CheckBox chkOffsetReset;
        private System.Windows.Forms.CheckBox chkHpXEn;

        /// <summary>
        /// Public, so other classes can set or read the interface and filter configuration
        /// directly. Until assigned, each holds its enum type's zero value, which need not be a
        /// named member.
        /// </summary>
        public CBMA220.te_BMA120Interface e_SensorInterface;
        public CBMA220.te_BMA120FilterConfig eFilterConfig;
        private System.Windows.Forms.CheckBox chkCalManual;
        /// <summary>
        /// No access modifier, so this is private. Unlike the byte flags below it is a bool, and it
        /// starts out false.
        /// </summary>
        bool bManuallyChanged;
        /// <summary>
        /// Each text box is named after the setting it sits with plus a suffix. For example,
        /// txtRange_g goes with nRange and txtSleepDuration_Ms goes with nSleepDuration.
        /// </summary>
        private System.Windows.Forms.TextBox txtSleepDuration_Ms;
        private System.Windows.Forms.TextBox txtSCFilter_Hz;
        private System.Windows.Forms.TextBox txtRange_g;
        private System.Windows.Forms.CheckBox chkWDT_To_En;
        private System.Windows.Forms.CheckBox chkWDT_To_Sel;
        private System.Windows.Forms.TextBox txtCalTrigger_Axis;
        private System.Windows.Forms.TextBox txtLGDuration_Ms;
        private System.Windows.Forms.TextBox txtLGHysteresis_Mg;
        private System.Windows.Forms.TextBox txtLGThreshold_Mg;
        private System.Windows.Forms.TextBox txtHGDuration_Ms;
        private System.Windows.Forms.TextBox txtHGHysteresis_Mg;
        private System.Windows.Forms.TextBox txtHGThreshold_Mg;
        private System.Windows.Forms.TextBox txtOrientationBlocking;
        private System.Windows.Forms.TextBox txtSlopeDur_Intr;
        private System.Windows.Forms.TextBox txtSlopeThr_Mg;
        private System.Windows.Forms.TextBox txtTapSensingThr_Mg;
        private System.Windows.Forms.TextBox txtTapSensingDur_Ms;
        private System.Windows.Forms.TextBox txtTapSensingSamples;
        private System.Windows.Forms.TextBox txtLatchDur_Intr;
        private System.Windows.Forms.CheckBox chkTipEn;

        /// <summary>
        /// Signed bytes, so each acceleration field holds -128 to 127. A register byte of 0xF0 cast
        /// to sbyte becomes -16, not 240.
        /// </summary>
        private sbyte ACCX;
        private sbyte ACCY;
        private sbyte ACCZ;
        
        /// <summary>
        /// Unsigned bytes, each 0 to 255, one per setting, with names that mirror the controls
        /// (Range with nRange, CalTrigger with nCalTrigger). Arithmetic on two bytes yields an int,
        /// so storing a result back needs a cast. In an unchecked context, a cast of 256 wraps to
        /// 0.
        /// </summary>
        private byte LG_Duration;
        private byte HG_Duration;
        private byte Slope_Threshold;
        private byte Slope_Duration;
        private byte TipTap_Threshold;
        private byte TipTap_Duration;
        private byte Range;
        private byte CalTrigger;
        
        private byte Filter_Config;
        private byte Sleep_Dur;
        private byte Offset_TargetX;
        private byte Offset_TargetY;
        private byte Offset_TargetZ;
        private byte OffsetX;
        private byte OffsetY;
        private byte OffsetZ;
        private byte Orient_Blocking;
        private byte TT_sample;
        
        /// <summary>
        /// These flags are kept as bytes rather than bools, so code that tests them compares
        /// against a number instead of using true or false. They mirror chkCalRdy, chkCutOff and
        /// chkOffsetReset.
        /// </summary>
        private byte Cal_Rdy;
        private byte Cut_Off;
        private byte Offset_Reset;
        
        private byte HP_X_enable;
        private byte HP_Y_enable;
        private byte HP_Z_enable;
        
        private byte SerialHighBW;
        private byte sbist_sign;
        
        private byte En_Sleep;
        private byte En_ChannelX;
        private byte En_ChannelY;
        private byte En_ChannelZ;
        
        private byte Reset_Int;
        private byte Latch_dur;
        private byte En_Low;
        private byte En_high_X;
        private byte En_high_Y;
        private byte En_high_Z;
        private byte En_Data;
        /// <summary>
        /// Static, unlike every other field here. One value is shared by all instances of this form
        /// and is reachable as CMemoryMap_BMA220.En_Orient without an instance, so a write through
        /// any one form is seen by every other.
        /// </summary>
        public static byte En_Orient;
        private byte En_slopeX;
        private byte En_slopeY;
        private byte En_slopeZ;
        private byte En_TTX;
        private byte En_TTY;
        private byte En_TTZ;
        private byte Ex_Orient;


        //Slope Threshold filter.
        private byte Slope_Filter;
        //TipTap Threshold Filter
        private byte TT_filter;

        /// <summary>
        /// Byte mirrors of chkSPI3 and chkCalManual.
        /// </summary>
        private byte SPI3;
        private byte Cal_Manual;

        /// <summary>
        /// Byte mirrors of chkWDT_To_En, chkWDT_To_Sel and chkTipEn.
        /// </summary>
        private byte WDT_TO_En;
        private byte WDT_TO_Sel;
        private byte Tip_en;


        /// <summary>
        /// Receives true from Dispose() and false from the finalizer. Managed objects are released
        /// only in the first case, because during finalization they may already have been
        /// collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created, so
            // Dispose cannot throw on it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base Form still releases its window
            // handle, and its child controls when disposing. It comes after the components are
            // released, while the form still exists.
            base.Dispose(disposing);
        }
    }
}
