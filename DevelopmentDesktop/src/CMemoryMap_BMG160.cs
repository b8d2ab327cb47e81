/*
 * A Windows Forms dialog for viewing and editing a gyroscope register image held by its owning
 * CBMG160 form. Reading the image loads its bytes into a cREGVal_BMG160 model, and then the
 * binary, interpreted, offset, interrupt and FIFO views are refreshed from it. Each numeric
 * control for a register address stores its byte in a static field of cREGVal_BMG160, shows it as
 * 8 binary digits, and decodes its bit fields with GetParamValue to drive checkboxes, combo boxes
 * and numeric controls. Writing turns the model back into an array, sends it through the owner,
 * pauses, and reads it back. Owner must be a CBMG160 before MemoryMapDlgInit or either image
 * button runs.
 */
using USBHIDDRIVER;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using IxdeDex;

namespace DevelopmentDesktop
{
    public partial class CMemoryMap_BMG160 : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The register model that the views decode and the write button serializes. Form1_Load
        /// replaces it with a fresh instance and then calls AssignBitDesc on that new instance.
        /// </summary>
        public cREGVal_BMG160 cRegisterVariable_BMG160 = new cREGVal_BMG160();

        public string MemoryMapfileName = null;
        private string Filepath = "";
        public CProtocol objprotocol = new CProtocol();

        public bool scenario1_get = false;

        private bool V_Sen1Update = false;
        /// <summary>
        /// While true, switching to any tab other than index 4 clears this flag and aborts
        /// Readthread.
        /// </summary>
        public bool bl_isReading_required = false;

        private CBMG160.ts_FIFOData S_FIFOData = new CBMG160.ts_FIFOData();

        public Byte prv_axis = 10;
        public Byte current_axis = 0;
        /// <summary>
        /// Header texts for FIFO grid row 0, one for each of the nine columns that Form1_Load
        /// creates.
        /// </summary>
        string[] st_ary = new string[9];
        /// <summary>
        /// True only while Form1_Load does its first refresh of the views. It is cleared again
        /// before the FIFO grid is laid out.
        /// </summary>
        private bool bFormLoad = false;

        public CMemoryMap_BMG160()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns false and leaves the model untouched when the owner's read reports failure.
        /// Otherwise it loads the image bytes into the model and initializes its EE temp values, in
        /// that order. The cast throws InvalidCastException if Owner is set to something other than
        /// a CBMG160.
        /// </summary>
        public bool MemoryMapDlgInit()
        {

            bool blResult = true;
            s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();
            if (!s_BMG160ImageRegister.b_readstatus)
            {
               blResult = false;
            }
            else
            {
               cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
               cRegisterVariable_BMG160.InitializeEETempRegisterValues();
            }
            return blResult;
        }

        private Byte Bandwidth = 1;
        private Byte EEW = 0;
        private Byte Sleep = 0;
        private Byte Wakeup = 0;
        private Byte ChipID = 0;
        private bool bManuallyChanged = false;
        private cREGVal_BMG160 RegVar = new cREGVal_BMG160();

        /// <summary>
        /// Decoded bit-field values. The register handlers below fill them through GetParamValue,
        /// and each value is used at once to set the matching control.
        /// </summary>
        private Byte bBandwidth = 0;
        private Byte bSleepDur = 0;
        private Byte bRange = 0;
        private Byte bAutosleep = 0;
        private Byte bSuspend = 0;
        private Byte bLowPower_en = 0;
        private Byte bShadowdis = 0;
        private Byte bDataHighbw = 0;
        private Byte bPowerSave = 0;

        /// <summary>
        /// Enable bits decoded from INT_EN_0 by n15h_ValueChanged.
        /// </summary>
        private Byte bEnableSTap = 0;
        private Byte bEnableDTap = 0;
        private Byte bEnableData = 0;

