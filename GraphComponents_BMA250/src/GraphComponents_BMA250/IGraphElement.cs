/*
 * Graph parts implement Draw to paint themselves onto a Graphics.
 */
using System.Drawing;

namespace GraphComponents_BMA250
{
    interface IGraphElement
    {
        void Draw(System.Drawing.Graphics graphics);
    }
}
