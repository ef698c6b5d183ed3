/*
 * WPF code-behind for a user control; its constructor only loads the paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    public partial class FundReqRejectDialogView : UserControl
    {
        public FundReqRejectDialogView()
        {
            InitializeComponent();
        }
    }
}
