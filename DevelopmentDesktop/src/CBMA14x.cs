/*
 * Streams four 16-bit channels (X, Y, Z and AMUX) from an evaluation board over USB or a COM port,
 * plots them live and lets the user set the sensor mode, self-test, supply voltage and Y-axis
 * scaling. Start sends a mode command and a streaming request. The receive overrides then decode
 * binary frames into the static ring buffer and match text replies to open VDD or range requests
 * through their b_CommandSent flags. A background worker polls that buffer every 5 ms, reduces
 * each full batch to per-point minimum and maximum values and hands them to the plotter, under a
 * lock it shares with the time/div handler. M_GetVDD and BMA14x_GetGRange block their caller,
 * sleeping in a loop until the receive path clears their flag or a counter runs out. The Y-limit
 * spin boxes are filled from a constant table and snapped to the step of the chosen unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using GraphComponents_BMA14x;

namespace DevelopmentDesktop
{
    /// <summary>
    /// The form overrides the CSensor members below for VDD control, UI start-up and the three
    /// receive paths. All sensor state lives in this class's fields, and the receive overrides
    /// write into the same flags and buffer that the UI handlers read.
    /// </summary>
    public class CBMA14x : CSensor
    {
        #region Declarations
        /// <summary>
        /// lock object to protect Plot redraws from races
        /// </summary>
        static readonly object st_objBGWorkerProtect = new object();

        /// <summary>
        /// Created in BMA14XSpecificInit, which runs from cBMA14x_Load, so the timer is null until
        /// the form has loaded. Start enables it and Stop and FormClosing disable it, so it only
        /// ticks during a run.
        /// </summary>
        private System.Timers.Timer ConnectedStatusTimer;

        /// <summary>
        /// Instance of Protocol class to access USB board
        /// </summary>
        private CProtocol ProtocolHandler = null;

        /// <summary>
        /// Gates the draw worker. The loop in bgwUpdateData_DoWork keeps spinning after Stop, but
        /// it only reduces and draws samples while this is true, between btnStart_Click and
        /// btnStop_Click.
        /// </summary>
        private bool bDisplayData = false;
        /// <summary>
        /// Cleared only in cBMA14x_FormClosing. Clearing it lets the while loop in
        /// bgwUpdateData_DoWork fall through, which ends the worker's DoWork.
        /// </summary>
        private bool bgwUpdateDataAlive = true;
        /// <summary>
        /// Created on the first VDD/VDDIO menu click and kept for later clicks, so its SID is read
        /// from the protocol handler only once.
        /// </summary>
        private cSetVddVddIO VDDPowerForm = null;
        private CDataExport_BMA14x DataExportDlg = null;
        private cCopyrights CopyrightsDlg = null;

        /// <summary>
        /// Mode byte 0 to 3 sent with BMA140_SET_MODE. It is set in tbAmux_Scroll and reused by
        /// btnStart_Click, so a new run starts in the last mode chosen on the track bar. Its
        /// initial 0 matches the designer position 4.
        /// </summary>
        private byte byAmuxSelectionValue = 0;
        /// <summary>
        /// Self-test byte for BMA140_SET_ST. It is 1 when tbSelfTest is at 0 and 0 otherwise, and
        /// it is only sent from tbSelfTest_Scroll.
        /// </summary>
        private byte bySTState = 0;
        /// <summary>
        /// Results of the last mode and self-test sends. Each is tested right after it is assigned,
        /// to decide whether to show an error message.
        /// </summary>
        private bool bAmuxSelectionResult = true;
        private bool bSetSTResult = true;

        /// <summary>
        /// Records which scroll mode is active, so tgContSweepScroll_Click knows which way to
        /// switch and which picture to show.
        /// </summary>
        private enum eGraphScrollMode { ContinuousScroll = 0, SweepScroll};
        private eGraphScrollMode eScrollMode = eGraphScrollMode.ContinuousScroll;

        /// <summary>
        /// Raised only while ChangeYMinYMaxProperties rewrites both spin boxes. The ValueChanged
        /// handlers return at once while it is set, so no snapping or warning runs against a
        /// half-loaded set of limits.
        /// </summary>
        private bool bMinMaxModified = false;
        /// <summary>
        /// Last time/div chosen, in milliseconds. It is kept so that
        /// communicationInterfaceSelectionToolStripMenuItem_Click can rerun SetPlotSettings with it
        /// after the interface changes.
        /// </summary>
        private int TimePerDiv = 1000;
        /// <summary>
        /// Batch size, in samples, that the draw worker waits for and then consumes in one pass.
        /// The initializer value is replaced by SetPlotSettings before any run.
        /// </summary>
        private int NoOfSamplesToWaitFor = 1200;
        /// <summary>
        /// Number of plotted points per batch. The batch is split into this many equal groups, and
        /// each group becomes one min/max point on every channel.
        /// </summary>
        private int NoOfSamples = 10;
        /// <summary>
        /// Time in milliseconds that one batch stands for. It is used to derive PlotRate and the
        /// per-batch grid scroll step.
        /// </summary>
        private int RefreshRateInMs = 200;

        /// <summary>
        /// Scratch extremes for the group being reduced. They are zeroed at each batch and reseeded
        /// from the first sample of every group, so their old values never reach the plot.
        /// </summary>
        private ushort v_usXAxis_Max = 0;
        private ushort v_usXAxis_Min = 0;
        private ushort v_usYAxis_Max = 0;
        private ushort v_usYAxis_Min = 0;
        private ushort v_usZAxis_Max = 0;
        private ushort v_usZAxis_Min = 0;
        private ushort v_usAMUXAxis_Max = 0;
        private ushort v_usAMUXAxis_Min = 0;

        /// <summary>
        /// Holds the four channels in the same X, Y, Z, AMUX order as ts_BMA14xSample, but with
        /// 32-bit fields.
        /// </summary>
        public struct ts_ACCXYZAMUX
        {
            public UInt32 ACCX;
            public UInt32 ACCY;
            public UInt32 ACCZ;
            public UInt32 AMUX;
        }

        /// <summary>
        /// One decoded frame. Both binary parsers build it from four big-endian byte pairs and
        /// write it to objRingBuffer, and the draw worker reads it back in the same field order.
        /// </summary>
        public struct ts_BMA14xSample
        {
            public ushort ACCX;
            public ushort ACCY;
            public ushort ACCZ;
            public ushort AMUX;
        }

        /// <summary>
        /// One plotted point per channel: the highest and lowest raw value within a group of
        /// skipFactor samples. updateDisplay copies the pairs to plotter channels 0 to 3.
        /// </summary>
        public struct ts_BMA14xSampleMinMax
        {
            public ushort v_usACCX_Max;
            public ushort v_usACCX_Min;
            public ushort v_usACCY_Max;
            public ushort v_usACCY_Min;
            public ushort v_usACCZ_Max;
            public ushort v_usACCZ_Min;
            public ushort v_usACCAMUX_Max;
            public ushort v_usACCAMUX_Min;
        }

        /// <summary>
        /// Set around the handlers' own write-back into nYmin or nYmax. The ValueChanged event that
        /// the write-back raises then returns at once instead of snapping the value again.
        /// </summary>
        private bool bInternallyModified = false;
        /// <summary>
        /// True from btnStart_Click to btnStop_Click. M_ProcessData_USB scans for binary frames
        /// only while it is set, and cBMA14x_FormClosing uses it to decide whether the board must
        /// be told to stop.
        /// </summary>
        private bool st_bDataStreamingStatus = false;

        /// <summary>
        /// The values index the first dimension of A_YMaxYMin. G_2 and G_4 select the g rows, and
        /// G_ALL selects the rows for volts and LSB, which do not depend on the range.
        /// </summary>
        enum te_GRange { G_2=0, G_4=1, G_ALL=2 };
        /// <summary>
        /// The byte that must follow the start byte in every binary sample frame. M_ProcessData_USB
        /// tests the same value as a literal, and the COM parser tests it through te_StateMachine.
        /// </summary>
        enum te_Axis { BMA14XACC_XYZMUX=0x0F };
        /// <summary>
        /// Start byte of every binary sample frame, matched by both binary parsers.
        /// </summary>
        enum te_Target { BMA140=0x0A };
        /// <summary>
        /// The order matches the mode byte sent to the board: 0 is the X axis and 3 is standby, the
        /// same mapping as tbAmux_Scroll.
        /// </summary>
        enum eAmux { XAxis = 0, YAxis, ZAxis, StandBy };
        /// <summary>
        /// Indexes the second dimension of A_YMaxYMin. Here g is 0, while cbYAxisUnits lists volts
        /// first, so the handlers switch on the combo index and pass the enum value explicitly.
        /// </summary>
        enum te_YAxisUnits { g=0, Volts, LSB };
        /// <summary>
        /// Indexes the third dimension of A_YMaxYMin, whose size of 8 matches the eight entries
        /// here.
        /// </summary>
        enum te_YMaxYMinProperties { YMax_Maximum, YMax_Minimum, YMax_Value, 
                                     YMin_Maximum, YMin_Minimum, YMin_Value, 
                                     YMaxYMin_Increment, YMaxYMin_DecimalPlaces };
        /// <summary>
        /// Request state for the range query. BMA14x_GetGRange raises b_CommandSent and polls it,
        /// and either text parser clears it once a range reply parses, which ends the wait.
        /// </summary>
        struct ts_BMA140GetGRange { public bool b_CommandSent; public bool b_TimeOut;
            public byte V_TimeOutCounter_byte;
            /// <summary>
            /// The string ends in \r\n because the board treats each command as a line.
            /// </summary>
            public static string CommandPortion = "BMA140_GET_RANGE()\r\n"; }
        /// <summary>
        /// b_CommandSent is raised after a stream request is sent and cleared by USB_StopBMA140.
        /// Both binary parsers store samples only while it is true.
        /// </summary>
        struct ts_BMA140GetAccelALL { public bool b_CommandSent;
                                      public static string CommandPortion = "BMA140_GET_ACCEL_ALL("; }
        /// <summary>
        /// Request state for the VDD query. M_GetVDD raises the flag and waits, and a parsed VDD
        /// reply clears it.
        /// </summary>
        struct ts_BoardGetVDD
        {
            public bool b_CommandSent; public bool b_TimeOut; public byte V_TimeOutCounter_byte;
            /// <summary>
            /// A complete command line, unlike the streaming prefix, which still needs its
            /// arguments and closing bracket.
            /// </summary>
            public static string CommandPortion = "BOARD_GET_VDD()\r\n";
        }

        /// <summary>
        /// SampleTime becomes the second argument of the stream request, and mode is sent with
        /// BMA140_SET_MODE just before it.
        /// </summary>
        struct ts_BMA140ReadParams { public ushort SampleTime; public byte mode; }
        /// <summary>
        /// Command prefixes. The senders append hexadecimal or decimal arguments, a closing bracket
        /// and CR LF.
        /// </summary>
        string ts_BMA140SetMode = "BMA140_SET_MODE(";
        string ts_BMA140SetST = "BMA140_SET_ST(";
        /// <summary>
        /// Last range value parsed from a RANGE reply. BMA14x_GetGRange copies it into its result
        /// only after that reply has cleared the wait flag.
        /// </summary>
        byte BMA140_GRange = 0;
        /// <summary>
        /// VDD handed to the plotter at each start. It is refreshed from V_Vdd_short in
        /// btnStart_Click and holds 3300 until then.
        /// </summary>
        ushort VDD = 3300;
        string ts_BoardSetVDD = "BOARD_SET_VDD(";
        string ts_BoardSetVDDIO = "BOARD_SET_VDDIO(";
        /// <summary>
        /// Filled by either text parser from a VDD reply. M_ReadVdd returns this value, so after a
        /// timed-out read it still holds the previous reading or the 3300 default.
        /// </summary>
        ushort V_Vdd_short = 3300;
        byte V_VddState_byte = 0;

        /// <summary>
        /// Result of BMA14x_GetGRange. g_byGRange is filled only when g_bReadStatus is true.
        /// </summary>
        struct ts_BMA14xGRangeResponse
        {
            public byte g_byGRange;
            public bool g_bReadStatus;
        }

        ts_BMA140ReadParams s_BMA140ReadParams;
        te_GRange e_GRange = te_GRange.G_4;
        ts_BMA140GetGRange s_BMA140GetGRange;
        ts_BMA140GetAccelALL S_BMA140GetAccelALL;
        /// <summary>
        /// Static, unlike the range and streaming request states, so every instance of this form
        /// shares one VDD request state.
        /// </summary>
        static ts_BoardGetVDD s_BoardGetVDD;

        /// <summary>
        /// Shared by both binary parsers, which write to it, and by the draw worker, which reads
        /// it. It is null until cBMA14x_Load creates it, so starting, plotting and parsing all need
        /// the form to have loaded first.
        /// </summary>
        public static CRingBuffer<ts_BMA14xSample> objRingBuffer;

        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls, the protocol handler and the export dialog and fills the Y-limit
        /// table. The ring buffer, status timer and workers are started later, in cBMA14x_Load.
        /// </summary>
        public CBMA14x()
        {
            InitializeComponent();
            ProtocolHandler = new CProtocol();

            DataExportDlg = new CDataExport_BMA14x();
            BMA14x_Plotter.GraphAreaColor = System.Drawing.Color.FromArgb(51, 51, 102);
            DataExportDlg.Owner = this;
            // The table must be filled before cBMA14x_Load calls ChangeYMinYMaxProperties, or the
            // spin boxes would be loaded with zeros.
            AssignYMaxYMinConstants();
        }

        /// <summary>
        /// Sensor Specific initializations
        /// </summary>
        private void BMA14XSpecificInit()
        {
            // Applies the 500 ms/div settings. Selecting index 2 of cbTimePerDiv later in
            // cBMA14x_Load applies the same time/div again through its handler.
            SetPlotSettings(500);
            ConnectedStatusTimer = new System.Timers.Timer();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Interval = 2000;
            // Without a synchronizing object, System.Timers.Timer raises Elapsed on a thread-pool
            // thread, where setting control properties is not allowed.
            ConnectedStatusTimer.SynchronizingObject = this;
            ConnectedStatusTimer.Elapsed += new System.Timers.ElapsedEventHandler(ConnectedStatusTimer_Elapsed);
        }

        /// <summary>
        /// This function toggles the Led connection status
        /// </summary>
        private void ConnectedStatusTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            // This runs on the UI thread every 2 s, so the LED follows the protocol handler's
            // connection state while streaming.
            if (ProtocolHandler.GetBoardConnStatus())
            {
                // The LED and Gridline.bConnectionStatus are always set together, so both show the
                // same state.
                ledConnStatus.Active = true;
                Gridline.bConnectionStatus = true;
            }
            else
            {
                ledConnStatus.Active = false;
                Gridline.bConnectionStatus = false;
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// The order matters. Buffers are cleared, VDD is read, export is prepared, the start
        /// commands are sent, then the timer, plotter and streaming flag are turned on, and last
        /// the controls that must not change mid-run are disabled.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {

            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // Drops bytes left waiting on the serial line, so leftovers from an earlier
                // exchange are not read as part of the new stream.
                ProtocolHandler.M_ClearSerialBuffer();
            }

            // Samples left from the previous run are discarded, so the first batch the worker
            // draws holds only data from this start.
            objRingBuffer.M_ClearBuffer();

            // The sample time differs by interface. The export readout rate below is labelled "200
            // Hz" for COM and "3 KHz" for USB.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                s_BMA140ReadParams.SampleTime = 50;
            }
            else
            {
                s_BMA140ReadParams.SampleTime = 3;
            }
            // Reads VDD fresh before each start, so the plotter can convert to volts. If the read
            // times out, the last stored value is used.
            M_GetVDD();
            VDD = M_ReadVdd();
            BMA14x_Plotter.VDD = VDD;
            // Export needs a chosen file. If StartDataExport throws, the checkbox is cleared and
            // streaming does not start.
            if (chkDataExport.Checked)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                                    "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
                // The export dialog is given the same SampleTime value that is sent to the board
                // in the stream request.
                DataExportDlg.usReadOutRateIn100sOfus = s_BMA140ReadParams.SampleTime; 
                //Set the strReadRate based on interface selected
                if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_USB)
                {
                    DataExportDlg.strReadOutRate = "3 KHz";
                }
                else if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                {
                    DataExportDlg.strReadOutRate = "200 Hz";
                }
                try
                {
                    DataExportDlg.StartDataExport();
                }
                catch
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                                    "Select file first");
                    chkDataExport.Checked = false;
                    return;
                }
            }
            // Taken from the value last set by tbAmux_Scroll, so a restart keeps the mode shown on
            // the track bar.
            s_BMA140ReadParams.mode = byAmuxSelectionValue;
            USB_StartBMA140(s_BMA140ReadParams);
            ConnectedStatusTimer.Enabled = true;
            ConnectedStatusTimer.Start();
            ledConnStatus.Active = true;
            bDisplayData = true;
            // Starting each run with bFirstTime set and a zero offset puts the grid scroll back at
            // its first position.
            Gridline.bFirstTime = true;
            Gridline.V_stInitialOffset = 0;
            BMA14x_Plotter.Reset();
            // Reset then Start clears the previous trace before the worker begins drawing the new
            // run.
            BMA14x_Plotter.Start();
            // The track bar runs top to bottom from X to standby, so its positions 4 to 1 map to
            // modes 0 to 3. The same mapping is used in tbAmux_Scroll.
            switch(tbAmux.Value)
            {
                case 1:      DataExportDlg.eSelectedAmux = CDataExport_BMA14x.eAmux.StandBy; break;
                case 2:      DataExportDlg.eSelectedAmux = CDataExport_BMA14x.eAmux.ZAxis; break;
                case 3:      DataExportDlg.eSelectedAmux = CDataExport_BMA14x.eAmux.YAxis; break;
                case 4:      DataExportDlg.eSelectedAmux = CDataExport_BMA14x.eAmux.XAxis; break;
                default: DataExportDlg.eSelectedAmux = CDataExport_BMA14x.eAmux.XAxis; break;
            }
            // Track bar position 0 means self-test On and 1 means Off, the same mapping
            // tbSelfTest_Scroll uses when it sends the state.
            switch (tbSelfTest.Value)
            {
                case 1: DataExportDlg.STState = CDataExport_BMA14x.eSTState.OFF; break;
                case 0: DataExportDlg.STState = CDataExport_BMA14x.eSTState.ON; break;
                default: DataExportDlg.STState = CDataExport_BMA14x.eSTState.OFF; break;
            }
            //Start Data streaming
            st_bDataStreamingStatus = true;
            // The protocol handler is told streaming is on only after the stream request has been
            // sent.
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // Locks the settings that must not change mid-run: VDD, data export and the interface
            // choice. btnStop_Click enables them again.
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = false;
            chkDataExport.Enabled = false;
            dataExportToolStripMenuItem.Enabled = false;

            communicationInterfaceSelectionToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Undoes btnStart_Click. Export is closed first, then the display and status timer stop,
        /// then the board is told to stop, and the streaming flag is cleared last.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                // Export can only have been started by this run, because btnStart_Click disables
                // the checkbox until Stop enables it again.
                DataExportDlg.StopDataExport();
            }

            btnStop.Enabled = false;
            btnStart.Enabled = true;
            setVDDVDDIOToolStripMenuItem.Enabled = true;

            if (Gridline.ContinuousScroll && Gridline.bStartScrolling)
                Gridline.bStartScrolling = false;

            Gridline.bFirstTime = false;
            BMA14x_Plotter.Stop();
            bDisplayData = false;
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ledConnStatus.Active = false;
            chkDataExport.Enabled = true;
            dataExportToolStripMenuItem.Enabled = true;

            // Over COM the stop is repeated in a burst, and the 200 ms wait lets trailing frames
            // arrive before the streaming flag is cleared.
            USB_StopBMA140();
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                M_StopDataAcquisition();
            }
            System.Threading.Thread.Sleep(200);
            //Stop Data Streaming
            st_bDataStreamingStatus = false;
            ProtocolHandler.SetDataStreamingStatus(st_bDataStreamingStatus);

            // The interface can be chosen again only once streaming is fully off, so
            // SetPlotSettings never switches batch sizes during a run.
            communicationInterfaceSelectionToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Each index sets a time per division and an X range ten times as large, matching the ten
        /// X graduations set in the designer. For example, index 3 gives 200 ms/div and a 2000 ms
        /// range.
        /// </summary>
        private void cbTimePerDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lock is shared with the background redraw, so the sample counts and the buffer
            // are not changed in the middle of a batch.
            lock (st_objBGWorkerProtect)
            {
                switch (cbTimePerDiv.SelectedIndex)
                {
                    case 0:
                        TimePerDiv = 2000;
                        GraphComponents_BMA14x.Plotter.MyXRangeInMs = 20000;
                        break;
                    case 1:
                        TimePerDiv = 1000;
                        GraphComponents_BMA14x.Plotter.MyXRangeInMs = 10000;
                        break;
                    case 2:
                        TimePerDiv = 500;
                        GraphComponents_BMA14x.Plotter.MyXRangeInMs = 5000;
                        break;
                    case 3:
                        TimePerDiv = 200;
                        GraphComponents_BMA14x.Plotter.MyXRangeInMs = 2000;
                        break;
                    case 4:
                        TimePerDiv = 100;
                        GraphComponents_BMA14x.Plotter.MyXRangeInMs = 1000;
                        break;
                    case 5:
                        TimePerDiv = 50;
                        GraphComponents_BMA14x.Plotter.MyXRangeInMs = 500;
                        break;
                    default:
                        TimePerDiv = 500;
                        GraphComponents_BMA14x.Plotter.MyXRangeInMs = 5000;
                        break;
                }

                // Derives the batch size, the points per batch and PlotRate from the new time/div
                // and the current interface.
                SetPlotSettings(TimePerDiv);
                // The buffer is cleared because data buffered under the old batch size would not
                // match the new X range.
                objRingBuffer.M_ClearBuffer();
                // The plot is restarted from a zero grid offset, as in the scroll-mode handlers,
                // so the new X range starts from a clean trace.
                BMA14x_Plotter.Reset();
                Gridline.V_stInitialOffset = 0;
                BMA14x_Plotter.Start();
            }
        }

        /// <summary>
        /// Forces continuous scrolling whatever the current mode and restarts the plot.
        /// tgContSweepScroll_Click does the same work but switches to whichever mode is not active.
        /// </summary>
        private void lblContinuousScroll_Click(object sender, EventArgs e)
        {
            BMA14x_Plotter.SetContinuousScroll(true);

            eScrollMode = eGraphScrollMode.ContinuousScroll;
            Gridline.ContinuousScroll = true;
            tgContSweepScroll.Image = Properties.Resources.Joystick_Left;

            Gridline.V_stInitialOffset = 0;
            BMA14x_Plotter.Reset();
            BMA14x_Plotter.Start();
            //following line required, if not called, the screen will not be refreshed when changing from Sweep to Continuous
            //executing the lines above does not call the OnPaint explicitly
            BMA14x_Plotter.UpdateDisplay();
        }

        /// <summary>
        /// Forces sweep scrolling and restarts the plot, the counterpart of
        /// lblContinuousScroll_Click.
        /// </summary>
        private void lblSweepScroll_Click(object sender, EventArgs e)
        {
            BMA14x_Plotter.SetContinuousScroll(false);
            
            eScrollMode = eGraphScrollMode.SweepScroll;
            Gridline.ContinuousScroll = false;
            tgContSweepScroll.Image = Properties.Resources.Joystick_Right;

            Gridline.V_stInitialOffset = 0;
            BMA14x_Plotter.Reset();
            BMA14x_Plotter.Start();
            //following line required, if not called, the screen will not be refreshed when changing from Sweep to Continuous
            //executing the lines above does not call the OnPaint explicitly
            BMA14x_Plotter.UpdateDisplay();
        }

        /// <summary>
        /// Runs on the BackgroundWorker's thread, not the UI thread. Every drawing pass it makes
        /// goes through bgwUpdateData_ProgressChanged, which holds st_objBGWorkerProtect.
        /// </summary>
        private void bgwUpdateData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls every 5 ms until the form closes. Drawing happens only between Start and Stop.
            while (bgwUpdateDataAlive)
            {
                System.Threading.Thread.Sleep(5);
                if (bDisplayData)
                {
                    bgwUpdateData_ProgressChanged();
                }
            }
        }

        /// <summary>
        /// This function graphically updates the graph with the samples present inside the variable X
        /// </summary>
        private void bgwUpdateData_ProgressChanged()
        {
            int Xlength;
            // Takes NoOfSamplesToWaitFor samples once that many are buffered. It splits them into
            // NoOfSamples groups of skipFactor samples each and sends each group's min and max to
            // the plotter.
            int i, j, k;
            Int32 PlotCount;
            List<ts_BMA14xSample> X;
            ts_BMA14xSampleMinMax S_BMA14xSampleMinMax;

            // The whole pass runs inside the lock, so a time/div change waits until the current
            // batch is drawn and cannot change PlotCount or NoOfSamples partway through.
            lock (st_objBGWorkerProtect)
            {
                // Counts the samples not yet read for display. M_ReadOneSampleForDisplay then
                // takes them out one at a time.
                Xlength = objRingBuffer.M_GetBufferCountForDisp();
                i = 0;
                PlotCount = NoOfSamplesToWaitFor;
                X = new List<ts_BMA14xSample>();
                S_BMA14xSampleMinMax = new ts_BMA14xSampleMinMax();

                // Nothing is drawn until a full batch is buffered. A smaller count leaves the
                // samples for the next pass, 5 ms later.
                if (Xlength >= PlotCount)
                {
                    v_usXAxis_Max = 0;
                    v_usXAxis_Min = 0;
                    v_usYAxis_Max = 0;
                    v_usYAxis_Min = 0;
                    v_usZAxis_Max = 0;
                    v_usZAxis_Min = 0;
                    v_usAMUXAxis_Max = 0;
                    v_usAMUXAxis_Min = 0;

                    // Exactly PlotCount samples are copied out. Any further samples stay buffered
                    // for the next pass.
                    while (i < PlotCount)
                    {
                        X.Add(objRingBuffer.M_ReadOneSampleForDisplay());
                        i++;
                    }
                    // For example, 600 samples shown as 40 points gives a skipFactor of 15, so
                    // each plotted point covers 15 samples. NoOfSamples must not be greater than
                    // PlotCount, or skipFactor becomes zero and the loop condition divides by it.
                    int skipFactor = PlotCount / NoOfSamples;
                    j = 0;
                    // The loop ends after NoOfSamples groups. For example, with PlotCount 600 and
                    // NoOfSamples 40, j steps 0, 15, …, 585 and stops when j reaches 600, because
                    // 600 / 15 = 40. Every pair in SetPlotSettings divides evenly, so each copied
                    // sample falls into exactly one group.
                    while ((j / skipFactor) < NoOfSamples)
                    {
                        // Both extremes are seeded from the group's first sample, so a group whose
                        // samples are all equal gives min = max.
                        v_usXAxis_Max = X[j].ACCX;
                        v_usXAxis_Min = v_usXAxis_Max;
                        v_usYAxis_Max = X[j].ACCY;
                        v_usYAxis_Min = v_usYAxis_Max;
                        v_usZAxis_Max = X[j].ACCZ;
                        v_usZAxis_Min = v_usZAxis_Max;
                        v_usAMUXAxis_Max = X[j].AMUX;
                        v_usAMUXAxis_Min = v_usAMUXAxis_Max;
                        // The inner loop covers samples j to j + skipFactor − 1. The else-if in
                        // each test is enough, because a value at or above the current maximum
                        // cannot also be below the current minimum.
                        for (k = j; k < (j + skipFactor); k++)
                        {
                            //X-Axis
                            if (X[k].ACCX >= v_usXAxis_Max)
                            {
                                v_usXAxis_Max = X[k].ACCX;
                            }
                            else if (X[k].ACCX <= v_usXAxis_Min)
                            {
                                v_usXAxis_Min = X[k].ACCX;
                            }

                            //Y-Axis
                            if (X[k].ACCY >= v_usYAxis_Max)
                            {
                                v_usYAxis_Max = X[k].ACCY;
                            }
                            else if (X[k].ACCY <= v_usYAxis_Min)
                            {
                                v_usYAxis_Min = X[k].ACCY;
                            }

                            //Z- Axis
                            if (X[k].ACCZ >= v_usZAxis_Max)
                            {
                                v_usZAxis_Max = X[k].ACCZ;
                            }
                            else if (X[k].ACCZ <= v_usZAxis_Min)
                            {
                                v_usZAxis_Min = X[k].ACCZ;
                            }

                            //AMUX
                            if (X[k].AMUX >= v_usAMUXAxis_Max)
                            {
                                v_usAMUXAxis_Max = X[k].AMUX;
                            }
                            else if (X[k].AMUX <= v_usAMUXAxis_Min)
                            {
                                v_usAMUXAxis_Min = X[k].AMUX;
                            }
                        }
                        // The struct is reused for every group, and each of its eight fields is
                        // overwritten before each updateDisplay call.
                        S_BMA14xSampleMinMax.v_usACCX_Max = v_usXAxis_Max;
                        S_BMA14xSampleMinMax.v_usACCX_Min = v_usXAxis_Min;
                        S_BMA14xSampleMinMax.v_usACCY_Max = v_usYAxis_Max;
                        S_BMA14xSampleMinMax.v_usACCY_Min = v_usYAxis_Min;
                        S_BMA14xSampleMinMax.v_usACCZ_Max = v_usZAxis_Max;
                        S_BMA14xSampleMinMax.v_usACCZ_Min = v_usZAxis_Min;
                        S_BMA14xSampleMinMax.v_usACCAMUX_Max = v_usAMUXAxis_Max;
                        S_BMA14xSampleMinMax.v_usACCAMUX_Min = v_usAMUXAxis_Min;
                        // updateDisplay only stores this point in the four channels. The plot is
                        // redrawn once, after the whole batch, at the end of this pass.
                        updateDisplay(S_BMA14xSampleMinMax);
                        j += skipFactor;
                    }
                    X.Clear();

                    // The grid moves only while Gridline.bStartScrolling is set. This method reads
                    // that flag but does not set it.
                    if (Gridline.bStartScrolling)
                    {
                        //Logic for moving the graph left
                        float scale;
                        // The graph area is 908 px wide (see GraphArea), so scale is the width of
                        // one X division in pixels.
                        scale = Convert.ToSingle(Convert.ToSingle(908) / Convert.ToSingle(BMA14x_Plotter.GraduationsX));
                        // Each batch moves the grid left by pixels-per-millisecond × refresh time.
                        // For example, at 10000 ms with PlotRate 5 the move is 908 / 9995 × 200 ≈
                        // 18.2 px. Ranges of 1000 ms or less also get a fixed extra step.
                        Gridline.V_stInitialOffset += (Convert.ToSingle(908) / (GraphComponents_BMA14x.Plotter.MyXRangeInMs - BMA14x_Plotter.PlotRate))
                                                        * Convert.ToSingle(RefreshRateInMs);
                        if (GraphComponents_BMA14x.Plotter.MyXRangeInMs <= 1000)
                        {
                            Gridline.V_stInitialOffset += (Convert.ToSingle(908) / (2000f - BMA14x_Plotter.PlotRate))
                                                        * 100f;
                        }
                        // The offset wraps within one division, so the grid pattern repeats
                        // without the offset growing without bound.
                        if (Gridline.V_stInitialOffset >= scale)
                        {
                            Gridline.V_stInitialOffset %= scale;
                        }
                    }
                    // The flag raised by the unit and limit handlers is passed through unchanged
                    // as the argument.
                    if (BMA14x_Plotter.V_bUpdateYAxis)
                    {
                        BMA14x_Plotter.RecalculateAndUpdate(true);
                    }
                    else
                    {
                        BMA14x_Plotter.RecalculateAndUpdate(false);
                    }
                    BMA14x_Plotter.UpdateDisplay();
                }
            }
        }

        /// <summary>
        /// The channel indices 0 to 3 are X, Y, Z and AMUX, the same order used by the color and
        /// checkbox handlers. The raw values are copied across unchanged.
        /// </summary>
        private void updateDisplay(ts_BMA14xSampleMinMax s_BMA14xSampleMinMax)
        {
            GraphComponents_BMA14x.Channel.ts_PtMinMax s_Temp = new GraphComponents_BMA14x.Channel.ts_PtMinMax();
            s_Temp.fMax = s_BMA14xSampleMinMax.v_usACCX_Max;
            s_Temp.fMin = s_BMA14xSampleMinMax.v_usACCX_Min;
            BMA14x_Plotter.Channels[0].s_PtMinMax = s_Temp;

            s_Temp.fMax = s_BMA14xSampleMinMax.v_usACCY_Max;
            s_Temp.fMin = s_BMA14xSampleMinMax.v_usACCY_Min;
            BMA14x_Plotter.Channels[1].s_PtMinMax = s_Temp;

            s_Temp.fMax = s_BMA14xSampleMinMax.v_usACCZ_Max;
            s_Temp.fMin = s_BMA14xSampleMinMax.v_usACCZ_Min;
            BMA14x_Plotter.Channels[2].s_PtMinMax = s_Temp;

            s_Temp.fMax = s_BMA14xSampleMinMax.v_usACCAMUX_Max;
            s_Temp.fMin = s_BMA14xSampleMinMax.v_usACCAMUX_Min;
            BMA14x_Plotter.Channels[3].s_PtMinMax = s_Temp;
        }

        /// <summary>
        /// Sets the batch size, the points per batch and the refresh period for a time/div and the
        /// current interface. The COM batches are much smaller than the USB batches, and the
        /// interface must be known before this is called.
        /// </summary>
        private void SetPlotSettings(int TimePerDiv)
        {
            switch(TimePerDiv)
            {
                // All settings up to 500 ms/div use 100 ms batches. Over USB 300 samples become
                // the points, so for example 500 ms/div plots 30 points of 10 samples each, and 50
                // ms/div plots every sample with a PlotRate of 100 / 300 ≈ 0.33 ms.
                case 50:
                    RefreshRateInMs = 100;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        NoOfSamplesToWaitFor = 20;
                        NoOfSamples = 20;
                    }
                    else
                    {
                        NoOfSamplesToWaitFor = 300;
                        NoOfSamples = 300;
                    }
                    break;
                case 100:
                    RefreshRateInMs = 100;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        NoOfSamplesToWaitFor = 20;
                        NoOfSamples = 20;
                    }
                    else
                    {
                        NoOfSamplesToWaitFor = 300;
                        NoOfSamples = 150;
                    }
                    break;
                case 200:
                    RefreshRateInMs = 100;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        NoOfSamplesToWaitFor = 20;
                        NoOfSamples = 20;
                    }
                    else
                    {
                        NoOfSamplesToWaitFor = 300;
                        NoOfSamples = 100;
                    }
                    break;
                // Any time/div not listed here falls through to the 500 ms settings.
                default:
                case 500:
                    RefreshRateInMs = 100;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        NoOfSamplesToWaitFor = 20;
                        NoOfSamples = 20;
                    }
                    else
                    {
                        NoOfSamplesToWaitFor = 300;
                        NoOfSamples = 30;
                    }
                    break;
                // The two slowest settings use 200 ms batches. Over USB, 600 samples become 40
                // points at 1000 ms/div or 20 points at 2000 ms/div, that is 15 or 30 samples per
                // point.
                case 1000:
                    RefreshRateInMs = 200;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        NoOfSamplesToWaitFor = 40;
                        NoOfSamples = 40;
                    }
                    else
                    {
                        NoOfSamplesToWaitFor = 600;
                        NoOfSamples = 40;
                    }
                    break;
                case 2000:
                    RefreshRateInMs = 200;
                    if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
                    {
                        NoOfSamplesToWaitFor = 40;
                        NoOfSamples = 20;
                    }
                    else
                    {
                        NoOfSamplesToWaitFor = 600;
                        NoOfSamples = 20;
                    }
                    break;
            }
            // PlotRate is the time in milliseconds between plotted points. For example, 200 ms /
            // 40 points = 5 ms.
            BMA14x_Plotter.PlotRate = (float)((float)RefreshRateInMs / (float)NoOfSamples);
            // Gridline gets the same refresh period that the draw worker uses to compute its
            // scroll step.
            Gridline.RefreshRateInMs = RefreshRateInMs;
        }

        private void tbAmux_Scroll(object sender, EventArgs e)
        {
            switch (tbAmux.Value)
            {
                case 1: byAmuxSelectionValue = 3;break;
                case 2: byAmuxSelectionValue = 2; break;
                case 3: byAmuxSelectionValue = 1; break;
                case 4: byAmuxSelectionValue = 0; break;
                default: byAmuxSelectionValue = 0; break;
            }
            // Over COM, a running stream is stopped before a mode or self-test command is sent.
            // This is the only place on that link where such a command is interleaved with
            // streaming.
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                // CheckForDataAcquisition runs the full Stop handler when a run is active, so
                // after a mode change over COM the user has to press Start again.
                CheckForDataAcquisition(sender, e);
            }
            // The mode is sent at once, also while stopped. A failure only shows a message, and
            // byAmuxSelectionValue keeps the new value either way, so the next start sends it
            // again.
            bAmuxSelectionResult = USB_BMA140SetMode(byAmuxSelectionValue);
            if (bAmuxSelectionResult == false)
            {
                MessageBox.Show("Mode Selection failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// Unlike the mode byte, the self-test state is not sent again by btnStart_Click. The board
        /// receives it only from this handler.
        /// </summary>
        private void tbSelfTest_Scroll(object sender, EventArgs e)
        {
            switch (tbSelfTest.Value)
            {
                case 1:
                    bySTState = 0;
                    break;
                case 0:
                    bySTState = 1;
                    break;
                default:
                    bySTState = 0;
                    break;
            }
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }
            bSetSTResult = USB_BMA140SetST(bySTState);
            if (bSetSTResult == false)
            {
                MessageBox.Show("Self Test failed \nPlease Retry", "Error");
            }
        }

        /// <summary>
        /// The dialog is modal, and it is where the export file is chosen that btnStart_Click and
        /// chkDataExport_CheckedChanged later check for.
        /// </summary>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataExportDlg.ShowDialog();
            this.Refresh();
        }

        private void cBMA14x_Load(object sender, EventArgs e)
        {
            // The ring buffer is created here before the worker starts, because the draw loop and
            // both parsers use it.
            objRingBuffer = new CRingBuffer<ts_BMA14xSample>();
            // e_GRange holds its initializer G_4 here unless M_InitUI has already replaced it with
            // the range read from the board. Any value other than G_2 is treated as G_4.
            switch (e_GRange)
            {
                case te_GRange.G_2:
                    BMA14x_Plotter.e_GRange = GraphComponents_BMA14x.Plotter.te_GRange.G_2;
                    DataExportDlg.e_GRange = CDataExport_BMA14x.te_GRange.G_2;
                    break;
                default:
                case te_GRange.G_4:
                    BMA14x_Plotter.e_GRange = GraphComponents_BMA14x.Plotter.te_GRange.G_4;
                    DataExportDlg.e_GRange = CDataExport_BMA14x.te_GRange.G_4;
                    break;
            }
            // The spin boxes are loaded again from the G_ALL volts row when cbYAxisUnits is set to
            // index 0 below, and that later load is the one that stays.
            ChangeYMinYMaxProperties(e_GRange, te_YAxisUnits.Volts);
            // Creates the connection status timer and applies the 500 ms/div plot settings.
            BMA14XSpecificInit();
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            DataExportDlg.bFirstTime = true;
            BMA14x_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.Volts;
            ledConnStatus.Active = false;
            // The worker starts here and stays idle, because bDisplayData is false until
            // btnStart_Click sets it.
            bgwUpdateData.RunWorkerAsync();
            DataExportDlg.ThreadSleepTime = 20;
            DataExportDlg.eSensor = CDataExport_BMA14x.SensorName.BMA14x;
            // The export dialog's file worker runs from load until cBMA14x_FormClosing disposes
            // it.
            DataExportDlg.StartFileBGWorker();
            tgContSweepScroll.Image = Properties.Resources.Joystick_Left;
            eScrollMode = eGraphScrollMode.ContinuousScroll;
            Gridline.ContinuousScroll = true;
            Gridline.bStartScrolling = false;
            // The designer leaves these unchecked, so setting them fires their handlers, which
            // enable the four plotter channels.
            chkXAxis.Checked = true;
            chkYAxis.Checked = true;
            chkZAxis.Checked = true;
            chkAmux.Checked = true;
            // These colors match the designer's values and set only the labels. The plotter's
            // channel colors change only through the label click handlers.
            lblXColor.BackColor = Color.Lime;
            lblYColor.BackColor = Color.Yellow;
            lblZColor.BackColor = Color.Red;
            lblAmuxColor.BackColor = Color.Brown;
            lblGraphColor.BackColor = Color.FromArgb(51, 51, 102); ;
            // Choosing index 2 runs cbTimePerDiv_SelectedIndexChanged, which needs the ring buffer
            // to already exist.
            cbTimePerDiv.SelectedIndex = 2;
            // Index 0 is volts. Selecting it fires cbYAxisUnits_SelectedIndexChanged, which loads
            // the volts limits and passes the Y range to the plotter.
            cbYAxisUnits.SelectedIndex = 0;
            BMA14x_Plotter.V_bUpdateYAxis = true;
            // Every channel is given the plotter's graph rectangle, which the designer sets to 908
            // by 500 pixels.
            foreach (GraphComponents_BMA14x.Channel c in BMA14x_Plotter.Channels)
            {
                c.GraphArea = BMA14x_Plotter.GraphArea;
            }
        }

        /// <summary>
        /// Tears down in order: the board stream is stopped if it is running, the worker loop is
        /// ended, the timer is stopped and disposed, and last the export worker and protocol
        /// resources are released.
        /// </summary>
        private void cBMA14x_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (GetDataStreamingStatus())
            {
                USB_StopBMA140();
                M_StopDataAcquisition();
            }
            DataExportDlg.bFirstTime = false;
            // Ending the loop flag lets the worker thread finish. The stream is stopped first if
            // it is running.
            bgwUpdateDataAlive = false;
            // The cleared loop flag above, not this call, is what ends DoWork.
            bgwUpdateData.Dispose();
            ConnectedStatusTimer.Enabled = false;
            ConnectedStatusTimer.Stop();
            ConnectedStatusTimer.Dispose();

            DataExportDlg.DisposeFileBGWorker();
            ProtocolHandler.DisposeProtocolResx();
        }

        /// <summary>
        /// The same file check is repeated in btnStart_Click. This one rejects the tick at once
        /// instead of waiting for Start.
        /// </summary>
        private void chkDataExport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataExport.Checked)
            {
                if (DataExportDlg.fileName == null)
                {
                    MessageBox.Show("Please select the File from File Menu -> Data Export option to proceed",
                                    "Select file first");
                    // Setting Checked to false raises this handler again, and that nested call
                    // does nothing because Checked is then false.
                    chkDataExport.Checked = false;
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click, unlike the VDD form, which is kept between
            // clicks.
            CopyrightsDlg = new cCopyrights();
            CopyrightsDlg.ShowDialog();
            this.Refresh();
        }

        private void exittoolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Over COM a running stream is stopped first, as in the mode and self-test handlers,
        /// before the VDD dialog talks to the board.
        /// </summary>
        private void setVDDVDDIOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CProtocol.e_CommInterface == CProtocol.te_CommInterface.E_COM)
            {
                CheckForDataAcquisition(sender, e);
            }

            // g_bySID is read from the protocol handler only when the form is first created.
            if (VDDPowerForm == null)
            {
                VDDPowerForm = new cSetVddVddIO();
                VDDPowerForm.Owner = this;
                VDDPowerForm.g_bySID = ProtocolHandler.GetSID();
            }
            // The dialog opens only if it can read the current VDD first. Otherwise an error is
            // shown and nothing else changes.
            if (VDDPowerForm.GetCurrentVdd())
            {
                VDDPowerForm.ShowDialog();
                this.Refresh();
            }
            else
            {
                MessageBox.Show("Failed to retrieve VDD \n Please retry", "Error");
            }
        }

        private void communicationInterfaceSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh selection form is shown on each click. V_bIsInterfaceSelected is read after
            // the modal dialog closes and then cleared.
            CCommInterface frmCommInterface = new CCommInterface();
            frmCommInterface.ShowDialog();
            if (frmCommInterface.V_bIsInterfaceSelected == true)
            {
                // The plot settings are reapplied because the batch sizes depend on the newly
                // chosen interface.
                frmCommInterface.V_bIsInterfaceSelected = false;
                //Reset the plot settings based on the time period selected
                SetPlotSettings(TimePerDiv);
            }         
        }

        /// <summary>
        /// Switches to whichever scroll mode eScrollMode does not record, restarts the plot and
        /// updates the recorded mode, doing the same work as the two label handlers.
        /// </summary>
        private void tgContSweepScroll_Click(object sender, EventArgs e)
        {
            switch (eScrollMode)
            {
                case eGraphScrollMode.SweepScroll:
                    BMA14x_Plotter.SetContinuousScroll(true);
                    Gridline.ContinuousScroll = true;
                    tgContSweepScroll.Image = Properties.Resources.Joystick_Left;
                    Gridline.V_stInitialOffset = 0;
                    BMA14x_Plotter.Reset();
                    BMA14x_Plotter.Start();
                    //following line required, if not called, the screen will not be refreshed when changing from Sweep to Continuous
                    //executing the lines above does not call the OnPaint explicitly
                    BMA14x_Plotter.UpdateDisplay();
                    eScrollMode = eGraphScrollMode.ContinuousScroll;
                    break;
                case eGraphScrollMode.ContinuousScroll:
                    BMA14x_Plotter.SetContinuousScroll(false);
                    Gridline.ContinuousScroll = false;
                    tgContSweepScroll.Image = Properties.Resources.Joystick_Right;
                    Gridline.V_stInitialOffset = 0;
                    BMA14x_Plotter.Reset();
                    BMA14x_Plotter.Start();
                    //following line required, if not called, the screen will not be refreshed when changing from Sweep to Continuous
                    //executing the lines above does not call the OnPaint explicitly
                    BMA14x_Plotter.UpdateDisplay();
                    eScrollMode = eGraphScrollMode.SweepScroll;
                    break;
            }
        }

        /// <summary>
        /// Channel 0 is X. The handlers below follow the same pattern for Y (1), Z (2), AMUX (3)
        /// and the graph background.
        /// </summary>
        private void lblXColor_Click(object sender, EventArgs e)
        {
            // Passing the form as owner keeps the dialog on top of it, and the color is applied
            // only when the user presses OK.
            DialogResult DR = colorSelectorDialogBox.ShowDialog(this);
            if (DR == DialogResult.OK)
            {
                BMA14x_Plotter.Channels[0].ChannelColor = colorSelectorDialogBox.Color;
                lblXColor.BackColor = colorSelectorDialogBox.Color;
                // While running, the draw loop repaints anyway, so an explicit redraw is needed
                // only when stopped.
                if (btnStop.Enabled == false)
                    BMA14x_Plotter.UpdateDisplay();
            }
        }

        private void lblYColor_Click(object sender, EventArgs e)
        {
            DialogResult DR = colorSelectorDialogBox.ShowDialog(this);
            if (DR == DialogResult.OK)
            {
                BMA14x_Plotter.Channels[1].ChannelColor = colorSelectorDialogBox.Color;
                lblYColor.BackColor = colorSelectorDialogBox.Color;
                if (btnStop.Enabled == false)
                    BMA14x_Plotter.UpdateDisplay();
            }
        }

        private void lblZColor_Click(object sender, EventArgs e)
        {
            DialogResult DR = colorSelectorDialogBox.ShowDialog(this);
            if (DR == DialogResult.OK)
            {
                BMA14x_Plotter.Channels[2].ChannelColor = colorSelectorDialogBox.Color;
                lblZColor.BackColor = colorSelectorDialogBox.Color;
                if (btnStop.Enabled == false)
                    BMA14x_Plotter.UpdateDisplay();
            }
        }

        private void lblAmuxColor_Click(object sender, EventArgs e)
        {
            DialogResult DR = colorSelectorDialogBox.ShowDialog(this);
            if (DR == DialogResult.OK)
            {
                BMA14x_Plotter.Channels[3].ChannelColor = colorSelectorDialogBox.Color;
                lblAmuxColor.BackColor = colorSelectorDialogBox.Color;
                if (btnStop.Enabled == false)
                    BMA14x_Plotter.UpdateDisplay();
            }
        }

        private void lblGraphColor_Click(object sender, EventArgs e)
        {
            DialogResult DR = colorSelectorDialogBox.ShowDialog(this);
            if (DR == DialogResult.OK)
            {
                BMA14x_Plotter.GraphAreaColor = colorSelectorDialogBox.Color;
                lblGraphColor.BackColor = colorSelectorDialogBox.Color;
                if (btnStop.Enabled == false)
                    BMA14x_Plotter.UpdateDisplay();
            }
        }

        /// <summary>
        /// Only shows or hides channel 0 on the plot. Samples keep arriving and are reduced for
        /// every channel either way.
        /// </summary>
        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXAxis.Checked)
            {
                BMA14x_Plotter.Channels[0].Enabled = true;
            }
            else
            {
                BMA14x_Plotter.Channels[0].Enabled = false;
            }
            if (btnStop.Enabled == false)
                BMA14x_Plotter.UpdateDisplay();
        }
        private void chkYAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYAxis.Checked)
            {
                BMA14x_Plotter.Channels[1].Enabled = true;
            }
            else
            {
                BMA14x_Plotter.Channels[1].Enabled = false;
            }
            if (btnStop.Enabled == false)
                BMA14x_Plotter.UpdateDisplay();
        }
        private void chkZAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZAxis.Checked)
            {
                BMA14x_Plotter.Channels[2].Enabled = true;
            }
            else
            {
                BMA14x_Plotter.Channels[2].Enabled = false;
            }
            if (btnStop.Enabled == false)
                BMA14x_Plotter.UpdateDisplay();
        }

        private void chkAmux_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAmux.Checked)
            {
                BMA14x_Plotter.Channels[3].Enabled = true;
            }
            else
            {
                BMA14x_Plotter.Channels[3].Enabled = false;
            }
            if (btnStop.Enabled == false)
                BMA14x_Plotter.UpdateDisplay();
        }

        /// <summary>
        /// Changing the unit reloads both spin boxes from the table, then copies their new values
        /// to the plotter as its Y range.
        /// </summary>
        private void cbYAxisUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbYAxisUnits.SelectedIndex)
            {
                default:
                case 0://Volts selected
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.Volts);
                    BMA14x_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.Volts;
                    // 30 divisions for volts: the 0 to 3.6 V span in 0.12 V steps gives 3.6 / 0.12
                    // = 30.
                    BMA14x_Plotter.GraduationsY = 30;
                    break;
                case 1://g selected
                    // Only g uses the current range. Volts and LSB pass G_ALL to reach their rows
                    // in the table.
                    ChangeYMinYMaxProperties(e_GRange, te_YAxisUnits.g);
                    BMA14x_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.g;
                    // In g units the number of Y divisions follows the step. For example, a 0.25
                    // step gives 25 and a 0.2 step gives 20.
                    BMA14x_Plotter.GraduationsY = (int)(nYmax.Increment * 100);
                    break;
                case 2://LSB selected
                    ChangeYMinYMaxProperties(te_GRange.G_ALL, te_YAxisUnits.LSB);
                    BMA14x_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.LSB;
                    // 32 divisions over 0 to 65536 make each division 2048 LSB.
                    BMA14x_Plotter.GraduationsY = 32;
                    break;
            }
            // The plotter range is read back from the spin boxes after the table has set them, so
            // both show the same limits.
            BMA14x_Plotter.MinimumValue = Convert.ToSingle(nYmin.Value);
            BMA14x_Plotter.MaximumValue = Convert.ToSingle(nYmax.Value);
            BMA14x_Plotter.V_bUpdateYAxis = true;
            if (btnStop.Enabled == false)
            {
                BMA14x_Plotter.UpdateDisplay();
            }
        }

        /// <summary>
        /// Validates a user edit of YMin for the unit selected in cbYAxisUnits, writes the snapped
        /// value back and passes both limits to the plotter.
        /// </summary>
        private void nYmin_ValueChanged(object sender, EventArgs e)
        {
            // bMinMaxModified is set while ChangeYMinYMaxProperties reloads the limits, so the
            // bulk reload is not validated field by field.
            if (bMinMaxModified || bInternallyModified)
            {
                return;
            }
            decimal V_Temp_YMin;
            try
            {
                V_Temp_YMin = nYmin.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMin value", "Invalid value");
                return;
            }
            double diff;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0://Volts
                    // YMin is snapped to the 0.120 V grid and kept at least one step below YMax. A
                    // value too close to YMax is replaced by YMax − 0.120. The warning is shown
                    // only while stopped, so a running plot is not interrupted.
                    V_Temp_YMin = MakePerfectMultiple(V_Temp_YMin, 0.120M);
                    // Example: with YMax at 3.0, a typed 2.95 snaps up to 3.0 (2.95 / 0.12
                    // truncates to 24, and 0.12 × 25 = 3.0). That leaves diff at 0, so YMin
                    // becomes 3.0 − 0.12 = 2.88.
                    diff = Convert.ToDouble(nYmax.Value - V_Temp_YMin);
                    if ((diff <= 0) || (diff < 0.120))
                    {
                        if(btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 0.120 volts lesser than YMax", "Value Out of Range");
                        V_Temp_YMin = nYmax.Value - 0.120M;
                    }
                    // Writing back into nYmin fires ValueChanged again. The bInternallyModified
                    // guard stops that nested call from reprocessing the value.
                    bInternallyModified = true;
                    nYmin.Value = V_Temp_YMin;
                    bInternallyModified = false;
                    BMA14x_Plotter.GraduationsY = 30;
                    break;
                case 1://g
                    // In g the step is the spin box Increment, which the table sets to 0.25 for
                    // G_2 and 0.2 for G_4.
                    V_Temp_YMin = MakePerfectMultiple(V_Temp_YMin, nYmin.Increment);
                    diff = Convert.ToDouble(nYmax.Value - V_Temp_YMin);
                    if ((diff <= 0) || (diff < (double)nYmin.Increment))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast " + nYmin.Increment + " g lesser than YMax", "Value Out of Range");
                        V_Temp_YMin = nYmax.Value - nYmin.Increment;
                    }
                    bInternallyModified = true;
                    nYmin.Value = V_Temp_YMin;
                    bInternallyModified = false;
                    BMA14x_Plotter.GraduationsY = (int)(nYmax.Increment * 100);
                    break;
                case 2://LSB
                    // Example: a typed 100 snaps up to 128, because 100 / 32 truncates to 3 and 32
                    // × 4 = 128.
                    V_Temp_YMin = MakePerfectMultiple(V_Temp_YMin, 32.0M);
                    diff = Convert.ToDouble(nYmax.Value - V_Temp_YMin);
                    if ((diff <= 0) || (diff < 32))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMin must be atleast 32 LSB lesser than YMax", "Value Out of Range");
                        V_Temp_YMin = nYmax.Value - 32;
                    }
                    bInternallyModified = true;
                    nYmin.Value = V_Temp_YMin;
                    bInternallyModified = false;
                    BMA14x_Plotter.GraduationsY = 32;
                    break;
            }
            BMA14x_Plotter.MinimumValue = Convert.ToSingle(nYmin.Value);
            BMA14x_Plotter.MaximumValue = Convert.ToSingle(nYmax.Value);
            BMA14x_Plotter.V_bUpdateYAxis = true;
            if (btnStop.Enabled == false)
                BMA14x_Plotter.UpdateDisplay();
        }

        /// <summary>
        /// Mirrors nYmin_ValueChanged with the roles swapped: YMax is snapped and then checked
        /// against the current YMin.
        /// </summary>
        private void nYmax_ValueChanged(object sender, EventArgs e)
        {
            if (bMinMaxModified || bInternallyModified)
            {
                return;
            }
            decimal V_Temp_YMax;
            try
            {
                V_Temp_YMax = nYmax.Value;
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter a valid YMax value", "Invalid value");
                return;
            }
            double diff;
            switch (cbYAxisUnits.SelectedIndex)
            {
                case 0://Volts
                    // This mirrors the YMin handler: YMax is snapped to the step and kept at least
                    // one step above YMin, and is otherwise set to YMin plus the step.
                    V_Temp_YMax = MakePerfectMultiple(V_Temp_YMax, 0.120M);
                    // Example: with YMin at 0, a typed 0.05 snaps to 0.12, because the quotient
                    // truncates to 0. The difference of 0.12 is not below one step, so the value
                    // is kept.
                    diff = Convert.ToDouble(V_Temp_YMax - nYmin.Value);
                    if ((diff <= 0) || (diff < 0.120))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 0.120 volts greater than YMin", "Value Out of Range");
                        V_Temp_YMax = nYmin.Value + 0.120M;
                    }
                    bInternallyModified = true;
                    nYmax.Value = V_Temp_YMax;
                    bInternallyModified = false;
                    BMA14x_Plotter.GraduationsY = 30;
                    break;
                case 1://g
                    V_Temp_YMax = MakePerfectMultiple(V_Temp_YMax, nYmax.Increment);
                    diff = Convert.ToDouble(V_Temp_YMax - nYmin.Value);
                    if ((diff <= 0) || (diff < (double)nYmax.Increment))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast " + nYmax.Increment + " g greater than YMin", "Value Out of Range");
                        V_Temp_YMax = nYmin.Value + nYmax.Increment;
                    }
                    bInternallyModified = true;
                    nYmax.Value = V_Temp_YMax;
                    bInternallyModified = false;
                    BMA14x_Plotter.GraduationsY = (int)(nYmax.Increment * 100);
                    break;
                case 2://LSB
                    V_Temp_YMax = MakePerfectMultiple(V_Temp_YMax, 32.0M);
                    diff = Convert.ToDouble(V_Temp_YMax - nYmin.Value);
                    if ((diff <= 0) || (diff < 32))
                    {
                        if (btnStart.Enabled)
                            MessageBox.Show("YMax must be atleast 32 LSB greater than YMin", "Value Out of Range");
                        V_Temp_YMax = nYmin.Value + 32;
                    }
                    bInternallyModified = true;
                    nYmax.Value = V_Temp_YMax;
                    bInternallyModified = false;
                    BMA14x_Plotter.GraduationsY = 32;
                    break;
            }
            BMA14x_Plotter.MaximumValue = Convert.ToSingle(nYmax.Value);
            BMA14x_Plotter.MinimumValue = Convert.ToSingle(nYmin.Value);
            BMA14x_Plotter.V_bUpdateYAxis = true;
            if (btnStop.Enabled == false)
            {
                BMA14x_Plotter.UpdateDisplay();
            }
        }

        private decimal MakePerfectMultiple(decimal Temp_YMaxYMin, decimal Increment)
        {
            int i = 0;
            // Rounds a value to a multiple of Increment, or leaves it as is if it already is one.
            // Positive values round up: 0.13 with a step of 0.12 gives 0.24. Negative values round
            // toward zero: -0.13 gives -0.12. A negative value smaller in size than one step gives
            // 0.
            if ((Temp_YMaxYMin % Increment) != 0)
            {
                // The cast truncates toward zero. For example, −0.30 with a step of 0.12 gives
                // −2.5, so i is −2 and the result is −0.24.
                i = (int)(Temp_YMaxYMin / Increment);
                if ((Temp_YMaxYMin > 0) && (i != 0))
                {
                    // Returning 0 would break the rule that limits are multiples of the step.
                    Temp_YMaxYMin = Increment * (i + 1);
                }
                else if ((Temp_YMaxYMin > 0) && (i == 0))
                {
                    Temp_YMaxYMin = Increment;
                }
                else if ((Temp_YMaxYMin < 0) && (i != 0))
                {
                    Temp_YMaxYMin = Increment * i;
                }
                else
                {
                    Temp_YMaxYMin = 0;
                }
            }
            // A value that is already a multiple, including 0, comes back unchanged.
            return Temp_YMaxYMin;
        }

        /// <summary>
        /// A disabled Start button means a run is active. The full Stop handler is then run with
        /// the caller's sender and event args.
        /// </summary>
        private void CheckForDataAcquisition(object sender, EventArgs e)
        {
            if (btnStart.Enabled == false)
            {
                btnStop_Click(sender, e);
            }
        }

        /// <summary>
        /// Each command character becomes one byte, and characters outside ASCII are replaced by
        /// '?'.
        /// </summary>
        private byte[] ConvertStringToByteArray(String str)
        {
            byte[] bArr;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            bArr = encoding.GetBytes(str);
            return bArr;
        }

        /// <summary>
        /// For mode 2 this builds BMA140_SET_MODE(2) followed by CR LF, and it returns the result
        /// of M_TransmitCommandToBoard.
        /// </summary>
        private bool USB_BMA140SetMode(byte mode)
        {
            bool bRetStatus = true;
            string str = ts_BMA140SetMode;
            // The mode is written in hexadecimal. Values 0 to 3 look the same in decimal.
            str += string.Format("{0:X})\r\n", mode);
            byte[] bArr = ConvertStringToByteArray(str);
            bRetStatus = ProtocolHandler.M_TransmitCommandToBoard(bArr);
            return bRetStatus;
        }

        /// <summary>
        /// Same shape as the mode command: state 1 gives BMA140_SET_ST(1) followed by CR LF.
        /// </summary>
        private bool USB_BMA140SetST(byte state)
        {
            bool bRetStatus = true;
            string str = ts_BMA140SetST;
            str += string.Format("{0:X})\r\n", state);
            byte[] bArr = ConvertStringToByteArray(str);
            bRetStatus = ProtocolHandler.M_TransmitCommandToBoard(bArr);
            return bRetStatus;
        }

        private bool USB_StopBMA140()
        {
            bool bRetStatus = true;

            // The stop request is the same command with arguments 0,0. Clearing b_CommandSent here
            // makes both stream parsers drop any frames that are still in flight.
            string str = ts_BMA140GetAccelALL.CommandPortion;
            str += string.Format("{0:X},0)\r\n", 0);


            byte[] bArr = ConvertStringToByteArray(str);
            ProtocolHandler.M_TransmitCommandToBoard(bArr);
            S_BMA140GetAccelALL.b_CommandSent = false;
            return bRetStatus;
        }

        private bool USB_StartBMA140(ts_BMA140ReadParams s_BMA140ReadParams)
        {
            // bRetStatus is never set to true, so this method returns false even after a
            // successful start. The callers shown ignore the result.
            bool bRetStatus = false;
            if (USB_BMA140SetMode(s_BMA140ReadParams.mode))
            {
                System.Threading.Thread.Sleep(4);
                // This is the start request: "-1" as the first argument, then the sample time. For
                // example, a sample time of 3 gives "BMA140_GET_ACCEL_ALL(-1,3)\r\n". It is sent
                // only after the mode command succeeds, with a 4 ms gap between them.
                string str = ts_BMA140GetAccelALL.CommandPortion;
                str += "-1,";
                str += Convert.ToString(s_BMA140ReadParams.SampleTime);
                str += ")\r\n";
                byte[] bArr = ConvertStringToByteArray(str);
                ProtocolHandler.M_TransmitCommandToBoard(bArr);
                // Both CProtocol connection flags are raised once the request is sent. After that,
                // each frame either binary parser stores sets b_ConnectedStatus again.
                CProtocol.b_ConnStatusTogglingFlag = true;
                CProtocol.b_ConnectedStatus = true;
                // Raised last, after the request has gone out, so the parsers begin storing frames
                // only from this point.
                S_BMA140GetAccelALL.b_CommandSent = true;
            }
            else
            {
                bRetStatus = false;
            }
            return bRetStatus;
        }

        /// <summary>
        /// Sends the range query and blocks the caller until the reply clears b_CommandSent or the
        /// retry counter runs out. The result carries the parsed range only when the read
        /// succeeded.
        /// </summary>
        private ts_BMA14xGRangeResponse BMA14x_GetGRange()
        {
            ts_BMA14xGRangeResponse S_BMA14xGRangeResponse = new ts_BMA14xGRangeResponse();
            S_BMA14xGRangeResponse.g_bReadStatus = false;
            string str = ts_BMA140GetGRange.CommandPortion;
            byte[] bArr = ConvertStringToByteArray(str);
            // The flags are armed before the send so that a reply arriving at once still finds an
            // open request.
            s_BMA140GetGRange.b_CommandSent = true;
            s_BMA140GetGRange.b_TimeOut = false;
            s_BMA140GetGRange.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(bArr);
            // The range request is resent once after the first 200 ms wait. On the second expiry
            // it times out, so the board gets at most two sends over about 400 ms before the read
            // is reported as failed.
            while ((s_BMA140GetGRange.b_TimeOut == false) && (s_BMA140GetGRange.b_CommandSent == true))
            {
                System.Threading.Thread.Sleep(200);
                if (++s_BMA140GetGRange.V_TimeOutCounter_byte > 1)
                {
                    s_BMA140GetGRange.V_TimeOutCounter_byte = 0;
                    s_BMA140GetGRange.b_TimeOut = true;
                }
                else
                {
                    if (s_BMA140GetGRange.b_CommandSent)
                    {
                        ProtocolHandler.M_TransmitCommandToBoard(bArr);
                    }
                }
            }
            // b_CommandSent still true means no parsable range reply came back. In that case
            // g_byGRange is not filled in.
            if (s_BMA140GetGRange.b_CommandSent == false)
            {
                S_BMA14xGRangeResponse.g_byGRange = BMA140_GRange;
                S_BMA14xGRangeResponse.g_bReadStatus = true;
            }
            else
            {
                S_BMA14xGRangeResponse.g_bReadStatus = false;
            }
            // The request state is reset on both outcomes, so a reply that arrives late no longer
            // matches an open request.
            s_BMA140GetGRange.b_TimeOut = false;
            s_BMA140GetGRange.b_CommandSent = false;
            s_BMA140GetGRange.V_TimeOutCounter_byte = 0;
            return S_BMA14xGRangeResponse;
        }

        /// <summary>
        /// Public entry used by btnStop_Click over COM and by cBMA14x_FormClosing. It repeats the
        /// stop request and clears the streaming request flag on every pass.
        /// </summary>
        public bool M_StopDataAcquisition()
        {
            bool bRetStatus = true;
            // The stop command is sent five times, 1 ms apart. The result is always the last
            // call's value, which USB_StopBMA140 fixes at true.
            for (int i = 0; i < 5; i++)
            {
                bRetStatus = USB_StopBMA140();
                System.Threading.Thread.Sleep(1);
            }
            return bRetStatus;
        }

        /// <summary>
        /// This function provides the current data streaming status
        /// </summary>
        public bool GetDataStreamingStatus()
        {
            return st_bDataStreamingStatus;
        }
        #endregion

        #region Inherited Members

        /// <summary>
        /// Command processor for controlling Vdd and Vdd Io from the GUI
        /// </summary>
        public override bool M_SetVDDVDDIO(ts_VddVddIO s_TxVddVddIO)
        {
            bool bRetStatus = true;
            string strVddVddIO = ts_BoardSetVDD;
            // PadLeft gives the value four characters, so 900 becomes " 900" and 3300 stays
            // "3300". The state follows in decimal, for example BOARD_SET_VDD(3300,1) followed by
            // CR LF.
            strVddVddIO += Convert.ToString(s_TxVddVddIO.g_usVdd).PadLeft(4, ' ');
            strVddVddIO += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddState);
            byte[] bArr = ConvertStringToByteArray(strVddVddIO);
            bRetStatus = ProtocolHandler.M_TransmitCommandToBoard(bArr);
            if (bRetStatus)
            {
                // The 200 ms pause lets VDD settle before VDDIO changes. VDDIO is sent only if the
                // VDD command was transmitted.
                System.Threading.Thread.Sleep(200);
                //Wait for 200ms to let the Vdd go low before changing the VddIo
                strVddVddIO = "";
                strVddVddIO = ts_BoardSetVDDIO;
                strVddVddIO += Convert.ToString(s_TxVddVddIO.g_usVddIO).PadLeft(4, ' ');
                strVddVddIO += string.Format(",{0:D})\r\n", s_TxVddVddIO.g_byVddIOState);
                bArr = ConvertStringToByteArray(strVddVddIO);
                // If the VDD send succeeds, the result is that of the VDDIO send. Otherwise it is
                // the failed VDD send's false, and VDDIO is not sent.
                bRetStatus = ProtocolHandler.M_TransmitCommandToBoard(bArr);
            }
            return bRetStatus;
        }

        /// <summary>
        /// This function retrieves the Vdd from Board
        /// </summary>
        public override ts_VddVddIO M_GetVDD()
        {
            ts_VddVddIO S_VddVddIO = new ts_VddVddIO();
            String str = ts_BoardGetVDD.CommandPortion;
            byte[] bArr = ConvertStringToByteArray(str);
            s_BoardGetVDD.b_TimeOut = false;
            // Armed before the send, as in BMA14x_GetGRange, so a fast reply still finds the
            // request open.
            s_BoardGetVDD.b_CommandSent = true;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            ProtocolHandler.M_TransmitCommandToBoard(bArr);
            while ((s_BoardGetVDD.b_TimeOut == false) && (s_BoardGetVDD.b_CommandSent == true))
            {
                System.Threading.Thread.Sleep(100);
                // The counter is incremented before the test, so it exceeds 5 on the sixth pass,
                // about 600 ms in all. Unlike the range query, the request is not resent while
                // waiting.
                if (++s_BoardGetVDD.V_TimeOutCounter_byte > 5) // 500ms / 100ms = 5
                {
                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                    s_BoardGetVDD.b_TimeOut = true;
                }
            }
            if (s_BoardGetVDD.b_CommandSent == false)
            {
                // The values returned are those the receive path stored in V_Vdd_short and
                // V_VddState_byte. On a timeout the fields are left at their defaults and only the
                // status is false.
                S_VddVddIO.g_bReadStatus = true;
                S_VddVddIO.g_usVdd = V_Vdd_short;
                S_VddVddIO.g_byVddState = V_VddState_byte;
            }
            else
            {
                S_VddVddIO.g_bReadStatus = false;
            }
            // The request state is reset on both outcomes, so a late reply no longer matches an
            // open request.
            s_BoardGetVDD.b_TimeOut = false;
            s_BoardGetVDD.V_TimeOutCounter_byte = 0;
            s_BoardGetVDD.b_CommandSent = false;
            return S_VddVddIO;
        }

        /// <summary>
        /// The BMA14x has one supply, so VDDIO reads the same as VDD
        /// </summary>
        public override ts_VddVddIO M_GetVDDVDDIO()
        {
            ts_VddVddIO S_VddVddIO = M_GetVDD();
            S_VddVddIO.g_usVddIO = S_VddVddIO.g_usVdd;
            S_VddVddIO.g_byVddIOState = S_VddVddIO.g_byVddState;
            return S_VddVddIO;
        }

        /// <summary>
        /// This function provides the current Vdd value
        /// </summary>
        public ushort M_ReadVdd()
        {
            return V_Vdd_short;
        }

        /// <summary>
        /// This function provides the current Vdd state
        /// </summary>
        public byte M_ReadVddState()
        {
            return V_VddState_byte;
        }

        /// <summary>
        /// This function is the processing function of the data received from the board over USB
        /// </summary>
        /// <param name="v_abyResponse">Response received from the board</param>
        public override void M_ProcessData_USB(byte[] v_abyResponse)
        {
            // Parsing starts at index 2, so the first two bytes of each USB report are never
            // treated as sample data. The ASCII pass below skips the same two bytes.
            int i = 2;
            ts_BMA14xSample S_BMA14xSample = new ts_BMA14xSample();
            // Binary frames are looked for only while streaming is on. The text pass below runs on
            // every report.
            if (GetDataStreamingStatus())
            {
                while (i < v_abyResponse.Length)
                {
                    byte byTemp = v_abyResponse[i];
                    // Any byte other than the start byte is skipped one at a time until a possible
                    // frame start is found.
                    if (byTemp != 0x0A)
                    {
                        i++;
                        continue;
                    }
                    // A frame is the byte 0x0A, the byte 0x0F, then four big-endian 16-bit values
                    // (X, Y, Z, AMUX), ten bytes in all. The check i + 10 <= 65 keeps the whole
                    // frame inside a 65-byte report, so a frame starting at i = 55 is read but one
                    // at i = 56 is skipped byte by byte.
                    if ((i + 10 <= 65) && (v_abyResponse[i + 1] == 0x0F))
                    {
                        // Frames are only stored while a streaming request is outstanding. A frame
                        // that arrives after stop still advances i by ten, so its bytes are not
                        // rescanned as new frame starts.
                        if (S_BMA140GetAccelALL.b_CommandSent)
                        {
                            //Response received with the ts_Target (BMA140) and type (GetAccelALL). Hence process the data.
                            //Ax Value
                            S_BMA14xSample.ACCX = v_abyResponse[i + 2];
                            // Each axis is the high byte shifted left by eight, ORed with the low
                            // byte. For example, bytes 0x02 and 0x10 give 0x0210 = 528.
                            S_BMA14xSample.ACCX = (ushort)(S_BMA14xSample.ACCX << 8);
                            S_BMA14xSample.ACCX = (ushort)(S_BMA14xSample.ACCX | v_abyResponse[i + 3]);

                            //Ay Value
                            S_BMA14xSample.ACCY = v_abyResponse[i + 4];
                            S_BMA14xSample.ACCY = (ushort)(S_BMA14xSample.ACCY << 8);
                            S_BMA14xSample.ACCY = (ushort)(S_BMA14xSample.ACCY | v_abyResponse[i + 5]);

                            //Az Value
                            S_BMA14xSample.ACCZ = v_abyResponse[i + 6];
                            S_BMA14xSample.ACCZ = (ushort)(S_BMA14xSample.ACCZ << 8);
                            S_BMA14xSample.ACCZ = (ushort)(S_BMA14xSample.ACCZ | v_abyResponse[i + 7]);

                            //AMUX
                            S_BMA14xSample.AMUX = v_abyResponse[i + 8];
                            S_BMA14xSample.AMUX = (ushort)(S_BMA14xSample.AMUX << 8);
                            S_BMA14xSample.AMUX = (ushort)(S_BMA14xSample.AMUX | v_abyResponse[i + 9]);

                            // The draw worker later drains these samples in batches of
                            // NoOfSamplesToWaitFor.
                            objRingBuffer.M_WriteOneSample(S_BMA14xSample);
                            CProtocol.b_ConnectedStatus = true;
                        }
                        i += 10;
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            //Required to process the payload from the Board.
            //Application would have sent commands like
            //BMA140_GET_RANGE()
            //BOARD_GET_VDD()
            //etc., whose responses can be processed here

            System.Text.ASCIIEncoding sEncoding = new System.Text.ASCIIEncoding();
            // The response is decoded as ASCII from offset 2 for 63 bytes. This runs on every
            // report, including streaming ones, so binary sample bytes also pass through the split
            // and are skipped unless a token contains "BOARD" or "BMA140".
            string sTemp = sEncoding.GetString(v_abyResponse, 0 + 2, 63);
            char[] cParms = { '_', '(', ')', ',', ':' };
            // Splitting on '_', '(', ')', ',' and ':' turns a reply such as
            // "BOARD_GET_VDD(3300,1)" into tokens. The branches below only advance through them
            // when the tokens follow that layout.
            string[] sArray = sTemp.Split(cParms);
            i = 0;
            while (i < sArray.Length)
            {
                // Contains is used instead of equality, so a token that has other characters in
                // front of BOARD, such as leftover binary bytes, still matches.
                if (sArray[i].Contains("BOARD"))
                {
                    i++;
                    if (i >= sArray.Length)
                        break;
                    // The token right after one containing BOARD must be exactly VDD. Only then,
                    // and only while M_GetVDD is waiting, are the next two tokens read as the VDD
                    // value and its state.
                    if (sArray[i] == "VDD")
                    {
                        //Call back for BOARD_GET_VDD
                        if (s_BoardGetVDD.b_CommandSent)
                        {
                            //Response received for the GetVDD request, hence process the data
                            i++;
                            try
                            {
                                // The VDD value is parsed as decimal and the state as decimal. The
                                // wait flag in M_GetVDD is cleared only when both parse. On a
                                // parse failure the catch leaves the flag set, so M_GetVDD times
                                // out.
                                V_Vdd_short = System.Convert.ToUInt16(sArray[i].Trim(), 10);
                                i++;
                                V_VddState_byte = System.Convert.ToByte(sArray[i].Trim(), 10);
                                i++;
                                s_BoardGetVDD.b_CommandSent = false;
                                s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                s_BoardGetVDD.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else if (sArray[i].Contains("BMA140"))
                {
                    i++;
                    if (i >= sArray.Length)
                        break;
                    // The token right after one containing BMA140 must be exactly RANGE, and only
                    // while BMA14x_GetGRange is waiting is the next token read as the range.
                    if (sArray[i] == "RANGE")
                    {
                        //Call back for BMA140_GET_RANGE
                        if (s_BMA140GetGRange.b_CommandSent)
                        {
                            //Response received with the ts_Target - sensor (BMA140) and type - (GetRange) Hence process the data
                            i++;
                            try
                            {
                                // The range reply is parsed as hexadecimal, unlike the decimal VDD
                                // reply. Clearing b_CommandSent is what ends the polling loop in
                                // BMA14x_GetGRange.
                                BMA140_GRange = System.Convert.ToByte(sArray[i].Trim(), 16);
                                i++;
                                s_BMA140GetGRange.b_CommandSent = false;
                                s_BMA140GetGRange.V_TimeOutCounter_byte = 0;
                                s_BMA140GetGRange.b_TimeOut = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    // Tokens that match neither prefix are stepped over one at a time.
                    i++;
                }
            }
        }

        private enum te_StateMachine { E_LookForTarget = 0x0A, E_LookForAxis = 0x0F, 
            E_LookForData = 0x10 };
        /// <summary>
        /// These fields keep the parser's position between calls. Neither Start nor Stop resets
        /// them.
        /// </summary>
        te_StateMachine e_CurrentState = te_StateMachine.E_LookForTarget;
        int V_iByteCount = 0;
        ushort V_usAccX = 0;
        ushort V_usAccY = 0;
        ushort V_usAccZ = 0;
        ushort V_usAmux = 0;

        /// <summary>
        /// This function is the processing function of the data received from the board over COM port
        /// </summary>
        /// <param name="v_abyResponse">Response received from the board</param>
        public override void M_ProcessData_COM_Streaming(byte[] v_abyResponse)
        {
            // The COM parser is a state machine whose state, byte count and partial axis values
            // are fields. This lets a frame split across two reads resume where it stopped.
            if (S_BMA140GetAccelALL.b_CommandSent)
            {
                for (int i = 0; i < v_abyResponse.Length; i++)
                {
                    switch (e_CurrentState)
                    {
                        case te_StateMachine.E_LookForTarget:
                            // The enum values double as the marker bytes: 0x0A starts a frame and
                            // 0x0F must follow at once. Any other byte after 0x0A drops back to
                            // searching for 0x0A.
                            if (v_abyResponse[i] == (byte)te_StateMachine.E_LookForTarget)
                            {
                                // The byte count is zeroed here and only gets its working value of
                                // 1 once the following 0x0F is accepted.
                                e_CurrentState = te_StateMachine.E_LookForAxis;
                                V_iByteCount = 0;
                            }
                            break;
                        case te_StateMachine.E_LookForAxis:
                            //Response received with the target (BMA140) and type (GetAccelALL). Hence process the data.
                            if (v_abyResponse[i] == (byte)te_StateMachine.E_LookForAxis)
                            {
                                e_CurrentState = te_StateMachine.E_LookForData;
                                // The byte count starts at 1 so that cases 1 to 8 line up with the
                                // eight data bytes after the two marker bytes.
                                V_iByteCount = 1;
                            }
                            else
                            {
                                e_CurrentState = te_StateMachine.E_LookForTarget;
                            }
                            break;
                        case te_StateMachine.E_LookForData:
                            switch (V_iByteCount)
                            {
                                case 1:
                                    V_usAccX = (ushort)(v_abyResponse[i] << 8);
                                    break;
                                case 2:
                                    V_usAccX |= v_abyResponse[i];
                                    break;
                                case 3:
                                    V_usAccY = (ushort)(v_abyResponse[i] << 8);
                                    break;
                                case 4:
                                    V_usAccY |= v_abyResponse[i];
                                    break;
                                case 5:
                                    V_usAccZ = (ushort)(v_abyResponse[i] << 8);
                                    break;
                                case 6:
                                    V_usAccZ |= v_abyResponse[i];
                                    break;
                                case 7:
                                    V_usAmux = (ushort)(v_abyResponse[i] << 8);
                                    break;
                                case 8:
                                    // The eighth data byte completes AMUX. Only then is a whole
                                    // sample written to the ring buffer and the machine reset to
                                    // look for the next frame.
                                    V_usAmux |= v_abyResponse[i];

                                    ts_BMA14xSample S_BMA14xSample = new ts_BMA14xSample();
                                    S_BMA14xSample.ACCX = V_usAccX;
                                    S_BMA14xSample.ACCY = V_usAccY;
                                    S_BMA14xSample.ACCZ = V_usAccZ;
                                    S_BMA14xSample.AMUX = V_usAmux;
                                    objRingBuffer.M_WriteOneSample(S_BMA14xSample);
                                    CProtocol.b_ConnectedStatus = true;
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                                // A count outside 1 to 8 drops the partial frame and goes back to
                                // searching for a start byte.
                                default:
                                    e_CurrentState = te_StateMachine.E_LookForTarget;
                                    break;
                            }
                            // The count is incremented even after a reset, but it is set again
                            // whenever the next 0x0F is accepted, so the stale value is never
                            // used.
                            V_iByteCount++;
                            break;
                        default:
                            e_CurrentState = te_StateMachine.E_LookForTarget;
                            break;
                    }
                }
            }
        }

        #region ASCII

        /// <summary>
        /// This function is the processing function of the data received from the board over COM port
        /// </summary>
        /// <param name="v_abyResponse">Response received from the board</param>
        public override void M_ProcessData_COM_ASCII(string v_abyResponse)
        {
            // The same token rules as the text pass of M_ProcessData_USB, applied to a whole
            // string from the COM link. Unlike the USB path, this method does not check the
            // streaming state.
            char[] cParms = { '_', '(', ')', ',', ':' };
            string[] sArray = v_abyResponse.Split(cParms);
            int i = 0;
            {
                while (i < sArray.Length)
                {
                    if (sArray[i].Contains("BOARD"))
                    {
                        i++;
                        if (i >= sArray.Length)
                            break;
                        if (sArray[i] == "VDD")
                        {
                            //Call back for BOARD_GET_VDD
                            if (s_BoardGetVDD.b_CommandSent)
                            {
                                //Response received for the GetVDD request, hence process the data
                                i++;
                                try
                                {
                                    // VDD and its state are parsed as decimal and the range below
                                    // as hexadecimal, the same as on the USB path.
                                    V_Vdd_short = System.Convert.ToUInt16(sArray[i].Trim(), 10);
                                    i++;
                                    V_VddState_byte = System.Convert.ToByte(sArray[i].Trim(), 10);
                                    i++;
                                    s_BoardGetVDD.b_CommandSent = false;
                                    s_BoardGetVDD.V_TimeOutCounter_byte = 0;
                                    s_BoardGetVDD.b_TimeOut = false;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    else if (sArray[i].Contains("BMA140"))
                    {
                        i++;
                        if (i >= sArray.Length)
                            break;
                        if (sArray[i] == "RANGE")
                        {
                            //Call back for BMA140_GET_RANGE
                            if (s_BMA140GetGRange.b_CommandSent)
                            {
                                //Response received with the ts_Target - sensor (BMA140) and type - (GetRange) Hence process the data
                                i++;
                                try
                                {
                                    BMA140_GRange = System.Convert.ToByte(sArray[i].Trim(), 16);
                                    i++;
                                    s_BMA140GetGRange.b_CommandSent = false;
                                    s_BMA140GetGRange.V_TimeOutCounter_byte = 0;
                                    s_BMA140GetGRange.b_TimeOut = false;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        #endregion

        #region Member Methods
        /// <summary>
        /// The table is indexed as [range][unit][property]. The property index follows
        /// te_YMaxYMinProperties: YMax maximum, minimum and value, then YMin maximum, minimum and
        /// value, then the shared increment and decimal places.
        /// </summary>
        double[,,] A_YMaxYMin = new double[3, 3, 8];//[Unit][regiter][type]
        /// <summary>
        /// Only four rows are filled: g for G_2 and G_4, and volts and LSB under G_ALL. Every other
        /// entry keeps the default 0. Each box's range stops one step short of the other's. For
        /// example, for G_2 in g, YMax spans −2.25 to 2.5 and YMin spans −2.5 to 2.25, with a 0.25
        /// step and two decimals.
        /// </summary>
        void AssignYMaxYMinConstants()
        {
            // Register - YMax, YMin
            // Type - 0 - Max, 1 - Min, 2 - Value, 3 - Max,
            // 4 - Min, 5 - Value, 6 - Increment
            // 7 - DecimalPlaces
            A_YMaxYMin[0, 0, 0] = 2.5; A_YMaxYMin[0, 0, 1] = -2.25; A_YMaxYMin[0, 0, 2] = 2.5;
            A_YMaxYMin[0, 0, 3] = 2.25; A_YMaxYMin[0, 0, 4] = -2.5; A_YMaxYMin[0, 0, 5] = -2.5;
            A_YMaxYMin[0, 0, 6] = 0.25; A_YMaxYMin[0, 0, 7] = 2;

            // The G_4 g row follows the same rule with a 0.2 step: YMax from −4.8 to 5 and YMin
            // from −5 to 4.8.
            A_YMaxYMin[1, 0, 0] = 5; A_YMaxYMin[1, 0, 1] = -4.8; A_YMaxYMin[1, 0, 2] = 5;
            A_YMaxYMin[1, 0, 3] = 4.8; A_YMaxYMin[1, 0, 4] = -5; A_YMaxYMin[1, 0, 5] = -5;
            A_YMaxYMin[1, 0, 6] = 0.2; A_YMaxYMin[1, 0, 7] = 2;

            // Volts row: 0 to 3.6 V in 0.12 V steps with three decimals. YMax starts at 3.6 and
            // YMin at 0, so the full span is shown.
            A_YMaxYMin[2, 1, 0] = 3.6; A_YMaxYMin[2, 1, 1] = 0.12; A_YMaxYMin[2, 1, 2] = 3.6;
            A_YMaxYMin[2, 1, 3] = 3.48; A_YMaxYMin[2, 1, 4] = 0; A_YMaxYMin[2, 1, 5] = 0;
            A_YMaxYMin[2, 1, 6] = 0.12; A_YMaxYMin[2, 1, 7] = 3;

            // In LSB units the scale spans 0 to 65536 in steps of 32, and YMax must stay at least
            // 32 above YMin. For example, YMin can be at most 65504.
            A_YMaxYMin[2, 2, 0] = 65536; A_YMaxYMin[2, 2, 1] = 32; A_YMaxYMin[2, 2, 2] = 65536;
            A_YMaxYMin[2, 2, 3] = 65504; A_YMaxYMin[2, 2, 4] = 0; A_YMaxYMin[2, 2, 5] = 0;
            A_YMaxYMin[2, 2, 6] = 32; A_YMaxYMin[2, 2, 7] = 0;
        }

        /// <summary>
        /// Replaces the limits, the values, the step and the decimal places of both spin boxes from
        /// the table for one range and unit pair.
        /// </summary>
        void ChangeYMinYMaxProperties(te_GRange e_GRange, te_YAxisUnits e_YAxisUnits)
        {
            // The flag must stay set for every assignment. Each one can fire the ValueChanged
            // handlers, which would otherwise clamp against half-updated limits.
            bMinMaxModified = true;
            nYmax.Maximum = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMax_Maximum];
            nYmax.Minimum = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMax_Minimum];
            // Each box's Maximum and Minimum are set before its Value, so the new value is
            // compared against the new limits rather than the old ones.
            nYmax.Value = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMax_Value];
            nYmax.Increment = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            nYmax.DecimalPlaces = (int)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
            // nYmin is loaded after nYmax. Because bMinMaxModified is still set, neither
            // ValueChanged handler acts on the in-between pair.
            nYmin.Maximum = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMin_Maximum];
            nYmin.Minimum = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMin_Minimum];
            nYmin.Value = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMin_Value];
            nYmin.Increment = (decimal)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_Increment];
            nYmin.DecimalPlaces = (int)A_YMaxYMin[(int)(e_GRange), (int)e_YAxisUnits, (int)te_YMaxYMinProperties.YMaxYMin_DecimalPlaces];
            bMinMaxModified = false;
        }

        /// <summary>
        /// This function initializes the sensor UI Components
        /// </summary>
        public override bool M_InitUI()
        {
            bool bRetStatus = true;
            // Switch Board ON
            ts_BMA14xGRangeResponse BMA14xGRangeResponse = BMA14x_GetGRange();
            // If no range reply arrives, no VDD command is sent and the method returns false.
            if (BMA14xGRangeResponse.g_bReadStatus)
            {
                string strVddVddIO = ts_BoardSetVDD;
                // A reported range of 2 selects ±2 g and sets VDD to 3300 mV. A range of 0, 1 or
                // any other value selects ±4 g and sets 3000 mV. VDD is switched on only after the
                // range is known.
                switch (BMA14xGRangeResponse.g_byGRange)
                {
                    default:
                    case 0:
                    case 1:
                        e_GRange = te_GRange.G_4;
                        strVddVddIO += "3000,1)\r\n";
                        break;
                    case 2:
                        e_GRange = te_GRange.G_2;
                        strVddVddIO += "3300,1)\r\n";
                        break;
                }
                byte[] bArr = ConvertStringToByteArray(strVddVddIO);
                // The result is that of the VDD send alone. e_GRange has already been updated
                // whether or not the send succeeds.
                bRetStatus = ProtocolHandler.M_TransmitCommandToBoard(bArr);
            }
            else
            {
                bRetStatus = false;
            }
            return bRetStatus;
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Only the base Dispose runs here. The form's own timer and workers are released in
        /// cBMA14x_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the menus, panels, track bars, spin boxes and plotter, and wires
        /// every event handler above. Several values set here, such as the Y limits, PlotRate and
        /// GraduationsY, are later replaced by cBMA14x_Load and the handlers it triggers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CBMA14x));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exittoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setVDDVDDIOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationInterfaceSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pMainPanel = new System.Windows.Forms.Panel();
            this.pChSelection = new System.Windows.Forms.Panel();
            this.chkAmux = new System.Windows.Forms.CheckBox();
            this.lblChSelection = new System.Windows.Forms.Label();
            this.chkZAxis = new System.Windows.Forms.CheckBox();
            this.chkXAxis = new System.Windows.Forms.CheckBox();
            this.chkYAxis = new System.Windows.Forms.CheckBox();
            this.txtDetectedSensor = new System.Windows.Forms.TextBox();
            this.lblDetectedSensor = new System.Windows.Forms.Label();
            this.pData2panel = new System.Windows.Forms.Panel();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.ledConnStatus = new Led();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.tgContSweepScroll = new System.Windows.Forms.PictureBox();
            this.chkDataExport = new System.Windows.Forms.CheckBox();
            this.lblSweepScroll = new System.Windows.Forms.Label();
            this.lblContinuousScroll = new System.Windows.Forms.Label();
            this.pGraphData = new System.Windows.Forms.Panel();
            this.lblGraphUnitSelection = new System.Windows.Forms.Label();
            this.cbYAxisUnits = new System.Windows.Forms.ComboBox();
            this.cbTimePerDiv = new System.Windows.Forms.ComboBox();
            this.nYmax = new BST_NumericUpDown();
            this.nYmin = new BST_NumericUpDown();
            this.lblTimePerDiv = new System.Windows.Forms.Label();
            this.lblYmax = new System.Windows.Forms.Label();
            this.lblYmin = new System.Windows.Forms.Label();
            this.pColorSelection = new System.Windows.Forms.Panel();
            this.lblAmuxColor = new System.Windows.Forms.Label();
            this.lblZColor = new System.Windows.Forms.Label();
            this.lblXColor = new System.Windows.Forms.Label();
            this.lblYColor = new System.Windows.Forms.Label();
            this.lblGraphColor = new System.Windows.Forms.Label();
            this.lblColorSelection = new System.Windows.Forms.Label();
            this.pSelftest = new System.Windows.Forms.Panel();
            this.tbSelfTest = new System.Windows.Forms.TrackBar();
            this.lblOff = new System.Windows.Forms.Label();
            this.lblSelfTest = new System.Windows.Forms.Label();
            this.lblOn = new System.Windows.Forms.Label();
            this.pAmux = new System.Windows.Forms.Panel();
            this.tbAmux = new System.Windows.Forms.TrackBar();
            this.lblStandBy = new System.Windows.Forms.Label();
            this.lblzAxis = new System.Windows.Forms.Label();
            this.lblyAxis = new System.Windows.Forms.Label();
            this.lblxAxis = new System.Windows.Forms.Label();
            this.lblAmux = new System.Windows.Forms.Label();
            this.pGraphPanel = new System.Windows.Forms.Panel();
            this.BMA14x_Plotter = new GraphComponents_BMA14x.Plotter();
            this.bgwUpdateData = new System.ComponentModel.BackgroundWorker();
            this.colorSelectorDialogBox = new System.Windows.Forms.ColorDialog();
            this.MainMenu.SuspendLayout();
            this.pMainPanel.SuspendLayout();
            this.pChSelection.SuspendLayout();
            this.pData2panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContSweepScroll)).BeginInit();
            this.pGraphData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nYmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYmin)).BeginInit();
            this.pColorSelection.SuspendLayout();
            this.pSelftest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSelfTest)).BeginInit();
            this.pAmux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmux)).BeginInit();
            this.pGraphPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.settingsToolStripMenuItem,
            this.toolStripMenuItem1});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1018, 24);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = "menuStrip1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataExportToolStripMenuItem,
            this.exittoolStripMenuItem});
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItem2.Size = new System.Drawing.Size(41, 20);
            this.toolStripMenuItem2.Text = "&File";
            // 
            // dataExportToolStripMenuItem
            // 
            this.dataExportToolStripMenuItem.Name = "dataExportToolStripMenuItem";
            this.dataExportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.dataExportToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.dataExportToolStripMenuItem.Text = "&Data Export";
            this.dataExportToolStripMenuItem.Click += new System.EventHandler(this.dataExportToolStripMenuItem_Click);
            // 
            // exittoolStripMenuItem
            // 
            this.exittoolStripMenuItem.Name = "exittoolStripMenuItem";
            this.exittoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.exittoolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.exittoolStripMenuItem.Text = "E&xit";
            this.exittoolStripMenuItem.Click += new System.EventHandler(this.exittoolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setVDDVDDIOToolStripMenuItem,
            this.communicationInterfaceSelectionToolStripMenuItem});
            this.settingsToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.settingsToolStripMenuItem.Text = "S&ettings";
            // 
            // setVDDVDDIOToolStripMenuItem
            // 
            this.setVDDVDDIOToolStripMenuItem.Name = "setVDDVDDIOToolStripMenuItem";
            this.setVDDVDDIOToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.setVDDVDDIOToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.setVDDVDDIOToolStripMenuItem.Text = "Set &VDD/VDDIO";
            this.setVDDVDDIOToolStripMenuItem.Click += new System.EventHandler(this.setVDDVDDIOToolStripMenuItem_Click);
            // 
            // communicationInterfaceSelectionToolStripMenuItem
            // 
            this.communicationInterfaceSelectionToolStripMenuItem.Name = "communicationInterfaceSelectionToolStripMenuItem";
            this.communicationInterfaceSelectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.communicationInterfaceSelectionToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.communicationInterfaceSelectionToolStripMenuItem.Text = "&Communication Interface Selection";
            this.communicationInterfaceSelectionToolStripMenuItem.Click += new System.EventHandler(this.communicationInterfaceSelectionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(27, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pMainPanel
            // 
            this.pMainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pMainPanel.Controls.Add(this.pChSelection);
            this.pMainPanel.Controls.Add(this.txtDetectedSensor);
            this.pMainPanel.Controls.Add(this.lblDetectedSensor);
            this.pMainPanel.Controls.Add(this.pData2panel);
            this.pMainPanel.Controls.Add(this.pGraphData);
            this.pMainPanel.Controls.Add(this.pColorSelection);
            this.pMainPanel.Controls.Add(this.pSelftest);
            this.pMainPanel.Controls.Add(this.pAmux);
            this.pMainPanel.Controls.Add(this.pGraphPanel);
            this.pMainPanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pMainPanel.Location = new System.Drawing.Point(0, 27);
            this.pMainPanel.MaximumSize = new System.Drawing.Size(1025, 768);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Size = new System.Drawing.Size(1014, 681);
            this.pMainPanel.TabIndex = 1;
            // 
            // pChSelection
            // 
            this.pChSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pChSelection.Controls.Add(this.chkAmux);
            this.pChSelection.Controls.Add(this.lblChSelection);
            this.pChSelection.Controls.Add(this.chkZAxis);
            this.pChSelection.Controls.Add(this.chkXAxis);
            this.pChSelection.Controls.Add(this.chkYAxis);
            this.pChSelection.Location = new System.Drawing.Point(434, 561);
            this.pChSelection.Name = "pChSelection";
            this.pChSelection.Size = new System.Drawing.Size(569, 25);
            this.pChSelection.TabIndex = 12;
            // 
            // chkAmux
            // 
            this.chkAmux.AutoSize = true;
            this.chkAmux.Location = new System.Drawing.Point(468, 2);
            this.chkAmux.Name = "chkAmux";
            this.chkAmux.Size = new System.Drawing.Size(63, 20);
            this.chkAmux.TabIndex = 9;
            this.chkAmux.Text = "AMUX";
            this.chkAmux.UseVisualStyleBackColor = true;
            this.chkAmux.CheckedChanged += new System.EventHandler(this.chkAmux_CheckedChanged);
            // 
            // lblChSelection
            // 
            this.lblChSelection.AutoSize = true;
            this.lblChSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChSelection.Location = new System.Drawing.Point(20, 3);
            this.lblChSelection.Name = "lblChSelection";
            this.lblChSelection.Size = new System.Drawing.Size(113, 16);
            this.lblChSelection.TabIndex = 11;
            this.lblChSelection.Text = "Channel Selection";
            // 
            // chkZAxis
            // 
            this.chkZAxis.AutoSize = true;
            this.chkZAxis.Location = new System.Drawing.Point(370, 2);
            this.chkZAxis.Name = "chkZAxis";
            this.chkZAxis.Size = new System.Drawing.Size(64, 20);
            this.chkZAxis.TabIndex = 8;
            this.chkZAxis.Text = "Z Axis";
            this.chkZAxis.UseVisualStyleBackColor = true;
            this.chkZAxis.CheckedChanged += new System.EventHandler(this.chkZAxis_CheckedChanged);
            // 
            // chkXAxis
            // 
            this.chkXAxis.AutoSize = true;
            this.chkXAxis.Location = new System.Drawing.Point(171, 2);
            this.chkXAxis.Name = "chkXAxis";
            this.chkXAxis.Size = new System.Drawing.Size(64, 20);
            this.chkXAxis.TabIndex = 6;
            this.chkXAxis.Text = "X Axis";
            this.chkXAxis.UseVisualStyleBackColor = true;
            this.chkXAxis.CheckedChanged += new System.EventHandler(this.chkXAxis_CheckedChanged);
            // 
            // chkYAxis
            // 
            this.chkYAxis.AutoSize = true;
            this.chkYAxis.Location = new System.Drawing.Point(274, 2);
            this.chkYAxis.Name = "chkYAxis";
            this.chkYAxis.Size = new System.Drawing.Size(66, 20);
            this.chkYAxis.TabIndex = 7;
            this.chkYAxis.Text = "Y Axis";
            this.chkYAxis.UseVisualStyleBackColor = true;
            this.chkYAxis.CheckedChanged += new System.EventHandler(this.chkYAxis_CheckedChanged);
            // 
            // txtDetectedSensor
            // 
            this.txtDetectedSensor.Enabled = false;
            this.txtDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetectedSensor.Location = new System.Drawing.Point(119, 5);
            this.txtDetectedSensor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDetectedSensor.Name = "txtDetectedSensor";
            this.txtDetectedSensor.Size = new System.Drawing.Size(66, 22);
            this.txtDetectedSensor.TabIndex = 7;
            this.txtDetectedSensor.Text = "BMA14x";
            // 
            // lblDetectedSensor
            // 
            this.lblDetectedSensor.AutoSize = true;
            this.lblDetectedSensor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetectedSensor.Location = new System.Drawing.Point(10, 8);
            this.lblDetectedSensor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDetectedSensor.Name = "lblDetectedSensor";
            this.lblDetectedSensor.Size = new System.Drawing.Size(105, 16);
            this.lblDetectedSensor.TabIndex = 6;
            this.lblDetectedSensor.Text = "Detected Sensor";
            // 
            // pData2panel
            // 
            this.pData2panel.BackColor = System.Drawing.SystemColors.Control;
            this.pData2panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pData2panel.Controls.Add(this.lblConnectionStatus);
            this.pData2panel.Controls.Add(this.ledConnStatus);
            this.pData2panel.Controls.Add(this.btnStart);
            this.pData2panel.Controls.Add(this.btnStop);
            this.pData2panel.Controls.Add(this.tgContSweepScroll);
            this.pData2panel.Controls.Add(this.chkDataExport);
            this.pData2panel.Controls.Add(this.lblSweepScroll);
            this.pData2panel.Controls.Add(this.lblContinuousScroll);
            this.pData2panel.Location = new System.Drawing.Point(179, 636);
            this.pData2panel.Name = "pData2panel";
            this.pData2panel.Size = new System.Drawing.Size(824, 42);
            this.pData2panel.TabIndex = 5;
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.AutoSize = true;
            this.lblConnectionStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionStatus.Location = new System.Drawing.Point(30, 10);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(115, 16);
            this.lblConnectionStatus.TabIndex = 51;
            this.lblConnectionStatus.Text = "Connection Status";
            // 
            // ledConnStatus
            // 
            this.ledConnStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledConnStatus.ColorOff = System.Drawing.Color.Red;
            this.ledConnStatus.ColorOn = System.Drawing.Color.LimeGreen;
            this.ledConnStatus.Location = new System.Drawing.Point(6, 6);
            this.ledConnStatus.Name = "ledConnStatus";
            this.ledConnStatus.Size = new System.Drawing.Size(22, 22);
            this.ledConnStatus.TabIndex = 50;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.Control;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnStart.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnStart.Location = new System.Drawing.Point(541, 3);
            this.btnStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(130, 33);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnStop.Location = new System.Drawing.Point(679, 3);
            this.btnStop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(130, 33);
            this.btnStop.TabIndex = 48;
            this.btnStop.Text = "&Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // tgContSweepScroll
            // 
            this.tgContSweepScroll.Location = new System.Drawing.Point(364, 7);
            this.tgContSweepScroll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tgContSweepScroll.Name = "tgContSweepScroll";
            this.tgContSweepScroll.Size = new System.Drawing.Size(40, 25);
            this.tgContSweepScroll.TabIndex = 47;
            this.tgContSweepScroll.TabStop = false;
            this.tgContSweepScroll.Click += new System.EventHandler(this.tgContSweepScroll_Click);
            // 
            // chkDataExport
            // 
            this.chkDataExport.AutoSize = true;
            this.chkDataExport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDataExport.Location = new System.Drawing.Point(145, 9);
            this.chkDataExport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkDataExport.Name = "chkDataExport";
            this.chkDataExport.Size = new System.Drawing.Size(96, 20);
            this.chkDataExport.TabIndex = 44;
            this.chkDataExport.Text = "Data Export";
            this.chkDataExport.UseVisualStyleBackColor = true;
            this.chkDataExport.CheckedChanged += new System.EventHandler(this.chkDataExport_CheckedChanged);
            // 
            // lblSweepScroll
            // 
            this.lblSweepScroll.AutoSize = true;
            this.lblSweepScroll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSweepScroll.Location = new System.Drawing.Point(408, 11);
            this.lblSweepScroll.Name = "lblSweepScroll";
            this.lblSweepScroll.Size = new System.Drawing.Size(84, 16);
            this.lblSweepScroll.TabIndex = 7;
            this.lblSweepScroll.Text = "Sweep Scroll";
            this.lblSweepScroll.Click += new System.EventHandler(this.lblSweepScroll_Click);
            // 
            // lblContinuousScroll
            // 
            this.lblContinuousScroll.AutoSize = true;
            this.lblContinuousScroll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContinuousScroll.Location = new System.Drawing.Point(253, 10);
            this.lblContinuousScroll.Name = "lblContinuousScroll";
            this.lblContinuousScroll.Size = new System.Drawing.Size(110, 16);
            this.lblContinuousScroll.TabIndex = 6;
            this.lblContinuousScroll.Text = "Continuous Scroll";
            this.lblContinuousScroll.Click += new System.EventHandler(this.lblContinuousScroll_Click);
            // 
            // pGraphData
            // 
            this.pGraphData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pGraphData.Controls.Add(this.lblGraphUnitSelection);
            this.pGraphData.Controls.Add(this.cbYAxisUnits);
            this.pGraphData.Controls.Add(this.cbTimePerDiv);
            this.pGraphData.Controls.Add(this.nYmax);
            this.pGraphData.Controls.Add(this.nYmin);
            this.pGraphData.Controls.Add(this.lblTimePerDiv);
            this.pGraphData.Controls.Add(this.lblYmax);
            this.pGraphData.Controls.Add(this.lblYmin);
            this.pGraphData.Location = new System.Drawing.Point(312, 587);
            this.pGraphData.Name = "pGraphData";
            this.pGraphData.Size = new System.Drawing.Size(691, 48);
            this.pGraphData.TabIndex = 4;
            // 
            // lblGraphUnitSelection
            // 
            this.lblGraphUnitSelection.AutoSize = true;
            this.lblGraphUnitSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphUnitSelection.Location = new System.Drawing.Point(7, 15);
            this.lblGraphUnitSelection.Name = "lblGraphUnitSelection";
            this.lblGraphUnitSelection.Size = new System.Drawing.Size(128, 16);
            this.lblGraphUnitSelection.TabIndex = 11;
            this.lblGraphUnitSelection.Text = "Graph Unit Selection";
            // 
            // cbYAxisUnits
            // 
            this.cbYAxisUnits.BackColor = System.Drawing.SystemColors.Control;
            this.cbYAxisUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYAxisUnits.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbYAxisUnits.FormattingEnabled = true;
            this.cbYAxisUnits.Items.AddRange(new object[] {
            "volts",
            "g",
            "LSB"});
            this.cbYAxisUnits.Location = new System.Drawing.Point(145, 11);
            this.cbYAxisUnits.Name = "cbYAxisUnits";
            this.cbYAxisUnits.Size = new System.Drawing.Size(62, 24);
            this.cbYAxisUnits.TabIndex = 10;
            this.cbYAxisUnits.SelectedIndexChanged += new System.EventHandler(this.cbYAxisUnits_SelectedIndexChanged);
            // 
            // cbTimePerDiv
            // 
            this.cbTimePerDiv.BackColor = System.Drawing.SystemColors.Control;
            this.cbTimePerDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimePerDiv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimePerDiv.FormattingEnabled = true;
            this.cbTimePerDiv.Items.AddRange(new object[] {
            "2000ms/div",
            "1000ms/div",
            "500ms/div",
            "200ms/div",
            "100ms/div",
            "50ms/div"});
            this.cbTimePerDiv.Location = new System.Drawing.Point(559, 11);
            this.cbTimePerDiv.Name = "cbTimePerDiv";
            this.cbTimePerDiv.Size = new System.Drawing.Size(124, 24);
            this.cbTimePerDiv.TabIndex = 0;
            this.cbTimePerDiv.SelectedIndexChanged += new System.EventHandler(this.cbTimePerDiv_SelectedIndexChanged);
            // 
            // nYmax
            // 
            this.nYmax.BackColor = System.Drawing.SystemColors.Control;
            this.nYmax.DecimalPlaces = 3;
            this.nYmax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nYmax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nYmax.Location = new System.Drawing.Point(415, 11);
            this.nYmax.Maximum = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.nYmax.Name = "nYmax";
            this.nYmax.Size = new System.Drawing.Size(70, 22);
            this.nYmax.TabIndex = 7;
            this.nYmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYmax.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYmax.Value = new decimal(new int[] {
            33,
            0,
            0,
            65536});
            this.nYmax.ValueChanged += new System.EventHandler(this.nYmax_ValueChanged);
            // 
            // nYmin
            // 
            this.nYmin.BackColor = System.Drawing.SystemColors.Control;
            this.nYmin.DecimalPlaces = 3;
            this.nYmin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nYmin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nYmin.Location = new System.Drawing.Point(280, 11);
            this.nYmin.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            65536});
            this.nYmin.Name = "nYmin";
            this.nYmin.Size = new System.Drawing.Size(70, 22);
            this.nYmin.TabIndex = 6;
            this.nYmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nYmin.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nYmin.ValueChanged += new System.EventHandler(this.nYmin_ValueChanged);
            // 
            // lblTimePerDiv
            // 
            this.lblTimePerDiv.AutoSize = true;
            this.lblTimePerDiv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimePerDiv.Location = new System.Drawing.Point(497, 15);
            this.lblTimePerDiv.Name = "lblTimePerDiv";
            this.lblTimePerDiv.Size = new System.Drawing.Size(55, 16);
            this.lblTimePerDiv.TabIndex = 5;
            this.lblTimePerDiv.Text = "Time/div";
            // 
            // lblYmax
            // 
            this.lblYmax.AutoSize = true;
            this.lblYmax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYmax.Location = new System.Drawing.Point(365, 14);
            this.lblYmax.Name = "lblYmax";
            this.lblYmax.Size = new System.Drawing.Size(42, 16);
            this.lblYmax.TabIndex = 4;
            this.lblYmax.Text = "YMax";
            // 
            // lblYmin
            // 
            this.lblYmin.AutoSize = true;
            this.lblYmin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYmin.Location = new System.Drawing.Point(230, 14);
            this.lblYmin.Name = "lblYmin";
            this.lblYmin.Size = new System.Drawing.Size(38, 16);
            this.lblYmin.TabIndex = 3;
            this.lblYmin.Text = "YMin";
            // 
            // pColorSelection
            // 
            this.pColorSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pColorSelection.Controls.Add(this.lblAmuxColor);
            this.pColorSelection.Controls.Add(this.lblZColor);
            this.pColorSelection.Controls.Add(this.lblXColor);
            this.pColorSelection.Controls.Add(this.lblYColor);
            this.pColorSelection.Controls.Add(this.lblGraphColor);
            this.pColorSelection.Controls.Add(this.lblColorSelection);
            this.pColorSelection.Location = new System.Drawing.Point(7, 561);
            this.pColorSelection.Name = "pColorSelection";
            this.pColorSelection.Size = new System.Drawing.Size(426, 25);
            this.pColorSelection.TabIndex = 12;
            // 
            // lblAmuxColor
            // 
            this.lblAmuxColor.AutoSize = true;
            this.lblAmuxColor.BackColor = System.Drawing.Color.Brown;
            this.lblAmuxColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAmuxColor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmuxColor.ForeColor = System.Drawing.Color.White;
            this.lblAmuxColor.Location = new System.Drawing.Point(285, 3);
            this.lblAmuxColor.Name = "lblAmuxColor";
            this.lblAmuxColor.Size = new System.Drawing.Size(46, 18);
            this.lblAmuxColor.TabIndex = 4;
            this.lblAmuxColor.Text = "AMUX";
            this.lblAmuxColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAmuxColor.Click += new System.EventHandler(this.lblAmuxColor_Click);
            // 
            // lblZColor
            // 
            this.lblZColor.AutoSize = true;
            this.lblZColor.BackColor = System.Drawing.Color.Red;
            this.lblZColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblZColor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZColor.ForeColor = System.Drawing.Color.Black;
            this.lblZColor.Location = new System.Drawing.Point(240, 3);
            this.lblZColor.Name = "lblZColor";
            this.lblZColor.Size = new System.Drawing.Size(17, 18);
            this.lblZColor.TabIndex = 3;
            this.lblZColor.Text = "Z";
            this.lblZColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZColor.Click += new System.EventHandler(this.lblZColor_Click);
            // 
            // lblXColor
            // 
            this.lblXColor.AutoSize = true;
            this.lblXColor.BackColor = System.Drawing.Color.Lime;
            this.lblXColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblXColor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXColor.ForeColor = System.Drawing.Color.Black;
            this.lblXColor.Location = new System.Drawing.Point(139, 3);
            this.lblXColor.Name = "lblXColor";
            this.lblXColor.Size = new System.Drawing.Size(17, 18);
            this.lblXColor.TabIndex = 1;
            this.lblXColor.Text = "X";
            this.lblXColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblXColor.Click += new System.EventHandler(this.lblXColor_Click);
            // 
            // lblYColor
            // 
            this.lblYColor.AutoSize = true;
            this.lblYColor.BackColor = System.Drawing.Color.Yellow;
            this.lblYColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblYColor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYColor.ForeColor = System.Drawing.Color.Black;
            this.lblYColor.Location = new System.Drawing.Point(189, 3);
            this.lblYColor.Name = "lblYColor";
            this.lblYColor.Size = new System.Drawing.Size(19, 18);
            this.lblYColor.TabIndex = 2;
            this.lblYColor.Text = "Y";
            this.lblYColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYColor.Click += new System.EventHandler(this.lblYColor_Click);
            // 
            // lblGraphColor
            // 
            this.lblGraphColor.AutoSize = true;
            this.lblGraphColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.lblGraphColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGraphColor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGraphColor.ForeColor = System.Drawing.Color.White;
            this.lblGraphColor.Location = new System.Drawing.Point(352, 3);
            this.lblGraphColor.Name = "lblGraphColor";
            this.lblGraphColor.Size = new System.Drawing.Size(56, 18);
            this.lblGraphColor.TabIndex = 5;
            this.lblGraphColor.Text = "GRAPH";
            this.lblGraphColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGraphColor.Click += new System.EventHandler(this.lblGraphColor_Click);
            // 
            // lblColorSelection
            // 
            this.lblColorSelection.AutoSize = true;
            this.lblColorSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorSelection.Location = new System.Drawing.Point(23, 3);
            this.lblColorSelection.Name = "lblColorSelection";
            this.lblColorSelection.Size = new System.Drawing.Size(96, 16);
            this.lblColorSelection.TabIndex = 10;
            this.lblColorSelection.Text = "Color Selection";
            // 
            // pSelftest
            // 
            this.pSelftest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSelftest.Controls.Add(this.tbSelfTest);
            this.pSelftest.Controls.Add(this.lblOff);
            this.pSelftest.Controls.Add(this.lblSelfTest);
            this.pSelftest.Controls.Add(this.lblOn);
            this.pSelftest.Location = new System.Drawing.Point(179, 587);
            this.pSelftest.Name = "pSelftest";
            this.pSelftest.Size = new System.Drawing.Size(132, 48);
            this.pSelftest.TabIndex = 2;
            // 
            // tbSelfTest
            // 
            this.tbSelfTest.AutoSize = false;
            this.tbSelfTest.Location = new System.Drawing.Point(90, -1);
            this.tbSelfTest.Maximum = 1;
            this.tbSelfTest.Name = "tbSelfTest";
            this.tbSelfTest.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbSelfTest.Size = new System.Drawing.Size(42, 51);
            this.tbSelfTest.TabIndex = 2;
            this.tbSelfTest.TickFrequency = 5;
            this.tbSelfTest.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbSelfTest.Value = 1;
            this.tbSelfTest.Scroll += new System.EventHandler(this.tbSelfTest_Scroll);
            // 
            // lblOff
            // 
            this.lblOff.AutoSize = true;
            this.lblOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOff.Location = new System.Drawing.Point(66, 5);
            this.lblOff.Name = "lblOff";
            this.lblOff.Size = new System.Drawing.Size(24, 16);
            this.lblOff.TabIndex = 29;
            this.lblOff.Text = "Off";
            // 
            // lblSelfTest
            // 
            this.lblSelfTest.AutoSize = true;
            this.lblSelfTest.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelfTest.Location = new System.Drawing.Point(5, 8);
            this.lblSelfTest.Name = "lblSelfTest";
            this.lblSelfTest.Size = new System.Drawing.Size(55, 16);
            this.lblSelfTest.TabIndex = 30;
            this.lblSelfTest.Text = "Selftest";
            // 
            // lblOn
            // 
            this.lblOn.AutoSize = true;
            this.lblOn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOn.Location = new System.Drawing.Point(66, 27);
            this.lblOn.Name = "lblOn";
            this.lblOn.Size = new System.Drawing.Size(25, 16);
            this.lblOn.TabIndex = 28;
            this.lblOn.Text = "On";
            // 
            // pAmux
            // 
            this.pAmux.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAmux.Controls.Add(this.tbAmux);
            this.pAmux.Controls.Add(this.lblStandBy);
            this.pAmux.Controls.Add(this.lblzAxis);
            this.pAmux.Controls.Add(this.lblyAxis);
            this.pAmux.Controls.Add(this.lblxAxis);
            this.pAmux.Controls.Add(this.lblAmux);
            this.pAmux.Location = new System.Drawing.Point(7, 587);
            this.pAmux.Name = "pAmux";
            this.pAmux.Size = new System.Drawing.Size(171, 91);
            this.pAmux.TabIndex = 49;
            // 
            // tbAmux
            // 
            this.tbAmux.BackColor = System.Drawing.SystemColors.Control;
            this.tbAmux.LargeChange = 1;
            this.tbAmux.Location = new System.Drawing.Point(110, 13);
            this.tbAmux.Margin = new System.Windows.Forms.Padding(0);
            this.tbAmux.Maximum = 4;
            this.tbAmux.Minimum = 1;
            this.tbAmux.Name = "tbAmux";
            this.tbAmux.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbAmux.Size = new System.Drawing.Size(45, 82);
            this.tbAmux.SmallChange = 0;
            this.tbAmux.TabIndex = 31;
            this.tbAmux.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbAmux.Value = 4;
            this.tbAmux.Scroll += new System.EventHandler(this.tbAmux_Scroll);
            // 
            // lblStandBy
            // 
            this.lblStandBy.AutoSize = true;
            this.lblStandBy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandBy.Location = new System.Drawing.Point(46, 70);
            this.lblStandBy.Name = "lblStandBy";
            this.lblStandBy.Size = new System.Drawing.Size(62, 16);
            this.lblStandBy.TabIndex = 30;
            this.lblStandBy.Text = "Stand By";
            // 
            // lblzAxis
            // 
            this.lblzAxis.AutoSize = true;
            this.lblzAxis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblzAxis.Location = new System.Drawing.Point(15, 54);
            this.lblzAxis.Name = "lblzAxis";
            this.lblzAxis.Size = new System.Drawing.Size(93, 16);
            this.lblzAxis.TabIndex = 29;
            this.lblzAxis.Text = "AMUX : Z-Axis";
            // 
            // lblyAxis
            // 
            this.lblyAxis.AutoSize = true;
            this.lblyAxis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblyAxis.Location = new System.Drawing.Point(14, 36);
            this.lblyAxis.Name = "lblyAxis";
            this.lblyAxis.Size = new System.Drawing.Size(95, 16);
            this.lblyAxis.TabIndex = 28;
            this.lblyAxis.Text = "AMUX : Y-Axis";
            // 
            // lblxAxis
            // 
            this.lblxAxis.AutoSize = true;
            this.lblxAxis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblxAxis.Location = new System.Drawing.Point(15, 18);
            this.lblxAxis.Name = "lblxAxis";
            this.lblxAxis.Size = new System.Drawing.Size(93, 16);
            this.lblxAxis.TabIndex = 27;
            this.lblxAxis.Text = "AMUX : X-Axis";
            // 
            // lblAmux
            // 
            this.lblAmux.AutoSize = true;
            this.lblAmux.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmux.Location = new System.Drawing.Point(25, -1);
            this.lblAmux.Name = "lblAmux";
            this.lblAmux.Size = new System.Drawing.Size(107, 16);
            this.lblAmux.TabIndex = 26;
            this.lblAmux.Text = "Mode Selection";
            // 
            // pGraphPanel
            // 
            this.pGraphPanel.AutoSize = true;
            this.pGraphPanel.BackColor = System.Drawing.SystemColors.Control;
            this.pGraphPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pGraphPanel.Controls.Add(this.BMA14x_Plotter);
            this.pGraphPanel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pGraphPanel.Location = new System.Drawing.Point(7, 35);
            this.pGraphPanel.Name = "pGraphPanel";
            this.pGraphPanel.Size = new System.Drawing.Size(995, 525);
            this.pGraphPanel.TabIndex = 0;
            // 
            // BMA14x_Plotter
            // 
            this.BMA14x_Plotter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(161)))), ((int)(((byte)(188)))));
            this.BMA14x_Plotter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BMA14x_Plotter.e_GRange = GraphComponents_BMA14x.Plotter.te_GRange.G_2;
            this.BMA14x_Plotter.eYUnit = GraphComponents_BMA14x.Plotter.te_YAxisUnits.Volts;
            this.BMA14x_Plotter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BMA14x_Plotter.GraduationsX = 10;
            this.BMA14x_Plotter.GraduationsY = 33;
            this.BMA14x_Plotter.GraphArea = new System.Drawing.Rectangle(57, 8, 908, 500);
            this.BMA14x_Plotter.GraphAreaColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.BMA14x_Plotter.GraphMarginBottom = 9;
            this.BMA14x_Plotter.GraphMarginLeft = 57;
            this.BMA14x_Plotter.GraphMarginRight = 19;
            this.BMA14x_Plotter.GraphMarginTop = 8;
            this.BMA14x_Plotter.GridlineColor = System.Drawing.Color.Blue;
            this.BMA14x_Plotter.Gridlines = GraphComponents_BMA14x.GridStyles.Grid;
            this.BMA14x_Plotter.Location = new System.Drawing.Point(1, -1);
            this.BMA14x_Plotter.MaximumValue = 0F;
            this.BMA14x_Plotter.MinimumValue = 0F;
            this.BMA14x_Plotter.Name = "BMA14x_Plotter";
            this.BMA14x_Plotter.PlotRate = 10F;
            this.BMA14x_Plotter.Size = new System.Drawing.Size(988, 521);
            this.BMA14x_Plotter.TabIndex = 1;
            this.BMA14x_Plotter.Transparency = ((byte)(100));
            this.BMA14x_Plotter.V_bUpdateYAxis = false;
            this.BMA14x_Plotter.ValueFormat = "{0:F1}";
            this.BMA14x_Plotter.VDD = 0;
            this.BMA14x_Plotter.XAxisColor = System.Drawing.Color.Black;
            this.BMA14x_Plotter.YAxisColor = System.Drawing.Color.Black;
            // 
            // bgwUpdateData
            // 
            this.bgwUpdateData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateData_DoWork);
            // 
            // CBMA14x
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1018, 708);
            this.Controls.Add(this.pMainPanel);
            this.Controls.Add(this.MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MainMenu;
            this.MinimumSize = new System.Drawing.Size(1020, 732);
            this.Name = "CBMA14x";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BMA14x Accelerometer Sensor Evaluation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cBMA14x_FormClosing);
            this.Load += new System.EventHandler(this.cBMA14x_Load);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.pMainPanel.ResumeLayout(false);
            this.pMainPanel.PerformLayout();
            this.pChSelection.ResumeLayout(false);
            this.pChSelection.PerformLayout();
            this.pData2panel.ResumeLayout(false);
            this.pData2panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tgContSweepScroll)).EndInit();
            this.pGraphData.ResumeLayout(false);
            this.pGraphData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nYmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYmin)).EndInit();
            this.pColorSelection.ResumeLayout(false);
            this.pColorSelection.PerformLayout();
            this.pSelftest.ResumeLayout(false);
            this.pSelftest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSelfTest)).EndInit();
            this.pAmux.ResumeLayout(false);
            this.pAmux.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmux)).EndInit();
            this.pGraphPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Panel pMainPanel;
        private System.Windows.Forms.Panel pGraphPanel;
        private System.Windows.Forms.Panel pAmux;
        private System.Windows.Forms.Panel pSelftest;
        private System.Windows.Forms.Panel pGraphData;
        private System.Windows.Forms.Panel pData2panel;
        private System.Windows.Forms.Label lblXColor;
        private System.Windows.Forms.Label lblStandBy;
        private System.Windows.Forms.Label lblzAxis;
        private System.Windows.Forms.Label lblyAxis;
        private System.Windows.Forms.Label lblxAxis;
        private System.Windows.Forms.Label lblAmux;
        /// <summary>
        /// Vertical, range 1 to 4, starting at 4. The top position is the X axis and the bottom one
        /// is standby, per its labels.
        /// </summary>
        private System.Windows.Forms.TrackBar tbAmux;
        private System.Windows.Forms.Label lblOff;
        private System.Windows.Forms.Label lblSelfTest;
        private System.Windows.Forms.Label lblOn;
        /// <summary>
        /// Vertical, range 0 to 1, starting at 1, which is the Off position.
        /// </summary>
        private System.Windows.Forms.TrackBar tbSelfTest;
        private System.Windows.Forms.Label lblZColor;
        private System.Windows.Forms.Label lblYmin;
        private System.Windows.Forms.Label lblYColor;
        private System.Windows.Forms.Label lblYmax;
        private System.Windows.Forms.Label lblTimePerDiv;
        /// <summary>
        /// Spin boxes whose limits, step and decimals are all replaced from A_YMaxYMin whenever the
        /// unit changes.
        /// </summary>
        private BST_NumericUpDown nYmax;
        private BST_NumericUpDown nYmin;
        /// <summary>
        /// The item order matches the index switch in cbTimePerDiv_SelectedIndexChanged, starting
        /// with 2000 ms/div.
        /// </summary>
        private System.Windows.Forms.ComboBox cbTimePerDiv;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TextBox txtDetectedSensor;
        private System.Windows.Forms.Label lblDetectedSensor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exittoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setVDDVDDIOToolStripMenuItem;
        private System.Windows.Forms.PictureBox tgContSweepScroll;
        private System.Windows.Forms.CheckBox chkDataExport;
        private System.Windows.Forms.Label lblSweepScroll;
        private System.Windows.Forms.Label lblContinuousScroll;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        /// <summary>
        /// Draws four channels in the order X, Y, Z, AMUX, and receives one min/max point per
        /// channel through updateDisplay.
        /// </summary>
        private GraphComponents_BMA14x.Plotter BMA14x_Plotter;
        /// <summary>
        /// Only DoWork is wired. No progress or completion handler is attached, so drawing is
        /// driven from the worker thread itself.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwUpdateData;
        private System.Windows.Forms.Label lblConnectionStatus;
        /// <summary>
        /// Shows lime green when Active and red otherwise, per its designer colors. The status
        /// timer and the Start and Stop handlers set it.
        /// </summary>
        private Led ledConnStatus;
        private System.Windows.Forms.Label lblGraphColor;
        private System.Windows.Forms.Label lblAmuxColor;
        private System.Windows.Forms.ColorDialog colorSelectorDialogBox;
        private System.Windows.Forms.CheckBox chkAmux;
        private System.Windows.Forms.CheckBox chkZAxis;
        private System.Windows.Forms.CheckBox chkYAxis;
        private System.Windows.Forms.CheckBox chkXAxis;
        private System.Windows.Forms.Label lblChSelection;
        private System.Windows.Forms.Label lblColorSelection;
        private System.Windows.Forms.Panel pColorSelection;
        private System.Windows.Forms.Panel pChSelection;
        /// <summary>
        /// Items are volts, g and LSB in that order, which differs from the order of te_YAxisUnits.
        /// </summary>
        private System.Windows.Forms.ComboBox cbYAxisUnits;
        private System.Windows.Forms.Label lblGraphUnitSelection;
        /// <summary>
        /// Disabled from Start to Stop, so SetPlotSettings is never rerun for a new interface
        /// during a run.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem communicationInterfaceSelectionToolStripMenuItem;

        #endregion
    }
}
