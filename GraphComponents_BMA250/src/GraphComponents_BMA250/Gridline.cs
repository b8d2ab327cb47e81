namespace GraphComponents_BMA250
{
    /// <summary>
    /// The BMA14x Gridline; its statics (ContinuousScroll, bStartScrolling, V_stInitialOffset ...)
    /// are reached through this name as well.
    /// </summary>
    public class Gridline : GraphComponents_BMA14x.Gridline
    {
        public Gridline(Graph parentGraph)
            : base(parentGraph)
        {
        }
    }
}
