/*
 * Applies one fixed cell format to a spreadsheet selection, converting the font size from points
 * to pixels first.
 */
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data
{
    public static class SpreadSheetExtension
    {
        public static double PointToPixelConverter(this double point)
        {
            //Point is converted to pixel which is equivalent to multiplying by 1.333.
            return point / .75;
        }
        public static void SetFormatForColumn(this SelectionBase column)
        {
            // "@" is the text number format, so entries stay as typed; 8 points becomes 8 / .75 ≈
            // 10.67 pixels.
            column.SetFormat(new CellValueFormat("@"));
            column.SetIsWrapped(true);
            column.SetFontSize(PointToPixelConverter(8));
            column.SetHorizontalAlignment(RadHorizontalAlignment.Left);
            column.SetIsLocked(true);

        }
    }
}
