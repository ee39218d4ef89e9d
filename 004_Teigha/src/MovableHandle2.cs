/*
 * A movable eight-byte native handle whose MoveFrom hands the value to the target and clears the
 * source.
 */
using Teigha.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct MovableHandle2
{
    private long handle;

    [SpecialName]
    static unsafe public void MoveFrom(MovableHandle2* target, MovableHandle2* source)
    {
        if (target != null)
        {
            target->handle = source->handle;
            // Zeroing the source leaves only the target holding this handle value.
            source->handle = 0L;
        }
    }
}
