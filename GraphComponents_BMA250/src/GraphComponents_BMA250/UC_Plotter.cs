/*
 * Implements a Windows Forms graph control that plots one interrupt channel scaled from 0 to 1,
 * plus an event-args type that carries a plotter. Start sets the slot count from MyXRangeInMs and
 * PlotRate (20000 / 20 = 1000), gives each channel a ring buffer of that size and precomputes one
 * X pixel per slot. Samples reach the buffers through Channel.s_PtMinMax. UpdatePointsList turns
 * them into screen points and the sweep line position, and OnPaint calls Draw to paint them. Reset
 * clears the buffers and hides the trace. limit, PlotRate and MyXRangeInMs are static, so all
 * instances share them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;



using System.Drawing.Printing;

using DevelopmentDesktop;




namespace GraphComponents_BMA250
{
    /// <summary>
    /// Event data holding whichever plotter raised the event; only the Plotter form can be read
    /// back, through CurrentPlotter.
    /// </summary>
    public class PlotterEventArgs : EventArgs
    {
        Plotter plotter;
        Plotter_Interrupt plotter_intr;
        public Plotter CurrentPlotter
        {
            get { return plotter; }
        }

        public PlotterEventArgs(Plotter plotter)
        {
            this.plotter = plotter;
        }

        /// <summary>
        /// Sets only plotter_intr, so CurrentPlotter returns null for args made here.
        /// </summary>
        public PlotterEventArgs(Plotter_Interrupt plotter_intr)
        {
            this.plotter_intr = plotter_intr;
        }
    }

    //This class implements an user control with a plotter to visualize the interrupt channel
    public class Plotter_Interrupt : Graph
    {       
        // Defines the state that the plotter can be in 
        public enum PlotterState
        {
            Reset,
            Running,
            Stopped
        }

        
        int graphMarginLeft = 50;
        int graphMarginTop = 20;
        int graphMarginRight = 20;
        int graphMarginBottom = 20;

        /// <summary>
        /// Passes straight through to Graph and is redeclared here to show the property in the
        /// designer's Appearance category.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Color of the Y axis")]
        [Category("Appearance")]
        public override Color YAxisColor
        {
            get { return base.YAxisColor; }
            set { base.YAxisColor = value; }
        }

        /// <summary>
        /// Milliseconds per sample, stored in the static v_fPlotRateLocal, so setting it on one
        /// instance changes it for every Plotter_Interrupt. Start divides MyXRangeInMs by it to
        /// size the buffers.
        /// </summary>
        public float PlotRate
        {
            get { return v_fPlotRateLocal; }
            set { v_fPlotRateLocal = value; }
        }

        
        [Category("Appearance")]
        [Browsable(true)]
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

                // Each margin setter rejects negatives with ArgumentException before storing.
                // GraphArea is rebuilt from the four margins on every Draw.
                if (value < 0) throw new System.ArgumentException("Invalid property value. Margin cannot be negative.");
                else
                {
                    graphMarginLeft = value;
                    RefreshDisplay();
                }
            }
        }
        
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("The upper margin width of the graph")]
        public int GraphMarginTop
        {
            get
            {
                return graphMarginTop;
            }
            set
            {

                if (value < 0) throw new System.ArgumentException("Invalid property value. Margin cannot be negative.");
                else
                {
                    graphMarginTop = value;
                    RefreshDisplay();
                }
            }
        }

        
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("The right side margin width of the graph")]
        public int GraphMarginRight
        {
            get
            {
                return graphMarginRight;
            }
            set
            {

                if (value < 0) throw new System.ArgumentException("Invalid property value. Margin cannot be negative.");
                else
                {
                    graphMarginRight = value;
                    RefreshDisplay();
                }
            }
        }

       
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("Appearance")]
        [Description("The lower margin width of the graph")]
        public int GraphMarginBottom
        {
            get
            {
                return graphMarginBottom;
            }
            set
            {

                if (value < 0) throw new System.ArgumentException("Invalid property value. Margin cannot be negative.");
                else
                {
                    graphMarginBottom = value;
                    RefreshDisplay();
                }
            }
        }

        
        //The channels that need to be plotted on the control
        ChannelCollection channelCollection;
        [Browsable(false)]
        public ChannelCollection Channels
        {
            get
            {
                return channelCollection;
            }
        }

        /// <summary>
        /// Helpers that draw the grid and the axes; both are handed this control when they are
        /// constructed.
        /// </summary>
        Gridline gridline;
        AxisLine axisLineXandY; 

        // Initialize all of the objects used for drawing
        public System.Drawing.SolidBrush objBGGraphBrush;                                 
        System.Drawing.Pen objSweepLinePen;                                                  
        System.Drawing.StringFormat sfYAxis;
        System.Drawing.Brush objYAxisTextBrush;

        /// <summary>
        /// Cache of Y axis label text and rectangles, built on the first paint after V_bUpdateYAxis
        /// is set. s_YAxisValue is scratch space for filling it.
        /// </summary>
        ts_YAxisValues[] g_aYAxisValues;
        ts_YAxisValues s_YAxisValue;

        public static float v_fPlotRateLocal = 10;
        /// <summary>
        /// Fixed at 0 by the constructor, so ActiveChannel and Channels[0] are the same channel
        /// throughout.
        /// </summary>
        int activeChannelIndex;
        public static int MyXRangeInMs = 20000;

        [Browsable(false)] 
        public int ActiveChannelIndex
        {
            get { return activeChannelIndex; }
        }

        [Browsable(false)]
        public Channel ActiveChannel
        {
            get
            {
                return channelCollection[activeChannelIndex];
            }
        }
        
        PlotterState currentState;
        [Browsable(false)]
        public PlotterState CurrentState
        {
            get { return currentState; }
        }

        /// <summary>
        /// Number of slots across the X range, set by Start to MyXRangeInMs / PlotRate. It is
        /// static, so Start on any instance changes it for all. GetXPixel and UpdatePointsList
        /// divide by limit - 1 so the last slot lands on the right edge.
        /// </summary>
        static int limit = 1; //limit might be usefull if we want different x axis ranges for better zoom in

        public Plotter_Interrupt()
        {
            InitializeComponent();

            // The one channel spans 0 to 1 and is built with a color, which creates its
            // ChannelPen. InitGraphicsObjects widens that pen, so the channel must be added first.
            channelCollection = new ChannelCollection();
            //For now we have only one channel for Interrupt:
            Channels.Add(new Channel(0.0f, 1.0f, "[INT_CH]", true, Color.Lime)); 

            activeChannelIndex = 0;
         

            gridline = new Gridline(this);
            // AxisLine copies XAxisColor into its pen here, so later color changes don't reach the
            // axes.
            axisLineXandY = new AxisLine(this);
            //ControlStyles.OptimizedDoubleBuffer - Implement double buffering for smooth rendering.
            //When UserPaint is set to true, the user code in the OnPaint method of the control is
            //responsible for painting the control in the window.
            //Set the value of the ControlStyles.AllPaintingInWmPaint bit style to true to instruct   
            //the control to ignore the WM_ERASEBKGND window message to reduce flicker in the control. 

            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Opaque with UserPaint means the background is not erased, which is why Draw fills
            // the whole client rectangle first.
            UpdateStyles();
       
            //------------------------------- TO SET THE BUFFER FREQ OF THE GRAPH --------------------
            PlotRate = 20; //Set it here
            //------------------------------------------------------------------------------

            this.GraphArea = new Rectangle(ClientRectangle.Left + graphMarginLeft,
                                                   ClientRectangle.Top + graphMarginTop,
                                                    ClientRectangle.Width - graphMarginRight - graphMarginLeft,
                                                    ClientRectangle.Height - graphMarginBottom - graphMarginTop);

            
            // Makes DrawYAxisValues build its label cache on the first paint.
            V_bUpdateYAxis = true;

            // Runs last because it needs Channels[0].ChannelPen and YAxisColor.
            InitGraphicsObjects();
        }

      

        // Initializes graphics objects used for drawing the plot
        void InitGraphicsObjects()
        {
            // The background brush fills the whole client area in Draw, and the red pen draws the
            // sweep line.
            objBGGraphBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(146, 161, 188));
            objSweepLinePen = new System.Drawing.Pen(Color.Red, 1f);
            Channels[0].ChannelPen.Width = 2;

            // Labels are right aligned, vertically centred and not wrapped, so they sit against
            // the graph area's left edge with their centre on the given y.
            sfYAxis = new StringFormat();
            sfYAxis.Trimming = StringTrimming.Character;
            sfYAxis.FormatFlags = StringFormatFlags.NoWrap;
            sfYAxis.Alignment = StringAlignment.Far;
            sfYAxis.LineAlignment = StringAlignment.Center;

            // The brush keeps the color YAxisColor has at this moment.
            objYAxisTextBrush = new System.Drawing.SolidBrush(this.YAxisColor);


        }



        protected override void Dispose(bool disposing)
        {
                 base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method to Support Designer, do not modify the contents of this method.
        /// </summary>
        /// 
        private void InitializeComponent()
        {
            // 
            // Plotter
            //
            this.Name = "Plotter";
            this.Size = new System.Drawing.Size(344, 256);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// One Y axis label: its text, the rectangle it is drawn in, and a rectangle to its right
        /// for the "-" tick mark.
        /// </summary>
        struct ts_YAxisValues
        {
            public string g_strValue;
            public RectangleF g_ValueRect;
            public RectangleF g_TickRect;
        }

        //Draw is invoked by the wmpaint thread
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (!Visible)
                return;
            Graphics g = e.Graphics;

            // A NullReferenceException is swallowed. This covers a paint after samples exist but
            // before UpdatePointsList has created MinMaxPointsList; that frame is then left partly
            // drawn.
            try
            {
                Draw(g);
            }
            catch (NullReferenceException)
            {
                //IGNORE ERRORS
            }
        }
        /// <summary>
        /// Paints in a fixed order: background over the full client rectangle, Y labels in the
        /// margin, then a clip to GraphArea so the grid and trace can't spill into the margins.
        /// </summary>
        public override void Draw(Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            CalculateGraphArea();
            graphics.FillRectangle(objBGGraphBrush, this.ClientRectangle);


            //update the Axis values and timeline position 
            DrawYAxisValues(graphics);

            // Restrict the drawing region to the graph area
            graphics.SetClip(this.GraphArea);


            //draw the gridlines
            gridline.Draw(graphics);

            //Only draw lines between points after the index exceeds point_count - 1, since two points minimum
            //are required for a line
            if (CurrentState == PlotterState.Reset)
            {
                // The default state is Reset (the first enum member), so nothing is plotted until
                // Start; Stopped still shows the last points.
                return;
            }
            
            if (ActiveChannel.Points.M_GetBufferCountForDisp() == 0)
            {
                return;
            }
            // DrawLines needs at least two points, so a single-sample trace is not drawn.
            if (Channels[0].MinMaxPointsList.Length < 2)
            {
                return;
            }
            
            // X pixel of the latest write position, computed by UpdatePointsList.
            int xPixelTimeLine = WritePointerPos_X;

            Channels[0].ChannelPen.Width = 2;
             
            //For continuous scroll we just draw lines
            if (Gridline.ContinuousScroll == false)
            {
                // Which branch runs depends on Gridline.ContinuousScroll. Here segments are drawn
                // one at a time so those leaving the sweep column can be altered.
                Point ptPrevious = Channels[0].MinMaxPointsList[0];
                for (int i = 1; i < Channels[0].MinMaxPointsList.Length; i++)
                {
                    Point ptCurrent = Channels[0].MinMaxPointsList[i];
                    // A point in the sweep line's column takes the next point's height, so the
                    // segment leaving that column is drawn level instead of joining the newest
                    // sample to the older data that follows it.
                    if (ptPrevious.X == xPixelTimeLine)
                    {
                        ptPrevious = new Point(ptPrevious.X, ptCurrent.Y);
                    }
                    graphics.DrawLine(Channels[0].ChannelPen, ptPrevious, ptCurrent);
                    ptPrevious = ptCurrent;
                }

                // The sweep line is drawn after the trace so it stays on top.
                graphics.DrawLine(objSweepLinePen, xPixelTimeLine, GraphArea.Bottom, xPixelTimeLine, GraphArea.Top);
            }
            else
            {
                graphics.DrawLines(Channels[0].ChannelPen, Channels[0].MinMaxPointsList);
            }
        }
        /// <summary>
        /// Copies all of the points from the active channel to the MinMaxPointsList, then 
        /// performs any neccessary mathematical manipulation to position the points.
        /// </summary>
        public void UpdatePointsList()
        {
            // After Start the buffer holds at most limit samples, which matches the length of
            // V_aiXPixels that Start fills.
            int count = Channels[0].Points.M_GetBufferCountForDisp();
            Channels[0].MinMaxPointsList = new Point[count];
            Channel.ts_PtMinMax v_sYMaxMinSample;
            Point v_point;
            int v_XPoint;

            for (int i = 0; i < count; i++)
            {
                // Slot 0 is the oldest sample only when the ring buffer's ContinuousScroll is on
                // and the buffer has filled; otherwise i is the raw slot.
                v_sYMaxMinSample = Channels[0].Points[i];  //Gets the data from the ringbuffer on the specified index

                //Converter function
                v_XPoint = V_aiXPixels[i];
                // Only MaxPixel is plotted; MinPixel is not used here.
                v_point = new Point(v_XPoint, v_sYMaxMinSample.MaxPixel);
                Channels[0].MinMaxPointsList[i] = v_point;
            }

            // Index of the last written slot; a write pointer of 0 gives index 0 instead of -1.
            int v_iRingBufWritePtr = ActiveChannel.Points.M_GetWritePointer() - 1;
            if (v_iRingBufWritePtr == -1)
            {
                v_iRingBufWritePtr = 0;
            }
            // With limit 1000, a write pointer of 250 and width 274: 249 / 999 = 0.249, times 274
            // gives 68, so the sweep line sits at x 50 + 68 = 118.
            float ifrac = (float)v_iRingBufWritePtr / (float)(limit - 1); //Calculation of the inverse x axis percentage value
            WritePointerPos_X = GraphArea.Left + (int)(ifrac * GraphArea.Width);

        }
        /// <summary>
        /// CRingBuffer_Graph keeps ContinuousScroll in a static field, so this changes the read
        /// order of every ts_PtMinMax buffer, not just these channels'.
        /// </summary>
        public void SetContinuousScroll(bool v_bStatus)
        {
            foreach (Channel channel in Channels)
            {
                    channel.Points.ContinuousScroll = v_bStatus;
            }

        }
        int WritePointerPos_X;


        /// <summary>
        /// Screen X for each buffer slot, filled once by Start from the GraphArea of that moment.
        /// </summary>
        int[] V_aiXPixels;
        /// <summary>
        /// A c# equivalent of getXPizel() function in the Gsensor GUI. it maps
        /// the sample points to the correct position on the canvas.
        /// </summary>
        /// <param name="v_iPointIndex"></param>
        private int GetXPixel(int v_iPointIndex)
        {
            // Slot 0 maps to the left edge and slot limit - 1 to the right edge. With limit 1000
            // and width 274, slot 500 gives 500 / 999 × 274 = 137, so x = 187.
            float v_fPosition = (float)v_iPointIndex / (float)(limit - 1); 
            int v_iXPixel;
            v_iXPixel = GraphArea.Left + (int)(v_fPosition * GraphArea.Width);

            return v_iXPixel;
        }


        bool V_bUpdateYAxis
        {
            get;
            set;
        }

        Plotter.te_YAxisUnits eYUnit_local = Plotter.te_YAxisUnits.LSB; //Is Neccessary if eYUnit is not implemented as a property

        public Plotter.te_YAxisUnits eYUnit
        {
            get
            {
                return eYUnit_local;
            }
            set
            {
                // Every channel is set to LSB whatever value is given; only the unit this property
                // returns changes.
                foreach (Channel channel in Channels)
                {
                    channel.eYUnit = Plotter.te_YAxisUnits.LSB;
                }
                eYUnit_local = value;
            }
            
        }

        /// <summary>
        /// With the default 344 x 256 client and margins 50, 20, 20, 20, the area is x 50, y 20,
        /// width 274, height 216.
        /// </summary>
        private void CalculateGraphArea()
        {
            this.GraphArea = new Rectangle(ClientRectangle.Left + graphMarginLeft,
                                                    ClientRectangle.Top + graphMarginTop,
                                                     ClientRectangle.Width - graphMarginRight - graphMarginLeft,
                                                     ClientRectangle.Height - graphMarginBottom - graphMarginTop);
        }
        public void UpdateDisplay()
        {
            RefreshDisplay();
        }


        #region Button Controls
        public void Start()
        {
            // Start does nothing while running. From Stopped or Reset it rebuilds every buffer, so
            // earlier samples are dropped.
            if (currentState == PlotterState.Running)
            {
                return;
            }
            currentState = PlotterState.Running;

            // With the default 20000 ms range and PlotRate 20 this gives 1000 slots; the cast
            // drops any fraction.
            limit = (int)((float)MyXRangeInMs / PlotRate); //X range in ms / ms per sample
            
            // Create the ringbuffers in each channel for storing the logical samples
            foreach (Channel channel in Channels)
            {
               channel.Points = new CRingBuffer_Graph<Channel.ts_PtMinMax>(limit);
            }

            // Must match the buffer length, since UpdatePointsList indexes this table with buffer
            // positions.
            V_aiXPixels = new int[limit];
            for (int pointIndex = 0; pointIndex < limit; pointIndex++)
                V_aiXPixels[pointIndex] = GetXPixel(pointIndex);
        }
        public void Stop()
        {
            // Stopped keeps the buffers, and Draw still plots them.
            currentState = PlotterState.Stopped;
            RefreshDisplay();
        }

        public void Reset()
        {
            if (currentState == PlotterState.Running)
            {
                Stop();
            }
            // Reset makes Draw stop after the grid. The buffers keep the size Start gave them, but
            // their contents are zeroed and their counts reset.
            currentState = PlotterState.Reset;
            Gridline.bStartScrolling = false;
            foreach (Channel channel in Channels)
            {
                channel.Points.M_ClearBuffer();
            }

                RefreshDisplay();
        }
        #endregion

        #region Draw Title, Y Axis, X Axis Functions
        void DrawYAxisValues(Graphics graphics)
        {

            // The clip is reset to the whole client area because the labels lie in the left
            // margin, outside GraphArea.
            graphics.SetClip(this.ClientRectangle);

            // The layout is computed once and reused on later paints while V_bUpdateYAxis stays
            // false.
            if (V_bUpdateYAxis)
            {
                V_bUpdateYAxis = false;
                g_aYAxisValues = new ts_YAxisValues[GraduationsY+1];

                // y starts half a font height above the top edge so the top label is centred on
                // it.
                float y = Convert.ToSingle(GraphArea.Top) - Convert.ToSingle(this.Font.Height) / 2;
                for (int j = GraduationsY; j >= 0; j--)
                {
                    string strValue = "";

                    RectangleF rect1 = new RectangleF(ClientRectangle.Left, y, GraphMarginLeft - Convert.ToSingle(this.Font.Height) / 2, this.Font.Height);
                    // Only the top entry reads "Int"; every other entry reads "0".
                    if (j != GraduationsY)
                    {
                        strValue = String.Format(CultureInfo.InvariantCulture, "{0:F0}", 0);
                    }
                    else
                    {
                        strValue = "Int"; //Y Axis labelling
                    }
                    // The tick rectangle starts one pixel after the label's right edge and runs to
                    // GraphArea.Left. With margin 50 and Font.Height 13, the label is 43.5 wide
                    // and the tick starts at x 45, 6.5 wide.
                    RectangleF rect2 = new RectangleF(Convert.ToSingle(ClientRectangle.Left) + Convert.ToSingle(GraphMarginLeft) - Convert.ToSingle(this.Font.Height / 2) + 1, y - 1, Convert.ToSingle(GraphArea.Left) - Convert.ToSingle(rect1.Right), Convert.ToSingle(this.Font.Height));

                    s_YAxisValue.g_strValue = strValue;
                    s_YAxisValue.g_TickRect = rect2;
                    s_YAxisValue.g_ValueRect = rect1;
                    g_aYAxisValues[j] = s_YAxisValue;
                  
                    // After the top entry, y moves to the bottom edge and stays there. With
                    // GraduationsY 4, the four lower entries all sit at the bottom, drawn over one
                    // another.
                    y = GraphArea.Bottom - this.Font.Height / 2;
                }
                
            }

            // Every paint redraws the cached labels and a "-" tick beside each.
            for (int j = GraduationsY; j >= 0; j--)
            {
                graphics.DrawString(g_aYAxisValues[j].g_strValue, this.Font, objYAxisTextBrush, g_aYAxisValues[j].g_ValueRect, sfYAxis);
                graphics.DrawString("-", this.Font, objYAxisTextBrush, g_aYAxisValues[j].g_TickRect, sfYAxis);
            }
        }
        #endregion
    }
}
