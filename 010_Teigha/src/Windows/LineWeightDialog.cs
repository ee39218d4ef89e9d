/*
 * Carries a line weight and an IncludeByBlockByLayer flag as plain settable state, starting at
 * ByLineWeightDefault and true; ShowModal returns false without changing either.
 */
using System.Runtime.InteropServices;
using Logging;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Windows
{
  public sealed class LineWeightDialog
  {
    internal LineWeight m_lineWt;
    internal bool m_byBlockLayer;

    public LineWeightDialog()
    {
      this.m_lineWt = LineWeight.ByLineWeightDefault;
      this.m_byBlockLayer = true;
    }

    /// <summary>
    /// Because false comes back here, a caller that reads LineWeight afterwards gets the value it
    /// set beforehand, or the default.
    /// </summary>
    public bool? ShowModal()
    {
      return false;
    }

    public LineWeight LineWeight
    {
      get
      {
        return this.m_lineWt;
      }
      set
      {
        this.m_lineWt = value;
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
