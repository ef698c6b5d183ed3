using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Compliance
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
            // Creates the RadTabControl; it is declared empty in the XAML, so any tabs must be
            // added after this call.
            InitializeComponent();
        }
    }
}
