using System;

namespace Teigha.EditorInput
{
  public static class GlobalFunctions
  {
    // The horizontal field of view, in radians, of a lens of this focal length in millimetres on a
    // 35 mm frame (36 mm wide).
    public static double LensLengthToFieldOfView(double lensLength) => 2.0 * Math.Atan(18.0 / lensLength);
  }

  public partial class Camera
  {
    public unsafe double LensLength => Module1.OdDbObject_value<double>(UnmanagedObject.ToPointer(), nameof(LensLength));
  }
}
