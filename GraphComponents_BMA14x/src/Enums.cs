using System;

namespace GraphComponents_BMA14x
{
    /// <summary>
    /// GridStyle enumeration is used to set which of the gridlines are to be enumerated.
    /// </summary>
    [Flags]
    public enum GridStyles
    {
        /// <exclude/>
        None = 0,
        /// <exclude/>
        Horizontal,
        /// <exclude/>
        Vertical,
        /// <exclude/>
        Grid
    }

    /// <summary>
    /// This is an enumeration for the TimeAxis style for plotter.
    /// </summary>
    public enum TimeAxisStyle
    {
        /// <exclude/>
        Millisecond,
        /// <exclude/>
        MillisecondWithUnitDisplay,
        /// <exclude/>
        Second,
        /// <exclude/>
        SecondWithUnitDisplay,
        /// <exclude/>
        Smart
    }

    /// <summary>
    /// This is an enumeration of the orientations that the bargraph can have.
    /// </summary>
    public enum Orientation
    {
        /// <exclude/>
        Vertical, 
        /// <exclude/>
        Horizontal
    }

    /// <summary>
    /// This is an enumeration of different decoration types for the graph.
    /// </summary>
    public enum Graduation
    {
        /// <exclude/>
        None, 
        /// <exclude/>
        Center, 
        /// <exclude/>
        Edge1, 
        /// <exclude/>
        Edge2
    }

    /// <summary>
    /// This is an enumeration having different text alignments and graphics operations in the bargraph.
    /// </summary>
    public enum TextAlignment
    {
        /// <exclude/>
        AbsoluteCenter = 0,
        /// <exclude/>
        BarValueCenter = 1,	//not applicable in vertical mode
        /// <exclude/>
        Smart = 2,
        /// <exclude/>
        None = 3
    }
}
