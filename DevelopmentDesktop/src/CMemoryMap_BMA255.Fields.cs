/*
 * Holds the dialog's state for a register memory map: byte copies of register bitfields, derived
 * physical values, display strings and lookup tables. The constructor turns a DataGridView into a
 * 7-column, 33-row table whose first row and first column act as header cells. MemoryMapDlgInit
 * pulls a register image from the owning form, loads it into RegVariable and then invokes the
 * tab-change handler directly. ConvertRegData2FIFOVIEW copies FIFO bitfields out of RegVariable
 * into by_FIFO_* fields, and UpdateUI_FIFOView only reads those fields, so the conversion must run
 * first or the controls show stale values. Two properties turn range selector codes 3, 5, 8 and 12
 * into a factor used for calculation.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class CMemoryMap_BMA255 : Form
    {
        /// <summary>
        /// Seven header labels written into grid row 0 by the constructor; the length matches
        /// ColumnCount, one label per column.
        /// </summary>
        private string[] st_ary = new string[7];
        private byte OperationMode = 0;
        private byte RangeValue = 0;
        private byte Bandwidth = 0;
        private byte SleepDur = 0;
        private byte StAmp = 0;
        private byte St_Sign = 0;
        private byte St_Axis = 0;
        private string strPrevSelectedValue = "";
        private byte byPrevBandwidth = 0;
        private byte byPrevRange = 0;
        private byte byPrevSleepDur = 0;
        /// <summary>
        /// Starts at 2, the same value RangeforCalculation's setter falls back to for an unknown
        /// code, so the default and the fallback agree.
        /// </summary>
        private byte byRangeforCalc = 2;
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
        private byte TCS = 4;
        private byte HGCounter = 2;
        private byte LGCounter = 2;
        private byte LGHysteresis = 0;
        private byte LGHysteresis_LSB = 0;
        private byte LGHysteresis_MSB = 0;
        private byte HGHysteresis = 0;
        private byte LGDuration = 0;
        private byte HGDuration = 0;
        private byte TipTapThreshold = 0;
        private byte LGThreshold = 20;
        private byte HGThreshold = 160;
        private byte SlopeThreshold = 12;
        private byte CustomerData1 = 0;
        private byte CustomerData2 = 0;
        private byte TCO_X = 0;
        private byte SlopeDur = 0;
        private byte TCO_Y = 0;
        private byte WakeUpDuration = 0;
        private byte TCO_Z = 0;
        private byte Mode_Config = 0;
        private byte GainT = 0;
        private byte TipTapDuration = 0;
        private byte GainX = 0;
        private byte GainY = 0;
        private byte GainZ = 0;
        private byte Range = 0;
        private byte OffsetX_LSB = 0;
        private byte OffsetY_LSB = 0;
        private byte OffsetZ_LSB = 0;
        private byte OffsetX_MSB = 0;
        private byte OffsetY_MSB = 0;
        private byte OffsetZ_MSB = 0;
        private short OffsetX = 0;
        private short OffsetY = 0;
        private short OffsetZ = 0;
        private sbyte OffsetT = 0;
        private byte CRC = 0;
        private byte IxdalinTrimInfo = 0;
        private byte TrimDAC = 0;
        private byte TrimEEClkFreq = 0;
        private byte TrimBias = 0;
        private byte TrimVRegD = 0;
        private byte TrimHV = 0;
        private byte TrimVRegA = 0;
        private byte TrimOSC = 0;
        private byte Slope_Alert = 0;
        private byte Slope_Int = 0;
        private byte High_Int = 0;
        private byte Low_Int = 0;
        private byte TipTap_Int = 0;
        private byte Adv_Int = 0;
        private byte NewData_Int = 0;
        private byte Latch_Int = 0;
        private byte SlopeIntX = 0;
        private byte SlopeIntY = 0;
        private byte SlopeIntZ = 0;
        private byte Slope_Filt = 0;
        private byte TipTapIntX = 0;
        private byte TipTapIntY = 0;
        private byte TipTapIntZ = 0;
        private byte TipTap_Filt = 0;
        private byte HighIntX = 0;
        private byte HighIntY = 0;
        private byte HighIntZ = 0;
        private byte High_Filt = 0;
        private byte LowIntX = 0;
        private byte LowIntY = 0;
        private byte LowIntZ = 0;
        private byte Low_Filt = 0;
        private byte EEW = 0;
        private byte Sleep = 0;
        private byte Wakeup = 0;
        private byte ShadowDisabled = 0;
        private byte EEWFlag = 0;
        private byte ReadOut12Bit = 0;
        private short ACCX = 0;
        private short ACCY = 0;
        private short ACCZ = 0;
        private byte ACCX_LSB = 0;
        private byte ACCY_LSB = 0;
        private byte ACCZ_LSB = 0;
        private byte ACCX_MSB = 0;
        private byte ACCY_MSB = 0;
        private byte ACCZ_MSB = 0;
        private sbyte Temperature = 0;
        private byte ChipID = 0;
        private byte Al_Version = 0;
        private byte Ml_Version = 0;
        private bool bManuallyChanged = false;
        private double dLGThresholdInG = 0d;
        private double dHGThresholdInG = 0d;
        private double dSlopeThresholdInG = 0d;
        private double dTipTapThresholdInG = 0d;
        private double dLGDurationInMs = 0d;
        private double dHGDurationInMs = 0d;
        private double dLGHysteresisInG = 0d;
        private double dHGHysteresisInG = 0d;
        private double dGRange = 0d;
        private string V_strBandwidth = "10 Hz";
        private string V_strGRange = "±1 g";
        /// <summary>
        /// The wake-up, counter, tap-duration and mode defaults here equal index 0 of the matching
        /// string tables further down.
        /// </summary>
        private string V_strWakeUpPause = "20 ms";
        private string V_strLGCounter = "Reset";
        private string V_strHGCounter = "Reset";
        private string V_strSlopeDur = "1 Sample";
        private string V_strTapSensingDur = "50 ms";
        private string V_strModeConfig = "Real low noise mode";
        private float V_fTCS = -4f;
        private float V_fTCO_X = -1.6f;
        private float V_fTCO_Y = -1.6f;
        private float V_fTCO_Z = -1.6f;
        /// <summary>
        /// These factors are multiples of 3.90625: 7.8125 is 2×, 15.625 is 4×, 31.25 is 8× and 62.5
        /// is 16× that base.
        /// </summary>
        private double dtapthfact1g = 31.25;
        private double dLGThfact2g = 7.8125;
        private double dHLthfact1g = 3.90625;
        private double dslopethfact222 = 3.90625;
        private double dslopethfact250 = 15.625;
        /// <summary>
        /// Four hysteresis steps of 125 each (0x177 is 375), indexed by a two-bit value 0–3.
        /// </summary>
        private short[] V_ashtHLGhy2g = new short[] { 0, 125, 250, 0x177 };
        private double dHGHysfact1g = 62.5;
        /// <summary>
        /// Each entry roughly doubles the previous one, from 15.63 up to 124.8.
        /// </summary>
        private double[] V_adblSlopeTh2g = new double[] { 15.63, 31.25, 62.5, 124.8 };
        private string V_strFlathdtime = "0 ms";
        private string[] V_astrFlathdtime = new string[] { "0 ms", "512 ms", "1024 ms", "2048 ms" };
        private string[] V_astrWakeUpPause = new string[] { "20 ms", "80 ms", "320 ms", "2560 ms" };
        private string[] V_astrLGHGCounter = new string[] { "Reset", "1 N_Count", "2 N_Count", "3 N_Count" };
        /// <summary>
        /// Index 0–7 selects a duration; every entry in the Mode3 table below is exactly half of
        /// the entry at the same index here, e.g. 1000 ms and 500 ms at index 7.
        /// </summary>
        private string[] V_astrTapSensingDur_Mode012 = new string[] { "50 ms", "75 ms", "100 ms", "150 ms", "250 ms", "500 ms", "750 ms", "1000 ms" };
        private string[] V_astrTapSensingDur_Mode3 = new string[] { "25 ms", "37.5 ms", "50 ms", "75 ms", "125 ms", "250 ms", "375 ms", "500 ms" };
        private string[] V_astrSlopeDur = new string[] { "1 Period", "2 Periods", "3 Periods", "4 Periods" };
        /// <summary>
        /// Order matters: the index into this table is the stored mode value, so "Real low power
        /// mode" is 3.
        /// </summary>
        private string[] V_astrModeConfig = new string[] { "Real low noise mode", "Low noise mode", "Lower power mode", "Real low power mode" };

        /// <summary>
        /// Builds the FIFO grid by hand; rows and cells are filled directly rather than bound to a
        /// data source.
        /// </summary>
        public CMemoryMap_BMA255()
        {
            this.InitializeComponent();
            // Detaching any data source is required before setting ColumnCount and RowCount, which
            // a bound DataGridView rejects.
            this.FIFODataGrid.DataSource = null;
            this.FIFODataGrid.ClearSelection();
            this.FIFODataGrid.ColumnCount = 7;
            // 0x21 is 33 rows: row 0 holds the labels, leaving 32 rows for data.
            this.FIFODataGrid.RowCount = 0x21;
            // Drops the highlight the grid puts on the first cell once rows exist, so no cell
            // looks selected on open.
            this.FIFODataGrid.Rows[0].Cells[0].Selected = false;
            this.FIFODataGrid.RowHeadersVisible = false;
            for (int i = 0; i <= 6; i++)
            {
                // Header-click sorting would reorder rows and move the label row away from the
                // top, so it is turned off for all seven columns.
                this.FIFODataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // 0x2f is 47 pixels; all seven columns get the same width.
            this.FIFODataGrid.Columns[0].Width = 0x2f;
            this.FIFODataGrid.Columns[1].Width = 0x2f;
            this.FIFODataGrid.Columns[2].Width = 0x2f;
            this.FIFODataGrid.Columns[3].Width = 0x2f;
            this.FIFODataGrid.Columns[4].Width = 0x2f;
            this.FIFODataGrid.Columns[5].Width = 0x2f;
            this.FIFODataGrid.Columns[6].Width = 0x2f;
            this.st_ary[0] = "Frame";
            this.st_ary[1] = "XLSB";
            this.st_ary[2] = "XMSB";
            this.st_ary[3] = "YLSB";
            this.st_ary[4] = "YMSB";
            this.st_ary[5] = "ZLSB";
            this.st_ary[6] = "ZMSB";
            // The string array is passed as the values array, so each of the seven labels lands in
            // its own cell of row 0.
            this.FIFODataGrid.Rows[0].SetValues((object[])this.st_ary);
            // The same tint marks row 0 and column 0, making both look like headers; column 0 is
            // labelled "Frame".
            Color color = Color.FromArgb(0xf1, 0xef, 0xde);
            this.FIFODataGrid.Rows[0].DefaultCellStyle.BackColor = color;
            this.FIFODataGrid.Columns[0].DefaultCellStyle.BackColor = color;
        }

        /// <summary>
        /// Returns true only when the owner's image read reports success; otherwise returns false
        /// and leaves RegVariable and the controls untouched. The owner must be a CBMA255: another
        /// Form type makes the cast throw, and no owner at all makes the call throw.
        /// </summary>
        public bool MemoryMapDlgInit()
        {
            bool flag = true;
            this.s_BMA255ImageRegister = ((CBMA255)base.Owner).BMA255_ReadImage();
            if (this.s_BMA255ImageRegister.b_readstatus)
            {
                this.RegVariable.AssignRegisterValues(this.s_BMA255ImageRegister.A_ImageRegister_U8R);
                // Calls the tab-change handler with a placeholder sender so the visible tab
                // redraws from the freshly loaded registers, just as if the user had switched
                // tabs.
                this.tabMemoryMap_SelectedIndexChanged(new object(), new EventArgs());
                return flag;
            }
            return false;
        }

        /// <summary>
        /// Only reads RegVariable and writes fields; nothing reaches the device or the controls.
        /// Eleven bitfields come from five registers, four of them from Int_Data_Sel alone.
        /// </summary>
        private void ConvertRegData2FIFOVIEW()
        {
            this.by_FIFO_Overrun = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Status_rfu_2, this.RegVariable.P_FIFO_Overrun);
            this.by_FIFO_Framecnt = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Status_rfu_2, this.RegVariable.P_FIFO_Framecnt);
            this.by_FIFO_FULL_Inten = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, this.RegVariable.P_FIFO_INTFULLEnable);
            this.by_FIFO_WM_Inten = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Enable_2, this.RegVariable.P_FIFO_INTWMEnable);
            this.by_FIFO_WM_Int1 = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, this.RegVariable.P_FIFO_INT1WM);
            this.by_FIFO_FULL_Int1 = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, this.RegVariable.P_FIFO_INT1FULL);
            this.by_FIFO_FULL_Int2 = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, this.RegVariable.P_FIFO_INT2FULL);
            this.by_FIFO_WM_Int2 = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Int_Data_Sel, this.RegVariable.P_FIFO_INT2WM);
            this.by_FIFO_WM_Level = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Ctrl_rfu_7, this.RegVariable.P_FIFO_WMLEVEL);
            this.by_FIFO_Data_Sel = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Spare_0, this.RegVariable.P_FIFO_Datasel);
            this.by_FIFO_Mode = this.RegVariable.GetParamValue(cRegisterVariable_BMA255.Spare_0, this.RegVariable.P_FIFO_Mode);
        }

        private void ConvertRegData2Interpreted()
        {
        }

        private void UpdateUI_FIFOView()
        {
            // SelectedIndex throws ArgumentOutOfRangeException if the stored mode is not a valid
            // index into the combo box's items.
            this.cb_FIFO_Mode.SelectedIndex = this.by_FIFO_Mode;
            // Keeps the low five bits, 0–31; for example 0x25 shows as 5.
            this.nUD_FIFO_WMLevel.Value = this.by_FIFO_WM_Level & 0x1f;
            this.txt_FIFO_Framecnt.Text = Convert.ToString(this.by_FIFO_Framecnt);
            // Any nonzero overrun value lights the LED, not just 1.
            if (this.by_FIFO_Overrun == 0)
            {
                this.led_FIFO_Overrun.Active = false;
            }
            else
            {
                this.led_FIFO_Overrun.Active = true;
            }
            // Values 0–3 check exactly one of the four data-select boxes; any other value leaves
            // all four as they were.
            switch (this.by_FIFO_Data_Sel)
            {
                case 0:
                    this.ch_FIFOXYZ.Checked = true;
                    this.ch_FIFOX.Checked = false;
                    this.ch_FIFOY.Checked = false;
                    this.ch_FIFOZ.Checked = false;
                    break;

                case 1:
                    this.ch_FIFOXYZ.Checked = false;
                    this.ch_FIFOX.Checked = true;
                    this.ch_FIFOY.Checked = false;
                    this.ch_FIFOZ.Checked = false;
                    break;

                case 2:
                    this.ch_FIFOXYZ.Checked = false;
                    this.ch_FIFOX.Checked = false;
                    this.ch_FIFOY.Checked = true;
                    this.ch_FIFOZ.Checked = false;
                    break;

                case 3:
                    this.ch_FIFOXYZ.Checked = false;
                    this.ch_FIFOX.Checked = false;
                    this.ch_FIFOY.Checked = false;
                    this.ch_FIFOZ.Checked = true;
                    break;
            }
            // Only an exact 1 counts as enabled. The master box gates whether the INT1/INT2 boxes
            // can be clicked, but their checked state is still set from their own bits below even
            // while disabled.
            if (this.by_FIFO_FULL_Inten == 1)
            {
                this.ch_FIFO_FULLEnable.Checked = true;
                this.ch_FIFOFULL_INT1.Enabled = true;
                this.ch_FIFOFULL_INT2.Enabled = true;
            }
            else
            {
                this.ch_FIFO_FULLEnable.Checked = false;
                this.ch_FIFOFULL_INT1.Enabled = false;
                this.ch_FIFOFULL_INT2.Enabled = false;
            }
            // Same gating as the FULL block above, applied to the watermark INT1/INT2 boxes.
            if (this.by_FIFO_WM_Inten == 1)
            {
                this.ch_FIFO_WMEnable.Checked = true;
                this.ch_FIFOWM_INT1.Enabled = true;
                this.ch_FIFOWM_INT2.Enabled = true;
            }
            else
            {
                this.ch_FIFO_WMEnable.Checked = false;
                this.ch_FIFOWM_INT1.Enabled = false;
                this.ch_FIFOWM_INT2.Enabled = false;
            }
            if (this.by_FIFO_WM_Int2 == 1)
            {
                this.ch_FIFOWM_INT2.Checked = true;
            }
            else
            {
                this.ch_FIFOWM_INT2.Checked = false;
            }
            if (this.by_FIFO_WM_Int1 == 1)
            {
                this.ch_FIFOWM_INT1.Checked = true;
            }
            else
            {
                this.ch_FIFOWM_INT1.Checked = false;
            }
            if (this.by_FIFO_FULL_Int1 == 1)
            {
                this.ch_FIFOFULL_INT1.Checked = true;
            }
            else
            {
                this.ch_FIFOFULL_INT1.Checked = false;
            }
            // The early return has the same effect as falling through, since nothing follows the
            // if/else.
            if (this.by_FIFO_FULL_Int2 == 1)
            {
                this.ch_FIFOFULL_INT2.Checked = true;
                return;
            }
            this.ch_FIFOFULL_INT2.Checked = false;
        }

        /// <summary>
        /// Setter turns a range code into a factor: 3→2, 5→4, 8→8, 12→0x10 (16); anything else,
        /// including 0, gives 2. The getter returns the stored factor, not the code.
        /// </summary>
        public byte RangeforCalculation
        {
            get
            {
                return this.byRangeforCalc;
            }
            set
            {
                switch (value)
                {
                    case 3:
                        this.byRangeforCalc = 2;
                        return;

                    case 5:
                        this.byRangeforCalc = 4;
                        return;

                    case 8:
                        this.byRangeforCalc = 8;
                        return;

                    case 12:
                        this.byRangeforCalc = 0x10;
                        return;
                }
                this.byRangeforCalc = 2;
            }
        }

        /// <summary>
        /// Accepts only codes 3, 5, 8 and 12 and stores anything else as 3. Setting it does not
        /// update RangeforCalculation; the caller sets both, and the fallback 3 maps to the same
        /// factor 2 as an unknown code there.
        /// </summary>
        public byte RangeSel
        {
            set
            {
                switch (value)
                {
                    case 3:
                    case 5:
                    case 8:
                    case 12:
                        this.RangeValue = value;
                        return;
                }
                this.RangeValue = 3;
            }
            get
            {
                return this.RangeValue;
            }
        }
    }
}
