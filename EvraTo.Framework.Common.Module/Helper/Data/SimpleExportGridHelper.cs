using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.Common.Module.Helper.Data
{
    /// <summary>
    /// The plain grid export: the headers of the visible columns, then every row the grid shows,
    /// with no title, selection or group rows.
    /// </summary>
    public static class SimpleExportGridHelper
    {
        public static Workbook CreateWorkbook(RadGridView grid)
        {
            return ExportGridHelper.CreateWorkbook(grid);
        }
    }
}