        /// <summary>
        /// Interrupt-pin-1 mapping bits decoded from INT_MAP_0. bInt1Data comes from INT_MAP_1.
        /// </summary>
        private Byte bInt1Shake = 0;
        private Byte bInt1Any = 0;
        private Byte bInt1Const = 0;
        private Byte bInt1High = 0;
        private Byte bInt1Dtap = 0;
        private Byte bInt1STap = 0;
        private Byte bInt1Turn1 = 0;
        private Byte bInt1Turn2 = 0;
        private Byte bInt1Data = 0;

        /// <summary>
        /// Interrupt-pin-2 mapping bits decoded from INT_MAP_2. bInt2Data comes from INT_MAP_1.
        /// </summary>
        private Byte bInt2Shake = 0;
        private Byte bInt2Any = 0;
        private Byte bInt2Const = 0;
        private Byte bInt2High = 0;
        private Byte bInt2Dtap = 0;
        private Byte bInt2STap = 0;
        private Byte bInt2Turn1 = 0;
        private Byte bInt2Turn2 = 0;
        private Byte bInt2Data = 0;

        /// <summary>
        /// Unfiltered-data selectors decoded from INT_0. bUnfiltFastOffset comes from INT_1.
        /// </summary>
        private Byte bUnfiltAny = 0;
        private Byte bUnfiltShake = 0;
        private Byte bUnfiltConst = 0;
        private Byte bUnfiltHigh = 0;
        private Byte bUnfiltTap = 0;
        private Byte bUnfiltSlowOffset = 0;
        private Byte bUnfiltTurn2 = 0;
        private Byte bUnfiltTurn1 = 0;
        private Byte bUnfiltFastOffset = 0;

        private Byte blatchint = 0;
        private Byte blatchStatus = 0;

        /// <summary>
        /// Per-axis enable bits. Of these, only the Any axes are decoded in this part, from INT_2.
        /// </summary>
        private Byte bAnyEnX = 0;
        private Byte bAnyEnY = 0;
        private Byte bAnyEnZ = 0;
        private Byte bTurn1EnX = 0;
        private Byte bTurn1EnY = 0;
        private Byte bTurn1EnZ = 0;
        private Byte bTurn2EnX = 0;
        private Byte bTurn2EnY = 0;
        private Byte bTurn2EnZ = 0;
        private Byte bHighEnX = 0;
        private Byte bHighEnY = 0;
        private Byte bHighEnZ = 0;
        private Byte bConstEnX = 0;
        private Byte bConstEnY = 0;
        private Byte bConstEnZ = 0;
        private Byte bShakeEnX = 0;
        private Byte bShakeEnY = 0;
        private Byte bShakeEnZ = 0;
        private Byte bTapEnX = 0;
        private Byte bTapEnY = 0;
        private Byte bTapEnZ = 0;
        private Byte bSlowEnX = 0;
        private Byte bSlowEnY = 0;
        private Byte bSlowEnZ = 0;
        private Byte bFastEnX = 0;
        private Byte bFastEnY = 0;
        private Byte bFastEnZ = 0;

        /// <summary>
        /// bAnyDur and bAnySample are decoded from INT_2, and bAnyTh from INT_1.
        /// </summary>
        private Byte bAnyDur = 0;
        private Byte bAnySample = 0;
        private Byte bAnyTh = 0;

        private Byte bTurn1Th = 0;
        private Byte bTurn1QuitTh = 0;
        private Byte bTurn1Angle = 0;
        private Byte bTurn1AngleRange = 0;
        private Byte bTurn1QuitTime = 0;

        private Byte bTurn2Th = 0;
        private Byte bTurn2Angle = 0;

        private Byte bTapTh = 0;
        private Byte bTapShockTime = 0;
        private Byte bTapIgnoreTime = 0;
        private Byte bTapQuitTime = 0;
        private Byte bTapDurTime = 0;
        private Byte bTapHighWaitTime = 0;
        private Byte bTapHighAxis = 0;

        private Byte bConstTh = 0;
        private Byte bConstRange = 0;
        private Byte bConstDurationTime = 0;

        private Byte bRateXTh = 0;
        private Byte bRateXDurTime = 0;
        private Byte bRateXThHys = 0;

