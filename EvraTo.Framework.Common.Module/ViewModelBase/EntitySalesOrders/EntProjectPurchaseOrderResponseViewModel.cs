/*
 * Wraps an EntProjectPurchaseOrderResponse and exposes its CoyId and OrderNo for binding. Both
 * read through to the entity and give null when there is none. Both setters write only a differing
 * value, then raise a notification and call AddConditionalIsDirty.
 */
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

        /// <summary>
        /// Unlike SalesOrderDetailsByProductIdResponseViewModel, this constructor does not replace
        /// a null entity; the properties then return null and ignore writes.
        /// </summary>
        public EntProjectPurchaseOrderResponseViewModel(EntProjectPurchaseOrderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntProjectPurchaseOrderResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    // Writing before notifying lets handlers that read CoyId see the new value.
                    // Setting the same id again raises nothing.
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntProjectPurchaseOrderResponse.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity != null ? Entity.OrderNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
