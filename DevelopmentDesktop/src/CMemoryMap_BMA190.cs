/*
 * Switches the form's register-map, EEPROM and converter controls between an editable and a locked
 * state by writing the Enabled property of each control by name. DisableControls_Sleep locks a
 * fixed set of labels, numeric editors, checkboxes, buttons and text boxes. EnableControls_Sleep
 * unlocks most of that same set, and EnableControls_EEW unlocks a slightly different set. None of
 * the methods reads a control or field, so after any sequence of calls each control shows what the
 * last method that names it wrote. Controls a method does not name keep whatever state the
 * designer or an earlier call gave them.
 */
using System;
using System.Windows.Forms;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMA190 : System.Windows.Forms.Form
    {

        #region " Functions "

                #region " Sleep "

                // Disable Buttons / Controls (Sleep Page)
                private void DisableControls_Sleep()
                {

                            //-----------------------------------------------------------------
                            // Label Buttons
                            //-----------------------------------------------------------------
                            lbl0Eh.Enabled = false;
                            // Register labels for 0x0E and 0x0F are disabled here along with the
                            // 0x20 to 0x3F block. EnableControls_Sleep turns them back on, but
                            // EnableControls_EEW does not touch them.
                            lbl0Fh.Enabled = false;
                            // The list jumps from 0x0F straight to 0x20, so 0x0E and 0x0F are the
                            // only addresses below 0x20 handled here. Counting those two plus 0x20
                            // to 0x3F without 0x34 gives 33 labels disabled by this method.
                            lbl20h.Enabled = false;
                            lbl21h.Enabled = false;
                            lbl22h.Enabled = false;
                            lbl23h.Enabled = false;
                            lbl24h.Enabled = false;
                            lbl25h.Enabled = false;
                            lbl26h.Enabled = false;
                            lbl27h.Enabled = false;
                            lbl28h.Enabled = false;
                            lbl29h.Enabled = false;
                            lbl2Ah.Enabled = false;
                            lbl2Bh.Enabled = false;
                            lbl2Ch.Enabled = false;
                            lbl2Dh.Enabled = false;
                            lbl2Eh.Enabled = false;
                            // Each assignment stands alone and reads nothing, so the order of
                            // these lines has no effect on the result. The address order only
                            // makes this list easy to compare line by line with the matching lists
                            // in the two enable methods.
                            lbl2Fh.Enabled = false;
                            // Addresses run 0x30 to 0x33 and then jump to 0x35. The label and
                            // numeric for 0x34 are not set by either sleep method. They keep
                            // whatever state they had before.
                            lbl30h.Enabled = false;
                            // A disabled control is drawn greyed and receives no mouse input. Any
                            // Click handler attached to one of these register labels therefore
                            // cannot fire while the label is off.
                            lbl31h.Enabled = false;
                            lbl32h.Enabled = false;
                            lbl33h.Enabled = false;
                            // Worked trace for the gap: if EnableControls_EEW has run, lbl34h is
                            // enabled. A later call to this method leaves it enabled while lbl33h
                            // and lbl35h on either side turn grey, because no line here names it.
                            lbl35h.Enabled = false;
                            lbl36h.Enabled = false;
                            lbl37h.Enabled = false;
                            lbl38h.Enabled = false;
                            lbl39h.Enabled = false;
                            lbl3Ah.Enabled = false;
                            lbl3Bh.Enabled = false;
                            lbl3Ch.Enabled = false;
                            lbl3Dh.Enabled = false;
                            // For the five addresses from 0x3B up, there is nothing beside the
                            // label to lock, so the only visible effect of these lines is the
                            // greyed label text.
                            lbl3Eh.Enabled = false;
                            // The label list goes up to 0x3F, but the numeric list below stops at
                            // 0x3A. Labels 0x3B to 0x3F have no matching n-control in this method.
                            lbl3Fh.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Numeric Buttons
                            //-----------------------------------------------------------------
                            n0Eh.Enabled = false;
                            // Numeric editors mirror the label list for 0x0E through 0x3A. Any
                            // editor added to the map must be added here, in EnableControls_Sleep
                            // and in EnableControls_EEW. Otherwise it stays editable while the
                            // sensor sleeps.
                            n0Fh.Enabled = false;
                            // Disabling a control blocks only user interaction. Code can still
                            // change its value or text, so values written by other methods still
                            // appear in these editors while they are greyed out.
                            n20h.Enabled = false;
                            n21h.Enabled = false;
                            n22h.Enabled = false;
                            n23h.Enabled = false;
                            n24h.Enabled = false;
                            n25h.Enabled = false;
                            n26h.Enabled = false;
                            n27h.Enabled = false;
                            n28h.Enabled = false;
                            n29h.Enabled = false;
                            n2Ah.Enabled = false;
                            n2Bh.Enabled = false;
                            n2Ch.Enabled = false;
                            n2Dh.Enabled = false;
                            n2Eh.Enabled = false;
                            // Counting 0x0E, 0x0F and the 26 addresses from 0x20 to 0x3A without
                            // 0x34 gives 28 address editors disabled by this method.
                            n2Fh.Enabled = false;
                            n30h.Enabled = false;
                            n31h.Enabled = false;
                            n32h.Enabled = false;
                            n33h.Enabled = false;
                            // n34h is absent here, just as lbl34h is. After EnableControls_EEW
                            // followed by this method, n34h stays editable while its neighbours
                            // n33h and n35h are disabled.
                            n35h.Enabled = false;
                            n36h.Enabled = false;
                            n37h.Enabled = false;
                            n38h.Enabled = false;
                            n39h.Enabled = false;
                            // n3Ah is the last address-named editor. The next group switches from
                            // controls named by register address to controls named by register
                            // field.
                            n3Ah.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Registers  
                            //-----------------------------------------------------------------
                            lblBandwidth.Enabled = false;
                            // Named register fields form a second view of the same memory map.
                            // They are disabled on their own because they are separate controls
                            // from the address-based lbl/n pairs above.
                            lblTCS.Enabled = false;
                            // Thirty-one named labels run from lblBandwidth to lblCRC, followed by
                            // eight trim labels, so 39 named labels are disabled in all.
                            lblHGCounter.Enabled = false;
                            lblLGCounter.Enabled = false;
                            lblHGHysteresis.Enabled = false;
                            lblLGHysteresis.Enabled = false;
                            lblLGDuration.Enabled = false;
                            lblHGDuration.Enabled = false;
                            lblTipTapThreshold.Enabled = false;
                            lblLGThreshold.Enabled = false;
                            lblHGThreshold.Enabled = false;
                            lblSlopeThreshold.Enabled = false;
                            lblCustomerData1.Enabled = false;
                            lblCustomerData2.Enabled = false;
                            // The list is neither alphabetical nor grouped by axis: TempCompX,
                            // SlopeDur, TempCompY, WakeUpDuration and TempCompZ interleave. Both
                            // enable methods repeat the same interleaving, so the three lists can
                            // still be compared line by line.
                            lblTempCompX.Enabled = false;
                            lblSlopeDur.Enabled = false;
                            lblTempCompY.Enabled = false;
                            lblWakeUpDuration.Enabled = false;
                            lblTempCompZ.Enabled = false;
                            lblModeConfig.Enabled = false;
                            lblGainT.Enabled = false;
                            lblTipTapDuration.Enabled = false;
                            lblGainX.Enabled = false;
                            lblGainY.Enabled = false;
                            lblGainZ.Enabled = false;
                            lblOffsetX.Enabled = false;
                            lblRange.Enabled = false;
                            lblOffsetY.Enabled = false;
                            lblOffsetZ.Enabled = false;
                            lblOffsetT.Enabled = false;
                            // lblCRC is disabled here, but no nCRC appears in the editor list
                            // below. Like the trim labels that follow, it is a label-only entry in
                            // this method.
                            lblCRC.Enabled = false;
                            // The trim-info and trim labels from here down have no matching
                            // n-control in this method. Only their labels are greyed out.
                            lblIxdalinTrimInfo.Enabled = false;
                            lblTrimDAC.Enabled = false;
                            lblTrimEEClkFreq.Enabled = false;
                            lblTrimBias.Enabled = false;
                            lblTrimVRegD.Enabled = false;
                            lblTrimHV.Enabled = false;
                            lblTrimVRegA.Enabled = false;
                            lblTrimOSC.Enabled = false;

                            // These numeric fields pair with the named labels above, except the
                            // trim entries. TempComp labels pair with the nTCO editors here.
                            nBandwidth.Enabled = false;
                            // Thirty editors follow, one for each named label from lblBandwidth to
                            // lblOffsetT. nTCOX, nTCOY and nTCOZ take the places that
                            // lblTempCompX, lblTempCompY and lblTempCompZ hold in the label list.
                            nTCS.Enabled = false;
                            nHGCounter.Enabled = false;
                            nLGCounter.Enabled = false;
                            nHGHysteresis.Enabled = false;
                            nLGHysteresis.Enabled = false;
                            nLGDuration.Enabled = false;
                            nHGDuration.Enabled = false;
                            nTipTapThreshold.Enabled = false;
                            nLGThreshold.Enabled = false;
                            nHGThreshold.Enabled = false;
                            nSlopeThreshold.Enabled = false;
                            nCustomerData1.Enabled = false;
                            nCustomerData2.Enabled = false;
                            // The TCO editors keep the interleaved position of their TempComp
                            // labels, between nCustomerData2, nSlopeDur and nWakeUpDuration. A
                            // search by the label name will not find the editor name, and the
                            // reverse also holds.
                            nTCOX.Enabled = false;
                            nSlopeDur.Enabled = false;
                            nTCOY.Enabled = false;
                            nWakeUpDuration.Enabled = false;
                            nTCOZ.Enabled = false;
                            nModeConfig.Enabled = false;
                            nGainT.Enabled = false;
                            nTipTapDuration.Enabled = false;
                            nGainX.Enabled = false;
                            nGainY.Enabled = false;
                            nGainZ.Enabled = false;
                            nOffsetX.Enabled = false;
                            nRange.Enabled = false;
                            nOffsetY.Enabled = false;
                            nOffsetZ.Enabled = false;
                            // nOffsetT ends the editor list. Every named editor disabled here is
                            // set back to true by both EnableControls_Sleep and
                            // EnableControls_EEW, so none of them stays locked after either enable
                            // call.
                            nOffsetT.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Register Controls
                            //-----------------------------------------------------------------
                            chkSlopeAlert.Enabled = false;
                            // Interrupt enable, axis and filter checkboxes are disabled as a
                            // group. Each of the three methods sets every one of them, so their
                            // state never depends on a previous mode.
                            chkSlopeInt.Enabled = false;
                            // The first eight checkboxes, chkSlopeAlert through chkLatchInt, are
                            // general interrupt switches. The sixteen after them form four groups,
                            // named X, Y, Z and Filter, for the slope, tip-tap, high and low
                            // detectors.
                            chkHighInt.Enabled = false;
                            chkLowInt.Enabled = false;
                            chkTipTapInt.Enabled = false;
                            chkAdvInt.Enabled = false;
                            chkNewDataInt.Enabled = false;
                            chkLatchInt.Enabled = false;
                            // Within each detector group the three axis boxes come before the
                            // filter box. The detectors appear in the order slope, tip-tap, high,
                            // low, and both enable methods repeat this order exactly.
                            chkSlopeIntX.Enabled = false;
                            chkSlopeIntY.Enabled = false;
                            chkSlopeIntZ.Enabled = false;
                            chkSlopeFilter.Enabled = false;
                            chkTipTapIntX.Enabled = false;
                            chkTipTapIntY.Enabled = false;
                            chkTipTapIntZ.Enabled = false;
                            chkTipTapFilter.Enabled = false;
                            chkHighIntX.Enabled = false;
                            chkHighIntY.Enabled = false;
                            chkHighIntZ.Enabled = false;
                            chkHighFilter.Enabled = false;
                            chkLowIntX.Enabled = false;
                            chkLowIntY.Enabled = false;
                            chkLowIntZ.Enabled = false;
                            chkLowFilter.Enabled = false;
                            // chkEEW and chkEEWFlag are disabled in all three methods. The user
                            // can never toggle them from this window through these paths.
                            chkEEW.Enabled = false;
                            // chkShadowDisabled and chkReadout12bit are disabled here and
                            // re-enabled by both enable methods. This differs from chkEEW and
                            // chkEEWFlag beside them, so these four checkboxes follow two
                            // different rules.
                            chkShadowDisabled.Enabled = false;
                            chkEEWFlag.Enabled = false;
                            // chkWakeUp is not in this list. A checkbox enabled by
                            // EnableControls_EEW therefore stays clickable after this method runs,
                            // even though every interrupt box around it is locked.
                            chkReadout12bit.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Accelerometer ID/Data
                            //-----------------------------------------------------------------
                            lblChipID.Enabled = false;
                            // ID and live-reading fields are disabled here and also in both enable
                            // methods. None of the three methods ever turns them on.
                            lblMlVersion.Enabled = false;
                            lblAlVersion.Enabled = false;
                            lblAccX.Enabled = false;
                            lblAccY.Enabled = false;
                            lblAccZ.Enabled = false;
                            lblTemperature.Enabled = false;

                            // The seven text boxes mirror the seven labels above in the same
                            // order. txtMlVersionID and txtAlVersionID carry an ID suffix that
                            // lblMlVersion and lblAlVersion lack.
                            txtChipID.Enabled = false;
                            txtMlVersionID.Enabled = false;
                            txtAlVersionID.Enabled = false;
                            txtAccX.Enabled = false;
                            txtAccY.Enabled = false;
                            txtAccZ.Enabled = false;
                            // All three methods write false for this group. To make these fields
                            // usable, at least one of the methods would have to set them true;
                            // adding an enable line elsewhere would be overwritten the next time
                            // any of the three runs.
                            txtTemperature.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // EEPROM Page Disable
                            //-----------------------------------------------------------------
                            lblE40h.Enabled = false;
                            // Thirty-two EEPROM labels cover 0x40 to 0x5F, one per cell.
                            lblE41h.Enabled = false;
                            lblE42h.Enabled = false;
                            lblE43h.Enabled = false;
                            lblE44h.Enabled = false;
                            lblE45h.Enabled = false;
                            lblE46h.Enabled = false;
                            lblE47h.Enabled = false;
                            lblE48h.Enabled = false;
                            lblE49h.Enabled = false;
                            lblE4Ah.Enabled = false;
                            lblE4Bh.Enabled = false;
                            lblE4Ch.Enabled = false;
                            lblE4Dh.Enabled = false;
                            lblE4Eh.Enabled = false;
                            lblE4Fh.Enabled = false;
                            // The labels keep strict address order across the 0x4F to 0x50
                            // boundary. No address between 0x40 and 0x5F is skipped, unlike the
                            // 0x34 gap in the register block.
                            lblE50h.Enabled = false;
                            lblE51h.Enabled = false;
                            lblE52h.Enabled = false;
                            lblE53h.Enabled = false;
                            lblE54h.Enabled = false;
                            lblE55h.Enabled = false;
                            lblE56h.Enabled = false;
                            lblE57h.Enabled = false;
                            lblE58h.Enabled = false;
                            lblE59h.Enabled = false;
                            lblE5Ah.Enabled = false;
                            lblE5Bh.Enabled = false;
                            lblE5Ch.Enabled = false;
                            lblE5Dh.Enabled = false;
                            lblE5Eh.Enabled = false;
                            lblE5Fh.Enabled = false;
                            // EEPROM numeric editors stop at 0x5A, while the labels above reach
                            // 0x5F. Cells 0x5B to 0x5F only have their labels disabled.
                            nE40h.Enabled = false;
                            // Twenty-seven editors follow, from 0x40 to 0x5A (0x5A minus 0x40 plus
                            // 1). The same 27 appear in both enable methods.
                            nE41h.Enabled = false;
                            nE42h.Enabled = false;
                            nE43h.Enabled = false;
                            nE44h.Enabled = false;
                            nE45h.Enabled = false;
                            nE46h.Enabled = false;
                            nE47h.Enabled = false;
                            nE48h.Enabled = false;
                            nE49h.Enabled = false;
                            nE4Ah.Enabled = false;
                            nE4Bh.Enabled = false;
                            nE4Ch.Enabled = false;
                            nE4Dh.Enabled = false;
                            nE4Eh.Enabled = false;
                            nE4Fh.Enabled = false;
                            nE50h.Enabled = false;
                            nE51h.Enabled = false;
                            nE52h.Enabled = false;
                            nE53h.Enabled = false;
                            nE54h.Enabled = false;
                            nE55h.Enabled = false;
                            nE56h.Enabled = false;
                            nE57h.Enabled = false;
                            nE58h.Enabled = false;
                            nE59h.Enabled = false;
                            // nE5Ah is the last EEPROM editor named in any of the three methods.
                            // No method here sets an Enabled value for an editor above 0x5A.
                            nE5Ah.Enabled = false;
                            // Both EEPROM write buttons are disabled together with the cells. A
                            // write cannot be started from this page while the sensor sleeps.
                            btnWriteEEPROMBinary.Enabled = false;
                            // The two write buttons follow one rule in all three methods: false
                            // here and true in each enable method. Whichever of the three was
                            // called last decides whether a write can be started from the page.
                            btnWriteEEPROMIntr.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Converter Page Disable
                            //-----------------------------------------------------------------
                            txtLGThreshold_g.Enabled = false;
                            // Converter text boxes show unit conversions of the register values.
                            // They are disabled so they cannot be edited while the registers they
                            // convert are locked.
                            txtLGDuration_Ms.Enabled = false;
                            // The doubled semicolon is an empty statement and has no effect.
                            txtLGHysteresis_g.Enabled = false; ;
                            // The first eight converters cover the LG and HG detectors. Each
                            // detector gets threshold, duration, hysteresis and counter fields, in
                            // the same four-field order.
                            txtLGCounter_Intr.Enabled = false;
                            txtHGThreshold_g.Enabled = false;
                            txtHGDuration_Ms.Enabled = false;
                            txtHGHysteresis_g.Enabled = false;
                            txtHGCounter_Intr.Enabled = false;

                            // The slope and tap converters come in threshold and duration pairs.
                            // Their names use SlopeThr and TapSensing, while the register labels
                            // use SlopeThreshold and TipTap, so searches by one name miss the
                            // other.
                            txtSlopeThr_g.Enabled = false;
                            txtSlopeDur.Enabled = false;
                            txtTapSensingThr_g.Enabled = false;
                            txtTapSensingDur.Enabled = false;

                            // Range, bandwidth, wake-up, mode and temperature-compensation
                            // converters are grouped after the interrupt converters, matching the
                            // layout of the converter page.
                            txtRange_g.Enabled = false;
                            // Each converter in this last group has a register editor in the named
                            // list above with the same enabled state after every method, for
                            // example txtRange_g with nRange and txtBandwidth_Hz with nBandwidth.
                            txtBandwidth_Hz.Enabled = false;
                            txtWakeUpDuration_Ms.Enabled = false;
                            txtModeConfig.Enabled = false;
                            txtTCS.Enabled = false;
                            txtTCO_X.Enabled = false;
                            txtTCO_Y.Enabled = false;
                            // txtTCO_Z is the last control this method writes. In total it
                            // disables twenty converter boxes: eight LG and HG fields, four slope
                            // and tap fields, and eight range, bandwidth, wake-up, mode and
                            // compensation fields.
                            txtTCO_Z.Enabled = false;
                            //-----------------------------------------------------------------
                }
                // Enable Buttons / Controls (Sleep Page)
                private void EnableControls_Sleep()
                {

                            //-----------------------------------------------------------------
                            // Label Buttons
                            //-----------------------------------------------------------------
                            lbl0Eh.Enabled = true;
                            // This method turns back on every control that DisableControls_Sleep
                            // turned off, with a few exceptions. chkEEW, chkEEWFlag and the
                            // ID/data fields stay disabled.
                            lbl0Fh.Enabled = true;
                            // As in the disable method, each line only sets a property and reads
                            // nothing. Calling this method twice in a row gives the same result as
                            // calling it once.
                            lbl20h.Enabled = true;
                            lbl21h.Enabled = true;
                            lbl22h.Enabled = true;
                            lbl23h.Enabled = true;
                            lbl24h.Enabled = true;
                            lbl25h.Enabled = true;
                            lbl26h.Enabled = true;
                            lbl27h.Enabled = true;
                            lbl28h.Enabled = true;
                            lbl29h.Enabled = true;
                            lbl2Ah.Enabled = true;
                            lbl2Bh.Enabled = true;
                            lbl2Ch.Enabled = true;
                            lbl2Dh.Enabled = true;
                            lbl2Eh.Enabled = true;
                            lbl2Fh.Enabled = true;
                            // As in DisableControls_Sleep, 0x34 is skipped. After sleep exit, its
                            // controls keep the state they had before.
                            lbl30h.Enabled = true;
                            // Trace across a full sleep cycle: lbl33h goes false in
                            // DisableControls_Sleep and back to true here. lbl34h, named in
                            // neither method, shows the same state before, during and after the
                            // cycle.
                            lbl31h.Enabled = true;
                            lbl32h.Enabled = true;
                            lbl33h.Enabled = true;
                            lbl35h.Enabled = true;
                            lbl36h.Enabled = true;
                            lbl37h.Enabled = true;
                            lbl38h.Enabled = true;
                            lbl39h.Enabled = true;
                            lbl3Ah.Enabled = true;
                            // Labels 0x3B to 0x3F are re-enabled here, although none of the three
                            // methods names a numeric editor for these addresses.
                            lbl3Bh.Enabled = true;
                            lbl3Ch.Enabled = true;
                            lbl3Dh.Enabled = true;
                            lbl3Eh.Enabled = true;
                            lbl3Fh.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Numeric Buttons
                            //-----------------------------------------------------------------
                            n0Eh.Enabled = true;
                            // Numeric editors are re-enabled only for 0x0E through 0x3A, the same
                            // set the disable method covers.
                            n0Fh.Enabled = true;
                            // Enabling an editor only allows user input again. It does not reload
                            // or reset the value, so whatever value the editor held while disabled
                            // is what the user sees and can change.
                            n20h.Enabled = true;
                            n21h.Enabled = true;
                            n22h.Enabled = true;
                            n23h.Enabled = true;
                            n24h.Enabled = true;
                            n25h.Enabled = true;
                            n26h.Enabled = true;
                            n27h.Enabled = true;
                            n28h.Enabled = true;
                            n29h.Enabled = true;
                            n2Ah.Enabled = true;
                            n2Bh.Enabled = true;
                            n2Ch.Enabled = true;
                            n2Dh.Enabled = true;
                            n2Eh.Enabled = true;
                            n2Fh.Enabled = true;
                            n30h.Enabled = true;
                            n31h.Enabled = true;
                            n32h.Enabled = true;
                            n33h.Enabled = true;
                            n35h.Enabled = true;
                            n36h.Enabled = true;
                            n37h.Enabled = true;
                            n38h.Enabled = true;
                            n39h.Enabled = true;
                            n3Ah.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Registers  
                            //-----------------------------------------------------------------
                            lblBandwidth.Enabled = true;
                            // The named register labels and editors are restored in the same order
                            // as in DisableControls_Sleep. This keeps the two lists easy to
                            // compare when controls are added.
                            lblTCS.Enabled = true;
                            lblHGCounter.Enabled = true;
                            lblLGCounter.Enabled = true;
                            lblHGHysteresis.Enabled = true;
                            lblLGHysteresis.Enabled = true;
                            lblLGDuration.Enabled = true;
                            lblHGDuration.Enabled = true;
                            lblTipTapThreshold.Enabled = true;
                            lblLGThreshold.Enabled = true;
                            lblHGThreshold.Enabled = true;
                            lblSlopeThreshold.Enabled = true;
                            lblCustomerData1.Enabled = true;
                            lblCustomerData2.Enabled = true;
                            lblTempCompX.Enabled = true;
                            lblSlopeDur.Enabled = true;
                            lblTempCompY.Enabled = true;
                            lblWakeUpDuration.Enabled = true;
                            lblTempCompZ.Enabled = true;
                            lblModeConfig.Enabled = true;
                            lblGainT.Enabled = true;
                            lblTipTapDuration.Enabled = true;
                            lblGainX.Enabled = true;
                            lblGainY.Enabled = true;
                            lblGainZ.Enabled = true;
                            lblOffsetX.Enabled = true;
                            lblRange.Enabled = true;
                            lblOffsetY.Enabled = true;
                            lblOffsetZ.Enabled = true;
                            lblOffsetT.Enabled = true;
                            // lblCRC and the eight trim labels after it are re-enabled. With them,
                            // all 39 named labels that the disable method turned off are restored.
                            lblCRC.Enabled = true;
                            lblIxdalinTrimInfo.Enabled = true;
                            lblTrimDAC.Enabled = true;
                            lblTrimEEClkFreq.Enabled = true;
                            lblTrimBias.Enabled = true;
                            lblTrimVRegD.Enabled = true;
                            lblTrimHV.Enabled = true;
                            lblTrimVRegA.Enabled = true;
                            lblTrimOSC.Enabled = true;

                            // The thirty named editors are restored one for one against the
                            // disable method's list. No editor from that list is left locked after
                            // this call.
                            nBandwidth.Enabled = true;
                            nTCS.Enabled = true;
                            nHGCounter.Enabled = true;
                            nLGCounter.Enabled = true;
                            nHGHysteresis.Enabled = true;
                            nLGHysteresis.Enabled = true;
                            nLGDuration.Enabled = true;
                            nHGDuration.Enabled = true;
                            nTipTapThreshold.Enabled = true;
                            nLGThreshold.Enabled = true;
                            nHGThreshold.Enabled = true;
                            nSlopeThreshold.Enabled = true;
                            nCustomerData1.Enabled = true;
                            nCustomerData2.Enabled = true;
                            nTCOX.Enabled = true;
                            nSlopeDur.Enabled = true;
                            nTCOY.Enabled = true;
                            nWakeUpDuration.Enabled = true;
                            nTCOZ.Enabled = true;
                            nModeConfig.Enabled = true;
                            nGainT.Enabled = true;
                            nTipTapDuration.Enabled = true;
                            nGainX.Enabled = true;
                            nGainY.Enabled = true;
                            nGainZ.Enabled = true;
                            nOffsetX.Enabled = true;
                            nRange.Enabled = true;
                            nOffsetY.Enabled = true;
                            nOffsetZ.Enabled = true;
                            nOffsetT.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Register Controls
                            //-----------------------------------------------------------------
                            chkSlopeAlert.Enabled = true;
                            // Interrupt checkboxes become editable again once the sensor leaves
                            // sleep.
                            chkSlopeInt.Enabled = true;
                            // Enabling a checkbox does not change its Checked state. The interrupt
                            // settings shown before the sleep cycle are still shown unchanged
                            // after it.
                            chkHighInt.Enabled = true;
                            chkLowInt.Enabled = true;
                            chkTipTapInt.Enabled = true;
                            chkAdvInt.Enabled = true;
                            chkNewDataInt.Enabled = true;
                            chkLatchInt.Enabled = true;
                            // The per-axis boxes are enabled together with their group boxes such
                            // as chkSlopeInt. Nothing here ties an axis box's enabled state to
                            // whether its group box is checked, so the user can change either
                            // level on its own.
                            chkSlopeIntX.Enabled = true;
                            chkSlopeIntY.Enabled = true;
                            chkSlopeIntZ.Enabled = true;
                            chkSlopeFilter.Enabled = true;
                            chkTipTapIntX.Enabled = true;
                            chkTipTapIntY.Enabled = true;
                            chkTipTapIntZ.Enabled = true;
                            chkTipTapFilter.Enabled = true;
                            chkHighIntX.Enabled = true;
                            chkHighIntY.Enabled = true;
                            chkHighIntZ.Enabled = true;
                            chkHighFilter.Enabled = true;
                            chkLowIntX.Enabled = true;
                            chkLowIntY.Enabled = true;
                            chkLowIntZ.Enabled = true;
                            chkLowFilter.Enabled = true;
                            // chkEEW stays disabled on sleep exit even though the rest of this
                            // group is enabled.
                            chkEEW.Enabled = false;
                            chkShadowDisabled.Enabled = true;
                            // chkEEWFlag also stays disabled, so the flag is display-only after
                            // sleep exit.
                            chkEEWFlag.Enabled = false;
                            // chkWakeUp is not named in this method either. After sleep exit its
                            // enabled state is whatever EnableControls_EEW or other code last
                            // wrote to it.
                            chkReadout12bit.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Accelerometer ID/Data
                            //-----------------------------------------------------------------
                            lblChipID.Enabled = false;
                            // Sensor ID and live readings stay disabled on sleep exit. This method
                            // only restores the configuration controls.
                            lblMlVersion.Enabled = false;
                            lblAlVersion.Enabled = false;
                            lblAccX.Enabled = false;
                            lblAccY.Enabled = false;
                            lblAccZ.Enabled = false;
                            lblTemperature.Enabled = false;

                            // Writing false when these boxes are already disabled has no visible
                            // effect. It also means that leaving sleep disables them again, even
                            // if some other path had enabled them in the meantime.
                            txtChipID.Enabled = false;
                            txtMlVersionID.Enabled = false;
                            txtAlVersionID.Enabled = false;
                            txtAccX.Enabled = false;
                            txtAccY.Enabled = false;
                            txtAccZ.Enabled = false;
                            txtTemperature.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // EEPROM Page Enable
                            //-----------------------------------------------------------------
                            lblE40h.Enabled = true;
                            // All thirty-two EEPROM labels, 0x40 to 0x5F, are re-enabled.
                            lblE41h.Enabled = true;
                            lblE42h.Enabled = true;
                            lblE43h.Enabled = true;
                            lblE44h.Enabled = true;
                            lblE45h.Enabled = true;
                            lblE46h.Enabled = true;
                            lblE47h.Enabled = true;
                            lblE48h.Enabled = true;
                            lblE49h.Enabled = true;
                            lblE4Ah.Enabled = true;
                            lblE4Bh.Enabled = true;
                            lblE4Ch.Enabled = true;
                            lblE4Dh.Enabled = true;
                            lblE4Eh.Enabled = true;
                            lblE4Fh.Enabled = true;
                            lblE50h.Enabled = true;
                            lblE51h.Enabled = true;
                            lblE52h.Enabled = true;
                            lblE53h.Enabled = true;
                            lblE54h.Enabled = true;
                            lblE55h.Enabled = true;
                            lblE56h.Enabled = true;
                            lblE57h.Enabled = true;
                            lblE58h.Enabled = true;
                            lblE59h.Enabled = true;
                            lblE5Ah.Enabled = true;
                            // Labels 0x5B to 0x5F are enabled like the rest of the EEPROM labels,
                            // even though the editor list in this method has no entries for those
                            // cells.
                            lblE5Bh.Enabled = true;
                            lblE5Ch.Enabled = true;
                            lblE5Dh.Enabled = true;
                            lblE5Eh.Enabled = true;
                            lblE5Fh.Enabled = true;
                            // EEPROM editors are re-enabled for 0x40 through 0x5A. This is the
                            // same range DisableControls_Sleep turns off.
                            nE40h.Enabled = true;
                            // Trace: after DisableControls_Sleep followed by this method, all 27
                            // editors from nE40h to nE5Ah end enabled. The page can then accept
                            // input again for every cell that has an editor.
                            nE41h.Enabled = true;
                            nE42h.Enabled = true;
                            nE43h.Enabled = true;
                            nE44h.Enabled = true;
                            nE45h.Enabled = true;
                            nE46h.Enabled = true;
                            nE47h.Enabled = true;
                            nE48h.Enabled = true;
                            nE49h.Enabled = true;
                            nE4Ah.Enabled = true;
                            nE4Bh.Enabled = true;
                            nE4Ch.Enabled = true;
                            nE4Dh.Enabled = true;
                            nE4Eh.Enabled = true;
                            nE4Fh.Enabled = true;
                            nE50h.Enabled = true;
                            nE51h.Enabled = true;
                            nE52h.Enabled = true;
                            nE53h.Enabled = true;
                            nE54h.Enabled = true;
                            nE55h.Enabled = true;
                            nE56h.Enabled = true;
                            nE57h.Enabled = true;
                            nE58h.Enabled = true;
                            nE59h.Enabled = true;
                            nE5Ah.Enabled = true;
                            // The EEPROM write buttons come back with the cells. Writing is
                            // possible again after sleep exit.
                            btnWriteEEPROMBinary.Enabled = true;
                            // Both buttons are re-enabled along with the editors. No line here
                            // checks the contents of any cell, so the buttons become clickable
                            // whatever the page holds.
                            btnWriteEEPROMIntr.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Converter Page Enable
                            //-----------------------------------------------------------------        
                            txtLGThreshold_g.Enabled = true;
                            // Converter fields are restored in the same groups they were disabled
                            // in.
                            txtLGDuration_Ms.Enabled = true;
                            // The doubled semicolon is an empty statement and has no effect.
                            txtLGHysteresis_g.Enabled = true; ;
                            txtLGCounter_Intr.Enabled = true;
                            txtHGThreshold_g.Enabled = true;
                            txtHGDuration_Ms.Enabled = true;
                            txtHGHysteresis_g.Enabled = true;
                            txtHGCounter_Intr.Enabled = true;

                            txtSlopeThr_g.Enabled = true;
                            txtSlopeDur.Enabled = true;
                            txtTapSensingThr_g.Enabled = true;
                            txtTapSensingDur.Enabled = true;

                            // Enabling a text box makes it editable but does not recompute its
                            // contents. Its Text is whatever was last written to it before or
                            // during the sleep cycle.
                            txtRange_g.Enabled = true;
                            txtBandwidth_Hz.Enabled = true;
                            txtWakeUpDuration_Ms.Enabled = true;
                            txtModeConfig.Enabled = true;
                            txtTCS.Enabled = true;
                            txtTCO_X.Enabled = true;
                            txtTCO_Y.Enabled = true;
                            // txtTCO_Z closes the list, with all twenty converter boxes locked by
                            // the disable method now enabled. The method ends without touching
                            // chkWakeUp, lbl34h or n34h.
                            txtTCO_Z.Enabled = true;
                            //-----------------------------------------------------------------

                }
                #endregion " Sleep "

                #region " EEW "
                // Enable Buttons / Controls (Wakeup Page)
                private void EnableControls_EEW()
                {
                            //-----------------------------------------------------------------
                            // Labels - Buttons
                            //-----------------------------------------------------------------
                            lbl20h.Enabled = true;
                            // EEPROM-write mode enables the 0x20 to 0x3F register labels. Unlike
                            // the sleep methods, it also sets 0x34, and it leaves 0x0E and 0x0F as
                            // they are.
                            lbl21h.Enabled = true;
                            // Trace: calling this method after DisableControls_Sleep enables
                            // everything that method locked except lbl0Eh, lbl0Fh, n0Eh and n0Fh,
                            // which stay disabled. The controls that every method sets to false
                            // also stay disabled.
                            lbl22h.Enabled = true;
                            lbl23h.Enabled = true;
                            lbl24h.Enabled = true;
                            lbl25h.Enabled = true;
                            lbl26h.Enabled = true;
                            lbl27h.Enabled = true;
                            lbl28h.Enabled = true;
                            lbl29h.Enabled = true;
                            lbl2Ah.Enabled = true;
                            lbl2Bh.Enabled = true;
                            lbl2Ch.Enabled = true;
                            lbl2Dh.Enabled = true;
                            lbl2Eh.Enabled = true;
                            lbl2Fh.Enabled = true;
                            lbl30h.Enabled = true;
                            lbl31h.Enabled = true;
                            lbl32h.Enabled = true;
                            lbl33h.Enabled = true;
                            // 0x34 is enabled here, though neither sleep method touches it.
                            lbl34h.Enabled = true;
                            lbl35h.Enabled = true;
                            lbl36h.Enabled = true;
                            lbl37h.Enabled = true;
                            lbl38h.Enabled = true;
                            lbl39h.Enabled = true;
                            lbl3Ah.Enabled = true;
                            lbl3Bh.Enabled = true;
                            lbl3Ch.Enabled = true;
                            lbl3Dh.Enabled = true;
                            lbl3Eh.Enabled = true;
                            // With 0x34 included, 32 labels are enabled in the 0x20 to 0x3F range.
                            // This is one more than the sleep methods set in the same range.
                            lbl3Fh.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Numeric Buttons
                            //-----------------------------------------------------------------
                            n20h.Enabled = true;
                            // Numeric editors are enabled from 0x20 to 0x3A, including 0x34. n0Eh
                            // and n0Fh are not changed by this method.
                            n21h.Enabled = true;
                            n22h.Enabled = true;
                            n23h.Enabled = true;
                            n24h.Enabled = true;
                            n25h.Enabled = true;
                            n26h.Enabled = true;
                            n27h.Enabled = true;
                            n28h.Enabled = true;
                            n29h.Enabled = true;
                            n2Ah.Enabled = true;
                            n2Bh.Enabled = true;
                            n2Ch.Enabled = true;
                            n2Dh.Enabled = true;
                            n2Eh.Enabled = true;
                            n2Fh.Enabled = true;
                            n30h.Enabled = true;
                            n31h.Enabled = true;
                            n32h.Enabled = true;
                            n33h.Enabled = true;
                            // The 0x34 editor is enabled only by this method.
                            n34h.Enabled = true;
                            n35h.Enabled = true;
                            n36h.Enabled = true;
                            n37h.Enabled = true;
                            n38h.Enabled = true;
                            n39h.Enabled = true;
                            // With n34h included, this range holds 27 editors (0x3A minus 0x20
                            // plus 1), compared with 26 in the same range in the sleep methods.
                            n3Ah.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Labels - "Registers"
                            //-----------------------------------------------------------------
                            lblBandwidth.Enabled = true;
                            // The named register labels and editors are enabled exactly as on
                            // sleep exit, so both modes leave this group in the same state.
                            lblTCS.Enabled = true;
                            lblHGCounter.Enabled = true;
                            lblLGCounter.Enabled = true;
                            lblHGHysteresis.Enabled = true;
                            lblLGHysteresis.Enabled = true;
                            lblLGDuration.Enabled = true;
                            lblHGDuration.Enabled = true;
                            lblTipTapThreshold.Enabled = true;
                            lblLGThreshold.Enabled = true;
                            lblHGThreshold.Enabled = true;
                            lblSlopeThreshold.Enabled = true;
                            lblCustomerData1.Enabled = true;
                            lblCustomerData2.Enabled = true;
                            lblTempCompX.Enabled = true;
                            lblSlopeDur.Enabled = true;
                            lblTempCompY.Enabled = true;
                            lblWakeUpDuration.Enabled = true;
                            lblTempCompZ.Enabled = true;
                            lblModeConfig.Enabled = true;
                            lblGainT.Enabled = true;
                            lblTipTapDuration.Enabled = true;
                            lblGainX.Enabled = true;
                            lblGainY.Enabled = true;
                            lblGainZ.Enabled = true;
                            lblOffsetX.Enabled = true;
                            lblRange.Enabled = true;
                            lblOffsetY.Enabled = true;
                            lblOffsetZ.Enabled = true;
                            lblOffsetT.Enabled = true;
                            // lblCRC and the trim labels are enabled in this mode as well. None of
                            // the three methods names an editor for them, so they are label-only
                            // entries in every state.
                            lblCRC.Enabled = true;
                            lblIxdalinTrimInfo.Enabled = true;
                            lblTrimDAC.Enabled = true;
                            lblTrimEEClkFreq.Enabled = true;
                            lblTrimBias.Enabled = true;
                            lblTrimVRegD.Enabled = true;
                            lblTrimHV.Enabled = true;
                            lblTrimVRegA.Enabled = true;
                            lblTrimOSC.Enabled = true;

                            // These editor lines match EnableControls_Sleep exactly. A named
                            // control added to one enable method but not the other would make the
                            // two modes leave that control in different states.
                            nBandwidth.Enabled = true;
                            nTCS.Enabled = true;
                            nHGCounter.Enabled = true;
                            nLGCounter.Enabled = true;
                            nHGHysteresis.Enabled = true;
                            nLGHysteresis.Enabled = true;
                            nLGDuration.Enabled = true;
                            nHGDuration.Enabled = true;
                            nTipTapThreshold.Enabled = true;
                            nLGThreshold.Enabled = true;
                            nHGThreshold.Enabled = true;
                            nSlopeThreshold.Enabled = true;
                            nCustomerData1.Enabled = true;
                            nCustomerData2.Enabled = true;
                            nTCOX.Enabled = true;
                            nSlopeDur.Enabled = true;
                            nTCOY.Enabled = true;
                            nWakeUpDuration.Enabled = true;
                            nTCOZ.Enabled = true;
                            nModeConfig.Enabled = true;
                            nGainT.Enabled = true;
                            nTipTapDuration.Enabled = true;
                            nGainX.Enabled = true;
                            nGainY.Enabled = true;
                            nGainZ.Enabled = true;
                            nOffsetX.Enabled = true;
                            nRange.Enabled = true;
                            nOffsetY.Enabled = true;
                            nOffsetZ.Enabled = true;
                            nOffsetT.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Register Controls
                            //-----------------------------------------------------------------
                            chkSlopeAlert.Enabled = true;
                            // Interrupt checkboxes are enabled in EEPROM-write mode, the same as
                            // on sleep exit.
                            chkSlopeInt.Enabled = true;
                            chkHighInt.Enabled = true;
                            chkLowInt.Enabled = true;
                            chkTipTapInt.Enabled = true;
                            chkAdvInt.Enabled = true;
                            chkNewDataInt.Enabled = true;
                            chkLatchInt.Enabled = true;
                            // The slope, tip-tap, high and low axis and filter boxes are enabled
                            // in the same sixteen-line order as in the other two methods. That
                            // order is kept so all three lists can be checked side by side.
                            chkSlopeIntX.Enabled = true;
                            chkSlopeIntY.Enabled = true;
                            chkSlopeIntZ.Enabled = true;
                            chkSlopeFilter.Enabled = true;
                            chkTipTapIntX.Enabled = true;
                            chkTipTapIntY.Enabled = true;
                            chkTipTapIntZ.Enabled = true;
                            chkTipTapFilter.Enabled = true;
                            chkHighIntX.Enabled = true;
                            chkHighIntY.Enabled = true;
                            chkHighIntZ.Enabled = true;
                            chkHighFilter.Enabled = true;
                            chkLowIntX.Enabled = true;
                            chkLowIntY.Enabled = true;
                            chkLowIntZ.Enabled = true;
                            chkLowFilter.Enabled = true;
                            // chkWakeUp is set only by this method. Neither sleep method changes
                            // it.
                            chkWakeUp.Enabled = true;
                            // chkEEW stays disabled in EEPROM-write mode as well, so this method
                            // never lets the user toggle it.
                            chkEEW.Enabled = false;
                            // Trace: after DisableControls_Sleep followed by this method,
                            // chkShadowDisabled and chkReadout12bit are enabled, while chkEEW and
                            // chkEEWFlag are still disabled. EnableControls_Sleep gives the same
                            // result for these four.
                            chkShadowDisabled.Enabled = true;
                            // chkEEWFlag stays disabled here too, matching the sleep-exit state.
                            chkEEWFlag.Enabled = false;
                            chkReadout12bit.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Accelerometer ID/Data
                            //-----------------------------------------------------------------
                            lblChipID.Enabled = false;
                            // Sensor ID and live readings remain disabled in EEPROM-write mode, as
                            // the mode rules require.
                            lblMlVersion.Enabled = false;
                            lblAlVersion.Enabled = false;
                            lblAccX.Enabled = false;
                            lblAccY.Enabled = false;
                            lblAccZ.Enabled = false;
                            lblTemperature.Enabled = false;

                            txtChipID.Enabled = false;
                            txtMlVersionID.Enabled = false;
                            txtAlVersionID.Enabled = false;
                            txtAccX.Enabled = false;
                            txtAccY.Enabled = false;
                            txtAccZ.Enabled = false;
                            txtTemperature.Enabled = false;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // EEPROM 
                            //-----------------------------------------------------------------
                            lblE40h.Enabled = true;
                            // All EEPROM labels, 0x40 to 0x5F, are enabled so the cells can be
                            // viewed during EEPROM-write mode.
                            lblE41h.Enabled = true;
                            lblE42h.Enabled = true;
                            lblE43h.Enabled = true;
                            lblE44h.Enabled = true;
                            lblE45h.Enabled = true;
                            lblE46h.Enabled = true;
                            lblE47h.Enabled = true;
                            lblE48h.Enabled = true;
                            lblE49h.Enabled = true;
                            lblE4Ah.Enabled = true;
                            lblE4Bh.Enabled = true;
                            lblE4Ch.Enabled = true;
                            lblE4Dh.Enabled = true;
                            lblE4Eh.Enabled = true;
                            lblE4Fh.Enabled = true;
                            lblE50h.Enabled = true;
                            lblE51h.Enabled = true;
                            lblE52h.Enabled = true;
                            lblE53h.Enabled = true;
                            lblE54h.Enabled = true;
                            lblE55h.Enabled = true;
                            lblE56h.Enabled = true;
                            lblE57h.Enabled = true;
                            lblE58h.Enabled = true;
                            lblE59h.Enabled = true;
                            lblE5Ah.Enabled = true;
                            lblE5Bh.Enabled = true;
                            lblE5Ch.Enabled = true;
                            lblE5Dh.Enabled = true;
                            lblE5Eh.Enabled = true;
                            lblE5Fh.Enabled = true;
                            // EEPROM editors are enabled for 0x40 through 0x5A, the same range as
                            // on sleep exit.
                            nE40h.Enabled = true;
                            // The EEPROM editor range is identical in all three methods, 0x40
                            // through 0x5A. After any one of them runs, all 27 editors share one
                            // enabled state, never a mix of editable and locked cells.
                            nE41h.Enabled = true;
                            nE42h.Enabled = true;
                            nE43h.Enabled = true;
                            nE44h.Enabled = true;
                            nE45h.Enabled = true;
                            nE46h.Enabled = true;
                            nE47h.Enabled = true;
                            nE48h.Enabled = true;
                            nE49h.Enabled = true;
                            nE4Ah.Enabled = true;
                            nE4Bh.Enabled = true;
                            nE4Ch.Enabled = true;
                            nE4Dh.Enabled = true;
                            nE4Eh.Enabled = true;
                            nE4Fh.Enabled = true;
                            nE50h.Enabled = true;
                            nE51h.Enabled = true;
                            nE52h.Enabled = true;
                            nE53h.Enabled = true;
                            nE54h.Enabled = true;
                            nE55h.Enabled = true;
                            nE56h.Enabled = true;
                            nE57h.Enabled = true;
                            nE58h.Enabled = true;
                            nE59h.Enabled = true;
                            nE5Ah.Enabled = true;
                            // Both EEPROM write buttons are enabled, since this mode exists to
                            // allow EEPROM writes.
                            btnWriteEEPROMBinary.Enabled = true;
                            // The buttons are set true without any check of device state or of the
                            // cell values. When this mode applies is decided entirely by whoever
                            // calls the method.
                            btnWriteEEPROMIntr.Enabled = true;
                            //-----------------------------------------------------------------

                            //-----------------------------------------------------------------
                            // Converter
                            //-----------------------------------------------------------------
                            txtLGThreshold_g.Enabled = true;
                            // Converter fields are enabled so the values can be converted while
                            // EEPROM cells are being prepared.
                            txtLGDuration_Ms.Enabled = true;
                            // The doubled semicolon is an empty statement and has no effect.
                            txtLGHysteresis_g.Enabled = true; ;
                            txtLGCounter_Intr.Enabled = true;
                            txtHGThreshold_g.Enabled = true;
                            txtHGDuration_Ms.Enabled = true;
                            txtHGHysteresis_g.Enabled = true;
                            txtHGCounter_Intr.Enabled = true;

                            txtSlopeThr_g.Enabled = true;
                            txtSlopeDur.Enabled = true;
                            txtTapSensingThr_g.Enabled = true;
                            txtTapSensingDur.Enabled = true;

                            // Each converter in this group ends with the same enabled state as its
                            // register editor above. For example, txtRange_g matches nRange,
                            // txtBandwidth_Hz matches nBandwidth, and txtTCO_X matches nTCOX.
                            txtRange_g.Enabled = true;
                            txtBandwidth_Hz.Enabled = true;
                            txtWakeUpDuration_Ms.Enabled = true;
                            txtModeConfig.Enabled = true;
                            txtTCS.Enabled = true;
                            txtTCO_X.Enabled = true;
                            txtTCO_Y.Enabled = true;
                            // txtTCO_Z ends this method. The converter group is enabled exactly as
                            // in EnableControls_Sleep, so the converter page looks the same after
                            // either enable call.
                            txtTCO_Z.Enabled = true;
                            //-----------------------------------------------------------------
                }
                #endregion " EEW "
        #endregion " Functions "
    }
}
