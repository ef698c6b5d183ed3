using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity p o invoice delivery detail, as its views show and edit it.
    /// </summary>
    public class EntityPOInvoiceDeliveryDetailViewModel : BaseEntityWrapper<EntityPOInvoiceDeliveryDetail>
    {
        #region Constructors

        public EntityPOInvoiceDeliveryDetailViewModel()
        {
        }

        public EntityPOInvoiceDeliveryDetailViewModel(EntityPOInvoiceDeliveryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
