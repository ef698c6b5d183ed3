/*
 * Code-behind with no logic of its own, whose constructor only builds the control from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails
{
    public partial class FundRequestRollbackDialogView : UserControl
    {
        public FundRequestRollbackDialogView()
        {
            // Builds the visual tree from the XAML; without this call the control would show
            // nothing.
            InitializeComponent();
        }
    }
}
