/*
 * Code-behind for an audit log tab user control whose only logic is building the XAML-defined
 * layout at construction; display and behavior come from markup and bindings.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqAuditLogsTab
{
    /// <summary>
    /// Interaction logic for FundReqAuditLogTabView.xaml
    /// </summary>
    public partial class FundReqAuditLogTabView : UserControl
    {
        public FundReqAuditLogTabView()
        {
            InitializeComponent();
        }
    }
}
