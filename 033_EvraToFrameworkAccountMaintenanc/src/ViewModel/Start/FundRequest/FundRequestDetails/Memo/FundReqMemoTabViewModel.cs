/*
 * Defines the memo tab for a fund request, titled "MEMO". Its tab items are UserMenuItemViewModel
 * objects, and it adds no behaviour of its own beyond the base tab view model.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Memo
{

    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;

    /// <summary>
    /// The view model for the fund request memo tab
    /// </summary>
    public class FundReqMemoTabViewModel : TabItemViewModel<UserMenuItemViewModel>
    {
        #region Constructors

        public FundReqMemoTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "MEMO", false)
        {

        }

        #endregion
    }
}
