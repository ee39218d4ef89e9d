using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeTol")]
  public struct Tolerance
  {
    internal double m_equalPoint;
    internal double m_equalVector;

    public Tolerance(double equalVector, double equalPoint)
    {
      m_equalVector = equalVector;
      m_equalPoint = equalPoint;
    }

    public double EqualPoint => m_equalPoint;
    public double EqualVector => m_equalVector;

    public static Tolerance Global { get; } = new Tolerance(1e-10, 1e-10);
  }
}
