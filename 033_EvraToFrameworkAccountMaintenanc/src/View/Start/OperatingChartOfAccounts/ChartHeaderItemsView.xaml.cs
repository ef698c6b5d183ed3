/*
 * WPF user control whose content and behavior are declared in XAML alone.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartHeaderItemsView.xaml
    /// </summary>
    public partial class ChartHeaderItemsView : UserControl
    {
        public ChartHeaderItemsView()
        {
            // Parses the markup and connects named elements to their generated fields.
            InitializeComponent();
        }
    }
}
