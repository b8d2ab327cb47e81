/*
 * Holds the state of a Windows Forms window that shows the BMA280 register memory map, and fills
 * its FIFO view. The constructor builds a fixed 7 by 33 grid whose first row and first column act
 * as labels. MemoryMapDlgInit reads a register image from the owning form and loads its bytes into
 * RegVariable. It then refreshes the display through the tab-change handler.
 * ConvertRegData2FIFOVIEW copies FIFO fields out of RegVariable into by_FIFO_* members, and
 * UpdateUI_FIFOView reads only those members, so the view is current only if the conversion has
 * run first.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevelopmentDesktop.ControlLibs;

	/// <summary>MemoryMap Class.</summary>
	/// <remarks>This class configures BMA280 MemoryMap window.</remarks>
	public partial class CMemoryMap_BMA280 : Form
	{
		/// <summary>CMemoryMap_BMA280.RangeforCalculation Property </summary>
		/// <value>
		/// - range setting 0x03 -> byRangeforCalc = 2
		/// - range setting 0x05 -> byRangeforCalc = 4
		/// - range setting 0x08 -> byRangeforCalc = 8
		/// - range setting 0x0C -> byRangeforCalc = 16
		/// - otherwise          -> byRangeforCalc = 2
		/// </value>
		public byte RangeforCalculation
		{
			get { return byRangeforCalc; }
			// The setter turns a range register code into the full-scale value in g, and the
			// getter returns that mapped value rather than the code. For example, writing 0x08
			// gives 8, and writing an unlisted code such as 0x04 gives 2.
			set
			{
				switch(value)
				{
					case (byte)0x03:	{	byRangeforCalc = 2;		break;	}
					case (byte)0x05:	{	byRangeforCalc = 4;		break;	}
					case (byte)0x08:	{	byRangeforCalc = 8;		break;	}
					case (byte)0x0C:	{	byRangeforCalc = 16;	break;	}
					default:			{	byRangeforCalc = 2;		break;	}
				}				
			}
		}

		/// <summary>CMemoryMap_BMA280.RangeSel Property </summary>
		/// <value>
		/// Accepts the range settings 0x03, 0x05, 0x08 and 0x0C; any other value selects 0x03.
		/// </value>		
		public byte RangeSel 
		{
			get { return RangeValue; }
			// Valid codes are stored unchanged, while any other code becomes 0x03. For example,
			// 0x07 is stored as 0x03, so RangeValue only ever holds one of the four accepted
			// codes.
			set
			{
				switch(value)
				{
					case 0x03:
					case 0x05:
					case 0x08:
					case 0x0C:
						{	RangeValue = value;					break;	}
					default:
						{	RangeValue = (byte)0x03;	break;	}
				}	
			}
		}

		private System.ComponentModel.IContainer components = null;

		#region Private Member Variables
		/// <summary>
		/// User interface info
		/// </summary>
		string[] st_ary = new string[7];

		// Control Variables
		private byte OperationMode = 0, RangeValue = 0, Bandwidth = 0, SleepDur = 0, StAmp = 0, St_Sign = 0, St_Axis = 0;
		
		private string strPrevSelectedValue = "", V_strBandwidth = "10 Hz", V_strGRange = "±1 g", 
			V_strWakeUpPause = "20 ms", V_strLGCounter = "Reset", V_strHGCounter = "Reset", 
			V_strSlopeDur = "1 Sample", V_strTapSensingDur = "50 ms", V_strModeConfig = "Real low noise mode";

		/// <summary>
		/// byRangeforCalc starts at 2, the same value the RangeforCalculation setter falls back to
		/// for unknown codes.
		/// </summary>
		private byte byPrevBandwidth = 0, byPrevRange = 0, byPrevSleepDur = 0, byRangeforCalc = 2;

		// Control Register Variables
		private byte OffsetReset = 0, CalTrigger = 0, CalRdy = 0;
		private byte HpZEn = 0, HpYEn = 0, HpXEn = 0;
		private byte OffsetTargetZ = 0, OffsetTargetY = 0, OffsetTargetX = 0;
		private byte CutOff = 0;

		private byte OffsetFiltX = 0, OffsetFiltY = 0, OffsetFiltZ = 0;
		private byte OffsetUnFiltX = 0, OffsetUnFiltY = 0, OffsetUnFiltZ = 0;
		private byte Rfu0 = 0, Rfu1 = 0;
		
		private float V_fTCS = -4.0f, V_fTCO_X = -1.6f, V_fTCO_Y = -1.6f, V_fTCO_Z = -1.6f;

		private byte TCS = 4;

		// Configuration & Offset Reg Var1
		private byte HGCounter = 2, LGCounter = 2;
		private byte LGHysteresis = 0, LGHysteresis_LSB = 0, LGHysteresis_MSB = 0 , HGHysteresis = 0 , LGDuration = 0 , HGDuration = 0 ;
		private byte TipTapThreshold = 0;

		private double dtapthfact1g = 31.25;

		private byte LGThreshold = 20, HGThreshold = 160, SlopeThreshold = 12;
		private byte CustomerData1 = 0, CustomerData2 = 0, TCO_X = 0, SlopeDur = 0, TCO_Y = 0, WakeUpDuration = 0, TCO_Z = 0, Mode_Config = 0, GainT = 0, TipTapDuration = 0;			
		private byte GainX = 0, GainY = 0, GainZ = 0, Range = 0;
		private byte OffsetX_LSB = 0, OffsetY_LSB = 0, OffsetZ_LSB = 0, OffsetX_MSB = 0, OffsetY_MSB = 0, OffsetZ_MSB = 0;

		private double dLGThresholdInG = 0, dHGThresholdInG = 0, dSlopeThresholdInG = 0, dTipTapThresholdInG = 0;
		private double dLGDurationInMs = 0, dHGDurationInMs = 0;
		private double dLGHysteresisInG = 0, dHGHysteresisInG = 0, dGRange = 0;
		private double dLGThfact2g = 7.8125, dHLthfact1g = 3.90625, dslopethfact222 = 3.90625, dslopethfact250 = 15.625;
		private double dHGHysfact1g = 62.5;
		private short[] V_ashtHLGhy2g = {0, 125, 250, 375};
		private double[] V_adblSlopeTh2g = {15.63, 31.25, 62.5, 124.8};

		// Trim Reg Var
		private short OffsetX = 0, OffsetY = 0, OffsetZ = 0;
		private sbyte OffsetT = 0;
		private byte CRC = 0, IxdalinTrimInfo = 0, TrimDAC = 0, TrimEEClkFreq = 0, TrimBias = 0, TrimVRegD = 0, TrimHV = 0, TrimVRegA = 0, TrimOSC = 0;

		// Interrupt Enable Reg Var
		private byte Slope_Alert = 0, Slope_Int = 0, High_Int = 0, Low_Int = 0, TipTap_Int = 0, Adv_Int = 0, NewData_Int = 0, Latch_Int = 0;

		// Interrupt Mapping & Filter Reg Var
		private byte SlopeIntX = 0, SlopeIntY = 0, SlopeIntZ = 0, Slope_Filt = 0;
		private byte TipTapIntX = 0, TipTapIntY = 0, TipTapIntZ = 0, TipTap_Filt = 0;
		private byte HighIntX = 0, HighIntY = 0, HighIntZ = 0, High_Filt = 0;
		private byte LowIntX = 0, LowIntY = 0, LowIntZ = 0, Low_Filt = 0;

		private byte EEW = 0, Sleep = 0, Wakeup = 0, ShadowDisabled = 0, EEWFlag = 0, ReadOut12Bit = 0;
		
		// Data Output Reg Var
		private short ACCX = 0, ACCY = 0, ACCZ = 0;
		private byte ACCX_LSB = 0, ACCY_LSB = 0, ACCZ_LSB = 0, ACCX_MSB = 0, ACCY_MSB = 0, ACCZ_MSB = 0;

		private sbyte Temperature = 0;
		private byte ChipID = 0, Al_Version = 0, Ml_Version = 0;

		bool bManuallyChanged = false;		

		private string[] V_astrFlathdtime = {"0 ms","512 ms","1024 ms","2048 ms"};
		private string[] V_astrWakeUpPause = {"20 ms","80 ms","320 ms","2560 ms"};
		private string[] V_astrLGHGCounter = {"Reset","1 N_Count","2 N_Count","3 N_Count"};
		private string[] V_astrTapSensingDur_Mode012 = {"50 ms","75 ms","100 ms","150 ms","250 ms","500 ms","750 ms","1000 ms"};
		/// <summary>
		/// Each entry here is half of the entry at the same index in V_astrTapSensingDur_Mode012,
		/// so 50 ms becomes 25 ms and 1000 ms becomes 500 ms.
		/// </summary>
		private string[] V_astrTapSensingDur_Mode3 = {"25 ms","37.5 ms","50 ms","75 ms","125 ms","250 ms","375 ms","500 ms"};
		private string[] V_astrSlopeDur = {"1 Period","2 Periods","3 Periods","4 Periods"};
		private string[] V_astrModeConfig = {"Real low noise mode","Low noise mode","Lower power mode","Real low power mode"};
		
		private string V_strFlathdtime = "0 ms";
		#endregion

		/// <summary>Initializes a new instance of the <see cref="CMemoryMap_BMA280"/> class.</summary>
		public CMemoryMap_BMA280()
		{
			// InitializeComponent must run first because it creates FIFODataGrid, which every
			// following line uses.
			InitializeComponent();
			
			// A bound DataGridView refuses ColumnCount and RowCount changes, so the binding is
			// cleared before the grid is sized by hand.
			this.FIFODataGrid.DataSource = null;

			// Initialize DataGridView FIFOData
			this.FIFODataGrid.ClearSelection();
			this.FIFODataGrid.ColumnCount = 7;
			// Row 0 holds the column labels, which leaves 32 rows for frames. The 7 columns are
			// the frame label plus the LSB and MSB bytes of each of the X, Y and Z axes.
			this.FIFODataGrid.RowCount = 33;

			this.FIFODataGrid.Rows[0].Cells[0].Selected = false;

			for(int i=0;i<7;i++)
			{
                this.FIFODataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}

			// With row headers hidden, column 0 acts as the label column that the constructor
			// shades below.
			this.FIFODataGrid.RowHeadersVisible = false;
			this.FIFODataGrid.Columns[0].Width = 47;
			this.FIFODataGrid.Columns[1].Width = 47;
			this.FIFODataGrid.Columns[2].Width = 47;
			this.FIFODataGrid.Columns[3].Width = 47;
			this.FIFODataGrid.Columns[4].Width = 47;
			this.FIFODataGrid.Columns[5].Width = 47;
			this.FIFODataGrid.Columns[6].Width = 47;
			
			this.st_ary[0] = "Frame";
			this.st_ary[1] = "XLSB";
			this.st_ary[2] = "XMSB";
			this.st_ary[3] = "YLSB";
			this.st_ary[4] = "YMSB";
			this.st_ary[5] = "ZLSB";
			this.st_ary[6] = "ZMSB";
			
			// SetValues writes the seven labels into row 0 in column order.
			this.FIFODataGrid.Rows[0].SetValues(this.st_ary);
			// Row 0 and column 0 share one background colour so that both read as labels.
			this.FIFODataGrid.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
			this.FIFODataGrid.Columns[0].DefaultCellStyle.BackColor = Color.FromArgb(241, 239, 222);
		}

		/// <summary>MemoryMapDlgInit Function </summary>
		/// <remarks> Update dialog to register contents</remarks>
		/// <returns> bool true or false </returns>
		public bool MemoryMapDlgInit()
		{
			bool bRet = true;

			// get image register
			s_BMA280ImageRegister = ((CBMA280)Owner).BMA280_ReadImage();
			// On a failed read the method returns false and leaves RegVariable and the controls as
			// they were.
			if (!s_BMA280ImageRegister.b_readstatus)
			{
				bRet = false;
			}
			else
			{
				// save ImageRegister & assign values to variables	
				RegVariable.AssignRegisterValues(s_BMA280ImageRegister.A_ImageRegister_U8R);
	      
			   // update UIs
				tabMemoryMap_SelectedIndexChanged(new object(), new System.EventArgs());
			}

			return bRet;
		}

		/// <summary>ConvertRegData2Interpreted Function </summary>
		/// <returns> nothing </returns>
		private void ConvertRegData2Interpreted()
		{  
		}

		/// <summary>ConvertRegData2FIFOVIEW Function </summary>
		/// <remarks>Convert register to values</remarks>
		/// <returns> nothing </returns>
		private void ConvertRegData2FIFOVIEW()
		{
			// Each GetParamValue call takes a register identifier and a field descriptor and
			// returns that field's value from the image loaded in MemoryMapDlgInit.
			by_FIFO_Overrun = RegVariable.GetParamValue(cRegisterVariable_BMA280.Status_rfu_2, RegVariable.P_FIFO_Overrun);
			by_FIFO_Framecnt = RegVariable.GetParamValue(cRegisterVariable_BMA280.Status_rfu_2, RegVariable.P_FIFO_Framecnt);

			//  Interrupt Map Setting1
			by_FIFO_FULL_Inten = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTFULLEnable);
			by_FIFO_WM_Inten = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Enable_2, RegVariable.P_FIFO_INTWMEnable);

			//  Interrupt Map Setting2
			by_FIFO_WM_Int1 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1WM);
			by_FIFO_FULL_Int1 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT1FULL);
			by_FIFO_FULL_Int2 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2FULL);
			by_FIFO_WM_Int2 = RegVariable.GetParamValue(cRegisterVariable_BMA280.Int_Data_Sel, RegVariable.P_FIFO_INT2WM);

			// FIFO Control
			by_FIFO_WM_Level = RegVariable.GetParamValue(cRegisterVariable_BMA280.Ctrl_rfu_7, RegVariable.P_FIFO_WMLEVEL);
			// Data select and FIFO mode are both fields of the Spare_0 register.
			by_FIFO_Data_Sel = RegVariable.GetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Datasel);
			by_FIFO_Mode = RegVariable.GetParamValue(cRegisterVariable_BMA280.Spare_0, RegVariable.P_FIFO_Mode);
		}

		/// <summary>UpdateUI_FIFOView Function </summary>
		/// <remarks>Updates FIFOView UI</remarks>
		/// <returns> nothing </returns>
		private void UpdateUI_FIFOView()
		{
			// by_FIFO_Mode is used directly as the combo index, so the combo needs more items than
			// the largest mode value.
			cb_FIFO_Mode.SelectedIndex = by_FIFO_Mode;
			// Only the low five bits are kept, which gives 0 to 31. For example, 0x25 shows as 5.
			// The control still rejects values outside its own Minimum and Maximum.
			nUD_FIFO_WMLevel.Value = (by_FIFO_WM_Level & 0x1F);
			this.txt_FIFO_Framecnt.Text = Convert.ToString(by_FIFO_Framecnt);
			
			// Any nonzero overrun value lights the LED, not just 1.
			if(0 == by_FIFO_Overrun)
			{
				led_FIFO_Overrun.Active = false;
			}
			else
			{
				led_FIFO_Overrun.Active = true;
			}

			if(0 == by_FIFO_Trg_Action)
			{
			}
			else
			{
			}

			// Values 0 to 3 each check exactly one of the four axis boxes. Any other value leaves
			// the boxes as they were.
			switch(by_FIFO_Data_Sel)
			{
				case 0:
					ch_FIFOXYZ.Checked = true;
					ch_FIFOX.Checked = false;
					ch_FIFOY.Checked = false;
					ch_FIFOZ.Checked = false;
					break;

				case 1:
					ch_FIFOXYZ.Checked = false;
					ch_FIFOX.Checked = true;
					ch_FIFOY.Checked = false;
					ch_FIFOZ.Checked = false;
					break;

				case 2:
					ch_FIFOXYZ.Checked = false;
					ch_FIFOX.Checked = false;
					ch_FIFOY.Checked = true;
					ch_FIFOZ.Checked = false;
					break;

				case 3:
					ch_FIFOXYZ.Checked = false;
					ch_FIFOX.Checked = false;
					ch_FIFOY.Checked = false;
					ch_FIFOZ.Checked = true;
					break;
			} 

			// Only a value of exactly 1 counts as enabled. The same flag also decides whether the
			// INT1 and INT2 full-mapping boxes can be edited.
			if(1 == by_FIFO_FULL_Inten)
			{	
				ch_FIFO_FULLEnable.Checked = true;
				ch_FIFOFULL_INT1.Enabled = true;
				ch_FIFOFULL_INT2.Enabled = true;
			}
			else
			{
				ch_FIFO_FULLEnable.Checked = false;
				ch_FIFOFULL_INT1.Enabled = false;
				ch_FIFOFULL_INT2.Enabled = false;
			}

			if(1 == by_FIFO_WM_Inten)
			{	
				this.ch_FIFO_WMEnable.Checked = true;
				ch_FIFOWM_INT1.Enabled = true;
				ch_FIFOWM_INT2.Enabled = true;
			}
			else
			{
				ch_FIFO_WMEnable.Checked = false;
				ch_FIFOWM_INT1.Enabled = false;
				ch_FIFOWM_INT2.Enabled = false;
			}

			// The mapping boxes are set even when they are disabled, so they still show the
			// register contents.
			if(1 == by_FIFO_WM_Int2)
			{
				ch_FIFOWM_INT2.Checked = true;
			}
			else
			{
				ch_FIFOWM_INT2.Checked = false;
			}

			if(1 == by_FIFO_WM_Int1)
			{
				ch_FIFOWM_INT1.Checked = true;
			}
			else
			{
				ch_FIFOWM_INT1.Checked = false;
			}

			if(1 == by_FIFO_FULL_Int1)
			{
				ch_FIFOFULL_INT1.Checked = true;
			}
			else
			{
				ch_FIFOFULL_INT1.Checked = false;
			}
			
			if(1 == by_FIFO_FULL_Int2)
			{
				ch_FIFOFULL_INT2.Checked = true;
			}
			else
			{
				ch_FIFOFULL_INT2.Checked = false;
			}
		}
	}
}
