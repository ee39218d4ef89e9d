/*
 * Keeps an observable list of ICustomTypeDescriptor items for data binding. Each public mutator
 * logs its arguments when API logging is on, changes the backing list, then raises
 * CollectionChanged with a matching action. Except for the indexer setter, each mutator then
 * raises ItemsChanged with the whole list. Database object callbacks and Reset are empty virtual
 * hooks that derived collections can override. DataItemCollections clears each collection and then
 * calls Reset on it.
 */
namespace Teigha.Windows.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class DataItemCollection : IList<ICustomTypeDescriptor>, INotifyCollectionChanged, INotifyPropertyChanged, INotifyCollectionItemsChanged, IDisposable, IInvalidateProperty, IDataItemCache
    {
        /// <summary>
        /// Backing list read and written by every member; ItemsChanged arguments are built from
        /// this same list, not a snapshot.
        /// </summary>
        internal List<ICustomTypeDescriptor> items;
        /// <summary>
        /// Delegate fields behind the three events; each is null while no handler is subscribed.
        /// </summary>
        private PropertyChangedEventHandler m_PropertyChanged;
        private NotifyCollectionChangedEventHandler m_pCollectionChanged;
        private NotifyCollectionItemsChangedEventHandler m_pItemsChanged;

        public DataItemCollection()
        {
            this.items = new List<ICustomTypeDescriptor>();
        }

        public virtual void Insert(int index, ICustomTypeDescriptor item)
        {
            // Arguments are logged only when the logger reports that logging is enabled; the
            // created logger object is not stored.
            if (Logging.APILogger.GetLogging(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\DataItemCollection.h", 82, @"Teigha::Windows::Data::DataItemCollection::Insert", new Logging.LogData(new object[] { index, item }));
            // Valid indexes are 0 to Count, so with 3 items index 3 appends; an invalid index
            // throws here, before any event is raised.
            this.items.Insert(index, item);
            NotifyCollectionChangedEventArgs e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index);
            this.OnCollectionChanged(e);
            // Both events fire after the list has changed, CollectionChanged first, so handlers of
            // either event already see the new contents.
            this.OnCollectionItemsChanged();
        }

        public virtual void RemoveAt(int index)
        {
            if (Logging.APILogger.GetLogging(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\DataItemCollection.h", 0x5c, @"Teigha::Windows::Data::DataItemCollection::RemoveAt", new Logging.LogData(new object[] { index }));
            // The item is read before removal so the Remove event can carry it; a bad index throws
            // here and leaves the list unchanged.
            ICustomTypeDescriptor itm = this.items[index];
            this.items.RemoveAt(index);
            NotifyCollectionChangedEventArgs e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, itm, index);
            this.OnCollectionChanged(e);
            this.OnCollectionItemsChanged();
        }

        public virtual ICustomTypeDescriptor this[int index]
        {
            get => this.items[index];
            set
            {
                if (Logging.APILogger.GetLogging(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\DataItemCollection.h", 110, @"Teigha::Windows::Data::DataItemCollection::default::set", new Logging.LogData(new object[] { index, value }));
                // The old item is captured for the Replace event; this setter raises only
                // CollectionChanged, not ItemsChanged.
                ICustomTypeDescriptor old = this.items[index];
                this.items[index] = value;
                NotifyCollectionChangedEventArgs e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old, index);
                this.OnCollectionChanged(e);
            }
        }

        public virtual void Add(ICustomTypeDescriptor item)
        {
            if (Logging.APILogger.GetLogging(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\DataItemCollection.h", 120, @"Teigha::Windows::Data::DataItemCollection::Add", new Logging.LogData(new object[] { item }));
            this.items.Add(item);
            // The new item is last, so adding to a 2-item list reports position 2.
            int pos = this.items.Count - 1;
            NotifyCollectionChangedEventArgs e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, pos);
            this.OnCollectionChanged(e);
            this.OnCollectionItemsChanged();
        }

        public virtual void Clear()
        {
            if (Logging.APILogger.GetLogging(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\DataItemCollection.h", 0x83, @"Teigha::Windows::Data::DataItemCollection::Clear", new Logging.LogData(new object[0]));
            // Even an already empty list raises both events.
            this.items.Clear();
            // A Reset action carries no items, so listeners must re-read the whole collection.
            NotifyCollectionChangedEventArgs e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
            this.OnCollectionChanged(e);
            this.OnCollectionItemsChanged();
        }

        public virtual void CopyTo(ICustomTypeDescriptor[] array, int arrayIndex)
        {
            if (Logging.APILogger.GetLogging(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\DataItemCollection.h", 0x93, @"Teigha::Windows::Data::DataItemCollection::CopyTo", new Logging.LogData(new object[] { array, arrayIndex }));
            // Copying raises no events; an array too short for Count items from arrayIndex throws.
            this.items.CopyTo(array, arrayIndex);
            GC.KeepAlive(this);
        }

        public virtual bool Remove(ICustomTypeDescriptor item)
        {
            if (Logging.APILogger.GetLogging(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\Windows\Data\DataItemCollection.h", 0x99, @"Teigha::Windows::Data::DataItemCollection::Remove", new Logging.LogData(new object[] { item }));
            // A found item goes through RemoveAt, so the same events fire as for RemoveAt, and
            // with logging on both methods log the call.
            int index = this.IndexOf(item);
            if (index >= 0)
            {
                this.RemoveAt(index);
                return true;
            }
            // An item that is not present gives false and raises no events.
            return false;
        }

        public virtual bool IsReadOnly =>
            true;

        public virtual IEnumerator<ICustomTypeDescriptor> GetEnumerator()
        {
            // This is the List enumerator, so changing the collection while enumerating makes the
            // next MoveNext throw InvalidOperationException.
            IEnumerator<ICustomTypeDescriptor> enumerator = (IEnumerator<ICustomTypeDescriptor>) this.items.GetEnumerator();
            GC.KeepAlive(this);
            return enumerator;
        }

        /// <summary>
        /// Non-generic enumeration is routed through the virtual generic GetEnumerator, so one
        /// override there covers both kinds of enumeration.
        /// </summary>
        public virtual IEnumerator GetNonGenericEnumerator() =>
            this.GetEnumerator();

        IEnumerator System.Collections.IEnumerable.GetEnumerator() =>
            this.GetNonGenericEnumerator();

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized accessors lock on this instance for PropertyChanged only; the
            // CollectionChanged and ItemsChanged accessors take no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_PropertyChanged = (PropertyChangedEventHandler) Delegate.Combine(this.m_PropertyChanged, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_PropertyChanged = (PropertyChangedEventHandler) Delegate.Remove(this.m_PropertyChanged, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler1 = this.m_PropertyChanged;
            if (handler1 != null)
            {
                handler1(sender, args);
            }
        }

        public virtual event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add
            {
                this.m_pCollectionChanged = (NotifyCollectionChangedEventHandler) Delegate.Combine(this.m_pCollectionChanged, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.m_pCollectionChanged = (NotifyCollectionChangedEventHandler) Delegate.Remove(this.m_pCollectionChanged, value);
                GC.KeepAlive(this);
            }
        }

        public virtual event NotifyCollectionItemsChangedEventHandler ItemsChanged
        {
            add
            {
                this.m_pItemsChanged = (NotifyCollectionItemsChangedEventHandler) Delegate.Combine(this.m_pItemsChanged, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.m_pItemsChanged = (NotifyCollectionItemsChangedEventHandler) Delegate.Remove(this.m_pItemsChanged, value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Empty here; DataItemCollections calls it right after Clear, so an override is the place
        /// to repopulate.
        /// </summary>
        internal virtual void Reset()
        {
        }

        /// <summary>
        /// The sender passed to handlers is always this collection.
        /// </summary>
        private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this.m_pCollectionChanged != null)
            {
                this.m_pCollectionChanged(this, e);
            }
        }

        private void OnCollectionItemsChanged()
        {
            if (this.m_pItemsChanged != null)
            {
                // A new arguments object is created for each raise.
                this.m_pItemsChanged(this, new NotifyCollectionItemsChangedEventArgs(this.items));
            }
        }

        /// <summary>
        /// Database object hooks are empty in this class, so a collection reacts to appended,
        /// removed or modified objects only if a derived type overrides them.
        /// </summary>
        internal virtual unsafe void OnObjectAppended(OdDbDatabase* pDb, OdDbObject* pObject)
        {
        }

        internal virtual unsafe void OnObjectRemoved(OdDbDatabase* pDb, OdDbObject* pObject)
        {
        }

        internal virtual unsafe void OnObjectModified(OdDbDatabase* pDb, OdDbObject* pObject)
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
