using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartHeaderStartItemsFilterView.xaml: the charts side list's search
    /// and its status and vessel type filters.
    /// </summary>
    public partial class ChartHeaderStartItemsFilterView : UserControl
    {
        public ChartHeaderStartItemsFilterView()
        {
            InitializeComponent();
        }
    }
}
