/*
 * Ribbon panel that builds one RibbonPanelSource with a null native pointer and returns that same
 * instance from Source.
 */
namespace Teigha.Windows
{
    public class RibbonPanel
    {
        private RibbonPanelSource m_PanelSource;

        private bool m_bVisible;

        private bool m_bEnable;

        public unsafe RibbonPanel()
        {
            m_PanelSource = new RibbonPanelSource(null);
            // Visible and enabled both start true.
            m_bVisible = true;
            m_bEnable = true;
        }
        
        public RibbonPanelSource Source
        {
            get
            {
                return m_PanelSource;
            }
        }
    }
}
