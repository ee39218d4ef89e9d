using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  /// <summary>
  /// The SelectedSubObject class.
  /// </summary>

  public class SelectedSubObject
  {
    /// <summary>
    /// Constructor
    /// </summary>

    public SelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker)
    {
      // Optional details are not taken here and stay null, so ToString shows an empty slot for
      // them.
      m_path = path;
      m_method = method;
      m_gsMarker = gsMarker;
    }

    /// <summary>
    /// Property FullSubentityPath
    /// </summary>

    public FullSubentityPath FullSubentityPath
    {
      get
      {
        return m_path;
      }
    }

    /// <summary>
    /// Property GraphicsSystemMarker
    /// </summary>

    public int GraphicsSystemMarker
    {
      get
      {
        return m_gsMarker;
      }
    }

    /// <summary>
    /// Property OptionalDetails
    /// </summary>

    public SelectionDetails OptionalDetails
    {
      get
      {
        return m_details;
      }
    }

    /// <summary>
    /// Property SelectionMethod
    /// </summary>
    public SelectionMethod SelectionMethod
    {
      get
      {
        return m_method;
      }
    }

    /// <summary>
    /// Method ToString
    /// </summary>

    public new String ToString(IFormatProvider provider)
    {
      // The method is written as its numeric value, not its name.
      string s = string.Format(provider, "({0},{1},{2},{3})", m_path, (int)m_method, m_gsMarker, m_details);
      GC.KeepAlive(this);
      
      return s;
    }

    /// <summary>
    /// Method ToString
    /// </summary>

    public override string ToString()
    {
      return ToString(null);
    }



    //Impl
    private SelectionDetails m_details;
    private int m_gsMarker;
    private SelectionMethod m_method;
    private FullSubentityPath m_path;
  }
}
