/*
 * Wraps a native image-file texture as a sealed ImageTexture subclass that also implements
 * ICloneable. Equality here is value-style. The == and != operators route through Equals instead
 * of comparing references, and GetHashCode keeps the base hash so equal objects still hash alike.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;
#pragma warning disable 1591

namespace Teigha.GraphicsInterface
{
  using IntPtr = System.IntPtr;

  /// <summary>
  /// Unmanaged type OdGiImageFileTexture, <offile_link>class_OdGiImageFileTexture.htm</offile_link>.
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGiImageFileTexture")]
  public sealed partial class ImageFileTexture : Teigha.GraphicsInterface.ImageTexture, System.ICloneable
  {
    protected internal ImageFileTexture(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
    : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdGiImageFileTexture * GetImpObj()
    {
      System.IntPtr ptr = UnmanagedObject;
      void * ret = ptr.ToPointer();
      System.GC.KeepAlive(this); 
      return (OdGiImageFileTexture *) ret;
    }
    internal unsafe OdGiImageFileTexture * GetImpObj2()
    {
      return GetImpObj();
    }
    /// <summary>
    /// Defers to the base hash so it stays consistent with whatever Equals the base defines, which
    /// the operators below depend on.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Two nulls count as equal and a null never equals a non-null. Any other pair goes to Equals,
    /// so a == b gives the same answer as a.Equals(b) rather than a test of reference identity.
    /// </summary>
    public static bool operator == (ImageFileTexture a, ImageFileTexture b)
    {
      if (object.ReferenceEquals(a, null))
        return object.ReferenceEquals(b, null);
      return a.Equals(b);
    }

    /// <summary>
    /// Defined as the exact negation of ==, so the two operators can never disagree.
    /// </summary>
    public static bool operator != (ImageFileTexture a, ImageFileTexture b)
    {
      return !(a == b);
    }
  } // class ImageFileTexture
} // namespace Teigha.GraphicsInterface
