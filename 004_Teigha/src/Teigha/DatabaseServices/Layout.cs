/*
 * Layout wrapper derived from PlotSettings, so the same native pointer is also reachable through
 * the PlotSettings and DBObject views; GetImpObj2 casts it to the layout type.
 */
using System;

namespace Teigha.DatabaseServices
{
  using Runtime;
  using Geometry;
  using Colors;
  using System.Drawing;

  [Wrapper("AcDbLayout")]
  public class Layout : PlotSettings
  {
    internal unsafe OdDbLayout* GetImpObj2()
    {
      void* pObject = (void*)UnmanagedObject;
      GC.KeepAlive(this);
      return (OdDbLayout*)pObject;
    }

    /// <summary>
    /// Passes the pointer and the autoDelete flag unchanged to PlotSettings, which forwards them in
    /// turn to DBObject.
    /// </summary>
    protected internal Layout(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    { 
    }
    #region AcDbLayout

    // Non virtual methods

    public ObjectId Initialize()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public Bitmap Thumbnail
    {
      get
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
      }
      set
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
      }
    }

    // End of AcDbLayout

    #endregion

  }
}
