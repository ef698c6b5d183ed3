/*
 * Code-behind whose only work is loading the control's XAML when an instance is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    public partial class FundRequestTrackerDialogView : UserControl
    {
        public FundRequestTrackerDialogView()
        {
            InitializeComponent();
        }
    }
}