        private Byte bRateYTh = 0;
        private Byte bRateYDurTime = 0;
        private Byte bRateYThHys = 0;

        private Byte bRateZTh = 0;
        private Byte bRateZDurTime = 0;
        private Byte bRateZThHys = 0;
        private Byte bShakeBelowTh = 0;
        private Byte bShakeShockTime = 0;
        private Byte bShakeTh = 0;
        private Byte bShakeQuitTime = 0;
        private Byte bShakeDurTime = 0;
        private Byte bShakeTh2 = 0;

        private Byte bOffsetX_LSB = 0;
        private Byte bOffsetY_LSB = 0;
        private Byte bOffsetZ_LSB = 0;
        private Byte bOffsetX_LSB1 = 0;
        private Byte bOffsetY_LSB1 = 0;
        private Byte bOffsetZ_LSB1 = 0;

        private Byte bOffsetX_MSB = 0;
        private Byte bOffsetY_MSB = 0;
        private Byte bOffsetZ_MSB = 0;
        private Byte bSlowTh = 0;
        private Byte bSlowDur = 0;
        private Byte bFastDatalen = 0;
        private Byte bAutoDatalen = 0;
        private Byte bAutoOffsetEn = 0;

        private Int16 sRateX = 0;
        private Int16 sRateY = 0;
        private Int16 sRateZ = 0;

        private Int16 sOffsetX = 0;
        private Int16 sOffsetY = 0;
        private Int16 sOffsetZ = 0;

        /// <summary>
        /// Fast-offset and auto-offset pin mappings decoded from INT_MAP_1.
        /// </summary>
        private Byte bfastInt1 = 0;
        private Byte bfastInt2 = 0;
        private Byte bautoInt1 = 0;
        private Byte bautoInt2 = 0;

        /// <summary>
        /// Set when the decoded bandwidth is above 0x07, in which case the combo index is masked
        /// with 0xF7.
        /// </summary>
        private bool bbandwidthcheck = false;
        /// <summary>
        /// Set when the decoded range is above 4 and has been clamped to 4 for the combo box.
        /// </summary>
        private bool bRangecheck = false;
        bool inttobinary = false;
        #region EventHandlers
        /// <summary>
        /// Picks captions from the protocol's SID, builds the model's bit descriptions, refreshes
        /// every view, and then lays out the FIFO grid. Row 0 and column 0 of that grid act as
        /// headers.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CProtocol cProtocol = new CProtocol();
            // A SID of "6" switches the window caption and banner to the BMI055 Gyroscope naming.
            // Any other value keeps the designer captions.
            strSID = cProtocol.GetSID().ToString();
            if (strSID == "6")
            {
                this.Text = "Memory Map - BMI055 Gyroscope";
                this.label1.Text = "BMI055 Gyroscope Development Desktop Evaluation Software";
            }
            // Hooks up the painter that shades only row 0 of tableLayoutPanel1.
            tableLayoutPanel1.CellPaint += new TableLayoutCellPaintEventHandler(
                 this.tableLayoutPanel1_CellPaint);
            // The model is recreated before AssignBitDesc. Anything stored per instance by an
            // earlier MemoryMapDlgInit call is therefore not carried into this instance.
            cRegisterVariable_BMG160 = new cREGVal_BMG160();
            cRegisterVariable_BMG160.AssignBitDesc();

            this.tabControlEX2.backColor = Color.FromArgb(241, 241, 241);
            this.tabControlEX2.BackColor = Color.FromArgb(241, 241, 241);
            this.tabControlEX1.SelectedTab.ForeColor = Color.FromArgb(0, 49, 106);

            bFormLoad = true;

