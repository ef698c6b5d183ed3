using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Compliance
{
    /// <summary>
    /// Interaction logic for HSEQComplianceAddEditNavigationView.xaml
    /// </summary>
    public partial class HSEQComplianceAddEditNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HSEQComplianceAddEditNavigationView"/> class.
        /// </summary>
        public HSEQComplianceAddEditNavigationView()
        {
            // Creates the question text, yes/no radio buttons, comments box, document field and
            // both date pickers.
            InitializeComponent();
        }
    }
}
