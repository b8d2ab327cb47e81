using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevelopmentDesktop;
using System.ComponentModel;

namespace GraphComponents_BMA14x
{
    /// <summary>
    /// Contains information about about the channel which is an data storage type for the graph.
    /// </summary>
    public class Channel
    {
        #region Private member variables
        float minimumValue;
        float maximumValue = 3.3f;
        ts_PtMinMax s_PtMinMax_Local; // For receiving the data from application
        string name;
        private bool enabled;
        Color channelColor = Color.White;
        Brush channelBrush;
        Pen channelPen;
        private float cursorOffset;
        /// <summary>
        /// Plotter.Start replaces this with a buffer sized to the plot width, dropping any samples
        /// written before.
        /// </summary>
        CRingBuffer_Graph<ts_PtMinMax> points = new CRingBuffer_Graph<ts_PtMinMax>();
        /// <summary>
        /// Rebuilt by Plotter.RecalculateAndUpdate. It holds maxima first, then minima in reverse
        /// when the band is filled.
        /// </summary>
        public Point[] MinMaxPointsList;
        private Rectangle graphArea;
        public Plotter.te_YAxisUnits eYUnit;
        public Plotter.te_GRange e_GRange;
        public double GRange = 2;
        /// <summary>
        /// Plotter.VDD overwrites this on every channel.
        /// </summary>
        public int VDD = 3300;
        public Plotter.te_SensorInterface? eSensorInterface;
        /// <summary>
        /// Plotter.DigitalHalfRange overwrites this on every channel.
        /// </summary>
        public int DigitalHalfRange;
        /// <summary>
        /// Raw min and max are kept beside their pixels so the plotter can recompute the pixels
        /// when the unit, range or VDD changes.
        /// </summary>
        public struct ts_PtMinMax//Info type for storing in Channel CRCircularbuffer
        {
            public float fMin;
            public float fMax;
            public int MaxPixel;
            public int MinPixel;
        }
        #endregion Private member variables

        #region Channel properties
        /// <summary>
        /// Property to get or set the channelbrush.
        /// </summary>
        public Brush ChannelBrush
        {
            set
            {
                this.channelBrush = value;
            }
            get
            {
                return channelBrush;
            }
        }

        /// <summary>
        /// Property to set or get the channelPen.
        /// </summary>
        public Pen ChannelPen
        {
            set
            {
                this.channelPen = value;
            }
            get
            {
                return channelPen;
            }
        }

        /// <summary>
        /// Property to get or set the minimum scale value of the Y-Axis.
        /// </summary>
        public float MinimumValue
        {
            get
            {
                return minimumValue;
            }
            set
            {
                minimumValue = value;
            }
        }

        /// <summary>
        /// Property for setting the maximum scale value of the Y-Axis.
        /// </summary>
        public float MaximumValue
        {
            set
            {
                maximumValue = value;
            }
            get
            {
                return maximumValue;
            }
        }

        /// <summary>
        /// Write-only. Storing a sample converts it to pixels at once using this channel's unit,
        /// range, VDD and GraphArea, so those must be set before samples arrive. Later changes
        /// reach stored samples only through Plotter.RecalculateAndUpdate(true).
        /// </summary>
        public ts_PtMinMax s_PtMinMax
        {
            set
            {
                s_PtMinMax_Local = value;
                s_PtMinMax_Local.MaxPixel = GetYPixel(this.ConvertYAxisValue(s_PtMinMax_Local.fMax));//Calculate pixel for XrangeMax
                s_PtMinMax_Local.MinPixel = GetYPixel(this.ConvertYAxisValue(s_PtMinMax_Local.fMin));//Calculate pixel for XrangeMin
                points.M_WriteOneSample(s_PtMinMax_Local);
            }
        }

        /// <summary>
        /// property to get and set the enabled state of the Channel.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        /// <summary>
        /// Property to get or set the name of the Channel.
        /// </summary>
        public string YAxisName
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Property to get or set the system color object of the channel.
        /// </summary>
        public Color ChannelColor
        {
            // Creates the brush and pen the plotter draws with. Channels built with the
            // constructors that take no colour need this set before they are drawn.
            set
            {
                this.channelColor = value;
                this.ChannelBrush = new SolidBrush(this.channelColor);
                this.ChannelPen = new Pen(this.channelColor, 1.5f);
            }
            get
            {
                return channelColor;
            }
        }

        /// <summary>
        /// Property to get or set the cursor offset for the current channel.
        /// </summary>
        internal float CursorOffset
        {
            set
            {
                // Each set narrows the range again on both sides, so repeated sets accumulate: 0
                // to 3.3 with offset 0.5 becomes 0.5 to 2.8, and setting 0.5 again gives 1.0 to
                // 2.3.
                this.cursorOffset = value;
                this.maximumValue -= this.cursorOffset;
                this.minimumValue += this.cursorOffset;
            }
            get
            {
                return this.cursorOffset;
            }
        }

        /// <summary>
        /// Contains the buffer to draw on plotter.
        /// </summary>
        public CRingBuffer_Graph<ts_PtMinMax> Points
        {
            get
            {
                return points;
            }
            set
            {
                points = value;
            }
        }

        /// <summary>
        /// Graph Area to get plotter graph area.
        /// </summary>
        [Browsable(false)]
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
        #endregion Channel properties

        #region Constructor
        /// <summary>
        /// Queue channel contructor.
        /// </summary>
        public Channel()
        {
            // This has to be here so that it will work in the designer.
        }

