using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Compliance
{
    /// <summary>
    /// Interaction logic for HSEQComplianceSubTabView.xaml
    /// </summary>
    public partial class HSEQComplianceSubTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HSEQComplianceSubTabView"/> class.
        /// </summary>
        public HSEQComplianceSubTabView()
        {
            // Creates the HSEQ details grid and its empty context menu; menu items must be
            // supplied elsewhere.
            InitializeComponent();
        }
    }
}
