/*
 * Entity subclass whose only member is a constructor forwarding both arguments to Entity.
 */
using System;

namespace Teigha.DatabaseServices
{
    [Teigha.Runtime.Wrapper("AcDbSequenceEnd")]
    public class SequenceEnd : Entity
    {
        internal SequenceEnd(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
