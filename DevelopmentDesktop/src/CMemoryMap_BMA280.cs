/*
 * Declares the controls and working state of a tabbed Windows Forms editor for a sensor register
 * map, as one part of a partial Form class. The controls fall into feature groups, such as
 * orientation, flat, slope, high-g, low-g, tap and interrupts, in parallel sets named with 250 and
 * 280 suffixes. A binary view has one hex spinner and one text box for each register address from
 * 00h to 3Fh, and a FIFO area has a data grid, a status LED and settings controls. Next to the
 * controls sit a public register model, a reused FIFO response, single-byte FIFO settings, a
 * 64-byte register copy, a 39-byte buffer and an image-register struct. Dispose releases the
 * components container and then passes the rest to the base Form.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using DevelopmentDesktop.ControlLibs;


namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA280 : Form
	{
        /// <summary>
        /// Every control field here is a reference type with no initializer, so each one is null
        /// until it is assigned. Reading one before then, for example tabMemoryMap.SelectedIndex,
        /// throws a NullReferenceException. Anything that touches these fields must run after the
        /// controls are created.
        /// </summary>
        private System.Windows.Forms.TabControl tabMemoryMap;
        /// <summary>
        /// A ToolTip is a Component rather than a Control, so it is not released along with the
        /// child controls of the form. It is released only if it is held in the components
        /// container that Dispose frees, or if other code disposes it. One ToolTip can carry text
        /// for many controls.
        /// </summary>
        private System.Windows.Forms.ToolTip TTMemMap;
        /// <summary>
        /// The four tab pages have default numbered names, so the numbers say nothing about what
        /// each page holds. tabBinaryView further down is the only page with a descriptive name, so
        /// find the others by what they contain.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbSensorSettings250;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.Label label212;
        /// <summary>
        /// Self-test axis, sign and amplitude are three independent combo boxes. A ComboBox reports
        /// SelectedIndex -1 while nothing is selected. Code that turns an index into a register
        /// field must handle -1 before using it as an array index, a shift count or a byte.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSelftestAxis280;
        private System.Windows.Forms.ComboBox cmbSelftestSign280;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.ComboBox cmbSelftestAmp280;
        private System.Windows.Forms.Button btnSoftReset280;
        /// <summary>
        /// Sleep duration, bandwidth and range are each picked from a list. If the item order is
        /// used as a value, inserting an item in the middle of a list shifts every index after it.
        /// Code that maps SelectedIndex straight to a setting would then pick a different setting
        /// without any error.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSleepdur280;
        private System.Windows.Forms.ComboBox cmbBandWidth280;
        private System.Windows.Forms.ComboBox cmbRange280;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbOrientSetting250;
        /// <summary>
        /// TextBox.Text is a string, so turning txt_OrientTheta_dg250 into a number needs a parse
        /// that copes with empty, partial or non-numeric input. int.Parse("") throws
        /// FormatException, while int.TryParse returns false and leaves 0 in its output. The _dg
        /// ending is the only unit hint this box carries.
        /// </summary>
        private System.Windows.Forms.TextBox txt_OrientTheta_dg250;
        private System.Windows.Forms.Label label166;
        /// <summary>
        /// The custom numeric spinners sit beside text boxes whose names end in units such as _Mg,
        /// _Ms or _dg. The spinner holds the raw register field and the text box shows the same
        /// setting in physical units, so a change to one must be reflected in the other.
        /// </summary>
        private BST_NumericUpDown bsT_NudOrientTheta250;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.ComboBox cmbOrientHyst250;
        private System.Windows.Forms.ComboBox cmbOrientBlock250;
        private System.Windows.Forms.ComboBox cmbOrientMode250;
        private System.Windows.Forms.GroupBox gbFlatSetting250;
        /// <summary>
        /// The flat hold time appears twice in this group, as cmb_FlatHoldTime_Ms250 and as
        /// txt_FlatHdtime_ms250. The unit ending is capitalised differently in the two names and
        /// one word is shortened. A search for one name will not find the other, so look for both
        /// when changing how flat hold time is handled.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_FlatHoldTime_Ms250;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.TextBox txt_FlatHdtime_ms250;
        private BST_NumericUpDown nFlatTheta_dg250;
        private System.Windows.Forms.TextBox txt_FlatTheta_dg250;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.GroupBox gbSlopeSettings250;
        /// <summary>
        /// Slope duration is chosen from cmbSlopeDur250. Its text box ends in _Intr, not in the _Ms
        /// used by the high-g and low-g duration boxes, so do not assume it holds milliseconds or
        /// reuse a millisecond conversion for it.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSlopeDur250;
        private System.Windows.Forms.TextBox txtSlopeDur_Intr250;
        private System.Windows.Forms.TextBox txtSlopeThr_Mg250;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label173;
        private BST_NumericUpDown nSlopethr250;
        private System.Windows.Forms.GroupBox gbHGSettings250;
        /// <summary>
        /// In the high-g group, hysteresis pairs a combo box with a text box, while duration and
        /// threshold each pair a spinner with a text box. The _Mg or _Ms ending on each text box
        /// name is the only unit hint for that setting.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbHGHys250;
        private System.Windows.Forms.TextBox txtHGDuration_Ms250;
        private System.Windows.Forms.TextBox txtHGHysteresis_Mg250;
        private System.Windows.Forms.TextBox txtHGThreshold_Mg250;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.Label label191;
        private BST_NumericUpDown nHGDuration250;
        private System.Windows.Forms.Label label192;
        private BST_NumericUpDown nHGThreshold250;
        private System.Windows.Forms.GroupBox gbLGSettings250;
        private System.Windows.Forms.Label label207;
        /// <summary>
        /// The low-g group has the same spinners, combo box and text boxes as the high-g group,
        /// plus cmbLGMode250. Code written for one group can therefore be checked against the other
        /// field by field.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbLGMode250;
        private System.Windows.Forms.ComboBox cmbLGHys250;
        private System.Windows.Forms.TextBox txtLGDuration_Ms250;
        private System.Windows.Forms.TextBox txtLGHysteresis_Mg250;
        private System.Windows.Forms.TextBox txtLGThreshold_Mg250;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label209;
        private BST_NumericUpDown nLGDuration250;
        private System.Windows.Forms.Label label210;
        private BST_NumericUpDown nLGThreshold250;
        private System.Windows.Forms.GroupBox gbTapSensingSettings250;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Label label186;
        /// <summary>
        /// Tap quiet, shock, sample and duration settings are all combo boxes. Only the tap
        /// threshold uses a spinner, and it has a matching _Mg text box.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTapQuiet250;
        private System.Windows.Forms.ComboBox cmbTapShock250;
        private System.Windows.Forms.ComboBox cmbTapSamp250;
        private System.Windows.Forms.ComboBox cmbTapDur250;
        private System.Windows.Forms.TextBox txtTapSensingThr_Mg250;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.Label label188;
        private BST_NumericUpDown nTapSensingThr250;
        private System.Windows.Forms.Label label189;
        /// <summary>
        /// The interrupt checkboxes follow a pattern: each feature has an enable box named
        /// chk...En250 and two routing boxes named chkInt1...250 and chkInt2...250. High-g and
        /// slope have separate X, Y and Z enables, while low-g, flat, orientation, single tap,
        /// double tap and data each have one enable. Reading one feature's state can therefore take
        /// up to five checkboxes.
        /// </summary>
        private System.Windows.Forms.GroupBox grpInterruptSetting250;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Button btnResetINT250;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Label label198;
        /// <summary>
        /// Five source combo boxes cover high-g, low-g, tap, slope and data. Flat and orientation
        /// have enable and routing boxes in this group but no source selector of their own.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIntsrcHigh250;
        private System.Windows.Forms.ComboBox cmbLatchINT250;
        private System.Windows.Forms.ComboBox cmbIntsrcLow250;
        private System.Windows.Forms.ComboBox cmbIntsrcTap250;
        private System.Windows.Forms.ComboBox cmbIntsrcSlope250;
        private System.Windows.Forms.ComboBox cmbIntsrcData250;
        private System.Windows.Forms.CheckBox chkInt2High250;
        private System.Windows.Forms.CheckBox chkInt2Low250;
        private System.Windows.Forms.CheckBox chkInt2Flat250;
        private System.Windows.Forms.CheckBox chkInt2Orient250;
        private System.Windows.Forms.CheckBox chkInt2Dtap250;
        private System.Windows.Forms.CheckBox chkInt2Stap250;
        private System.Windows.Forms.CheckBox chkInt2Slope250;
        private System.Windows.Forms.CheckBox chkInt2Data250;
        private System.Windows.Forms.CheckBox chkInt1High250;
        private System.Windows.Forms.CheckBox chkInt1Low250;
        private System.Windows.Forms.CheckBox chkInt1Flat250;
        private System.Windows.Forms.CheckBox chkInt1Orient250;
        private System.Windows.Forms.CheckBox chkInt1Dtap250;
        private System.Windows.Forms.CheckBox chkInt1Stap250;
        private System.Windows.Forms.CheckBox chkInt1Slope250;
        private System.Windows.Forms.CheckBox chkInt1Data250;
        /// <summary>
        /// The X, Y and Z enables are three separate CheckBox controls and nothing in their type
        /// links them. Any of the eight on and off combinations can be shown, from all clear to all
        /// set.
        /// </summary>
        private System.Windows.Forms.CheckBox chkHighEnZ250;
        private System.Windows.Forms.CheckBox chkHighEnY250;
        private System.Windows.Forms.CheckBox chkHighEnX250;
        private System.Windows.Forms.CheckBox chkLowEn250;
        private System.Windows.Forms.CheckBox chkFlatEn250;
        private System.Windows.Forms.CheckBox chkOrientEn250;
        private System.Windows.Forms.CheckBox chkDtapEn250;
        private System.Windows.Forms.CheckBox chkStapEn250;
        private System.Windows.Forms.CheckBox chkSlopeEnZ250;
        private System.Windows.Forms.CheckBox chkSlopeEnY250;
        private System.Windows.Forms.CheckBox chkSlopeEnX250;
        private System.Windows.Forms.CheckBox chkDataEn250;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label206;
        /// <summary>
        /// Controls ending in 250 and those ending in 280 form two parallel sets for the same
        /// features, such as orientation, flat, slope, high-g, low-g and tap. Editing one set has
        /// no effect on the other.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The 280 set repeats the 250 feature layout, but its group boxes have numbered names,
        /// groupBox2 to groupBox8, instead of descriptive ones. To find the group a 280 control
        /// belongs to, look at the controls it contains rather than at the group box name.
        /// </summary>
        private System.Windows.Forms.TextBox txt_OrientTheta_dg280;
        private System.Windows.Forms.Label label50;
        private BST_NumericUpDown bsT_NudOrientTheta280;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cmbOrientHyst280;
        private System.Windows.Forms.ComboBox cmbOrientBlock280;
        private System.Windows.Forms.ComboBox cmbOrientMode280;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmb_FlatHoldTime_Ms280;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txt_FlatHdtime_ms280;
        private BST_NumericUpDown nFlatTheta_dg280;
        private System.Windows.Forms.TextBox txt_FlatTheta_dg280;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbSlopeDur280;
        private System.Windows.Forms.TextBox txtSlopeDur_Intr280;
        private System.Windows.Forms.TextBox txtSlopeThr_Mg280;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private BST_NumericUpDown nSlopethr280;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbHGHys280;
        private System.Windows.Forms.TextBox txtHGDuration_Ms280;
        private System.Windows.Forms.TextBox txtHGHysteresis_Mg280;
        private System.Windows.Forms.TextBox txtHGThreshold_Mg280;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private BST_NumericUpDown nHGDuration280;
        private System.Windows.Forms.Label label60;
        private BST_NumericUpDown nHGThreshold280;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox cmbLGMode280;
        private System.Windows.Forms.ComboBox cmbLGHys280;
        private System.Windows.Forms.TextBox txtLGDuration_Ms280;
        private System.Windows.Forms.TextBox txtLGHysteresis_Mg280;
        private System.Windows.Forms.TextBox txtLGThreshold_Mg280;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private BST_NumericUpDown nLGDuration280;
        private System.Windows.Forms.Label label64;
        private BST_NumericUpDown nLGThreshold280;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox cmbTapQuiet280;
        private System.Windows.Forms.ComboBox cmbTapShock280;
        private System.Windows.Forms.ComboBox cmbTapSamp280;
        private System.Windows.Forms.ComboBox cmbTapDur280;
        private System.Windows.Forms.TextBox txtTapSensingThr_Mg280;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private BST_NumericUpDown nTapSensingThr280;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        /// <summary>
        /// The 280 interrupt checkboxes are spread out. The data routing boxes and the data and
        /// single-tap enables are declared here. The orientation, double-tap, single-tap routing,
        /// slow-motion, high-g, slope, FIFO, low-g and flat boxes come after the operation mode
        /// selector further down. Declaration order does not follow feature grouping, so search by
        /// name rather than scanning this block.
        /// </summary>
        private System.Windows.Forms.Button btnResetINT280;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cmbLatchINT280;
        private System.Windows.Forms.ComboBox cmbIntsrcLow280;
        private System.Windows.Forms.ComboBox cmbIntsrcTap280;
        private System.Windows.Forms.ComboBox cmbIntsrcSlope280;
        private System.Windows.Forms.ComboBox cmbIntsrcData280;
        private System.Windows.Forms.CheckBox chkInt2Data280;
        private System.Windows.Forms.CheckBox chkInt1Data280;
        private System.Windows.Forms.CheckBox chkStapEn280;
        private System.Windows.Forms.CheckBox chkDataEn280;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.GroupBox gbOffsetComp250;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.Label label224;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Label label184;
        private BST_NumericUpDown bsT_NudOfffiltZ280;
        private BST_NumericUpDown bsT_NudOfffiltY280;
        private BST_NumericUpDown bsT_NudOfffiltX280;
        /// <summary>
        /// chkHighXEn280, chkHighYEn280 and chkHighZEn280 differ from chkHighEnX280 and its kin,
        /// declared later, only in word order. Each is its own CheckBox, so checking one leaves the
        /// look-alike unchanged, and the two sets are easy to confuse when editing.
        /// </summary>
        private System.Windows.Forms.CheckBox chkHighZEn280;
        private System.Windows.Forms.CheckBox chkHighYEn280;
        private System.Windows.Forms.CheckBox chkHighXEn280;
        private System.Windows.Forms.Button btnOffsetReset280;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox cmbIntsrcHigh280;
        /// <summary>
        /// cmbIntsrcSlowMtn280 has no 250 counterpart, so the 280 set has six source selectors
        /// against five in the 250 set.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbIntsrcSlowMtn280;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label90;
        /// <summary>
        /// Operation mode selector. It is shared by the whole form and has no 250 or 280 suffix.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOperationMode;
        private System.Windows.Forms.Label lblOpMode;
        private System.Windows.Forms.CheckBox chkInt1Orient280;
        private System.Windows.Forms.CheckBox chkInt2Orient280;
        private System.Windows.Forms.CheckBox chkOrientEn280;
        private System.Windows.Forms.CheckBox chkInt1Dtap280;
        private System.Windows.Forms.CheckBox chkInt2Dtap280;
        private System.Windows.Forms.CheckBox chkDtapEn280;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.CheckBox chkInt1Stap280;
        private System.Windows.Forms.CheckBox chkInt2Stap280;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// The slow-motion routing names differ in shape: chkSlowMtnInt1280 runs the digits
        /// together, while chkSlowMtnInt2_280 has an underscore. The FIFO routing boxes below mix
        /// both styles as well. Using one name as a pattern for the other will not compile, so
        /// check each name exactly.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSlowMtnIntYEn280;
        private System.Windows.Forms.CheckBox chkSlowMtnIntZEn280;
        private System.Windows.Forms.CheckBox chkSlowMtnIntXEn280;
        private System.Windows.Forms.CheckBox chkSlowMtnInt1280;
        private System.Windows.Forms.CheckBox chkSlowMtnInt2_280;
        private System.Windows.Forms.CheckBox chkHighEnY280;
        private System.Windows.Forms.CheckBox chkHighEnZ280;
        private System.Windows.Forms.CheckBox chkHighEnX280;
        private System.Windows.Forms.CheckBox chkInt1High280;
        private System.Windows.Forms.CheckBox chkInt2High280;
        private System.Windows.Forms.CheckBox chkSlopeEnY280;
        private System.Windows.Forms.CheckBox chkSlopeEnZ280;
        private System.Windows.Forms.CheckBox chkSlopeEnX280;
        private System.Windows.Forms.CheckBox chkInt1Slope280;
        private System.Windows.Forms.CheckBox chkInt2Slope280;
        /// <summary>
        /// Two sets of FIFO interrupt checkboxes exist. One is chkFIFO_WM... and chkFIFOFull...
        /// here; the other is ch_FIFO_WMEnable, ch_FIFOWM_INT1 and their kin in the FIFO group
        /// further down, and the by_FIFO_... bytes hold the same settings a third time. They are
        /// separate objects, so checking one box leaves its look-alike in the other set as it was.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFIFO_WMInt1_280;
        private System.Windows.Forms.CheckBox chkFIFO_WMInt2_280;
        private System.Windows.Forms.CheckBox chkFIFO_WMEn280;
        private System.Windows.Forms.CheckBox chkFIFOFullInt1280;
        private System.Windows.Forms.CheckBox chkFIFOFullInt2280;
        private System.Windows.Forms.CheckBox chkFIFOFullEn280;
        private System.Windows.Forms.CheckBox chkInt1Low280;
        private System.Windows.Forms.CheckBox chkInt2Low280;
        private System.Windows.Forms.CheckBox chkLowEn280;
        private System.Windows.Forms.CheckBox chkInt1Flat280;
        private System.Windows.Forms.CheckBox chkInt2Flat280;
        private System.Windows.Forms.CheckBox chkFlatEn280;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// comboBox21, textBox21, textBox22 and bsT_NumericUpDown9 keep default numbered names, so
        /// their roles cannot be read from the names. Find each control on the form and note its
        /// group box before changing any code that uses it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private BST_NumericUpDown bsT_NumericUpDown9;
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// cmbSlowNoMtn sits among the 280 no-motion fields but has no 280 suffix, so a search for
        /// names ending in 280 misses it.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSlowNoMtn;
        /// <summary>
        /// By name, txtNoMtnDuration280 pairs with nudSlowNoMtnDur280, which is declared after the
        /// FIFO controls rather than here. nudNoMtnThreshold280 pairs with txtNoMtnThreshold280 in
        /// this group.
        /// </summary>
        private System.Windows.Forms.TextBox txtNoMtnDuration280;
        private System.Windows.Forms.TextBox txtNoMtnThreshold280;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private BST_NumericUpDown nudNoMtnThreshold280;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.ComboBox cmbOffTargZ280;
        private System.Windows.Forms.ComboBox cmbOffTargY280;
        private System.Windows.Forms.ComboBox cmbOffTargX280;
        private System.Windows.Forms.ComboBox cmbCutoff280;
        /// <summary>
        /// prevCalTrigger starts at 0 rather than -1. If cmbCalTrigger280 first reports index 0,
        /// the comparison sees no change. A first selection of any other index, say 2, counts as a
        /// change at once.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCalTrigger280;
        private System.Windows.Forms.TabPage tabBinaryView;
        /// <summary>
        /// pImageReg is a Panel, which is a plain container. Disposing a Control also disposes the
        /// child controls it holds, so anything placed on this panel goes with it.
        /// </summary>
        private System.Windows.Forms.Panel pImageReg;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// button11, button12 and button14 have default names. What each one does is set by the
        /// Click handler attached to it, and the name gives no hint.
        /// </summary>
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// btnWriteImageBinary, btnReadImageBinary and btn_ReadImage all have read or write in
        /// their names but use two naming styles. btn_ReadImage, declared last, is a separate
        /// button from btnReadImageBinary, so attaching a handler to one does not attach it to the
        /// other.
        /// </summary>
        private System.Windows.Forms.Button btnWriteImageBinary;
        /// <summary>
        /// On the binary view each register from 00h to 3Fh has a hex spinner (nXXh) next to a text
        /// box (txtXXh) and often a label (lblXXh). The two hex digits in each name are the
        /// register address. Keep that pairing when adding or moving controls, because the names
        /// are the only link to the address.
        /// </summary>
        private HexNumericUpDown n10h;
        private System.Windows.Forms.Button btnReadImageBinary;
        private HexNumericUpDown n11h;
        private HexNumericUpDown n12h;
        /// <summary>
        /// txt13h and the other binary-view text boxes hold strings. Showing a register byte such
        /// as 0x2A takes formatting, for example ToString("X2"), which gives "2A". Reading it back
        /// takes a hex parse: byte.Parse("2A", NumberStyles.HexNumber) gives 42, and blank or bad
        /// input throws, so it must be guarded.
        /// </summary>
        private System.Windows.Forms.TextBox txt13h;
        private System.Windows.Forms.TextBox txt14h;
        /// <summary>
        /// The labels for 10h through 1Fh are label1 to label16, sixteen labels for sixteen
        /// addresses, declared next to those text boxes. The other three rows use lblXXh names
        /// instead.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt15h;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt16h;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt17h;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt18h;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt19h;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt1Ah;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt1Bh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt1Ch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private HexNumericUpDown n14h;
        private HexNumericUpDown n15h;
        private HexNumericUpDown n16h;
        private HexNumericUpDown n17h;
        private HexNumericUpDown n18h;
        private HexNumericUpDown n19h;
        private HexNumericUpDown n1Ah;
        private HexNumericUpDown n1Bh;
        private HexNumericUpDown n1Ch;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt10h;
        private System.Windows.Forms.TextBox txt11h;
        private System.Windows.Forms.TextBox txt12h;
        private HexNumericUpDown n13h;
        private System.Windows.Forms.TextBox txt1Dh;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt1Eh;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt1Fh;
        private System.Windows.Forms.Label label16;
        private HexNumericUpDown n1Dh;
        private HexNumericUpDown n1Eh;
        private HexNumericUpDown n1Fh;
        /// <summary>
        /// The 64 hex spinners from n00h to n3Fh match the 64 entries of A_TempRegisterValues one
        /// to one, because the two hex digits in each name give both the address and the array
        /// index. For example, n10h is index 16 and n3Fh is index 63, the last valid entry. The
        /// declaration order here is scattered, so do not rely on it when stepping through
        /// registers.
        /// </summary>
        private HexNumericUpDown n3Fh;
        private HexNumericUpDown n00h;
        private HexNumericUpDown n30h;
        private HexNumericUpDown n3Eh;
        private HexNumericUpDown n01h;
        private System.Windows.Forms.TextBox txt37h;
        private HexNumericUpDown n37h;
        private System.Windows.Forms.TextBox txt38h;
        private System.Windows.Forms.Label lbl37h;
        private System.Windows.Forms.TextBox txt30h;
        private System.Windows.Forms.TextBox txt3Eh;
        private System.Windows.Forms.Label lbl38h;
        private HexNumericUpDown n02h;
        private System.Windows.Forms.Label lbl30h;
        private System.Windows.Forms.TextBox txt39h;
        private System.Windows.Forms.Label lbl39h;
        private System.Windows.Forms.Label lbl3Eh;
        private System.Windows.Forms.TextBox txt03h;
        private HexNumericUpDown n31h;
        private System.Windows.Forms.TextBox txt3Fh;
        private HexNumericUpDown n38h;
        private System.Windows.Forms.TextBox txt04h;
        private HexNumericUpDown n32h;
        private HexNumericUpDown n39h;
        private System.Windows.Forms.Label lbl3Fh;
        private System.Windows.Forms.Label lbl04h;
        private System.Windows.Forms.TextBox txt33h;
        private System.Windows.Forms.TextBox txt05h;
        private System.Windows.Forms.Label lbl33h;
        private System.Windows.Forms.Label lbl05h;
        private System.Windows.Forms.TextBox txt34h;
        private System.Windows.Forms.TextBox txt06h;
        private System.Windows.Forms.Label lbl34h;
        private System.Windows.Forms.Label lbl06h;
        private System.Windows.Forms.TextBox txt3Ah;
        private System.Windows.Forms.TextBox txt35h;
        private System.Windows.Forms.Label lbl3Ah;
        private System.Windows.Forms.TextBox txt07h;
        private System.Windows.Forms.TextBox txt3Dh;
        private System.Windows.Forms.Label lbl35h;
        private System.Windows.Forms.Label lbl3Dh;
        private System.Windows.Forms.Label lbl07h;
        private System.Windows.Forms.TextBox txt31h;
        private HexNumericUpDown n3Dh;
        private System.Windows.Forms.TextBox txt08h;
        private System.Windows.Forms.Label lbl31h;
        private System.Windows.Forms.Label lbl08h;
        private System.Windows.Forms.TextBox txt32h;
        private System.Windows.Forms.TextBox txt09h;
        private System.Windows.Forms.Label lbl32h;
        private System.Windows.Forms.Label lbl09h;
        private HexNumericUpDown n33h;
        private System.Windows.Forms.TextBox txt0Ah;
        private HexNumericUpDown n3Ah;
        private HexNumericUpDown n34h;
        private System.Windows.Forms.Label lbl0Ah;
        private HexNumericUpDown n35h;
        private System.Windows.Forms.TextBox txt0Bh;
        private System.Windows.Forms.TextBox txt36h;
        private System.Windows.Forms.Label lbl0Bh;
        private System.Windows.Forms.Label lbl36h;
        private System.Windows.Forms.TextBox txt0Ch;
        private System.Windows.Forms.Label lbl0Ch;
        private System.Windows.Forms.TextBox txt3Bh;
        private System.Windows.Forms.Label lbl00h;
        private System.Windows.Forms.Label lbl3Bh;
        private System.Windows.Forms.Label lbl01h;
        private HexNumericUpDown n36h;
        private System.Windows.Forms.TextBox txt3Ch;
        private System.Windows.Forms.Label lbl02h;
        private System.Windows.Forms.Label lbl3Ch;
        private HexNumericUpDown n04h;
        private HexNumericUpDown n20h;
        private HexNumericUpDown n05h;
        private System.Windows.Forms.TextBox txt20h;
        private HexNumericUpDown n06h;
        private System.Windows.Forms.Label lbl20h;
        private HexNumericUpDown n07h;
        private System.Windows.Forms.TextBox txt2Dh;
        private HexNumericUpDown n08h;
        private System.Windows.Forms.Label lbl2Dh;
        private HexNumericUpDown n09h;
        private HexNumericUpDown n2Dh;
        private HexNumericUpDown n3Bh;
        private HexNumericUpDown n0Ah;
        private HexNumericUpDown n2Fh;
        private HexNumericUpDown n3Ch;
        private HexNumericUpDown n0Bh;
        private HexNumericUpDown n21h;
        private HexNumericUpDown n0Ch;
        private HexNumericUpDown n22h;
        private System.Windows.Forms.Label lbl03h;
        private HexNumericUpDown n2Eh;
        private System.Windows.Forms.TextBox txt00h;
        private System.Windows.Forms.TextBox txt01h;
        private System.Windows.Forms.TextBox txt02h;
        private HexNumericUpDown n03h;
        private System.Windows.Forms.TextBox txt0Dh;
        private System.Windows.Forms.Label lbl0Dh;
        private System.Windows.Forms.TextBox txt0Eh;
        private System.Windows.Forms.Label lbl0Eh;
        private System.Windows.Forms.TextBox txt0Fh;
        private System.Windows.Forms.Label lbl0Fh;
        private System.Windows.Forms.TextBox txt23h;
        private System.Windows.Forms.Label lbl23h;
        private System.Windows.Forms.TextBox txt24h;
        private System.Windows.Forms.Label lbl24h;
        private System.Windows.Forms.TextBox txt25h;
        private System.Windows.Forms.Label lbl25h;
        private System.Windows.Forms.TextBox txt28h;
        private System.Windows.Forms.Label lbl28h;
        private System.Windows.Forms.TextBox txt29h;
        private System.Windows.Forms.Label lbl29h;
        private System.Windows.Forms.TextBox txt2Ah;
        private System.Windows.Forms.Label lbl2Ah;
        private System.Windows.Forms.TextBox txt2Bh;
        private System.Windows.Forms.Label lbl2Bh;
        private System.Windows.Forms.TextBox txt2Ch;
        private System.Windows.Forms.Label lbl2Ch;
        private System.Windows.Forms.TextBox txt2Eh;
        private System.Windows.Forms.Label lbl2Eh;
        private System.Windows.Forms.TextBox txt2Fh;
        private System.Windows.Forms.Label lbl2Fh;
        private System.Windows.Forms.TextBox txt21h;
        private System.Windows.Forms.Label lbl21h;
        private System.Windows.Forms.TextBox txt22h;
        private System.Windows.Forms.Label lbl22h;
        private HexNumericUpDown n0Dh;
        private HexNumericUpDown n0Eh;
        private HexNumericUpDown n0Fh;
        private HexNumericUpDown n23h;
        private HexNumericUpDown n24h;
        private HexNumericUpDown n25h;
        private HexNumericUpDown n28h;
        private HexNumericUpDown n29h;
        private HexNumericUpDown n2Ah;
        private HexNumericUpDown n2Bh;
        private HexNumericUpDown n2Ch;
        private System.Windows.Forms.TextBox txt26h;
        private System.Windows.Forms.Label lbl26h;
        private System.Windows.Forms.TextBox txt27h;
        private System.Windows.Forms.Label lbl27h;
        private HexNumericUpDown n26h;
        private HexNumericUpDown n27h;
        /// <summary>
        /// A DataGridView keeps its rows until they are cleared or its data source is replaced. If
        /// FIFODataGrid is filled after each read from btnFIFORead without being cleared first, the
        /// new frames are added after the old rows.
        /// </summary>
        private System.Windows.Forms.Button btnFIFORead;
        private System.Windows.Forms.DataGridView FIFODataGrid;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// The FIFO group boxes use a gr_ prefix and their checkboxes a ch_ prefix, unlike the gb
        /// and chk prefixes used elsewhere. A search by prefix needs both styles to find every FIFO
        /// control.
        /// </summary>
        private System.Windows.Forms.GroupBox gr_FIFOInterrupt;
        private System.Windows.Forms.GroupBox gr_FIFOFULL;
        private System.Windows.Forms.CheckBox ch_FIFO_FULLEnable;
        private System.Windows.Forms.GroupBox gr_FIFOWM;
        private System.Windows.Forms.CheckBox ch_FIFO_WMEnable;
        private System.Windows.Forms.Label label98;
        private Led led_FIFO_Overrun;
        private System.Windows.Forms.ComboBox cb_FIFO_Mode;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.GroupBox gr_Trigger;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox cb_FIFO_TrgSource;
        private System.Windows.Forms.CheckBox ch_TrgAction;
        /// <summary>
        /// txt_FIFO_Framecnt shows the frame count as text, while by_FIFO_Framecnt keeps it as a
        /// byte. A count of 300 cast to byte in an unchecked context becomes 44, so any text filled
        /// from the byte stays between 0 and 255.
        /// </summary>
        private System.Windows.Forms.TextBox txt_FIFO_Framecnt;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.GroupBox gr_ReadOut;
        /// <summary>
        /// ch_FIFOXYZ, ch_FIFOX, ch_FIFOY and ch_FIFOZ are CheckBoxes. Unlike RadioButtons in one
        /// container, they do not clear each other, so all four can be checked at once. Any mapping
        /// onto the single by_FIFO_Data_Sel byte has to decide which box wins.
        /// </summary>
        private System.Windows.Forms.CheckBox ch_FIFOXYZ;
        private System.Windows.Forms.CheckBox ch_FIFOZ;
        private System.Windows.Forms.CheckBox ch_FIFOY;
        private System.Windows.Forms.CheckBox ch_FIFOX;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// The Checked property of each of these four boxes is a bool, while by_FIFO_WM_Int1 and
        /// its kin are bytes. C# has no implicit conversion between bool and byte, so copying
        /// between them needs an explicit choice such as isChecked ? 1 : 0 and, going back, a
        /// comparison against 0.
        /// </summary>
        private System.Windows.Forms.CheckBox ch_FIFOWM_INT2;
        private System.Windows.Forms.CheckBox ch_FIFOWM_INT1;
        private System.Windows.Forms.CheckBox ch_FIFOFULL_INT2;
        private System.Windows.Forms.CheckBox ch_FIFOFULL_INT1;
        /// <summary>
        /// The watermark level uses a decimal spinner, while the register view uses hex spinners.
        /// The same register byte therefore appears in decimal here and in hex on the binary tab.
        /// </summary>
        private DevelopmentDesktop.ControlLibs.DecNumericupdown nUD_FIFO_WMLevel;
        /// <summary>
        /// By name, nudSlowNoMtnDur280 belongs with the no-motion group beside txtNoMtnDuration280
        /// and cmbSlowNoMtn, although it is declared here after the FIFO controls.
        /// </summary>
        private BST_NumericUpDown nudSlowNoMtnDur280;
        private System.Windows.Forms.Button btn_ReadImage;

        /// <summary>
        /// Shared register model for the sensor. It is public so code outside this form can reach
        /// the same register state the tabs show and edit.
        /// </summary>
        public cRegisterVariable_BMA280 RegVariable;

        /// <summary>
        /// Holds the latest FIFO read response. It is created once with the form and reused, so
        /// each read replaces the earlier frames rather than adding to them.
        /// </summary>
        CBMA280.ts_BMA280_Respopnse_FIFO s_BMA280FIFORead_Response = new CBMA280.ts_BMA280_Respopnse_FIFO();

        /// <summary>
        /// FIFO state kept as single bytes, one per setting, and all zero until something sets
        /// them. Because each one is a byte, a level or count above 255 cannot be held here. These
        /// bytes are separate from the FIFO checkboxes and combo boxes, so the two can disagree
        /// until one is copied into the other.
        /// </summary>
        byte by_FIFO_Framecnt = 0x00;
        /// <summary>
        /// by_FIFO_Overrun and led_FIFO_Overrun are separate, so setting the byte does not change
        /// the LED, and the reverse is also true.
        /// </summary>
        byte by_FIFO_Overrun = 0x00;
        /// <summary>
        /// by_FIFO_WM_Inten through by_FIFO_FULL_Int2 are six bytes that match, by name, the six
        /// checkboxes from ch_FIFO_WMEnable to ch_FIFOFULL_INT2. A checkbox has two states but a
        /// byte has 256, so a value other than 0 or 1 stored here has no single checkbox state to
        /// show.
        /// </summary>
        byte by_FIFO_WM_Inten = 0x00;
        byte by_FIFO_FULL_Inten = 0x00;
        byte by_FIFO_WM_Int1 = 0x00;
        byte by_FIFO_WM_Int2 = 0x00;
        byte by_FIFO_FULL_Int1 = 0x00;
        byte by_FIFO_FULL_Int2 = 0x00;
        /// <summary>
        /// Watermark level kept as a byte, so it wraps instead of growing past 255.
        /// </summary>
        byte by_FIFO_WM_Level = 0x00;
        /// <summary>
        /// One byte stands for four data-selection checkboxes. Restoring the boxes from it
        /// therefore depends entirely on how the byte was encoded when it was set.
        /// </summary>
        byte by_FIFO_Data_Sel = 0x00;
        /// <summary>
        /// by_FIFO_Trg_Source is a byte, while cb_FIFO_TrgSource.SelectedIndex is an int. In an
        /// unchecked context, (byte)SelectedIndex turns -1, meaning no selection, into 255. Writing
        /// 255 back into SelectedIndex on a shorter list throws ArgumentOutOfRangeException.
        /// </summary>
        byte by_FIFO_Trg_Source = 0x00;
        /// <summary>
        /// By name, by_FIFO_Trg_Action pairs with ch_TrgAction, so a bool in the control has to be
        /// turned into 0 or 1 here, and back.
        /// </summary>
        byte by_FIFO_Trg_Action = 0x00;
        /// <summary>
        /// By name, by_FIFO_Mode pairs with cb_FIFO_Mode. As with the trigger source, a stored
        /// index must fit both the range 0 to 255 and the combo box's item count before it is
        /// written back as SelectedIndex.
        /// </summary>
        byte by_FIFO_Mode = 0x00;
        /// <summary>
        /// Calibration trigger index seen last time, starting at 0. Comparing the current selection
        /// in cmbCalTrigger280 against it shows whether the user actually changed the choice.
        /// </summary>
        int  prevCalTrigger = 0;


        /// <summary>
        /// Byte flag that starts at zero. It is a byte rather than a bool, so any code that tests
        /// it must compare it against a value.
        /// </summary>
        byte TCS_Only_Z = 0x00; 
		/// <summary>
		/// Working copy of the register map, one byte per address. Its 64 entries cover addresses
		/// 00h through 3Fh, the same span as the n00h to n3Fh hex controls. The index is the
		/// register address, so entry 0x2A holds register 2Ah. Any address above 3Fh falls outside
		/// the array and throws.
		/// </summary>
		byte[] A_TempRegisterValues = new byte[64];
        /// <summary>
        /// Separate buffer with 39 entries, smaller than the 64-byte register copy. Index it by its
        /// own position, not by register address, because reusing an address from the 64-byte map
        /// can run past its end.
        /// </summary>
        byte[] A_EERegisterValues = new byte[39];
        /// <summary>
        /// Image-register structure from the CBMA280 library. It is a struct, so assigning it
        /// copies the whole value: changes made to a copy do not reach this field until the copy is
        /// stored back.
        /// </summary>
        CBMA280.ts_BMA280ImageRegister s_BMA280ImageRegister;

		#region VSDesigner generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, when disposing is
			// true. When this runs from the finalizer, other managed objects may already be
			// finalized and must not be touched.
			if( disposing )
			{
				// The components container is null when the form holds no components that need it,
				// so the check prevents a NullReferenceException.
				if( components != null )
					components.Dispose();
			}
			// The base Form call runs on both paths, so window handles and child controls are
			// released even when disposing is false.
			base.Dispose( disposing );
		}

		#endregion
	}
}
