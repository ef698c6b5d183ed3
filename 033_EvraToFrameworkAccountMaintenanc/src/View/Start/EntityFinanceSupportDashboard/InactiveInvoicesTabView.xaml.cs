/*
 * Code-behind for a WPF user control; the constructor loads its XAML, and all behaviour comes from
 * the markup and bindings.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for InactiveInvoicesTabView.xaml
    /// </summary>
    public partial class InactiveInvoicesTabView : UserControl
    {
        public InactiveInvoicesTabView()
        {
            InitializeComponent();
        }
    }
}
