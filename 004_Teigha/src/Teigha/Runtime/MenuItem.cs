/*
 * Represents one menu entry holding text, an icon, three flags and a child collection, and raises
 * Click whenever OnClicked is called. Disposing the item disposes its current icon and child
 * collection, so the item owns both once they are assigned.
 */
namespace Teigha.Runtime
{
  using System;
  using System.Drawing;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  public class MenuItem : Menu, IMenuItem, IDisposable
  {
    string m_value;
    Icon m_icon;
    bool m_checked;
    /// <summary>
    /// Visible and Enabled are never given a starting value here, so a new item reports both as
    /// false until they are set.
    /// </summary>
    bool m_visible;
    bool m_enabled;
    MenuItemCollection m_items;

    private void DisposeResources()
    {
      Icon icon = m_icon;
      if (icon != null)
        icon.Dispose();
      MenuItemCollection items = m_items;
      if (items != null)
        items.Dispose();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The setter does not dispose the icon it replaces; only the icon held at Dispose time is
    /// released.
    /// </summary>
    public virtual Icon Icon
    {
      get
      {
        return m_icon;
      }
      set
      {
        m_icon = value;
      }
    }
    public virtual bool Checked
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_checked;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_checked = value;
      }
    }

    public virtual bool Visible
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_visible;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_visible = value;
      }
    }

    public virtual bool Enabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_enabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_enabled = value;
      }
    }
    public virtual string Text
    {
      get
      {
        return m_value;
      }
      set
      {
        m_value = value;
      }
    }

    /// <summary>
    /// Items and MenuItems return the same field, one typed as an enumerable of IMenuItem.
    /// </summary>
    public virtual IEnumerable<IMenuItem> Items
    {
      get
      {
        return m_items;
      }
    }
    public override MenuItemCollection MenuItems
    {
      get
      {
        return m_items;
      }
    }

    EventHandler m_click;
    public virtual event EventHandler Click
    {
      // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls cannot
      // overwrite each other's change to m_click.
      [MethodImpl(MethodImplOptions.Synchronized)] add { m_click = (EventHandler)System.Delegate.Combine(m_click, value); GC.KeepAlive(this); }
      [MethodImpl(MethodImplOptions.Synchronized)] remove { m_click = (EventHandler)System.Delegate.Remove(m_click, value); GC.KeepAlive(this); }
    }

    /// <summary>
    /// Copies m_click to a local first, so a handler removed on another thread between the null
    /// check and the call cannot cause a null invocation.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    protected virtual void raise_Click(object value0, System.EventArgs value1) { System.EventHandler __delegateCopy = m_click; if (__delegateCopy != null) __delegateCopy(value0, value1); }

    /// <summary>
    /// Always passes this item as the sender, whoever calls it.
    /// </summary>
    public virtual void OnClicked(System.EventArgs eventArgs)
    {
      raise_Click(this, eventArgs);
    }

    /// <summary>
    /// With disposing set to false, nothing is released.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
        DisposeResources();
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
    
  
  }
}
