using System;

namespace GraphComponents_BMA250
{
    // This file has some link types which are being used 
    // by the graph components

    public enum Graduation
    {
        None,
        Center,
        Edge1,
        Edge2
    }

    /// <summary>
    /// Flags enum: Grid equals Horizontal | Vertical, so it requests both sets of lines.
    /// </summary>
    [Flags]
    public enum GridStyles
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2,
        Grid = 3
    }

    public enum SOrientation
    {
        Vertical,
        Horizontal
    }

    public enum TextAlignment
    {
        AbsoluteCenter,
        BarValueCenter,
        Smart,
        None
    }

    public enum TimeAxisStyle
    {
        Millisecond,
        MillisecondWithUnitDisplay,
        Second,
        SecondWithUnitDisplay,
        Smart
    }
}
