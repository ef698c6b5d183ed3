using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for OfficeSummaryDetailsView.xaml
    /// </summary>
    public partial class OfficeSummaryDetailsView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the office, customer and key customer matrices come from OfficeSummaryDetailsViewModel.
        /// </summary>
        public OfficeSummaryDetailsView()
        {
            InitializeComponent();
        }
    }
}
