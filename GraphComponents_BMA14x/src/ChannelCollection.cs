using System.Collections;

namespace GraphComponents_BMA14x
{
    /// <summary>
    /// The channels of a plotter, in the order they were added. Count and foreach come from
    /// CollectionBase; foreach yields object, so loops name Channel as the item type.
    /// </summary>
    public class ChannelCollection : CollectionBase
    {
        /// <summary>
        /// Property to get or set the channel at the given index.
        /// </summary>
        public Channel this[int index]
        {
            get
            {
                return (Channel)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Adds a channel at the end and returns its index.
        /// </summary>
        public int Add(Channel channel)
        {
            return List.Add(channel);
        }

        /// <summary>
        /// Returns the index of the channel, or -1 if it is not in the collection.
        /// </summary>
        public int IndexOf(Channel channel)
        {
            return List.IndexOf(channel);
        }
    }
}