            // Initialize SaveImageDialog dialog box
            MemorySaveDialog.InitialDirectory = Application.StartupPath;
            MemorySaveDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            MemorySaveDialog.FilterIndex = 1;
            //Binary view
            UpdateUI_BinaryView();
            //Interpreted view
            convertBinarytoInterpreted();
            updateInterpretedView();
            updateoffsetview();
            updateInterruptView();
            ConvertRegData2FIFOVIEW();
            UpdateUI_FIFOView();
            bFormLoad = false;
            // The grid is filled by hand rather than bound, with 9 columns and 101 rows. Row 0
            // holds the st_ary headers, which leaves 100 rows for frames.
            this.FIFODataGrid.DataSource = null;
            this.FIFODataGrid.ClearSelection();
            this.FIFODataGrid.ColumnCount = 9;
            this.FIFODataGrid.RowCount = 101;
            this.FIFODataGrid.Rows[0].Cells[0].Selected = false;
            this.FIFODataGrid.RowHeadersVisible = false;

            // The bounds 0..8 cover all nine columns. Sorting is turned off so that the header row
            // stored as ordinary data in row 0 stays at the top.
            for (int i = 0; i <= 8; i++)
            {
                this.FIFODataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Every column gets the same 47-pixel width.
            this.FIFODataGrid.Columns[0].Width = 47;
            this.FIFODataGrid.Columns[1].Width = 47;
            this.FIFODataGrid.Columns[2].Width = 47;
            this.FIFODataGrid.Columns[3].Width = 47;
            this.FIFODataGrid.Columns[4].Width = 47;
            this.FIFODataGrid.Columns[5].Width = 47;
            this.FIFODataGrid.Columns[6].Width = 47;
            this.FIFODataGrid.Columns[7].Width = 47;
            this.FIFODataGrid.Columns[8].Width = 47;
            st_ary[0] = "Frame";
            st_ary[1] = "XLSB";
            st_ary[2] = "XMSB";
            st_ary[3] = "YLSB";
            st_ary[4] = "YMSB";
            st_ary[5] = "ZLSB";
            st_ary[6] = "ZMSB";
            st_ary[7] = "INT1";
            st_ary[8] = "INT2";
            this.FIFODataGrid.Rows[0].SetValues(st_ary);
            // Row 0 and column 0 share one shade so they read as the header row and the
            // frame-number column.
            this.FIFODataGrid.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
            this.FIFODataGrid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
            this.FIFODataGrid.ForeColor = Color.FromArgb(0, 59, 106);
        }

