using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for HistoricTrendsComparisionGraphView.xaml
    /// </summary>
    public partial class HistoricTrendsComparisionGraphView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the trends and their filters come from HistoricTrendsComparisionGraphViewModel.
        /// </summary>
        public HistoricTrendsComparisionGraphView()
        {
            InitializeComponent();
        }
    }
}
