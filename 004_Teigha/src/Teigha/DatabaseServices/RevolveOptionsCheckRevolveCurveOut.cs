/*
 * Read-only holder for the results of a revolve-curve check: closed, end points on the axis, and
 * planar. The fields are internal so other code in the assembly fills them.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public partial class RevolveOptionsCheckRevolveCurveOut
  {
    internal bool m_closed;
    internal bool m_endPointsOnAxis;
    internal bool m_planar;

    public RevolveOptionsCheckRevolveCurveOut()
    {
    }

    public bool Closed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_closed; }
    }

    public bool EndPointsOnAxis
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_endPointsOnAxis; }
    }

    public bool Planar
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_planar; }
    }
  }
}
