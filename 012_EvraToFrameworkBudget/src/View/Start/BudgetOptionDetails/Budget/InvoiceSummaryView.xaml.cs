/*
 * WPF user control whose content is defined by its paired XAML; the constructor only loads that
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// Interaction logic for InvoiceSummaryView.xaml
    /// </summary>
    public partial class InvoiceSummaryView : UserControl
    {
        public InvoiceSummaryView()
        {
            // Must run in the constructor so elements exist before use.
            this.InitializeComponent();
        }
    }
}
