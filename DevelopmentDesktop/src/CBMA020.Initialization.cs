/*
 * Builds the BMA020 sensor page and fills its controls from the sensor's register image. The
 * constructor creates the designer controls, the register, protocol and export helpers plus a
 * connection-status timer, and then the graph parameter table. After SendGetImageCommand stores a
 * fresh image in RegVariable, ConvertRegData2Interpreted splits the registers into numeric fields.
 * InitializeParameters then turns those fields into range limits, combo selections, interrupt
 * check boxes and the operating mode, restarting both plotters along the way. SetPlotSettings
 * derives the refresh and plot rates from the chosen bandwidth and time per division, and
 * CheckForDataAcquisition stops a running measurement.
 */
using System;
using System.ComponentModel;
using System.Timers;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using GraphComponents_BMA14x;
using IxdeDex;

namespace DevelopmentDesktop
{
    public partial class CBMA020 : CSensor
    {
        private System.ComponentModel.IContainer components = null;

        // Variables Added for the control articles

        YAxisUnits eYAxisUnits = YAxisUnits.g;
        
        // End of variables added for controls
        int TimePerDiv = 1000;
        /// <summary>
        /// NoOfSamplesToWaitFor and RefreshRateInMs are only starting values, since SetPlotSettings
        /// overwrites both from a_dGraphParam; TimePerDiv is not changed anywhere in this file.
        /// </summary>
        int NoOfSamplesToWaitFor = 10;
        int RefreshRateInMs = 200;

        GraphScrollMode eScrollMode = GraphScrollMode.Continuous;

        bool bProcessData = true;

        /// <summary>
        /// Starting device settings kept as enum values; InitializeParameters overwrites eGRange
        /// and eOpMode from the register image, while the others keep these values in this file.
        /// </summary>
        te_SMB380Modes eOpMode = te_SMB380Modes.NORMAL;
        te_SMB380GRange eGRange = te_SMB380GRange.G2;
        te_SMB380Bandwidth eBandwidth = te_SMB380Bandwidth.BW25;
        te_WakeUpPause eWakeUpPause = te_WakeUpPause.WAKEUP20;
        te_SMB380CountDown eLGCountdown = te_SMB380CountDown.COUNTDOWN1LSB;
        te_SMB380CountDown eHGCountdown = te_SMB380CountDown.COUNTDOWN1LSB;
        te_SMB380AnyMotionDuration eAnyMotionDuration = te_SMB380AnyMotionDuration.SAMPLE1;

        /// <summary>
        /// Each command prefix stops at the open parenthesis, so the argument, the closing
        /// parenthesis and the line end have to be added by the code that sends it.
        /// </summary>
        string ts_SMB380SetMode = "_SET_MODE(";
        string ts_SMB380SetRange = "_SET_RANGE(";
        string ts_SMB380SetBandwidth = "_SET_BW(";
        string ts_SMB380SetWakeUpDuration = "_SET_WAKEUPDUR(";

        string ts_SMB380SetLGThreshold = "_SET_LGTHRES(";
        string ts_SMB380SetLGDuration = "_SET_LGDUR(";
        string ts_SMB380SetLGHysteresis = "_SET_LGHYST(";
        string ts_SMB380SetLGCountDown = "_SET_LGCOUNTER(";

        string ts_SMB380SetHGThreshold = "_SET_HGTHRES(";
        string ts_SMB380SetHGDuration = "_SET_HGDUR(";
        string ts_SMB380SetHGHysteresis = "_SET_HGHYST(";
        string ts_SMB380SetHGCountDown = "_SET_HGCOUNTER(";

        string ts_SMB380SetAnyMotionThreshold = "_SET_ANYMOTIONTHRES(";
        string ts_SMB380SetAnyMotionDuration = "_SET_ANYMOTIONDUR(";

        /// <summary>
        /// Unlike the prefixes around them, these two are complete commands that take no argument
        /// and already end in CR LF.
        /// </summary>
        string ts_SMB380SetResetInterrupt = "_SET_RESETINT()\r\n";
        string ts_SMB380SetResetSensor = "_SET_RESETSENSOR()\r\n";
        string ts_SMB380SetLGInterrupt = "_SET_LGINT(";
        string ts_SMB380SetHGInterrupt = "_SET_HGINT(";

