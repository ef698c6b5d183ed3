/*
 * Wraps a SummaryPurchaseOrderCost so a summary view can bind three groups of decimal amounts:
 * goods or service, delivery, packaging and total for the order, then the same for the outstanding
 * amounts and for the proposed amounts. Every setter writes straight into the entity and raises
 * change notification only when an entity exists and the value differs. None of these setters
 * calls AddConditionalIsDirty, and the constructor passes false where the other wrappers pass
 * isStartMarkingDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The cost figures of an order's summary: order, outstanding and proposed amounts.
    /// </summary>
    public class SummaryPurchaseOrderCostViewModel : BaseEntityWrapper<SummaryPurchaseOrderCost>
    {
        #region Constructors

        /// <summary>
        /// There is no parameterless or new-record constructor; the three base flags are fixed at
        /// false, false and true, so callers choose none of them.
        /// </summary>
        public SummaryPurchaseOrderCostViewModel(SummaryPurchaseOrderCost entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.GoodsServiceAmount"/>
        /// </summary>
        public decimal? GoodsServiceAmount
        {
            // Returns null both when there is no entity and when the amount itself is null, so a
            // binding cannot tell the two apart.
            get { return Entity?.GoodsServiceAmount; }
            set
            {
                // Equals on boxed decimals compares values, so storing 1.00 over 1.0 counts as no
                // change and raises nothing; the entity keeps 1.0 with its original scale.
                if (Entity != null && !Equals(Entity.GoodsServiceAmount, value))
                {
                    Entity.GoodsServiceAmount = value;
                    // Only this property is notified; TotalOrderAmount is neither recalculated nor
                    // re-raised when a part changes.
                    RaisePropertyChanged(() => GoodsServiceAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.DeliveryAmount"/>
        /// </summary>
        public decimal? DeliveryAmount
        {
            get { return Entity?.DeliveryAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryAmount, value))
                {
                    Entity.DeliveryAmount = value;
                    RaisePropertyChanged(() => DeliveryAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.PackagingAmount"/>
        /// </summary>
        public decimal? PackagingAmount
        {
            get { return Entity?.PackagingAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.PackagingAmount, value))
                {
                    Entity.PackagingAmount = value;
                    RaisePropertyChanged(() => PackagingAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.TotalOrderAmount"/>
        /// </summary>
        public decimal? TotalOrderAmount
        {
            // Set directly like the parts; nothing here checks that it equals goods, delivery and
            // packaging added together.
            get { return Entity?.TotalOrderAmount; }
            set
            {
                // Null is compared too: setting null over 5.00 stores null and notifies, and
                // setting null over null does nothing.
                if (Entity != null && !Equals(Entity.TotalOrderAmount, value))
                {
                    Entity.TotalOrderAmount = value;
                    RaisePropertyChanged(() => TotalOrderAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.OutstandingGoodsServicesAmount"/>
        /// </summary>
        public decimal? OutstandingGoodsServicesAmount
        {
            // The outstanding group mirrors the order group field for field, each field with its
            // own entity property and notification.
            get { return Entity?.OutstandingGoodsServicesAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingGoodsServicesAmount, value))
                {
                    Entity.OutstandingGoodsServicesAmount = value;
                    RaisePropertyChanged(() => OutstandingGoodsServicesAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.OutstandingDeliveryAmount"/>
        /// </summary>
        public decimal? OutstandingDeliveryAmount
        {
            get { return Entity?.OutstandingDeliveryAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingDeliveryAmount, value))
                {
                    Entity.OutstandingDeliveryAmount = value;
                    RaisePropertyChanged(() => OutstandingDeliveryAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.OutstandingPackagingAmount"/>
        /// </summary>
        public decimal? OutstandingPackagingAmount
        {
            get { return Entity?.OutstandingPackagingAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingPackagingAmount, value))
                {
                    Entity.OutstandingPackagingAmount = value;
                    RaisePropertyChanged(() => OutstandingPackagingAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.TotalOutstandingAmount"/>
        /// </summary>
        public decimal? TotalOutstandingAmount
        {
            // Like TotalOrderAmount, this total is stored as given and is not derived from the
            // three outstanding amounts.
            get { return Entity?.TotalOutstandingAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalOutstandingAmount, value))
                {
                    Entity.TotalOutstandingAmount = value;
                    RaisePropertyChanged(() => TotalOutstandingAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.ProposedGoodsServiceAmount"/>
        /// </summary>
        public decimal? ProposedGoodsServiceAmount
        {
            // The proposed group follows the same pattern; changes here leave the order and
            // outstanding groups untouched.
            get { return Entity?.ProposedGoodsServiceAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedGoodsServiceAmount, value))
                {
                    Entity.ProposedGoodsServiceAmount = value;
                    RaisePropertyChanged(() => ProposedGoodsServiceAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.ProposedDeliveryAmount"/>
        /// </summary>
        public decimal? ProposedDeliveryAmount
        {
            get { return Entity?.ProposedDeliveryAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedDeliveryAmount, value))
                {
                    Entity.ProposedDeliveryAmount = value;
                    RaisePropertyChanged(() => ProposedDeliveryAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.ProposedPackagingAmount"/>
        /// </summary>
        public decimal? ProposedPackagingAmount
        {
            get { return Entity?.ProposedPackagingAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedPackagingAmount, value))
                {
                    Entity.ProposedPackagingAmount = value;
                    RaisePropertyChanged(() => ProposedPackagingAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderCost.TotalProposedAmount"/>
        /// </summary>
        public decimal? TotalProposedAmount
        {
            // Stored as given: setting ProposedGoodsServiceAmount to 100 while this holds 120
            // leaves it at 120 until it is set itself.
            get { return Entity?.TotalProposedAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalProposedAmount, value))
                {
                    Entity.TotalProposedAmount = value;
                    RaisePropertyChanged(() => TotalProposedAmount);
                }
            }
        }

        #endregion
    }
}
