/*
 * Represents one entry of a selection set. It exposes the picked object's ObjectId, which both
 * selection-set classes read when building their id arrays. The constructors take the id together
 * with either a selection method and a graphics marker (as int or IntPtr) or an array of
 * sub-selections.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  /// <summary>
  /// The SelectedObject class.
  /// </summary>

  public class SelectedObject
  {
    /// <summary>
    /// Method Constructor
    /// </summary>

    [Obsolete("Use overload taking IntPtr instead.")]
    public SelectedObject(ObjectId id, SelectionMethod method, int gsMarker)
    {
      this.id = id;
    }

    /// <summary>
    /// Constructor
    /// </summary>

    public SelectedObject(ObjectId id, SelectionMethod method, System.IntPtr gsMarker)
    {
      this.id = id;
    }

    /// <summary>
    /// Constructor
    /// </summary>

    public SelectedObject(ObjectId id, SelectedSubObject[] subSelections)
    {
      this.id = id;
    }

    /// <summary>
    /// Property GraphicsMarker
    /// </summary>

    [Obsolete("Use GraphicsSystemMarkerPtr instead.")]
    public int GraphicsSystemMarker
    {
      get
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Property GraphicsSystemMarkerPtr
    /// </summary>

    public IntPtr GraphicsSystemMarkerPtr
    {
      get
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Property ObjectId
    /// </summary>

    public ObjectId ObjectId
    {
      get
      {
        return id;
      }
    }

    /// <summary>
    /// Produces "(id,method,marker,details)" with the given provider. The method is cast to int so
    /// the enum prints as a number, and a null details value formats as an empty string.
    /// </summary>
    public string ToString(IFormatProvider provider) => string.Format(provider, "({0},{1},{2},{3})", id, (int)m_method, m_gsMarker, m_details);

    private ObjectId id;
    private SelectionDetails m_details;
    private int m_gsMarker;
    private SelectionMethod m_method;
    private SelectedSubObject[] m_subentities;
  }
}
