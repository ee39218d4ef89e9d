/*
 * A sealed, concrete Dimension that only forwards its native pointer and ownership flag to
 * Dimension.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  internal sealed class ImpDimension : Dimension
  {
    protected internal ImpDimension(IntPtr unmanagedObjPtr, bool autoDelete) :
      base (unmanagedObjPtr, autoDelete)
    {
    }
  }
}