        /// <summary>
        /// Disables the form and shows the wait cursor while the model is written through the
        /// owner. On success it waits 500 ms, reads the image back and reloads the model, but
        /// refreshes only the binary view. A failed write or a failed read-back restores the cursor
        /// and the form, shows an error and returns early.
        /// </summary>
        private void btnWriteImage_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            A_TempRegisterValues = cRegisterVariable_BMG160.WriteRegisterToArray();
            bool bTemp = ((CBMG160)Owner).BMG160_WriteImage(A_TempRegisterValues);
            if(bTemp)
            {
                System.Threading.Thread.Sleep(500);
                // The static bFlagWrite is raised only for the read-back that follows a write. It
                // is lowered straight afterwards, so later reads run with it false.
                cREGVal_BMG160.bFlagWrite = true;
                s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();
                cREGVal_BMG160.bFlagWrite = false;
                if (!s_BMG160ImageRegister.b_readstatus)
                {
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                    MessageBox.Show("Failed to read image \nPlease Retry", "Error"); 
                    return;
                }
                // The read-back bytes replace the model's values, so the model reflects the image
                // as read back rather than the array that was sent.
                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                cRegisterVariable_BMG160.InitializeEETempRegisterValues();
                UpdateUI_BinaryView();
                MessageBox.Show("Write image Success", "Done");
            }
            else
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                MessageBox.Show("Failed to write image.\nPlease Retry", "Error");
                return;
            }
            this.Cursor = Cursors.Default;
            this.Enabled = true;
        }

        /// <summary>
        /// On a failed read it restores the form and reports the error, and the model keeps its old
        /// values. On success it reloads the model, refreshes every view in the same order as
        /// Form1_Load, calls textboxUpdate, and only then re-enables the form.
        /// </summary>
        private void btnReadImage_Click(object sender, EventArgs e)
        {
            
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            s_BMG160ImageRegister = ((CBMG160)Owner).BMG160_ReadImage();
            
            if (!s_BMG160ImageRegister.b_readstatus)
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                MessageBox.Show("Failed to read image \nPlease Retry", "Error"); 
            }
            else
            {
                Byte val = cREGVal_BMG160.INT_3;
                cRegisterVariable_BMG160.AssignRegisterValues(s_BMG160ImageRegister.A_ImageRegister_U8R);
                cRegisterVariable_BMG160.InitializeEETempRegisterValues();
                UpdateUI_BinaryView();
               
                convertBinarytoInterpreted();
                updateInterruptView();
                updateoffsetview();
                updateInterpretedView();
            
                ConvertRegData2FIFOVIEW();
                UpdateUI_FIFOView();
                cRegisterVariable_BMG160.textboxUpdate();
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Fills the cells of row 0 with the light gray used for headers. Cells in the other rows
        /// get no custom painting.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.CellBounds;

                g.FillRectangle(new SolidBrush(Color.FromArgb(241, 241, 241)), r);
            }
        }

        /// <summary>
        /// Index 4 is the tab whose selection rebuilds the FIFO data and view. Moving to any other
        /// tab stops Readthread, but only when bl_isReading_required is set.
        /// </summary>
        private void tabControlEX1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControlEX1.SelectedIndex == 4)
            {
                ConvertRegData2FIFOVIEW();
                UpdateUI_FIFOView();
            }
            else
            {
                if (bl_isReading_required == true)
                {
                    bl_isReading_required = false;
                    this.Readthread.Abort();
                }
            }
        }
        /// <summary>
        /// Every register handler from here on follows the same steps. Convert.ToByte stores the
        /// control value in the matching static register field, which throws OverflowException if
        /// the control allows values outside 0..255. The byte is then shown as 8 binary digits, so
        /// 5 becomes "101" and is padded to "00000101". Here the range field is used as the combo
        /// index, capped at 4. A decoded 6, for example, selects index 4 and sets bRangecheck.
        /// </summary>
        private void n0Fh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.DSP_Range = Convert.ToByte(n0Fh.Value);
            txt0Fh.Text = Convert.ToString(cREGVal_BMG160.DSP_Range,2).PadLeft(8,'0');

            bRange = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_Range, cRegisterVariable_BMG160.P_Range);
            if ((bRange > 4))
            {
                bRange = 4;
                bRangecheck = true;
            }
            cmbRange.SelectedIndex = bRange;
        }

        /// <summary>
        /// The bandwidth field is decoded from DSP_BW. bBwMSB is then decoded from that field
        /// value, not from the whole register byte. If the field is above 0x07, bit 3 is cleared to
        /// get the combo index: 0x0A &amp; 0xF7 = 0x02, so index 2 is selected.
        /// </summary>
        private void n10h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.DSP_BW = Convert.ToByte(n10h.Value);
            bBandwidth = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_BW, cRegisterVariable_BMG160.P_Bandwidth);
            txt10h.Text = Convert.ToString(cREGVal_BMG160.DSP_BW,2).PadLeft(8,'0');
            bBwMSB = cRegisterVariable_BMG160.GetParamValue(bBandwidth, cRegisterVariable_BMG160.P_BandwidthMSB);
            if (bBandwidth > 0x07)
            {
                bbandwidthcheck = true;
                cmbBandWidth.SelectedIndex = (bBandwidth & 0xF7);
            }
            else
            {
                bbandwidthcheck = false;
                cmbBandWidth.SelectedIndex = bBandwidth;
            }
        }

        /// <summary>
        /// The suspend bit drives chkSuspend, and the sleep-duration field is used directly as a
        /// combo index. SelectedIndex throws ArgumentOutOfRangeException if that field is at least
        /// the combo's item count.
        /// </summary>
        private void n11h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.PMU_LPW_0 = Convert.ToByte(n11h.Value);
            txt11h.Text = Convert.ToString(cREGVal_BMG160.PMU_LPW_0,2).PadLeft(8,'0');

            bSuspend = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Suspend);
            bSleepDur = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_0, cRegisterVariable_BMG160.P_Sleep_Dur);
            cmbSleepdur.SelectedIndex = bSleepDur;

            if (bSuspend == 1) chkSuspend.Checked = true; else chkSuspend.Checked = false;
        }

        /// <summary>
        /// The bit decoded with P_Lowpower_En_PMU_LOW drives chkfastPowerUp. The auto-sleep field
        /// is used directly as the cmbAutoSleepDur index.
        /// </summary>
        private void n12h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.PMU_LPW_1 = Convert.ToByte(n12h.Value);
            txt12h.Text = Convert.ToString(cREGVal_BMG160.PMU_LPW_1,2).PadLeft(8,'0');

            bPowerSave = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_1, cRegisterVariable_BMG160.P_Lowpower_En_PMU_LOW);
            bAutosleep = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.PMU_LPW_1, cRegisterVariable_BMG160.P_Auto_Sleep_Dur);

            if (bPowerSave == 1) chkfastPowerUp.Checked = true; else chkfastPowerUp.Checked = false;
            cmbAutoSleepDur.SelectedIndex = bAutosleep;
        }

        /// <summary>
        /// Two single-bit fields of DSP_HBW, each mapped to its own checkbox.
        /// </summary>
        private void n13h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.DSP_HBW = Convert.ToByte(n13h.Value);
            txt13h.Text = Convert.ToString(cREGVal_BMG160.DSP_HBW,2).PadLeft(8,'0');

            bDataHighbw = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_HBW, cRegisterVariable_BMG160.P_DataHigh_BW);
            bShadowdis = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.DSP_HBW, cRegisterVariable_BMG160.P_Shadow_Dis);

            if (bDataHighbw == 1) chkDataHighBW.Checked = true; else chkDataHighBW.Checked = false;
            if (bShadowdis == 1) chkShadowdis.Checked = true; else chkShadowdis.Checked = false;
        }

        /// <summary>
        /// Stores and shows the byte only. No bit fields are decoded for this address.
        /// </summary>
        private void n14h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.BA_SoftReset = Convert.ToByte(n14h.Value);
            txt14h.Text = Convert.ToString(cREGVal_BMG160.BA_SoftReset,2).PadLeft(8,'0');
        }

        /// <summary>
        /// Four single-bit enables from INT_EN_0. Each checkbox is ticked only when its decoded
        /// field equals 1.
        /// </summary>
        private void n15h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_EN_0 = Convert.ToByte(n15h.Value);
            txt15h.Text = Convert.ToString(cREGVal_BMG160.INT_EN_0,2).PadLeft(8,'0');

            bEnableData = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Data_En);
            bEnableDTap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Dtap_En);
            bEnableSTap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_Stap_En);
            bAutoOffsetEn = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_EN_0, cRegisterVariable_BMG160.P_AutoOffset_En);

            if (bEnableData == 1) chkDataEn.Checked = true; else chkDataEn.Checked = false;
            if (bEnableSTap == 1) chkStapEn.Checked = true; else chkStapEn.Checked = false;
            if (bEnableDTap == 1) chkDTap.Checked = true; else chkDTap.Checked = false;
            if (bAutoOffsetEn == 1) chkAutoOffsetEn.Checked = true; else chkAutoOffsetEn.Checked = false;
        }

        /// <summary>
        /// Stores and shows the byte only. No controls are derived from INT_EN_1.
        /// </summary>
        private void n16h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_EN_1 = Convert.ToByte(n16h.Value);
            txt16h.Text = Convert.ToString(cREGVal_BMG160.INT_EN_1,2).PadLeft(8,'0');
        }

        /// <summary>
        /// Eight single-bit mappings from INT_MAP_0 for interrupt pin 1, one checkbox each.
        /// </summary>
        private void n17h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_MAP_0 = Convert.ToByte(n17h.Value);
            txt17h.Text = Convert.ToString(cREGVal_BMG160.INT_MAP_0,2).PadLeft(8,'0');

            bInt1Shake = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Shake);
            bInt1Any = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Any);
            bInt1Const = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Const);
            bInt1High = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_High);
            bInt1Dtap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Dtap);
            bInt1STap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Stap);
            bInt1Turn1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Turn1);
            bInt1Turn2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_0, cRegisterVariable_BMG160.P_Int1_Turn2);

            if (bInt1Shake == 1) chkShakeInt1.Checked = true; else chkShakeInt1.Checked = false;
            if (bInt1Any == 1) chkAnyInt1.Checked = true; else chkAnyInt1.Checked = false;
            if (bInt1Const == 1) chkConstInt1.Checked = true; else chkConstInt1.Checked = false;
            if (bInt1High == 1) chkHighInt1.Checked = true; else chkHighInt1.Checked = false;
            if (bInt1Dtap == 1) chkDTapInt1.Checked = true; else chkDTapInt1.Checked = false;
            if (bInt1STap == 1) chkStapInt1.Checked = true; else chkStapInt1.Checked = false;
            if (bInt1Turn1 == 1) chkTurn1Int1.Checked = true; else chkTurn1Int1.Checked = false;
            if (bInt1Turn2 == 1) chkTurn2Int1.Checked = true; else chkTurn2Int1.Checked = false;
        }

        /// <summary>
        /// Six single-bit fields from INT_MAP_1. These are the data, fast-offset and auto-offset
        /// mappings for both interrupt pins.
        /// </summary>
        private void n18h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_MAP_1 = Convert.ToByte(n18h.Value);
            txt18h.Text = Convert.ToString(cREGVal_BMG160.INT_MAP_1,2).PadLeft(8,'0');

            bInt1Data = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int1_data);
            bInt2Data = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int2_data);
            bfastInt1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int1_FastOffset);
            bfastInt2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int2_FastOffset);
            bautoInt1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int1_AutoOffset);
            bautoInt2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_1, cRegisterVariable_BMG160.P_Int2_AutoOffset);


            if (bfastInt1 == 1) chkFastInt1.Checked = true; else chkFastInt1.Checked = false;
            if (bfastInt2 == 1) chkFastInt2.Checked = true; else chkFastInt2.Checked = false;
            if (bautoInt1 == 1) chkAutoInt1.Checked = true; else chkAutoInt1.Checked = false;
            if (bautoInt2 == 1) chkAutoInt2.Checked = true; else chkAutoInt2.Checked = false;

            if (bInt1Data == 1) chkDataInt1.Checked = true; else chkDataInt1.Checked = false;
            if (bInt2Data == 1) chkDataInt2.Checked = true; else chkDataInt2.Checked = false;

        }

        /// <summary>
        /// Mirrors the INT_MAP_0 handler for interrupt pin 2, using INT_MAP_2 and the Int2
        /// parameter descriptors.
        /// </summary>
        private void n19h_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_MAP_2 = Convert.ToByte(n19h.Value);
            txt19h.Text = Convert.ToString(cREGVal_BMG160.INT_MAP_2,2).PadLeft(8,'0');

            bInt2Shake = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Shake);
            bInt2Any = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Any);
            bInt2Const = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Const);
            bInt2High = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_High);
            bInt2Dtap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Dtap);
            bInt2STap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Stap);
            bInt2Turn2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Turn2);
            bInt2Turn1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_MAP_2, cRegisterVariable_BMG160.P_Int2_Turn1);

            if (bInt2Shake == 1) chkShakeInt2.Checked = true; else chkShakeInt2.Checked = false;
            if (bInt2Any == 1) chkAnyInt2.Checked = true; else chkAnyInt2.Checked = false;
            if (bInt2Const == 1) chkConstInt2.Checked = true; else chkConstInt2.Checked = false;
            if (bInt2High == 1) chkHighInt2.Checked = true; else chkHighInt2.Checked = false;
            if (bInt2Dtap == 1) chKDTapInt2.Checked = true; else chKDTapInt2.Checked = false;
            if (bInt2STap == 1) chkSTapInt2.Checked = true; else chkSTapInt2.Checked = false;
            if (bInt2Turn1 == 1) chkTurn1Int2.Checked = true; else chkTurn1Int2.Checked = false;
            if (bInt2Turn2 == 1) chkTurn2Int2.Checked = true; else chkTurn2Int2.Checked = false;
        }

        /// <summary>
        /// Eight unfiltered-data selectors from INT_0, each used directly as a combo index. Every
        /// combo needs at least as many items as its field can encode, or setting SelectedIndex
        /// throws.
        /// </summary>
        private void n1Ah_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_0 = Convert.ToByte(n1Ah.Value);
            txt1Ah.Text = Convert.ToString(cREGVal_BMG160.INT_0,2).PadLeft(8,'0');

            bUnfiltAny = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Any_UnflitData);
            bUnfiltConst = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Const_UnflitData);
            bUnfiltHigh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_High_UnflitData);
            bUnfiltShake = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Shake_UnflitData);
            bUnfiltTap = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Double_UnflitData);
            bUnfiltSlowOffset = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_SlowOffset_Unflit);
            bUnfiltTurn1 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Turn1_UnflitData);
            bUnfiltTurn2 = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_0, cRegisterVariable_BMG160.P_Turn2_UnflitData);

            cmbAnyUnfilt.SelectedIndex = bUnfiltAny;
            cmbConstUnfilt.SelectedIndex = bUnfiltConst;
            cmbHighUnfilt.SelectedIndex = bUnfiltHigh;
            cmbShakeUnfilt.SelectedIndex = bUnfiltShake;
            cmbSlowUnfilt.SelectedIndex = bUnfiltSlowOffset;
            cmbTapUnfilt.SelectedIndex = bUnfiltTap;
            cmbTurn1Unfilt.SelectedIndex = bUnfiltTurn1;
            cmbTurn2Unfilt.SelectedIndex = bUnfiltTurn2;
        }

        /// <summary>
        /// INT_1 carries both the fast-offset unfiltered selector and the Any threshold. The
        /// threshold goes into nAnyTh, and NumericUpDown.Value throws ArgumentOutOfRangeException
        /// if it falls outside that control's Minimum and Maximum.
        /// </summary>
        private void n1Bh_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_1 = Convert.ToByte(n1Bh.Value);
            txt1Bh.Text = Convert.ToString(cREGVal_BMG160.INT_1,2).PadLeft(8,'0');

            bUnfiltFastOffset = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_1, cRegisterVariable_BMG160.P_FastOffset_Unflit);
            bAnyTh = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_1, cRegisterVariable_BMG160.P_Any_Th);
            cmbFastUnfilt.SelectedIndex = bUnfiltFastOffset;
            nAnyTh.Value = bAnyTh;
        }

        /// <summary>
        /// Three Any-axis enable bits set checkboxes. The sample count and awake duration fields go
        /// straight into their numeric controls, so those controls' bounds must cover every value
        /// the fields can hold.
        /// </summary>
        private void n1Ch_ValueChanged(object sender, EventArgs e)
        {
            cREGVal_BMG160.INT_2 = Convert.ToByte(n1Ch.Value);
            txt1Ch.Text = Convert.ToString(cREGVal_BMG160.INT_2,2).PadLeft(8,'0');
            
            bAnyEnX = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnX);
            bAnyEnY = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnY);
            bAnyEnZ = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_EnZ);
            bAnySample = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Any_DurSample);
            bAnyDur = cRegisterVariable_BMG160.GetParamValue(cREGVal_BMG160.INT_2, cRegisterVariable_BMG160.P_Awake_Dur);

            if (bAnyEnX == 1) chkAnyX.Checked = true; else chkAnyX.Checked = false;
            if (bAnyEnY == 1) chkAnyY.Checked = true; else chkAnyY.Checked = false;
            if (bAnyEnZ == 1) chKAnyZ.Checked = true; else chKAnyZ.Checked = false;

            nAnySamples.Value = bAnySample;
            nAnyAwakeDur.Value = bAnyDur;
        }
        #endregion
    }
}
