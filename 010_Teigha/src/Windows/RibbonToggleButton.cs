/*
 * A ribbon button with a check state that keeps its presentation in its own toggle-button fields
 * for text, images, size and show flags. Each Set override stores into its toggle field and then
 * calls UpdateToggleButtonStyle, and GetRibbonSize reads the size field back. The check-state
 * properties report fixed values, and their setters pass their own name to OnPropertyChanged. This
 * class overrides that method with an empty body, so those calls end there, and so do the same
 * calls from subclasses that do not override it again. CheckStateChanged has its own delegate
 * chain, raised through raise_CheckStateChanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Teigha.Runtime;

namespace Teigha.Windows
{
  public partial class RibbonToggleButton : RibbonButton
  {
    private string m_Text;
    private ImageSource m_ToggleButtonImage;
    private ImageSource m_ToggleButtonLargeImage;
    private RibbonItemSize m_ToggleButtonSize;
    private bool m_bToggleButtonShowText;
    private bool m_bToggleButtonShowImage;
    internal EventHandler m_pCheckStateChanged;
    /// <summary>
    /// Each of these constants holds its own field name as its text.
    /// </summary>
    public static readonly string CheckStatePropertyName = "CheckStatePropertyName";
    public static readonly string IsThreeStatePropertyName = "IsThreeStatePropertyName";

    public bool? CheckState
    {
      get
      {
        // Returns a non-null false, so the three-state null value is never reported here.
        return new bool?(false);
      }
      set
      {
        // GetCurrentMethod().Name is "set_CheckState" in this setter, so Substring(4) yields
        // "CheckState".
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public BindingBase CheckStateBinding
    {
      get
      {
        return (BindingBase) null;
      }
      set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public override bool IsChecked
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public override BindingBase IsCheckedBinding
    {
      get
      {
        return (BindingBase) null;
      }
      set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public bool IsThreeState
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    protected override void OnPropertyChanged(string propertyName)
    {
    }

    protected virtual void OnCheckStateChanged()
    {
    }

    public override void CopyFrom(RibbonItem source)
    {
    }

    public event EventHandler CheckStateChanged
    {
      add
      {
        // Removing a handler that was never added leaves the chain unchanged, because
        // Delegate.Remove finds no match.
        this.m_pCheckStateChanged = (EventHandler) Delegate.Combine(this.m_pCheckStateChanged, value);
        GC.KeepAlive(this);
      }
      remove
      {
        this.m_pCheckStateChanged = (EventHandler) Delegate.Remove(this.m_pCheckStateChanged, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    internal void raise_CheckStateChanged(object sender, EventArgs e)
    {
      // The chain is copied into a local before the null check, so a handler removed at that
      // moment cannot lead to a null invocation.
      EventHandler pCheckStateChanged = this.m_pCheckStateChanged;
      if (pCheckStateChanged != null)
        pCheckStateChanged(sender, e);
      GC.KeepAlive(this);
    }

    internal override void SetImage(ImageSource image)
    {
      this.m_ToggleButtonImage = image;
      this.UpdateToggleButtonStyle();
    }

    internal override void SetLargeImage(ImageSource image)
    {
      this.m_ToggleButtonLargeImage = image;
      this.UpdateToggleButtonStyle();
    }

    internal override void SetShowImage([MarshalAs(UnmanagedType.U1)] bool showImage)
    {
      this.m_bToggleButtonShowImage = showImage;
      this.UpdateToggleButtonStyle();
    }

    internal override void SetShowText([MarshalAs(UnmanagedType.U1)] bool showText)
    {
      this.m_bToggleButtonShowText = showText;
      this.UpdateToggleButtonStyle();
    }

    /// <summary>
    /// Returns the size SetRibbonSize last stored, or the enum's default value before any call.
    /// </summary>
    internal override RibbonItemSize GetRibbonSize()
    {
      return this.m_ToggleButtonSize;
    }

    internal override void SetRibbonSize(RibbonItemSize size)
    {
      this.m_ToggleButtonSize = size;
      this.UpdateToggleButtonStyle();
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
  }
}
