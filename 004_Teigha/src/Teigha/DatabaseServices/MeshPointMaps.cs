/*
 * Value type holding two point collections, one of source points and one of destination points,
 * exposed through the DestPonints and SourcePonints properties.
 */
using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;

namespace Teigha.DatabaseServices {
  public struct MeshPointMaps {
    internal Teigha.Geometry.Point2dCollection m_destPts;
    internal Teigha.Geometry.Point2dCollection m_sourcePts;
    /// <summary>
    /// Stores both arguments as given, with no null check and no check that the two collections
    /// have equal counts.
    /// </summary>
    public MeshPointMaps(Teigha.Geometry.Point2dCollection sourcePts, Teigha.Geometry.Point2dCollection destPts) {
      m_sourcePts = sourcePts;
      m_destPts = destPts;
    }
    public Teigha.Geometry.Point2dCollection DestPonints {
      get {
        return m_destPts;
      }
      set {
        m_destPts = value;
      }
    }
    public Teigha.Geometry.Point2dCollection SourcePonints {
      get {
        return m_sourcePts;
      }
      set {
        m_sourcePts = value;
      }
    }
  } 
}
