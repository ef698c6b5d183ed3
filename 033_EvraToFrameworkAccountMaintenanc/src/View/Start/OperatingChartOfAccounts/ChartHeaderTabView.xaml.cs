/*
 * WPF user control whose only logic is loading the content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    public partial class ChartHeaderTabView : UserControl
    {
        public ChartHeaderTabView()
        {
            // Named elements from the XAML stay null until this call runs.
            InitializeComponent();
        }
    }
}
