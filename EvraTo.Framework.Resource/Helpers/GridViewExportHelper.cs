using System.Windows;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// Export settings a grid column can carry: the header name that a spreadsheet export writes
    /// for a column whose header is not plain text.
    /// </summary>
    public static class GridViewExportHelper
    {
        /// <summary>
        /// The header name written for the column in an export; null or blank leaves the export to
        /// read the column's own header.
        /// </summary>
        public static readonly DependencyProperty CustomHeaderNameForExportProperty =
            DependencyProperty.RegisterAttached("CustomHeaderNameForExport", typeof(string), typeof(GridViewExportHelper), new PropertyMetadata(null));

        public static string GetCustomHeaderNameForExport(DependencyObject column)
        {
            return column == null ? null : (string)column.GetValue(CustomHeaderNameForExportProperty);
        }

        public static void SetCustomHeaderNameForExport(DependencyObject column, string value)
        {
            column.SetValue(CustomHeaderNameForExportProperty, value);
        }
    }
}
