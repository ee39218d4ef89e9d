using System;
using Teigha.DatabaseServices;
namespace Teigha.EditorInput
{
  ///<summary>
  ///This class describes an application-specified pick-point.
  ///</summary>
  public sealed class PickPointSelectedSubObject : SelectedSubObject
  {
    /// <summary>
    /// Descriptor kept for ToString, which prints it after the base sub-object data.
    /// </summary>
    internal PickPointDescriptor m_PickPointDescriptor;

    ///<summary>
    ///Constructs a new PickPointSelectedSubObject from the specified parameters.
    ///</summary>
    ///<signatures lang="cs">
    ///public PickPointSelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor descriptor);
    ///</signatures>
    ///<param name="path">Relative path of this object.</param>
    ///<param name="method">Method of selection.</param>
    ///<param name="gsMarker">GsMarker value assigned to the primitives in the graphics cache.</param>
    ///<param name="descriptor">Additional information about the selection descriptor.</param>
    public PickPointSelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor descriptor) :
      base (path, method, (int)gsMarker)
    {
      // The IntPtr marker is narrowed to int before the base call; logging runs only when
      // Module1.IsApiLoggingEnabled allows.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { path, method, gsMarker, descriptor };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PickPointSelectedSubObject.h", 25,
          "Teigha::EditorInput::PickPointSelectedSubObject::PickPointSelectedSubObject", new Logging.LogData(args));
      }
      // Assigned once the base has stored path, method and marker.
      m_PickPointDescriptor = descriptor;
    }

    ///<summary>
    ///<para>This overload is available in AutoCAD .NET only.</para>
    ///</summary>
    ///<signatures lang="cs">
    ///public PickPointSelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker, PickPointDescriptor descriptor);
    ///</signatures>
    ///<param name="path">Relative path of this object.</param>
    ///<param name="method">Method of selection.</param>
    ///<param name="gsMarker">GsMarker value assigned to the primitives in the graphics cache.</param>
    ///<param name="descriptor">Additional information about the selection descriptor.</param>
    public PickPointSelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker, PickPointDescriptor descriptor) :
      base(path, method, gsMarker)
    {
      // The int marker is forwarded unchanged; argument logging is gated the same way.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { path, method, gsMarker, descriptor };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PickPointSelectedSubObject.h", 18,
          "Teigha::EditorInput::PickPointSelectedSubObject::PickPointSelectedSubObject", new Logging.LogData(args));
      }
      m_PickPointDescriptor = descriptor;
    }

    ///<summary>
    ///Returns a String that represents the current Object.
    ///</summary>
    ///<returns>String with information about this object.</returns>
    public sealed override string ToString()
    {
      // A null provider means default formatting for both parts.
      return ToString(null);
    }
    ///<summary>
    ///Returns a string representation of this object.
    ///</summary>
    ///<param name="provider">IFormatProvider instance to use for formatting.</param>
    ///<returns>The string representation of the selected subobject.</returns>
    public string ToString(IFormatProvider provider)
    {
      // Yields "(base,descriptor)", formatting both parts with the same provider.
      string result = string.Format(
          provider,
          "({0},{1})",
          base.ToString(provider),
          m_PickPointDescriptor.ToString(provider)
        );
      // Keeps the instance reachable while its fields are being formatted.
      GC.KeepAlive(this);
      return result;
    }
  }
}
