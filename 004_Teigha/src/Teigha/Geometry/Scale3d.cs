using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeScale3d")]
  [StructLayout(LayoutKind.Sequential)]
  public struct Scale3d
  {
    internal double m_x;
    internal double m_y;
    internal double m_z;

    public Scale3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }

    public double X => m_x;
    public double Y => m_y;
    public double Z => m_z;
  }
}
