using System.Runtime.InteropServices;
using Teigha.Core;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Logging;

namespace Teigha.Windows
{
  public sealed partial class LinetypeDialog
  {
    internal ObjectId m_objectId;
    internal bool m_byBlockLayer;

    /// <summary>
    /// The constructor opens the dialog at once, before the caller can set Linetype or
    /// IncludeByBlockByLayer.
    /// </summary>
    public LinetypeDialog()
    {
      // ByBlock and ByLayer entries are included unless the caller clears this flag.
      this.m_byBlockLayer = true;
      this.ShowDialog();
    }

    /// <summary>
    /// Always reports false without showing anything, so callers must not read a result from it.
    /// </summary>
    public bool? ShowModal()
    {
      return false;
    }

    public ObjectId Linetype
    {
      get
      {
        return this.m_objectId;
      }
      set
      {
        this.m_objectId = value;
      }
    }

    public bool IncludeByBlockByLayer
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_byBlockLayer;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_byBlockLayer = value;
      }
    }
  }
}
