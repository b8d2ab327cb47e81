using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevelopmentDesktop;

namespace GraphComponents_BMA250
{
    /// <summary>
    /// Plotter class is a time vs values graph. It is the BMA14x Plotter with this library's
    /// channels (X, Y, Z), whose conversion depends on the sensor IDs below.
    /// </summary>
    public partial class Plotter : Graph
    {
        #region Private member variables

        int graphMarginLeft = 50;
        int graphMarginTop = 20;
        int graphMarginRight = 20;
        int graphMarginBottom = 20;
        private ChannelCollection channelCollection;
        private Gridline gridline;
        private AxisLine axisLineXandY;

        private int activeChannelIndex;
        /// <summary>
        /// Static, so the plot rate, the X range and limit are shared by every Plotter instance.
        /// The most recent Start on any of them sets the point count for all.
        /// </summary>
        public static float v_iPlotRateLocal = 20;

        /// <summary>
        /// Window width in milliseconds. Start divides it by PlotRate to get the point count, e.g.
        /// 20000 / 20 = 1000.
        /// </summary>
        public static int MyXRangeInMs = 20000;

        /// <summary>
        /// Number of samples across the X axis. It stays 1 until Start runs, and GetXPixel and the
        /// sweep line divide by limit - 1, so both need Start first.
        /// </summary>
        private static int limit = 1;
        // range in before scrolling.

        private PlotterState currentState;
        private te_YAxisUnits eYUnit_local;

        private struct ts_YAxisValues
        {
            public String g_strValue;
            public RectangleF g_ValueRect;
            public RectangleF g_TickRect;
        };
        ts_YAxisValues[] g_aYAxisValues;
        ts_YAxisValues s_YAxisValue;

        #endregion Private member variables


        /// <summary>
        /// Ends up as the index of the last enabled channel, so the sweep line is drawn only once
        /// per paint.
        /// </summary>
        int SweeplineatChannel = 0;
        public byte GRange = 2;
        public bool bMinEnabled = true;
        int WritePointerPos_X = 0;

        /// <summary>
        /// Sensor and chip IDs set by the windows; Channel picks its conversion from them.
        /// </summary>
        public static byte BMA222_250SID;
        public static byte BMA_222_255_CHID;
        public static byte BMI055SID;
        public static byte BMC050E_SID;
        public static byte BMC022E_SID;
        public static byte BMC056_SID;

        #region Graphic Objects
        // Objects used for drawing the graph.
        public SolidBrush objBGGraphBrush;
        Pen objSweepLinePen;
        StringFormat sfYAxis;
        Brush objYAxisTextBrush;
        float MaxValue;
        float MinValue;
        /// <summary>
        /// X pixel for each buffer index, filled once in Start. It does not follow later changes to
        /// GraphArea until Start runs again.
        /// </summary>
        int[] V_aiXPixels;
        #endregion Graphic Objects

        #region Non-Public Events
        /// <exclude/>
        public enum PlotterState { Reset, Running, Stopped };
        /// <exclude/>
        public enum te_YAxisUnits { g, MeterPerSec2, LSB };
        #endregion Non-Public Events

        #region Plotter properties and definitions

        /// <summary>
        /// Color of the Y axis
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Color of the Y axis")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color YAxisColor
        {
            get
            {
                return base.YAxisColor;
            }
            set
            {
                base.YAxisColor = value;
            }
        }

        /// <summary>
        /// The left side margin width of the graph
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The left side margin width of the graph")]
        public int GraphMarginLeft
        {
            get
            {
                return graphMarginLeft;
            }

            set
            {
                if (value < 0)
                {
                    throw (new ArgumentException("Invalid property value. Margin cannot be negative."));
                }
                graphMarginLeft = value;
                RefreshDisplay();
            }
        }

        /// <summary>
        /// The upper margin width of the graph
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The upper margin width of the graph")]
        public int GraphMarginTop
        {
            get
            {
                return graphMarginTop;
            }
            set
            {
                if (value < 0)
                {
                    throw (new ArgumentException("Invalid property value. Margin cannot be negative."));
                }
                graphMarginTop = value;
                RefreshDisplay();
            }
        }

        /// <summary>
        /// The right side margin width of the graph
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The right side margin width of the graph")]
        public int GraphMarginRight
        {
            get
            {
                return graphMarginRight;
            }
            set
            {
                if (value < 0)
                {
                    throw (new ArgumentException("Invalid property value. Margin cannot be negative."));
                }
                graphMarginRight = value;
                RefreshDisplay();
            }
        }

