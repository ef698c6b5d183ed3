using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for OverallFleetPerformanceDialogView.xaml
    /// </summary>
    public partial class OverallFleetPerformanceDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the office and fleet performance come from OverallFleetPerformanceDialogViewModel.
        /// </summary>
        public OverallFleetPerformanceDialogView()
        {
            InitializeComponent();
        }
    }
}
