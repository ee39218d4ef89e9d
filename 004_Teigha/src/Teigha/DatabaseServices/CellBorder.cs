namespace Teigha.DatabaseServices
{
  using GS = System;

  using GE= Teigha.Geometry;

    /// <include file='Db_Doc.xml' path='Entities/Entity[@name="CellBorder"]/*' />
    public sealed class CellBorder
    {
        // Cell range of borders
        private CellRange m_cell;
        // Index of border
        private GridLineType m_index;

        internal CellBorder(CellRange cell, GridLineType index) {
            m_index=(index);
            m_cell=(cell);
        }

        // Returns the Cell margin based on the grid line type
        private OdDb.CellMargin mapGridToMargin(GridLineType index) {
            // The cast maps by numeric value, so the GridLineType and CellMargin members must keep
            // matching values for it to pick the right margin.
            return (OdDb.CellMargin) index;
        }
    }
}
