using System.Drawing;
using Xunit;
using P250 = GraphComponents_BMA250.Plotter;
using P14x = GraphComponents_BMA14x.Plotter;

namespace DevelopmentDesktop.Tests
{
    // The plot libraries GraphComponents_BMA250 and GraphComponents_BMA14x.
    // A 100 x 200 graph area and a 100 ms range at 20 ms per sample give 5 points at X = 0, 25, 50, 75, 100.
    public class GraphTests
    {
        static readonly Rectangle Area = new Rectangle(0, 0, 100, 200);

        // A BMA250 (SID 21, 10 bit, +-2 g) plotter set up the way the windows do before Start.
        static P250 BMA250Plotter(P250.te_YAxisUnits unit, float min, float max)
        {
            P250.BMA222_250SID = 21;
            P250.MyXRangeInMs = 100;
            GraphComponents_BMA250.Gridline.ContinuousScroll = true;
            var p = new P250();
            p.GraphArea = Area;
            foreach (GraphComponents_BMA250.Channel c in p.Channels)
            {
                c.GraphArea = p.GraphArea;
                c.GRange = 2;
            }
            p.GRange = 2;
            p.eYUnit = unit;
            p.MinimumValue = min;
            p.MaximumValue = max;
            p.SetContinuousScroll(true);
            p.Start();
            return p;
        }

        static void Write(P250 p, int channel, float min, float max)
        {
            p.Channels[channel].s_PtMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax { fMin = min, fMax = max };
        }

        [Fact]
        public void BMA250PlotterKeepsTheMinMaxBandOfItsSamplesAndDrawsIt()
        {
            var p = BMA250Plotter(P250.te_YAxisUnits.g, -2, 2);
            // +-256 counts of a 10-bit sensor at +-2 g are +-1 g: rows 50 and 150 of 200.
            for (int i = 0; i < 3; i++)
                Write(p, 0, -256, 256);
            p.Channels[1].Enabled = false;
            p.Channels[2].Enabled = false;
            p.RecalculateAndUpdate(false);

            // Maxima left to right, then minima right to left, closing the band.
            Assert.Equal(new[] { new Point(0, 50), new Point(25, 50), new Point(50, 50),
                                 new Point(50, 150), new Point(25, 150), new Point(0, 150) },
                         p.Channels[0].MinMaxPointsList);

            p.V_bUpdateYAxis = true;
            using (var bmp = new Bitmap(150, 250))
            using (var g = Graphics.FromImage(bmp))
            {
                p.Draw(g);
                Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(25, 100).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(75, 100).ToArgb());
            }
        }

        [Fact]
        public void UnitsConvertTheCountsOnlyForGAndMeterPerSec2()
        {
            var p = BMA250Plotter(P250.te_YAxisUnits.g, -2, 2);
            Write(p, 0, -256, 256);

            // LSB plots the raw counts: 256 on -1024..1024 is row 75.
            p.eYUnit = P250.te_YAxisUnits.LSB;
            p.MinimumValue = -1024;
            p.MaximumValue = 1024;
            p.RecalculateAndUpdate(true);
            Assert.Equal(new[] { 75, 125 }, new[] { p.Channels[0].MinMaxPointsList[0].Y, p.Channels[0].MinMaxPointsList[1].Y });

            // m/s2: 256 counts are 9.80665 m/s2, row 51 on -20..20.
            p.eYUnit = P250.te_YAxisUnits.MeterPerSec2;
            p.MinimumValue = -20;
            p.MaximumValue = 20;
            p.RecalculateAndUpdate(true);
            Assert.Equal(new[] { 51, 150 }, new[] { p.Channels[0].MinMaxPointsList[0].Y, p.Channels[0].MinMaxPointsList[1].Y });

            // The interrupt plotter keeps its 0/1 trace raw whatever unit the window passes: 1 is the top row.
            GraphComponents_BMA250.Plotter_Interrupt.MyXRangeInMs = 100;
            var intr = new GraphComponents_BMA250.Plotter_Interrupt();
            intr.GraphArea = Area;
            intr.Channels[0].GraphArea = intr.GraphArea;
            intr.eYUnit = P250.te_YAxisUnits.g;
            intr.Start();
            intr.Channels[0].s_PtMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax { fMax = 0 };
            intr.Channels[0].s_PtMinMax = new GraphComponents_BMA250.Channel.ts_PtMinMax { fMax = 1 };
            intr.UpdatePointsList();
            Assert.Equal(new[] { new Point(0, 199), new Point(25, 0) }, intr.Channels[0].MinMaxPointsList);
        }

        [Fact]
        public void ContinuousScrollShowsTheOldestSampleFirstAndSweepKeepsTheSlots()
        {
            // Raw counts 1..7 on 0..10 are rows 180, 160 ... 60; 7 samples in 5 slots.
            var p = BMA250Plotter(P250.te_YAxisUnits.LSB, 0, 10);
            for (int v = 1; v <= 7; v++)
                Write(p, 0, v, v);

            p.RecalculateAndUpdate(false);
            Assert.Equal(140, p.Channels[0].MinMaxPointsList[0].Y);     // sample 3, the oldest kept
            Assert.True(GraphComponents_BMA250.Gridline.bStartScrolling); // a full buffer starts the grid scrolling

            p.SetContinuousScroll(false);
            p.RecalculateAndUpdate(false);
            Assert.Equal(80, p.Channels[0].MinMaxPointsList[0].Y);      // slot 0 holds sample 6
            p.SetContinuousScroll(true);

            p.Reset();
            Assert.False(GraphComponents_BMA250.Gridline.bStartScrolling);
            Assert.Equal(0, p.Channels[0].Points.M_GetBufferCountForDisp());
        }

        [Fact]
        public void BMA14xPlotterConvertsTheAnalogCountsToVolts()
        {
            P14x.MyXRangeInMs = 100;
            var p = new P14x();
            p.GraphArea = Area;
            foreach (GraphComponents_BMA14x.Channel c in p.Channels)
                c.GraphArea = p.GraphArea;
            p.eYUnit = P14x.te_YAxisUnits.Volts;
            p.VDD = 3300;
            p.MinimumValue = 0;
            p.MaximumValue = 3.3f;
            p.Start();
            // Mid-scale 32768 at VDD 3.3 V is 1.65 V, the middle row; 0 V sits on the bottom row.
            p.Channels[0].s_PtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax { fMin = 0, fMax = 32768 };
            p.Channels[0].s_PtMinMax = new GraphComponents_BMA14x.Channel.ts_PtMinMax { fMin = 0, fMax = 32768 };
            p.RecalculateAndUpdate(false);
            Assert.Equal(new[] { new Point(0, 100), new Point(25, 100), new Point(25, 199), new Point(0, 199) },
                         p.Channels[0].MinMaxPointsList);
        }
    }
}
