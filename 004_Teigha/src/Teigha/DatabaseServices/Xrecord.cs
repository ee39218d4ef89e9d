/*
 * Sealed DBObject wrapper for an xrecord; it can be constructed only inside this assembly, and
 * GetImpObj2 returns its unmanaged pointer cast to the native type.
 */
using System;

namespace Teigha.DatabaseServices
{
  using Runtime;

  /// <summary>
  /// This class manages Xrecord database resident object.
  /// </summary>
  [Wrapper("AcDbXrecord")]
  public sealed class Xrecord : DBObject
  {
    internal unsafe OdDbXrecord* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbXrecord*)pObject;
    }

    internal Xrecord(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    { 
    }
  }
}
