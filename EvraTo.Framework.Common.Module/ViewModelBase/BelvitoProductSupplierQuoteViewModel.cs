/*
 * Wraps one supplier's quote for one order line. The product, the catalog item and the supplier's
 * unit costs in local and base currency pass through to the entity. The wrapper also keeps
 * view-only state (the line's quantity and sequence number and a lowest-price flag) and derives
 * HasQuoted and the two subtotals from these. The quantity and base-cost setters raise change for
 * the dependent subtotals so bound totals refresh. Unlike the other entity properties,
 * CatalogItemId and BaseCurrencyUnitCost raise change without calling AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A belvito product supplier quote, as its views show and edit it.
    /// </summary>
    public class BelvitoProductSupplierQuoteViewModel : BaseEntityWrapper<BelvitoProductSupplierQuote>
    {
        #region Constructors

        /// <summary>
        /// For an existing quote; passes false in the base's third slot.
        /// </summary>
        public BelvitoProductSupplierQuoteViewModel(BelvitoProductSupplierQuote entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BelvitoProductSupplierQuoteViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BelvitoProductSupplierQuote(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor. While Entity is null, the costs read null,
        /// so HasQuoted is false and both subtotals are 0.
        /// </summary>
        public BelvitoProductSupplierQuoteViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity?.VivId; }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.SupplierLocalCurrencyUnitCost"/>
        /// </summary>
        public decimal? SupplierLocalCurrencyUnitCost
        {
            get { return Entity?.SupplierLocalCurrencyUnitCost; }
            set
            {
                // This value decides HasQuoted. A null cost means the line counts as not quoted,
                // even if BaseCurrencyUnitCost has a value.
                if (Entity != null && !Equals(Entity.SupplierLocalCurrencyUnitCost, value))
                {
                    Entity.SupplierLocalCurrencyUnitCost = value;
                    RaisePropertyChanged(() => SupplierLocalCurrencyUnitCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.BelvitoProductId"/>
        /// </summary>
        public int BelvitoProductId
        {
            get { return Entity != null ? Entity.BelvitoProductId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BelvitoProductId, value))
                {
                    Entity.BelvitoProductId = value;
                    RaisePropertyChanged(() => BelvitoProductId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.CatalogItemId"/>
        /// </summary>
        public string CatalogItemId
        {
            get { return Entity?.CatalogItemId; }
            set
            {
                if (Entity != null && !Equals(Entity.CatalogItemId, value))
                {
                    Entity.CatalogItemId = value;
                    RaisePropertyChanged(() => CatalogItemId);
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.BaseCurrencyUnitCost"/>
        /// </summary>
        public decimal? BaseCurrencyUnitCost
        {
            get { return Entity?.BaseCurrencyUnitCost; }
            set
            {
                if (Entity != null && !Equals(Entity.BaseCurrencyUnitCost, value))
                {
                    // After writing, BaseSubTotal is announced too, since it is computed from this
                    // cost. AddConditionalIsDirty is not called here.
                    Entity.BaseCurrencyUnitCost = value;
                    RaisePropertyChanged(() => BaseCurrencyUnitCost);
                    RaisePropertyChanged(() => BaseSubTotal);
                }
            }
        }

        /// <summary>
        /// Held in the wrapper only, and null counts as 0 in both subtotals. Example: a base unit
        /// cost of 2.50 and a quantity of 4 give a BaseSubTotal of 10.00; with the quantity null,
        /// both subtotals are 0.
        /// </summary>
        private int? _orderLineQuantity;
        /// <summary>
        /// The quantity of the order line the quote is for.
        /// </summary>
        public int? OrderLineQuantity
        {
            get { return _orderLineQuantity; }
            set
            {
                // The subtotal notices follow Set unconditionally, so both are raised even when
                // the quantity did not change.
                Set(() => OrderLineQuantity, ref _orderLineQuantity, value);
                RaisePropertyChanged(() => BaseSubTotal);
                RaisePropertyChanged(() => SupplierLocalSubTotal);
            }
        }

        /// <summary>
        /// Kept in the wrapper only; Set raises its change and AddConditionalIsDirty is not
        /// involved.
        /// </summary>
        private int _sequenceNumber;
        /// <summary>
        /// The order line number the quote is for.
        /// </summary>
        public int SequenceNumber
        {
            get { return _sequenceNumber; }
            set { Set(() => SequenceNumber, ref _sequenceNumber, value); }
        }

        /// <summary>
        /// Kept in the wrapper only and set from outside; nothing in this class computes it.
        /// </summary>
        private bool _isLowestPrice;
        public bool IsLowestPrice
        {
            get { return _isLowestPrice; }
            set { Set(() => IsLowestPrice, ref _isLowestPrice, value); }
        }

        /// <summary>
        /// Whether the supplier gave a price for the line.
        /// </summary>
        public bool HasQuoted => SupplierLocalCurrencyUnitCost.HasValue;

        /// <summary>
        /// The base-currency unit cost times the line quantity.
        /// </summary>
        public decimal BaseSubTotal => (BaseCurrencyUnitCost ?? 0) * (OrderLineQuantity ?? 0);

        /// <summary>
        /// The supplier's local-currency unit cost times the line quantity.
        /// </summary>
        public decimal SupplierLocalSubTotal => (SupplierLocalCurrencyUnitCost ?? 0) * (OrderLineQuantity ?? 0);

        #endregion
    }
}
