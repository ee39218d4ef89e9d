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

    public LinetypeDialog()
    {
      // ByBlock and ByLayer entries are included unless the caller clears this flag.
      this.m_byBlockLayer = true;
    }

    /// <summary>
    /// Opens the dialog with the caller's Linetype and IncludeByBlockByLayer; true when a linetype
    /// was chosen, which Linetype then holds.
    /// </summary>
    public bool? ShowModal()
    {
      return this.ShowDialog();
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
