/*
 * An exception that carries an ErrorStatus code as well as a message. Constructors without a
 * message build one from the status name, and the parameterless one defaults to InvalidInput. For
 * serialization, the status is written as an int under a fixed key and read back by the
 * serialization constructor.
 */
using System;

namespace Teigha.Runtime
{
  #region Exceptions
  [Serializable]
  public class Exception : System.Exception, System.Runtime.Serialization.ISerializable
  {
    private ErrorStatus m_es;
    public Exception(ErrorStatus es, string message, System.Exception innerException) : base(message, innerException) { m_es = es; }
    public Exception(ErrorStatus es, string message) : base(message) { m_es = es; }
    /// <summary>
    /// For example, ErrorStatus.InvalidInput gives the message "eInvalidInput".
    /// </summary>
    public Exception(ErrorStatus es) : base("e" + es.ToString()) { m_es = es; }
    public Exception() : base("eInvalidInput") { m_es = ErrorStatus.InvalidInput; }
    // Needed for serialization
    protected Exception(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      :
      base(info, context)
    {
      // This key must match the one written in GetObjectData, or deserialization fails to find the
      // value.
      m_es = (ErrorStatus)info.GetInt32("AcadErrorStatus");
      GC.KeepAlive(this);
    }
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("AcadErrorStatus", (int)m_es);
      GC.KeepAlive(this);
    }
    public ErrorStatus ErrorStatus
    {
      get { return m_es; }
      set { m_es = value; }
    }
  }
  #endregion
}
