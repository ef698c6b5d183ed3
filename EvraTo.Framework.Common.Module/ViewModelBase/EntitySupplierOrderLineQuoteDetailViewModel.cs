/*
 * Wraps one quoted line of a supplier order for display and editing. Entity-backed fields cover
 * quantity, price, discount and notes, alongside view-only values such as subtotals, item number
 * and flags. Entity-backed setters write through only when Entity exists and the value differs,
 * then notify and call AddConditionalIsDirty. UpdateSubTotalOnUnitPriceChanged derives
 * SubTotalBeforeDiscount and SubTotal from UnitPrice, QuantityEnquired and DiscountPercent, then
 * runs the callback given to the third constructor so the owner can recompute totals across lines.
 * Setting the price, quantity or discount recomputes nothing by itself; that method must be
 * called.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity supplier order line quote detail, as its views show and edit it.
    /// </summary>
    public class EntitySupplierOrderLineQuoteDetailViewModel : BaseEntityWrapper<EntitySupplierOrderLineQuoteDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and leaves the total callback null.
        /// </summary>
        public EntitySupplierOrderLineQuoteDetailViewModel(EntitySupplierOrderLineQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntitySupplierOrderLineQuoteDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntitySupplierOrderLineQuoteDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A line of a quote being entered; <paramref name="updateTotalAction"/> refreshes the quote's totals when the line's subtotal changes.
        /// </summary>
        public EntitySupplierOrderLineQuoteDetailViewModel(INavigationContext navigationContext, EntitySupplierOrderLineQuoteDetail entity, Action updateTotalAction)
            : this(entity, navigationContext)
        {
            // Chains to the first constructor with its default true flags, then stores the
            // callback that the subtotal method invokes.
            _updateTotalAction = updateTotalAction;
        }

        /// <summary>
        /// Null unless the third constructor supplied it; a null value just skips the refresh.
        /// </summary>
        private Action _updateTotalAction;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.ExWorkDays"/>
        /// </summary>
        public int? ExWorkDays
        {
            get { return Entity != null ? Entity.ExWorkDays : default(int?); }
            set
            {
                // Null and 0 differ under Equals, so clearing a value to null counts as an edit.
                if (Entity != null && !Equals(Entity.ExWorkDays, value))
                {
                    Entity.ExWorkDays = value;
                    RaisePropertyChanged(() => ExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.OrderLineId"/>
        /// </summary>
        public string OrderLineId
        {
            get { return Entity != null ? Entity.OrderLineId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderLineId, value))
                {
                    Entity.OrderLineId = value;
                    RaisePropertyChanged(() => OrderLineId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.QuantityEnquired"/>
        /// </summary>
        public int? QuantityEnquired
        {
            get { return Entity != null ? Entity.QuantityEnquired : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.QuantityEnquired, value))
                {
                    Entity.QuantityEnquired = value;
                    RaisePropertyChanged(() => QuantityEnquired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.UnitPrice"/>
        /// </summary>
        public decimal? UnitPrice
        {
            get { return Entity != null ? Entity.UnitPrice : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitPrice, value))
                {
                    Entity.UnitPrice = value;
                    RaisePropertyChanged(() => UnitPrice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.SupplierOrderLineId"/>
        /// </summary>
        public string SupplierOrderLineId
        {
            get { return Entity != null ? Entity.SupplierOrderLineId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderLineId, value))
                {
                    Entity.SupplierOrderLineId = value;
                    RaisePropertyChanged(() => SupplierOrderLineId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.IsSupplierQtyMismatch"/>
        /// </summary>
        public bool IsSupplierQtyMismatch
        {
            get { return Entity != null ? Entity.IsSupplierQtyMismatch : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSupplierQtyMismatch, value))
                {
                    // The mismatch flag is stored as given; nothing here compares QuantityEnquired
                    // with OrderLineQuantity to set it.
                    Entity.IsSupplierQtyMismatch = value;
                    RaisePropertyChanged(() => IsSupplierQtyMismatch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The line's discount: <see cref="EntitySupplierOrderLineQuoteDetail.DiscountPercent"/>.
        /// </summary>
        public decimal? Discounts
        {
            // Named Discounts but backed by DiscountPercent, which the subtotal method treats as a
            // percentage of the pre-discount amount.
            get { return Entity != null ? Entity.DiscountPercent : default(decimal?); }
            set
            {
                // Changing the discount here leaves SubTotal stale until
                // UpdateSubTotalOnUnitPriceChanged runs.
                if (Entity != null && !Equals(Entity.DiscountPercent, value))
                {
                    Entity.DiscountPercent = value;
                    RaisePropertyChanged(() => Discounts);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// View-only and not written to the entity, so it is not saved and does not mark the record
        /// dirty.
        /// </summary>
        private decimal _subTotalBeforeDiscount;
        /// <summary>
        /// Unit price times quantity enquired.
        /// </summary>
        public decimal SubTotalBeforeDiscount
        {
            get { return _subTotalBeforeDiscount; }
            set { Set(() => SubTotalBeforeDiscount, ref _subTotalBeforeDiscount, value); }
        }

        private decimal _subTotal;
        /// <summary>
        /// The line total after its discount.
        /// </summary>
        public decimal SubTotal
        {
            get { return _subTotal; }
            set { Set(() => SubTotal, ref _subTotal, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Recomputes the line's subtotals from its unit price, quantity and discount, then has the quote refresh its totals.
        /// </summary>
        public void UpdateSubTotalOnUnitPriceChanged()
        {
            // A null price or quantity counts as 0. Math.Round on decimals rounds midpoints to
            // even: a price of 10.50 for 4 units gives 42.00, and a raw product of 2.345 becomes
            // 2.34.
            SubTotalBeforeDiscount = Math.Round(UnitPrice.GetValueOrDefault() * QuantityEnquired.GetValueOrDefault(), 2);
            // Uses the already rounded pre-discount value and treats a null discount or a missing
            // entity as 0%: 42.00 with a 12.5% discount gives 42.00 × 87.5 / 100 = 36.75. A
            // discount above 100 gives a negative subtotal, since nothing clamps it.
            SubTotal = Math.Round(SubTotalBeforeDiscount * (100 - (Entity != null ? Entity.DiscountPercent.GetValueOrDefault() : 0)) / 100, 2);
            // Runs after both values are set, so the owner's refresh reads the new SubTotal.
            _updateTotalAction?.Invoke();
        }
        #endregion

        /// <summary>
        /// <see cref="EntitySupplierOrderLineQuoteDetail.BaseSubTotal"/>
        /// </summary>
        public decimal BaseSubTotal
        {
            // Stored on the entity and separate from SubTotal; the subtotal method never writes
            // it.
            get { return Entity != null ? Entity.BaseSubTotal : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BaseSubTotal, value))
                {
                    Entity.BaseSubTotal = value;
                    RaisePropertyChanged(() => BaseSubTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// This and the fields below are view-only values that callers assign; none is derived here
        /// or saved to the entity.
        /// </summary>
        private int _itemNo;

        public int ItemNo
        {
            get { return _itemNo; }
            set { Set(() => ItemNo, ref _itemNo, value); }
        }

        private int? _orderLineQuantity;

        public int? OrderLineQuantity
        {
            get { return _orderLineQuantity; }
            set { Set(() => OrderLineQuantity, ref _orderLineQuantity, value); }
        }

        private bool _hasQuoted;

        public bool HasQuoted
        {
            get { return _hasQuoted; }
            set { Set(() => HasQuoted, ref _hasQuoted, value); }
        }

        private bool _isLowestPrice;

        public bool IsLowestPrice
        {
            get { return _isLowestPrice; }
            set { Set(() => IsLowestPrice, ref _isLowestPrice, value); }
        }

        /// <summary>
        /// Held like the other view-only fields; this class never fills it.
        /// </summary>
        private KPI _subTotalKPI;

        public KPI SubTotalKPI
        {
            get { return _subTotalKPI; }
            set { Set(() => SubTotalKPI, ref _subTotalKPI, value); }
        }
    }
}
