using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum DrawableType
  {
  }

  [Wrapper("OdGiDrawable")]
  public abstract class Drawable : RXObject
  {
    protected internal Drawable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    protected internal Drawable() { }
  }
}
