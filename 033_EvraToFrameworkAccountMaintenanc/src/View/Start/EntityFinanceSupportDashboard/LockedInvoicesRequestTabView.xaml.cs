/*
 * Code-behind for a WPF user control; its only step is InitializeComponent, which creates the
 * elements its XAML declares.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for LockedInvoicesRequestTabView.xaml
    /// </summary>
    public partial class LockedInvoicesRequestTabView : UserControl
    {
        public LockedInvoicesRequestTabView()
        {
            InitializeComponent();
        }
    }
}
