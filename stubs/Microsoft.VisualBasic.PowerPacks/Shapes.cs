// Stand-in for Microsoft.VisualBasic.PowerPacks (not on NuGet, not in Mono): ShapeContainer, Shape and
// LineShape with the members the program's designer code uses; the container draws its lines and passes
// clicks on to the line under the mouse.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
                shape.Draw(e.Graphics);
        }

        // A click on the container is a click on each shape under the mouse.
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Shape shape in Shapes)
                if (shape.HitTest(e.Location))
                    shape.OnClick();
        }
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
                Add(shape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Invalidate();
        }
    }

    public abstract class Shape
    {
        private Color borderColor = SystemColors.WindowText;

        public string Name { get; set; }

        public ShapeContainer Parent { get; internal set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        protected void Invalidate()
        {
            if (Parent != null)
                Parent.Invalidate();
        }

        internal abstract void Draw(Graphics graphics);

        public event System.EventHandler Click;

        internal abstract bool HitTest(Point point);

        internal void OnClick()
        {
            if (Click != null)
                Click(this, System.EventArgs.Empty);
        }
    }

    public class LineShape : Shape
    {
        private int x1, x2, y1, y2;

        public LineShape() { }

        public int X1 { get { return x1; } set { x1 = value; Invalidate(); } }
        public int X2 { get { return x2; } set { x2 = value; Invalidate(); } }
        public int Y1 { get { return y1; } set { y1 = value; Invalidate(); } }
        public int Y2 { get { return y2; } set { y2 = value; Invalidate(); } }

        internal override void Draw(Graphics graphics)
        {
            using (Pen pen = new Pen(BorderColor))
                graphics.DrawLine(pen, x1, y1, x2, y2);
        }

        // Within 3 pixels of the line's bounding box.
        internal override bool HitTest(Point point)
        {
            // Any point in the rectangle spanned by a diagonal line counts as a hit here, whereas
            // the PowerPacks LineShape tests how near the point is to the line itself.
            return point.X >= System.Math.Min(x1, x2) - 3 && point.X <= System.Math.Max(x1, x2) + 3
                && point.Y >= System.Math.Min(y1, y2) - 3 && point.Y <= System.Math.Max(y1, y2) + 3;
        }
    }
}
