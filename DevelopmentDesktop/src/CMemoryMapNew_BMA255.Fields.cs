/*
 * Holds the state of a form that shows a BMA255 register image under a BMI055 accelerometer title,
 * and fills its views from that image. The constructor lays out a seven-column FIFO grid whose
 * first row and column serve as headers. MemoryMapDlgInit then asks the owning BMA255 form for a
 * register image, loads the bytes into the RegisterVariable_BMA255 model and refreshes the binary,
 * interpreted, interrupt, offset and FIFO views. FIFO data moves in two steps:
 * ConvertRegData2FIFOVIEW copies bit fields from the model into the by_FIFO_* fields, and
 * UpdateUI_FIFOView pushes those fields into controls, so the first must run before the second.
 * RangeSel and RangeforCalculation accept the same four range codes; one keeps the code and the
 * other keeps a g magnitude.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class CMemoryMapNew_BMA255 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Register model shared by every view; it gets its bit descriptions and register bytes in
        /// MemoryMapDlgInit, and the views read their fields back from it with GetParamValue.
        /// </summary>
        public RegisterVariable_BMA255 RegVariable = new RegisterVariable_BMA255();

        /// <summary>
        /// Sized to match the grid's seven columns; the constructor fills it with the header labels
        /// for row 0.
        /// </summary>
        private String[] st_ary = new String[7];


        //*************************variables defined starts here
        private byte OperationMode = 0x00;
        private byte RangeValue = 0x00;
        private byte Bandwidth = 0x00;
        private byte SleepDur = 0x00;


        private byte StAmp = 0x00;
        private byte St_Sign = 0x00;
        private byte St_Axis = 0x00;

        private string strPrevSelectedValue = "";
        private byte byPrevBandwidth = 0x00;
        private byte byPrevRange = 0x00;
        private byte byPrevSleepDur = 0x00;

        /// <summary>
        /// Starts at 2, the same value the RangeforCalculation setter falls back to for an unknown
        /// code.
        /// </summary>
        private byte byRangeforCalc = 2;

        private byte OffsetReset = 0x00;
        private byte CalTrigger = 0x00;
        private byte CalRdy = 0x00;
        private byte HpZEn = 0x00;
        private byte HpYEn = 0x00;
        private byte HpXEn = 0x00;
        private byte OffsetTargetZ = 0x00;
        private byte OffsetTargetY = 0x00;
        private byte OffsetTargetX = 0x00;
        private byte CutOff = 0x00;
        private byte OffsetFiltX = 0x00;
        private byte OffsetFiltY = 0x00;
        private byte OffsetFiltZ = 0x00;
        private byte OffsetUnFiltX = 0x00;
        private byte OffsetUnFiltY = 0x00;
        private byte OffsetUnFiltZ = 0x00;
        private byte Rfu0 = 0x00;
        private byte Rfu1 = 0x00;
        private byte TCS = 4;
        private byte HGCounter = 2;
        private byte LGCounter = 2;
        private byte LGHysteresis = 0x00;
        private byte LGHysteresis_LSB = 0x00;
        private byte LGHysteresis_MSB = 0x00;

        private byte HGHysteresis = 0x00;
        private byte LGDuration = 0x00;
        private byte HGDuration = 0x00;
        private byte TipTapThreshold = 0x00;
        private byte LGThreshold = 20;
        private byte HGThreshold = 160;
        private byte SlopeThreshold = 12;
        private byte CustomerData1 = 0x00;
        private byte CustomerData2 = 0x00;
        private byte TCO_X = 0x00;
        private byte SlopeDur = 0x00;
        private byte TCO_Y = 0x00;
        private byte WakeUpDuration = 0x00;
        private byte TCO_Z = 0x00;
        private byte Mode_Config = 0x00;
        private byte GainT = 0x00;
        private byte TipTapDuration = 0x00;
        private byte GainX = 0x00;
        private byte GainY = 0x00;
        private byte GainZ = 0x00;
        private byte Range = 0x00;
        private byte OffsetX_LSB = 0x00;
        private byte OffsetY_LSB = 0x00;
        private byte OffsetZ_LSB = 0x00;
        private byte OffsetX_MSB = 0x00;
        private byte OffsetY_MSB = 0x00;
        private byte OffsetZ_MSB = 0x00;
        private short OffsetX = 0x00;
        private short OffsetY = 0x00;
        private short OffsetZ = 0x00;
        private sbyte OffsetT = 0x00;
        private byte CRC = 0x00;
        private byte IxdalinTrimInfo = 0x00;
        private byte TrimDAC = 0x00;
        private byte TrimEEClkFreq = 0x00;
        private byte TrimBias = 0x00;
        private byte TrimVRegD = 0x00;
        private byte TrimHV = 0x00;
        private byte TrimVRegA = 0x00;
        private byte TrimOSC = 0x00;
        private byte Slope_Alert = 0x00;
        private byte Slope_Int = 0x00;
        private byte High_Int = 0x00;
        private byte Low_Int = 0x00;
        private byte TipTap_Int = 0x00;
        private byte Adv_Int = 0x00;
        private byte NewData_Int = 0x00;
        private byte Latch_Int = 0x00;
        private byte SlopeIntX = 0x00;
        private byte SlopeIntY = 0x00;
        private byte SlopeIntZ = 0x00;
        private byte Slope_Filt = 0x00;
        private byte TipTapIntX = 0x00;
        private byte TipTapIntY = 0x00;
        private byte TipTapIntZ = 0x00;
        private byte TipTap_Filt = 0x00;
        private byte HighIntX = 0x00;
        private byte HighIntY = 0x00;
        private byte HighIntZ = 0x00;
        private byte High_Filt = 0x00;
        private byte LowIntX = 0x00;
        private byte LowIntY = 0x00;
        private byte LowIntZ = 0x00;
        private byte Low_Filt = 0x00;
        private byte EEW = 0x00;
        private byte Sleep = 0x00;
        private byte Wakeup = 0x00;
        private byte ShadowDisabled = 0x00;
        private byte EEWFlag = 0x00;
        private byte ReadOut12Bit = 0x00;
        private Int16 ACCX = 0x00;
        private Int16 ACCY = 0x00;
        private Int16 ACCZ = 0x00;
        private byte ACCX_LSB = 0x00;
        private byte ACCY_LSB = 0x00;
        private byte ACCZ_LSB = 0x00;
        private byte ACCX_MSB = 0x00;
        private byte ACCY_MSB = 0x00;
        private byte ACCZ_MSB = 0x00;
        private sbyte Temperature = 0x00;
        private byte ChipID = 0x00;
        private byte Al_Version = 0x00;
        private byte Ml_Version = 0x00;
        private bool bManuallyChanged = false;
        private double dLGThresholdInG = 0.0f;
        private double dHGThresholdInG = 0.0f;
        private double dSlopeThresholdInG = 0.0f;
        private double dTipTapThresholdInG = 0.0f;
        private double dLGDurationInMs = 0.0f;
        private double dHGDurationInMs = 0.0f;
        private double dLGHysteresisInG = 0.0f;
        private double dHGHysteresisInG = 0.0f;
        private double dGRange = 0.0f;

        /// <summary>
        /// Of these defaults, the wake-up pause, both counters, the tap duration, the mode config
        /// and V_strFlathdtime equal entry 0 of their matching label tables below.
        /// </summary>
        private string V_strBandwidth = "10 Hz";
        private string V_strGRange = "±1 g";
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
        private double dtapthfact1g = 31.25;
        private double dLGThfact2g = 7.8125;
        private double dHLthfact1g = 3.90625;
        private double dslopethfact222 = 3.90625;
        private double dslopethfact250 = 15.625;
        private Int16[] V_ashtHLGhy2g = new short[] {0, 125, 250, 375};
        private double dHGHysfact1g = 62.5;
        private double[] V_adblSlopeTh2g = new double[] {15.63, 31.25, 62.5, 124.8};
        private string V_strFlathdtime = "0 ms";
        /// <summary>
        /// Four-entry label tables, one string per code value, read by index.
        /// </summary>
        private string[] V_astrFlathdtime = new string[] {"0 ms", "512 ms", "1024 ms", "2048 ms"};
        private string[] V_astrWakeUpPause = new string[] {"20 ms", "80 ms", "320 ms", "2560 ms"};
        private string[] V_astrLGHGCounter = new string[] {"Reset", "1 N_Count", "2 N_Count", "3 N_Count"};
        /// <summary>
        /// Each entry in the second table is half the entry at the same index in the first, for
        /// example index 2 gives 100 ms here and 50 ms below.
        /// </summary>
        private string[] V_astrTapSensingDur_Mode012 = new string[] {"50 ms", "75 ms", "100 ms", "150 ms", "250 ms", "500 ms", "750 ms", "1000 ms"};
        private string[] V_astrTapSensingDur_Mode3 = new string[] {"25 ms", "37.5 ms", "50 ms", "75 ms", "125 ms", "250 ms", "375 ms", "500 ms"};
        private string[] V_astrSlopeDur = new string[] {"1 Period", "2 Periods", "3 Periods", "4 Periods"};
        private string[] V_astrModeConfig = new string[] {"Real low noise mode", "Low noise mode", "Lower power mode", "Real low power mode"};

        /// <summary>
        /// Builds the FIFO grid by hand: 7 columns and 33 rows, with row 0 holding the column
        /// labels as ordinary cell data, which leaves 32 rows below it.
        /// </summary>
        public CMemoryMapNew_BMA255()
        {
            InitializeComponent();

            this.Text = "Memory Map - BMI055 Accelerometer";
            label1.Text = "BMI055 Accelerometer Development Desktop Evaluation Software";

            // Clearing the data binding first lets ColumnCount and RowCount be set directly;
            // DataGridView rejects those setters while a DataSource is bound.
            this.FIFODataGrid.DataSource = null;
            FIFODataGrid.ClearSelection();
            this.FIFODataGrid.ColumnCount = 7;
            this.FIFODataGrid.RowCount = 33;
            // Deselects the top-left cell so the label row does not open highlighted.
            this.FIFODataGrid.Rows[0].Cells[0].Selected = false;
            this.FIFODataGrid.RowHeadersVisible = false;
            // Sorting is turned off because the labels live in row 0 as data, and a column sort
            // would move them into the frame rows.
            for (int Index = 0; Index <= 6; Index++)
            {
                this.FIFODataGrid.Columns[Index].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }

            this.FIFODataGrid.Columns[0].Width = 47;
            this.FIFODataGrid.Columns[1].Width = 47;
            this.FIFODataGrid.Columns[2].Width = 47;
            this.FIFODataGrid.Columns[3].Width = 47;
            this.FIFODataGrid.Columns[4].Width = 47;
            this.FIFODataGrid.Columns[5].Width = 47;
            this.FIFODataGrid.Columns[6].Width = 47;

            st_ary[0] = "Frame";
            st_ary[1] = "XLSB";
            st_ary[2] = "XMSB";
            st_ary[3] = "YLSB";
            st_ary[4] = "YMSB";
            st_ary[5] = "ZLSB";
            st_ary[6] = "ZMSB";
            // Writes the seven labels across row 0 in the order Frame, then LSB and MSB for X, Y
            // and Z.
            FIFODataGrid.Rows[0].SetValues(st_ary);
            // Row 0 and column 0 get the same tint, so they read as headers even though the real
            // row headers are hidden.
            this.FIFODataGrid.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 239, 222);
            this.FIFODataGrid.Columns[0].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(241, 239, 222);
        }
        /// <summary>
        /// Turns a range code into the g magnitude used in calculations: 0x3 gives 2, 0x5 gives 4,
        /// 0x8 gives 8 and 0xC gives 16. Any other code, such as 0x7, gives 2. The getter returns
        /// the magnitude, not the code that was set.
        /// </summary>
        public byte RangeforCalculation
        {
            get
            {
                return byRangeforCalc;
            }
            set
            {
                switch (value)
                {
                    case 0x3:
                        {
                            this.byRangeforCalc = 2;
                            break;
                        }

                    case 0x5:
                        {
                            this.byRangeforCalc = 4;
                            break;
                        }

                    case 0x8:
                        {
                            this.byRangeforCalc = 8;
                            break;
                        }

                    case 0xC:
                        {
                            this.byRangeforCalc = 16;
                            break;
                        }

                    default:
                        {
                            this.byRangeforCalc = 2;
                            break;
                        }
                }
            }

        }

        /// <summary>
        /// Keeps the raw range code. The four codes 0x3, 0x5, 0x8 and 0xC are kept as given, and
        /// anything else is stored as 0x3, so setting 0x4 reads back as 0x3.
        /// </summary>
        public byte RangeSel
        {
            get
            {
                return this.RangeValue;
            }
            set
            {
                switch (value)
                {
                    case 0x3:
                    case 0x5:
                    case 0x8:
                    case 0xC:
                        {
                            this.RangeValue = value;
                            break;
                        }

                    default:
                        {
                            this.RangeValue = 0x3;
                            break;
                        }
                }
            }

        }       

        /// <summary>
        /// Returns false and updates nothing when the owner's register read fails; the views keep
        /// whatever they showed before. Owner must be a BMA255 form before this is called, or the
        /// cast below fails.
        /// </summary>
        public bool MemoryMapDlgInit()
        {
            bool b_return = true;
            // The bit fields the views read and set; the IMU window's path (the BMA255(CMemoryMapNew_BMA255)
            // constructor) gives the register model none.
            RegVariable.AssignBitDesc();
            
            // The whole image is fetched in one call, and its b_readstatus flag decides whether
            // any of the views change.
            s_BMA255ImageRegister = ((BMA255)(this.Owner)).BMA255_ReadImage();
            if (!s_BMA255ImageRegister.b_readstatus)
            {
                b_return = false;
            }
            else
            {
                // Register bytes have to be in the model before any view is refreshed, because
                // every update method reads its values from RegVariable.
                RegVariable.AssignRegisterValues(s_BMA255ImageRegister.A_ImageRegister_U8R);

                UpdateUI_BinaryView();
                updateInterpretedView();
                updateInterruptView();
                updateOffsetView();
                // ConvertRegData2FIFOVIEW fills the by_FIFO_* fields that UpdateUI_FIFOView reads
                // next; with the order reversed, the FIFO controls would show the previous image.
                ConvertRegData2FIFOVIEW();
                UpdateUI_FIFOView();

                // Calls the tab-change handler directly with a placeholder sender and empty
                // arguments, as if the user had switched tabs, so that handler must not rely on
                // either argument.
                tabMemoryMap_SelectedIndexChanged(new object(), new System.EventArgs());
            }

            return b_return;
        }


        void ConvertRegData2Interpreted()
        {

            

        }

        /// <summary>
        /// Reads each FIFO setting out of the register image as a separate bit field. Overrun and
        /// frame count share one status register, the full and watermark enables share one
        /// interrupt-enable register, and the four INT1/INT2 routing bits share one data-select
        /// register. Mode and data select both come from Spare_0.
        /// </summary>
        void ConvertRegData2FIFOVIEW()
        {
            by_FIFO_Overrun =RegVariable.GetParamValue( RegisterVariable_BMA255.Status_rfu_2, RegVariable.P_FIFO_Overrun);
            by_FIFO_Framecnt = RegVariable.GetParamValue(RegisterVariable_BMA255.Status_rfu_2, RegVariable.P_FIFO_Framecnt);
            by_FIFO_FULL_Inten = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable);
            by_FIFO_WM_Inten = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable);
            by_FIFO_WM_Int1 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1WM);
            by_FIFO_FULL_Int1 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL);
            by_FIFO_FULL_Int2 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL);
            by_FIFO_WM_Int2 = RegVariable.GetParamValue(RegisterVariable_BMA255.Int_Data_Sel, RegVariable.P_FIFO_INT2WM);
            by_FIFO_WM_Level = RegVariable.GetParamValue(RegisterVariable_BMA255.Ctrl_rfu_7, RegVariable.P_FIFO_WMLEVEL);
            by_FIFO_Data_Sel = RegVariable.GetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Datasel);
            by_FIFO_Mode =RegVariable.GetParamValue(RegisterVariable_BMA255.Spare_0, RegVariable.P_FIFO_Mode);
        }

        /// <summary>
        /// Copies the by_FIFO_* fields into the FIFO tab's controls; it reads only those fields, so
        /// ConvertRegData2FIFOVIEW must have run first.
        /// </summary>
        private void UpdateUI_FIFOView()
        {
            // The mode value is used directly as the item index, so the combo box items must be
            // listed in mode-code order, and the value must be a valid index.
            cb_FIFO_Mode.SelectedIndex = by_FIFO_Mode;
            // Only the low five bits are kept, giving 0 to 31; a stored 0x25 shows as 5. The
            // control's Minimum and Maximum must cover that range.
            nUD_FIFO_WMLevel.Value = by_FIFO_WM_Level & 0x1F;
            txt_FIFO_Framecnt.Text = Convert.ToString(by_FIFO_Framecnt);
            if (by_FIFO_Overrun == 0)
                led_FIFO_Overrun.Active = false;
            else
                led_FIFO_Overrun.Active = true;

            if (by_FIFO_Trg_Action == 0)
            {

            }
            else
            {

            }

            // Data-select codes 0 to 3 each check exactly one of the XYZ, X, Y and Z boxes. Any
            // other value leaves all four boxes as they were.
            switch (this.by_FIFO_Data_Sel)
            {
                case (0):
                    {
                        this.ch_FIFOXYZ.Checked = true;
                        this.ch_FIFOX.Checked = false;
                        this.ch_FIFOY.Checked = false;
                        this.ch_FIFOZ.Checked = false;
                        break;
                    }

                case (1):
                    {
                        this.ch_FIFOXYZ.Checked = false;
                        this.ch_FIFOX.Checked = true;
                        this.ch_FIFOY.Checked = false;
                        this.ch_FIFOZ.Checked = false;
                        break;
                    }

                case (2):
                    {
                        this.ch_FIFOXYZ.Checked = false;
                        this.ch_FIFOX.Checked = false;
                        this.ch_FIFOY.Checked = true;
                        this.ch_FIFOZ.Checked = false;
                        break;
                    }

                case (3):
                    {
                        this.ch_FIFOXYZ.Checked = false;
                        this.ch_FIFOX.Checked = false;
                        this.ch_FIFOY.Checked = false;
                        this.ch_FIFOZ.Checked = true;
                        break;
                    }
            }


            // Each enable bit both checks its enable box and turns its INT1/INT2 routing boxes on
            // or off. The routing boxes still get their Checked state from their own bits below,
            // even while disabled.
            if (by_FIFO_FULL_Inten == 1)
            {
                this.ch_FIFO_FULLEnable.Checked = true;
                ch_FIFOFULL_INT1.Enabled = true;
                ch_FIFOFULL_INT2.Enabled = true;
            }
            else
            {
                this.ch_FIFO_FULLEnable.Checked = false;
                ch_FIFOFULL_INT1.Enabled = false;
                ch_FIFOFULL_INT2.Enabled = false;
            }

            if (by_FIFO_WM_Inten == 1)
            {
                this.ch_FIFO_WMEnable.Checked = true;
                ch_FIFOWM_INT1.Enabled = true;
                ch_FIFOWM_INT2.Enabled = true;
            }
            else
            {
                this.ch_FIFO_WMEnable.Checked = false;
                ch_FIFOWM_INT1.Enabled = false;
                ch_FIFOWM_INT2.Enabled = false;
            }


            // The four routing boxes each follow their own register bit on its own; a bit value of
            // 1 checks the box, and any other value clears it.
            if (by_FIFO_WM_Int2 == 1)
            {
                this.ch_FIFOWM_INT2.Checked = true;
            }
            else
            {
                this.ch_FIFOWM_INT2.Checked = false;
            }

            if (by_FIFO_WM_Int1 == 1)
            {
                this.ch_FIFOWM_INT1.Checked = true;
            }
            else
            {
                this.ch_FIFOWM_INT1.Checked = false;
            }

            if (by_FIFO_FULL_Int1 == 1)
            {
                this.ch_FIFOFULL_INT1.Checked = true;
            }
            else
            {
                this.ch_FIFOFULL_INT1.Checked = false;
            }

            if (by_FIFO_FULL_Int2 == 1)
            {
                this.ch_FIFOFULL_INT2.Checked = true;
            }
            else
            {
                this.ch_FIFOFULL_INT2.Checked = false;
            }
        }
    }
}
