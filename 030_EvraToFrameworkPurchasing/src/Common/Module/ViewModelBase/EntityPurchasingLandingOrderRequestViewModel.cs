using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity purchasing landing order request, as its views show and edit it.
    /// </summary>
    public class EntityPurchasingLandingOrderRequestViewModel : BaseEntityWrapper<EntityPurchasingLandingOrderRequest>
    {
        #region Constructors

        public EntityPurchasingLandingOrderRequestViewModel()
        {
        }

        public EntityPurchasingLandingOrderRequestViewModel(EntityPurchasingLandingOrderRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
