namespace GraphComponents_BMA250
{
    /// <summary>
    /// Base class of this library's graph controls: the BMA14x Graph, so that both libraries share
    /// one Gridline and its statics. Gridlines takes this library's GridStyles, whose values are
    /// the same.
    /// </summary>
    public class Graph : GraphComponents_BMA14x.Graph
    {
        public new GridStyles Gridlines
        {
            get { return (GridStyles)base.Gridlines; }
            set { base.Gridlines = (GraphComponents_BMA14x.GridStyles)value; }
        }
    }
}
