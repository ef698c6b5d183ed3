/*
 * Wraps an accounting company bank detail and adds no bindable properties of its own, so
 * everything a view reads comes from the base wrapper.
 */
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

        /// <summary>
        /// Unlike the request detail wrapper, this passes a null entity on unchanged. By default it
        /// marks edits dirty from the start and confirms deletes.
        /// </summary>
        public AccountingCompanyBankDetailViewModel(AccountingCompanyBankDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
