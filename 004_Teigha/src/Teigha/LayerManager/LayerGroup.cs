/*
 * Managed wrapper for a native layer group that extends LayerFilter. It gives internal code a
 * typed pointer and exposes its layers through a collection bound to the group.
 */
using System;
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  #region LayerGroup
  [Wrapper("AcLyLayerGroup")]
  public class LayerGroup : LayerFilter
  {
    #region Common
    internal unsafe OdLyLayerGroup* GetImpObj()
    {
      OdLyLayerGroup* t = (OdLyLayerGroup*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }

    internal unsafe OdLyLayerGroup* GetImpObj2()
    {
      return GetImpObj();
    }
    
    internal LayerGroup(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion

    public LayerCollection LayerIds
    {
      get
      {
        // Each read builds a new LayerCollection bound to this group; nothing is cached.
        return new LayerCollection(this);
      }
    }
  }
  #endregion
}
