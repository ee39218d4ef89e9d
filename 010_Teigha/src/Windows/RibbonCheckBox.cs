/*
 * A ribbon command item that stores only its show-text flag. The image, large-image, show-image,
 * size, description and auto-name overrides return fixed values (null, false or Standard), and
 * their setters keep nothing. The IsCheckedBinding setter forwards its own property name to
 * OnPropertyChanged.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Media;
using Logging;
using Teigha.Runtime;

namespace Teigha.Windows
{
  public class RibbonCheckBox : RibbonCommandItem
  {
    internal string m_Text;
    internal bool m_bShowText;

    public RibbonCheckBox() : base(0)
    {
    }

    internal override ImageSource GetImage()
    {
      return (ImageSource) null;
    }

    internal override void SetImage(ImageSource image)
    {
    }

    internal override ImageSource GetLargeImage()
    {
      return (ImageSource) null;
    }

    internal override void SetLargeImage(ImageSource image)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal override bool GetShowImage()
    {
      return false;
    }

    internal override void SetShowImage([MarshalAs(UnmanagedType.U1)] bool showImage)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal override bool GetShowText()
    {
      // GetShowText and SetShowText share m_bShowText, so GetShowText reports the last value set,
      // or false before any call.
      return this.m_bShowText;
    }

    internal override void SetShowText([MarshalAs(UnmanagedType.U1)] bool showText)
    {
      this.m_bShowText = showText;
    }

    internal override RibbonItemSize GetRibbonSize()
    {
      return RibbonItemSize.Standard;
    }

    internal override void SetRibbonSize(RibbonItemSize size)
    {
    }

    internal override string GetAutoName()
    {
      return null;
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

    public override System.Windows.Data.BindingBase IsCheckedBinding
    {
      get
      {
        return (System.Windows.Data.BindingBase) null;
      }
      set
      {
        // The setter's name "set_IsCheckedBinding", minus its four-character prefix, gives
        // "IsCheckedBinding" as the notified property.
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }
  }
}
