/*
 * Draws one channel's cursor as a horizontal line across GraphArea in the channel's color. The
 * line sits at the vertical middle of GraphArea, shifted by the channel's CursorOffset after
 * converting it from value units to pixels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GraphComponents_BMA14x
{
    class Cursor : IGraphElement
    {
        private Rectangle graphArea;
        public Rectangle GraphArea
        {
            set
            {
                this.graphArea = value;
            }
            get
            {
                return graphArea;
            }
        }

        Channel channel;

        public Cursor(Channel channel)
        {
            this.channel = channel;
        }

        #region IGraphElement Members

        public void Draw(Graphics graphics)
        {
            int iHalfHeight = this.GraphArea.Height / 2;
            float height = this.channel.MaximumValue - this.channel.MinimumValue;
            // Pixels per value unit times the offset, truncated. For example, a height of 200 over
            // a range of 0 to 4 gives 50 px per unit, so an offset of 0.5 gives 25.
            int num = (int)((this.GraphArea.Height / height) * this.channel.CursorOffset);
            Point ptStartPointOfCursor = new Point();
            ptStartPointOfCursor.X = GraphArea.Left;
            // Screen Y grows downward, so a positive offset puts the line below the middle.
            ptStartPointOfCursor.Y = (this.GraphArea.Bottom - iHalfHeight) + num;
            Point ptEndPointOfCursor = new Point(this.GraphArea.Right, ptStartPointOfCursor.Y);
            graphics.DrawLine(new Pen(this.channel.ChannelColor), ptStartPointOfCursor, ptEndPointOfCursor);
        }

        #endregion
    }
}
