/*
 * Wraps one supplier quote line for the quote comparison and entry views. Entity-backed properties
 * write through to a SupplierOrderLineQuoteDetail and raise a change, and all of them except
 * ItemNo also mark the wrapper dirty. Comparison flags, dangerous-goods choices, order-line
 * details and subtotals live only on the wrapper and are set from outside or by
 * UpdateSubTotalOnUnitPriceChanged. The price, quantity and discount setters recompute nothing, so
 * after editing them the caller must call that method, which fills both subtotals and then fires
 * the callback so the owning quote can refresh its totals.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier's quote for one order line, as the quote comparison and entry pages list it.
    /// </summary>
    public class SupplierOrderLineQuoteDetailViewModel : BaseEntityWrapper<SupplierOrderLineQuoteDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a fresh SupplierOrderLineQuoteDetail, so wrappers built
        /// through these constructors start with a non-null Entity.
        /// </summary>
        public SupplierOrderLineQuoteDetailViewModel(SupplierOrderLineQuoteDetail entity, INavigationContext context)
            : base(entity ?? new SupplierOrderLineQuoteDetail(), context, false)
        {
        }

        /// <summary>
        /// Uses an empty entity and a null navigation context; no callback is stored.
        /// </summary>
        public SupplierOrderLineQuoteDetailViewModel()
            : base(new SupplierOrderLineQuoteDetail(), null, false)
        {
        }

        /// <summary>
        /// A line of a quote being entered; <paramref name="updateTotalAction"/> refreshes the quote's totals when the line's subtotal changes.
        /// </summary>
        public SupplierOrderLineQuoteDetailViewModel(INavigationContext navigationContext, SupplierOrderLineQuoteDetail entity, Action updateTotalAction)
            : this(entity, navigationContext)
        {
            // Set after the two-argument constructor finishes; note that the navigation context
            // comes first here and second there.
            _updateTotalAction = updateTotalAction;
        }

        /// <summary>
        /// Null for the first two constructors; UpdateSubTotalOnUnitPriceChanged invokes it with a
        /// null-conditional call.
        /// </summary>
        private Action _updateTotalAction;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.DiscountPercent"/>
        /// </summary>
        public decimal? DiscountPercent
        {
            get { return Entity != null ? Entity.DiscountPercent : default(decimal?); }
            set
            {
                // Changing the discount does not update SubTotal; UpdateSubTotalOnUnitPriceChanged
                // must be called to apply it.
                if (Entity != null && !Equals(Entity.DiscountPercent, value))
                {
                    Entity.DiscountPercent = value;
                    RaisePropertyChanged(() => DiscountPercent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.ExWorkDays"/>
        /// </summary>
        public int? ExWorkDays
        {
            // Changing ExWorkDays here raises a change and marks the wrapper dirty but does not
            // update IsLowestDeliveryDays.
            get { return Entity != null ? Entity.ExWorkDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkDays, value))
                {
                    Entity.ExWorkDays = value;
                    RaisePropertyChanged(() => ExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                // Free text, stored as given with no trimming.
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.UnitPrice"/>
        /// </summary>
        public decimal? UnitPrice
        {
            get { return Entity != null ? Entity.UnitPrice : default(decimal?); }
            set
            {
                // Setting the price only stores it and marks the wrapper dirty; the subtotals stay
                // stale until UpdateSubTotalOnUnitPriceChanged runs.
                if (Entity != null && !Equals(Entity.UnitPrice, value))
                {
                    Entity.UnitPrice = value;
                    RaisePropertyChanged(() => UnitPrice);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.QuantityEnquired"/>
        /// </summary>
        public int? QuantityEnquired
        {
            get { return Entity != null ? Entity.QuantityEnquired : default(int?); }
            set
            {
                // Also an input to the subtotal; with a null quantity the subtotal computes as
                // zero.
                if (Entity != null && !Equals(Entity.QuantityEnquired, value))
                {
                    Entity.QuantityEnquired = value;
                    RaisePropertyChanged(() => QuantityEnquired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.SupplierOrderLineId"/>
        /// </summary>
        public string SupplierOrderLineId
        {
            get { return Entity != null ? Entity.SupplierOrderLineId : default(string); }
            set
            {
                // An id change only updates this wrapper; no related data is reloaded.
                if (Entity != null && !Equals(Entity.SupplierOrderLineId, value))
                {
                    Entity.SupplierOrderLineId = value;
                    RaisePropertyChanged(() => SupplierOrderLineId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.DglId"/>
        /// </summary>
        public string DglId
        {
            get { return Entity != null ? Entity.DglId : default(string); }
            set
            {
                // DglId and PartDglId are separate fields, and setting one never changes the
                // other.
                if (Entity != null && !Equals(Entity.DglId, value))
                {
                    Entity.DglId = value;
                    RaisePropertyChanged(() => DglId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.PartDglId"/>
        /// </summary>
        public string PartDglId
        {
            get { return Entity != null ? Entity.PartDglId : default(string); }
            set
            {
                // The part-level counterpart, kept separate from DglId.
                if (Entity != null && !Equals(Entity.PartDglId, value))
                {
                    Entity.PartDglId = value;
                    RaisePropertyChanged(() => PartDglId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.HarmonizedNumber"/>
        /// </summary>
        public string HarmonizedNumber
        {
            get { return Entity != null ? Entity.HarmonizedNumber : default(string); }
            set
            {
                // Kept apart from PartHarmonizedNumber and from the wrapper-only HarmonizedNo
                // below.
                if (Entity != null && !Equals(Entity.HarmonizedNumber, value))
                {
                    Entity.HarmonizedNumber = value;
                    RaisePropertyChanged(() => HarmonizedNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.PartHarmonizedNumber"/>
        /// </summary>
        public string PartHarmonizedNumber
        {
            get { return Entity != null ? Entity.PartHarmonizedNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartHarmonizedNumber, value))
                {
                    Entity.PartHarmonizedNumber = value;
                    RaisePropertyChanged(() => PartHarmonizedNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.SolDangerousGoods"/>
        /// </summary>
        public bool? SolDangerousGoods
        {
            get { return Entity != null ? Entity.SolDangerousGoods : default(bool?); }
            set
            {
                // Nullable, so null, false and true are distinct; moving from null to false raises
                // a change and marks the wrapper dirty.
                if (Entity != null && !Equals(Entity.SolDangerousGoods, value))
                {
                    Entity.SolDangerousGoods = value;
                    RaisePropertyChanged(() => SolDangerousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.PartSolDangerousGoods"/>
        /// </summary>
        public bool? PartSolDangerousGoods
        {
            get { return Entity != null ? Entity.PartSolDangerousGoods : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PartSolDangerousGoods, value))
                {
                    Entity.PartSolDangerousGoods = value;
                    RaisePropertyChanged(() => PartSolDangerousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.IsSupplierQtyMismatch"/>
        /// </summary>
        public bool IsSupplierQtyMismatch
        {
            get { return Entity != null ? Entity.IsSupplierQtyMismatch : default(bool); }
            set
            {
                // Stored as given; the wrapper does not compare QuantityEnquired with
                // OrderLineQuantity to derive it.
                if (Entity != null && !Equals(Entity.IsSupplierQtyMismatch, value))
                {
                    Entity.IsSupplierQtyMismatch = value;
                    RaisePropertyChanged(() => IsSupplierQtyMismatch);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Wrapper-only; this class does not copy it into HarmonizedNumber or PartHarmonizedNumber.
        /// </summary>
        private string _harmonizedNo;
        /// <summary>
        /// The harmonized number sent with the quote line.
        /// </summary>
        public string HarmonizedNo
        {
            get { return _harmonizedNo; }
            set { Set(() => HarmonizedNo, ref _harmonizedNo, value); }
        }

        /// <summary>
        /// Wrapper-only and separate from SolDangerousGoods; this class does not keep the two in
        /// step.
        /// </summary>
        private bool _isHazardousCheck;
        /// <summary>
        /// True when the line is marked as dangerous goods.
        /// </summary>
        public bool IsHazardousCheck
        {
            get { return _isHazardousCheck; }
            set { Set(() => IsHazardousCheck, ref _isHazardousCheck, value); }
        }

        /// <summary>
        /// Not derived from SelectedDangerousGoodList here; each is set on its own.
        /// </summary>
        private string _selectedDGDesc;
        /// <summary>
        /// The description of the dangerous goods class chosen.
        /// </summary>
        public string SelectedDGDesc
        {
            get { return _selectedDGDesc; }
            set { Set(() => SelectedDGDesc, ref _selectedDGDesc, value); }
        }

        private DangerousGoodsLookupDetailResponse _selectedDangerousGoodList;
        /// <summary>
        /// The dangerous goods class chosen.
        /// </summary>
        public DangerousGoodsLookupDetailResponse SelectedDangerousGoodList
        {
            // Holds the chosen lookup response; replacing it does not update SelectedDGDesc or
            // IsHazardousCheck.
            get { return _selectedDangerousGoodList; }
            set { Set(() => SelectedDangerousGoodList, ref _selectedDangerousGoodList, value); }
        }

        /// <summary>
        /// Zero until UpdateSubTotalOnUnitPriceChanged first runs, because it is not loaded from
        /// the entity.
        /// </summary>
        private decimal _subTotalBeforeDiscount;
        /// <summary>
        /// Unit price times quantity enquired.
        /// </summary>
        public decimal SubTotalBeforeDiscount
        {
            get { return _subTotalBeforeDiscount; }
            // Publicly settable; SubTotal is not refreshed when this is set directly.
            set { Set(() => SubTotalBeforeDiscount, ref _subTotalBeforeDiscount, value); }
        }

        /// <summary>
        /// Derived from the already rounded SubTotalBeforeDiscount, not from the raw product.
        /// </summary>
        private decimal _subTotal;
        /// <summary>
        /// The line total after its discount.
        /// </summary>
        public decimal SubTotal
        {
            get { return _subTotal; }
            // Public setter, so outside code can overwrite it; the next
            // UpdateSubTotalOnUnitPriceChanged call recomputes it.
            set { Set(() => SubTotal, ref _subTotal, value); }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            // Read-only; the order and line ids cannot be changed through the wrapper.
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.OrderLineId"/>
        /// </summary>
        public string OrderLineId
        {
            get { return Entity != null ? Entity.OrderLineId : default(string); }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.BaseSubTotal"/>
        /// </summary>
        public decimal BaseSubTotal
        {
            // Read from the entity and distinct from SubTotal, which this class computes; neither
            // updates the other.
            get { return Entity != null ? Entity.BaseSubTotal : default(decimal); }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.ItemNo"/>
        /// </summary>
        public decimal? ItemNo
        {
            // Decimal rather than integer, so it can hold a fractional value such as 1.5.
            get { return Entity != null ? Entity.ItemNo : default(decimal?); }
            set
            {
                // Raises a change but never calls AddConditionalIsDirty, so renumbering lines does
                // not mark the wrapper dirty.
                if (Entity != null && !Equals(Entity.ItemNo, value))
                {
                    Entity.ItemNo = value;
                    RaisePropertyChanged(() => ItemNo);
                }
            }
        }

        /// <summary>
        /// Wrapper-only; set from outside and not compared with anything here.
        /// </summary>
        private int? _orderLineQuantity;

        /// <summary>
        /// The quantity the line is compared against: ordered once confirmed, enquired before.
        /// </summary>
        public int? OrderLineQuantity
        {
            get { return _orderLineQuantity; }
            set { Set(() => OrderLineQuantity, ref _orderLineQuantity, value); }
        }

        /// <summary>
        /// View-only flag, not written to the entity and not set by this class.
        /// </summary>
        private bool _hasQuoted;

        public bool HasQuoted
        {
            get { return _hasQuoted; }
            set { Set(() => HasQuoted, ref _hasQuoted, value); }
        }

        /// <summary>
        /// Separate from SubTotalKPI; setting one does not change the other.
        /// </summary>
        private bool _isLowestPrice;

        public bool IsLowestPrice
        {
            get { return _isLowestPrice; }
            set { Set(() => IsLowestPrice, ref _isLowestPrice, value); }
        }

        /// <summary>
        /// Held only on the wrapper and assigned from outside; nothing here recomputes it when
        /// SubTotal changes.
        /// </summary>
        private EvraTo.Framework.Common.Model.KPI _subTotalKPI;

        /// <summary>
        /// Marks the line as the cheapest or dearest of the quotes for its order line.
        /// </summary>
        public EvraTo.Framework.Common.Model.KPI SubTotalKPI
        {
            get { return _subTotalKPI; }
            set { Set(() => SubTotalKPI, ref _subTotalKPI, value); }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.Units"/>
        /// </summary>
        public int? Units
        {
            // Read-only and not used by the subtotal, which multiplies by QuantityEnquired.
            get { return Entity != null ? Entity.Units : default(int?); }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.BaseUnitPrice"/>
        /// </summary>
        public decimal? BaseUnitPrice
        {
            // Read-only; UpdateSubTotalOnUnitPriceChanged uses UnitPrice, not this value.
            get { return Entity != null ? Entity.BaseUnitPrice : default(decimal?); }
        }

        /// <summary>
        /// Set from outside; this class does not compare ExWorkDays itself.
        /// </summary>
        private bool _isLowestDeliveryDays;

        /// <summary>
        /// True when the line has the fewest ex-works days of the quotes.
        /// </summary>
        public bool IsLowestDeliveryDays
        {
            get { return _isLowestDeliveryDays; }
            set { Set(() => IsLowestDeliveryDays, ref _isLowestDeliveryDays, value); }
        }

        /// <summary>
        /// This field and the order-line fields below are copied onto the wrapper from outside and
        /// never written to the entity, so changing them does not mark the wrapper dirty.
        /// </summary>
        private string _componentId;

        /// <summary>
        /// The order line's component.
        /// </summary>
        public string ComponentId
        {
            get { return _componentId; }
            set { Set(() => ComponentId, ref _componentId, value); }
        }

        private bool? _isCritical;

        /// <summary>
        /// The order line's critical flag.
        /// </summary>
        public bool? IsCritical
        {
            get { return _isCritical; }
            set { Set(() => IsCritical, ref _isCritical, value); }
        }

        private int? _quantityRequested;

        /// <summary>
        /// The order line's requested quantity.
        /// </summary>
        public int? QuantityRequested
        {
            get { return _quantityRequested; }
            set { Set(() => QuantityRequested, ref _quantityRequested, value); }
        }

        /// <summary>
        /// Nullable, so null means no value has been set, as distinct from zero.
        /// </summary>
        private int? _rOB;

        /// <summary>
        /// The order line's remaining on board.
        /// </summary>
        public int? ROB
        {
            get { return _rOB; }
            set { Set(() => ROB, ref _rOB, value); }
        }

        private string _vesselInventoryId;

        /// <summary>
        /// The order line's vessel inventory item.
        /// </summary>
        public string VesselInventoryId
        {
            get { return _vesselInventoryId; }
            set { Set(() => VesselInventoryId, ref _vesselInventoryId, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Recomputes the line's subtotals from its unit price, quantity and discount, then has the quote refresh its totals.
        /// </summary>
        public void UpdateSubTotalOnUnitPriceChanged()
        {
            // A missing price or quantity counts as zero, and the product is rounded to two places
            // with Math.Round's default midpoint-to-even rounding: 12.345 × 3 = 37.035, which
            // rounds to 37.04.
            SubTotalBeforeDiscount = Math.Round(UnitPrice.GetValueOrDefault() * QuantityEnquired.GetValueOrDefault(), 2);
            // The discount is read from the entity field directly, with null treated as no
            // discount, and the result is rounded again: 37.04 at 10% gives 37.04 × 90 / 100 =
            // 33.336, which rounds to 33.34.
            SubTotal = Math.Round(SubTotalBeforeDiscount * (100 - (Entity != null ? Entity.DiscountPercent.GetValueOrDefault() : 0)) / 100, 2);
            // Fired last, after both subtotals are set, so the owner's totals read the new
            // SubTotal; with no callback, nothing else happens.
            _updateTotalAction?.Invoke();
        }
        #endregion
    }
}
