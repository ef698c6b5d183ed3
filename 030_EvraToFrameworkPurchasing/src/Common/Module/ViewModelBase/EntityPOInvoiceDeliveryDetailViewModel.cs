/*
 * Wraps an entity of invoice and delivery figures for a purchase order. It exposes a delivery
 * date, goods amounts (ordered, received, outstanding, proposed, invoiced), delivery amounts
 * (cost, received, outstanding, proposed, invoiced), an invoiced tax total and a currency id. Each
 * property reads from the wrapped Entity. On a real change it writes the entity, raises a
 * notification for itself and then calls AddConditionalIsDirty. Every amount is stored as given:
 * no setter derives one value from another, so the outstanding and total figures change only when
 * a caller sets them.
 */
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

        /// <summary>
        /// Builds a wrapper with nothing passed to the base. While there is no Entity, every getter
        /// returns null and every setter ignores its value.
        /// </summary>
        public EntityPOInvoiceDeliveryDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing detail and passes both flags straight to the base. No constructor here
        /// creates a new entity, so a caller that needs a blank one must build it and use this
        /// overload.
        /// </summary>
        public EntityPOInvoiceDeliveryDetailViewModel(EntityPOInvoiceDeliveryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.DeliveryDate"/>
        /// </summary>
        public System.DateTime? DeliveryDate
        {
            // The type is written as System.DateTime? in full because this file does not import
            // System.
            get { return Entity != null ? Entity.DeliveryDate : default(System.DateTime?); }
            set
            {
                // DateTime equality compares ticks only, so a new value with the same ticks but a
                // different Kind is not written.
                if (Entity != null && !Equals(Entity.DeliveryDate, value))
                {
                    Entity.DeliveryDate = value;
                    RaisePropertyChanged(() => DeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.OrderAmount"/>
        /// </summary>
        public decimal? OrderAmount
        {
            // Null means no amount is recorded, which is distinct from zero, so setting 0 over
            // null counts as a change.
            get { return Entity != null ? Entity.OrderAmount : default(decimal?); }
            set
            {
                // Decimal equality ignores scale. With 10.5 stored, setting 10.50 compares equal,
                // so nothing is notified and the stored value keeps its single decimal place.
                if (Entity != null && !Equals(Entity.OrderAmount, value))
                {
                    Entity.OrderAmount = value;
                    RaisePropertyChanged(() => OrderAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.TotalReceivedGoodsAmount"/>
        /// </summary>
        public decimal? TotalReceivedGoodsAmount
        {
            get { return Entity != null ? Entity.TotalReceivedGoodsAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalReceivedGoodsAmount, value))
                {
                    Entity.TotalReceivedGoodsAmount = value;
                    RaisePropertyChanged(() => TotalReceivedGoodsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.OutstandingOrderAmount"/>
        /// </summary>
        public decimal? OutstandingOrderAmount
        {
            // This value is stored, not computed. With OrderAmount at 100 and
            // TotalReceivedGoodsAmount at 40, it still returns whatever was last set here, not 60.
            get { return Entity != null ? Entity.OutstandingOrderAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingOrderAmount, value))
                {
                    // Writing this does not change OrderAmount or the received total, because each
                    // figure moves only through its own setter.
                    Entity.OutstandingOrderAmount = value;
                    RaisePropertyChanged(() => OutstandingOrderAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.ProposedGoodsServiceAmount"/>
        /// </summary>
        public decimal? ProposedGoodsServiceAmount
        {
            get { return Entity != null ? Entity.ProposedGoodsServiceAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedGoodsServiceAmount, value))
                {
                    Entity.ProposedGoodsServiceAmount = value;
                    RaisePropertyChanged(() => ProposedGoodsServiceAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.TotalInvoicedGoodsAmount"/>
        /// </summary>
        public decimal? TotalInvoicedGoodsAmount
        {
            get { return Entity != null ? Entity.TotalInvoicedGoodsAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalInvoicedGoodsAmount, value))
                {
                    Entity.TotalInvoicedGoodsAmount = value;
                    RaisePropertyChanged(() => TotalInvoicedGoodsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.DeliveryCost"/>
        /// </summary>
        public decimal? DeliveryCost
        {
            // The delivery figures mirror the goods figures but live in separate properties, so a
            // delivery change never alters a goods total.
            get { return Entity != null ? Entity.DeliveryCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryCost, value))
                {
                    Entity.DeliveryCost = value;
                    RaisePropertyChanged(() => DeliveryCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.TotalReceivedDeliveryAmount"/>
        /// </summary>
        public decimal? TotalReceivedDeliveryAmount
        {
            get { return Entity != null ? Entity.TotalReceivedDeliveryAmount : default(decimal?); }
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
        /// <see cref="EntityPOInvoiceDeliveryDetail.OutstandingDeliveryCost"/>
        /// </summary>
        public decimal? OutstandingDeliveryCost
        {
            // Like OutstandingOrderAmount, this is held as given and follows neither DeliveryCost
            // nor TotalReceivedDeliveryAmount.
            get { return Entity != null ? Entity.OutstandingDeliveryCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.OutstandingDeliveryCost, value))
                {
                    Entity.OutstandingDeliveryCost = value;
                    RaisePropertyChanged(() => OutstandingDeliveryCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.ProposedDeliveryAmount"/>
        /// </summary>
        public decimal? ProposedDeliveryAmount
        {
            get { return Entity != null ? Entity.ProposedDeliveryAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedDeliveryAmount, value))
                {
                    Entity.ProposedDeliveryAmount = value;
                    RaisePropertyChanged(() => ProposedDeliveryAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.TotalInvoicedDeliveryAmount"/>
        /// </summary>
        public decimal? TotalInvoicedDeliveryAmount
        {
            get { return Entity != null ? Entity.TotalInvoicedDeliveryAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalInvoicedDeliveryAmount, value))
                {
                    Entity.TotalInvoicedDeliveryAmount = value;
                    RaisePropertyChanged(() => TotalInvoicedDeliveryAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.TotalInvoicedTaxAmount"/>
        /// </summary>
        public decimal? TotalInvoicedTaxAmount
        {
            // The tax total is kept apart from both the goods and the delivery invoiced totals,
            // and no sum of them is formed here.
            get { return Entity != null ? Entity.TotalInvoicedTaxAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalInvoicedTaxAmount, value))
                {
                    Entity.TotalInvoicedTaxAmount = value;
                    RaisePropertyChanged(() => TotalInvoicedTaxAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityPOInvoiceDeliveryDetail.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            // The currency is not applied to any amount here; the decimals above are plain numbers
            // whatever this holds.
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                // Comparison is ordinal and case-sensitive, so changing only the case of an id
                // counts as a change and is written and notified.
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    // Reached only after a real change, so repeated bindings of the same id never
                    // call it.
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
