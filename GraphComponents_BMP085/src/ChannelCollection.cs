using System.Collections;

namespace GraphComponents_BMP085
{
    /// <summary>
    /// The channels of a plotter, in the order they were added. Count and foreach come from
    /// CollectionBase.
    /// </summary>
    public class ChannelCollection : CollectionBase
    {
        public Channel this[int index]
        {
            get { return (Channel)List[index]; }
        }

        public int Add(Channel channel)
        {
            return List.Add(channel);
        }
    }
}
