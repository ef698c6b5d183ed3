// Stand-in for the Telerik spreadsheet control (Telerik.Windows.Controls.RadSpreadsheet): it keeps its
// Workbook and shows the active worksheet's used cells, as text, in a read-only grid.
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Documents.Spreadsheet.Model;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Shows only the active worksheet of the given Workbook, as read-only text in a WPF DataGrid
    /// whose columns are headed A, B, …, AA. The table is built only when Workbook is set, so later
    /// changes to that workbook do not show.
    /// </summary>
    public class RadSpreadsheet : ContentControl
    {
        public static readonly DependencyProperty WorkbookProperty = DependencyProperty.Register(
            "Workbook", typeof(Workbook), typeof(RadSpreadsheet), new PropertyMetadata(null, OnWorkbookChanged));

        private readonly DataGrid grid = new DataGrid { IsReadOnly = true, AutoGenerateColumns = true, CanUserAddRows = false };

        public RadSpreadsheet()
        {
            this.Content = this.grid;
        }

        public Workbook Workbook
        {
            get { return (Workbook)this.GetValue(WorkbookProperty); }
            set { this.SetValue(WorkbookProperty, value); }
        }

        private static void OnWorkbookChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadSpreadsheet spreadsheet = (RadSpreadsheet)d;
            Workbook workbook = (Workbook)e.NewValue;
            Worksheet worksheet = workbook != null ? workbook.ActiveWorksheet : null;
            DataTable table = new DataTable();
            if (worksheet != null)
            {
                CellRange used = worksheet.UsedCellRange;
                for (int column = 0; column < used.ColumnCount; column++)
                {
                    table.Columns.Add(ColumnName(column));
                }

                for (int row = 0; row < used.RowCount; row++)
                {
                    object[] values = new object[used.ColumnCount];
                    for (int column = 0; column < used.ColumnCount; column++)
                    {
                        CellSelection cell = worksheet.Cells[row, column];
                        values[column] = cell.GetValue().Value.GetResultValueAsString(cell.GetFormat().Value);
                    }

                    table.Rows.Add(values);
                }
            }

            spreadsheet.grid.ItemsSource = table.DefaultView;
        }

        private static string ColumnName(int column)
        {
            string name = string.Empty;
            for (int value = column + 1; value > 0; value = (value - 1) / 26)
            {
                name = (char)('A' + ((value - 1) % 26)) + name;
            }

            return name;
        }
    }
}
