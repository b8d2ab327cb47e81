/*
 * Declares Plotter_Interrupt as a Plotter subclass that adds no members.
 */
namespace GraphComponents_SMB380
{
    public class Plotter_Interrupt : Plotter
    {
    }
}
