/*
 * Paints a thermometer: a tube and bulb centred horizontally, a red fluid bar whose height follows
 * the stored value, and a ruled scale on each side. Callers set Percentage, which clamps the value
 * to -10..140, stores it and invalidates the control. OnPaint then redraws everything from that
 * value and the current client size, using ConvertTemperatureToHeight for the bar. Size changes
 * also invalidate, so all geometry is recomputed on every paint and nothing is cached.
 */
namespace DevelopmentDesktop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The user interface for a thermometer.  This is a Vertical gauge control
    /// with C° on the left and F° on the right.  The sensor is at the bottom of the
    /// control.
    /// </summary>
    public class Thermometer : UserControl
    {
        #region User Code
        /// <summary>
        /// The value the bar shows; the Percentage setter keeps it between -10 and 140, and it
        /// starts at 25.
        /// </summary>
        private float percent = 25;

        /// <summary>
        /// Make the new thermometer
        /// </summary>
        public Thermometer()
        {
            InitializeComponent();

            // Setup so that the draw is more efficient and double buffered so that it
            // does not flicker.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            // AllPaintingInWmPaint together with UserPaint makes OnPaint do all the drawing, and
            // ResizeRedraw repaints the whole control on every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Paint the control.  Draw the temperature scales, labels and the
        /// indicator bar.  
        /// </summary>
        /// <param name="pe">Paint clipping container</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // All positions below are measured from the client height H: the bulb spans H-32 to
            // H-8, the tube walls run from y 10 down to H-32, and the red bar ends at H-24 inside
            // the bulb, so its length is ConvertTemperatureToHeight(percent)+20.
            Graphics g = pe.Graphics;

            // Compute the center line.
            int x = ClientRectangle.Left + ClientRectangle.Width / 2;

            // Create a font and a pen
            Font fLittle = new Font("Arial", 9);
            Pen p = new Pen(Brushes.Black, 1);

            // Draw bulb at the bottom of the thermometer
            g.FillEllipse(Brushes.Red, x - 12, ClientRectangle.Height - 32, 24, 24);

            // Draw the indicator going up to the specified height
            g.FillRectangle(Brushes.Red, x  - 5, ClientRectangle.Height - 44 -
            ConvertTemperatureToHeight(percent), 10, ConvertTemperatureToHeight(percent) + 20);

            // Draw the left and right of the body of the thermometer
            g.DrawLine(p, x - 12, 10, x - 12, ClientRectangle.Height - 32);
            g.DrawLine(p, x + 12, 10, x + 12, ClientRectangle.Height - 32);

            // Draw the top of the body of the thermometer
            g.DrawArc(p, x - 12, 5, 24, 16, 0, -180);

            // Draw the bulb
            g.DrawArc(p, x  - 18, ClientRectangle.Height - 38, 36, 36, -45, 270);

            // Create bold fonts
            FontStyle fs = FontStyle.Bold;
            Font fBig = new Font("Arial", 12, fs);

            // Draw the °C and °F indicators
            g.DrawString("°C", fBig, Brushes.Navy,  x - 75, 10, new StringFormat());
            g.DrawString("°F", fBig, Brushes.Navy,  x + 55, 10, new StringFormat());

            //  Draw the scales

            //**********************Celsius scale on the right side****************************
            float line = ClientRectangle.Height - 52;   // Container height
            // The right-hand scale divides H-52 pixels into 150 steps; with H=200, line is 148 and
            // each step is about 0.99 px.
            float spacing = (float)(line / 150);    // Spacing between lines

            // Draw first line
            g.DrawLine(Pens.Black, x + 12, ClientRectangle.Height - 32, x + 32, ClientRectangle.Height - 32);
            // The bulb line is labelled -10, and each label is drawn 6 px above its tick so the
            // text sits roughly on it.
            g.DrawString("-10", fLittle, Brushes.Navy, x + 30, ClientRectangle.Height - 38, new StringFormat());
            
            // Second line
            g.DrawLine(Pens.Black, x + 12, ClientRectangle.Height - 32 - 5 * spacing, x + 22, ClientRectangle.Height - 32 - 5 * spacing);

            // Draw all other lines
            for (int i = 0; i < 145; i += 5)
            {
                // Draw small 5° lines
                g.DrawLine(Pens.Black, x + 12, ClientRectangle.Height - 32 - (10 + i) * spacing, x + 22, ClientRectangle.Height - 32 - (10 + i) * spacing);
                // The loop runs i = 0,5,...,140 at offsets 10+i, so every step of 5 gets a 10 px
                // tick, and each multiple of 10 also gets a 20 px tick labelled i, giving labels 0
                // to 140 at offsets 10 to 150.
                if (i % 10 == 0)
                {
                    // Draw longer lines and add descriptions (only for multiples of 10)
                    g.DrawLine(Pens.Black, x + 12, ClientRectangle.Height - 32 - (10 + i) * spacing, x + 32, ClientRectangle.Height - 32 - (10 + i) * spacing);
                    g.DrawString(i.ToString(), fLittle, Brushes.Navy, x + 35, ClientRectangle.Height - 38 - (10 + i) * spacing, new StringFormat());
                }
            }

            //************************Fahrenheit scale on the left side***********************
            spacing = line / 83f;   // Spacing between lines

            // Draw the first lines
            g.DrawLine(Pens.Black, x - 12, ClientRectangle.Height - 32, x - 22, ClientRectangle.Height - 32);
            // The left-hand scale uses 83 steps of line/83; the ticks at steps 0, 1 and 2 are
            // drawn here, and the loop continues from step 3.
            g.DrawLine(Pens.Black, x - 12, ClientRectangle.Height - (32 + 1 * spacing), x - 22, ClientRectangle.Height - (32 + 1 * spacing));

            g.DrawLine(Pens.Black, x - 12, ClientRectangle.Height - (32 + 2 * spacing), x - 22, ClientRectangle.Height - (32 + 2 * spacing));

            // The tick for i sits at step 3+i and is labelled i-20, so long ticks appear at i =
            // 0,5,...,80 and read -20 to 60; in C#, (-20) % 5 is 0, so the negative labels also
            // pass the test.
            for (int i = 0; i <= 80; i++)
            {
                // Draw 1° lines
                g.DrawLine(Pens.Black, x - 12, ClientRectangle.Height - (32 + (3 + i) * spacing), x - 22, ClientRectangle.Height - (32 + (3 + i) * spacing));

                // Draw longer lines and add descriptions (only for multiples of 5°)
                if ((i - 20) % 5 == 0)
                {
                    g.DrawLine(Pens.Black, x - 12, ClientRectangle.Height - (32 + (3 + i) * spacing), x - 32, ClientRectangle.Height - (32 + (3 + i) * spacing));
                    
                    // Display description
                    if (i - 20 < 0)
                    {
                        // Add a trailing space to negative values
                        g.DrawString((i - 20).ToString() + " ", fLittle, Brushes.Navy, x - 55, ClientRectangle.Height - (38 + (3 + i) * spacing), new StringFormat());
                    }
                    else
                    {
                        // Non-negative labels start 5 px further right than negative ones, which
                        // carry the extra minus sign.
                        g.DrawString((i - 20).ToString(), fLittle, Brushes.Navy, x - 50, ClientRectangle.Height - (38 + (3 + i) * spacing), new StringFormat());
                    }
                }
            }

            // Calling the base last raises the Paint event for any subscribers after the
            // thermometer has been drawn.
            base.OnPaint(pe);
        }

        /// <summary>
        /// Compute the height of the fluid based on the temperature
        /// </summary>
        /// <param name="temperature">The temperature (in C)</param>
        /// <returns>the height indicator</returns>
        private float ConvertTemperatureToHeight(float temperature)
        {
            // Maps the value linearly onto H-44 pixels over 150 units: with H=200 and 25 this
            // gives 156*25/150 = 26 px; a negative value such as -10 gives -10.4 px, which
            // shortens the bar's 20 px base to 9.6 px.
            return (ClientRectangle.Height - 44) * temperature / 150 ;         
        }

        /// <summary>
        /// This code makes sure that when the window size is changed,
        /// the control will be redrawn.
        /// </summary>        
        /// <param name="e">Arguments</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Queues a full repaint so the scales are recomputed for the new client height.
            Invalidate();
        }

        /// <summary>
        /// Get/Set the percentage that the thermometer is indicating (in degrees C)
        /// </summary>
        public float Percentage
        {
            get
            {
                return percent;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected: 150 becomes 140 and -20
                // becomes -10.
                if (value > 140) value = 140;  // limit to 140°C
                if (value < -10) value = -10;  // -10 °C

                percent = value;
                // The new value appears on the next paint, and the getter returns the clamped
                // value.
                Invalidate();
            }
        }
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

}
