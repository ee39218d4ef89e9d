/*
 * Application-menu entry that wraps a native system-menu item and overrides the RibbonItem get/set
 * hooks. The constructor chains through RibbonMenuItem and RibbonCommandItem to RibbonItem(int),
 * which leaves m_pImpl null, so the native pointer lives only in the FxUIApplicationMenuItem
 * wrapper. The public RibbonItem properties call these overrides and then raise PropertyChanged.
 * ShowImage, ShowText and Size are kept in fields, while visibility and enabled state always read
 * false and their setters discard the value.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Media;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    public class ApplicationMenuItem : RibbonMenuItem
    {
        public static readonly string AppearsOnTop = "AppearsOnTop";
        
        internal string m_Text;
        internal ImageSource m_Image;
        internal ImageSource m_LargeImage;
        internal RibbonItemSize m_Size;
        internal bool m_bShowText;
        internal bool m_bShowImage;
        internal string m_Description;
        internal unsafe CFxUIItemDefinition* m_Def;
        internal int nMaxDescriptionLines;
        internal FxUIApplicationMenuItem m_pFxUIAppMenuItem;

        /// <summary>
        /// ApplicationMenuItem Constructor
        /// </summary>
        /// <param name="pRibbonSystemMenuItem">Underlying native object</param>
        internal unsafe ApplicationMenuItem(CFxUIRibbonSystemMenuItem* pRibbonSystemMenuItem) : base(0)
        {
            m_Text = null;
            m_Image = null;
            m_LargeImage = null;
            m_Size = RibbonItemSize.Standard;
            m_bShowText = true;
            m_bShowImage = true;
            m_Description = null;
            nMaxDescriptionLines = 0;
            // Wraps the native pointer; the wrapper keeps only the address and is created once per
            // item.
            m_pFxUIAppMenuItem = new FxUIApplicationMenuItem(pRibbonSystemMenuItem);
        }

        public int MaxDescriptionLines
        {
            get
            {
                return nMaxDescriptionLines;
            }
            set
            {
                nMaxDescriptionLines = value;
                // Inside this setter the name is "set_MaxDescriptionLines"; Substring(4) drops
                // "set_", so listeners receive "MaxDescriptionLines".
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool GetShowImage()
        {
            // Converts the flag to 0 or 1 and back, so the result is exactly m_bShowImage.
            int result;

            if (!m_bShowImage)
                result = 0;
            else
                result = 1;
            return result != 0;
        }
        internal override void SetShowImage([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            m_bShowImage = A_0;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool GetShowText()
        {
            int result;

            if (!m_bShowText)
                result = 0;
            else
                result = 1;
            return result != 0;
        }
        internal override void SetShowText([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            m_bShowText = A_0;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool GetIsVisible()
        {
            // Reported as false whatever value was passed to SetVisible, which stores nothing.
            return false;
        }
        internal override void SetVisible([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool GetIsEnable()
        {
            return false;
        }
        internal override void SetEnable([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
        }
        /// <summary>
        /// Size set through RibbonItem.Size lands in SetRibbonSize, so reading it back returns the
        /// stored value, which starts at Standard.
        /// </summary>
        internal override RibbonItemSize GetRibbonSize()
        {
            return m_Size;
        }
        internal override void SetRibbonSize(RibbonItemSize A_0)
        {
            m_Size = A_0;
        }
        internal override object GetTooltip()
        {
            return null;
        }
        internal override void SetTooltip(object A_0)
        {
        }
        /// <summary>
        /// Returning null makes RibbonItem.Clone() return null for this type.
        /// </summary>
        internal override object CloneItem()
        {
            return null;
        }
    }
}
