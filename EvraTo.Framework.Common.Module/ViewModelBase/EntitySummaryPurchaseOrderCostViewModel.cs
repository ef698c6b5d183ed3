/*
 * Wraps an EntitySummaryPurchaseOrderCost and exposes its nine nullable decimal amounts for goods
 * and services, delivery and invoiced tax. Each amount reads straight from the entity and is null
 * when there is no entity. Nothing here computes one amount from another: the outstanding and
 * total figures are whatever the entity holds. Each setter changes only its own field, then
 * notifies for that one property and calls AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity summary purchase order cost, as its views show and edit it.
    /// </summary>
    public class EntitySummaryPurchaseOrderCostViewModel : BaseEntityWrapper<EntitySummaryPurchaseOrderCost>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity as given and passes false as the base's third argument. Both
        /// optional flags default to true.
        /// </summary>
        public EntitySummaryPurchaseOrderCostViewModel(EntitySummaryPurchaseOrderCost entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.GoodsServiceAmount"/>
        /// </summary>
        public decimal? GoodsServiceAmount
        {
            // Null stands both for a missing entity and for an amount the entity leaves unset, so
            // a view cannot tell the two apart from this value.
            get { return Entity?.GoodsServiceAmount; }
            set
            {
                // Equals compares the boxed decimals by value, so writing 10.00 over 10.0 counts
                // as no change. The entity keeps 10.0, and there is no notification or dirty call.
                if (Entity != null && !Equals(Entity.GoodsServiceAmount, value))
                {
                    Entity.GoodsServiceAmount = value;
                    RaisePropertyChanged(() => GoodsServiceAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.TotalReceivedGoodsAmount"/>
        /// </summary>
        public decimal? TotalReceivedGoodsAmount
        {
            get { return Entity?.TotalReceivedGoodsAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalReceivedGoodsAmount, value))
                {
                    // Setting the received goods total does not touch
                    // OutstandingGoodsServicesAmount; the outstanding amount changes only through
                    // its own setter.
                    Entity.TotalReceivedGoodsAmount = value;
                    RaisePropertyChanged(() => TotalReceivedGoodsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.OutstandingGoodsServicesAmount"/>
        /// </summary>
        public decimal? OutstandingGoodsServicesAmount
        {
            get { return Entity?.OutstandingGoodsServicesAmount; }
            set
            {
                // Clearing 5 to null is a change and is written; writing null over null is not.
                if (Entity != null && !Equals(Entity.OutstandingGoodsServicesAmount, value))
                {
                    Entity.OutstandingGoodsServicesAmount = value;
                    RaisePropertyChanged(() => OutstandingGoodsServicesAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.TotalInvoicedGoodsAmount"/>
        /// </summary>
        public decimal? TotalInvoicedGoodsAmount
        {
            get { return Entity?.TotalInvoicedGoodsAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalInvoicedGoodsAmount, value))
                {
                    // Each setter notifies only its own property, so totals bound elsewhere do not
                    // refresh when this one changes.
                    Entity.TotalInvoicedGoodsAmount = value;
                    RaisePropertyChanged(() => TotalInvoicedGoodsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.DeliveryAmount"/>
        /// </summary>
        public decimal? DeliveryAmount
        {
            get { return Entity?.DeliveryAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryAmount, value))
                {
                    // Delivery amounts follow the same rules as goods amounts: written only when
                    // the value differs, and ignored when there is no entity.
                    Entity.DeliveryAmount = value;
                    RaisePropertyChanged(() => DeliveryAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.TotalReceivedDeliveryAmount"/>
        /// </summary>
        public decimal? TotalReceivedDeliveryAmount
        {
            get { return Entity?.TotalReceivedDeliveryAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalReceivedDeliveryAmount, value))
                {
                    Entity.TotalReceivedDeliveryAmount = value;
                    RaisePropertyChanged(() => TotalReceivedDeliveryAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.OutstandingDeliveryAmount"/>
        /// </summary>
        public decimal? OutstandingDeliveryAmount
        {
            get { return Entity?.OutstandingDeliveryAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingDeliveryAmount, value))
                {
                    // Setting the outstanding delivery amount to 0 over null is a change, because
                    // a boxed 0 is not equal to null.
                    Entity.OutstandingDeliveryAmount = value;
                    RaisePropertyChanged(() => OutstandingDeliveryAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.TotalInvoicedDeliveryAmount"/>
        /// </summary>
        public decimal? TotalInvoicedDeliveryAmount
        {
            get { return Entity?.TotalInvoicedDeliveryAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalInvoicedDeliveryAmount, value))
                {
                    // Negative amounts are accepted as given; no range check is made before
                    // writing.
                    Entity.TotalInvoicedDeliveryAmount = value;
                    RaisePropertyChanged(() => TotalInvoicedDeliveryAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySummaryPurchaseOrderCost.TotalInvoicedTaxAmount"/>
        /// </summary>
        public decimal? TotalInvoicedTaxAmount
        {
            get { return Entity?.TotalInvoicedTaxAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalInvoicedTaxAmount, value))
                {
                    // Tax has only this invoiced total, and no goods or delivery setter updates
                    // it.
                    Entity.TotalInvoicedTaxAmount = value;
                    RaisePropertyChanged(() => TotalInvoicedTaxAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
