/*
 * Constructs a WPF user control from its XAML markup with no extra code-behind logic.
 */
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for SalesInvoiceCreationAnalysisView.xaml
    /// </summary>
    public partial class SalesInvoiceCreationAnalysisView : UserControl
    {
        public SalesInvoiceCreationAnalysisView()
        {
            // Builds the control's visual tree from the markup.
            InitializeComponent();
        }
    }
}
