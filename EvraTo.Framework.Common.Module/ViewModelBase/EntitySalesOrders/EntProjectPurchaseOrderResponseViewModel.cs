using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders
{
    /// <summary>
    /// An ent project purchase order response, as its views show and edit it.
    /// </summary>
    public class EntProjectPurchaseOrderResponseViewModel : BaseEntityWrapper<EntProjectPurchaseOrderResponse>
    {
        #region Constructors

        public EntProjectPurchaseOrderResponseViewModel(EntProjectPurchaseOrderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
