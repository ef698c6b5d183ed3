using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bank group response, as its views show and edit it.
    /// </summary>
    public class BankGroupResponseViewModel : BaseEntityWrapper<BankGroupResponse>
    {
        #region Constructors

        public BankGroupResponseViewModel(BankGroupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BankGroupResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
