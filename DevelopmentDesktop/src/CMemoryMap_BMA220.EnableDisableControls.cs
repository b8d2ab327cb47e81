/*
 * Reads the sensor's register image and operating mode through the owning CBMA220 form, decodes
 * each register field into this form's fields, converts thresholds and durations into mg and ms,
 * and sets which editing controls are usable. MemoryMapDlgInit is the entry point: it copies 26
 * register bytes into MemoryVariable, runs its three preparation calls, maps the reported mode
 * onto eOpMode, then calls ConvertReg2Interpreted before EnableControls or DisableControls. That
 * order matters because EnableControls branches on Cal_Manual, which only ConvertReg2Interpreted
 * fills. The decoded fields and the static Temp_* register bytes are shared across the partial
 * class. UpdateUI copies those Temp_* bytes into the per-register numeric boxes, with
 * bManuallyChanged raised while it writes them.
 */
using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Description of CMemoryMap_BMA220.
    /// </summary>
    public partial class CMemoryMap_BMA220 : System.Windows.Forms.Form
    {
        #region Initialization
        #region variable declarations and initialization
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as NormalPower and is only overwritten when the owner reports NORMAL, SLEEP or
        /// SUSPEND. For any other reported mode it keeps the value from the previous call, and the
        /// enable/disable branch in MemoryMapDlgInit follows that old value.
        /// </summary>
        private CMemoryMap_BMA220.OpMode eOpMode = CMemoryMap_BMA220.OpMode.NormalPower;
        /// <summary>
        /// ChipID and Rev_ID hold the raw identification bytes, refreshed on each
        /// ConvertReg2Interpreted call.
        /// </summary>
        private byte ChipID = 0;
        private byte Rev_ID = 0;
        /// <summary>
        /// Raw threshold and hysteresis counts as decoded from the register fields; they are scaled
        /// to milli-g at the end of ConvertReg2Interpreted.
        /// </summary>
        private byte
        LG_Threshold = 0;
        private byte HG_Threshold = 0;
        private byte LG_Hysteresis = 0;
        private byte HG_Hysteresis = 0;
        /// <summary>
        /// Derived milli-g values, truncated to int, so any fractional milli-g part is dropped.
        /// </summary>
        private int iLGThresholdInMg = 0;
        private int iLGHysteresisInMg = 0;
        private int iHGThresholdInMg = 0;
        private int iHGHysteresisInMg = 0;
        private int iSlopeThresholdInMg = 0;
        private int iTipTapThresholdInMg = 0;
        /// <summary>
        /// Derived durations in ms, computed as a raw duration count times dSamplingRateInMs.
        /// </summary>
        private double dLGDurationInMs = 0;
        private double dHGDurationInMs = 0;
        /// <summary>
        /// Full-scale range in g, used as the multiplier in every milli-g conversion. It starts at
        /// 2 and stays 2 unless it is changed elsewhere in the class.
        /// </summary>
        private byte byGRange = 2;
        private double dActualBW = 1000;         // for 2g and 1Khz
        /// <summary>
        /// Starts at 0, so the derived durations are 0 unless this value is set before the last two
        /// lines of ConvertReg2Interpreted run.
        /// </summary>
        private double dSamplingRateInMs = 0;

        /// <summary>
        /// Initial display texts for the interpreted settings, matching the default 2 g range and
        /// 1000 Hz filter.
        /// </summary>
        private string V_strGRange = "±2 g";
        private string V_strSleepDuration = "2 ms";
        private string V_strSCFilterConfig = "1000 Hz";
        private string V_strCalTrigger = "No axis";
        private string V_strOrientBlocking = "Interrupt blocking disabled";
        private string V_strLatchDuration = "None";
        private string V_strSlopeDuration = "1 Sample";
        private string V_strTapSensingDuration = "12.5 ms";
        private string V_strTapSensingSamples = "2 Samples";

        /// <summary>
        /// One register image per dialog; it holds the raw bytes and supplies the field descriptors
        /// passed to GetParamValue.
        /// </summary>
        private CRegisterVariable_BMA220 MemoryVariable = new CRegisterVariable_BMA220();
        #endregion variable declarations and initialization

        #region constructors & destructors
        public CMemoryMap_BMA220()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        #endregion constructors & destructors

        #region Public Methods
        /// <summary>
        /// Returns false when either owner read reports failure, leaving the register image, the
        /// decoded fields and the control states untouched. Otherwise it returns true. Owner must
        /// be a CBMA220: a different owner type throws InvalidCastException, and a null owner
        /// throws NullReferenceException on the first read.
        /// </summary>
        public bool MemoryMapDlgInit()
        {
            bool retval = false;
           
            // 26 bytes are taken from A_ImageRegister_U8R; an image array shorter than that would
            // throw IndexOutOfRangeException in the copy loop.
            byte[] a_MemoryValueArray = new byte[26];

            // Both reads are issued before either status is checked, so a failed image read still
            // triggers the mode read.
            S_ImageRegister = ((CBMA220)this.Owner).BMA120_ReadImage();
            S_OpmodeResponse = ((CBMA220)this.Owner).BMA120ReadOpmode();
            if (S_ImageRegister.b_readstatus == false || S_OpmodeResponse.b_readstatus == false)
            {
                retval = false;
            }
            else
            {
                retval = true;
               

                for (int i = 0; i < 26; i++)
                {
                    a_MemoryValueArray[i] = S_ImageRegister.A_ImageRegister_U8R[i];
                }

                // These three preparation steps run before ConvertReg2Interpreted, which reads the
                // static Temp_* registers rather than this array. Keep them ahead of the
                // conversion and in this order.
                MemoryVariable.UpdateRegisterVariable(a_MemoryValueArray);
                MemoryVariable.SetRegisterToTemp();
                MemoryVariable.ExtractBits();

                #region 1.1 Application Area
                // Translates the owner's mode enum into this form's OpMode. Values other than the
                // three listed fall through with no else branch.
                if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.NORMAL)
                    eOpMode = CMemoryMap_BMA220.OpMode.NormalPower;
                else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.SLEEP)
                    eOpMode = CMemoryMap_BMA220.OpMode.Sleep;
                else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA220.te_BMA120Modes.SUSPEND)
                    eOpMode = CMemoryMap_BMA220.OpMode.Suspend;

                #endregion 1.1 Application Area

                // Must precede EnableControls, because the offset-control split there depends on
                // the Cal_Manual value decoded here.
                ConvertReg2Interpreted();

                // Normal and sleep modes leave the settings editable, while suspend greys them
                // out. Each call sets every listed control explicitly, so switching modes between
                // calls needs no reset.
                if (eOpMode == CMemoryMap_BMA220.OpMode.NormalPower || eOpMode == CMemoryMap_BMA220.OpMode.Sleep)
                {
                    EnableControls();
                }
                else if (eOpMode == CMemoryMap_BMA220.OpMode.Suspend)
                {
                    DisableControls();
                }
            }
            return retval;

        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Turns off every setting box, check box, setting label, unit text box, acceleration label
        /// and ID label listed below. The register boxes for 0Bh, 0Ch, 0Fh, 18h and 19h are not
        /// touched here, while the labels for those registers are.
        /// </summary>
        private void DisableControls()
        {
            nRange.Enabled = false;
            nSleepDuration.Enabled = false;
            nFilterConfig.Enabled = false;
            chkEnChannelX.Enabled = false;
            chkEnChannelY.Enabled = false;
            chkEnChannelZ.Enabled = false;
            chkSerialHighBW.Enabled = false;

            chkCutOff.Enabled = false;
            chkSBistSign.Enabled = false;

            chkWDT_To_En.Enabled = false;
            chkWDT_To_Sel.Enabled = false;
            nOffsetX.Enabled = false;
            nOffsetY.Enabled = false;
            nOffsetZ.Enabled = false;

            nOffsetTargetX.Enabled = false;
            nOffsetTargetY.Enabled = false;
            nOffsetTargetZ.Enabled = false;
            nCalTrigger.Enabled = false;
            chkCalManual.Enabled = false;
            chkHpXEn.Enabled = false;
            chkHpYEn.Enabled = false;
            chkHpZEn.Enabled = false;
            chkOffsetReset.Enabled = false;
            nLGThreshold.Enabled = false;
            nLGDuration.Enabled = false;
            nLGHysteresis.Enabled = false;
            chkEnLow.Enabled = false;
            nHGThreshold.Enabled = false;
            nHGDuration.Enabled = false;
            nHGHysteresis.Enabled = false;
            chkEnHighX.Enabled = false;
            chkEnHighY.Enabled = false;
            chkEnHighZ.Enabled = false;
            nOrientBlocking.Enabled = false;
            chkOrientEx.Enabled = false;

            chkEnOrient.Enabled = false;
            nLatchDur.Enabled = false;
            chkResetInt.Enabled = false;
            chkEnData.Enabled = false;
            nSlopethr.Enabled = false;
            nSlopeDur.Enabled = false;
            chkEnSlopeX.Enabled = false;
            chkEnSlopeY.Enabled = false;
            chkEnSlopeZ.Enabled = false;
            chkSlopeFilt.Enabled = false;
            nTapSensingThr.Enabled = false;
            nTapSensingDur.Enabled = false;
            nTapSensingSamples.Enabled = false;
            chkEnTTX.Enabled = false;
            chkEnTTY.Enabled = false;
            chkEnTTZ.Enabled = false;
            chkTTFilt.Enabled = false;
            chkTipEn.Enabled = false;
            nReg05h.Enabled = false;

            nReg06h.Enabled = false;
            nReg07h.Enabled = false;
            nReg08h.Enabled = false;
            nReg09h.Enabled = false;
            nReg0Ah.Enabled = false;
            nReg0Dh.Enabled = false;
            nReg0Eh.Enabled = false;

            nReg10h.Enabled = false;
            nReg11h.Enabled = false;
            nReg12h.Enabled = false;
            nReg13h.Enabled = false;
            nReg14h.Enabled = false;
            nReg15h.Enabled = false;
            nReg16h.Enabled = false;
            nReg17h.Enabled = false;
            lblrange.Enabled = false;
            lblSleepduration.Enabled = false;
            lblFilterConfig.Enabled = false;
            lblOffsetX.Enabled = false;

            lblOffsetY.Enabled = false;
            lblOffsetZ.Enabled = false;
            lblOffsetTargetX.Enabled = false;
            lblOffsetTargetY.Enabled = false;
            lblOffsetTargetZ.Enabled = false;
            lblCalTrigger.Enabled = false;
            lblLGThreshold.Enabled = false;
            lblLGDuration.Enabled = false;
            lblLGHysteresis.Enabled = false;
            lblHGThreshold.Enabled = false;
            lblHGDuration.Enabled = false;
            lblHGHysteresis.Enabled = false;
            lblOrientBlocking.Enabled = false;
            lblLatchDuration.Enabled = false;
            lblSlopeThr.Enabled = false;
            lblSlopeDur.Enabled = false;
            lblTapSensingThr.Enabled = false;
            lblTapSensingDur.Enabled = false;
            lblTapSensingSamples.Enabled = false;
            lblr05h.Enabled = false;
            lblr06h.Enabled = false;
            lblr07h.Enabled = false;
            lblr08h.Enabled = false;
            lblr09h.Enabled = false;
            lblr0Ah.Enabled = false;
            lblr0Bh.Enabled = false;
            lblr0Ch.Enabled = false;
            lblr0Dh.Enabled = false;
            lblr0Eh.Enabled = false;
            lblr10h.Enabled = false;
            lblr11h.Enabled = false;
            lblr12h.Enabled = false;
            lblr13h.Enabled = false;
            lblr14h.Enabled = false;
            lblr15h.Enabled = false;
            lblr16h.Enabled = false;
            lblr17h.Enabled = false;
            lblr18h.Enabled = false;
            lblr19h.Enabled = false;
            txtRange_g.Enabled = false;
            txtSleepDuration_Ms.Enabled = false;
            txtSCFilter_Hz.Enabled = false;
            txtCalTrigger_Axis.Enabled = false;
            txtLGThreshold_Mg.Enabled = false;
            txtLGDuration_Ms.Enabled = false;
            txtLGHysteresis_Mg.Enabled = false;
            txtHGThreshold_Mg.Enabled = false;
            txtHGDuration_Ms.Enabled = false;

            txtHGHysteresis_Mg.Enabled = false;
            txtSlopeThr_Mg.Enabled = false;
            txtSlopeDur_Intr.Enabled = false;
            txtTapSensingThr_Mg.Enabled = false;
            txtTapSensingDur_Ms.Enabled = false;
            txtTapSensingSamples.Enabled = false;
            txtOrientationBlocking.Enabled = false;
            txtLatchDur_Intr.Enabled = false;
            lblAccX.Enabled = false;
            lblAccY.Enabled = false;
            lblAccZ.Enabled = false;
            lblChipID.Enabled = false;
            lblRevisionID.Enabled = false;
        }

        /// <summary>
        /// Mirrors DisableControls, switching the same controls back on. The one exception is the
        /// offset group, where Cal_Manual decides whether the manual offsets or the automatic
        /// targets are editable.
        /// </summary>
        private void EnableControls()
        {
            nRange.Enabled = true;
            nSleepDuration.Enabled = true;
            nFilterConfig.Enabled = true;

            chkEnChannelX.Enabled = true;
            chkEnChannelY.Enabled = true;
            chkEnChannelZ.Enabled = true;
            chkSerialHighBW.Enabled = true;

            chkCutOff.Enabled = true;
            chkSBistSign.Enabled = true;

            chkWDT_To_En.Enabled = true;
            chkWDT_To_Sel.Enabled = true;

            // The target and trigger boxes are enabled here and then set again by the Cal_Manual
            // branch below, so the branch has the last word on them.
            nOffsetTargetX.Enabled = true;
            nOffsetTargetY.Enabled = true;
            nOffsetTargetZ.Enabled = true;
            nCalTrigger.Enabled = true;
            chkCalManual.Enabled = true;

            // A Cal_Manual value of exactly 1 enables the manual offset boxes and labels and
            // disables the targets and trigger. Any other decoded value, including 0, selects the
            // reverse arrangement.
            if (Cal_Manual == 1)
            {
                nOffsetX.Enabled = true;
                nOffsetY.Enabled = true;
                nOffsetZ.Enabled = true;

                lblOffsetX.Enabled = true;
                lblOffsetY.Enabled = true;
                lblOffsetZ.Enabled = true;

                nOffsetTargetX.Enabled = false;
                nOffsetTargetY.Enabled = false;
                nOffsetTargetZ.Enabled = false;
                nCalTrigger.Enabled = false;

                lblOffsetTargetX.Enabled = false;
                lblOffsetTargetY.Enabled = false;
                lblOffsetTargetZ.Enabled = false;
                lblCalTrigger.Enabled = false;
            }
            else
            {
                nOffsetX.Enabled = false;
                nOffsetY.Enabled = false;
                nOffsetZ.Enabled = false;

                lblOffsetX.Enabled = false;
                lblOffsetY.Enabled = false;
                lblOffsetZ.Enabled = false;

                nOffsetTargetX.Enabled = true;
                nOffsetTargetY.Enabled = true;
                nOffsetTargetZ.Enabled = true;
                nCalTrigger.Enabled = true;

                lblOffsetTargetX.Enabled = true;
                lblOffsetTargetY.Enabled = true;
                lblOffsetTargetZ.Enabled = true;
                lblCalTrigger.Enabled = true;
            }

            chkHpXEn.Enabled = true;
            chkHpYEn.Enabled = true;
            chkHpZEn.Enabled = true;
            chkOffsetReset.Enabled = true;

            nLGThreshold.Enabled = true;
            nLGDuration.Enabled = true;
            nLGHysteresis.Enabled = true;
            chkEnLow.Enabled = true;

            nHGThreshold.Enabled = true;
            nHGDuration.Enabled = true;
            nHGHysteresis.Enabled = true;
            chkEnHighX.Enabled = true;
            chkEnHighY.Enabled = true;
            chkEnHighZ.Enabled = true;

            nOrientBlocking.Enabled = true;
            chkOrientEx.Enabled = true;
            chkEnOrient.Enabled = true;
            nLatchDur.Enabled = true;
            chkResetInt.Enabled = true;
            chkEnData.Enabled = true;

            nSlopethr.Enabled = true;
            nSlopeDur.Enabled = true;
            chkEnSlopeX.Enabled = true;
            chkEnSlopeY.Enabled = true;
            chkEnSlopeZ.Enabled = true;
            chkSlopeFilt.Enabled = true;

            nTapSensingThr.Enabled = true;
            nTapSensingDur.Enabled = true;
            nTapSensingSamples.Enabled = true;
            chkEnTTX.Enabled = true;
            chkEnTTY.Enabled = true;
            chkEnTTZ.Enabled = true;
            chkTTFilt.Enabled = true;
            chkTipEn.Enabled = true;
            nReg05h.Enabled = true;

            nReg06h.Enabled = true;
            nReg07h.Enabled = true;
            nReg08h.Enabled = true;
            nReg09h.Enabled = true;
            nReg0Ah.Enabled = true;
            nReg0Dh.Enabled = true;
            nReg0Eh.Enabled = true;

            nReg10h.Enabled = true;
            nReg11h.Enabled = true;
            nReg12h.Enabled = true;
            nReg13h.Enabled = true;
            nReg14h.Enabled = true;
            nReg15h.Enabled = true;
            nReg16h.Enabled = true;
            nReg17h.Enabled = true;
            lblrange.Enabled = true;
            lblSleepduration.Enabled = true;
            lblFilterConfig.Enabled = true;

            lblOffsetTargetX.Enabled = true;
            lblOffsetTargetY.Enabled = true;
            lblOffsetTargetZ.Enabled = true;
            lblCalTrigger.Enabled = true;
            lblLGThreshold.Enabled = true;
            lblLGDuration.Enabled = true;
            lblLGHysteresis.Enabled = true;
            lblHGThreshold.Enabled = true;
            lblHGDuration.Enabled = true;
            lblHGHysteresis.Enabled = true;
            lblOrientBlocking.Enabled = true;
            lblLatchDuration.Enabled = true;
            lblSlopeThr.Enabled = true;
            lblSlopeDur.Enabled = true;
            lblTapSensingThr.Enabled = true;
            lblTapSensingDur.Enabled = true;
            lblTapSensingSamples.Enabled = true;
            lblr05h.Enabled = true;
            lblr06h.Enabled = true;
            lblr07h.Enabled = true;
            lblr08h.Enabled = true;
            lblr09h.Enabled = true;
            lblr0Ah.Enabled = true;
            lblr0Bh.Enabled = true;
            lblr0Ch.Enabled = true;
            lblr0Dh.Enabled = true;
            lblr0Eh.Enabled = true;
            lblr10h.Enabled = true;
            lblr11h.Enabled = true;
            lblr12h.Enabled = true;
            lblr13h.Enabled = true;
            lblr14h.Enabled = true;
            lblr15h.Enabled = true;
            lblr16h.Enabled = true;
            lblr17h.Enabled = true;
            lblr18h.Enabled = true;
            lblr19h.Enabled = true;
            txtRange_g.Enabled = true;
            txtSleepDuration_Ms.Enabled = true;
            txtSCFilter_Hz.Enabled = true;
            txtCalTrigger_Axis.Enabled = true;
            txtLGThreshold_Mg.Enabled = true;
            txtLGDuration_Ms.Enabled = true;
            txtLGHysteresis_Mg.Enabled = true;
            txtHGThreshold_Mg.Enabled = true;
            txtHGDuration_Ms.Enabled = true;

            txtHGHysteresis_Mg.Enabled = true;
            txtSlopeThr_Mg.Enabled = true;
            txtSlopeDur_Intr.Enabled = true;
            txtTapSensingThr_Mg.Enabled = true;
            txtTapSensingDur_Ms.Enabled = true;
            txtTapSensingSamples.Enabled = true;
            txtOrientationBlocking.Enabled = true;
            txtLatchDur_Intr.Enabled = true;
            lblAccX.Enabled = true;
            lblAccY.Enabled = true;
            lblAccZ.Enabled = true;
            lblChipID.Enabled = true;
            lblRevisionID.Enabled = true;
        }

        /// <summary>
        /// Extracts each setting with GetParamValue(register byte, field descriptor); several
        /// settings share one register, for example four fields come from Temp_SLOPE_REG. The raw
        /// counts are stored in this class's fields, and then the threshold, hysteresis and
        /// duration values are converted to physical units.
        /// </summary>
        public void ConvertReg2Interpreted()
        {
            ChipID = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_CHIP_ID_REG, MemoryVariable.ChipID);
            Rev_ID = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_REV_ID_REG, MemoryVariable.RevisionID);
            #region Acc
            // Acceleration fields are 6-bit two's complement values. A raw value of 32 or more has
            // bit 5 set and is turned negative by taking its complement, adding 1, masking to six
            // bits and negating. Example: raw 62 gives ~62 + 1 = -62, which masked with 0x3F is 2,
            // so the result is -2. Raw 32 maps to -32, so the range is -32 to 31.
            ACCX = (sbyte)MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ACC_X_REG, MemoryVariable.Acc_x);
            if (ACCX >= 32)
                ACCX = Convert.ToSByte(-(((~ACCX)+1) & 0x3F));
            // The Y axis uses the same sign extension as X; it relies on the field value fitting
            // in 0–63.
            ACCY = (sbyte)MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ACC_Y_REG, MemoryVariable.Acc_y);
            if (ACCY >= 32)
                ACCY = Convert.ToSByte(-(((~ACCY)+1) & 0x3F));
            // The Z axis uses the same sign extension as X and Y.
            ACCZ = (sbyte)MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ACC_Z_REG, MemoryVariable.Acc_z);
            if (ACCZ >= 32)
                ACCZ = Convert.ToSByte(-(((~ACCZ)+1) & 0x3F));
            #endregion Acc
            #region	High g & Low g
            // Hysteresis and duration for high g share one register, and the low- and high-g
            // thresholds share another. Each GetParamValue call picks out its own field by
            // descriptor.
            HG_Hysteresis = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Hysteresis);
            HG_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG, MemoryVariable.HG_Duration);
            LG_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG, MemoryVariable.LG_Threshold);
            HG_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG, MemoryVariable.HG_Threshold);
            LG_Hysteresis = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Hysteresis);
            LG_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG, MemoryVariable.LG_Duration);
            #endregion High g & Low g
            #region TapSensing
            // The tap filter, threshold and duration all come from the tip-tap register. The tap
            // sample count is read further down from the orientation-blocking register.
            TT_filter = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_TIP_TAP_REG, MemoryVariable.TT_Filter);
            TipTap_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_TIP_TAP_REG, MemoryVariable.TT_Threshold);
            TipTap_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_TIP_TAP_REG, MemoryVariable.TT_Duration);
            #endregion TapSensing
            #region Slope
            // The orientation-exclusion flag and the slope filter, threshold and duration all come
            // from the slope register.
            Ex_Orient = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.EX_Orient);
            Slope_Filter = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.Slope_filter);
            Slope_Threshold = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.Slope_Threshold);
            Slope_Duration = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLOPE_REG, MemoryVariable.Slope_Duration);
            Orient_Blocking = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG, MemoryVariable.Orient_Blocking);
            TT_sample = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG, MemoryVariable.TT_Sample);
            #endregion Slope
            #region Enables
            // The first enable register carries the data, orientation, slope-axis and tap-axis
            // enables. The second carries the interrupt reset, latch duration, low-g enable and
            // high-g axis enables.
            En_Data = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_Data);
            En_Orient = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_Orient);
            En_slopeX = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeX);
            En_slopeY = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeY);
            En_slopeZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_SlopeZ);
            En_TTX = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_TTX);
            En_TTY = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_TTY);
            En_TTZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG1, MemoryVariable.Enable_TTZ);
            Reset_Int = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Reset_Int);
            Latch_dur = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Latch_Int);
            En_Low = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_Low);
            En_high_X = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_HighX);
            En_high_Y = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_HighY);
            En_high_Z = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ENABLE_REG2, MemoryVariable.Enable_HighZ);
            // The sleep enable, sleep duration and the three axis channel enables are packed in
            // one register.
            En_Sleep = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_Sleep);
            Sleep_Dur = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Sleep_Dur);
            En_ChannelX = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChX);
            En_ChannelY = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChY);
            En_ChannelZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG, MemoryVariable.Enable_ChZ);
            #endregion Enables
            #region Bandwidth & Range
            // Range and Filter_Config are decoded here, ahead of the m_ChangeBWRangeSettings call
            // below.
            SerialHighBW = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_BANDWIDTH_REG, MemoryVariable.Serial_BWHigh);
            Filter_Config = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_BANDWIDTH_REG, MemoryVariable.Filter_Config);
            sbist_sign = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ST_G_REG, MemoryVariable.sbist_sign);
            Range = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ST_G_REG, MemoryVariable.Range);
            #endregion Bandwidth & Range
            #region Offset_Hpass
            // The calibration trigger, ready flag, offset reset and high-pass axis enables share
            // the calibration register. The offset targets, cut-off and manual-calibration flag
            // share the offset-target register.
            CalTrigger = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Cal_Trigger);
            Cal_Rdy = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Cal_Rdy);
            Offset_Reset = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.HP_reset);
            HP_X_enable = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Enable_HPX);
            HP_Y_enable = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Enable_HPY);
            HP_Z_enable = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_CAL_HP_REG, MemoryVariable.Enable_HPZ);
            Offset_TargetX = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetX);
            Offset_TargetY = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetY);
            Offset_TargetZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG, MemoryVariable.Offset_TargetZ);
            Cut_Off = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG, MemoryVariable.CutOff);
            Cal_Manual = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG, MemoryVariable.Cal_Manual);
            OffsetX = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_X_REG, MemoryVariable.OffsetX);
            OffsetY = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_Y_REG, MemoryVariable.OffsetY);
            OffsetZ = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_OFFSET_Z_REG, MemoryVariable.OffsetZ);
            #endregion Offset_Hpass
            #region Modes
            // SPI3 mode and the two watchdog bits come from one register. Tip_en is taken from the
            // orientation-blocking register like TT_sample.
            SPI3 = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SPI3_REG, MemoryVariable.SPI3);
            WDT_TO_En = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SPI3_REG, MemoryVariable.WDT_TO_En);
            WDT_TO_Sel = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_SPI3_REG, MemoryVariable.WDT_TO_Sel);
            Tip_en = MemoryVariable.GetParamValue(CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG, MemoryVariable.Tip_en);
            #endregion Modes
            // Runs after the range and filter fields are decoded and before the conversions below,
            // which read byGRange and dSamplingRateInMs.
            m_ChangeBWRangeSettings();

            // Converts a raw count to milli-g as count × range / 16 g. Example: LG_Threshold 8 at
            // byGRange 2 gives 8 × 2 / 16.0 = 1.0 g, which is 1000 mg.
            iLGThresholdInMg = (int)((LG_Threshold * byGRange / 16.0) * 1000);
            iHGThresholdInMg = (int)((HG_Threshold * byGRange / 16.0) * 1000);
            // The slope threshold uses 32 steps per range rather than 16. Example: a raw 8 at 2 g
            // gives 8 × 2 / 32.0 = 0.5 g, which is 500 mg.
            iSlopeThresholdInMg = (int)((Slope_Threshold * byGRange / 32.0) * 1000);
            iTipTapThresholdInMg = (int)((TipTap_Threshold * byGRange / 16.0) * 1000);
            iLGHysteresisInMg = (int)((LG_Hysteresis * byGRange / 16.0) * 1000);
            iHGHysteresisInMg = (int)((HG_Hysteresis * byGRange / 16.0) * 1000);
            // Durations are a raw count times the sampling period. Example: LG_Duration 5 with
            // dSamplingRateInMs 0.5 gives 2.5 ms, and a period of 0 gives 0 ms.
            dLGDurationInMs = LG_Duration * dSamplingRateInMs;
            dHGDurationInMs = HG_Duration * dSamplingRateInMs;
        }

        /// <summary>
        /// Copies the static Temp_* register bytes into the numeric boxes named after register
        /// addresses 05h to 19h, one register per box. bManuallyChanged is true throughout the
        /// writes and is cleared once the last box is set.
        /// </summary>
        public void UpdateUI()
        {
            bManuallyChanged = true;
            #region Register map
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the box's
            // Minimum–Maximum, so each box's range must cover the full byte it shows.
            nReg05h.Value = CRegisterVariable_BMA220.Temp_HIGH_HY_DUR_REG;
            nReg06h.Value = CRegisterVariable_BMA220.Temp_LOW_HIGH_TH_REG;
            nReg07h.Value = CRegisterVariable_BMA220.Temp_LOW_HY_DUR_REG;
            nReg08h.Value = CRegisterVariable_BMA220.Temp_TIP_TAP_REG;
            nReg09h.Value = CRegisterVariable_BMA220.Temp_SLOPE_REG;
            nReg0Ah.Value = CRegisterVariable_BMA220.Temp_ORIENT_BLOCK_REG;
            nReg0Bh.Value = CRegisterVariable_BMA220.Temp_STATUS_REG1;
            nReg0Ch.Value = CRegisterVariable_BMA220.Temp_STATUS_REG2;
            nReg0Dh.Value = CRegisterVariable_BMA220.Temp_ENABLE_REG1;
            nReg0Eh.Value = CRegisterVariable_BMA220.Temp_ENABLE_REG2;
            nReg0Fh.Value = CRegisterVariable_BMA220.Temp_SLEEP_CHANNEL_REG;
            nReg10h.Value = CRegisterVariable_BMA220.Temp_BANDWIDTH_REG;
            nReg11h.Value = CRegisterVariable_BMA220.Temp_ST_G_REG;
            nReg12h.Value = CRegisterVariable_BMA220.Temp_CAL_HP_REG;
            nReg13h.Value = CRegisterVariable_BMA220.Temp_OFFSET_TARGET_REG;
            nReg14h.Value = CRegisterVariable_BMA220.Temp_OFFSET_X_REG;
            nReg15h.Value = CRegisterVariable_BMA220.Temp_OFFSET_Y_REG;
            nReg16h.Value = CRegisterVariable_BMA220.Temp_OFFSET_Z_REG;
            nReg17h.Value = CRegisterVariable_BMA220.Temp_SPI3_REG;
            nReg18h.Value = CRegisterVariable_BMA220.Temp_SUSPEND_REG;
            nReg19h.Value = CRegisterVariable_BMA220.Temp_SOFTRESET;
            #endregion Register map

            bManuallyChanged = false;
        }

        #endregion Private Methods

        #endregion Initialization
    }
}
