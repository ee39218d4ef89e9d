namespace Teigha.UserIO
{

  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// <para>The Keyword class represents a user selectable keyword in a KeywordCollection</para>
  /// <para>Corresponds to native type 'AcEdKeyword'</para>
  /// </summary>

  public sealed class Keyword
  {
    /// <summary>
    /// The parent collection is given at construction, and no member here changes it.
    /// </summary>
    private KeywordCollection m_col;
    private string m_displayName;
    private bool m_enabled;
    private string m_globalName;
    private string m_localName;
    /// <summary>
    /// While this is true every setter in the class throws InvalidOperationException, and nothing
    /// here ever clears it.
    /// </summary>
    private bool m_readOnly;
    private bool m_visible;

    /// <summary>
    /// Starts writable. m_enabled and m_visible are never set here, so a new keyword is disabled
    /// and hidden until they are assigned.
    /// </summary>
    internal Keyword(KeywordCollection parent)
    {
      m_readOnly = false;
      m_col = parent;
    }

    /// <summary>
    /// The display name of this keyword.
    /// </summary>
    public string DisplayName
    {
      get
      {
        return m_displayName;
      }
      set
      {
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_displayName = value;
      }
    }

    /// <summary>
    /// Sets or returns whether this keyword is enabled.
    /// </summary>
    public bool Enabled
    {
      // U1 marshals the bool as one byte for native callers. The other bool accessors carry the
      // same attribute.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_enabled = value;
      }
    }

    /// <summary>
    /// The global name assigned to this keyword.
    /// </summary>
    public string GlobalName
    {
      get
      {
        return m_globalName;
      }
      set
      {
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_globalName = value;
      }
    }

    /// <summary>
    /// Returns whether this keyword is read-only.
    /// </summary>
    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_readOnly;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // Any assignment after the lock throws, even assigning true again, so the lock is one-way.
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_readOnly = value;
      }
    }

    /// <summary>
    /// The local name assigned to this keyword.
    /// </summary>
    public string LocalName
    {
      get
      {
        return m_localName;
      }
      set
      {
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_localName = value;
      }
    }

    /// <summary>
    /// Returns whether this keyword is currently visible.
    /// </summary>
    public bool Visible
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_visible;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_visible = value;
      }
    }

  }
}
