/*
 * Wraps a native transient manager as a disposable object. Its only constructor fixes autoDelete
 * to false, while GetImpObj and GetImpObj2 return the stored pointer typed as the native manager.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiTransientManager, <offile_link>class_OdGiTransientManager.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("AcGiTransientManager")]
  public partial class TransientManager : Teigha.Runtime.DisposableWrapper
  {
    /// <summary>
    /// Always passes false for autoDelete, unlike the sibling wrappers, which take that flag as an
    /// argument.
    /// </summary>
    internal TransientManager(System.IntPtr unmanagedPointer) : base(unmanagedPointer, false)
    {
    }

    internal unsafe OdGiTransientManager * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiTransientManager *) ret;
    }
    internal unsafe OdGiTransientManager * GetImpObj2()
    {
      return GetImpObj();
    }
  } // class TransientManager
} // namespace Teigha.GraphicsInterface
