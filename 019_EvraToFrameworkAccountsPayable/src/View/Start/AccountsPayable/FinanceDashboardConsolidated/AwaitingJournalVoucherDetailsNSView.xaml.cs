/*
 * Code-behind for a WPF user control whose layout and behavior come entirely from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceDashboardConsolidated
{
    /// <summary>
    /// Interaction logic for AwaitingJournalVoucherDetailsNSView.xaml
    /// </summary>
    public partial class AwaitingJournalVoucherDetailsNSView : UserControl
    {
        public AwaitingJournalVoucherDetailsNSView()
        {
            // Builds the visual tree from the XAML; without it the control shows nothing.
            InitializeComponent();
        }
    }
}
