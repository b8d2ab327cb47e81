using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GraphComponents_BMA14x
{
    /// <summary>
    /// Base class of the graph controls. It holds the graph area, the graduations and the colors
    /// that the gridline, the axis lines and the plotter draw with.
    /// </summary>
    public class Graph : UserControl
    {
        #region Private member variables
        private Color yAxisColor = Color.Black;
        private Color xAxisColor = Color.Black;
        private Rectangle graphArea;
        private int graduationsX = 5;
        private int graduationsY = 5;
        private Color gridlineColor = Color.Gray;
        private Color graphAreaColor = Color.White;
        private GridStyles gridlines = GridStyles.Grid;
        private byte transparency;
        private string valueFormat;
        #endregion Private member variables

        #region Graph properties
        /// <summary>
        /// Color of the Y axis
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Color of the Y axis")]
        public virtual Color YAxisColor
        {
            get
            {
                return yAxisColor;
            }
            set
            {
                yAxisColor = value;
            }
        }

        /// <summary>
        /// Color of the X axis
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Color of the X axis")]
        public Color XAxisColor
        {
            get
            {
                return xAxisColor;
            }
            set
            {
                xAxisColor = value;
            }
        }

        /// <summary>
        /// The rectangle inside the control in which the grid and the values are drawn.
        /// </summary>
        [Browsable(false)]
        public Rectangle GraphArea
        {
            get
            {
                return graphArea;
            }
            set
            {
                graphArea = value;
            }
        }

        /// <summary>
        /// Number of divisions along the X axis. The vertical gridlines are drawn one division apart.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Number of divisions along the X axis")]
        public int GraduationsX
        {
            get
            {
                return graduationsX;
            }
            set
            {
                graduationsX = value;
            }
        }

        /// <summary>
        /// Number of divisions along the Y axis. The horizontal gridlines and the Y axis values are
        /// drawn one division apart.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Number of divisions along the Y axis")]
        public int GraduationsY
        {
            get
            {
                return graduationsY;
            }
            set
            {
                graduationsY = value;
            }
        }

        /// <summary>
        /// Color of the gridlines
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Color of the gridlines")]
        public Color GridlineColor
        {
            get
            {
                return gridlineColor;
            }
            set
            {
                gridlineColor = value;
            }
        }

        /// <summary>
        /// Background color of the graph area
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Background color of the graph area")]
        public Color GraphAreaColor
        {
            get
            {
                return graphAreaColor;
            }
            set
            {
                graphAreaColor = value;
            }
        }

        /// <summary>
        /// Which of the gridlines are drawn.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Which of the gridlines are drawn")]
        public GridStyles Gridlines
        {
            get
            {
                return gridlines;
            }
            set
            {
                gridlines = value;
            }
        }

        /// <summary>
        /// Transparency of the graph. It is only stored.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Transparency of the graph")]
        public byte Transparency
        {
            get
            {
                return transparency;
            }
            set
            {
                transparency = value;
            }
        }

        /// <summary>
        /// Format string for the displayed values. It is only stored.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Description("Format string for the displayed values")]
        public string ValueFormat
        {
            get
            {
                return valueFormat;
            }
            set
            {
                valueFormat = value;
            }
        }
        #endregion Graph properties

        #region Constructor
        /// <summary>
        /// Graph class constructor.
        /// </summary>
        public Graph()
            : base()
        {
        }
        #endregion Constructor

        #region Drawing code
        /// <summary>
        /// Marks the whole control to be painted again. Invalidate only queues the paint, so this
        /// can also be called from the thread that feeds the samples.
        /// </summary>
        protected void RefreshDisplay()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Paints the control by calling Draw.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        /// <summary>
        /// This is the main drawing function. The base graph draws nothing; each graph draws its
        /// own area, grid and values here.
        /// </summary>
        public virtual void Draw(Graphics graphics)
        {
        }
        #endregion Drawing code
    }
}
