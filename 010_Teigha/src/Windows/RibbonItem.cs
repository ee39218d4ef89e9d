/*
 * Base ribbon item that exposes public properties over internal virtual get/set hooks and reports
 * changes through PropertyChanged. Each public setter calls its hook, then raises PropertyChanged
 * with the property name taken from the setter's own name. Subclasses therefore change storage by
 * overriding the hooks without touching notification. The base hooks store nothing and return
 * defaults: null, false, RibbonItemSize.Standard or RibbonSupportedSubPanelStyle.None. A
 * notification is raised on every set, even when the hook ignored the value or the value did not
 * change.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Media;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    public partial class RibbonItem : ICloneable
    {
        /// <summary>
        /// Native implementation pointer; set to null by the public and int constructors and filled
        /// by the pointer constructor.
        /// </summary>
        internal unsafe CFxRibbonItem* m_pImpl;

        /// <summary>
        /// Backing multicast delegate for PropertyChanged; null when no listener is attached.
        /// </summary>
        internal System.ComponentModel.PropertyChangedEventHandler m_pPropertyChanged;

        public unsafe RibbonItem()
        {
            m_pImpl = (CFxRibbonItem*)0uL;
        }
        
        /// <summary>
        /// Used by subclass constructors; the int value is ignored.
        /// </summary>
        internal unsafe RibbonItem(int dummy)
        {
            m_pImpl = (CFxRibbonItem*)0uL;
        }
        internal unsafe RibbonItem(CFxRibbonItem* pImpl)
        {
            m_pImpl = pImpl;
        }
        
        public string AutomationName
        {
            get
            {
                // Read-only; the base GetAutoName returns null.
                return GetAutoName();
            }
        }
        
        public ImageSource Image
        {
            get
            {
                return GetImage();
            }
            set
            {
                // The hook runs first, so listeners notified below already see the new image.
                SetImage(value);
                // In this setter the name is "set_Image"; Substring(4) yields "Image", the string
                // listeners receive.
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                // Keeps this object reachable until the notification has been raised.
                GC.KeepAlive(this);
            }
        }
        
        public ImageSource LargeImage
        {
            get
            {
                return GetLargeImage();
            }
            set
            {
                SetLargeImage(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public bool ShowImage
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return GetShowImage();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // For an ApplicationMenuItem this stores the flag in m_bShowImage; the base hook
                // discards it.
                SetShowImage(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public bool ShowText
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return GetShowText();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                SetShowText(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public RibbonItemSize Size
        {
            get
            {
                // Reads through GetRibbonSize, so the result depends on the subclass override.
                return GetRibbonSize();
            }
            set
            {
                SetRibbonSize(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public string Text
        {
            get
            {
                return GetText();
            }
            set
            {
                SetText(value);
                string name = MethodBase.GetCurrentMethod().Name;
                // The base SetText discards the value and GetText returns null, so text read back
                // stays null unless a subclass overrides both.
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public string Description
        {
            get
            {
                return GetDescription();
            }
            set
            {
                // A subclass must override both setDescription and GetDescription for a set value
                // to read back.
                setDescription(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public object ToolTip
        {
            get
            {
                return GetTooltip();
            }
            set
            {
                SetTooltip(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public string Id
        {
            get
            {
                return GetId();
            }
            set
            {
                SetId(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public bool IsEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The base hook returns false, so a plain RibbonItem reports itself as disabled.
                return GetIsEnable();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                SetEnable(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public bool IsVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return GetIsVisible();
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // On ApplicationMenuItem SetVisible ignores the value, so IsVisible reads false
                // even after being set to true, yet listeners still get "IsVisible".
                SetVisible(value);
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public object Tag
        {
            get
            {
                // Tag is never stored: reads return null whatever was set, and setting only
                // notifies.
                return null;
            }
            set
            {
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public bool IsToolTipEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Always true; the setter only notifies.
                return true;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public virtual RibbonSupportedSubPanelStyle SupportedSubPanel
        {
            get
            {
                // A virtual property over a virtual hook; subclasses may override either.
                return GetRibbonSupportPanelStyle();
            }
        }
        
        public virtual object Clone()
        {
            // Returns whatever CloneItem gives, which is null in the base and in
            // ApplicationMenuItem.
            return CloneItem();
        }
        internal virtual ImageSource GetImage()
        {
            return null;
        }
        internal virtual void SetImage(ImageSource A_0)
        {
        }
        internal virtual ImageSource GetLargeImage()
        {
            return null;
        }
        internal virtual void SetLargeImage(ImageSource A_0)
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal virtual bool GetShowImage()
        {
            // False by default, so a plain RibbonItem reports that no image is shown.
            return false;
        }
        internal virtual void SetShowImage([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal virtual bool GetShowText()
        {
            return false;
        }
        internal virtual void SetShowText([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal virtual bool GetIsVisible()
        {
            return false;
        }
        internal virtual void SetVisible([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal virtual bool GetIsEnable()
        {
            return false;
        }
        internal virtual void SetEnable([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
        }
        /// <summary>
        /// Standard is the size reported when a subclass does not keep its own.
        /// </summary>
        internal virtual RibbonItemSize GetRibbonSize()
        {
            return RibbonItemSize.Standard;
        }
        internal virtual void SetRibbonSize(RibbonItemSize A_0)
        {
        }
        internal virtual string GetAutoName()
        {
            return null;
        }
        internal virtual string GetText()
        {
            return null;
        }
        internal virtual void SetText(string A_0)
        {
        }
        internal virtual string GetDescription()
        {
            return null;
        }
        internal virtual void setDescription(string A_0)
        {
        }
        internal virtual object GetTooltip()
        {
            return null;
        }
        internal virtual void SetTooltip(object A_0)
        {
        }
        internal virtual object CloneItem()
        {
            return null;
        }
        internal virtual RibbonSupportedSubPanelStyle GetRibbonSupportPanelStyle()
        {
            // None unless a subclass overrides this hook.
            return RibbonSupportedSubPanelStyle.None;
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Combine appends the handler; a handler added twice runs twice and needs two
                // removals.
                m_pPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(m_pPropertyChanged, value);
                GC.KeepAlive(this);
            }
            remove
            {
                // Removing a handler that is not attached leaves the list unchanged; removing the
                // last one sets the field to null.
                m_pPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(m_pPropertyChanged, value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Lets internal code raise the event with any sender; OnPropertyChanged always passes
        /// this.
        /// </summary>
        [SpecialName]
        internal void raise_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (m_pPropertyChanged != null)
            {
                // Handlers run in the order they were added; an exception from one stops the rest.
                m_pPropertyChanged(sender, e);
            }
            GC.KeepAlive(this);
        }
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so that a listener removed on another thread between the check and
            // the call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler pPropertyChanged = m_pPropertyChanged;
            if (pPropertyChanged != null)
            {
                // A new event args object is built for each raise, carrying only the property
                // name.
                pPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Virtual hook with no base behavior; subclasses add their own.
        /// </summary>
        protected virtual void OnInitialized(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The base version copies nothing; RibbonCommandItem overrides it the same way.
        /// </summary>
        public virtual void CopyFrom(RibbonItem source)
        {
        }
    }
}
