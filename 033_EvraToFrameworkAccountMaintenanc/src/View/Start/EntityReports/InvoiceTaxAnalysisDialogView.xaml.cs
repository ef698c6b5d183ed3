/*
 * Code-behind for a WPF user control whose elements are built from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class InvoiceTaxAnalysisDialogView : UserControl, System.Windows.Markup.IComponentConnector
    {
        public InvoiceTaxAnalysisDialogView()
        {
            // Builds the XAML-declared elements, which must happen before they can be used.
            InitializeComponent();
        }
    }
}
