using System.Drawing;

namespace GraphComponents_BMA14x
{
	/// <summary>
	/// Represents an element to be drawn on a graph.
	/// </summary>
	internal interface IGraphElement
	{
		/// <summary>
		/// Draws the graph element on the specified context.
		/// </summary>
		/// <param name="graphics">The context in which to draw.</param>
		void Draw( Graphics graphics );
	}
}
