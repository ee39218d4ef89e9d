/*
 * Wraps a native file dependency manager pointer. The two GetEntry overloads shown forward to
 * other overloads, always passing false as the extra third argument.
 */
namespace Teigha.DatabaseServices;

#region Referenced Assemblies

using System;
#endregion

using Teigha.Runtime;

[Wrapper("OdFileDependencyManager")]
public sealed partial class FileDependencyManager : DisposableWrapper
{
  /// <summary>
  /// Reads the native pointer while keeping the wrapper reachable, so it is not collected during
  /// the read.
  /// </summary>
  internal unsafe OdFileDependencyManager* GetImpObj()
  {
    var result = (OdFileDependencyManager*)this.UnmanagedObject.ToPointer();
    GC.KeepAlive(this);
    return result;
  }
  internal unsafe OdFileDependencyManager* GetImpObj2()
  {
    return GetImpObj();
  }
  
  public FileDependencyInfo GetEntry(string feature, string fullFileName)
  {
    return GetEntry(feature, fullFileName, false);
  }
  
  public FileDependencyInfo GetEntry(int fdlIndex)
  {
    return GetEntry(fdlIndex, false);
  }
  
}
