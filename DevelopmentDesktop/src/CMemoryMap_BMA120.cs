/*
 * Reads a snapshot of the accelerometer's register image and its operating mode from the owning
 * CBMA120 window, then enables or disables the form's editing controls to match that mode.
 * MemoryMapDlgInit is the entry point and needs Owner to be a CBMA120. It issues both reads and,
 * only if both succeed, copies 26 register bytes into a CRegisterVariable_BMA120 helper and runs
 * the helper's three calls in a fixed order. It then maps the reported mode and calls
 * ConvertReg2Interpreted, followed by EnableControls or DisableControls. EnableControls also reads
 * the Cal_Manual field to choose between the manual offset controls and the calibration target
 * controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
	public partial class CMemoryMap_BMA120 : Form
	{
		/// <summary>
		/// Starts as NormalPower, and MemoryMapDlgInit overwrites it only for NORMAL, SLEEP or
		/// SUSPEND. Any other reported mode keeps the previous value, and that value then picks the
		/// control state.
		/// </summary>
		private OpMode eOpMode = OpMode.NormalPower;
		private byte ChipID;
		private byte Rev_ID;
		private byte LG_Threshold;
		private byte HG_Threshold;
		private byte LG_Hysteresis;
		private byte HG_Hysteresis;
		/// <summary>
		/// The three acceleration fields are signed bytes (range −128 to 127), unlike the unsigned
		/// byte fields around them.
		/// </summary>
		private sbyte ACCX;
		private sbyte ACCY;
		private sbyte ACCZ;
		private byte LG_Duration;
		private byte HG_Duration;
		private byte Slope_Threshold;
		private byte Slope_Duration;
		private byte TipTap_Threshold;
		private byte TipTap_Duration;
		private byte BandWidth;
		private byte Range;
		private byte CalTrigger;
		private byte SC_Filter;
		private byte Sleep_Dur;
		private byte Offset_TargetX;
		private byte Offset_TargetY;
		private byte Offset_TargetZ;
		private byte OffsetX;
		private byte OffsetY;
		private byte OffsetZ;
		private byte Orient_Blocking;
		private byte TT_sample;
		private byte Cal_Rdy;
		private byte Cut_Off;
		private byte Offset_Reset;
		private byte HP_X_enable;
		private byte HP_Y_enable;
		private byte HP_Z_enable;
		private byte SerialHighBW;
		private byte En_RCFilter;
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
		private byte En_Orient;
		private byte En_slopeX;
		private byte En_slopeY;
		private byte En_slopeZ;
		private byte En_TTX;
		private byte En_TTY;
		private byte En_TTZ;
		private byte Ex_Orient;
		private byte Slope_Filter;
		private byte TT_filter;
		private byte SPI3;
		private byte Cal_Manual;
		private byte WDT_TO_En;
		private byte WDT_TO_Sel;
		private byte Tip_en;
		/// <summary>
		/// Holds the whole struct returned by the last BMA120_ReadImage call. MemoryMapDlgInit
		/// checks its b_readstatus and copies its A_ImageRegister_U8R array.
		/// </summary>
		private CBMA120.ts_BMA120ImageRegister S_ImageRegister;
		/// <summary>
		/// Holds the last BMA120ReadOpmode result. MemoryMapDlgInit uses both its read status and
		/// BMA120SelectedOpmode.
		/// </summary>
		private CBMA120.ts_OpmodeResponse S_OpmodeResponse;
		/// <summary>
		/// Durations as doubles, so fractional milliseconds can be held, unlike the integer mg
		/// fields below.
		/// </summary>
		private double dLGDurationInMs;
		private double dHGDurationInMs;
		/// <summary>
		/// Public, so code outside the form can read or set it directly. It starts false.
		/// </summary>
		public bool bRCFilterEnable = false;
		/// <summary>
		/// Starting values in effect before anything else assigns them. The conversion results
		/// below all start at zero.
		/// </summary>
		private byte byGRange = 2;
		private int iActualBW = 1000;
		private double dSamplingRateInMs = 0;
		private int iLGThresholdInMg = 0;
		private int iLGHysteresisInMg = 0;
		private int iHGThresholdInMg = 0;
		private int iHGHysteresisInMg = 0;
		private int iSlopeThresholdInMg = 0;
		private int iTipTapThresholdInMg = 0;
		/// <summary>
		/// Initial texts in effect before any register value has been interpreted, for example "±2
		/// g" for the range and "Auto" for the bandwidth.
		/// </summary>
		private string V_strBandwidth = "Auto";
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
		/// Created once with the form and reused by every MemoryMapDlgInit call, so each successful
		/// call feeds new bytes into the same object rather than a fresh one.
		/// </summary>
		CRegisterVariable_BMA120 MemoryVariable = new CRegisterVariable_BMA120();

		/// <summary>
		/// The three public enum fields can be assigned from outside the form. Nothing in the
		/// methods shown here reads them.
		/// </summary>
		public CBMA120.te_BMA120Interface e_SensorInterface;

		public CBMA120.te_BMA120Bandwidth e_Bandwidth_sxr;

		public CBMA120.te_BMA120SCFilter eSCfilter;

		/// <summary>
		/// Starts false and is not changed by the methods shown here.
		/// </summary>
		private bool bManuallyChanged = false;

		/// <summary>
		/// The control fields from here on receive no instances in this file's methods. Every
		/// Enabled assignment below therefore relies on InitializeComponent having created them.
		/// </summary>
		private Label lblr05h;
		private Label lblr19h;
		private Label lblr18h;
		private Label lblr17h;
		private Label lblr16h;
		private Label lblr15h;
		private Label lblr14h;
		private Label lblr13h;
		private Label lblr12h;
		private Label lblr11h;
		private Label lblr10h;
		private Label lblr0Fh;
		private Label lblr0Eh;
		private Label lblr0Dh;
		private Button btnReadImage;
		private Button btnWriteImage;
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
		private Label lblSleepduration;
		private BST_NumericUpDown nSleepDuration;
		private Label lblBandwidth;
		private BST_NumericUpDown nBandwidth;
		private CheckBox chkEnChannelX;
		private CheckBox chkSerialHighBW;
		private CheckBox chkCalRdy;
		private CheckBox chkRCFiltEn;
		private CheckBox chkEnChannelY;
		private CheckBox chkEnChannelZ;
		private GroupBox gbOffsetSettings;
		private HexNumericUpDown nReg06h;
		private HexNumericUpDown nReg07h;
		private HexNumericUpDown nReg08h;
		private Label lblr06h;
		private Label lblr07h;
		private Label lblr08h;
		private Label lblr0Ah;
		private Label lblr0Ch;
		private Label lblr0Bh;
		private HexNumericUpDown nReg09h;
		private Label lblr09h;
		private CheckBox chkSBistSign;
		private BST_NumericUpDown nOffsetTargetX;
		private BST_NumericUpDown nOffsetTargetY;
		private BST_NumericUpDown nOffsetTargetZ;
		private Label lblOffsetTargetY;
		private Label lblOffsetTargetZ;
		private BST_NumericUpDown nRange;
		private Label lblrange;
		private CheckBox chkCutOff;
		private CheckBox chkSleepEn;
		private Label lblOffsetTargetX;
		private CheckBox chkSPI3;
		private GroupBox gbSensorSettings;
		private Label lblOffsetZ;
		private BST_NumericUpDown nOffsetZ;
		private Label lblOffsetY;
		private BST_NumericUpDown nOffsetY;
		private Label lblOffsetX;
		private BST_NumericUpDown nOffsetX;
		private Label lblCalTrigger;
		private BST_NumericUpDown nCalTrigger;
		private GroupBox gbInterruptSettings;
		private GroupBox gbLGSettings;
		private Label lblLGHysteresis;
		private BST_NumericUpDown nLGHysteresis;
		private Label lblLGDuration;
		private CheckBox chkEnLow;
		private BST_NumericUpDown nLGDuration;
		private Label lblLGThreshold;
		private BST_NumericUpDown nLGThreshold;
		private GroupBox gbOrientationSettings;
		private BST_NumericUpDown nOrientBlocking;
		private Label lblOrientBlocking;
		private CheckBox chkOrientEx;
		private CheckBox chkEnOrient;
		private GroupBox gbHGSettings;
		private CheckBox chkEnHighY;
		private CheckBox chkEnHighX;
		private CheckBox chkEnHighZ;
		private Label lblHGHysteresis;
		private BST_NumericUpDown nHGHysteresis;
		private Label lblHGDuration;
		private BST_NumericUpDown nHGDuration;
		private Label lblHGThreshold;
		private BST_NumericUpDown nHGThreshold;
		private GroupBox gbSlopeSettings;
		private CheckBox chkEnSlopeX;
		private CheckBox chkEnSlopeY;
		private CheckBox chkEnSlopeZ;
		private Label lblSlopeDur;
		private BST_NumericUpDown nSlopeDur;
		private Label lblSlopeThr;
		private BST_NumericUpDown nSlopethr;
		private CheckBox chkSlopeFilt;
		private GroupBox pTapSensingSettings;
		private CheckBox chkTTFilt;
		private CheckBox chkEnTTZ;
		private CheckBox chkEnTTY;
		private CheckBox chkEnTTX;
		private Label lblTapSensingSamples;
		private BST_NumericUpDown nTapSensingSamples;
		private Label lblTapSensingDur;
		private BST_NumericUpDown nTapSensingThr;
		private BST_NumericUpDown nTapSensingDur;
		private Label lblTapSensingThr;
		private GroupBox gbAccelerationData;
		private Label lblRevisionID;
		private Label lblChipID;
		private TextBox txtRevID;
		private TextBox txtChipID;
		private TextBox txtAccZ;
		private Label lblAccZ;
		private TextBox txtAccY;
		private TextBox txtAccX;
		private Label lblAccY;
		private Label lblAccX;
		private GroupBox gbResetIntLatch;
		private Label lblLatchDuration;
		private BST_NumericUpDown nLatchDur;
		private ToolTip ttMemoryMapBMA120;
		private Label lblSCFilter;
		private BST_NumericUpDown nSCFilter;
		private CheckBox chkEnData;
		private CheckBox chkResetInt;
		private TextBox txtBandwidth_Hz;
		private GroupBox gbHighPassSettings;
		private CheckBox chkHpZEn;
		private CheckBox chkHpYEn;
		private CheckBox chkOffsetReset;
		private CheckBox chkHpXEn;
		private CheckBox chkCalManual;
		private TextBox txtSleepDuration_Ms;
		private TextBox txtSCFilter_Hz;
		private TextBox txtRange_g;
		private CheckBox chkWDT_To_En;
		private CheckBox chkWDT_To_Sel;
		private TextBox txtCalTrigger_Axis;
		private TextBox txtLGDuration_Ms;
		private TextBox txtLGHysteresis_Mg;
		private TextBox txtLGThreshold_Mg;
		private TextBox txtHGDuration_Ms;
		private TextBox txtHGHysteresis_Mg;
		private TextBox txtHGThreshold_Mg;
		private TextBox txtOrientationBlocking;
		private TextBox txtSlopeDur_Intr;
		private TextBox txtSlopeThr_Mg;
		private TextBox txtTapSensingThr_Mg;
		private TextBox txtTapSensingDur_Ms;
		private TextBox txtTapSensingSamples;
		private TextBox txtLatchDur_Intr;
		private CheckBox chkTipEn;
		/// <summary>
		/// Component container for the form; it stays null unless the designer code creates one.
		/// </summary>
		private IContainer components = null;

		public CMemoryMap_BMA120()
		{
			// Must run before MemoryMapDlgInit, EnableControls or DisableControls, because those
			// methods dereference the control fields that this call sets up.
			InitializeComponent();
		}

		/// <summary>
		/// Returns true only when both the image read and the mode read succeed; in that case it
		/// has also refreshed the helper, eOpMode and the control states. On failure it returns
		/// false and leaves eOpMode and the controls as they were, although both read structs have
		/// already been overwritten.
		/// </summary>
		public bool MemoryMapDlgInit()
		{
			// Defaults to false, so any path that does not reach the success branch reports
			// failure.
			bool result = false;

			// 0x1a is 26 bytes, covering register offsets 0x00 through 0x19; 0x19 is the highest
			// register with a label on the form (lblr19h).
			byte[] A_ImageRegister_U8R = new byte[0x1a];
			// The cast goes through object, so an Owner that is not a CBMA120 throws
			// InvalidCastException. A null Owner casts to null and throws NullReferenceException
			// on the call.
			S_ImageRegister = ((CBMA120)(object)Owner).BMA120_ReadImage();
			// Both reads are issued before either status is checked, so the mode read happens even
			// when the image read has already failed.
			S_OpmodeResponse = ((CBMA120)(object)Owner).BMA120ReadOpmode();
			// A failure of either read skips everything below, and neither the helper nor the
			// controls are touched.
			if ((!S_ImageRegister.b_readstatus) || (!S_OpmodeResponse.b_readstatus))
			{
				result = false;
			}
			else
			{
				result = true;

				// Copies exactly 26 entries, so the source array must have at least 26 elements or
				// IndexOutOfRangeException is thrown. The helper gets this local array rather than
				// the struct's own array.
				for (int index = 0; index < 0x1a; index++)
				{
					A_ImageRegister_U8R[index] = S_ImageRegister.A_ImageRegister_U8R[index];
				}
				// The three helper calls run in this order on the fresh bytes. Keep them together
				// and before ConvertReg2Interpreted, which runs only after the helper has been
				// updated.
				MemoryVariable.UpdateRegisterVariable(A_ImageRegister_U8R);
				MemoryVariable.SetRegisterToTemp();
				MemoryVariable.ExtractBits();

				// Identify actual operational mode from the mode control bits
				if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.NORMAL)
				{
					// Normal mode is one of the two modes that leave the controls editable (see
					// the branch below).
					eOpMode = OpMode.NormalPower;
				}
				else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.SLEEP)
				{
					eOpMode = OpMode.Sleep;
				}
				else if (S_OpmodeResponse.BMA120SelectedOpmode == CBMA120.te_BMA120Modes.SUSPEND)
				{
					// Suspend is the only mapped mode that locks the controls.
					eOpMode = OpMode.Suspend;
				}
				// Runs after eOpMode is set and before the enable or disable step. EnableControls
				// reads Cal_Manual, so any change this call makes to Cal_Manual takes effect in
				// the same pass.
				ConvertReg2Interpreted();

				// Set control enable/disable
				if (eOpMode == OpMode.NormalPower || eOpMode == OpMode.Sleep)
				{
					EnableControls();
				}
				else if (eOpMode == OpMode.Suspend)
				{
					DisableControls();
				}
			}
			// False if either read failed; true once the image has been loaded and the controls
			// updated.
			return result;
		}

		/// <summary>
		/// Turns off the setting spinners, checkboxes, their labels and the unit text boxes as a
		/// group. The register spinners for 0Bh, 0Ch, 18h and 19h, the acceleration, chip and
		/// revision text boxes, and chkCalRdy, chkSPI3 and chkSleepEn are not assigned here and
		/// keep whatever state they had.
		/// </summary>
		private void DisableControls()
		{
			this.nBandwidth.Enabled = false;
			this.nRange.Enabled = false;
			this.nSleepDuration.Enabled = false;
			this.nSCFilter.Enabled = false;
			this.chkEnChannelX.Enabled = false;
			this.chkEnChannelY.Enabled = false;
			this.chkEnChannelZ.Enabled = false;
			this.chkSerialHighBW.Enabled = false;
			this.chkRCFiltEn.Enabled = false;
			this.chkCutOff.Enabled = false;
			this.chkSBistSign.Enabled = false;
			this.chkWDT_To_En.Enabled = false;
			this.chkWDT_To_Sel.Enabled = false;
			// The manual offsets and the calibration targets are both disabled here without regard
			// to Cal_Manual. EnableControls, by contrast, enables only one of the two groups.
			this.nOffsetX.Enabled = false;
			this.nOffsetY.Enabled = false;
			this.nOffsetZ.Enabled = false;
			this.nOffsetTargetX.Enabled = false;
			this.nOffsetTargetY.Enabled = false;
			this.nOffsetTargetZ.Enabled = false;
			this.nCalTrigger.Enabled = false;
			this.chkCalManual.Enabled = false;
			this.chkHpXEn.Enabled = false;
			this.chkHpYEn.Enabled = false;
			this.chkHpZEn.Enabled = false;
			this.chkOffsetReset.Enabled = false;
			this.nLGThreshold.Enabled = false;
			this.nLGDuration.Enabled = false;
			this.nLGHysteresis.Enabled = false;
			this.chkEnLow.Enabled = false;
			this.nHGThreshold.Enabled = false;
			this.nHGDuration.Enabled = false;
			this.nHGHysteresis.Enabled = false;
			this.chkEnHighX.Enabled = false;
			this.chkEnHighY.Enabled = false;
			this.chkEnHighZ.Enabled = false;
			this.nOrientBlocking.Enabled = false;
			this.chkOrientEx.Enabled = false;
			this.chkEnOrient.Enabled = false;
			this.nLatchDur.Enabled = false;
			this.chkResetInt.Enabled = false;
			this.chkEnData.Enabled = false;
			this.nSlopethr.Enabled = false;
			this.nSlopeDur.Enabled = false;
			this.chkEnSlopeX.Enabled = false;
			this.chkEnSlopeY.Enabled = false;
			this.chkEnSlopeZ.Enabled = false;
			this.chkSlopeFilt.Enabled = false;
			this.nTapSensingThr.Enabled = false;
			this.nTapSensingDur.Enabled = false;
			this.nTapSensingSamples.Enabled = false;
			this.chkEnTTX.Enabled = false;
			this.chkEnTTY.Enabled = false;
			this.chkEnTTZ.Enabled = false;
			this.chkTTFilt.Enabled = false;
			this.chkTipEn.Enabled = false;
			// Disables register spinners 05h–0Ah, 0Dh–0Eh and 10h–17h, the same set that
			// EnableControls turns back on.
			this.nReg05h.Enabled = false;
			this.nReg06h.Enabled = false;
			this.nReg07h.Enabled = false;
			this.nReg08h.Enabled = false;
			this.nReg09h.Enabled = false;
			this.nReg0Ah.Enabled = false;
			this.nReg0Dh.Enabled = false;
			this.nReg0Eh.Enabled = false;
			this.nReg10h.Enabled = false;
			this.nReg11h.Enabled = false;
			this.nReg12h.Enabled = false;
			this.nReg13h.Enabled = false;
			this.nReg14h.Enabled = false;
			this.nReg15h.Enabled = false;
			this.nReg16h.Enabled = false;
			this.nReg17h.Enabled = false;
			this.lblBandwidth.Enabled = false;
			this.lblrange.Enabled = false;
			this.lblSleepduration.Enabled = false;
			this.lblSCFilter.Enabled = false;
			this.lblOffsetX.Enabled = false;
			this.lblOffsetY.Enabled = false;
			this.lblOffsetZ.Enabled = false;
			this.lblOffsetTargetX.Enabled = false;
			this.lblOffsetTargetY.Enabled = false;
			this.lblOffsetTargetZ.Enabled = false;
			this.lblCalTrigger.Enabled = false;
			this.lblLGThreshold.Enabled = false;
			this.lblLGDuration.Enabled = false;
			this.lblLGHysteresis.Enabled = false;
			this.lblHGThreshold.Enabled = false;
			this.lblHGDuration.Enabled = false;
			this.lblHGHysteresis.Enabled = false;
			this.lblOrientBlocking.Enabled = false;
			this.lblLatchDuration.Enabled = false;
			this.lblSlopeThr.Enabled = false;
			this.lblSlopeDur.Enabled = false;
			this.lblTapSensingThr.Enabled = false;
			this.lblTapSensingDur.Enabled = false;
			this.lblTapSensingSamples.Enabled = false;
			// All register labels from 05h to 19h are disabled, including 0Bh, 0Ch, 18h and 19h,
			// whose spinners are left as they are.
			this.lblr05h.Enabled = false;
			this.lblr06h.Enabled = false;
			this.lblr07h.Enabled = false;
			this.lblr08h.Enabled = false;
			this.lblr09h.Enabled = false;
			this.lblr0Ah.Enabled = false;
			this.lblr0Bh.Enabled = false;
			this.lblr0Ch.Enabled = false;
			this.lblr0Dh.Enabled = false;
			this.lblr0Eh.Enabled = false;
			this.lblr10h.Enabled = false;
			this.lblr11h.Enabled = false;
			this.lblr12h.Enabled = false;
			this.lblr13h.Enabled = false;
			this.lblr14h.Enabled = false;
			this.lblr15h.Enabled = false;
			this.lblr16h.Enabled = false;
			this.lblr17h.Enabled = false;
			this.lblr18h.Enabled = false;
			this.lblr19h.Enabled = false;
			// These text boxes show values converted into units (g, Hz, ms, mg, axis, samples)
			// next to their spinners, so they are dimmed with them.
			this.txtRange_g.Enabled = false;
			this.txtBandwidth_Hz.Enabled = false;
			this.txtSleepDuration_Ms.Enabled = false;
			this.txtSCFilter_Hz.Enabled = false;
			this.txtCalTrigger_Axis.Enabled = false;
			this.txtLGThreshold_Mg.Enabled = false;
			this.txtLGDuration_Ms.Enabled = false;
			this.txtLGHysteresis_Mg.Enabled = false;
			this.txtHGThreshold_Mg.Enabled = false;
			this.txtHGDuration_Ms.Enabled = false;
			this.txtHGHysteresis_Mg.Enabled = false;
			this.txtSlopeThr_Mg.Enabled = false;
			this.txtSlopeDur_Intr.Enabled = false;
			this.txtTapSensingThr_Mg.Enabled = false;
			this.txtTapSensingDur_Ms.Enabled = false;
			this.txtTapSensingSamples.Enabled = false;
			this.txtOrientationBlocking.Enabled = false;
			this.txtLatchDur_Intr.Enabled = false;
			// Only the labels for the acceleration and ID fields are disabled; the text boxes
			// showing those values keep their state.
			this.lblAccX.Enabled = false;
			this.lblAccY.Enabled = false;
			this.lblAccZ.Enabled = false;
			this.lblChipID.Enabled = false;
			this.lblRevisionID.Enabled = false;
		}

		/// <summary>
		/// Re-enables the same controls that DisableControls turns off, with one difference: which
		/// offset group becomes editable depends on Cal_Manual at the time of the call, so whatever
		/// sets Cal_Manual must run first.
		/// </summary>
		private void EnableControls()
		{
			this.nBandwidth.Enabled = true;
			this.nRange.Enabled = true;
			this.nSleepDuration.Enabled = true;
			this.nSCFilter.Enabled = true;
			this.chkEnChannelX.Enabled = true;
			this.chkEnChannelY.Enabled = true;
			this.chkEnChannelZ.Enabled = true;

			this.chkSerialHighBW.Enabled = true;
			this.chkRCFiltEn.Enabled = true;
			this.chkCutOff.Enabled = true;
			this.chkSBistSign.Enabled = true;

			this.chkWDT_To_En.Enabled = true;
			this.chkWDT_To_Sel.Enabled = true;

			// Enabled here first, then possibly disabled again by the Cal_Manual branch below, so
			// the branch decides their final state.
			this.nOffsetTargetX.Enabled = true;
			this.nOffsetTargetY.Enabled = true;
			this.nOffsetTargetZ.Enabled = true;
			this.nCalTrigger.Enabled = true;
			this.chkCalManual.Enabled = true;
			// A value of exactly 1 selects manual offsets: X, Y and Z offsets become editable,
			// while the targets and the trigger are locked. Any other value, 0 included, selects
			// the opposite group.
			if (Cal_Manual == 1)
			{
				this.nOffsetX.Enabled = true;
				this.nOffsetY.Enabled = true;
				this.nOffsetZ.Enabled = true;
				this.lblOffsetX.Enabled = true;
				this.lblOffsetY.Enabled = true;
				this.lblOffsetZ.Enabled = true;
				this.nOffsetTargetX.Enabled = false;
				this.nOffsetTargetY.Enabled = false;
				this.nOffsetTargetZ.Enabled = false;
				this.nCalTrigger.Enabled = false;
				this.lblOffsetTargetX.Enabled = false;
				this.lblOffsetTargetY.Enabled = false;
				this.lblOffsetTargetZ.Enabled = false;
				this.lblCalTrigger.Enabled = false;
			}
			else
			{
				// Not in manual mode: the offset spinners are locked, and the target and trigger
				// spinners plus their labels become editable.
				this.nOffsetX.Enabled = false;
				this.nOffsetY.Enabled = false;
				this.nOffsetZ.Enabled = false;
				this.lblOffsetX.Enabled = false;
				this.lblOffsetY.Enabled = false;
				this.lblOffsetZ.Enabled = false;
				this.nOffsetTargetX.Enabled = true;
				this.nOffsetTargetY.Enabled = true;
				this.nOffsetTargetZ.Enabled = true;
				this.nCalTrigger.Enabled = true;
				this.lblOffsetTargetX.Enabled = true;
				this.lblOffsetTargetY.Enabled = true;
				this.lblOffsetTargetZ.Enabled = true;
				this.lblCalTrigger.Enabled = true;
			}
			// High-pass and offset-reset checkboxes are enabled regardless of Cal_Manual.
			this.chkHpXEn.Enabled = true;
			this.chkHpYEn.Enabled = true;
			this.chkHpZEn.Enabled = true;
			this.chkOffsetReset.Enabled = true;

			// Low-g, high-g and orientation settings are enabled together, matching the group that
			// DisableControls turns off.
			this.nLGThreshold.Enabled = true;
			this.nLGDuration.Enabled = true;
			this.nLGHysteresis.Enabled = true;
			this.chkEnLow.Enabled = true;
			this.nHGThreshold.Enabled = true;
			this.nHGDuration.Enabled = true;
			this.nHGHysteresis.Enabled = true;
			this.chkEnHighX.Enabled = true;
			this.chkEnHighY.Enabled = true;
			this.chkEnHighZ.Enabled = true;
			this.nOrientBlocking.Enabled = true;
			this.chkOrientEx.Enabled = true;
			this.chkEnOrient.Enabled = true;

			// Latch, interrupt-reset and data-interrupt controls are enabled unconditionally.
			this.nLatchDur.Enabled = true;
			this.chkResetInt.Enabled = true;
			this.chkEnData.Enabled = true;

			this.nSlopethr.Enabled = true;
			this.nSlopeDur.Enabled = true;
			this.chkEnSlopeX.Enabled = true;
			this.chkEnSlopeY.Enabled = true;
			this.chkEnSlopeZ.Enabled = true;
			this.chkSlopeFilt.Enabled = true;

			// Tap-sensing controls and the tip checkbox are enabled together, as DisableControls
			// turns them off together.
			this.nTapSensingThr.Enabled = true;
			this.nTapSensingDur.Enabled = true;
			this.nTapSensingSamples.Enabled = true;
			this.chkEnTTX.Enabled = true;
			this.chkEnTTY.Enabled = true;
			this.chkEnTTZ.Enabled = true;
			this.chkTTFilt.Enabled = true;
			this.chkTipEn.Enabled = true;

			// Same register spinner set as in DisableControls (05h–0Ah, 0Dh–0Eh, 10h–17h).
			this.nReg05h.Enabled = true;
			this.nReg06h.Enabled = true;
			this.nReg07h.Enabled = true;
			this.nReg08h.Enabled = true;
			this.nReg09h.Enabled = true;
			this.nReg0Ah.Enabled = true;
			this.nReg0Dh.Enabled = true;
			this.nReg0Eh.Enabled = true;
			this.nReg10h.Enabled = true;
			this.nReg11h.Enabled = true;
			this.nReg12h.Enabled = true;
			this.nReg13h.Enabled = true;
			this.nReg14h.Enabled = true;
			this.nReg15h.Enabled = true;
			this.nReg16h.Enabled = true;
			this.nReg17h.Enabled = true;
			this.lblBandwidth.Enabled = true;
			this.lblrange.Enabled = true;
			this.lblSleepduration.Enabled = true;
			this.lblSCFilter.Enabled = true;
			// These run after the Cal_Manual branch, so the three offset-target labels and the
			// trigger label end up enabled whichever branch was taken.
			this.lblOffsetTargetX.Enabled = true;
			this.lblOffsetTargetY.Enabled = true;
			this.lblOffsetTargetZ.Enabled = true;
			this.lblCalTrigger.Enabled = true;
			this.lblLGThreshold.Enabled = true;
			this.lblLGDuration.Enabled = true;
			this.lblLGHysteresis.Enabled = true;
			this.lblHGThreshold.Enabled = true;
			this.lblHGDuration.Enabled = true;
			this.lblHGHysteresis.Enabled = true;
			this.lblOrientBlocking.Enabled = true;
			this.lblLatchDuration.Enabled = true;
			this.lblSlopeThr.Enabled = true;
			this.lblSlopeDur.Enabled = true;
			this.lblTapSensingThr.Enabled = true;
			this.lblTapSensingDur.Enabled = true;
			this.lblTapSensingSamples.Enabled = true;
			// Every register label from 05h to 19h is re-enabled, mirroring DisableControls.
			this.lblr05h.Enabled = true;
			this.lblr06h.Enabled = true;
			this.lblr07h.Enabled = true;
			this.lblr08h.Enabled = true;
			this.lblr09h.Enabled = true;
			this.lblr0Ah.Enabled = true;
			this.lblr0Bh.Enabled = true;
			this.lblr0Ch.Enabled = true;
			this.lblr0Dh.Enabled = true;
			this.lblr0Eh.Enabled = true;
			this.lblr10h.Enabled = true;
			this.lblr11h.Enabled = true;
			this.lblr12h.Enabled = true;
			this.lblr13h.Enabled = true;
			this.lblr14h.Enabled = true;
			this.lblr15h.Enabled = true;
			this.lblr16h.Enabled = true;
			this.lblr17h.Enabled = true;
			this.lblr18h.Enabled = true;
			this.lblr19h.Enabled = true;
			// Unit text boxes are re-enabled alongside their spinners.
			this.txtRange_g.Enabled = true;
			this.txtBandwidth_Hz.Enabled = true;
			this.txtSleepDuration_Ms.Enabled = true;
			this.txtSCFilter_Hz.Enabled = true;
			this.txtCalTrigger_Axis.Enabled = true;
			this.txtLGThreshold_Mg.Enabled = true;
			this.txtLGDuration_Ms.Enabled = true;
			this.txtLGHysteresis_Mg.Enabled = true;
			this.txtHGThreshold_Mg.Enabled = true;
			this.txtHGDuration_Ms.Enabled = true;
			this.txtHGHysteresis_Mg.Enabled = true;
			this.txtSlopeThr_Mg.Enabled = true;
			this.txtSlopeDur_Intr.Enabled = true;
			this.txtTapSensingThr_Mg.Enabled = true;
			this.txtTapSensingDur_Ms.Enabled = true;
			this.txtTapSensingSamples.Enabled = true;
			this.txtOrientationBlocking.Enabled = true;
			this.txtLatchDur_Intr.Enabled = true;
			// Only the acceleration and ID labels are switched back on, matching what
			// DisableControls turned off.
			this.lblAccX.Enabled = true;
			this.lblAccY.Enabled = true;
			this.lblAccZ.Enabled = true;
			this.lblChipID.Enabled = true;
			this.lblRevisionID.Enabled = true;
		}
	}
}
