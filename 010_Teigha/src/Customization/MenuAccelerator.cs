/*
 * Wraps a native accelerator pointer as a menu group customization reference that can also serve
 * as a shortcut key combination. Both copy constructors hand the parent to the base, then take the
 * source's macro reference and native pointer, so copy and source address the same native object.
 * Parent can only be set.
 */
using System;

using MgdLogging = Logging.APILogger;

namespace Teigha.Customization
{
    /// <summary>
    /// Represents menu accelerator item.
    /// </summary>
    [System.Xml.Serialization.XmlType]
    public class MenuAccelerator : CustomizationReference, IShortcutKeyCombo
    {
        /// <summary>
        /// Raw native pointer; copying an accelerator copies this address, not the object behind
        /// it.
        /// </summary>
        internal unsafe CFxUIAccelerator* m_pImpl;

        /// <summary>
        /// Copy constructor
        /// </summary>
        public unsafe MenuAccelerator(MenuAccelerator sourceAccelerator, MenuGroup parent, int index) : base(parent)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { sourceAccelerator, parent, index });
            MenuMacro macro = sourceAccelerator.m_MenuMacroReference;
            // A null source macro leaves this instance's reference as the base constructor set it
            // rather than overwriting it with null.
            if(macro != null)
            {
                this.m_MenuMacroReference = macro;
            }
            // Both wrappers now reach the same native accelerator, so changes through either
            // affect the other.
            m_pImpl = sourceAccelerator.m_pImpl;
        }
        /// <summary>
        /// Copy constructor
        /// </summary>
        public unsafe MenuAccelerator(MenuAccelerator sourceAccelerator, MenuGroup parent) : base(parent)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogArgs(new object[] { sourceAccelerator, parent });
            // A null source throws here, when its field is read.
            MenuMacro macro = sourceAccelerator.m_MenuMacroReference;
            if (macro != null)
            {
                this.m_MenuMacroReference = macro;
            }
            m_pImpl = sourceAccelerator.m_pImpl;
        }


        /// <summary>
        /// Parent menu
        /// </summary>
        public MenuGroup Parent
        {
            set
            {
                if (MgdLogging.MethodEnter())
                    MgdLogging.LogArgs(new object[] { value });
                // Only the stored parent changes; no accelerator collection is updated, so add the
                // accelerator to the group's collection separately.
                m_Parent = value;
            }
        }

        /// <summary>
        /// Mark related customization file as modified.
        /// </summary>
        public override void SetIsModified()
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError();
            // KeepAlive holds this instance reachable until the call returns.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replacement function.
        /// </summary>
        /// <param name="element">Item to replace</param>
        public override void Replace(CustomizationElement element)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(element);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Fill up the property bag.
        /// </summary>
        /// <param name="bag">Custom property bag</param>
        public override void FillPropertyBag(IPropertyBag bag)
        {
            if (MgdLogging.MethodEnter())
                MgdLogging.LogError(bag);
            GC.KeepAlive(this);
        }

    }
}
