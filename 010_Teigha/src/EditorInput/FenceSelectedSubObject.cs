using System;
using System.Text;
using Teigha.DatabaseServices;
namespace Teigha.EditorInput
{
  ///<summary>
  ///This class extends SelectedSubObject to include information regarding how the selected item was fence-selected.
  ///</summary>
  public sealed class FenceSelectedSubObject : SelectedSubObject
  {
    /// <summary>
    /// Held by reference; a null array makes ToString throw and an empty one yields just "(base)".
    /// </summary>
    PickPointDescriptor[] m_FencePts;

    ///<overloads>
    ///<summary>
    ///Constructs a new FenceSelectedSubObject from the specified parameters.
    ///</summary>
    ///</overloads>
    ///<signature>
    ///public FenceSelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker, PickPointDescriptor[] pickPoints);
    ///public FenceSelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor[] pickPoints);
    ///</signature>
    public FenceSelectedSubObject(FullSubentityPath path, SelectionMethod method, IntPtr gsMarker, PickPointDescriptor[] pickPoints) :
      base(path, method, (int)gsMarker)
    {
      // Logging happens only when Module1.IsApiLoggingEnabled enables it.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { path, method, gsMarker, pickPoints };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\FenceSelectedSubObject.cpp", 17,
          "Teigha::EditorInput::FenceSelectedSubObject::FenceSelectedSubObject", new Logging.LogData(args));
      }
      // The caller's array is stored without copying.
      m_FencePts = pickPoints;
    }

    ///<summary>
    ///<para>This overload is available in AutoCAD .NET only.</para>
    ///</summary>
    ///<param name="path">Relative path of this object.</param>
    ///<param name="method">Method of selection.</param>
    ///<param name="gsMarker">GsMarker value assigned to the primitives in the graphics cache.</param>
    ///<param name="pickPoints">Specifies a collection of pick descriptors.</param>
    public FenceSelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker, PickPointDescriptor[] pickPoints) :
      base(path, method, gsMarker)
    {
      // The int overload forwards the marker unchanged, while the IntPtr overload casts it to int.
      if (Module1.IsApiLoggingEnabled(false, false))
      {
        object[] args = new object[] { path, method, gsMarker, pickPoints };
        new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments,
          "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\FenceSelectedSubObject.cpp", 11,
          "Teigha::EditorInput::FenceSelectedSubObject::FenceSelectedSubObject", new Logging.LogData(args));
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
      // Output is "(base,pt1,pt2,...)", for example "(base,p,q)" for two fence points.
      StringBuilder b = new StringBuilder();
      b.Append("(");
      // The base text is formatted without the provider.
      b.Append(base.ToString());
      foreach (PickPointDescriptor pt in m_FencePts)
      {
        b.Append(",");
        b.Append(pt.ToString(provider));
      }
      b.Append(")");
      string result = b.ToString();
      // Keeps this instance reachable until the string is complete.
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