        /// <summary>
        /// The lower margin width of the graph
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The lower margin width of the graph")]
        public int GraphMarginBottom
        {
            get
            {
                return graphMarginBottom;
            }
            set
            {
                if (value < 0)
                {
                    throw (new ArgumentException("Invalid property value. Margin cannot be negative."));
                }
                graphMarginBottom = value;
                RefreshDisplay();
            }
        }       

        /// <exclude/>
        [Browsable(false)]
        public ChannelCollection Channels
        {
            get
            {
                return channelCollection;
            }
        }

        /// <summary>
        /// Combined ReadRate/SamplePerSec rate in Plotter
        /// </summary>
        public float PlotRate
        {
            get
            {
                return v_iPlotRateLocal;
            }
            set
            {
                v_iPlotRateLocal = value;
            }
        }


        /// <summary>
        /// Property to get the current state of the Plotter.
        /// </summary>
        [Browsable(false)]
        public PlotterState CurrentState
        {
            get
            {
                return (currentState);
            }
        }

        /// <summary>
        /// Property to get Active Channel.
        /// </summary>
        [Browsable(false)]
        public int ActiveChannelIndex
        {
            get
            {
                return activeChannelIndex;
            }
        }

        /// <summary>
        /// Property to get Active Channel.
        /// </summary>
        [Browsable(false)]
        public Channel ActiveChannel
        {
            get
            {
                // Always channel 0, since activeChannelIndex is assigned only in the constructor.
                return channelCollection[activeChannelIndex];
            }
        }

        /// <summary>
        /// Pushed to every channel because each channel converts incoming samples with its own
        /// copy. Recalculation uses the plotter's copy, and the two must agree or new and redrawn
        /// points land at different heights.
        /// </summary>
        public te_YAxisUnits eYUnit
        {
            get
            {
                return this.eYUnit_local;
            }
            set
            {
                foreach (Channel channel in Channels)
                {
                    channel.eYUnit = value;
                }
                this.eYUnit_local = value;
            }
        }

        // Boolean which says to recalculate all the YAxis values
        public bool V_bUpdateYAxis { get;    set;    }

        /// <summary>
        /// Returns the minimum Value based on the Y axis unit
        /// </summary>
        public float MinimumValue
        {
            get
            {
                return MinValue;
            }
            set
            {
                // Each channel keeps its own range for converting new samples, so it is copied to
                // all of them.
                MinValue = value;
                foreach (Channel channel in Channels)
                {
                    channel.MinimumValue = value;
                }
            }
        }

        /// <summary>
        /// Returns the Maximum Value based on the Y axis unit
        /// </summary>
        public float MaximumValue
        {
            get
            {
                return MaxValue;
            }
            set
            {
                MaxValue = value;
                foreach (Channel channel in Channels)
                {
                    channel.MaximumValue = value;
                }
            }
        }
        #endregion Plotter properties and definitions
        #region Constructor
        // 
        // x x x x x x x construction x x x x x x
        //
        /// <summary>
        /// Plotter class constructor.
        /// </summary>
        public Plotter()
            : base()
        {
            //
            // Required by the Windows Form Designer
            //
            InitializeComponent();

            // Set up the collections.
            channelCollection = new ChannelCollection();
            // The windows write the X, Y and Z samples to channels 0 to 2.
            Channels.Add(new Channel(0.0f, 3.6f, "[X_MAX]", true, System.Drawing.Color.Lime));
            Channels.Add(new Channel(0.0f, 3.6f, "[Y_MAX]", true, System.Drawing.Color.Yellow));
            Channels.Add(new Channel(0.0f, 3.6f, "[Z_MAX]", true, System.Drawing.Color.Red));

            activeChannelIndex = 0;

            // Set up the grid.
            gridline = new Gridline(this);
            axisLineXandY = new AxisLine(this);

            // Reduce flicker
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Opaque skips the background erase, so Draw must fill the whole client area on every
            // paint.
            this.UpdateStyles();
            // This writes a static, so creating another Plotter resets the rate to 20 for all
            // instances.
            PlotRate = 20;
            // Calculate the graph area for this graph.
            this.GraphArea = new Rectangle(this.ClientRectangle.Left + graphMarginLeft, this.ClientRectangle.Top + graphMarginTop, this.ClientRectangle.Width - graphMarginRight - graphMarginLeft, this.ClientRectangle.Height - graphMarginBottom - graphMarginTop);
            // With the default margins and a 344 x 256 client area, GraphArea is 274 x 216 at (50,
            // 20).
            InitGraphicsObjects();
        }

