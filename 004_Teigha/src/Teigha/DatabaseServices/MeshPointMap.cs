/*
 * Value type that pairs a source 2D point with a destination 2D point; both fields are internal,
 * so code in this assembly can bypass the properties.
 */
using ErrorStatus = Teigha.Runtime.ErrorStatus;
using OdError = Teigha.Runtime.OdError;
using Wrapper = Teigha.Runtime.Wrapper;
using CommandFlags = Teigha.Runtime.CommandFlags;

using CoordVal = Teigha.Geometry.Point3d.CoordVal;

namespace Teigha.DatabaseServices {
  public struct MeshPointMap {
    internal Teigha.Geometry.Point2d m_destPt;
    internal Teigha.Geometry.Point2d m_sourcePt;
    public MeshPointMap(Teigha.Geometry.Point2d sourcePt, Teigha.Geometry.Point2d destPt) {
      m_sourcePt = sourcePt;
      m_destPt = destPt;
    }
    /// <summary>
    /// Because this is a struct, each copy changes on its own: setting DestPoint on a copy leaves
    /// the original unchanged.
    /// </summary>
    public Teigha.Geometry.Point2d DestPoint {
      get {
        return m_destPt;
      }
      set {
        m_destPt = value;
      }
    }
    public Teigha.Geometry.Point2d SourcePoint {
      get {
        return m_sourcePt;
      }
      set {
        m_sourcePt = value;
      }
    }
  }
}
