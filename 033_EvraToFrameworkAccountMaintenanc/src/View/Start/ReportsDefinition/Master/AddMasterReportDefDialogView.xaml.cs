using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Master
{
    /// <summary>
    /// Interaction logic for AddMasterReportDefDialogView.xaml
    /// </summary>
    public partial class AddMasterReportDefDialogView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddMasterReportDefDialogView()
        {
            // InitializeComponent loads and connects the elements declared in the XAML for this
            // dialog; it must run before any of them are accessed, or their fields stay null.
            InitializeComponent();
        }
    }
}
