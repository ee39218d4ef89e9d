/*
 * Typed observable collections for ribbon tabs, panels, items and command items. Each inherits
 * add, remove and CollectionChanged behavior from RibbonObservableCollection, and each marks its
 * indexer as the default member for late-bound access.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using Teigha.Private.Windows;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    [DefaultMember("Item")]
    public class RibbonTabCollection : RibbonObservableCollection<RibbonTab>
    {
        /// <summary>
        /// RibbonTabCollection Constructor
        /// </summary>
        public RibbonTabCollection()
        {
        }
    }

    [DefaultMember("Item")]
    public class RibbonPanelCollection : RibbonObservableCollection<RibbonPanel>
    {
        /// <summary>
        /// RibbonPanelCollection Constructor
        /// </summary>
        public RibbonPanelCollection()
        {
        }
    }

    [DefaultMember("Item")]
    public class RibbonItemCollection : RibbonObservableCollection<RibbonItem>
    {
        /// <summary>
        /// RibbonItemCollection Constructor
        /// </summary>
        public RibbonItemCollection()
        {
        }
    }

    /// <summary>
    /// Since RibbonCommandItem derives from RibbonItem, a command item can also go into a
    /// RibbonItemCollection, but this list accepts only command items and their subclasses such as
    /// RibbonMenuItem.
    /// </summary>
    [DefaultMember("Item")]
    public class RibbonCommandItemCollection : RibbonObservableCollection<RibbonCommandItem>
    {
        /// <summary>
        /// RibbonCommandItemCollection Constructor
        /// </summary>
        public RibbonCommandItemCollection()
        {
        }
    }
}
