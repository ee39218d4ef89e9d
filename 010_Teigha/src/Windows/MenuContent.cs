/*
 * Application menu content holding a ribbon item list, whose changes are reported to
 * OnCollectionChangedInRibbonItemColl, and an application menu item list. The open and recent
 * document lists read as null.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    public partial class MenuContent
    {
        internal unsafe CFxUIWorkspace* m_pCurrentWorkSpace;

        internal ApplicationMenuItemCollection m_pApplicationMenuItemCol;
        
        internal RibbonItemCollection m_pRibbonItemColl;

        public MenuContent()
        {
            m_pApplicationMenuItemCol = new ApplicationMenuItemCollection();
            m_pRibbonItemColl = new RibbonItemCollection();
            // Subscribed in the constructor, so every item added through Items from the start
            // reaches the handler.
            m_pRibbonItemColl.CollectionChanged += new NotifyCollectionChangedEventHandler(OnCollectionChangedInRibbonItemColl);
            GC.KeepAlive(this);
        }
        
        public RibbonItemCollection Items
        {
            get
            {
                return m_pRibbonItemColl;
            }
        }
        
        public RibbonItemCollection OpenDocuments
        {
            get
            {
                // Callers must handle null here and from recentDocuments.
                return null;
            }
        }
        
        public RibbonItemCollection recentDocuments
        {
            get
            {
                return null;
            }
        }
    }
}
