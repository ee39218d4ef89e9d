using System;
using System.Text;
using Teigha.DatabaseServices;
namespace Teigha.EditorInput
{
  ///<summary>
  ///This class describes a fence-selected object.
  ///</summary>
  public sealed class FenceSelectedObject : SelectedObject
  {
    /// <summary>
    /// Stored by reference, not copied; ToString walks it, so a null array throws there and an
    /// empty one adds nothing.
    /// </summary>
    PickPointDescriptor[] m_FencePts;

    ///<overloads>
    ///<summary>
    ///Constructs a new FenceSelectedObject from the specified parameters.
    ///</summary>
    ///</overloads>
    ///<signature>
    ///public FenceSelectedObject(ObjectId id, SelectionMethod method, int gsMarker, PickPointDescriptor[] pickPoints);
    ///public FenceSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor[] pickPoints);
    ///</signature>
    public FenceSelectedObject(ObjectId id, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor[] pickPoints) :
      base(id, method, gsMarker)
    {
      // Logs arguments only when Module1.IsApiLoggingEnabled enables it; the assignment below always runs.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { id, method, gsMarker, pickPoints };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\FenceSelectedObject.cpp", 17,
          "Teigha::EditorInput::FenceSelectedObject::FenceSelectedObject", new Logging.LogData(args));
      }
      // The caller's array is kept, so later changes to it show in ToString.
      m_FencePts = pickPoints;
    }

    ///<summary>
    ///<para>This method is available in AutoCAD .NET only.</para>
    ///</summary>
    ///<param name="id">ObjectId instance of the object that was selected.
    ///</param>
    ///<param name="method">Method of selection.</param>
    ///<param name="gsMarker">GsMarker value assigned to the primitives in the graphics cache.</param>
    ///<param name="pickPoints">Specifies a collection of pick descriptors.</param>
    public FenceSelectedObject(ObjectId id, SelectionMethod method, int gsMarker, PickPointDescriptor[] pickPoints) :
      base(id, method, gsMarker)
    {
      // The int overload passes the marker to the base unchanged.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { id, method, gsMarker, pickPoints };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\FenceSelectedObject.cpp", 11,
          "Teigha::EditorInput::FenceSelectedObject::FenceSelectedObject", new Logging.LogData(args));
      }
      m_FencePts = pickPoints;
    }

    ///<summary>
    ///Returns a string representation of this object.
    ///</summary>
    ///<param name="provider">IFormatProvider instance to use for formatting.</param>
    ///<returns>String with information about this object.</returns>
    public string ToString(IFormatProvider provider)
    {
      // Builds "(base,pt1,pt2,...)" with one comma before each fence point.
      StringBuilder b = new StringBuilder();
      b.Append("(");
      // The base part is formatted without the provider; only the fence points receive it.
      b.Append(base.ToString());
      foreach (PickPointDescriptor pt in m_FencePts)
      {
        b.Append(",");
        b.Append(pt.ToString(provider));
      }
      b.Append(")");
      string result = b.ToString();
      // Keeps this instance reachable until the fence points have been read.
      GC.KeepAlive(this);
      return result;
    }
    ///<summary>
    ///Returns a String that represents the current Object.
    ///</summary>
    ///<returns>String with information about this object.</returns>
    public sealed override string ToString()
    {
      return ToString(null);
    }
  }
}
