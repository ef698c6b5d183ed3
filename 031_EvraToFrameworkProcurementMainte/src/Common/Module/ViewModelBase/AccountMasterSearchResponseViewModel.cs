/*
 * Read-only row for the account master lookup: AccountCode and AccountName are read straight from
 * the wrapped AccountMasterSearchResponse.
 */
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account of the account master, as the account library lookup lists it.
    /// </summary>
    public class AccountMasterSearchResponseViewModel : BaseEntityWrapper<AccountMasterSearchResponse>
    {
        /// <summary>
        /// Leaves Entity unset, so both properties return null until an entity is supplied.
        /// </summary>
        public AccountMasterSearchResponseViewModel()
        {
        }

        public AccountMasterSearchResponseViewModel(AccountMasterSearchResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false)
        {
        }

        public string AccountCode => Entity?.AccountCode;

        public string AccountName => Entity?.AccountName;
    }
}
