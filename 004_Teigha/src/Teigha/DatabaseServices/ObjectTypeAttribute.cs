/*
 * Attribute that tags one property, field, parameter or return value with a Type, read back
 * through ObjectType.
 */
using System;

namespace Teigha.DatabaseServices
{
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue,
                  AllowMultiple = false,
                  Inherited = true)]
  public sealed class ObjectTypeAttribute : Attribute
  {
    public ObjectTypeAttribute(Type type)
    {
      m_type = type;
    }

    public Type ObjectType { get { return m_type; } }

    private Type m_type;
  }
}
