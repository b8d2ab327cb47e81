/*
 * Draws the graph's left and bottom edges as axis lines along the parent graph's GraphArea.
 */
using System.Drawing;

namespace GraphComponents_BMA250
{
    public class AxisLine : IGraphElement
    {
        Graph parentGraph;
      

        Pen axisPen
        {
            get;
            set;
        }

        public AxisLine(Graph parentGraph)
        {
            this.parentGraph = parentGraph;
            axisPen = new System.Drawing.Pen(new SolidBrush(parentGraph.YAxisColor), 1);
            // The pen starts in YAxisColor but ends in XAxisColor, so both axes share the X axis
            // color.
            axisPen.Color = parentGraph.XAxisColor;
        }

        #region IGraphElement Members

        public void Draw(Graphics graphics)
        {
            // The clip is widened to the whole client area so lines on the area's edges are not
            // cut off.
            graphics.SetClip(parentGraph.ClientRectangle);

            RectangleF graphArea = parentGraph.GraphArea;
            graphics.DrawLine(axisPen, graphArea.Left, graphArea.Bottom, graphArea.Left, graphArea.Top);
            graphics.DrawLine(axisPen, graphArea.Left, graphArea.Bottom, graphArea.Right, graphArea.Bottom);
        }

        #endregion
    }
}
