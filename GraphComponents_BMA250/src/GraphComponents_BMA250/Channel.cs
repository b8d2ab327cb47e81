using System;
using System.Drawing;
using DevelopmentDesktop;
using System.ComponentModel;


namespace GraphComponents_BMA250
{   
    /// <summary>
    /// One plotted series: its logical value range, color and unit setting, plus a ring buffer of
    /// samples already converted to pixel rows.
    /// </summary>
    public class Channel
    {
        /// <summary>
        /// This structure will contains max-min pair for each channel in the 
        /// current Gsenor sample received.
        /// </summary>
        public struct ts_PtMinMax
        {
            public float fMin;
            public float fMax;

            /// <summary>
            /// Readers fill only fMin and fMax. The s_PtMinMax setter computes both pixel fields.
            /// </summary>
            public int MaxPixel;
            public int MinPixel;
        }

        

        /// <summary>
        /// Object that holds the pen that draws the series on the plotter
        /// </summary>
        public System.Drawing.Pen ChannelPen
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the brush of the channel. This brush is being read from
        /// the value of channelColor.
        /// </summary>
        public System.Drawing.Brush ChannelBrush
        {
            get;
            set;
        }

        float minimumValue;
        public float MinimumValue
        {
            get { return minimumValue; }
            set { minimumValue = value; }
        }

        float maximumValue = 3.3f;
        public float MaximumValue
        {
            get { return maximumValue; }
            set { maximumValue = value; }
        }

        ts_PtMinMax s_PtMinMax_Local;
        /// <summary>
        /// Write-only. Each assignment converts both readings to pixel rows using the current unit,
        /// range and GraphArea, then appends them to the ring buffer. Stored pixels are not
        /// recomputed if any of these change later.
        /// </summary>
        public ts_PtMinMax s_PtMinMax
        {
            set
            {
                s_PtMinMax_Local = value;
                s_PtMinMax_Local.MaxPixel = GetYPixel((float)ConvertYAxisValue(s_PtMinMax_Local.fMax));
                s_PtMinMax_Local.MinPixel = GetYPixel((float)ConvertYAxisValue(s_PtMinMax_Local.fMin));

                points.M_WriteOneSample(this.s_PtMinMax_Local);
            }
        }

        String name;
        bool enabled;

        public bool Enabled //it says if the channel is active or not
        {
            get { return enabled;  }
            set { enabled = value; }
        }

        #region Unit handling for Y Axis of Graph

        /// <summary>
        /// Selects the unit branch inside each sensor case of ConvertYAxisValue.
        /// </summary>
        public Plotter.te_YAxisUnits eYUnit;

