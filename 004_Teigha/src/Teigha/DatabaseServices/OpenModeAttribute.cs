/*
 * Attribute that marks a method with one OpenMode, read back through the OpenMode property.
 */
using System;

namespace Teigha.DatabaseServices
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
  public sealed class OpenModeAttribute : Attribute
  {
    public OpenModeAttribute(OpenMode mode)
    {
      m_mode = mode;
    }

    public OpenMode OpenMode { get { return m_mode; } }

    private OpenMode m_mode;
  }
}
