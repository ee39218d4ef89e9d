using System;
using System.ComponentModel;

namespace Teigha.Windows.Data
{
  public interface IDataItem
  {
  }

  public interface IDataItemCache
  {
  }

  public interface IInvalidateProperty
  {
  }

  public interface INamedValue
  {
  }

  public interface INotifyCollectionItemsChanged
  {
    event NotifyCollectionItemsChangedEventHandler ItemsChanged;
  }

  public interface ILookup<T>
  {
  }

  public partial class DataItemCollection
  {
    public virtual int Count => this.items.Count;

    public virtual int IndexOf(ICustomTypeDescriptor item) => this.items.IndexOf(item);

    public virtual bool Contains(ICustomTypeDescriptor item) => this.items.Contains(item);
  }

  // The host's symbol tables, each bound as one collection.
  internal sealed class LayerDataItemCollection : DataItemCollection
  {
  }

  internal sealed class LinetypesDataItemCollection : DataItemCollection
  {
  }

  internal sealed class TextStylesDataItemCollection : DataItemCollection
  {
  }

  internal sealed class DimStyleDataItemCollection : DataItemCollection
  {
  }

  internal sealed class BlocksDataItemCollection : DataItemCollection
  {
  }

  internal class DynamicObject : DynamicObjectBase
  {
  }

  public partial class DynamicObjectPropertyDescriptor
  {
    public override object GetValue(object component) => this.m_pi.GetValue(component, null);

    public override void SetValue(object component, object value) => this.m_pi.SetValue(component, value, null);
  }

  public class HatchRibbonItem
  {
  }
}
