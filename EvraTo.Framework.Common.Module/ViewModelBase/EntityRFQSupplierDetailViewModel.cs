using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity RFQ supplier detail, as its views show and edit it.
    /// </summary>
    public class EntityRFQSupplierDetailViewModel : BaseEntityWrapper<EntityRFQSupplierDetail>
    {
        #region Constructors

        public EntityRFQSupplierDetailViewModel(EntityRFQSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
