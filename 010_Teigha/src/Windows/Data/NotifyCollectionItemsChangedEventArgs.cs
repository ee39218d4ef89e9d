/*
 * Carries the IList of changed items, stored by reference and exposed read-only through Items.
 */
using System.Collections;


namespace Teigha.Windows.Data
{
  public class NotifyCollectionItemsChangedEventArgs
  {
    private IList m_items;

    public IList Items
    {
      get
      {
        return m_items;
      }
    }

    internal NotifyCollectionItemsChangedEventArgs(IList items)
    {
      m_items = items;
    }
  }
}