        /// <summary>
        /// Constructor which takes a y-axis name and max and min scale values.
        /// </summary>
        /// <param name="minValue">Mimimum scale value.</param>
        /// <param name="maxValue">Maximum scale value.</param>
        /// <param name="yAxisName">Y-Axis Name.</param>
        public Channel(float minValue, float maxValue, String yAxisName)
        {
            minimumValue = minValue;
            maximumValue = maxValue;
            YAxisName = yAxisName;
        }

        /// <summary>
        /// Constructor which takes a channel name and maximum and minimum values and a bool for whether enabled or not.
        /// </summary>
        /// <param name="minValue">Minimum scale value.</param>
        /// <param name="maxValue">maximum scale value.</param>
        /// <param name="yAxisName">Y-Axis name.</param>
        /// <param name="enabled">Boolean which specifies whether the channel is enabled.</param>
        public Channel(float minValue, float maxValue, String yAxisName, bool enabled)
        {
            minimumValue = minValue;
            maximumValue = maxValue;
            YAxisName = yAxisName;
            this.enabled = enabled;
        }

        /// <summary>
        /// Constructor which takes channels name, max and min, enabled and the color of the channel.
        /// </summary>
        /// <param name="minValue">Maximum scale value.</param>
        /// <param name="maxValue">Minimum scale value.</param>
        /// <param name="yAxisName">Y-Axis name.</param>
        /// <param name="enabled">Boolean which determines whether the channel is enabled or not.</param>
        /// <param name="channelColor">Channel's color.</param>
        public Channel(float minValue, float maxValue, String yAxisName, bool enabled, Color channelColor)
        {
            minimumValue = minValue;
            maximumValue = maxValue;
            YAxisName = yAxisName;
            this.enabled = enabled;
            this.channelColor = channelColor;
            ChannelPen = new Pen(channelColor, 1.5f);
            ChannelBrush = new SolidBrush(channelColor);
        }
        #endregion Constructor

        #region Private Functions
        /// <summary>
        /// When a value is read from the device, it is converted into this format before being plotted to the graph as a Y-Axis value.
        /// </summary>
        private float ConvertYAxisValue(float v_fAccInLSB)
        {
            if (this.eSensorInterface != null)
                return Plotter.ConvertBMA120Value(this.eSensorInterface.Value, this.eYUnit, this.GRange, v_fAccInLSB);
            // Must stay identical to Plotter.ConvertYAxisValue, because new samples use this copy
            // and recalculated ones use the plotter's.
            if (this.DigitalHalfRange != 0 && this.eYUnit != Plotter.te_YAxisUnits.LSB)
                return (float)(v_fAccInLSB / this.DigitalHalfRange * this.GRange * (this.eYUnit == Plotter.te_YAxisUnits.MeterPerSec2 ? 9.80665 : 1));
            if (this.eYUnit == Plotter.te_YAxisUnits.Volts)
            {
                return (float)((float)v_fAccInLSB * this.VDD / 65536000f);
            }
            else if (this.eYUnit == Plotter.te_YAxisUnits.g)
            {
                
                float local_value = 0;
                // Same numbers as the plotter: 32768 gives 0 g at either range, and VDD 0 makes
                // the g division 0 / 0.
                float temp = (float)((float)v_fAccInLSB * this.VDD / 65536000f);                    
                if (this.e_GRange == Plotter.te_GRange.G_4)
                {
                    local_value = (float)((Convert.ToSingle(temp) * 10000d) / Convert.ToSingle(this.VDD)) - 5;
                    if (local_value > 5)
                        local_value = 5;
                    else if (local_value < -5)
                        local_value = -5;
                }
                else if (this.e_GRange == Plotter.te_GRange.G_2)
                {
                    local_value = (float)((Convert.ToSingle(temp) * 5000d) / Convert.ToSingle(this.VDD)) - 2.5f;
                    if (local_value > 2.5)
                        local_value = 2.5f;
                    else if (local_value < -2.5)
                        local_value = -2.5f;
                
                }
                
                return local_value;
            }
            else if (this.eYUnit == Plotter.te_YAxisUnits.YUnit_g || this.eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
            {
                // Digital 14-bit output: 8192 counts are GRange g, e.g. 4096 at GRange 2 gives 1 g.
                float fInG = (float)(v_fAccInLSB / 8192f * this.GRange);
                if (this.eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                    return fInG * 9.80665f;
                return fInG;
            }
            else if (this.eYUnit == Plotter.te_YAxisUnits.DegreePerSec)
            {
                // Gyroscope 16-bit output: 32768 counts are 2000 deg/s at range step 0, halving per step.
                return (float)(v_fAccInLSB / 32768f * 2000 / Math.Pow(2, this.GRange));
            }
            else
            {
                //LSB
                return Plotter.MagYunituT ? v_fAccInLSB / Plotter.Resolution_uT : v_fAccInLSB;
            }
        }
        /// <summary>
        /// Same mapping as Plotter.GetYPixel, but over this channel's own range and GraphArea, so
        /// both must match the plotter's.
        /// </summary>
        public int GetYPixel(float v_fYValue)
        {
            // This function gets the equalant pixel of the value parameter.
            float iTotalValue = this.MaximumValue - this.MinimumValue;
            float iValuePosition = (v_fYValue - this.MinimumValue) / iTotalValue;

            int YPixel;
            YPixel = GraphArea.Bottom - (int)((float)iValuePosition * GraphArea.Height);
            if ((YPixel == GraphArea.Bottom))
                YPixel--;
            return YPixel;
        }
        #endregion Private Functions
    }
}
