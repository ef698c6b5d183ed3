/*
 * Code-behind for a WPF user control that adds nothing beyond loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceSupportDashboard
{
    /// <summary>
    /// Interaction logic for FinanceSupportDashboardStartView.xaml
    /// </summary>
    public partial class FinanceSupportDashboardStartView : UserControl
    {
        public FinanceSupportDashboardStartView()
        {
            // Must run before any element named in the XAML is used.
            InitializeComponent();
        }
    }
}