        string ts_SMB380SetAnyMotionInterrupt = "_SET_ANYMOTIONINT(";
        string ts_SMB380SetAlertInterrupt = "_SET_ALERTINT(";
        string ts_SMB380SetAdvancedInterrupt = "_SET_ADVINT(";
        string ts_SMB380SetLatchInterrupt = "_SET_LATCHINT(";

        string ts_SMB380SetEEW = "_SET_EEW(";

        string ts_SMB380SetImage1 = "_SET_IMAGE1(";
        string ts_SMB380SetRegister = "_SET_REG(";

        string SensorName = "BMA020";

        /// <summary>
        /// Board supply commands follow the same open-parenthesis pattern as the sensor commands.
        /// </summary>
        string ts_BoardSetVDD = "BOARD_SET_VDD(";
        string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        ushort V_Vdd_short = 3300;
        ushort V_VddIO_short = 3300;

        /// <summary>
        /// Starts in E_LookForTarget; nothing in this file moves it to another state.
        /// </summary>
        te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;

       
        /// <summary>
        /// InitializeComponent runs before InitializeDialogs and AssignGraphParam, so the form's
        /// controls exist before the helpers and the plot table are set up.
        /// </summary>
        public CBMA020()
        {
            InitializeComponent();
            InitializeDialogs();
            AssignGraphParam();            
        }

        /// <summary>
        /// Returns the b_readstatus of the image read as it is; on false RegVariable keeps its
        /// previous contents, so a later ConvertRegData2Interpreted would still decode the old
        /// image.
        /// </summary>
        public bool SendGetImageCommand()
        {
            bool bstatus = false;

            ts_SMB380ImageRegister1 ReadImageRegister1 = SMB380_ReadImage1();
            if (ReadImageRegister1.b_readstatus == true)
            {
                bstatus = true;
            }
            else
            {
                bstatus = false;
            }

            if (bstatus)
            {
                // The raw image bytes are stored first, and InitializeTempRegisterValues and
                // AssignBitDesc both run after that, so they work on the image just read.
                RegVariable.AssignRegisterValues_IMG1(ReadImageRegister1.A_ImageRegister_U8R);
                RegVariable.InitializeTempRegisterValues();
                RegVariable.AssignBitDesc();
            }

            return bstatus;
        }

        /// <summary>
        /// Decodes RegVariable into the fields that InitializeParameters later reads, without
        /// touching any control. Each GetParamValue takes a register and a field descriptor, and
        /// several fields share a register: HYSTERESIS_REG yields both hystereses and the
        /// any-motion duration, CTRL2_REG the two counters and four interrupt enables, CTRL3_REG
        /// range and bandwidth, and CTRL4_REG the wake-up pause plus the advanced, latch and
        /// wake-up bits.
        /// </summary>
        private void ConvertRegData2Interpreted()
        {
            LGThreshold = RegVariable.GetParamValue(CRegisterVariable_BMA020.LOW_TH_REG, RegVariable.P_LGThreshold);
            LGDuration = RegVariable.GetParamValue(CRegisterVariable_BMA020.LOW_DUR_REG, RegVariable.P_LGDuration);
            LGHysteresis = RegVariable.GetParamValue(CRegisterVariable_BMA020.HYSTERESIS_REG, RegVariable.P_LGHysteresis);
            LGCountDownInByte = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL2_REG, RegVariable.P_LGCounter);

            HGThreshold = RegVariable.GetParamValue(CRegisterVariable_BMA020.HIGH_TH_REG, RegVariable.P_HGThreshold);
            HGDuration = RegVariable.GetParamValue(CRegisterVariable_BMA020.HIGH_DUR_REG, RegVariable.P_HGDuration);
            HGHysteresis = RegVariable.GetParamValue(CRegisterVariable_BMA020.HYSTERESIS_REG, RegVariable.P_HGHysteresis);
            HGCountDownInByte = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL2_REG, RegVariable.P_HGCounter);

            AnyMotionThreshold = RegVariable.GetParamValue(CRegisterVariable_BMA020.MOTION_TH_REG, RegVariable.P_AnyMotionThreshold);
            AnyMotionSamplesInByte = RegVariable.GetParamValue(CRegisterVariable_BMA020.HYSTERESIS_REG, RegVariable.P_AnyMotionDur);