        void InitGraphicsObjects()
        {
            this.objBGGraphBrush = new SolidBrush(Color.FromArgb(146, 161, 188));
            objSweepLinePen = new Pen(Color.Red, 1);
            sfYAxis = new StringFormat();
            sfYAxis.Trimming = StringTrimming.Character;
            sfYAxis.FormatFlags = StringFormatFlags.NoWrap;
            sfYAxis.Alignment = StringAlignment.Far;
            sfYAxis.LineAlignment = StringAlignment.Center;
            // The brush takes YAxisColor once here; setting YAxisColor later does not change the
            // label colour.
            objYAxisTextBrush = new SolidBrush(YAxisColor);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the Graph and optionally
        /// releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// True to release both managed and unmanaged resources, false to
        /// release only unmanaged resources.
        /// </param>
        protected override void Dispose(Boolean disposing)
        {
            base.Dispose(disposing);
        }
        #endregion Constructor
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "Plotter";
            Size = new System.Drawing.Size(344, 256);
            ResumeLayout(false);
        }
        #endregion Component Designer generated code
        #region Drawing code
        /// <summary>
        /// Draws the graph area, graph markers and scales.
        /// </summary>
        /// <param name="e">
        /// PaintEventArgs that contains information about which
        /// client areas have to be redrawn.
        /// </param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Visible == false)
            {
                return;
            }
            Graphics graphics = e.Graphics;
            try
            {
                Draw(graphics);
            }
            catch (System.NullReferenceException)
            {
                // Sometimes drawing occurs when there is no data and it generates and exception
                // this catch will prevent that from stopping the application
            }
        }

