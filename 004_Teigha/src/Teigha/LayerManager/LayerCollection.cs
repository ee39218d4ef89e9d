using System;
using System.Collections;
using Teigha.DatabaseServices;

namespace Teigha.LayerManager
{
  // The layers of a layer group, by object id.
  public sealed unsafe class LayerCollection : IEnumerable
  {
    private readonly LayerGroup m_group;

    internal LayerCollection(LayerGroup group) => m_group = group;

    public int Count => Module1.OdLyLayerGroup_layerCount(m_group.GetImpObj());
    public ObjectId this[int index] => new ObjectId(Module1.OdLyLayerGroup_layerAt(m_group.GetImpObj(), index));

    public void Add(ObjectId layerId) => Module1.OdLyLayerGroup_addLayerId(m_group.GetImpObj(), layerId.m_id);
    public void Remove(ObjectId layerId) => Module1.OdLyLayerGroup_removeLayerId(m_group.GetImpObj(), layerId.m_id);

    public bool Contains(ObjectId layerId)
    {
      for (int i = 0; i < Count; i++)
        if (this[i] == layerId)
          return true;
      return false;
    }

    public IEnumerator GetEnumerator()
    {
      for (int i = 0; i < Count; i++)
        yield return this[i];
    }
  }

  public sealed class RelationalExpression
  {
  }
}
