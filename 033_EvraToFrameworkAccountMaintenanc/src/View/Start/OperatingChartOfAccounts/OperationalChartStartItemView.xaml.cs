/*
 * Code-behind for a WPF user control that only loads its XAML; everything it shows comes from that
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for OperationalChartStartItemView.xaml
    /// </summary>
    public partial class OperationalChartStartItemView : UserControl
    {
        public OperationalChartStartItemView()
        {
            // Creates the XAML-declared elements; they cannot be used before this call.
            InitializeComponent();
        }
    }
}