        /// <summary>
        /// This is the main drawing function.
        /// It draws out the channels data, the graph area and scales.
        /// </summary>
        public override void Draw(Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            //Graph Area
            graphics.FillRectangle(objBGGraphBrush, this.ClientRectangle);
            // Recalculate if the axis has changed.
            if (V_bUpdateYAxis)
                DrawYAxisValues(graphics, true);
            else
                DrawYAxisValues(graphics, false);

            // Labels are drawn while the clip still covers the client area. The clip then narrows
            // to GraphArea so the grid, bands and sweep line stay out of the margins.
            graphics.SetClip(this.GraphArea);
            // Draw the grids
            gridline.Draw(graphics);

            // In Reset state only the background, labels and grid are drawn.
            if (this.currentState == Plotter.PlotterState.Reset)
                return;

            if (ActiveChannel.Points.M_GetBufferCountForDisp() == 0)
                return;

            // If no channel is enabled, SweeplineatChannel keeps its previous value.
            foreach (Channel channel in Channels)
            {
                if (channel.Enabled == true)
                    SweeplineatChannel = Channels.IndexOf(channel);
            }

            // Return if the MinMax list holds fewer than two points.
            if (Channels[0].MinMaxPointsList.Length < 2)
                return;

            {
                int xpixel = WritePointerPos_X;
                {
                    for (int iItr = 0; iItr < Channels.Count; iItr++)
                    {
                        Channel channel = Channels[iItr];
                        // While stopped, no new samples arrive to trigger recalculation, so a
                        // changed axis is applied here. The flag is cleared only after an enabled
                        // channel is drawn.
                        if (V_bUpdateYAxis && this.CurrentState == Plotter.PlotterState.Stopped)
                            this.RecalculateAndUpdate(true);
                        if (channel.Enabled == true)
                        {
                            GraphicsPath objGp = new GraphicsPath();
                            // With bMinEnabled the list holds maxima left to right, then minima
                            // right to left, so FillPath fills the band between them.
                            objGp.AddLines(channel.MinMaxPointsList); //Add points to path
                            if (this.bMinEnabled)
                                graphics.FillPath(channel.ChannelBrush, objGp);
                            graphics.DrawPath(channel.ChannelPen, objGp);
                            // The sweep line is drawn only when Gridline is not in continuous
                            // scroll.
                            if (Gridline.ContinuousScroll == false)
                            {
                                if (iItr == SweeplineatChannel)
                                    graphics.DrawLine(objSweepLinePen, xpixel, this.GraphArea.Bottom, xpixel, this.GraphArea.Top);
                            }
                            V_bUpdateYAxis = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds each channel's outline from its ring buffer and moves the sweep line. With
        /// v_bCalculateYPixel true, the stored raw min and max are converted again with the current
        /// unit and range of each channel, as needed after the Y axis changes.
        /// </summary>
        public void RecalculateAndUpdate(bool v_bCalculateYPixel)
        {
            for (int iItr = 0; iItr < Channels.Count; iItr++)
            {
                Channel channel = Channels[iItr];
                int Points = channel.Points.M_GetBufferCountForDisp();
                // Once a buffer has filled to limit, the grid starts scrolling. The flag is static
                // on Gridline and is cleared only in Reset.
                if (Points == limit)
                {
                    Gridline.bStartScrolling = true;
                }

                // Example with Points = 3 and bMinEnabled: maxima go to indices 0, 1, 2 and minima
                // for j = 0, 1, 2 go to 5, 4, 3, which closes the band into one polygon.
                if (this.bMinEnabled)
                    channel.MinMaxPointsList = new Point[Points * 2];
                else
                    channel.MinMaxPointsList = new Point[Points ];

                for (int j = 0; j < Points; j++)
                {
                    Channel.ts_PtMinMax s_PtMinMax = channel.Points[j];
                    // V_aiXPixels has limit entries, so the buffer count must not exceed limit.
                    int iXPixel = V_aiXPixels[j];
                    if (v_bCalculateYPixel)
                    {
                        float yPoint_Maximum = channel.ConvertYAxisValue(s_PtMinMax.fMax);
                        float yPoint_Minimum = channel.ConvertYAxisValue(s_PtMinMax.fMin);
                        s_PtMinMax.MaxPixel = channel.GetYPixel(yPoint_Maximum);
                        s_PtMinMax.MinPixel = channel.GetYPixel(yPoint_Minimum);
                        // ts_PtMinMax is a struct, so the updated copy must be written back to the
                        // buffer or the new pixels are lost.
                        channel.Points[j] = s_PtMinMax;
                    }
                    Point pntMax = new Point(iXPixel, s_PtMinMax.MaxPixel);
                    Point pntMin = new Point(iXPixel, s_PtMinMax.MinPixel);
                    channel.MinMaxPointsList[j] = pntMax;
                    if(this.bMinEnabled)
                        channel.MinMaxPointsList[(Points * 2) - 1 - j] = pntMin;
                      
                }
            }
            //To Calculate Sweep line position
            int NewWritePointer_X = ActiveChannel.Points.M_GetWritePointer()-1;
            // A write position of 0 gives -1, which is clamped so the line stays at the left edge.
            if (NewWritePointer_X == -1)
                NewWritePointer_X = 0; //Top of stack
            // Same mapping as GetXPixel: with limit 1000 and width 274, index 499 gives Left +
            // 136.
            float fRefPosition = ((float)NewWritePointer_X / (float)(limit-1));
            WritePointerPos_X = GraphArea.Left + (int)(fRefPosition * GraphArea.Width);
        }
        /// <summary>
        /// Sets the mode on each channel's ring buffer only. The sweep line in Draw follows
        /// Gridline.ContinuousScroll instead.
        /// </summary>
        public void SetContinuousScroll(Boolean v_bStatus)
        {
            foreach (Channel channel in Channels)
            {
                channel.Points.ContinuousScroll = v_bStatus;
            }
        }

        /// <summary>
        /// Spreads indices 0 to limit - 1 evenly from GraphArea.Left to GraphArea.Right. With limit
        /// 1000 and width 274, index 999 gives Left + 274.
        /// </summary>
        int GetXPixel(int v_iPointIndex)
        {
            float fRefPosition = ((float)v_iPointIndex / (float)(limit - 1));
            int xpixel;
            xpixel = GraphArea.Left + (int)(fRefPosition * GraphArea.Width);
            return xpixel;
        }

        void CalculateGraphArea()
        {
            // Calculate the graph area for this graph, based on margins.
            this.GraphArea = new Rectangle(this.ClientRectangle.Left + graphMarginLeft, this.ClientRectangle.Top + graphMarginTop, this.ClientRectangle.Width - graphMarginRight - graphMarginLeft, this.ClientRectangle.Height - graphMarginBottom - graphMarginTop);
        }
        #endregion Drawing code
        #region Public methods

        /// <summary>
        /// An wrapper for the base.RefreshDisplay method.
        /// </summary>
        public void UpdateDisplay()
        {
            RefreshDisplay();
        }
        /// <summary>
        /// Starts the plotting in the graph control.
        /// </summary>
        public void Start()
        {
            // Starting again from Stopped reallocates every buffer and drops earlier samples.
            // limit, the buffers and the X pixel table are sized together here.
            if (currentState != PlotterState.Running)
            {
                currentState = PlotterState.Running;
                // The cast truncates: 20000 / 20 gives 1000 points, 20000 / 30 gives 666.
                limit = (int)(MyXRangeInMs / PlotRate);

                foreach (Channel channel in Channels)
                {
                    // Allocate Point buffer
                    channel.Points = new CRingBuffer_Graph<Channel.ts_PtMinMax>(limit);
                }
                // Calculate Xpixels only once during start
                V_aiXPixels = new int[limit];
                for (int j = 0; j < limit; j++)
                {
                    // Computed for the current GraphArea only; a resize does not update this
                    // table.
                    V_aiXPixels[j] = GetXPixel(j);
                }
            }
        }

        /// <summary>
        /// stops the process of plotting and updates the display.
        /// </summary>
        public void Stop()
        {
            currentState = PlotterState.Stopped;
            RefreshDisplay();
        }

        /// <summary>
        /// This function resets the end point in the plotting. Basically the entire graph is wiped and when another start command is invoked it starts from zero.
        /// </summary>
        public void Reset()
        {
            // Stop repaints before the buffers are cleared; the final refresh then shows the empty
            // grid.
            if (currentState == PlotterState.Running)
                Stop();
            
            currentState = PlotterState.Reset;
            // This is static on Gridline, so it also stops scrolling for any other plotter.
            Gridline.bStartScrolling = false;

            foreach (Channel channel in Channels)
            {
                channel.Points.M_ClearBuffer();
            }
            RefreshDisplay();
        }
       
        #endregion Public methods

        /// <summary>
        /// Label text and rectangles are cached in g_aYAxisValues and rebuilt only when
        /// v_bChangeInYAxisValues is true. The cache must have been built once before a call with
        /// false.
        /// </summary>
        void DrawYAxisValues(Graphics graphics, Boolean v_bChangeInYAxisValues)
        {
            graphics.SetClip(this.ClientRectangle);
            if (v_bChangeInYAxisValues)
            {
                g_aYAxisValues = new ts_YAxisValues[GraduationsY + 1];
                // Starts half a font height above the top so each label is centred on its
                // gridline.
                float YValue = Convert.ToSingle(this.GraphArea.Top) - Convert.ToSingle(this.Font.Height) / 2;
                float YInterval = Convert.ToSingle(this.GraphArea.Height) / GraduationsY;
                float curvalue_g = 0;
                float YValue_Iteration = (this.MaximumValue - this.MinimumValue) / GraduationsY;
                // i counts down while curvalue_g counts up, so MaximumValue lands in the top slot
                // and MinimumValue in slot 0. Range 0 to 3.6 with 4 graduations gives 3.600,
                // 2.700, 1.800, 0.900, 0.000.
                for (int i = GraduationsY; i >= 0; i--)
                {
                    RectangleF rectangle = new RectangleF(this.ClientRectangle.Left, YValue, GraphMarginLeft - Convert.ToSingle(this.Font.Height) / 2, this.Font.Height);
                    decimal currentvalue_g = Convert.ToDecimal(this.MaximumValue - YValue_Iteration * (curvalue_g));
                    curvalue_g++;
                    String ValueOnGrid = "";
                    // Invariant culture keeps a dot as the decimal mark. g and m/s2 show two
                    // decimals and raw counts none.
                    if (this.eYUnit == te_YAxisUnits.g || this.eYUnit == te_YAxisUnits.MeterPerSec2)
                        ValueOnGrid = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", currentvalue_g);
                    else
                        ValueOnGrid = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F0}", currentvalue_g);


                    // The tick fills the gap from the label's right edge to GraphArea.Left.
                    RectangleF rectangle_tick = new RectangleF(Convert.ToSingle(this.ClientRectangle.Left) + Convert.ToSingle(this.GraphMarginLeft) - Convert.ToSingle(this.Font.Height / 2), YValue, Convert.ToSingle(this.GraphArea.Left) - Convert.ToSingle(rectangle.Right), Convert.ToSingle(this.Font.Height));
                    s_YAxisValue.g_strValue = ValueOnGrid;
                    s_YAxisValue.g_TickRect = rectangle_tick;
                    s_YAxisValue.g_ValueRect = rectangle;
                    g_aYAxisValues[i] = s_YAxisValue;
                    YValue += YInterval;
                }
            }
            for (int i = GraduationsY; i >= 0; i--)
            {
                graphics.DrawString(g_aYAxisValues[i].g_strValue, this.Font, objYAxisTextBrush, g_aYAxisValues[i].g_ValueRect, sfYAxis);
                graphics.DrawString("-", this.Font, objYAxisTextBrush, g_aYAxisValues[i].g_TickRect, sfYAxis);
            }
        }
    }
}
