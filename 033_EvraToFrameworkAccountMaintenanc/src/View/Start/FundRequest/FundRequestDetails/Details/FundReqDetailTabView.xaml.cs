/*
 * Code-behind for a WPF user control with no logic of its own beyond loading its XAML layout.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Details
{
    using System.Windows.Controls;

    public partial class FundReqDetailTabView : UserControl
    {
        #region Constructor

        public FundReqDetailTabView()
        {
            // Without this call, none of the XAML-declared content is created.
            this.InitializeComponent();
        }

        #endregion
    }
}
