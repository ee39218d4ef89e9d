/*
 * Declares an empty public Utilities class with only a parameterless constructor.
 */
namespace Teigha.Runtime
{
  public class Utilities
  {
    public Utilities()
    {
    }
  }
}
