using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An account code mapping response, as its views show and edit it.
    /// </summary>
    public class AccountCodeMappingResponseViewModel : BaseEntityWrapper<AccountCodeMappingResponse>
    {
        #region Constructors

        public AccountCodeMappingResponseViewModel(AccountCodeMappingResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public AccountCodeMappingResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
