/*
 * Plain value of two integer identifiers, a long object identifier and a flag word, exposed
 * through getters; the fields are internal so code in this assembly fills them.
 */
namespace Teigha.GraphicsSystem
{
    [Teigha.Runtime.Wrapper("AcGsClientViewInfo")]
    public struct ClientViewInfo
    {
        internal int m_viewportId;
        internal int m_acadWindowId;
        internal long m_viewportObjectId;
        internal uint m_viewportFlags;

        /// <summary>
        /// A default struct is already all zero, so this matters when an existing value is reused.
        /// </summary>
        internal void init()
        {
            m_viewportId = 0;
            m_acadWindowId = 0;
            m_viewportObjectId = 0L;
            m_viewportFlags = 0u;
        }

        public int ViewportId
        {
            get { return m_viewportId; }
        }

        public int AcadWindowId
        {
            get { return m_acadWindowId; }
        }

        public long ViewportObjectId
        {
            get { return m_viewportObjectId; }
        }

        public uint ViewportFlags
        {
            get { return m_viewportFlags; }
        }
    }
}
