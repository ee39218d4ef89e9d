using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Sealed wrapper that always owns its buffer, because the constructor passes autoDelete as true.
  /// </summary>
  [Wrapper("OdDbMTextFragment")]
  public sealed partial class MTextFragment : DisposableWrapper
  {
    internal unsafe OdDbMTextFragment* GetImpObj() { return (OdDbMTextFragment*)UnmanagedObject.ToPointer(); }
    /// <summary>
    /// Alias of GetImpObj, so both accessors return the same pointer.
    /// </summary>
    internal unsafe OdDbMTextFragment* GetImpObj2() { return GetImpObj(); }

    /// 
    /// 
    /// Constructs a new managed MTextFragment instance linked to the given item in memory buffer.
    /// 
    /// 
    /// 
    /// This constructor is for internal implementation use only. 
    /// 

    internal MTextFragment(IntPtr buffer) : base(buffer, true)
    {
    }
  }
}
