/*
 * Wraps a native widget pointer as a drawing document window and gets the document shown in it by
 * asking native code which document owns that widget.
 */
using System;

namespace Teigha.Windows
{
  public class DrawingDocumentWindow : DocumentWindow
  {
    internal unsafe DrawingDocumentWindow(QWidget* pFxDoc)
      : base((QWidget*) pFxDoc)
    {
      bool flag = false;
      try
      {
        this.m_pImpl = pFxDoc;
        flag = true;
      }
      finally
      {
        // If storing the pointer throws, the partly built window is disposed before the exception
        // propagates.
        if (!flag)
          this.Dispose(true);
      }
    }

    internal unsafe QWidget* getImpl()
    {
      QWidget* pImpl = this.m_pImpl;
      return pImpl;
    }

    public unsafe Teigha.ApplicationServices.Document Document
    {
      get
      {
        // A new Document wrapper is built on each read, so two reads return distinct objects.
        Teigha.ApplicationServices.Document document = new Teigha.ApplicationServices.Document((CFxDocument*) Module1.DocumentOfWindow((QObject*) this.m_pImpl));
        GC.KeepAlive(this);
        return document;
      }
    }
  }
}
