using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A change entity accrual request, as its views show and edit it.
    /// </summary>
    public class ChangeEntityAccrualRequestViewModel : BaseEntityWrapper<ChangeEntityAccrualRequest>
    {
        #region Constructors

        public ChangeEntityAccrualRequestViewModel()
        {
        }

        public ChangeEntityAccrualRequestViewModel(ChangeEntityAccrualRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ChangeEntityAccrualRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChangeEntityAccrualRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
