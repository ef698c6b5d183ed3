/*
 * Code-behind for a view defined in XAML, with no logic of its own.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqAuditLogsTab
{
    /// <summary>
    /// Interaction logic for FundReqConfigAuditLogsTabView.xaml
    /// </summary>
    public partial class FundReqConfigAuditLogsTabView
    {
        public FundReqConfigAuditLogsTabView()
        {
            // Loads the view's markup into this instance.
            InitializeComponent();
        }
    }
}
