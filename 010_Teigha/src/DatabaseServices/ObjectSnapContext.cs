/*
 * Declares a sealed class with only an empty constructor and no state.
 */
using Teigha.Geometry;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public sealed class ObjectSnapContext
    {
        public ObjectSnapContext()
        {
        }
    }
}
