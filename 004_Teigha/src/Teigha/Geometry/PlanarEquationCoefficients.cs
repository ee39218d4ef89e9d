/*
 * Value type holding four plane coefficients exactly as given, readable through A, B, C and D and
 * writable only from inside the assembly.
 */
namespace Teigha.Geometry
{
  public struct PlanarEquationCoefficients
  {
    internal double coefficientA;
    internal double coefficientB;
    internal double coefficientC;
    internal double coefficientD;

    /// <summary>
    /// Stores the values without normalising them; a default instance has all four set to zero.
    /// </summary>
    public PlanarEquationCoefficients(double a, double b, double c, double d)
    {
      this.coefficientA = a;
      this.coefficientB = b;
      this.coefficientC = c;
      this.coefficientD = d;
    }

    public double A => this.coefficientA;

    public double B => this.coefficientB;

    public double C => this.coefficientC;

    public double D => this.coefficientD;
  }
}
