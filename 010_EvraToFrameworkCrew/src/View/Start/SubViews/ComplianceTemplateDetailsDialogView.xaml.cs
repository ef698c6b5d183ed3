/*
 * Code-behind for a dialog that loads its XAML and, while its grid exports, swaps object values
 * for plain strings so the export holds text.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ComplianceTemplateDetailsDialogView.xaml
    /// </summary>
    public partial class ComplianceTemplateDetailsDialogView : UserControl
    {
        public ComplianceTemplateDetailsDialogView()
        {
            InitializeComponent();
        }

        private void GridViewTemplates_OnElementExporting(object sender, GridViewElementExportingEventArgs e)
        {
            // Exact type match, so subclasses of TextBlock are not converted; null values pass
            // through unchanged.
            if (e.Value != null && e.Value.GetType() == typeof(TextBlock))
            {
                e.Value = (e.Value as TextBlock).Text;
            }
            else if (e.Element == ExportElement.Cell && e.Value != null && e.Value.GetType() == typeof(DynamicRankColumn))
            {
                // Only cell elements are converted here; other elements keep the column object.
                e.Value = (e.Value as DynamicRankColumn).TMCShortCode;
            }
        }
    }
}
