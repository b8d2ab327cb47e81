/*
 * Holds the state of a Windows Forms window that shows a device register map on four tab pages.
 * Those pages are a raw binary view, an interpreted view, an interrupt view and an offset view.
 * Most fields are control references named after hexadecimal register addresses. The rest are a
 * public register-variable object, two byte buffers, a register-image value and two byte-sized
 * indices. Every field here starts at its default (null, 0 or false) until some code assigns it.
 */
using System.Windows.Forms;
namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA222 : System.Windows.Forms.Form
    {
        /// <summary>
        /// A compile-time constant, so its two-character text is copied into every place that uses
        /// it rather than read from the class at run time.
        /// </summary>
        private const string BMA255ID = "22";
        #region Instance Variables
        /// <summary>
        /// The only public instance field in the declarations, so other classes can read or replace
        /// it directly; it is null until assigned.
        /// </summary>
        public cRegisterVariable_BMA222   RegVariable;
        /// <summary>
        /// An int that starts at 0 until assigned; the declarations place it beside the register
        /// variables rather than with the controls, and cmbCalTrigger on the offset page is the
        /// control whose name matches it.
        /// </summary>
        private int prevCalTrigger222;
        #endregion
        /// <summary>
        /// Two distinct byte buffers, both null until allocated; because they are separate
        /// references, changing an element of one does not change the other unless both are later
        /// set to the same array.
        /// </summary>
        private byte[] A_TempRegisterValues;
        private byte[] A_EERegisterValues;

        /// <summary>
        /// Typed by a type nested in CBMA222, so this form cannot build without that class.
        /// </summary>
        private CBMA222.ts_BMA222ImageRegister s_BMA222ImageRegister;
        /// <summary>
        /// Byte fields, so each holds only 0 to 255 and starts at 0; storing a larger int here
        /// needs an explicit cast, which keeps just the low eight bits.
        /// </summary>
        private byte BWindex;
        private byte SDurindex;

        /// <summary>
        /// Owns the page layout; tabBinaryView, tabInterpretedView, tabInterruptview and tabOffset
        /// are the four TabPage fields declared for it.
        /// </summary>
        private TabControl tabMemoryMap;
        private TabPage tabBinaryView;
        /// <summary>
        /// Three buttons on the binary page: one reads the image registers, and two write to the
        /// image and to EEPROM respectively.
        /// </summary>
        private Button btnReadImageBinary;
        private Button btnWriteImageBinary;
        private Button btnWriteEEPROMBinary;
        private Label lblImageReg;
        /// <summary>
        /// Register controls follow a naming pattern of txtXXh for a TextBox and lblXXh for a
        /// Label. Many addresses also get an nXXh HexNumericUpDown for entering a value. Addresses
        /// 00h through 0Eh get no up-down field at all, so they have no field for entering a value.
        /// </summary>
        private TextBox txt0Dh;
        private Label lbl0Dh;
        private TextBox txt0Eh;
        private Label lbl0Eh;
        private TextBox txt0Fh;
        private Label lbl0Fh;
        private TextBox txt23h;
        private Label lbl23h;
        private TextBox txt24h;
        private Label lbl24h;
        private TextBox txt25h;
        private Label lbl25h;
        private TextBox txt28h;
        private Label lbl28h;
        private TextBox txt29h;
        private Label lbl29h;
        private TextBox txt2Ah;
        private Label lbl2Ah;
        private TextBox txt2Bh;
        private Label lbl2Bh;
        private TextBox txt2Ch;
        private Label lbl2Ch;
        private TextBox txt2Eh;
        private Label lbl2Eh;
        private TextBox txt2Fh;
        private Label lbl2Fh;
        private TextBox txt21h;
        private Label lbl21h;
        private TextBox txt22h;
        private Label lbl22h;
        /// <summary>
        /// From 0Fh through 3Fh every address has an nXXh HexNumericUpDown field, although the
        /// declarations are not in address order.
        /// </summary>
        private HexNumericUpDown n0Fh;
        private HexNumericUpDown n23h;
        private HexNumericUpDown n24h;
        private HexNumericUpDown n25h;
        private HexNumericUpDown n28h;
        private HexNumericUpDown n29h;
        private HexNumericUpDown n2Ah;
        private HexNumericUpDown n2Bh;
        private HexNumericUpDown n2Ch;
        private TextBox txt26h;
        private Label lbl26h;
        private TextBox txt27h;
        private Label lbl27h;
        private HexNumericUpDown n26h;
        private HexNumericUpDown n27h;
        /// <summary>
        /// Two panels split the binary page into image-register and EEPROM-register areas, each
        /// titled by a label.
        /// </summary>
        private Panel pImageReg;
        private Panel pEEPROMReg;
        private Label lblEEPROMReg;
        private HexNumericUpDown n2Fh;
        private HexNumericUpDown n21h;
        private HexNumericUpDown n22h;
        private HexNumericUpDown n2Eh;
        private HexNumericUpDown n20h;
        private TextBox txt20h;
        private Label lbl20h;
        private TextBox txt2Dh;
        private Label lbl2Dh;
        private HexNumericUpDown n2Dh;
        private HexNumericUpDown n3Fh;
        private HexNumericUpDown n3Eh;
        private TextBox txt3Eh;
        private Label lbl3Eh;
        private TextBox txt3Fh;
        private Label lbl3Fh;
        private HexNumericUpDown n30h;
        private TextBox txt30h;
        private Label lbl30h;
        private TextBox txt3Dh;
        private Label lbl3Dh;
        private HexNumericUpDown n3Dh;
        private HexNumericUpDown n31h;
        private HexNumericUpDown n32h;
        private TextBox txt33h;
        private Label lbl33h;
        private TextBox txt34h;
        private Label lbl34h;
        private TextBox txt35h;
        private Label lbl35h;
        private TextBox txt38h;
        private Label lbl38h;
        private TextBox txt39h;
        private Label lbl39h;
        private TextBox txt3Ah;
        private Label lbl3Ah;
        private TextBox txt3Bh;
        private Label lbl3Bh;
        private TextBox txt3Ch;
        private Label lbl3Ch;
        private TextBox txt31h;
        private Label lbl31h;
        private TextBox txt32h;
        private Label lbl32h;
        private HexNumericUpDown n33h;
        private HexNumericUpDown n34h;
        private HexNumericUpDown n35h;
        private HexNumericUpDown n38h;
        private HexNumericUpDown n39h;
        private HexNumericUpDown n3Ah;
        private HexNumericUpDown n3Bh;
        private HexNumericUpDown n3Ch;
        private TextBox txt36h;
        private Label lbl36h;
        private TextBox txt37h;
        private Label lbl37h;
        private HexNumericUpDown n36h;
        private HexNumericUpDown n37h;
        /// <summary>
        /// The E4Eh to E55h group uses three-digit addresses outside the 00h–3Fh range. Each of its
        /// eight addresses has a TextBox, a Label and a HexNumericUpDown.
        /// </summary>
        private HexNumericUpDown nE4Fh;
        private HexNumericUpDown nE4Eh;
        private Label lblE4Eh;
        private Label lblE4Fh;
        private TextBox txtE4Eh;
        private TextBox txtE4Fh;
        private HexNumericUpDown nE50h;
        private HexNumericUpDown nE51h;
        private HexNumericUpDown nE52h;
        private TextBox txtE53h;
        private TextBox txtE54h;
        private Label lblE54h;
        private TextBox txtE55h;
        private Label lblE55h;
        private Label lblE50h;
        private Label lblE51h;
        private Label lblE52h;
        private HexNumericUpDown nE54h;
        private HexNumericUpDown nE55h;
        private Label lblE53h;
        private TextBox txtE50h;
        private TextBox txtE51h;
        private TextBox txtE52h;
        private HexNumericUpDown nE53h;
        /// <summary>
        /// One ToolTip component for the form; a single instance can hold tip text for any number
        /// of controls.
        /// </summary>
        private ToolTip TTMemMap;
        /// <summary>
        /// Addresses 00h through 0Ch appear here as TextBox and Label pairs only.
        /// </summary>
        private TextBox txt03h;
        private TextBox txt04h;
        private Label lbl04h;
        private TextBox txt05h;
        private Label lbl05h;
        private TextBox txt06h;
        private Label lbl06h;
        private TextBox txt07h;
        private Label lbl07h;
        private TextBox txt08h;
        private Label lbl08h;
        private TextBox txt09h;
        private Label lbl09h;
        private TextBox txt0Ah;
        private Label lbl0Ah;
        private TextBox txt0Bh;
        private Label lbl0Bh;
        private TextBox txt0Ch;
        private Label lbl0Ch;
        private Label lbl00h;
        private Label lbl01h;
        private Label lbl02h;
        private Label lbl03h;
        private TextBox txt00h;
        private TextBox txt01h;
        private TextBox txt02h;
        private HexNumericUpDown n10h;
        private HexNumericUpDown n11h;
        private HexNumericUpDown n12h;
        private TextBox txt13h;
        private TextBox txt14h;
        /// <summary>
        /// Unlike the other addresses, the labels for the 10h–1Fh block are named label1 to
        /// label16. Their names do not tie them to an address, so the pairing is known only from
        /// their layout.
        /// </summary>
        private Label label1;
        private TextBox txt15h;
        private Label label2;
        private TextBox txt16h;
        private Label label3;
        private TextBox txt17h;
        private Label label4;
        private TextBox txt18h;
        private Label label5;
        private TextBox txt19h;
        private Label label6;
        private TextBox txt1Ah;
        private Label label7;
        private TextBox txt1Bh;
        private Label label8;
        private TextBox txt1Ch;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private HexNumericUpDown n14h;
        private HexNumericUpDown n15h;
        private HexNumericUpDown n16h;
        private HexNumericUpDown n17h;
        private HexNumericUpDown n18h;
        private HexNumericUpDown n19h;
        private HexNumericUpDown n1Ah;
        private HexNumericUpDown n1Bh;
        private HexNumericUpDown n1Ch;
        private Label label13;
        private TextBox txt10h;
        private TextBox txt11h;
        private TextBox txt12h;
        private HexNumericUpDown n13h;
        private TextBox txt1Dh;
        private Label label14;
        private TextBox txt1Eh;
        private Label label15;
        private TextBox txt1Fh;
        private Label label16;
        private HexNumericUpDown n1Dh;
        private HexNumericUpDown n1Eh;
        private HexNumericUpDown n1Fh;
        /// <summary>
        /// A generic group box with four generic buttons; their roles are not visible from their
        /// names.
        /// </summary>
        private GroupBox groupBox1;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label21;
        private Button button5;
        private Button button4;
        private Button button2;
        private Button button1;
        /// <summary>
        /// The interpreted page groups decoded values: chip and revision IDs, X/Y/Z acceleration
        /// and temperature in one box, and range, bandwidth, sleep duration, power and self-test
        /// choices in another. Several choices are pairs of a ComboBox and a read-only-style
        /// TextBox for the physical value.
        /// </summary>
        private TabPage tabInterpretedView;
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
        private Label lblTemp;
        private TextBox txtTemp;
        private GroupBox gbSensorSettings;
        private ComboBox cmbRange;
        private TextBox txtRange_g;
        private TextBox txtSleepDuration_Ms;
        private TextBox txtBandwidth_Hz;
        private Label lblBandwidth;
        private CheckBox chkLowpowEn;
        private Label lblrange;
        private Label lblSleepduration;
        private CheckBox chkDataHighBW;
        private ComboBox cmbBandWidth;
        private ComboBox cmbSleepdur;
        private CheckBox chkSuspend;
        private Button button6;
        private Label label24;
        private Label label23;
        private ComboBox cmbSelftestAxis;
        private ComboBox cmbSelftestSign;
        private Label label22;
        private ComboBox cmbSelftestAmp;
        /// <summary>
        /// Self-test amplitude, axis and sign are chosen by combo boxes, and two text boxes sit
        /// beside them.
        /// </summary>
        private TextBox txt_selftestamp;
        private TextBox txt_selftestaxis;
        /// <summary>
        /// The interrupt page combines flat, slope, low-g, high-g, orientation and tap settings
        /// with interrupt routing. Numeric thresholds and durations on this page use
        /// BST_NumericUpDown rather than the HexNumericUpDown of the binary page.
        /// </summary>
        private TabPage tabInterruptview;
        private GroupBox gbFlatSetting;
        private ComboBox comboBox1;
        private Label label43;
        /// <summary>
        /// Each BST_NumericUpDown on these pages sits beside a TextBox whose suffix (_ms, _dg, _Mg)
        /// names the unit of the displayed value.
        /// </summary>
        private TextBox txt_FlatHdtime_ms;
        private BST_NumericUpDown bsT_NumericUpDown1;
        private TextBox txt_FlatTheta_dg;
        private Label label42;
        private GroupBox gbSlopeSettings;
        private ComboBox cmbSlopeDur;
        private TextBox txtSlopeDur_Intr;
        private TextBox txtSlopeThr_Mg;
        private Label lblSlopeDur;
        private Label lblSlopeThr;
        private BST_NumericUpDown nSlopethr;
        private GroupBox gbLGSettings;
        private Label label39;
        private ComboBox cmbLGMode;
        private ComboBox cmbLGHys;
        private TextBox txtLGDuration_Ms;
        private TextBox txtLGHysteresis_Mg;
        private TextBox txtLGThreshold_Mg;
        private Label lblLGHysteresis;
        private Label lblLGDuration;
        private BST_NumericUpDown nLGDuration;
        private Label lblLGThreshold;
        private BST_NumericUpDown nLGThreshold;
        private GroupBox gbOrientSetting;
        private TextBox txt_OrientTheta_dg;
        private Label label47;
        private BST_NumericUpDown bsT_NudOrientTheta;
        private Label label46;
        private Label label45;
        private Label label44;
        private ComboBox cmbOrientHyst;
        private ComboBox cmbOrientBlock;
        private ComboBox cmbOrientMode;
        private GroupBox gbHGSettings;
        private ComboBox cmbHGHys;
        private TextBox txtHGDuration_Ms;
        private TextBox txtHGHysteresis_Mg;
        private TextBox txtHGThreshold_Mg;
        private Label lblHGHysteresis;
        private Label lblHGDuration;
        private BST_NumericUpDown nHGDuration;
        private Label lblHGThreshold;
        private BST_NumericUpDown nHGThreshold;
        /// <summary>
        /// Routing grid: Int1 and Int2 each have eight checkboxes, one per source (data, slope,
        /// single tap, double tap, orient, flat, low, high). The enable column splits high and
        /// slope into separate X, Y and Z checkboxes, while the other sources have one each.
        /// </summary>
        private GroupBox grpInterruptSetting;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label38;
        private Button btnResetINT;
        private Label label34;
        private Label label33;
        /// <summary>
        /// Per-source combo boxes cover data, slope, tap, low and high, plus a latch-mode combo
        /// box; btnResetINT sits in the same group.
        /// </summary>
        private ComboBox cmbIntsrcHigh;
        private ComboBox cmbLatchINT;
        private ComboBox cmbIntsrcLow;
        private ComboBox cmbIntsrcTap;
        private ComboBox cmbIntsrcSlope;
        private ComboBox cmbIntsrcData;
        private CheckBox chkInt2High;
        private CheckBox chkInt2Low;
        private CheckBox chkInt2Flat;
        private CheckBox chkInt2Orient;
        private CheckBox chkInt2Dtap;
        private CheckBox chkInt2Stap;
        private CheckBox chkInt2Slope;
        private CheckBox chkInt2Data;
        private CheckBox chkInt1High;
        private CheckBox chkInt1Low;
        private CheckBox chkInt1Flat;
        private CheckBox chkInt1Orient;
        private CheckBox chkInt1Dtap;
        private CheckBox chkInt1Stap;
        private CheckBox chkInt1Slope;
        private CheckBox chkInt1Data;
        private CheckBox chkHighEnZ;
        private CheckBox chkHighEnY;
        private CheckBox chkHighEnX;
        private CheckBox chkLowEn;
        private CheckBox chkFlatEn;
        private CheckBox chkOrientEn;
        private CheckBox chkDtapEn;
        private CheckBox chkStapEn;
        private CheckBox chkSlopeEnZ;
        private CheckBox chkSlopeEnY;
        private CheckBox chkSlopeEnX;
        private CheckBox chkDataEn;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private Label label25;
        /// <summary>
        /// Despite the p prefix this is a GroupBox. Its tap controls carry a trailing 1 and are
        /// declared in addition to the unsuffixed tap set further down, so two parallel sets of tap
        /// fields exist.
        /// </summary>
        private GroupBox pTapSensingSettings;
        private Label label59;
        private Label label60;
        private ComboBox cmbTapQuiet1;
        private ComboBox cmbTapShock1;
        private ComboBox cmbTapSamp1;
        private ComboBox cmbTapDur1;
        private TextBox txtTapThr_Mg;
        private Label label61;
        private Label label62;
        private BST_NumericUpDown nTapSensingThr1;
        private Label label63;
        /// <summary>
        /// The offset page holds filtered and unfiltered X/Y/Z offset up-downs, two multi-purpose
        /// up-downs, a cutoff choice, per-axis enable checkboxes and a trigger combo box with a
        /// reset button.
        /// </summary>
        private TabPage tabOffset;
        private GroupBox gbOffsetComp;
        private Button btnTriggerOffset;
        private Label label58;
        private Label label57;
        private Label label56;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private BST_NumericUpDown bsT_NudMultiPurp2;
        private BST_NumericUpDown bsT_NudMultiPurp1;
        private BST_NumericUpDown bsT_NudOffunfiltZ;
        private BST_NumericUpDown bsT_NudOffunfiltY;
        private BST_NumericUpDown bsT_NudOffunfiltX;
        private BST_NumericUpDown bsT_NudOfffiltZ;
        private BST_NumericUpDown bsT_NudOfffiltY;
        private BST_NumericUpDown bsT_NudOfffiltX;
        /// <summary>
        /// The three per-axis target combo boxes are declared apart: X here, and Z and Y at the
        /// end, each with its own label.
        /// </summary>
        private ComboBox cmbOfftargX;
        private ComboBox cmbCutoff;
        private CheckBox chkHighZEn;
        private CheckBox chkHighYEn;
        private CheckBox chkHighXEn;
        private ComboBox cmbCalTrigger;
        private Button btnOffsetReset;
        private Label label41;
        private Label label40;
        /// <summary>
        /// This is the second, unsuffixed set of tap controls: quiet, shock, samples and duration
        /// combos, plus a threshold up-down with a milligram TextBox.
        /// </summary>
        private ComboBox cmbTapQuiet;
        private ComboBox cmbTapShock;
        private ComboBox cmbTapSamp;
        private ComboBox cmbTapDur;
        private TextBox txtTapSensingThr_Mg;
        private Label lblTapSensingSamples;
        private Label lblTapSensingDur;
        private BST_NumericUpDown nTapSensingThr;
        private Label lblTapSensingThr;
        private Label label65;
        private ComboBox cmbOfftargZ;
        private Label label64;
        private ComboBox cmbOfftargY;
    }
}
