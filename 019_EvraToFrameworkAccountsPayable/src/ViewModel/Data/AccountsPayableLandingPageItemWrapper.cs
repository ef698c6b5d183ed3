using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    /// <summary>
    /// A company card of the accounts payable overview; the view reads its counts from Entity.
    /// </summary>
    public class AccountsPayableLandingPageItemWrapper : BaseEntityWrapper<AccountsPayableLandingPageItem>
    {
        public AccountsPayableLandingPageItemWrapper(AccountsPayableLandingPageItem entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        public AccountsPayableLandingPageItemWrapper()
        {
        }
    }
}
