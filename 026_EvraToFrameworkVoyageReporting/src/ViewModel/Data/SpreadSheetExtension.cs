/*
 * Adds direction helpers to Telerik spreadsheet CellIndex values, each shifting the index by a
 * given number of rows or columns through Offset.
 */
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public static class SpreadSheetExtension
    {
        /// <summary>
        /// Offsets the column by plus position and leaves the row unchanged.
        /// </summary>
        public static CellIndex MoveLeft(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(0, position);
        }

        /// <summary>
        /// Offsets the column by minus position; unary minus turns the ushort into an int, so the
        /// result can be negative.
        /// </summary>
        public static CellIndex MoveRight(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(0, -position);
        }

        /// <summary>
        /// MoveDown adds position to the row and MoveUp subtracts it.
        /// </summary>
        public static CellIndex MoveDown(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(position, 0);
        }

        public static CellIndex MoveUp(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(-position, 0);
        }
    }
}
