/*
 * Paints the plot area of the parent Graph: a solid GraphAreaColor fill with a dashed
 * GridlineColor border, then evenly spaced dashed lines for each direction whose flag is set in
 * Gridlines. Sizes, colours and graduation counts are read from the parent on each call, and the
 * pen and brush made here are disposed at the end.
 */
using System;
using System.Drawing;
using GraphComponents_BMA14x;

namespace GraphComponents_BMP085
{
	public class Gridline : IGraphElement
	{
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

            if ((parentGraph.Gridlines & GridStyles.Horizontal) == GridStyles.Horizontal)
            {
                //Calculate pixels between lines
                graphics.SetClip(parentGraph.GraphArea);
                // For a 216-pixel-high area and GraduationsY of 4 this is 54, giving lines at
                // offsets 0, 54, 108 and 162; the loop stops before the height itself, where the
                // border already runs.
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
                // The vertical pass sets no clip of its own and draws from the bottom edge to the
                // top at each step of width / GraduationsX.
                float pixelsBetweenLines = Convert.ToSingle(Convert.ToSingle(parentGraph.GraphArea.Width) / Convert.ToSingle(parentGraph.GraduationsX));

                //Draw lines vertically
                for (float currentPixel = 0; currentPixel < Convert.ToSingle(parentGraph.GraphArea.Width); currentPixel += pixelsBetweenLines)
                {
                    graphics.DrawLine(linePen,
                                        parentGraph.GraphArea.Left + currentPixel,
                                        parentGraph.GraphArea.Bottom,
                                        parentGraph.GraphArea.Left + currentPixel,
                                        parentGraph.GraphArea.Top);
                }
            }
            linePen.Dispose();
            bgBrush.Dispose();
        }
    }
}
