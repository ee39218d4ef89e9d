/*
 * Holds the named data item collections and empties all of them when the native side reports a
 * reset for a new document. Its disposal does nothing beyond suppressing finalization.
 */
namespace Teigha.Windows.Data
{
    using System;

    public sealed class DataBindings : IDisposable
    {
        private DataItemCollections m_collections;
        private unsafe CFxDataBindingsDocumentManagerReactor* m_DocumentManagerReactor;

        internal unsafe void OnResetCollecctions(CFxDocument* newDoc)
        {
            // Before a collection set exists, the reset callback does nothing.
            if (this.m_collections != null)
            {
                this.m_collections.ResetCollections();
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
