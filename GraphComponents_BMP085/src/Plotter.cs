/*
 * Draws temperature, altitude or pressure readings held in a ChannelCollection as one polyline per
 * enabled channel on a Windows Forms control. On each paint Draw clears the control and lets
 * Gridline fill the plot area. Unless the state is Reset, it then converts each raw point through
 * ConvertData into the unit chosen for PlotType, fits a Y range snapped to multiples of increment,
 * maps points to pixels and adds axis labels. Rolling mode shows the last RollingTime
 * milliseconds; compressed mode resamples the whole history to 1000 points. The Y limits, step and
 * first-draw flag persist across paints.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.ComponentModel;
using GraphComponents_BMA14x;

namespace GraphComponents_BMP085
{
    public class Plotter : Graph
    {
        #region Type Definitions

        /// <summary>
        /// Draw stops after the background and gridlines while in Reset. Start moves to Running,
        /// Stop to Stopped and Reset back to Reset, which is also the initial value.
        /// </summary>
        public enum PlotterState
        {
            Reset,
            Running,
            Stopped
        }

        /// <summary>
        /// Selects the conversion ConvertData applies to raw values, the Y step that ConvertYaxis
        /// picks and the label precision in DrawYAxisValues.
        /// </summary>
        public enum PlotterType
        {
            TempPlot,
            AltitudePlot,
            AbsPressurePlot,
            PRefPlot
        }

        /// <summary>
        /// Each unit field below is read only when PlotType matches it. ConvertData treats raw
        /// temperature input as centigrade and raw pressure input as hPa, since those cases only
        /// round.
        /// </summary>
        public enum eTempUnits { centigrade, fahrenheit, Kelvin };
        public enum eAltitudeUnits { meter, feet };
        public enum ePressureUnits { hPa, mmHg, PSI };

        #endregion

        #region Private Members

        private ChannelCollection channelCollection;

        private Gridline gridline;
        private AxisLine axisLineXandY;

        /// <summary>
        /// Copied from each enabled channel at the start of its drawing. Compressed mode scales X
        /// by it, and DrawXAxisValuesCompr spreads its labels over it.
        /// </summary>
        private long totalTimeElapsed;
        /// <summary>
        /// Length of the rolling window in milliseconds. With the default 60000 and a plot rate of
        /// 500, the rolling view holds the last 120 samples.
        /// </summary>
        private long rollingTime = 60000;
        /// <summary>
        /// Only Start, Stop and Reset touch this pair. Start copies the total into pointsToRemove,
        /// Stop writes pointsToRemove - 1 back when it is non-zero, and Reset zeros both.
        /// </summary>
        private int pointsToRemove;
        private int totalPointsToRemove;
        /// <summary>
        /// Set to 0 in the constructor. Draw gives the channel at this index a 1-pixel line and the
        /// others 1.5 pixels.
        /// </summary>
        private int activeChannelIndex;

        /// <summary>
        /// Insets of GraphArea from the client rectangle. The left margin holds the Y labels and
        /// tick marks, whose boxes are sized from it.
        /// </summary>
        private int graphMarginLeft = 50;
        private int graphMarginTop = 20;
        private int graphMarginRight = 20;
        private int graphMarginBottom = 20;

        private TimeSpan xRange = new TimeSpan(0, 0, 9);
        private int plotRate = 500;// mSec

        private PlotterState currentState = PlotterState.Reset;
        private PlotterType plotType = PlotterType.TempPlot;

        /// <summary>
        /// Y step for the current plot type and unit, chosen by ConvertYaxis. YMax and YMin are
        /// snapped to multiples of it, and the label step follows from them.
        /// </summary>
        private float increment = 1;
        /// <summary>
        /// Time shown at the left end of the X axis; both label methods add millisecond offsets to
        /// it.
        /// </summary>
        public DateTime leftDispLimit = DateTime.Now;
        public DateTime rightDispLimit = DateTime.Now;
        public ePressureUnits PRefUnit;
        public ePressureUnits AbsPressureUnit;
        public eAltitudeUnits AltitudeUnit;
        public eTempUnits TempUnit;

        /// <summary>
        /// Static, so one value serves every Plotter instance. It is the reference pressure for
        /// AltitudePlot; the default 1013.25 hPa is the standard sea-level pressure.
        /// </summary>
        static private float PRefinhPa = 1013.25F;
        /// <summary>
        /// Static and shared like PRefinhPa; PRefPlot uses it to reduce the measured pressure to a
        /// reference pressure.
        /// </summary>
        static private float AbsAltitudeinMeter = 0;

        public DateTime LatestDataTime = DateTime.Now;

        private int localCount;
        /// <summary>
        /// True draws the whole history resampled to 1000 points; false draws only the last
        /// RollingTime milliseconds.
        /// </summary>
        public bool bCompressedMode = true;
        /// <summary>
        /// Current Y limits. Rolling mode recomputes them each frame, while compressed mode only
        /// widens them. In compressed mode they therefore persist across paints, starting from the
        /// values ConvertYaxis set.
        /// </summary>
        private float YMin;
        private float YMax;
        private float YCentre;

        /// <summary>
        /// When true, the next Draw seeds YCentre, increment and the initial limits from a
        /// channel's first point, then clears the flag.
        /// </summary>
        public bool bFirstTime = true;
        /// <summary>
        /// Index of the first sample in the rolling window. Draw sets it, and GetPixelFromValue
        /// uses it to shift X so the window starts at the left edge.
        /// </summary>
        private int LowerLimit = 0;

        /// <summary>
        /// Fills the whole client area before each draw, so labels from the previous frame in the
        /// margins are erased.
        /// </summary>
        private SolidBrush objBGGraphBrush;

        #endregion

        #region Public Methods

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Type of Plotter: TempPlot, AltimeterPlot. AbsPressure Plot or PRef Plot")]
        public PlotterType PlotType
        {
            get { return plotType; }
            set { plotType = value; }
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Kept serialized but hidden from the property grid; get and set pass straight to the
        /// base.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Color of the Y axis")]
        [Category("Appearance")]
        [Browsable(false)]
        public override Color YAxisColor
        {
            get { return base.YAxisColor; }
            set { base.YAxisColor = value; }
        }

        [Browsable(true)]
        [Description("The left side margin width of the graph")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public int GraphMarginLeft
        {
            get { return graphMarginLeft; }

            // A negative value throws before assignment, so the old margin stays. Otherwise the
            // control is repainted through RefreshDisplay.
            set
            {
                if (value < 0)
                {
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                }

                graphMarginLeft = value;
                RefreshDisplay();
            }
        }

        [Browsable(true)]
        [Description("The right side margin width of the graph")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public int GraphMarginRight
        {
            get { return graphMarginRight; }

            set
            {
                if (value < 0)
                {
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                }

                graphMarginRight = value;
                RefreshDisplay();
            }
        }

        [Browsable(true)]
        [Description("The upper margin width of the graph")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public int GraphMarginTop
        {
            get { return graphMarginTop; }

            set
            {

                if (value < 0)
                {
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                }

                graphMarginTop = value;
                RefreshDisplay();
            }
        }

        [Browsable(true)]
        [Description("The lower margin width of the graph")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public int GraphMarginBottom
        {
            get { return graphMarginBottom; }

            set
            {

                if (value < 0)
                {
                    throw new ArgumentException("Invalid property value. Margin cannot be negative.");
                }

                graphMarginBottom = value;
                RefreshDisplay();
            }
        }

        [Browsable(false)]
        public ChannelCollection Channels
        {
            get { return channelCollection; }
        }

        public TimeSpan XRange
        {
            get { return xRange; }
            set { xRange = value; }
        }

        public int PlotRate
        {
            get { return plotRate; }
            // The rate is copied into every channel. Draw divides RollingTime by it in rolling
            // mode, and the pixel mapping uses it to offset and scale X, so it must be non-zero
            // there.
            set
            {
                plotRate = value;

                foreach (Channel channel in Channels)
                {
                    channel.PlotRate = plotRate;
                }
            }
        }

        [Browsable(false)]
        public PlotterState CurrentState
        {
            get { return currentState; }
        }

        [Browsable(false)]
        public int ActiveChannelIndex
        {
            get { return activeChannelIndex; }
        }

        [Browsable(false)]
        public Channel ActiveChannel
        {
            // Indexes the collection with activeChannelIndex, which the constructor sets to 0 and
            // nothing in this class changes.
            get { return channelCollection[activeChannelIndex]; }
        }

        [Browsable(false)]
        public long TotalTimeElapsed
        {
            get { return totalTimeElapsed; }
            // Draw overwrites this from each enabled channel before mapping that channel's points.
            set { totalTimeElapsed = value; }
        }

        public long RollingTime
        {
            // Read by Draw, GetPixelFromValue and DrawXAxisValuesRolling, which convert it to int,
            // so it must fit in an int.
            get { return rollingTime; }
            set { rollingTime = value; }
        }

        #endregion

        #region Main

        public Plotter()
        {
            // Runs first so the control has its designer size before GraphArea is computed from
            // ClientRectangle.
            InitializeComponent();

            channelCollection = new ChannelCollection();

            // Four channels with fixed ranges, names and colours are created; index 0 becomes the
            // active channel.
            Channels.Add(new Channel(-20, 60, "Temperature", true, Color.Red));
            Channels.Add(new Channel(0, 5, "Current", false, Color.Blue));
            Channels.Add(new Channel(0, 100, "2", false, Color.Green));
            Channels.Add(new Channel(0, 100, "3", false, Color.Purple));
            
            activeChannelIndex = 0;
            
            gridline = new Gridline(this);
            axisLineXandY = new AxisLine(this);

            // The control paints itself entirely in OnPaint, skips the separate background erase
            // and draws into an off-screen buffer, which keeps frequent repaints from flickering.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            // Assigns the field rather than PlotRate, so the loop that copies the rate into each
            // channel does not run here.
            plotRate = 500;

            // For a 344 by 256 client area with the default margins, this gives a rectangle at
            // (50, 20) of 274 by 216 pixels.
            GraphArea = new Rectangle(ClientRectangle.Left + graphMarginLeft,
                                      ClientRectangle.Top + graphMarginTop,
                                      ClientRectangle.Width - graphMarginRight - graphMarginLeft,
                                      ClientRectangle.Height - graphMarginBottom - graphMarginTop);

            InitGraphicsObjects();
        }

        #endregion

        #region Overriden Methods

        private void InitGraphicsObjects()
        {
            objBGGraphBrush = new SolidBrush(SystemColors.Control);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Name = "Plotter";
            Size = new System.Drawing.Size(344, 256);
            this.ResumeLayout(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A hidden control skips drawing.
            if (!Visible)
            {
                return;
            }

            Graphics graphics = e.Graphics;

            // A NullReferenceException thrown while drawing is swallowed, leaving the frame as far
            // as it got; any other exception propagates.
            try
            {
                Draw(graphics);
            }
            catch (NullReferenceException)
            {
            }
        }
        #endregion

        #region Public Methods

        public override void Draw(Graphics graphics)
        {
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Clearing the whole client rectangle, margins included, removes the previous frame's
            // axis labels.
            graphics.FillRectangle(objBGGraphBrush, this.ClientRectangle);

            graphics.SetClip(GraphArea);

            gridline.Draw(graphics);

            // The clip is set to the plot area again before the traces are drawn.
            graphics.SetClip(GraphArea);

            // In Reset only the background and grid are shown, so empty channel lists are never
            // read.
            if (currentState == PlotterState.Reset)
            {
                return;
            }

            for (int channelIndex = 0; channelIndex < Channels.Count; channelIndex++)
            {
                Channel channel = Channels[channelIndex];

                if (channel.Enabled == true)
                {
                    ArrayList points = new ArrayList();
                    PointF Inputpoint;
                    float InputpointY;

                    // Runs once, on the first enabled channel, which must hold at least one point.
                    // Its first value, converted, picks YCentre and increment for the current type
                    // and unit.
                    if (bFirstTime == true)
                    {
                        Inputpoint = (PointF)channel.Points[0];
                        InputpointY = ConvertData(Inputpoint.Y);
                        ConvertYaxis(InputpointY); //to initial YCentre
                        bFirstTime = false;
                    }

                    TotalTimeElapsed = channel.TotalTimeElapsed;
                    int roll_ms = Convert.ToInt32(RollingTime);

                    localCount = channel.Points.Count;

                    // ROLLING MODE
                    if (bCompressedMode == false)
                    {
                        // Find Min max for the last n samples
                        int n = roll_ms / PlotRate;
                        // n is the number of samples in the window: with RollingTime 60000 and
                        // PlotRate 500 it is 120. With 300 points LowerLimit becomes 180 and
                        // indices 180 to 299 are drawn; with fewer than n points the whole list is
                        // used.
                        LowerLimit = 0;
                        if (localCount >= n)
                        {
                            LowerLimit = localCount - n;
                        }

                        // The limits start at the first value in the window and are widened by the
                        // scan below.
                        Inputpoint = (PointF)channel.Points[LowerLimit];
                        YMax = ConvertData(Inputpoint.Y);
                        YMin = YMax;
                        for (int localIndex = LowerLimit; localIndex < localCount; localIndex++)
                        {

                            Inputpoint = (PointF)channel.Points[localIndex];
                            float floatPoint = ConvertData(Inputpoint.Y);
                            if (floatPoint >= YMax)
                            {
                                YMax = floatPoint;
                            }
                            else if (floatPoint <= YMin)
                            {
                                YMin = floatPoint;
                            }
                        }

                        int Yintegral;

                        // Snap the limits outwards to multiples of increment. With increment 0.04,
                        // a maximum of 1013.27 gives 25331.75, truncated to 25331, so YMax becomes
                        // 25332 × 0.04 = 1013.28. A minimum of 1012.95 gives 25323, so YMin
                        // becomes 25322 × 0.04 = 1012.88.
                        decimal result = Math.Truncate(Convert.ToDecimal(YMax) / Convert.ToDecimal(increment));
                        Yintegral = Convert.ToInt32(result);
                        YMax = Convert.ToSingle(((Yintegral + 1) * increment));

                        result = Math.Truncate(Convert.ToDecimal(YMin) / Convert.ToDecimal(increment));
                        Yintegral = Convert.ToInt32(result);
                        YMin = Convert.ToSingle(((Yintegral -1) * increment));

                        // Only the window's samples are mapped; GetPixelFromValue shifts X by
                        // LowerLimit so the first one lands at the left edge.
                        for (int localIndex = LowerLimit; localIndex < localCount; localIndex++)
                        {
                            Inputpoint = (PointF)channel.Points[localIndex];
                            float floatPoint = ConvertData(Inputpoint.Y);
                            Point point = GetPixelFromValue(channel, (int)Inputpoint.X, floatPoint, YMax, YMin);
                            points.Add(point);
                        }
                    }

                    // COMPRESSED MODE
                    else
                    {
                        // Compressed mode takes a fixed 1000 samples spread evenly over the whole
                        // list, whatever its length.
                        int points_in_range = 1000;
                        for (int i = 0; i < points_in_range; i ++)// pixels on hor level
                        {
                            // Integer arithmetic picks index i × count / 1000. With 250 points
                            // each point is used about four times; with 5000 points every fifth
                            // point is used. The list must not be empty.
                            Inputpoint = (PointF)channel.Points[i * localCount / points_in_range];
                            float floatPoint = ConvertData(Inputpoint.Y);
                            decimal result;
                            int Yintegral;
                            // Limits only grow here and carry over from earlier frames; each
                            // widened limit is snapped outwards to a multiple of increment, as in
                            // rolling mode.
                            if (floatPoint >= YMax)
                            {
                                YMax = floatPoint;
                                result = Math.Truncate(Convert.ToDecimal(YMax) / Convert.ToDecimal(increment));
                                Yintegral = Convert.ToInt32(result);
                                YMax = Convert.ToSingle(((Yintegral + 1) * increment));
 
                            }
                            else if (floatPoint <= YMin)
                            {
                                YMin = floatPoint;
                                result = Math.Truncate(Convert.ToDecimal(YMin) / Convert.ToDecimal(increment));
                                Yintegral = Convert.ToInt32(result);
                                YMin = Convert.ToSingle(((Yintegral -1) * increment));
                            }

                            Point point = GetPixelFromValueCompr(channel, (int)Inputpoint.X, floatPoint, YMax, YMin);
                            points.Add(point);
                        }                    
                    }

                    // A polyline needs at least two points. The clip is reset to the plot area for
                    // each channel because the label methods below widen it to the whole client
                    // area.
                    if (points.Count >= 2)
                    {
                        Point[] pointArray = new Point[points.Count];

                        // DrawLines takes an array, so the ArrayList is copied out.
                        for (int index = 0; index < points.Count; index++)
                        {
                            pointArray[index] = (Point)points[index];
                        }

                        // All Channels must have same XAxis range.
                        graphics.SetClip(GraphArea);
                        
                        // The active channel gets the thinner 1-pixel pen; the other channels get
                        // 1.5 pixels.
                        if (channelIndex == activeChannelIndex)
                        {
                            graphics.DrawLines(new Pen(channel.ChannelColor, 1), pointArray);
                        }
                        else
                        {
                            graphics.DrawLines(new Pen(channel.ChannelColor, 1.5f), pointArray);
                        }

                        // Labels are drawn after each enabled channel, using the limits that
                        // channel just used.
                        DrawYAxisValues(graphics, YMax, YMin, YCentre);
                        
                        if (bCompressedMode == false)
                        {
                            DrawXAxisValuesRolling(graphics);                  
                        }
                        else
                        {
                            DrawXAxisValuesCompr(graphics);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets the shared static reference, so every Plotter is affected. A value of zero or below
        /// makes AltitudePlot return its error value.
        /// </summary>
        public void AssignPrefinhPa(float input)
        {
            PRefinhPa = input;
        }

        /// <summary>
        /// Sets the shared static altitude. A value of 44330 m or more makes PRefPlot return its
        /// error value.
        /// </summary>
        public void AssignAltitudeinMeter(float input)
        {
            AbsAltitudeinMeter = input;
        }

        private float ConvertData(float input)
        {
            float plotInput = input;
            float P1, P2;

            switch (PlotType)
            {
                // Fahrenheit uses 1.8 × C + 32, so 25.0 becomes 77.0; Kelvin adds 273.15. All
                // three round to one decimal.
                case PlotterType.TempPlot:
                    switch (TempUnit)
                    {
                        case eTempUnits.centigrade:
                            plotInput = Convert.ToSingle(Math.Round(input, 1));
                            break;

                        case eTempUnits.fahrenheit:
                            plotInput = Convert.ToSingle(Math.Round(1.8 * Convert.ToDouble(input)
                                                                     + 32, 1));
                            break;

                        case eTempUnits.Kelvin:
                            plotInput = Convert.ToSingle(Math.Round(Convert.ToDouble(input)
                                                                     + 273.15, 1));
                            break;
                    }
                    break;

                // Barometric formula h = 44330 × (1 − (P / P0)^0.190294) with P0 = PRefinhPa. P
                // equal to P0 gives 0 m, and 900 hPa against 1013.25 hPa gives about 989 m.
                case PlotterType.AltitudePlot: //Barometer
                    P1 = input;
                    if (PRefinhPa <= 0)
                    {
                        // The -1000 error value still passes through the unit switch below, so in
                        // feet it becomes -3280.8.
                        plotInput = -1000; //Error. 
                    }
                    else
                    {
                        plotInput = Convert.ToSingle(44330 * (1 - Math.Pow(Convert.ToDouble(P1) /
                                                                   Convert.ToDouble(PRefinhPa), 0.190294)));
                    }

                    switch (AltitudeUnit)
                    {
                        case eAltitudeUnits.meter:
                            plotInput = Convert.ToSingle(Math.Round(plotInput, 1));
                            break;

                        // Converts at 3.28084 feet per metre and rounds to one decimal.
                        case eAltitudeUnits.feet:
                            plotInput = Convert.ToSingle(Math.Round(Convert.ToDouble(plotInput)
                                                                     * 3.28084, 1));
                            break;
                    }
                    break;

                // hPa is only rounded; mmHg and PSI scale hPa by their per-hPa factors, so 1013.25
                // hPa becomes 760.00 mmHg or 14.696 PSI.
                case PlotterType.AbsPressurePlot:
                     switch (AbsPressureUnit)
                    {
                        case ePressureUnits.hPa:
                            plotInput = Convert.ToSingle(Math.Round(input, 2));
                            break;

                        case ePressureUnits.mmHg:
                            plotInput = Convert.ToSingle(Math.Round(Convert.ToDouble(input)
                                                                     * 0.7500617, 2));
                            break;

                        case ePressureUnits.PSI:
                            plotInput = Convert.ToSingle(Math.Round(Convert.ToDouble(input)
                                                                     * 0.01450377, 3));
                            break;
                    }
                    break;
  
                // Inverse of the altitude formula: P0 = P / (1 − h / 44330)^5.255, where 5.255 is
                // about 1 / 0.190294. At h = 0, P0 equals P; 900 hPa at about 989 m gives back
                // about 1013 hPa.
                case PlotterType.PRefPlot:
                    P2 = input;
                    // At 44330 m or above the base would be zero or negative, so a fixed 300 is
                    // used instead. It is then converted to the chosen unit like any other result.
                    if (AbsAltitudeinMeter >= 44330) //conversion spec
                    {
                        plotInput = 300; //Error. 
                    }
                    else
                    {
                        plotInput = Convert.ToSingle(P2 / Math.Pow(1 - Convert.ToDouble(AbsAltitudeinMeter) / 44330, 5.255));
                    }

                    switch (PRefUnit)
                    {
                        case ePressureUnits.hPa:
                            plotInput = Convert.ToSingle(Math.Round(plotInput, 2));
                            break;

                        case ePressureUnits.mmHg:
                            plotInput = Convert.ToSingle(Math.Round(Convert.ToDouble(plotInput)
                                                                     * 0.7500617, 2));
                            break;

                        case ePressureUnits.PSI:
                            plotInput = Convert.ToSingle(Math.Round(Convert.ToDouble(plotInput)
                                                                     * 0.01450377, 3));
                            break;
                    }
                    break;
            }
            return plotInput;
        }

        /// <summary>
        /// Centres the Y axis on a first reading and picks the step: 0.4 for temperature and
        /// altitude, 0.04 for hPa and mmHg, and 0.004 for PSI, with the centre rounded to match.
        /// </summary>
        private void ConvertYaxis(float input)
        {
            YCentre = Convert.ToSingle(input);

            switch (PlotType)
            {
                case PlotterType.TempPlot:
                    switch (TempUnit)
                    {
                        case eTempUnits.centigrade:
                            YCentre = Convert.ToSingle(Math.Round(input));
                            increment = 0.4f;
                            break;

                        case eTempUnits.fahrenheit:
                            YCentre = Convert.ToSingle(Math.Round(input));
                            increment = 0.4f;
                            break;

                        case eTempUnits.Kelvin:
                            YCentre = Convert.ToSingle(Math.Round(input));
                            increment = 0.4f;
                            break;
                    }
                    break;

                case PlotterType.AltitudePlot:
                    switch (AltitudeUnit)
                    {
                        case eAltitudeUnits.meter:
                            YCentre = Convert.ToSingle(Math.Round(input));
                            increment = 0.4f;
                            break;

                        case eAltitudeUnits.feet:
                            YCentre = Convert.ToSingle(Math.Round(input));
                            increment = 0.4f;
                            break;
                    }
                    break;

                case PlotterType.AbsPressurePlot:
                    switch (AbsPressureUnit)
                    {
                        case ePressureUnits.hPa:
                            YCentre = Convert.ToSingle(Math.Round(input, 1));
                            increment = 0.04f;
                            break;

                        case ePressureUnits.mmHg:
                            YCentre = Convert.ToSingle(Math.Round(input, 1));
                            increment = 0.04f;
                            break;

                        case ePressureUnits.PSI:
                             YCentre = Convert.ToSingle(Math.Round(input, 3));
                             increment = 0.004f; 
                            break;
                    }
                    break;

                case PlotterType.PRefPlot:
                    switch (PRefUnit)
                    {
                        case ePressureUnits.hPa:
                            YCentre = Convert.ToSingle(Math.Round(input, 1));
                            increment = 0.04f;
                            break;

                        case ePressureUnits.mmHg:
                            YCentre = Convert.ToSingle(Math.Round(input, 1));
                            increment = 0.04f;
                            break;

                        case ePressureUnits.PSI:
                             YCentre = Convert.ToSingle(Math.Round(input, 3));
                             increment = 0.004f; 
                            break;
                    }
                    break;
            }
            // Set one step either side of the centre, then snap outwards. For 23.46 °C the centre
            // is 23 and the step 0.4, so YMax 23.4 gives 58.5, truncated to 58, and becomes 59 ×
            // 0.4 = 23.6; YMin 22.6 gives 56 and becomes 55 × 0.4 = 22.0.
            YMax = YCentre + increment;
            YMin = YCentre - increment;
            // round off YMax to nearest increment multiple
            decimal result = Math.Truncate(Convert.ToDecimal(YMax) / Convert.ToDecimal(increment));
            int Yintegral = Convert.ToInt32(result);
            YMax = Convert.ToSingle(((Yintegral + 1) * increment));

            // round off YMin to nearest increment multiple
            result = Math.Truncate(Convert.ToDecimal(YMin) / Convert.ToDecimal(increment));
            Yintegral = Convert.ToInt32(result);
            YMin = Convert.ToSingle(((Yintegral - 1) * increment));
        }

        /// <summary>
        /// Builds the same rectangle as the constructor, recomputed from the current client size
        /// and margins.
        /// </summary>
        private void CalculateGraphArea()
        {
            GraphArea = new Rectangle(ClientRectangle.Left + graphMarginLeft,
                                      ClientRectangle.Top + graphMarginTop,
                                      ClientRectangle.Width - graphMarginRight - graphMarginLeft,
                                      ClientRectangle.Height - graphMarginBottom - graphMarginTop);
        }

        private Point GetPixelFromValue(Channel channel, int XinValue, float YinValue, float YMax, float YMin)
        {
            // The parameters hide the YMax and YMin fields. YMin maps to Bottom − 1 and YMax to
            // one pixel above the top; a value halfway between, in a 216-pixel area, sits 108
            // pixels above Bottom − 1.
            float YRange = YMax - YMin;
            float valueRatio = (YinValue - YMin) / YRange;
            int pixelHeight = GraphArea.Bottom - 1 - (int)(valueRatio * GraphArea.Height);

            int DataXValue = XinValue;
            // X is taken as milliseconds with sample k at k × PlotRate, so subtracting LowerLimit
            // × PlotRate moves the window start to 0. With LowerLimit 180 and PlotRate 500, X =
            // 90000 becomes 0.
            DataXValue -= LowerLimit * PlotRate;

            int roll_ms = Convert.ToInt32(RollingTime);
            // The window's last sample is (n − 1) × PlotRate after its first, so dividing by
            // RollingTime − PlotRate puts it at the right edge: 59500 / (60000 − 500) = 1.
            float pixelvalueratiobetween0to1 = (float)((float)DataXValue / (float)(roll_ms - PlotRate));
            int pixelWidth = GraphArea.Left + (int)(pixelvalueratiobetween0to1 * GraphArea.Width);

            return new Point(pixelWidth, pixelHeight);
        }

        private Point GetPixelFromValueCompr(Channel channel, int XinValue, float YinValue, float YMax, float YMin )
        {
            float YRange = YMax - YMin;
            float valueRatio = (YinValue - YMin) / YRange;
            int pixelHeight = GraphArea.Bottom - 1 - (int)(valueRatio * GraphArea.Height);

            int DataXValue = XinValue;
            float pixelvalueratiobetween0to1;
            // X is scaled by the whole elapsed time less one plot interval. With TotalTimeElapsed
            // 10000 and PlotRate 500, a sample at 9500 reaches the right edge.
            pixelvalueratiobetween0to1 = (float)((float)DataXValue / (float)(TotalTimeElapsed - PlotRate));
            
            int pixelWidth = GraphArea.Left + (int)(pixelvalueratiobetween0to1 * GraphArea.Width);

            return new Point(pixelWidth, pixelHeight);
        }

        /// <summary>
        /// Public entry to RefreshDisplay.
        /// </summary>
        public void UpdateDisplay()
        {
            RefreshDisplay();
        }

        public void Start()
        {
            // A second Start while running changes nothing.
            if (currentState == PlotterState.Running)
            {
                return;
            }

            currentState = PlotterState.Running;
            // pointsToRemove resumes from the total saved by the last Stop.
            pointsToRemove = totalPointsToRemove;
        }

        public void Stop()
        {
            // The state changes even when the early return below skips the repaint.
            currentState = PlotterState.Stopped;

            if (pointsToRemove == 0)
            {
                return;
            }

            // Saved for the next Start, one less than the current count.
            totalPointsToRemove = pointsToRemove - 1;

            RefreshDisplay();
        }

        public void Reset()
        {
            // A running plotter is stopped first, so Stop's bookkeeping runs before the counters
            // are zeroed.
            if (currentState == PlotterState.Running)
            {
                Stop();
            }

            currentState = PlotterState.Reset;
            totalPointsToRemove = 0;
            pointsToRemove = 0;

            TotalTimeElapsed = 0;

            // Each channel's points, cursor offset and elapsed time are cleared. Since Draw stops
            // early in Reset, the empty lists are not read until the state leaves Reset.
            foreach (Channel channel in Channels )
            {
                channel.CursorOffset = 0;
                channel.Points.Clear();
                channel.TotalTimeElapsed = 0;
            }

            RefreshDisplay();
        }

        private void DrawYAxisValues(Graphics graphics, float YMax, float YMin, float YCentre)
        {
            // Labels sit in the left margin, so the clip is widened to the whole client area.
            graphics.SetClip(ClientRectangle);

            StringFormat stringFormat = new StringFormat();
            stringFormat.Trimming = StringTrimming.Character;
            stringFormat.FormatFlags = StringFormatFlags.NoWrap;
            stringFormat.Alignment = StringAlignment.Far;
            stringFormat.LineAlignment = StringAlignment.Center;
            SolidBrush brush = new SolidBrush(Color.Black);

            // Starting half a font height above Top centres each label on its graduation line.
            float yPixelLocation = Convert.ToSingle(GraphArea.Top) - (Convert.ToSingle(Font.Height) / 2);
            float pixelBetweenGraduation = Convert.ToSingle(GraphArea.Height) / GraduationsY;
            float i = 0;
            // Value step per graduation: with YMax 23.6, YMin 22.0 and GraduationsY of 4, the
            // labels read 23.6, 23.2, 22.8, 22.4 and 22.0 from top to bottom.
            float selectedRange = (YMax - YMin) / GraduationsY;

            // Draws GraduationsY + 1 labels, counting down from YMax, while i counts up alongside
            // to scale the step.
            for (int graduationIndex = GraduationsY; graduationIndex >= 0; graduationIndex--)
            {
                // The right-aligned text box runs from the control's left edge to half a font
                // height short of the margin, leaving room for the tick.
                RectangleF rectangle = new RectangleF(ClientRectangle.Left,
                                                      yPixelLocation,
                                                      Convert.ToSingle(GraphMarginLeft) - Convert.ToSingle((Font.Height / 2)),
                                                      Convert.ToSingle(Font.Height));

                float yValue = YMax - (selectedRange * i);
                i++;
                string yAxisText = "";

                // Pressure plots use F3 if either pressure unit field is PSI, otherwise F2 when
                // either is mmHg or hPa; other plots use F1. Both fields are checked whichever
                // pressure plot is shown.
                if ((PlotType == PlotterType.AbsPressurePlot) || (PlotType == PlotterType.PRefPlot))
                {
                    if ((AbsPressureUnit == ePressureUnits.PSI) || (PRefUnit == ePressureUnits.PSI))
                    {
                        yAxisText = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                   "{0:F3}", yValue);
                    }
                    else if ((AbsPressureUnit == ePressureUnits.mmHg)||(PRefUnit == ePressureUnits.mmHg))
                    {
                        yAxisText = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                   "{0:F2}", yValue);
                    }
                    else if((AbsPressureUnit == ePressureUnits.hPa)||(PRefUnit == ePressureUnits.hPa))
                    {
                        yAxisText = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                   "{0:F2}", yValue);
                    }
                    else
                    {
                        yAxisText = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                                   "{0:F1}", yValue);
                    }

                }
                else
                {
                    yAxisText = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                                               "{0:F1}", yValue);
                }
                graphics.DrawString(yAxisText, Font, brush, rectangle, stringFormat);

                // A dash tick fills the gap from the label box to GraphArea.Left at the same
                // height.
                rectangle = new RectangleF(Convert.ToSingle(ClientRectangle.Left) + Convert.ToSingle(GraphMarginLeft) - Convert.ToSingle((Font.Height / 2)),
                                           yPixelLocation,
                                           Convert.ToSingle(GraphArea.Left) - Convert.ToSingle((rectangle.Right)),
                                           Convert.ToSingle(Font.Height));

                graphics.DrawString("-", Font, brush, rectangle, new StringFormat());

                yPixelLocation += pixelBetweenGraduation;
            }
        }

        private void DrawXAxisValuesRolling(Graphics graphics)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;

            // Labels sit below the plot area, so the clip is widened to the whole client area.
            graphics.SetClip(ClientRectangle);

            SolidBrush brush = new SolidBrush(XAxisColor);
            float xPixelLocation = GraphArea.Left;
            float pixelBetweenGraduation = GraphArea.Width / GraduationsX;

            long rangeinms = RollingTime;
            // Each graduation covers RollingTime / GraduationsX milliseconds.
            double graduationrangeinms = rangeinms / GraduationsX;
            Channel referenceChannel = Channels[0];
            // This holds the time of the first, left-hand label. It stays at leftDispLimit until
            // the first channel's elapsed time exceeds the window, then slides: at 75000 ms
            // elapsed with a 60000 ms window it is leftDispLimit plus 15 s.
            DateTime rightMostTime = leftDispLimit;
            if (referenceChannel.TotalTimeElapsed > rangeinms)
            {
                rightMostTime = leftDispLimit.AddMilliseconds(Convert.ToDouble(referenceChannel.TotalTimeElapsed - rangeinms));
            }

            DateTime tmpTime = rightMostTime;

            for (int graduationIndex = 0; graduationIndex <= GraduationsX; graduationIndex++)
            {
                // Each label has two lines: the time of day with milliseconds, then the date.
                string xAxisText = tmpTime.ToString("HH:mm:ss.fff") + "\n" + tmpTime.ToString("MMM dd,yyyy");
                SizeF stringSize = graphics.MeasureString(xAxisText, Font, (int)pixelBetweenGraduation);
                // MeasureString wraps at the graduation width; subtracting half the measured width
                // centres the text under its tick, 4 pixels below the plot.
                RectangleF rectangle = new RectangleF((xPixelLocation - (stringSize.Width/2)), GraphArea.Bottom + 4, stringSize.Width,
                                                        Font.Height * 2);

                graphics.DrawString(xAxisText, Font, brush, rectangle, stringFormat);
                xPixelLocation += pixelBetweenGraduation;
                tmpTime = tmpTime.AddMilliseconds(graduationrangeinms);
            }
        }

        private void DrawXAxisValuesCompr(Graphics graphics)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;

            graphics.SetClip(ClientRectangle);

            SolidBrush brush = new SolidBrush(XAxisColor);
            float pixelBetweenGraduation = GraphArea.Width / GraduationsX;

            double graduationrangeinms;

            // The elapsed time is split evenly: 20000 ms over 4 graduations gives 5000 ms per
            // step.
            graduationrangeinms = Convert.ToDouble(TotalTimeElapsed) / Convert.ToDouble(GraduationsX);

            // The first label shows leftDispLimit at the left edge.
            DateTime tmpTime = leftDispLimit;
            string xAxisText = tmpTime.ToString("HH:mm:ss.fff") + "\n" + tmpTime.ToString("MMM dd,yyyy");
            SizeF stringSize = graphics.MeasureString(xAxisText, Font, (int)pixelBetweenGraduation);
            RectangleF rectangle = new RectangleF((GraphArea.Left - (stringSize.Width / 2)), GraphArea.Bottom + 4, stringSize.Width,
                                                    Font.Height * 2);

            graphics.DrawString(xAxisText, Font, brush, rectangle, stringFormat);

            // Four more labels follow whatever GraduationsX is. With GraduationsX of 4, the last
            // one sits at the right edge and shows leftDispLimit plus TotalTimeElapsed.
            for (int index = 1; index <= 4; index ++)
            {
                float xPixelLocation = GraphArea.Left + (index * pixelBetweenGraduation);
                tmpTime = leftDispLimit.AddMilliseconds(Convert.ToDouble(index * graduationrangeinms));

                xAxisText = tmpTime.ToString("HH:mm:ss.fff") + "\n" + tmpTime.ToString("MMM dd,yyyy");
                stringSize = graphics.MeasureString(xAxisText, Font, (int)pixelBetweenGraduation);
                rectangle = new RectangleF((xPixelLocation - (stringSize.Width / 2)), GraphArea.Bottom + 4, stringSize.Width,
                                                    Font.Height * 2);

                graphics.DrawString(xAxisText, Font, brush, rectangle, stringFormat);
            }
        }
    }
}
