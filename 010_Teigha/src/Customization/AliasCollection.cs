using System;
using MgdLogging = Logging.APILogger;

namespace Teigha.Customization
{
    /// <summary>
    /// Holds command aliases as plain strings. Every change made through List still passes through
    /// the modification hooks of CustomizationCollection.
    /// </summary>
    public class AliasCollection : CustomizationCollection
    {
        internal AliasCollection()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogInternal();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Item Property
        /// </summary>
        new public string this[int index]
        {
            set
            {
                if (MgdLogging.MethodEnter())
                    MgdLogging.LogArgs(new object[] { index, value });
                // A negative index is ignored. A valid index raises OnSetComplete, which marks the
                // collection as modified.
                if (index >= 0)
                {
                    List[index] = value;
                }
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Validate a potential insertion
        /// </summary>
        /// <param name="value">Object to insert</param>
        protected override void OnValidate(Object value)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(value);
            // The base CollectionBase.OnValidate, which rejects null, is not called, so null
            // aliases are accepted into the list.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Add alias to collection
        /// </summary>
        /// <param name="alias">Alias to add.</param>
        /// <param name="insertBefore">Alias to insert before.</param>
        new public void Add(string alias, string insertBefore)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { alias, insertBefore });
            // When insertBefore is not null but is not in the list, the alias is not added at all.
            // It only goes to the end when insertBefore is null.
            if (insertBefore != null)
            {
                // IndexOf uses string equality and finds the first match, so the alias goes before
                // the first duplicate of insertBefore.
                int Idx = List.IndexOf(insertBefore);
                if (Idx >= 0)
                {
                    List.Insert(Idx, alias);
                }
            }
            else
            {
                List.Add(alias);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Add alias to collection
        /// </summary>
        new public void Add(string alias)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(alias);
            List.Add(alias);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Remove an alias from the collection
        /// </summary>
        /// <param name="alias">alias to remove</param>
        public void Remove(string alias)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(alias);
            // CollectionBase throws ArgumentException when the alias is not present. Only the
            // first equal string is removed.
            List.Remove(alias);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Remove an alias saved in the collection.
        /// </summary>
        /// <param name="index">Index of alias to remove</param>
        new public void Remove(int index)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(index);
            // A negative index is ignored. An index at or past Count throws.
            if (index >= 0)
            {
                List.RemoveAt(index);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Insert an alias into the collection
        /// </summary>
        /// <param name="index">Index to insert alias</param>
        /// <param name="alias">Alias to insert into collection </param>
        new public void Insert(int index, string alias)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { index, alias });
            // A negative index is ignored. Index == Count appends, and a larger index throws.
            if (index >= 0)
            {
                List.Insert(index, alias);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Copies aliases into an array.
        /// </summary>
        /// <param name="array">array to copy into.</param>
        /// <param name="index">index to start copying to</param>
        new public void CopyTo(string[] array, int index)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { array, index });
            // This copies as is: a null array or a destination that is too short throws from the
            // underlying list.
            List.CopyTo(array, index);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replace one alias with another
        /// </summary>
        /// <param name="newAlias">New alias</param>
        /// <param name="oldAlias">Old alias</param>
        public void Replace(string newAlias, string oldAlias)
        {
            // The argument order is new value first, then old. Swapping them silently does nothing
            // unless the new alias is already present.
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { newAlias, oldAlias });
            int index = List.IndexOf(oldAlias);
            // A missing old alias leaves the list unchanged. When there are duplicates, only the
            // first one is replaced.
            if (index >= 0)
            {
                List[index] = newAlias;
            }
            GC.KeepAlive(this);
        }
    }
}
