/*
 * Declarations only: the controls and working fields that the form's setup and handler methods
 * share, with no logic. The setup methods create, place and wire these objects, so a control
 * renamed or removed here must change there too.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace DevelopmentDesktop
{
    public partial class CMemoryMapNew_BMA255
    {
        // The controls and data fields the other pieces use, declared as in CMemoryMap_BMA255.Designer.cs
        // (this form is its copy); label1, btnReset and btnResetINT255 are public for the BMA255 window.
        private BMA255.ts_BMA255ImageRegister s_BMA255ImageRegister;
        private BMA255.ts_BMA255_Respopnse_FIFO s_BMA255FIFORead_Response;
        /// <summary>
        /// Numeric boxes whose ranges are set where they are placed. Slope, high-g and low-g values
        /// and the no-motion threshold run 0..255; flat theta, orient theta and slow/no-motion
        /// duration run 0..63; offset filters X and Y run -128..127.
        /// </summary>
        private BST_NumericUpDown bsT_NudOfffiltX255, bsT_NudOfffiltY255, bsT_NudOfffiltZ255, bsT_NudOrientTheta255,
            nFlatTheta_dg255, nHGDuration255, nHGThreshold255, nLGDuration255, nLGThreshold255, nSlopethr255, nTapSensingThr255,
            nudNoMtnThreshold255, nudSlowNoMtnDur255;
        /// <summary>
        /// button10 and button9 carry the Offset View's Read Image and Write Image clicks.
        /// btn_ReadImage and btnWriteImageBinary are separate buttons.
        /// </summary>
        private Button btnFIFORead, btnOffsetReset255, btnSoftReset255, btnWriteImageBinary, btn_ReadImage, button2, button3,
            button4, button5, button6, button9, button10, button11, button12, button13, button14, button15, button16, button17;
        public Button btnReset, btnResetINT255;
        /// <summary>
        /// chkHighXEn255, chkHighYEn255 and chkHighZEn255 are the Offset View's Hp enables. They
        /// are distinct from chkHighEnX255/Y/Z, so mixing the two sets wires a handler to the wrong
        /// box.
        /// </summary>
        private CheckBox ch_FIFOFULL_INT1, ch_FIFOFULL_INT2, ch_FIFOWM_INT1, ch_FIFOWM_INT2, ch_FIFOX, ch_FIFOXYZ, ch_FIFOY,
            ch_FIFOZ, ch_FIFO_FULLEnable, ch_FIFO_WMEnable, chkDataEn255, chkDtapEn255, chkFIFOFullEn255, chkFIFOFullInt1255,
            chkFIFOFullInt2255, chkFIFO_WMEn255, chkFIFO_WMInt1_255, chkFIFO_WMInt2_255, chkFlatEn255, chkHighEnX255,
            chkHighEnY255, chkHighEnZ255, chkHighXEn255, chkHighYEn255, chkHighZEn255, chkInt1Data255, chkInt1Dtap255,
            chkInt1Flat255, chkInt1High255, chkInt1Low255, chkInt1Orient255, chkInt1Slope255, chkInt1Stap255, chkInt2Data255,
            chkInt2Dtap255, chkInt2Flat255, chkInt2High255, chkInt2Low255, chkInt2Orient255, chkInt2Slope255, chkInt2Stap255,
            chkLowEn255, chkOrientEn255, chkSlopeEnX255, chkSlopeEnY255, chkSlopeEnZ255, chkSlowMtnInt2_255, chkSlowMtnInt1255,
            chkSlowMtnIntXEn255, chkSlowMtnIntYEn255, chkSlowMtnIntZEn255, chkStapEn255;
        /// <summary>
        /// Combo boxes placed through Cell become drop-down lists 50 pixels wide, unless a width is
        /// set after placement.
        /// </summary>
        private ComboBox cb_FIFO_Mode, cmbBandWidth255, cmbCalTrigger255, cmbCutoff255, cmbHGHys255, cmbIntsrcData255,
            cmbIntsrcHigh255, cmbIntsrcLow255, cmbIntsrcSlope255, cmbIntsrcSlowMtn255, cmbIntsrcTap255, cmbLGHys255, cmbLGMode255,
            cmbLatchINT255, cmbOffTargX255, cmbOffTargY255, cmbOffTargZ255, cmbOperationMode, cmbOrientBlock255, cmbOrientHyst255,
            cmbOrientMode255, cmbRange255, cmbSelftestAmp255, cmbSelftestAxis255, cmbSelftestSign255, cmbSleepdur255,
            cmbSlopeDur255, cmbSlowNoMtn, cmbTapDur255, cmbTapQuiet255, cmbTapSamp255, cmbTapShock255, cmb_FlatHoldTime_Ms255;
        private DataGridView FIFODataGrid;
        private DevelopmentDesktop.ControlLibs.DecNumericupdown nUD_FIFO_WMLevel;
        /// <summary>
        /// groupBox2 to groupBox6 and groupBox18 are the six Other Settings groups that Group
        /// captions and sizes.
        /// </summary>
        private GroupBox gbSensorSettings250, gr_FIFOFULL, gr_FIFOInterrupt, gr_FIFOWM, gr_ReadOut, groupBox2, groupBox3,
            groupBox4, groupBox5, groupBox6, groupBox7, groupBox12, groupBox18, groupBox22;
        /// <summary>
        /// One spin box for each two-hex-digit name from 00h to 3Fh, all 64 present; the txt fields
        /// below follow the same names.
        /// </summary>
        private HexNumericUpDown n0Ah, n0Bh, n0Ch, n0Dh, n0Eh, n0Fh, n00h, n1Ah, n1Bh, n1Ch, n1Dh, n1Eh, n1Fh, n01h, n2Ah, n2Bh,
            n2Ch, n2Dh, n2Eh, n2Fh, n02h, n3Ah, n3Bh, n3Ch, n3Dh, n3Eh, n3Fh, n03h, n04h, n05h, n06h, n07h, n08h, n09h, n10h,
            n11h, n12h, n13h, n14h, n15h, n16h, n17h, n18h, n19h, n20h, n21h, n22h, n23h, n24h, n25h, n26h, n27h, n28h, n29h,
            n30h, n31h, n32h, n33h, n34h, n35h, n36h, n37h, n38h, n39h;
        private IxdeDex.IxdeDex ixdeDex2, tabMemoryMap;
        public Label label1;
        /// <summary>
        /// The label numbering has gaps, and only the names listed exist. The lbl fields carry hex
        /// names for only part of the 00h to 3Fh range.
        /// </summary>
        private Label label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13, label14,
            label15, label16, label17, label18, label19, label20, label21, label22, label23, label24, label25, label26, label27,
            label28, label29, label30, label31, label32, label33, label34, label35, label36, label37, label38, label39, label40,
            label41, label42, label43, label44, label50, label51, label52, label53, label54, label55, label56, label57, label58,
            label59, label60, label61, label62, label63, label64, label65, label66, label67, label68, label69, label71, label72,
            label73, label74, label75, label76, label77, label78, label79, label81, label82, label83, label84, label85, label86,
            label88, label90, label92, label93, label94, label98, label99, label100, label104, label179, label180, label181,
            label182, label183, label184, label211, label212, label213, label214, label215, label216, label223, label224, lbl0Dh,
            lbl0Eh, lbl0Fh, lbl2Ah, lbl2Bh, lbl2Ch, lbl2Dh, lbl2Eh, lbl2Fh, lbl3Ah, lbl3Bh, lbl3Ch, lbl3Dh, lbl3Eh, lbl3Fh,
            lbl20h, lbl21h, lbl22h, lbl23h, lbl24h, lbl25h, lbl26h, lbl27h, lbl28h, lbl29h, lbl30h, lbl31h, lbl32h, lbl33h,
            lbl34h, lbl35h, lbl36h, lbl37h, lbl38h, lbl39h, lblOpMode;
        private Led led_FIFO_Overrun;
        /// <summary>
        /// PowerPacks line shapes draw only inside a ShapeContainer, here shapeContainer1.
        /// </summary>
        private LineShape lineShape1, lineShape2;
        private Panel panel2;
        private ShapeContainer shapeContainer1;
        /// <summary>
        /// tabPage4 is the Offset View page.
        /// </summary>
        private TabPage tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7;
        /// <summary>
        /// Text boxes placed through Cell are read only and 0x4a (74) pixels wide.
        /// </summary>
        private TextBox txt0Ah, txt0Bh, txt0Ch, txt0Dh, txt0Eh, txt0Fh, txt00h, txt1Ah, txt1Bh, txt1Ch, txt1Dh, txt1Eh, txt1Fh,
            txt01h, txt2Ah, txt2Bh, txt2Ch, txt2Dh, txt2Eh, txt2Fh, txt02h, txt3Ah, txt3Bh, txt3Ch, txt3Dh, txt3Eh, txt3Fh,
            txt03h, txt04h, txt05h, txt06h, txt07h, txt08h, txt09h, txt10h, txt11h, txt12h, txt13h, txt14h, txt15h, txt16h,
            txt17h, txt18h, txt19h, txt20h, txt21h, txt22h, txt23h, txt24h, txt25h, txt26h, txt27h, txt28h, txt29h, txt30h,
            txt31h, txt32h, txt33h, txt34h, txt35h, txt36h, txt37h, txt38h, txt39h, txtHGDuration_Ms255, txtHGHysteresis_Mg255,
            txtHGThreshold_Mg255, txtLGDuration_Ms255, txtLGHysteresis_Mg255, txtLGThreshold_Mg255, txtNoMtnDuration255,
            txtNoMtnThreshold255, txtSlopeDur_Intr255, txtSlopeThr_Mg255, txtTapSensingThr_Mg255, txt_FIFO_Framecnt,
            txt_FlatHdtime_ms255, txt_FlatTheta_dg255, txt_OrientTheta_dg255;
        /// <summary>
        /// One byte for each FIFO setting, from mode and frame count to watermark level and
        /// interrupt routing; the byte type bounds each to 0..255.
        /// </summary>
        private byte by_FIFO_Data_Sel, by_FIFO_FULL_Int1, by_FIFO_FULL_Int2, by_FIFO_FULL_Inten, by_FIFO_Framecnt, by_FIFO_Mode,
            by_FIFO_Overrun, by_FIFO_Trg_Action, by_FIFO_WM_Int1, by_FIFO_WM_Int2, by_FIFO_WM_Inten, by_FIFO_WM_Level;
        private byte[] A_TempRegisterValues;
    }
}
