using System.Windows.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for AgentInvoicesDailogView.xaml
    /// </summary>
    public partial class AgentInvoicesDailogView : UserControl
    {
        /// <summary>
        /// Navigation view for 'Agent Invoice Summary Report'.
        /// </summary>
        public AgentInvoicesDailogView()
        {
            // InitializeComponent builds the XAML tree; the lookups, combo boxes, grid and export
            // radio buttons only exist after this call.
            InitializeComponent();
        }
    }
}