        /// <summary>
        /// Converts one reading using the sensor ids held in Plotter's statics and eYUnit. Cases
        /// are tested in order and the first match wins; if none matches the result is 0. With g
        /// the reading is divided by half the code range and scaled by GRange: with 512 and GRange
        /// 2, a reading of 256 gives 1.0. MeterPerSec2 also multiplies by 9.80665, so the same
        /// reading gives 9.80665. LSB returns the reading unchanged.
        /// </summary>
        internal float ConvertYAxisValue(float v_fInputAcc)
        {
            float v_fRetVal = 0;
            if (Plotter.BMC050E_SID == 46 || Plotter.BMC022E_SID == 14) //BMC050, BMC022
            {
                if (eYUnit == Plotter.te_YAxisUnits.g)
                {
                    v_fRetVal = (((float)v_fInputAcc / 512) * (float)GRange);
                }
                else if (eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                {
                    double v_fgval = 0;
                    v_fgval = (((float)v_fInputAcc / 512) * (float)GRange)* 9.80665;
                    v_fRetVal = (float)v_fgval;
                }
                else
                {
                    v_fRetVal = v_fInputAcc;
                }
            }
            else if (Plotter.BMA222_250SID == 21 || Plotter.BMA_222_255_CHID == 5 || Plotter.Chid == 11 || Plotter.Chid == 12)//BMA300
            {
                if (eYUnit == Plotter.te_YAxisUnits.g)
                {
                    v_fRetVal = (((float)v_fInputAcc / 512)* (float)GRange); // "512" = 2^10 / 2
                }
                else if (eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                {
                    double v_fgval = 0;
                    v_fgval = (((float)v_fInputAcc / 512) * (float)GRange) * 9.80665;
                    v_fRetVal = (float)v_fgval;
                }
                else
                {
                    v_fRetVal = v_fInputAcc;
                }
            }
            else if (Plotter.BMA222_250SID == 20 || Plotter.BMA_222_255_CHID == 4) //All BMA150-like
            {
                if (eYUnit == Plotter.te_YAxisUnits.g)
                {
                    v_fRetVal = (((float)v_fInputAcc / 128) * (float)GRange);// "128" = 2^7 / 2 ( 7->Bitwidth, 2->How many +- )
                }
                else if (eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                {
                    double v_fgval = 0;
                    v_fgval = (((float)v_fInputAcc / 128) * (float)GRange)* 9.80665;
                    v_fRetVal = (float)v_fgval;
                }
                else
                {
                    v_fRetVal = v_fInputAcc;
                }
            }
            else if ((Plotter.BMA222_250SID == 22 || Plotter.BMA_222_255_CHID == 6) || Plotter.BMA222_250SID == 65 || Plotter.BMI055SID == 6 || Plotter.BMC056_SID == 78 || Plotter.Chid == 13)
            {
                if (eYUnit == Plotter.te_YAxisUnits.g)
                {
                    v_fRetVal = (((float)v_fInputAcc / 2048) * (float)GRange);// "2048" = ( 2^11 / 2 )
                }
                else if (eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                {
                    double v_fgval = 0;
                    v_fgval = (((float)v_fInputAcc / 2048) * (float)GRange) * 9.80665;
                    v_fRetVal = (float)v_fgval;
                }
                else
                {
                    v_fRetVal = v_fInputAcc;
                }
            }
            else if (Plotter.BMA222_250SID == 23)
            {
                if (eYUnit == Plotter.te_YAxisUnits.g)
                {
                    v_fRetVal = (((float)v_fInputAcc / 8192) * (float)GRange);// "8192" = ( 2^13 / 2 )
                }
                else if (eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                {
                    double v_fgval = 0;
                    v_fgval = (((float)v_fInputAcc / 8192) * (float)GRange) * 9.80665;
                    v_fRetVal = (float)v_fgval;
                }
                else
                {
                    v_fRetVal = v_fInputAcc;
                }
            }
            else if (Plotter.BMA222_250SID ==1 )
            {
                if (eYUnit == Plotter.te_YAxisUnits.g)
                {
                    v_fRetVal = (((float)v_fInputAcc / 128) * (float)GRange);
                }
                else if (eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                {
                    double v_fgval = 0;
                    v_fgval = (((float)v_fInputAcc / 128) * (float)GRange) * 9.80665;
                    v_fRetVal = (float)v_fgval;
                }
                else
                {
                    v_fRetVal = v_fInputAcc;
                }
            }
            else if (Plotter.BMA222_250SID == 33)
            {
                if (eYUnit == Plotter.te_YAxisUnits.g)
                {
                    v_fRetVal = (((float)v_fInputAcc / 512) * (float)GRange);
                }
                else if (eYUnit == Plotter.te_YAxisUnits.MeterPerSec2)
                {
                    double v_fgval = 0;
                    v_fgval = (((float)v_fInputAcc / 512) * (float)GRange) * 9.80665;
                    v_fRetVal = (float)v_fgval;
                }
                else
                {
                    v_fRetVal = v_fInputAcc;
                }
            }

            return v_fRetVal;

        }
        #endregion
        
        

        public string YAxisName
        {
            get { return name; }
            set { name = value; }
        }

        private Color channelColor = System.Drawing.Color.White;

        public Color ChannelColor
        {
            get { return channelColor; }
            // A new pen and brush are built on each assignment, so a Width set on the previous
            // ChannelPen is lost.
            set {
                channelColor = value;
                ChannelBrush = new SolidBrush(channelColor);
                ChannelPen = new System.Drawing.Pen(channelColor, 1.5f);
            }
        }
        
        
        
        float cursorOffset;
        /// <summary>
        /// Each assignment narrows the range again on both ends by the new value. From 0..1,
        /// setting 0.1 twice gives 0.2..0.8. The range must stay non-empty for GetYPixel.
        /// </summary>
        internal float CursorOffset
        {
            get { return cursorOffset; }
            set
            {
                cursorOffset = value;
                maximumValue -= cursorOffset;
                minimumValue += cursorOffset;
            }
        }
        /// <summary>
        /// The default buffer holds 4096 samples. Plotter_Interrupt.Start replaces it with one
        /// sized to the X range.
        /// </summary>
        CRingBuffer_Graph<ts_PtMinMax> points = new CRingBuffer_Graph<ts_PtMinMax>();
        public CRingBuffer_Graph<ts_PtMinMax> Points
        {
            get { return points; }
            set { points = value; }
        }

        // This variable contains the list of coordinates to draw the series.
        public System.Drawing.Point[] MinMaxPointsList;

        Rectangle graphArea;
        [Browsable(false)]
        public Rectangle GraphArea
        {
            get { return graphArea; }
            set { graphArea = value; }
        }
        
        #region Byte Range

        /// <summary>
        /// Scales converted values. A change affects only samples written afterwards, because
        /// pixels are computed at write time.
        /// </summary>
        public byte GRange = 2; //Hard coded to +- 2g

        #endregion

        #region Constructors
        /// <summary>
        /// This and the next two constructors leave ChannelPen and ChannelBrush null until
        /// ChannelColor is assigned.
        /// </summary>
        public Channel()
        {
        }

        public Channel(float minValue, float maxValue, string yAxisName)
        {
            minimumValue = minValue;
            maximumValue = maxValue;
            YAxisName = yAxisName;
        }

        public Channel(float minValue, float maxValue, string yAxisName, bool enabled)
        {
            minimumValue = minValue;
            maximumValue = maxValue;

            YAxisName = yAxisName;
            this.enabled = enabled;
        }

        /// <summary>
        /// Only this constructor creates the 1.5-wide pen and the brush directly. It does not go
        /// through the ChannelColor setter.
        /// </summary>
        public Channel(float minValue, float maxValue, string yAxisName, bool enabled, Color channelColor)
        {
            minimumValue = minValue;
            maximumValue = maxValue;

            YAxisName = yAxisName;
            this.enabled = enabled;

            this.channelColor = channelColor;
            ChannelPen = new System.Drawing.Pen(channelColor, 1.5f);
            ChannelBrush = new SolidBrush(channelColor);
        }
        #endregion


        /// Calculate the logical to screen pixel ratio based on the minimum and maximum logical 
        /// values of the channel. The Clientrectangle together with the minimum and maximum logical
        /// values help calculate the pixel position of the point being supplied to the function. 
        /// Then the system linearly maps the logical point from the channel into a pixel on the 
        /// screen to be drawn in.
        /// <param name="v_fYValue">A logical sample value.</param>
        public int GetYPixel(float v_fYValue)
        {
            // MaximumValue must differ from MinimumValue. Float division by zero does not throw,
            // so an equal pair yields infinity or NaN instead of a pixel.
            float v_fYPointsRange = this.MaximumValue - this.MinimumValue;

            //Calculate the absolute position of the pixel on the values range
            float v_fAbsPointPos = (v_fYValue - this.MinimumValue) / v_fYPointsRange;
            int v_iYPixel;
            // Screen Y grows downward, so the fraction is subtracted from Bottom. Example: range
            // 0..1, Bottom 236, Height 216: value 0.5 gives 236 - 108 = 128. Values outside the
            // range land outside GraphArea and are clipped when drawn.
            v_iYPixel = GraphArea.Bottom - (int)(v_fAbsPointPos * GraphArea.Height);

            //A value at the minimum of the range would land on the bottom edge of the
            //graph area, so it is moved up by one pixel to stay visible.
            if (v_iYPixel == GraphArea.Bottom)
            {
                v_iYPixel--;
            }
            return v_iYPixel;
        }
    }
}