            GRangeInByte = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL3_REG, RegVariable.P_Range);
            BandwidthInByte = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL3_REG, RegVariable.P_Bandwidth);
            WakeUpPauseInByte = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL4_REG, RegVariable.P_WakeUpDuration);

            byLGIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL2_REG, RegVariable.P_LGIntEnabled); 
            byHGIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL2_REG, RegVariable.P_HGIntEnabled);
            byAdvIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL4_REG, RegVariable.P_AdvIntEnabled);
            byAlertIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL2_REG, RegVariable.P_AlertIntEnabled);
            byAnyMotionIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL2_REG, RegVariable.P_AnyMotionIntEnabled);
            byLatchIntrEnabled = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL4_REG, RegVariable.P_LatchIntEnabled);            

            // Sleep and Wakeup come from two different registers and together choose the operating
            // mode at the end of InitializeParameters.
            Sleep = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL1_REG, RegVariable.P_Sleep);
            Wakeup = RegVariable.GetParamValue(CRegisterVariable_BMA020.CTRL4_REG, RegVariable.P_Wakeup);
        }

        /// <summary>
        /// Pushes the decoded fields into the controls and plotters, so ConvertRegData2Interpreted
        /// has to run first for them to match the current image. bManuallyChanged stays true from
        /// here to the last line, and bMinMaxModified only while the range limits are rewritten.
        /// </summary>
        private void InitializeParameters()
        {
            bManuallyChanged = true;
            bMinMaxModified = true;
            // Range code 0, 1 and 2 gives 2, 4 and 8 g, while the trackbar runs the other way
            // (positions 2, 1 and 0); any other code falls back to the 2 g settings. At 2 g in g
            // units nYMax spans -1.80 to 2.00 and nYMin spans -2.00 to 1.80, so the two limits
            // always stay one 0.2 step apart. The m/s² limits are ten times the g limits, and the
            // LSB limits stay at ±512 in steps of 16 for every range.
            switch (GRangeInByte)
            {
                case 0:
                    GRange = 2;
                    tbGRange.Value = 2;
                    eGRange = te_SMB380GRange.G2;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = 2.00M; nYMax.Minimum = -1.80M; nYMax.Value = 2.00M; nYMax.Increment = 0.2M; nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = 1.80M; nYMin.Minimum = -2.00M; nYMin.Value = -2.00M; nYMin.Increment = 0.2M; nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = 20.00M; nYMax.Minimum = -19.80M; nYMax.Value = 20.00M; nYMax.DecimalPlaces = 2; nYMax.Increment = 0.2M;
                        nYMin.Maximum = 19.80M; nYMin.Minimum = -20.00M; nYMin.Value = -20.00M; nYMin.DecimalPlaces = 2; nYMin.Increment = 0.2M;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = 512; nYMax.Minimum = -496; nYMax.Value = 512; nYMax.DecimalPlaces = 0; nYMax.Increment = 16;
                        nYMin.Maximum = 496; nYMin.Minimum = -512; nYMin.Value = -512; nYMin.DecimalPlaces = 0; nYMin.Increment = 16;
                    };
                    break;

                case 1:
                    GRange = 4;
                    tbGRange.Value = 1;
                    eGRange = te_SMB380GRange.G4;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = 4.00M; nYMax.Minimum = -3.80M; nYMax.Value = 4.00M; nYMax.Increment = 0.2M; nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = 3.80M; nYMin.Minimum = -4.00M; nYMin.Value = -4.00M; nYMin.Increment = 0.2M; nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = 40.00M; nYMax.Minimum = -39.80M; nYMax.Value = 40.00M; nYMax.DecimalPlaces = 2; nYMax.Increment = 0.2M;
                        nYMin.Maximum = 39.80M; nYMin.Minimum = -40.00M; nYMin.Value = -40.00M; nYMin.DecimalPlaces = 2; nYMin.Increment = 0.2M;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = 512; nYMax.Minimum = -496; nYMax.Value = 512; nYMax.DecimalPlaces = 0; nYMax.Increment = 16;
                        nYMin.Maximum = 496; nYMin.Minimum = -512; nYMin.Value = -512; nYMin.DecimalPlaces = 0; nYMin.Increment = 16;
                    };
                    break;

                case 2:
                    GRange = 8;
                    tbGRange.Value = 0;
                    eGRange = te_SMB380GRange.G8;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = 8.00M; nYMax.Minimum = -7.80M; nYMax.Value = 8.00M; nYMax.Increment = 0.2M; nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = 7.80M; nYMin.Minimum = -8.00M; nYMin.Value = -8.00M; nYMin.Increment = 0.2M; nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = 80.00M; nYMax.Minimum = -79.80M; nYMax.Value = 80.00M; nYMax.DecimalPlaces = 2; nYMax.Increment = 0.2M;
                        nYMin.Maximum = 79.80M; nYMin.Minimum = -80.00M; nYMin.Value = -80.00M; nYMin.DecimalPlaces = 2; nYMin.Increment = 0.2M;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = 512; nYMax.Minimum = -496; nYMax.Value = 512; nYMax.DecimalPlaces = 0; nYMax.Increment = 16;
                        nYMin.Maximum = 496; nYMin.Minimum = -512; nYMin.Value = -512; nYMin.DecimalPlaces = 0; nYMin.Increment = 16;
                    };
                    break;

                default:
                    GRange = 2;
                    tbGRange.Value = 2;
                    eGRange = te_SMB380GRange.G2;
                    if (eYAxisUnits == YAxisUnits.g)
                    {
                        nYMax.Maximum = 2.00M; nYMax.Minimum = -1.80M; nYMax.Value = 2.00M; nYMax.Increment = 0.2M; nYMax.DecimalPlaces = 2;
                        nYMin.Maximum = 1.80M; nYMin.Minimum = -2.00M; nYMin.Value = -2.00M; nYMin.Increment = 0.2M; nYMin.DecimalPlaces = 2;
                    }
                    else if (eYAxisUnits == YAxisUnits.MeterPerSec2)
                    {
                        nYMax.Maximum = 20.00M; nYMax.Minimum = -19.80M; nYMax.Value = 20.00M; nYMax.DecimalPlaces = 2; nYMax.Increment = 0.2M;
                        nYMin.Maximum = 19.80M; nYMin.Minimum = -20.00M; nYMin.Value = -20.00M; nYMin.DecimalPlaces = 2; nYMin.Increment = 0.2M;
                    }
                    else if (eYAxisUnits == YAxisUnits.LSB)
                    {
                        nYMax.Maximum = 512; nYMax.Minimum = -496; nYMax.Value = 512; nYMax.DecimalPlaces = 0; nYMax.Increment = 16;
                        nYMin.Maximum = 496; nYMin.Minimum = -512; nYMin.Value = -512; nYMin.DecimalPlaces = 0; nYMin.Increment = 16;
                    };
                    break;
            }

            // Cleared before the plotter is touched; the plotter then takes its limits from the
            // values just written into the two boxes, converted from decimal to float.
            bMinMaxModified = false;

            SMB380_Plotter.MinimumValue = Convert.ToSingle(nYMin.Value);
            SMB380_Plotter.MaximumValue = Convert.ToSingle(nYMax.Value);
            SMB380_Plotter.GRange = GRange;

            // Every channel gets the same range as the plotter itself.
            foreach (GraphComponents_BMA14x.Channel ch in SMB380_Plotter.Channels)
            {
                ch.GRange = GRange;
            }

            SMB380_Plotter.V_bUpdateYAxis = true;

            SMB380_Plotter.UpdateDisplay();
            SMB380_Plotter_Intr.UpdateDisplay();

            // Each plotter is reset and started again after UpdateDisplay; the gridline offset is
            // zeroed between the main plotter's Reset and Start.
            SMB380_Plotter.Reset();
            Gridline.V_stInitialOffset = 0.0f;
            SMB380_Plotter.Start();
            SMB380_Plotter_Intr.Reset();
            SMB380_Plotter_Intr.Start();

            // Codes 0 to 3 select the combo index of the same number and anything else selects
            // index 0; the bandwidth, counter and sample switches below follow the same pattern,
            // with bandwidth accepting 0 to 6.
            switch (WakeUpPauseInByte)
            {
                case 0: cbWakeUp.SelectedIndex = 0; break;
                case 1: cbWakeUp.SelectedIndex = 1; break;
                case 2: cbWakeUp.SelectedIndex = 2; break;
                case 3: cbWakeUp.SelectedIndex = 3; break;
                default: cbWakeUp.SelectedIndex = 0; break;
            }

            switch (BandwidthInByte)
            {
                case 0: cbBandwidth.SelectedIndex = 0; break;
                case 1: cbBandwidth.SelectedIndex = 1; break;
                case 2: cbBandwidth.SelectedIndex = 2; break;
                case 3: cbBandwidth.SelectedIndex = 3; break;
                case 4: cbBandwidth.SelectedIndex = 4; break;
                case 5: cbBandwidth.SelectedIndex = 5; break;
                case 6: cbBandwidth.SelectedIndex = 6; break;
                default: cbBandwidth.SelectedIndex = 0; break;
            }
            // SetPlotSettings runs after m_AssignBandwidth and receives the e_ActualBandwidth and
            // e_TimePerDiv fields as its arguments.
            m_AssignBandwidth();

            SetPlotSettings(e_ActualBandwidth, e_TimePerDiv);

            // An enable byte counts as on only when it equals 1, and any other value clears the
            // check box; the high-g and latch boxes below follow the same test.
            if (byLGIntrEnabled == 1) chkLowGIntr.Checked = true;
            else chkLowGIntr.Checked = false;
            nLGThreshold.Value = LGThreshold;
            nLGDuration.Value = LGDuration;
            nLGHysteresis.Value = LGHysteresis;
            switch (LGCountDownInByte)
            {
                case 0: cbLowGCountdown.SelectedIndex = 0; break;
                case 1: cbLowGCountdown.SelectedIndex = 1; break;
                case 2: cbLowGCountdown.SelectedIndex = 2; break;
                case 3: cbLowGCountdown.SelectedIndex = 3; break;
                default: cbLowGCountdown.SelectedIndex = 0; break;
            }

            if (byHGIntrEnabled == 1) chkHighGIntr.Checked = true;
            else chkHighGIntr.Checked = false;
            nHGThreshold.Value = HGThreshold;
            nHGDuration.Value = HGDuration;
            nHGHysteresis.Value = HGHysteresis;
            switch (HGCountDownInByte)
            {
                case 0: cbHighGCountdown.SelectedIndex = 0; break;
                case 1: cbHighGCountdown.SelectedIndex = 1; break;
                case 2: cbHighGCountdown.SelectedIndex = 2; break;
                case 3: cbHighGCountdown.SelectedIndex = 3; break;
                default: cbHighGCountdown.SelectedIndex = 0; break;
            }

            if (byAdvIntrEnabled == 1)
            {
                // Advanced Motion Interrupt enabled
                chkAdvancedIntr.Checked = true;
            }
            else
            {
                // Advanced Interrupt Disabled
                chkAdvancedIntr.Checked = false;
            }

            // The any-motion block after this one overwrites both flags, so in the end
            // bAnyMotionIntrEnabled follows byAnyMotionIntrEnabled and bAlertIntrEnabled is its
            // opposite. For example, alert 1 with any-motion 1 checks both boxes yet leaves
            // bAlertIntrEnabled false.
            if (byAlertIntrEnabled == 1)
            {
                chkAlertIntr.Checked = true;
                bAlertIntrEnabled = true;
                bAnyMotionIntrEnabled = false;
            }
            else
            {
                chkAlertIntr.Checked = false;
                bAlertIntrEnabled = false;
                bAnyMotionIntrEnabled = true;
            }

            if (byAnyMotionIntrEnabled == 1)
            {   
                chkAnyMotionIntr.Checked = true;
                bAnyMotionIntrEnabled = true;
                bAlertIntrEnabled = false;
            }
            else
            {   
                chkAnyMotionIntr.Checked = false;
                bAnyMotionIntrEnabled = false;
                bAlertIntrEnabled = true;
            }

            // The label reads Alert-Int only with alert checked and any-motion unchecked; both
            // checked or both unchecked show Any-Motion-Int.
            if((chkAlertIntr.Checked == true) && (chkAnyMotionIntr.Checked == false))
            {
                // Alert Motion interrupt enabled
                lblAlertAnyMotionInt.Text = "Alert-Int";
            }
            else
            {
                // Any Motion Interrupt enabled
                lblAlertAnyMotionInt.Text = "Any-Motion-Int";
            }
            

            nAnyMotionThreshold.Value = AnyMotionThreshold;
            switch (AnyMotionSamplesInByte)
            {
                case 0: cbSamples.SelectedIndex = 0; break;
                case 1: cbSamples.SelectedIndex = 1; break;
                case 2: cbSamples.SelectedIndex = 2; break;
                case 3: cbSamples.SelectedIndex = 3; break;
                default: cbSamples.SelectedIndex = 0; break;
            }

            if (byLatchIntrEnabled == 1) chkLatchIntr.Checked = true;
            else chkLatchIntr.Checked = false;

            // The g texts below come from dLGThresholdInG and the other InG fields, none of which
            // this method assigns, and are written after m_ChangeRangeSettings has run; the
            // durations print the raw LGDuration and HGDuration. InvariantCulture keeps a dot as
            // the decimal separator, so 0.25 becomes "0.250 g ".
            m_ChangeRangeSettings();

            txtLGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGThresholdInG) + " g ";
            txtLGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", LGDuration) + " ms ";
            txtLGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dLGHysteresisInG) + " g ";
            txtHGThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGThresholdInG) + " g ";
            txtHGDuration_Ms.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", HGDuration) + " ms ";
            txtHGHysteresis_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dHGHysteresisInG) + " g ";
            txtAnyMotionThreshold_g.Text = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3}", dAnyMotionThresholdInG) + " g ";

            

            // Because && binds tighter than ||, Wakeup 1 means wake-up mode whatever Sleep is,
            // Sleep 1 with Wakeup 0 means sleep, and every other pair, 0 and 0 included, means
            // normal. Wake-up is the only mode that clears bMinEnabled, and sleep is the only one
            // that disables btnStart.
            if ((Sleep == 0) && (Wakeup == 1) || (Sleep==1) && (Wakeup==1))
            {
                tbOpMode.Value = 1;
                eOpMode = te_SMB380Modes.WAKEUP;
                SMB380_Plotter.bMinEnabled = false;
                DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.WakeUp;
                // btnStart is set after DisableControls, so the value given here wins over
                // whatever DisableControls left on it.
                DisableControls();
                btnStart.Enabled = true;
            }
            else if ((Sleep == 1) && (Wakeup == 0))
            {
                tbOpMode.Value = 0;
                eOpMode = te_SMB380Modes.SLEEP;
                SMB380_Plotter.bMinEnabled = true;
                DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.Sleep;
                DisableControls();
                btnStart.Enabled = false;
            }
            else
            {
                tbOpMode.Value = 2;
                eOpMode = te_SMB380Modes.NORMAL;
                SMB380_Plotter.bMinEnabled = true;
                DataExportDlg.eOpMode = CDataExport_BMA020.OpMode.NormalPower;
                EnableControls();
                btnStart.Enabled = true;

            }
            bManuallyChanged = false;
        }

        /// <summary>
        /// Looks up three values in a_dGraphParam indexed by bandwidth and time per division: slot
        /// 0 is the refresh period in ms, slot 1 the samples to wait for and slot 2 the sample
        /// count, with the cast to int dropping any fraction. PlotRate is the refresh period over
        /// the sample count, so 200 ms over 10 samples gives 20. Because this is float division, a
        /// zero sample count yields infinity or NaN rather than an exception.
        /// </summary>
        private void SetPlotSettings(te_SMB380Bandwidth e_ActualBandwidth, te_TimePerDiv e_TimePerDiv)
        {
            RefreshRateInMs = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 0];
            NoOfSamplesToWaitFor = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 1];
            NoOfSamples = (int)a_dGraphParam[(int)e_ActualBandwidth, (int)e_TimePerDiv, 2];
            
            SMB380_Plotter.PlotRate = (float)(RefreshRateInMs) / (float)NoOfSamples;
            SMB380_Plotter_Intr.PlotRate = (float)(RefreshRateInMs) / (float)NoOfSamples;
        }

        /// <summary>
        /// Creates the register, protocol and export helpers that the other methods reach through
        /// RegVariable, ProtocolHandler and DataExportDlg.
        /// </summary>
        private void InitializeDialogs()
        {
            RegVariable = new CRegisterVariable_BMA020();
            ProtocolHandler = new CProtocol();
            DataExportDlg = new CDataExport_BMA020();
            // The status timer is created disabled with a 2000 ms interval; setting
            // SynchronizingObject to the form makes System.Timers raise Elapsed on the form's
            // thread, so ConnectedStatusTimer_Elapsed can update controls.
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new ElapsedEventHandler(ConnectedStatusTimer_Elapsed);
            // Making this form the owner lets Windows Forms keep the export dialog above it and
            // minimize it along with it.
            DataExportDlg.Owner = this;
        }

        /// <summary>
        /// Treats a disabled btnStart as a running measurement and stops it through the Stop
        /// button's handler, passing the same sender and arguments. InitializeParameters also
        /// disables btnStart in sleep mode, so in that mode this calls btnStop_Click as well.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (btnStart.Enabled == false) // => Measurement is on
            {
                btnStop_Click(sender, e);
            }
        }
    }
}
