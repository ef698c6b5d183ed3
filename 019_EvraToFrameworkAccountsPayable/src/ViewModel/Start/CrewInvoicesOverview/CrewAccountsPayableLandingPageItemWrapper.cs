using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.CrewInvoicesOverview
{
    /// <summary>
    /// A company card of the crew invoices overview; the view reads its counts from Entity.
    /// </summary>
    public class CrewAccountsPayableLandingPageItemWrapper : BaseEntityWrapper<AccountsPayableLandingPageItem>
    {
        public CrewAccountsPayableLandingPageItemWrapper(AccountsPayableLandingPageItem entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        public CrewAccountsPayableLandingPageItemWrapper()
        {
        }
    }
}
