/*
 * Holds the settings for a color choice: the current Color, whether ByBlock and ByLayer are
 * offered, and which tabs to show. Values are stored and returned exactly as given, with no
 * checks.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using Teigha.Colors;

namespace Teigha.Windows
{
    public sealed class ColorDialog
    {
        internal Color m_currentColor;
        
        internal bool m_byBlockLayer;
        
        internal ColorTabs m_colorTabs;

        public void SetDialogTabs(ColorTabs value)
        {
            m_colorTabs = value;
        }
        
        public Color Color
        {
            get
            {
                return m_currentColor;
            }
            set
            {
                m_currentColor = value;
            }
        }
        
        public bool IncludeByBlockByLayer
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_byBlockLayer;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_byBlockLayer = value;
            }
        }

        /// <summary>
        /// Flag values combine bitwise, so ACITab | TrueColorTab is 3 and all three tabs together
        /// give 7.
        /// </summary>
        [Flags]
        public enum ColorTabs
        {
            ACITab = 1,
            TrueColorTab = 2,
            ColorBookTab = 4,
        }
    }
}
