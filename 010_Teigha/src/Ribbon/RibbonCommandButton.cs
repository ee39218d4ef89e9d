/*
 * A ribbon toggle button that keeps its own text, images, size, show-text and show-image flags,
 * and a macro id that MenuMacroId writes and GetId reads back. Each Set override for images,
 * visibility flags and size stores its value in a field and then calls UpdateButtonStyle, so the
 * field already holds the new value when the style is rebuilt. Several public setters accept a
 * value but only pass their own property name to OnPropertyChanged. CanExecuteChange keeps a
 * separate delegate chain, which raise_CanExecuteChange invokes.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using Teigha.Runtime;
using Teigha.Windows;

namespace Teigha.Ribbon
{
  public class RibbonCommandButton : Teigha.Windows.RibbonToggleButton
  {
    private EventHandler m_pCanExecuteChange;
    private string m_Text;
    private ImageSource m_Image;
    private ImageSource m_LargeImage;
    private RibbonItemSize m_Size;
    private bool m_bShowText;
    private bool m_bShowImage;
    private string m_Name;
    private string m_MacroId;

    public string DieselString
    {
      get
      {
        return null;
      }
      set
      {
        // Inside this setter the method name is "set_DieselString", and Substring(4) drops the
        // "set_" prefix, so the notified name is "DieselString"; the other setters derive their
        // names the same way.
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public string MenuMacroId
    {
      get
      {
        return this.GetId();
      }
      set
      {
        // The value goes into m_MacroId first because the getter reads it back through GetId,
        // which returns that field.
        this.m_MacroId = value;
        this.SetId(value);
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public object SystemVariableValue
    {
      get
      {
        return null;
      }
      set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public object UserData
    {
      get
      {
        return null;
      }
    }

    public bool CanExecute(object obj)
    {
      return false;
    }

    public override void CopyFrom(Teigha.Windows.RibbonItem source)
    {
    }

    /// <summary>
    /// Equals returns true only for the same instance, so collections that rely on Equals find this
    /// button by reference.
    /// </summary>
    public override bool Equals(object obj)
    {
      return object.ReferenceEquals(this, obj);
    }

    public void Execute(object obj)
    {
    }

    public override int GetHashCode()
    {
      // Every instance hashes to 0, which stays consistent with the reference equality above
      // because equal objects share a hash. Hash-based collections then rely on Equals to tell
      // buttons apart.
      return 0;
    }

    protected override void OnCheckStateChanged()
    {
    }

    protected override void OnInitialized(object sender, EventArgs e)
    {
    }

    internal override void SetImage(ImageSource image)
    {
      this.m_Image = image;
      this.UpdateButtonStyle();
    }

    internal override void SetLargeImage(ImageSource image)
    {
      this.m_LargeImage = image;
      this.UpdateButtonStyle();
    }

    internal override void SetShowImage([MarshalAs(UnmanagedType.U1)] bool showImage)
    {
      this.m_bShowImage = showImage;
      this.UpdateButtonStyle();
    }

    internal override void SetShowText([MarshalAs(UnmanagedType.U1)] bool showText)
    {
      this.m_bShowText = showText;
      this.UpdateButtonStyle();
    }

    internal override Teigha.Windows.RibbonItemSize GetRibbonSize()
    {
      return this.m_Size;
    }

    internal override void SetRibbonSize(Teigha.Windows.RibbonItemSize size)
    {
      this.m_Size = size;
      this.UpdateButtonStyle();
    }

    internal override string GetAutoName()
    {
      return this.GetText();
    }

    internal override string GetDescription()
    {
      return null;
    }

    internal override void setDescription(string description)
    {
    }

    internal override object CloneItem()
    {
      return null;
    }

    /// <summary>
    /// Returns null until MenuMacroId has been set, since m_MacroId starts out null.
    /// </summary>
    internal override string GetId()
    {
      return this.m_MacroId;
    }

    public event EventHandler CanExecuteChange
    {
      add
      {
        // Delegate.Combine with a null field yields just the new handler. Delegate.Remove drops
        // the last matching registration and yields null once the chain is empty.
        this.m_pCanExecuteChange = (EventHandler) Delegate.Combine(this.m_pCanExecuteChange, value);
        GC.KeepAlive(this);
      }
      remove
      {
        this.m_pCanExecuteChange = (EventHandler) Delegate.Remove(this.m_pCanExecuteChange, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    internal void raise_CanExecuteChange(object sender, EventArgs e)
    {
      // The chain is copied into a local before the null check, so a handler removed between the
      // check and the call cannot cause a null invocation.
      EventHandler pCanExecuteChange = this.m_pCanExecuteChange;
      if (pCanExecuteChange != null)
        pCanExecuteChange(sender, e);
      GC.KeepAlive(this);
    }
  }
}
