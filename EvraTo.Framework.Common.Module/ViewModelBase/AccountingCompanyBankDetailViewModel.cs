using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bank account of an accounting company.
    /// </summary>
    public class AccountingCompanyBankDetailViewModel : BaseEntityWrapper<AccountingCompanyBankDetail>
    {
        #region Constructors

        public AccountingCompanyBankDetailViewModel(AccountingCompanyBankDetail entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
