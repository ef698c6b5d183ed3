using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An other crew cost detail response, as its views show and edit it.
    /// </summary>
    public class OtherCrewCostDetailResponseViewModel : BaseEntityWrapper<OtherCrewCostDetailResponse>
    {
        #region Constructors

        public OtherCrewCostDetailResponseViewModel(OtherCrewCostDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OtherCrewCostDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OtherCrewCostDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
