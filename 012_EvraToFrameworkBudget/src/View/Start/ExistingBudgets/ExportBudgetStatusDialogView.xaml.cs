/*
 * Code-behind for a WPF user control whose only logic is building its visual tree from the paired
 * XAML markup.
 */
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace EvraTo.Framework.Budget.View.Start.ExistingBudgets
{
    public partial class ExportBudgetStatusDialogView : UserControl
    {
        public ExportBudgetStatusDialogView()
        {
            InitializeComponent();
        }
    }
}
