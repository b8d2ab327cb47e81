using System;

namespace GraphComponents_BMA14x
{
    /// <exclude/>
    public class PlotterEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and exposed without a setter, so handlers cannot swap the
        /// plotter.
        /// </summary>
        private Plotter plotter;
        /// <summary>
        /// Property to get the current plotter.
        /// </summary>
        public Plotter CurrentPlotter
        {
            get
            {
                return plotter;
            }
        }

        /// <summary>
        /// Plottereventargs constructor.
        /// </summary>
        /// <param name="plotter">Plotter class object.</param>
        /// <return>instance of PlotterEventArgs class.</return>
        public PlotterEventArgs(Plotter plotter)
        {
            this.plotter = plotter;
        }
    }
}
