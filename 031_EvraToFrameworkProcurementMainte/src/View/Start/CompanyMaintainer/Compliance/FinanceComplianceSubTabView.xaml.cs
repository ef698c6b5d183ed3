using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Compliance
{
    /// <summary>
    /// Interaction logic for FinanceComplianceSubTabView.xaml
    /// </summary>
    public partial class FinanceComplianceSubTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceComplianceSubTabView"/> class.
        /// </summary>
        public FinanceComplianceSubTabView()
        {
            // Creates the finance questions ItemsControl, which is declared without items, so its
            // content must be supplied elsewhere.
            InitializeComponent();
        }
    }
}
