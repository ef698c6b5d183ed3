/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartDetailTabView.xaml
    /// </summary>
    public partial class ChartDetailTabView : UserControl
    {
        public ChartDetailTabView()
        {
            // Builds the XAML element tree; named elements can't be used before this call.
            InitializeComponent();
        }
    }
}
