using System.Collections;

namespace Teigha.Customization
{
  public interface IPropertyBag
  {
  }

  public interface IShortcutKeyCombo
  {
  }

  public abstract class CustomizationElement
  {
    public abstract void SetIsModified();

    public abstract void Replace(CustomizationElement element);

    public abstract void FillPropertyBag(IPropertyBag bag);
  }

  // An element that a menu group holds and that runs a macro.
  public abstract class CustomizationReference : CustomizationElement
  {
    internal MenuGroup m_Parent;
    internal MenuMacro m_MenuMacroReference;

    protected CustomizationReference(MenuGroup parent)
    {
      m_Parent = parent;
    }
  }

  public class MenuMacro
  {
  }

  public abstract class MenuGroupItemsCollection : CustomizationCollection
  {
  }

  // A menu group is marked modified when its accelerators change.
  public class MenuGroup : CustomizationElement
  {
    internal bool m_IsModified;

    public bool IsModified => m_IsModified;

    internal void OnAcceleratorAdded(MenuAccelerator accelerator) => SetIsModified();

    internal void OnAcceleratorRemoved(MenuAccelerator accelerator) => SetIsModified();

    public override void SetIsModified() => m_IsModified = true;

    public override void Replace(CustomizationElement element)
    {
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }
  }
}
