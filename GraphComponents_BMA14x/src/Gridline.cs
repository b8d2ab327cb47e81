using System;
using System.Drawing;

namespace GraphComponents_BMA14x
{
    /// <summary>
    /// Draws the parent graph's plot-area background, dashed border and dashed gridlines. In
    /// continuous scroll the vertical lines move left by V_stInitialOffset.
    /// </summary>
    public class Gridline : IGraphElement
    {
        /// <summary>
        /// Continuous scroll (true) or sweep (false). Static, so it is shared by every graph of
        /// this library; it starts true like the ring buffer's mode. The plotter draws its sweep
        /// line only while this is false.
        /// </summary>
        public static bool ContinuousScroll = true;

        /// <summary>
        /// Set by Plotter.RecalculateAndUpdate once a channel buffer is full and cleared by
        /// Plotter.Reset. The window advances V_stInitialOffset only while this is set.
        /// </summary>
        public static bool bStartScrolling = false;

        /// <summary>
        /// How far, in pixels, the vertical lines have moved left. The window advances it per batch,
        /// wraps it within one X division and sets it to 0 before each start. It is applied only in
        /// continuous scroll, so in sweep the grid stays still; after a stop it keeps its value, so
        /// the grid stays where the data stopped.
        /// </summary>
        public static float V_stInitialOffset = 0;

        /// <summary>
        /// The window's refresh period in milliseconds, copied here by the window. It is only
        /// stored.
        /// </summary>
        public static int RefreshRateInMs = 100;

        /// <summary>
        /// Follows the board connection status set by the window's status timer. It is only stored.
        /// </summary>
        public static bool bConnectionStatus = false;

        /// <summary>
        /// Set by the window on start and cleared on stop. It is only stored.
        /// </summary>
        public static bool bFirstTime = false;

        private Graph parentGraph;

        public Gridline(Graph parentGraph)
        {
            this.parentGraph = parentGraph;
        }

        public void Draw(Graphics graphics)
        {
            Pen linePen = new Pen(parentGraph.GridlineColor);
            linePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            Brush bgBrush = new SolidBrush(parentGraph.GraphAreaColor);

            //Draw the background and border of the graph area
            graphics.FillRectangle(bgBrush, parentGraph.GraphArea);
            graphics.DrawRectangle(linePen, parentGraph.GraphArea);

            // Lines are clipped to the graph area, so a line moved left of it is not drawn.
            graphics.SetClip(parentGraph.GraphArea);

            if ((parentGraph.Gridlines & GridStyles.Horizontal) == GridStyles.Horizontal)
            {
                //Calculate pixels between lines
                // Lines start at the top edge and stop short of the bottom edge, which the border
                // already draws. Float spacing keeps, for example, 500 px over 33 graduations at
                // 15.15 px without rounding drift.
                float pixelsBetweenLines = Convert.ToSingle(Convert.ToSingle(parentGraph.GraphArea.Height) / Convert.ToSingle(parentGraph.GraduationsY));

                //Draw lines horizontally
                for (float currentPixel = 0; currentPixel < parentGraph.GraphArea.Height; currentPixel += pixelsBetweenLines)
                {
                    graphics.DrawLine(linePen,
                                        parentGraph.GraphArea.Left,
                                        parentGraph.GraphArea.Top + currentPixel,
                                        parentGraph.GraphArea.Right,
                                        parentGraph.GraphArea.Top + currentPixel);
                }
            }

            if ((parentGraph.Gridlines & GridStyles.Vertical) == GridStyles.Vertical)
            {
                // Vertical lines start at the left edge; the right edge is left to the border.
                // With 908 px over 10 graduations and an offset of 30 px, the lines fall at
                // Left - 30 (clipped), Left + 60.8, Left + 151.6 and so on.
                float pixelsBetweenLines = Convert.ToSingle(Convert.ToSingle(parentGraph.GraphArea.Width) / Convert.ToSingle(parentGraph.GraduationsX));
                float offset = 0;
                if (ContinuousScroll)
                    offset = V_stInitialOffset;

                //Draw lines vertically
                for (float currentPixel = -offset; currentPixel < Convert.ToSingle(parentGraph.GraphArea.Width); currentPixel += pixelsBetweenLines)
                {
                    graphics.DrawLine(linePen,
                                        parentGraph.GraphArea.Left + currentPixel,
                                        parentGraph.GraphArea.Bottom,
                                        parentGraph.GraphArea.Left + currentPixel,
                                        parentGraph.GraphArea.Top);
                }
            }
            // The pen and brush are created on every call and released here.
            linePen.Dispose();
            bgBrush.Dispose();
        }
    }
}
