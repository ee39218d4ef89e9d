/*
 * Internal class holding no state, with only a parameterless constructor.
 */
namespace Teigha.Windows
{
    internal class WindowsUtilities
    {
        public WindowsUtilities()
        {
        }
    }
}
