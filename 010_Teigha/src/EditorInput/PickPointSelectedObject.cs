using System;
using Teigha.DatabaseServices;
namespace Teigha.EditorInput
{
  ///<summary>
  ///This class describes an application-specified pick-point.
  ///</summary>
  public sealed class PickPointSelectedObject : SelectedObject
  {
    /// <summary>
    /// Descriptor stored as given; ToString formats it after the base selection data.
    /// </summary>
    internal PickPointDescriptor m_PickPointDescriptor;

    ///<overloads>
    ///<summary>
    ///Constructs a new PickPointSelectedObject from the specified parameters.
    ///</summary>
    ///</overloads>
    ///<signature>
    ///public PickPointSelectedObject(ObjectId id, SelectionMethod method, long gsMarker, PickPointDescriptor descriptor);
    ///public PickPointSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor descriptor);
    ///</signature>
    public PickPointSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor descriptor) :
      base(id, method, (int)gsMarker)
    {
      // Argument logging runs only when Module1.IsApiLoggingEnabled reports it enabled; otherwise the constructor
      // just stores the descriptor.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        // Boxes every argument so the logger records the call exactly as received.
        object[] args = new object[] { id, method, gsMarker, descriptor };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PickPointSelectedObject.h", 19,
          "Teigha::EditorInput::PickPointSelectedObject::PickPointSelectedObject", new Logging.LogData(args));
      }
      // Assigned after the base constructor has already recorded id, method and marker.
      m_PickPointDescriptor = descriptor;
    }

    ///<summary>
    ///<para>This method is available in AutoCAD .NET only.</para>
    ///</summary>
    ///<param name="id">ObjectId instance of the object that was selected.</param>
    ///<param name="method">Method of selection.</param>
    ///<param name="gsMarker">GsMarker value assigned to the primitives in the graphics cache.</param>
    ///<param name="descriptor">Additional information about the selection descriptor.</param>
    public PickPointSelectedObject(ObjectId id, SelectionMethod method, long gsMarker, PickPointDescriptor descriptor) :
      base(id, method, (int)gsMarker)
    {
      // Same logging gate as the IntPtr overload; the long marker is narrowed to int before
      // reaching the base.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { id, method, gsMarker, descriptor };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PickPointSelectedObject.h", 26,
          "Teigha::EditorInput::PickPointSelectedObject::PickPointSelectedObject", new Logging.LogData(args));
      }
      m_PickPointDescriptor = descriptor;
    }

    ///<summary>
    ///Returns a string representation of this object.
    ///</summary>
    ///<param name="provider">IFormatProvider instance to use for formatting.</param>
    ///<returns>String with information about this object.</returns>
    public string ToString(IFormatProvider provider)
    {
      // Produces "(base,descriptor)", both parts formatted with the same provider, which may be
      // null.
      string result = string.Format(
          provider,
          "({0},{1})",
          base.ToString(provider),
          m_PickPointDescriptor.ToString(provider)
        );
      // Keeps this instance reachable until formatting has finished reading its fields.
      GC.KeepAlive(this);
      return result;
    }
    ///<summary>
    ///Returns a String that represents the current Object.
    ///</summary>
    ///<returns>String with information about this object.</returns>
    public sealed override string ToString()
    {
      // A null provider lets string.Format and the descriptor use their default formatting.
      return ToString(null);
    }
  }
}
