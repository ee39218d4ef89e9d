/*
 * Wraps a native widget pointer as a window, forwards Activate and Close to native calls, and
 * exposes the widget's document. The base receives autoDelete false and DeleteUnmanagedObject is
 * empty, so this object never frees the widget.
 */
using System;
using System.Windows.Forms;

using Teigha.Runtime;
using Teigha.ApplicationServices;


namespace Teigha.Windows
{
    public class DocumentWindow : Window
    {
        internal unsafe QWidget* m_pImpl;

        // Constructor
        internal unsafe DocumentWindow(QWidget* pFxDoc)
            : base(pFxDoc, false)
        {
            // Dispose(true) runs only if the assignment before __throw = false throws.
            bool __throw = true;
            try
            {
                m_pImpl = pFxDoc;

                __throw = false;
            }
            finally
            {
                if (__throw == true)
                {
                    Dispose(true);
                }
            }
        }

        internal unsafe QWidget* getImpl()
        {
            return m_pImpl;
        }

        public unsafe void Activate()
        {
            FxCore.CFxWindow_activate(m_pImpl);
            GC.KeepAlive(this);
        }

        public unsafe void Close()
        {
            FxCore.CFxWindow_close(m_pImpl);
            GC.KeepAlive(this);
        }

        public unsafe object Document
        {
            get
            {
                // Each read builds a new Document straight from the native pointer instead of
                // using DocumentCollection's cache, so two reads return different objects. The
                // property is typed object, so callers must cast.
                Object __retVal = new Teigha.ApplicationServices.Document((CFxDocument*)FxCore.CFxWindow_document((QObject*)m_pImpl));
                GC.KeepAlive(this);
                return __retVal;
            }
        }

        protected override void DeleteUnmanagedObject()
        {
        }
    }
}
