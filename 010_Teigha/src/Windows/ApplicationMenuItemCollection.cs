/*
 * Observable list of ApplicationMenuItem objects whose indexer is the default member for
 * late-bound access.
 */
using System.Collections.ObjectModel;
using System.Reflection;

namespace Teigha.Windows
{
    [DefaultMember("Item")]
    public class ApplicationMenuItemCollection : ObservableCollection<ApplicationMenuItem>
    {
        public ApplicationMenuItemCollection()
        {
        }
    }
}
