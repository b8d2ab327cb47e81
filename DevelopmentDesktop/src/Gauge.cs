namespace DevelopmentDesktop
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A round dial gauge, drawn after the pattern of Thermometer: a dial of DialColor, a scale
    /// from MinValue to MaxValue over a 270° arc with NoOfDivisions labelled ticks and
    /// NoOfSubDivisions small ticks between them, DialText and the value below the centre, and a
    /// needle at Value. The pressure and altitude gauges of the BMP085 window are this dial.
    /// Glossiness, RecommendedValue and ThresholdPercent are only stored.
    /// </summary>
    public class Gauge : UserControl
    {
        #region User Code
        private float value;
        private float minValue;
        private float maxValue = 100;
        private Color dialColor = Color.Lavender;
        private string dialText = "";
        private int noOfDivisions = 10;
        private int noOfSubDivisions = 3;

        public Gauge()
        {
            InitializeComponent();

            // Double buffered, as the thermometer, so that it does not flicker.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Angle in degrees (clockwise from the positive X axis) of a value on the scale; values
        /// outside MinValue..MaxValue stop the needle at the ends of the arc.
        /// </summary>
        private float ValueToAngle(float v)
        {
            if (maxValue <= minValue)
                return 135;
            float ratio = (Math.Min(Math.Max(v, minValue), maxValue) - minValue) / (maxValue - minValue);
            return 135 + 270 * ratio;
        }

        private PointF PointAt(PointF centre, float radius, float angle)
        {
            double rad = angle * Math.PI / 180.0;
            return new PointF(centre.X + radius * (float)Math.Cos(rad), centre.Y + radius * (float)Math.Sin(rad));
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            float size = Math.Min(ClientRectangle.Width, ClientRectangle.Height) - 4;
            if (size <= 0)
                return;
            float radius = size / 2;
            PointF centre = new PointF(ClientRectangle.Left + 2 + radius, ClientRectangle.Top + 2 + radius);

            using (Brush dialBrush = new SolidBrush(dialColor))
            using (Pen rim = new Pen(Color.DimGray, 3))
            using (Pen tick = new Pen(ForeColor, 2))
            using (Pen subTick = new Pen(ForeColor, 1))
            using (Brush text = new SolidBrush(ForeColor))
            using (Font fLittle = new Font("Arial", 8))
            {
                g.FillEllipse(dialBrush, centre.X - radius, centre.Y - radius, size, size);
                g.DrawEllipse(rim, centre.X - radius, centre.Y - radius, size, size);

                StringFormat centred = new StringFormat();
                centred.Alignment = StringAlignment.Center;
                centred.LineAlignment = StringAlignment.Center;

                // Labelled ticks, with the small ticks between them.
                int divisions = Math.Max(noOfDivisions, 1);
                for (int i = 0; i <= divisions; i++)
                {
                    float angle = 135 + 270f * i / divisions;
                    g.DrawLine(tick, PointAt(centre, radius * 0.78f, angle), PointAt(centre, radius * 0.92f, angle));
                    float label = minValue + (maxValue - minValue) * i / divisions;
                    g.DrawString(label.ToString("0.##"), fLittle, text, PointAt(centre, radius * 0.64f, angle), centred);
                    if (i < divisions)
                    {
                        for (int j = 1; j <= noOfSubDivisions; j++)
                        {
                            float subAngle = angle + 270f / divisions * j / (noOfSubDivisions + 1);
                            g.DrawLine(subTick, PointAt(centre, radius * 0.85f, subAngle), PointAt(centre, radius * 0.92f, subAngle));
                        }
                    }
                }

                g.DrawString(dialText, Font, text, new PointF(centre.X, centre.Y + radius * 0.35f), centred);
                g.DrawString(value.ToString("0.###"), Font, text, new PointF(centre.X, centre.Y + radius * 0.6f), centred);

                // The needle.
                using (Pen needle = new Pen(Color.Red, 3))
                {
                    g.DrawLine(needle, centre, PointAt(centre, radius * 0.75f, ValueToAngle(value)));
                }
                g.FillEllipse(Brushes.DimGray, centre.X - 6, centre.Y - 6, 12, 12);
            }

            base.OnPaint(pe);
        }

        /// <summary>
        /// The value the needle shows, in the dial's own scale.
        /// </summary>
        public float Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; Invalidate(); }
        }

        public float MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Invalidate(); }
        }

        public Color DialColor
        {
            get { return dialColor; }
            set { dialColor = value; Invalidate(); }
        }

        public string DialText
        {
            get { return dialText; }
            set { dialText = value; Invalidate(); }
        }

        public int NoOfDivisions
        {
            get { return noOfDivisions; }
            set { noOfDivisions = value; Invalidate(); }
        }

        public int NoOfSubDivisions
        {
            get { return noOfSubDivisions; }
            set { noOfSubDivisions = value; Invalidate(); }
        }

        public float Glossiness { get; set; }

        public float RecommendedValue { get; set; }

        public float ThresholdPercent { get; set; }
        #endregion
        #region Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null; 

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
