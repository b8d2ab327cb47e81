namespace GraphComponents_BMA14x
{
    /// <summary>
    /// What the BMA120 and BMA220 windows use beyond the BMA14x plot: their samples are 6-bit
    /// digital counts (SPI) or volts (Analog), converted with the plotter's GRange.
    /// </summary>
    public partial class Plotter
    {
        /// <exclude/>
        public enum te_SensorInterface { SPI, Analog };

        te_SensorInterface? eSensorInterface_local;

        /// <summary>
        /// Readout rate of the sensor while streaming, as the window last set it.
        /// </summary>
        public float ReadOutRateInHz;

        /// <summary>
        /// Set by the BMA120 and BMA220 windows and pushed to every channel like eYUnit; while it
        /// is unset the samples are BMA14x counts.
        /// </summary>
        public te_SensorInterface? eSensorInterface
        {
            get
            {
                return this.eSensorInterface_local;
            }
            set
            {
                foreach (Channel channel in Channels)
                {
                    channel.eSensorInterface = value;
                }
                this.eSensorInterface_local = value;
            }
        }

        /// <summary>
        /// Digital: 32 counts are GRange g (16 counts at 2 g give 1 g). Analog: 0.8 V is 0 g and
        /// 0.5 V spans GRange g. LSB and Volts show the sample as it is.
        /// </summary>
        internal static float ConvertBMA120Value(te_SensorInterface eInterface, te_YAxisUnits eUnit, double GRange, float v_fValue)
        {
            float fInG = (eInterface == te_SensorInterface.Analog) ? (float)(GRange / 0.5 * (v_fValue - 0.8f)) : (float)(v_fValue / 32f * GRange);
            if (eUnit == te_YAxisUnits.g)
                return fInG;
            if (eUnit == te_YAxisUnits.MeterPerSec2)
                return fInG * 9.80665f;
            return v_fValue;
        }
    }
}
