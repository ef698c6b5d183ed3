using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for PerformanceExtendedView.xaml
    /// </summary>
    public partial class PerformanceExtendedView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the office summary and, while ShowDetails is set, its details come from PerformanceExtendedViewModel.
        /// </summary>
        public PerformanceExtendedView()
        {
            InitializeComponent();
        }
    }
}
