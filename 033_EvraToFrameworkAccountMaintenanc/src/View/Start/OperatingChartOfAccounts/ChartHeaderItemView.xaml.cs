/*
 * Code-behind for a WPF user control with no logic beyond its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartHeaderItemView.xaml
    /// </summary>
    public partial class ChartHeaderItemView : UserControl
    {
        public ChartHeaderItemView()
        {
            // Loads the XAML layout; it must run before any named element is touched.
            InitializeComponent();
        }
    }
}
