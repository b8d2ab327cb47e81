using System.Collections;
using System.Drawing;

namespace GraphComponents_BMP085
{
    /// <summary>
    /// One time series of a plotter. Each value given to CurrentValue is stored as a point at X =
    /// TotalTimeElapsed (ms), and TotalTimeElapsed then advances by PlotRate, so sample k lies at
    /// k × PlotRate.
    /// </summary>
    public class Channel
    {
        public Channel(float minimumValue, float maximumValue, string name, bool enabled, Color channelColor)
        {
            Enabled = enabled;
            ChannelColor = channelColor;
        }

        public bool Enabled { get; set; }

        public Color ChannelColor { get; set; }

        public float CursorOffset { get; set; }

        /// <summary>
        /// Milliseconds between samples; set by Plotter.PlotRate.
        /// </summary>
        public int PlotRate { get; set; } = 500;

        public long TotalTimeElapsed { get; set; }

        /// <summary>
        /// The stored points by index 0, 1, 2 ..., each a PointF(X in ms, value). An index not yet
        /// written reads as null, which the plotter's paint meets as a NullReferenceException
        /// while a running channel holds no sample yet.
        /// </summary>
        public Hashtable Points { get; } = new Hashtable();

        /// <summary>
        /// Appends one sample.
        /// </summary>
        public float CurrentValue
        {
            set
            {
                Points[Points.Count] = new PointF(TotalTimeElapsed, value);
                TotalTimeElapsed += PlotRate;
            }
        }
    }
}
