/*
 * Applies per-viewport overrides for one layer by passing each value, together with a fixed
 * viewport ObjectId, to the LayerTableRecord given at construction. Most properties are
 * write-only. Each IsXxxOverridden setter copies the layer's current value as the override when
 * set to true, and removes the override when set to false. Every member ends with GC.KeepAlive so
 * this instance stays reachable until the forwarded call returns.
 */
using System;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  public sealed class LayerViewportProperties
  {
    /// <summary>
    /// The layer whose viewport overrides are changed; every member reads from or writes to this
    /// record.
    /// </summary>
    private LayerTableRecord m_ltr;
    /// <summary>
    /// Viewport id passed with every override call, so all changes apply to this one viewport only.
    /// </summary>
    private ObjectId m_vpId;
    internal LayerViewportProperties(LayerTableRecord ltr, ObjectId vp)
    {
      m_ltr = ltr;
      m_vpId = vp;
    }

    public void RemoveOverrides() {
      m_ltr.RemoveViewportOverrides(m_vpId);
      GC.KeepAlive(this);
    }
    public Color Color {
      set {
        m_ltr.SetColorOverride(value, m_vpId);
        GC.KeepAlive(this);
      }
    }
    public bool IsColorOverridden {
      set {
        // For example, setting true on a layer whose color is red stores red as this viewport's
        // override, which appears unchanged until the override itself is later changed.
        if (value)
        {
          Color color = m_ltr.Color;
          m_ltr.SetColorOverride(color, m_vpId);
        }
        else {
          m_ltr.RemoveColorOverride(m_vpId);
        }
        GC.KeepAlive(this);
      }
    }
    public bool IsLinetypeOverridden {
      set {
        if (value)
        {
          ObjectId lti = m_ltr.LinetypeObjectId;
          m_ltr.SetLinetypeObjectIdOverride(lti, m_vpId);
        }
        else {
          m_ltr.RemoveLinetypeOverride(m_vpId);
        }
        GC.KeepAlive(this);
      }
    }
    public bool IsLineWeightOverridden {
      set {
        if (value)
        {
          LineWeight lw = m_ltr.LineWeight;
          m_ltr.SetLineWeightOverride(lw, m_vpId);
        }
        else {
          m_ltr.RemoveLineWeightOverride(m_vpId);
        }
        GC.KeepAlive(this);
      }
    }
    public bool IsPlotStyleOverridden {
      set {
        if (value)
        {
          ObjectId psn = m_ltr.PlotStyleNameId;
          m_ltr.SetPlotStyleNameIdOverride(psn, m_vpId);
        }
        else {
          m_ltr.RemovePlotStyleOverride(m_vpId);
        }
        GC.KeepAlive(this);
      }
    }
    public ObjectId LinetypeObjectId {
      set {
        m_ltr.SetLinetypeObjectIdOverride(value, m_vpId);
        GC.KeepAlive(this);
      }
    }
    public LineWeight LineWeight {
      set {
        m_ltr.SetLineWeightOverride(value, m_vpId);
        GC.KeepAlive(this);
      }
    }
    public string PlotStyleName {
      set {
        m_ltr.SetPlotStyleNameOverride(value, m_vpId);
        GC.KeepAlive(this);
      }
    }
    public ObjectId PlotStyleNameId {
      set {
        m_ltr.SetPlotStyleNameIdOverride(value, m_vpId);
        GC.KeepAlive(this);
      }
    }
    public Transparency Transparency 
    {
      get 
      {
        // Reads the layer's own Transparency without the viewport id, so this returns the layer
        // value, not any override set through the setter below.
        Transparency res = m_ltr.Transparency;
        GC.KeepAlive(this); 
        return res;
      }
      set 
      {
        m_ltr.SetTransparencyOverride(value, m_vpId);
        GC.KeepAlive(this);
      }
    }
    public bool IsTransparencyOverridden
    {
      set
      {
        // True stores the layer's current transparency as the override; false drops the override
        // for this viewport.
        if (value)
        {
          Transparency t = m_ltr.Transparency;
          m_ltr.SetTransparencyOverride(t, m_vpId);
        }
        else
        {
          m_ltr.RemoveTransparencyOverride(m_vpId);
        }
        GC.KeepAlive(this);
      }
    }
  }
}

#pragma warning restore 1591
