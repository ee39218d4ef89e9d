/*
 * Generic ObservableCollection base whose indexer is marked as the default member for late-bound
 * and reflection access.
 */
using System.Collections.ObjectModel;
using System.Reflection;

namespace Teigha.Private.Windows
{
    [DefaultMember("Item")]
    public class RibbonObservableCollection<T> : ObservableCollection<T>
    {
        public RibbonObservableCollection()
        {
        }
    }
}
