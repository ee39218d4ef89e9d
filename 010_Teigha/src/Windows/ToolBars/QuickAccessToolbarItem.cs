/*
 * Wraps a native quick access toolbar item as a RibbonItem for the managed toolbar layer. The
 * constructor stores the native item pointer and fills the managed display fields with defaults:
 * standard size, text and image shown, no strings or images. The RibbonItem overrides do not read
 * those fields or the native pointer. Each getter answers with a fixed value (null, false or
 * RibbonItemSize.Standard), and each setter leaves the object unchanged.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using Teigha.Forms;
using Teigha.UpdateObserver;
using Teigha.TV;

namespace Teigha.Windows.ToolBars
{
    /// <summary>
    /// A RibbonItem whose native counterpart is a CFxUIRibbonQuickAccessBarItem.
    /// </summary>
    internal class QuickAccessToolbarItem : RibbonItem
    {
        /// <summary>
        /// The constructor does not set this pointer, so it stays null until other code assigns it.
        /// </summary>
        internal unsafe CFxUIItemDefinition* m_Def;
        /// <summary>
        /// This is the native item passed to the constructor. The class never allocates it, frees
        /// it or checks it for null.
        /// </summary>
        internal unsafe CFxUIRibbonQuickAccessBarItem* m_pImpl;
        
        private string m_Text;
        private ImageSource m_Image;
        private ImageSource m_LargeImage;
        /// <summary>
        /// The constructor sets this to RibbonItemSize.Standard, the same value that GetRibbonSize
        /// reports.
        /// </summary>
        private RibbonItemSize m_Size;
        private bool m_bShowText;
        private bool m_bShowImage;
        private string m_Description;

        /// <summary>
        /// The defaults are set before pImpl is stored. The show-text and show-image flags start
        /// true, and every string and image starts null.
        /// </summary>
        internal unsafe QuickAccessToolbarItem( CFxUIRibbonQuickAccessBarItem* pImpl )
        {
            m_Text = null;
            m_Image = null;
            m_LargeImage = null;
            m_Size = RibbonItemSize.Standard;
            m_bShowText = true;
            m_bShowImage = true;
            m_Description = null;

            m_pImpl = pImpl;
        }

        internal override ImageSource GetImage()
        {
            return ( null );
        }

        internal override ImageSource GetLargeImage()
        {
            return ( null );
        }

        /// <summary>
        /// Marshalled as a one-byte value, so native callers see a single-byte bool rather than a
        /// four-byte one.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U1 )]
        internal override bool GetShowImage()
        {
            return ( false );
        }

        /// <summary>
        /// The argument is ignored, so m_bShowImage keeps the value the constructor gave it.
        /// </summary>
        internal override void SetShowImage( [MarshalAs( UnmanagedType.U1 )] bool A_0 )
        {
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        internal override bool GetShowText()
        {
            return ( false );
        }

        internal override void SetShowText( [MarshalAs( UnmanagedType.U1 )] bool A_0 )
        {
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        internal override bool GetIsVisible()
        {
            return ( false );
        }

        internal override void SetVisible( [MarshalAs( UnmanagedType.U1 )] bool A_0 )
        {
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        internal override bool GetIsEnable()
        {
            return ( false );
        }

        internal override void SetEnable( [MarshalAs( UnmanagedType.U1 )] bool A_0 )
        {
        }

        /// <summary>
        /// This matches the m_Size default, but the field is not consulted.
        /// </summary>
        internal override RibbonItemSize GetRibbonSize()
        {
            return ( RibbonItemSize.Standard );
        }

        internal override void SetRibbonSize( RibbonItemSize A_0 )
        {
        }

        internal override string GetAutoName()
        {
            return ( null );
        }

        internal override string GetText()
        {
            return ( null );
        }

        internal override void SetText( string A_0 )
        {
        }

        internal override string GetDescription()
        {
            return ( null );
        }

        internal override System.Object GetTooltip()
        {
            return ( null );
        }

        internal override void SetTooltip( System.Object A_0 )
        {
        }

        /// <summary>
        /// No copy is made. Callers get null back and must handle that case.
        /// </summary>
        internal override System.Object CloneItem()
        {
            return ( null );
        }

        internal override string GetId()
        {
            return ( null );
        }

        internal override void SetId( string A_0 )
        {
        }
    }
}
