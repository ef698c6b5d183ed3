using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.CompanyValidation.Compliance
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerComplianceTabView.xaml
    /// </summary>
    public partial class CompanyMaintainerComplianceTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerComplianceTabView"/> class.
        /// </summary>
        public CompanyMaintainerComplianceTabView()
        {
            // Loads the XAML. RadTabControlCompliance is declared with no tabs, so any tabs must
            // be added after this call.
            this.InitializeComponent();
        }
    }
}
