using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyBasicInfo
{
    /// <summary>
    /// Interaction logic for AccCompanyStdChartValidationView.xaml
    /// </summary>
    public partial class AccCompanyStdChartValidationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccCompanyStdChartValidationView"/> class.
        /// </summary>
        public AccCompanyStdChartValidationView()
        {
            // Loads the chart-of-accounts validation layout from the XAML; its named elements are
            // null until this call has run.
            InitializeComponent();
        }
    }
}
