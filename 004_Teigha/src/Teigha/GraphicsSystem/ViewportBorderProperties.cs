/*
 * Immutable pair of a border color and integer weight, set only by the constructor; a default
 * value has Color.Empty and weight zero.
 */
using System.Drawing;

namespace Teigha.GraphicsSystem
{
    public struct ViewportBorderProperties
    {
        private Color m_color;
        private int m_weight;

        public ViewportBorderProperties(Color color, int weight)
        {
            m_color = color;
            m_weight = weight;
        }

        public Color Color
        {
            get { return m_color; }
        }

        public int Weight
        {
            get { return m_weight; }
        }
    }
}
