/*
 * Adds single-axis moves to Telerik's CellIndex. Each method passes its ushort amount to Offset,
 * positive or negated, with the other axis left at zero.
 */
using Telerik.Windows.Controls.Spreadsheet.Extensions;
using Telerik.Windows.Documents.Spreadsheet.Model;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public static class SpreadSheetExtension
    {
        public static CellIndex MoveLeft(this CellIndex cellIndex, ushort position)
        {
            // Passes position as a positive second Offset argument, and MoveRight passes the same
            // amount negated.
            return cellIndex.Offset(0, position);
        }

        public static CellIndex MoveRight(this CellIndex cellIndex, ushort position)
        {
            // Unary minus on a ushort yields an int, so -position is a true negative offset and
            // does not wrap.
            return cellIndex.Offset(0, -position);
        }

        public static CellIndex MoveDown(this CellIndex cellIndex, ushort position)
        {
            // Here the amount goes in the first Offset argument, as it does in MoveUp.
            return cellIndex.Offset(position, 0);
        }

        public static CellIndex MoveUp(this CellIndex cellIndex, ushort position)
        {
            return cellIndex.Offset(-position, 0);
        }
    }
}
