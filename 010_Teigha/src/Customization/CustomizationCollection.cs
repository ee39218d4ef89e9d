using System;
using System.Collections;

using MgdLogging = Logging.APILogger;

namespace Teigha.Customization
{
    /// <summary>
    /// Customization Collection
    /// </summary>
    public class CustomizationCollection : CollectionBase
    {
        /// <summary>
        /// Set by the constructors through Owner. It is null for collections built with the
        /// internal constructor.
        /// </summary>
        internal CustomizationElement m_Owner;
        /// <summary>
        /// Starts false and becomes true through OnModified whenever the CollectionBase hooks below
        /// report a change. Nothing shown here resets it.
        /// </summary>
        internal bool m_IsModified;


        /// <summary>
        /// Constructor for Customization Collection
        /// </summary>
        /// <param name="owner"></param>
        protected CustomizationCollection(CustomizationElement owner)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs();
            // The owner is assigned through the property setter, so the assignment is logged like
            // any other set.
            Owner = owner;
            m_IsModified = false;

        }


        internal CustomizationCollection()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogInternal();
            Owner = null;
            m_IsModified = false;
        }
        /// <summary>
        /// Get/Set the Owner of the collection
        /// </summary>
        protected CustomizationElement Owner
        {
            get
            {
                if (MgdLogging.MethodEnter())
                    MgdLogging.LogArgs();
                GC.KeepAlive(this);
                return this.m_Owner;
            }
            set
            {
                if (MgdLogging.MethodEnter())
                    MgdLogging.LogArgs(value);
                this.m_Owner = value;
            }
        }

        /// <summary>
        /// Sets the element at the specified index.
        /// </summary>
        public CustomizationElement this[int index]
        {
            set
            {
                if (MgdLogging.MethodEnter())
                    MgdLogging.LogArgs(new object[] { index, value });
                // This goes through CollectionBase, so OnValidate and OnSetComplete run and the
                // collection is marked modified. An out-of-range index throws.
                List[index] = value;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Begin collection update process.
        /// </summary>
        public void BeginUpdate()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError();
            GC.KeepAlive(this);
        }
        /// <summary>
        /// End collection update process.
        /// </summary>
        public void EndUpdate()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError();
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Replace existing object by some new object.
        /// </summary>
        /// <param name="existElement">Removable object.</param>
        /// <param name="newElement">New object.</param>
        public virtual void Replace(CustomizationElement existElement,
                                    CustomizationElement newElement)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { existElement, newElement });
            // An absent element is a no-op, and no modified flag is set. Only the first occurrence
            // is replaced.
            if(List.Contains(existElement))
            {
                int iIndex = List.IndexOf(existElement);
                if(iIndex >= 0)
                {
                    // This is a remove followed by an insert rather than a set, so the remove and
                    // insert hooks both fire and OnSetComplete does not. With 3 items, replacing
                    // the one at index 1 removes it (Count 2) and inserts the new one back at
                    // index 1 (Count 3).
                    List.RemoveAt(iIndex);
                    List.Insert(iIndex, newElement);
                }
            }
            GC.KeepAlive(this);
            return;
        }

        #region CollectionBase Overrides


        /// <summary>
        /// This Collection Base Override Marks the Customization as modified 
        /// </summary>
        protected override void OnClear()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError();
            // CollectionBase calls OnClear before the items are removed, so the flag is set even
            // when the list is already empty.
            OnModified();
        }


        /// <summary>
        /// This is a collection Base overridden method,
        /// Notification Function to indicate that a customization element has been removed
        /// Marks the Customization as modified
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="o"></param>
        protected override void OnRemoveComplete(int idx, Object o)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(new object[] { idx, o });
            OnModified();
        }

        /// <summary>
        /// Called for the object being removed; marks the collection as modified.
        /// </summary>
        /// <param name="o"></param>
        protected virtual void RemoveReferences(Object o)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(o);
            // CollectionBase does not call this method. It only runs when a derived class or
            // caller invokes it.
            OnModified();
        }

        /// <summary>
        /// This is a collection Base overridden method,
        /// Notification Function to indicate that a customization element has been inserted
        /// Marks the Customization as modified
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="o"></param>
        protected override void OnInsertComplete(int idx, Object o)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(new object[] { idx, o });
            OnModified();
        }
        /// <summary>
        /// This is a collection Base overridden method,
        /// Notification Function to indicate that a customization element has been Replaced
        /// Marks the Customization as modified
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="oldObject"></param>
        /// <param name="newObject"></param>
        protected override void OnSetComplete(int idx, Object oldObject, Object newObject)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(new object[] { idx, oldObject, newObject });
            OnModified();
        }

        #endregion

        /// <summary>
        /// Marks the collection as modified.
        /// </summary>
        protected virtual void OnModified()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs();
            // The flag only ever goes from false to true here. Overrides that skip the base call
            // stop the flag from being set.
            m_IsModified = true;
        }

        /// <summary>
        /// Passes the insertion notification to the CollectionBase class.
        /// </summary>
        /// <param name="index">index of inserted item</param>
        /// <param name="element">inserted item</param>
        protected virtual void OnInsert(int index, CustomizationElement element)
        {
            // This overload takes a CustomizationElement and does not override
            // CollectionBase.OnInsert(int, object), so CollectionBase never calls it during an
            // insert.
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { index, element });
            base.OnInsert(index, element);
        }


        /// <summary>
        /// This function moves passed items into the specified index.
        /// </summary>
        /// <param name="tabItemInsertBefore">Index to insert items</param>
        /// <param name="movedItems">Items to move to index.</param>
        protected void MoveItems(Object tabItemInsertBefore, ArrayList movedItems)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(new object[] { tabItemInsertBefore, movedItems });
            GC.KeepAlive(this);
        }
    }
}
