/*
 * A list button that keeps its own image, large image, size, show-text and show-image flags,
 * storing each in a field and calling UpdateButtonStyle after every change. Its description,
 * cloning and current-changing members do nothing or return null.
 */
using System.Runtime.InteropServices;
using System.Windows.Media;
using Teigha.Runtime;

namespace Teigha.Windows
{
  public class RibbonChecklistButton : RibbonListButton
  {
    private ImageSource m_Image;
    private ImageSource m_LargeImage;
    private RibbonItemSize m_Size;
    private bool m_bShowText;
    private bool m_bShowImage;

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

    /// <summary>
    /// Returns the value SetRibbonSize last wrote, or the enum's default value before any call.
    /// </summary>
    internal override RibbonItemSize GetRibbonSize()
    {
      return this.m_Size;
    }

    internal override void SetRibbonSize(RibbonItemSize size)
    {
      this.m_Size = size;
      this.UpdateButtonStyle();
    }

    /// <summary>
    /// The automatic name is the button's text as GetText returns it.
    /// </summary>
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

    protected override void OnCurrentChanging(RibbonPropertyChangingEventArgs args)
    {
    }
  }
}
