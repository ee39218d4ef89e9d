/*
 * A list-button group whose layout properties CanCollapse, MaxColumn, MaxRow and CollapsedSize
 * report fixed values of true, 0, 0 and Standard. Their setters only forward the property name to
 * OnPropertyChanged.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Teigha.Windows
{
  public class RibbonRadioButtonGroup : RibbonListButton
  {
    public RibbonRadioButtonGroup()
    {
    }

    /// <summary>
    /// Both overrides have empty bodies and do not call the base class, so the base handling of
    /// current-item changes and initialization does not run for this type.
    /// </summary>
    protected override void OnCurrentChanged(RibbonPropertyChangedEventArgs args)
    {
    }

    protected override void OnInitialized(object sender, EventArgs e)
    {
    }

    public bool CanCollapse
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return true;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        // Here MethodBase.GetCurrentMethod().Name is "set_CanCollapse", and Substring(4) leaves
        // "CanCollapse"; the three setters below derive their names the same way.
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public int MaxColumn
    {
      get
      {
        return 0;
      }
      set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public int MaxRow
    {
      get
      {
        return 0;
      }
      set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }

    public RibbonItemSize CollapsedSize
    {
      get
      {
        return RibbonItemSize.Standard;
      }
      set
      {
        string name = MethodBase.GetCurrentMethod().Name;
        this.OnPropertyChanged(name.Substring(4));
        GC.KeepAlive(this);
      }
    }
  }
}
