/*
 * Maps the table names LAYER, LINETYPE, TEXTSTYLE, DIMSTYLE and BLOCK to their data item
 * collections, created once in the constructor. Keys are matched without regard to case. A reset
 * empties every collection and then lets each one reload through its Reset hook.
 */
namespace Teigha.Windows.Data
{
    using System;
    using System.Collections.Generic;

    public sealed partial class DataItemCollections : ILookup<DataItemCollection>, IDisposable
    {
        private Dictionary<string, DataItemCollection> m_dict;

        public DataItemCollections()
        {
            // The invariant-culture ignore-case comparer means "layer" and "Layer" both find the
            // LAYER entry, and adding a key that differs only in case would throw.
            this.m_dict = new Dictionary<string, DataItemCollection>(StringComparer.InvariantCultureIgnoreCase);
            Dictionary<string, DataItemCollection> dictionary = this.m_dict;
            LayerDataItemCollection onValue = new LayerDataItemCollection();
            dictionary.Add("LAYER", onValue);
            this.m_dict.Add("LINETYPE", new LinetypesDataItemCollection());
            this.m_dict.Add("TEXTSTYLE", new TextStylesDataItemCollection());
            this.m_dict.Add("DIMSTYLE", new DimStyleDataItemCollection());
            this.m_dict.Add("BLOCK", new BlocksDataItemCollection());
            // Reset runs once on construction, so each collection gets its Reset call before first
            // use.
            this.ResetCollections();
        }

        internal void ResetCollections()
        {
            DataItemCollection collectionItem;
            // Enumerating Keys is allowed here because only the stored collections change, never
            // the dictionary itself.
            foreach (string name in this.m_dict.Keys)
            {
                collectionItem = null;
                if (this.m_dict.TryGetValue(name, out collectionItem))
                {
                    // Clear runs before Reset, so listeners get a Reset notification before any
                    // reload the hook performs.
                    collectionItem.Clear();
                    collectionItem.Reset();
                }
            }
            GC.KeepAlive(this);
        }

        protected void Dispose(bool disposing)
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
